/*
 * Column positions 0 to 50 of a case record, with every value written out and contiguous, so each
 * member points at one fixed column. The fields run from identity and admission data through age,
 * stay and billing values to the pre- and post-stay counts. A new column would take 51.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankFall
    {
        /// <summary>
        /// In the other Datenbank enums Fallnummer is 0, but here Zeilennummer is 0 and Fallnummer
        /// is 1, so indices cannot be shared across those enums.
        /// </summary>
        Zeilennummer = 0,
        Fallnummer = 1,
        KrankenhausIk = 2,
        KhInternesKennzeichen = 3,
        Geburtsdatum = 4,
        Geschlecht = 5,
        Plz = 6,
        Aufnahmedatum = 7,
        AufnahmeUhrzeit = 8,
        Aufnahmeanlass = 9,
        Aufnahmegrund = 10,
        Aufnahmegewicht = 11,
        Entlassdatum = 12,
        Entlassuhrzeit = 13,
        Entlassgrund = 14,
        EntBindung = 15,
        Beatmungsstunden = 16,
        /// <summary>
        /// Age is stored in two columns, AlterJahre at 17 and AlterTage at 18.
        /// </summary>
        AlterJahre = 17,
        AlterTage = 18,
        Verweildauer = 19,
        TageOhneBerechnung = 20,
        Fachabteilungstyp = 21,
        Basisfallwert = 22,
        Prozent = 23,
        GrpVersion = 24,
        IcdVersion = 25,
        OpsVersion = 26,
        Abrechnungsart = 27,
        Ausgangsbetrag = 28,
        VersichertenId = 29,
        VersichertenNummer = 30,
        Vorname = 31,
        Nachname = 32,
        KhInternesKzDuplikat = 33,
        TobVorMd = 34,
        EntlassenderStandort = 35,
        BasisfallwertPflege = 36,
        Bearbeiter = 37,
        Zeitpunkt = 38,
        Wohnort = 39,
        IkAufnahme = 40,
        AnzahlDialysen = 41,
        Entbindungstag1 = 42,
        Entbindungstag2 = 43,
        ArbeitsunfaehigAb = 44,
        VorstatBehandlungBeginn = 45,
        VorstatAnzahlTage = 46,
        NachstatBehandlungEnde = 47,
        NachstatAnzahlTage = 48,
        VerweildauerIntensiv = 49,
        Zusammenfuehrungsgrund =50,
     }
}
