/*
 * Column positions 0 to 9 of a fee record, starting with case number and running number.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankEnt
    {
        Fallnummer = 0,
        LaufendeNummer,
        Entgeltschluessel,
        DatumVon,
        DatumBis,
        Betrag,
        Anzahl,
        TageOhneBerechnung,
        Kostengewicht,
        Rechnungsnummer
    }
}
