/*
 * Column positions 0 to 7 of a department record, from case number to Typ.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankFab
    {
        Fallnummer = 0,
        LaufendeNummer,
        FabSchluessel,
        Aufnahmedatum,
        Entlassdatum,
        Behandlungsort,
        IntensivBetten,
        Typ     
    }
}
