/*
 * Column positions 0 to 8 of an invoice record, from case number to Zeitpunkt.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankRechnung
    {
        Fallnummer = 0,
        LaufendeNummer = 1,
        Nummer = 2,
        Datum = 3,
        Art = 4,
        Betrag = 5,
        Status = 6,
        Bearbeiter = 7,
        Zeitpunkt = 8,
    }
}
