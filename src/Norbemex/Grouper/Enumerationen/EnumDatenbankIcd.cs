/*
 * Column positions 0 to 7 of a diagnosis record, ending with LaufendeNummerFab.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankIcd
    {
        Fallnummer = 0,
        LaufendeNummer,
        IcdCode,
        Diagnoseart,
        Typ,
        Lokalisation,
        Aktiv,
        LaufendeNummerFab,
     }
}
