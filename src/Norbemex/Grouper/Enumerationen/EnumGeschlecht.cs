/*
 * Sex codes with explicit values; U jumps to 9, leaving 5 to 8 unused.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumGeschlecht    {M = 1,W=2,I = 3,D=4,U=9}
}
