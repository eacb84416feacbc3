/*
 * Column positions 0 to 25 of a check-error record, every index written out. Two fee and amount
 * pairs sit at 6 to 9. Datei and Seite close the list at 24 and 25, after Bearbeiter and
 * Timestamp.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankPrueffehler
    {
        Fallnummer = 0,
        lfdNr = 1,
        Pruefung = 2,
        RecNr = 3,
        LfdNrEntgelt = 4,
        FehlerCode = 5,
        Entgelt1 = 6,
        Betrag1 = 7,
        Entgelt2 = 8,
        Betrag2 = 9,
        FehlerText = 10,
        Aktion = 11,
        Zugelassen = 12,
        NichtZugelassen = 13,
        Berechnet = 14,
        KorrBetrag = 15,
        AblSchlKH = 16,
        AblSchlMDK = 17,
        PruefNr = 18,
        AnzahlBerechnet = 19,
        AnzahlZulaessig = 20,
        EntgeltNeu = 21,
        Bearbeiter = 22,
        Timestamp = 23,
        Datei = 24,
        Seite = 25,
    }
}
