/*
 * Catalog kind, DRG 0 or PEPP 1, in the same order as EnumEntgeltbereich.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKatalogart
    {
        DRG = 0,
        PEPP = 1,
    }

}
