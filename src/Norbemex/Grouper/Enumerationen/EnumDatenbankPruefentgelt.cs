/*
 * Column positions 0 to 17 of a checked fee. Values 5 to 9 have counterparts with the suffix M at
 * 10 to 14, a second set of the same five fields.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankPruefentgelt
    {
        Fallnummer = 0,
        lfdNr_Ent = 1,
        Pruefung = 2,
        RecNr = 3,
        Entgelt = 4,
        AbrVon = 5,
        AbrBis = 6,
        TagOhne = 7,
        Anzahl = 8,
        Betrag = 9,
        AbrVonM = 10,
        AbrBisM = 11,
        TagOhneM = 12,
        AnzahlM = 13,
        BetragM = 14,
        Wundheilung = 15,
        Bearbeiter = 16,
        Timestamp = 17,
   
    }
}
