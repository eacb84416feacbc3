/*
 * Grouping result per procedure, indices 0 to 5, ending with type and days.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankOpsGrp
    {
        Fallnummer = 0,
        LfdNr = 1,
        OpsGueltig = 2,
        OpsRelevanz = 3,
        OpsTyp = 4,
        OpsTage = 5,
    }
}
