/*
 * Grouping results per department: validity at 2, relevance at 3.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankFabGrp
    {
        Fallnummer = 0,
        LfdNr = 1,
        FabGueltig = 2,
        FabRelevanz = 3,
    }
}
