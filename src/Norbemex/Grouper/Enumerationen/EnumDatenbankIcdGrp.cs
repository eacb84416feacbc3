/*
 * Grouping result per diagnosis; the CCL value is at 4 and its relevance at 5.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankIcdGrp
    {
        Fallnummer = 0,
        LfdNr = 1,
        IcdGueltig = 2,
        IcdRelevanz = 3,
        IcdCcl = 4,
        CclRelevanz = 5,
    }
}
