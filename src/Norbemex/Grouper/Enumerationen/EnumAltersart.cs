/*
 * Chooses whether an age counts in years (0) or days (1).
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumAltersart
    {
        Jahre,
        Tage,
    }
}
