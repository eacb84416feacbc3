/*
 * Table indices, counted implicitly from FALL at 0 through ERFB_GRP at 11.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumGrpTabellen
    {
        FALL = 0,
        FALL_GEN,
        FAB,
        ICD,
        OPS,
        ENT,
        FALL_GRP,
        ICD_GRP,
        OPS_GRP,
        ENT_GRP,
        FAB_GRP,
        ERFB_GRP,
        ANZAHL = 11,
    }
}
