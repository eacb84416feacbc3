/*
 * Codes for further arguments: Keins is 0, Ungueltig 1, the rest count on from 2.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumArgsWeitere
    {
        Keins= 0,
        Ungueltig,
        D,
        X,
        L,
        F,
        OLE,
        SADMIN,
        ADMIN,
        ERFASSER,
        Position,
    }
}
