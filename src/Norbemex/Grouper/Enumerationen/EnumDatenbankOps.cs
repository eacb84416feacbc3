/*
 * Column positions 0 to 7 of a procedure record; as in EnumDatenbankIcd, Aktiv is at 6 and
 * LaufendeNummerFab at 7.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankOps
    {
        Fallnummer = 0,
        LaufendeNummer,
        OpsCode,
        OpsDatum,
        Lokalisation,
        Zusatz,
        Aktiv,
        LaufendeNummerFab,
    }
}
