/*
 * Two fee areas, Drg 0 and Pepp 1, in the same order as EnumKatalogart.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumEntgeltbereich
    {
        Drg,
        Pepp,
    }
}
