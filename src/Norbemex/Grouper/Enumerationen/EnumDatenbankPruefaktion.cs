/*
 * Column positions 0 to 9 of a review-action record, closed by editor and timestamp.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankPruefaktion
    {
        Fallnummer = 0,
        RecNr = 1,
        Pruefung = 2,
        Fehler = 3,
        Aktion = 4,
        AblSchlKH = 5,
        AblSchlMDK = 6,
        SummeM = 7,
        Bearbeiter = 8,
        Timestamp = 9,
    }
}
