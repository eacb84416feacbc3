/*
 * Record kinds are numbered implicitly from UKB at 0. Explicit values skip 11–12 and 20–22, so UKM
 * ends up as 25.
 */
namespace Norbemex.CoCheck
{
    public enum CoCheckPlusEnum
    {
        UKB,
        UKF,
        UKDF,
        UKDE,
        UKO,
        UKR,
        UKE,
        UKH,
        UKHD,
        UKHO,
        UKHE,
        RFT = 13,
        RFI,
        RKR,
        RKE,
        RGE,
        RGD,
        RGO,
        RKRA = 23,
        RKEA,
        UKM
    }
}
