/*
 * CCL levels 1 to 4; the negative of a level marks it irrelevant, for example -3 for
 * DreiIrrelevant.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumIcdCcl
    {
        Eins = 1,
        Zwei = 2,
        Drei = 3,
        Vier = 4,

        EinsIrrelevant = -1,
        ZweiIrrelevant = -2,
        DreiIrrelevant = -3,
        VierIrrelevant = -4,
    }
}
