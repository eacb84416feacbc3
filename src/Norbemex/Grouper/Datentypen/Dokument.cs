/*
 * Holds the page geometry and every fixed caption used to lay out the printed case report. It has
 * a process-wide width, height and centre, a set of spacing constants, and one nested static class
 * of label texts per report section. Width and centre are linked: the centre starts as half of the
 * initial width and is recomputed whenever Breite is assigned, while Hoehe changes nothing else.
 * Because everything is static, a value set through Breite or Hoehe is seen by every later reader
 * in the process until it is set again.
 */
using System;

namespace Norbemex.Grouper.Datentypen
{
    public static class Dokument
    {
        /// <summary>
        /// Default page width. The centre initialiser reads this field, and static field
        /// initialisers run in declaration order, so this field must stay declared above _mitte.
        /// Otherwise the centre would be computed from 0 and start at 0.
        /// </summary>
        private static int _breite = 840;
        /// <summary>
        /// Default page height. No other value is derived from it, so setting Hoehe has no side
        /// effect.
        /// </summary>
        private static int _hoehe = 1188;
        //Mitte wird bei änderung von Breite mit geändert.

        private static int _mitte = Dokument._breite / 2;
        /// <summary>
        /// Reading returns the stored width. The centre starts at 840 / 2 = 420 from the default
        /// above, and only this property's setter keeps it in step afterwards.
        /// </summary>
        public static int Breite
        {
            get
            {
                return _breite;
            }
            set
            {
                _breite = value;
                // Integer division truncates, so an odd width such as 841 gives a centre of 420.
                // The value is not checked: 0 gives a centre of 0, and a negative width gives a
                // negative centre. Code inside this class that writes _breite directly would leave
                // the centre stale, so width changes should go through this setter.
                Dokument.Mitte = value / 2;
            }
        }
        public static int Hoehe
        {
            get
            {
                return _hoehe;
            }
            set
            {
                _hoehe = value;
            }
        }
        /// <summary>
        /// The horizontal centre of the page, derived from the width. Callers outside the class can
        /// read it but cannot assign it.
        /// </summary>
        public static int Mitte
        {
            get { return _mitte; }
            // The setter is private, so the only outside way to move the centre is to set Breite,
            // which keeps the centre at half the width.
            private set { _mitte = value; }
        }

        /// <summary>
        /// Filler texts of one and two underscore characters. Unlike the surrounding values these
        /// are static fields, not constants, so any code can reassign them and the change holds for
        /// the whole process.
        /// </summary>
        public static string BreiteFiller1 = "_";
        public static string BreiteFiller2 = "__";
        /// <summary>
        /// Layout spacings as plain ints, with no unit given here. Because they are const, their
        /// values are compiled into every caller, so changing one requires those callers to be
        /// rebuilt.
        /// </summary>
        public const int FeldTextAbstand = 10;
        public const int TextTabellenAbstand = 5;
        /// <summary>
        /// The line spacings are kept as separate constants even where equal, such as text and
        /// lines both at 3, so each one can be changed on its own.
        /// </summary>
        public const int ZeilenAbstandBereich = 10;
        public const int ZeilenAbstandText = 3;
        public const int ZeilenAbstandLinien = 3;
        public const int ZeilenAbstandSelberText = 2;
        /// <summary>
        /// The table spacings are 5 between rows, 4 for stacked tables and 10 after a header row,
        /// which is twice the row gap.
        /// </summary>
        public const int TabellenAbstandReihe = 5;
        public const int TabellenAbstandUebereinander = 4;
        public const int TabellenAbstandKopfzeileReihe = 10;
        /// <summary>
        /// Captions for the alternative DRG result table. Each nested class groups the captions of
        /// one report section. Several sections define the same name with the same text, such as
        /// Drg or Bezeichnung, so a caption edited in one section stays unchanged in the others.
        /// </summary>
        public static class AlternativDrg
        {
            public const string Ueberschrift = "Alternative DRG Ergebnisse";
            public const string Mdc = "MDC";
            public const string Drg = "DRG";
            public const string Bezeichnung = "Bezeichnung";
            public const string Hdg = "HDG";
            public const string Diagnosen = "Diagnosen";
            public const string Prozeduren = "Prozeduren";
            public const string Pccl = "PCCL";
            public const string Kgw = "KGW";
            public const string KgwPflege = "KGW Pflege";
            public const string Vwd = "VWD";
            public const string Betrag = "Betrag";
        }
        /// <summary>
        /// Column captions for the CoCheck table.
        /// </summary>
        public static class CoCheck
        {
            public const string Ueberschrift = "CoCheck";
            public const string Nr = "Nr.";
            public const string Fehlertext = "Fehlertext";
            public const string Datei = "Datei";
            public const string Quelle = "Quelle";
            public const string Seite = "Seite";
            /// <summary>
            /// Each of these seven headers contains two \n characters, so a renderer that honours
            /// line breaks prints it as three stacked lines. Orig./ comes first, then the second
            /// and third parts below it, which keeps the column narrow.
            /// </summary>
            public const string Drg = "Orig./\nNeue \nDRG";
            public const string Pccl = "Orig./\nNeue\nPCCL";
            public const string Kgw = "Orig./\nNeues\nKGW";
            public const string Ze = "Orig./\nNeues\nZE";
            public const string Morbi = "Orig./\nNeue\nMORBI";
            public const string Pflege = "Orig./\nNeues\nKGW Pflege";
            public const string Entgelt = "Orig./\nNeue\nEntgelthöhe";
        }
        /// <summary>
        /// Captions for the CoCheckPlus check results. Rechnung, Pruefdatum and Pruefergebnis end
        /// in a colon and a space so a value can be appended directly, e.g. Rechnung followed by
        /// 4711 gives "Rech. Nr.: 4711". Prueffehler and Pruefentgelt end in a colon with no space.
        /// </summary>
        public static class CoCheckPlus
        {
            public const string Ueberschrift = "Prüfergebnisse";
            public const string Rechnung = "Rech. Nr.: ";
            public const string Pruefdatum = "Prüfdatum: ";
            public const string Pruefergebnis = "Prüfergebnis: ";
            public const string Fehlercode = "Fehlercode";
            public const string Fehlertext = "Fehlertext";
            public const string Entgelt1 = "Entgelt1";
            public const string Entgelt2 = "Entgelt2";
            public const string Entgeltart = "Entgeltart";
            public const string Entgeltbezeichnung = "Entgeltbezeichnung";
            public const string Von = "von";
            public const string Bis = "bis";
            public const string ToB = "ToB";
            /// <summary>
            /// Anz, E-Betrag and G-Betrag each exist once here. CoCheckPlusPruefentgelte holds each
            /// of these values twice, once ending in Rechnung and once in Pruefmodul, and the group
            /// captions RechnungInfo and PruefmodulInfo sit beside them.
            /// </summary>
            public const string Anzahl = "Anz";
            public const string EBetrag = "E-Betrag";
            public const string GBetrag = "G-Betrag";
            public const string Kue = "KÜ %";
            public const string Prueffehler = "Prüffehler:";
            public const string Pruefentgelt = "Prüfentgelte:";
            public const string RechnungInfo = "Rechnung";
            public const string PruefmodulInfo = "Prüfmodul";
        }
        /// <summary>
        /// Inside Dokument the names DrgErgebnisse, DrgStatus, Morbi and Versichertendaten resolve
        /// to these caption classes, not to the data classes of the same names in DruckStruktur.cs.
        /// Code elsewhere tells them apart by the Dokument prefix.
        /// </summary>
        public static class DrgErgebnisse
        {
            public const string Ueberschrift = "DRG - Ergebnisse";
            public const string GrouperVersion = "Grouper Version";
            public const string Mdc = "MDC";
            public const string Drg = "DRG";
            public const string Grouperstatus = "Grouperstatus";
            public const string Kostengewicht = "Kostengewicht";
            public const string VwdNachDrg = "VWD nach DRG";
            public const string VwdDesFalles = "VWD des Falles";
            public const string Ugvd = "UGVD 1. Tag";
            public const string Schweregrad = "Schweregrad";
            public const string Ogvd = "OGVD 1. Tag";
            public const string Basisfallwert = "Basisfallwert";
            public const string BasisfallwertPflege = "Basisfallwert Pflege";
            public const string Partition = "Partition";
            public const string Entgelthoehe = "Entgelthöhe";
            public const string EntgelthoeheErfasst = "Entgelthöhe erfasst";
            public const string KostengewichtPflege = "Kostengewicht Pflege";
        }
        /// <summary>
        /// Captions for the status block; each one has a property of the same name in the DrgStatus
        /// data class.
        /// </summary>
        public static class DrgStatus
        {
            public const string Ueberschrift = "DRG - Status";
            public const string Alter = "Alter";
            public const string Geschlecht = "Geschlecht";
            public const string Verweildauer = "Verweildauer";
            public const string Entlassungsgrund = "Entlassungsgrund";
            public const string Aufnahmegrund = "Aufnahmegrund";
            public const string Aufnahmeanlass = "Aufnahmeanlass";
            public const string Aufnahmegewicht = "Aufnahmegewicht";
            public const string Beatmung = "Beatmung";
            public const string Entlassungsgrund3 = "Entlassungsgrund 3";
            public const string Tagesfall = "Tagesfall";
        }
        /// <summary>
        /// Captions for the charges table. Kostengewicht is shortened to KGW here, while
        /// DrgErgebnisse writes it out in full.
        /// </summary>
        public static class Entgelte
        {
            public const string Ueberschrift = "Entgelte";
            public const string Rechnungsnummer = "Rech. Nr.";
            public const string EntgeltSchluessel = "Schlüssel";
            public const string Bezeichnung = "Bezeichnung";
            public const string Anzahl = "Anzahl";
            public const string Einzelbetrag = "Einzelbetrag";
            public const string Gesamtbetrag = "Gesamtbetrag";
            public const string Kostengewicht = "KGW";
        }
        /// <summary>
        /// Captions for the department block. The first group labels single values of
        /// FachabteilungenPrint, and the rest label columns of FachabteilungPrint.
        /// FachabteilungenPrint holds two day-count values, but there is only one AnzahlTage
        /// caption.
        /// </summary>
        public static class Fab
        {
            public const string Ueberschrift = "Fachabteilungen";
            public const string VorstationaereBehandlungBeginn = "Vorstationäre Behandlung Beginn";
            public const string AnzahlTage = "Anzahl Tage";
            public const string NachstationaereBehandlungEnde = "Nachstationäre Behandlung Ende";
            public const string Fallzusammenführungsgrund = "Fallzusammenführungsgrund";
            public const string VerweildauerIntensiv = "Verweildauer Intensiv";
            public const string IkAufnahmeKh = "IK aufn. Krankenhaus";
            public const string ArbeitsunfaehigAb = "Arbeitsunfähig ab";
            public const string Entbindungstag1 = "Entbindungstag 1";
            public const string Entbindungstag2 = "Entbindungstag 2";
            public const string AnzahlDialysen = "Anzahl der Dialysen";
            public const string Fachabteilung = "FAB";
            /// <summary>
            /// Gueltig reads OK here and in IcdOps, so the column heading is the text OK rather
            /// than the property name.
            /// </summary>
            public const string Gueltig = "OK";
            public const string Pepp = "PEPP";
            public const string Bezeichnung = "Bezeichnung";
            public const string Aufnahmetag = "Aufnahmetag";
            public const string Entlassungstag = "Entlassungstag";
            public const string Behandlungsort = "Behandlungsort";
            public const string FabNr = "Fab Nr.";
            public const string IntensivBetten = "Intensivbetten";
        }
        /// <summary>
        /// Captions for the case data block. There is a single Aufnahmegrund caption, while
        /// FalldatenPrint holds two reason codes, Aufnahmegrund12 and Aufnahmegrund34, each with
        /// its own text.
        /// </summary>
        public static class Falldaten
        {
            public const string Ueberschrift = "Falldaten";
            public const string Fallnummer = "Fallnummer";
            public const string Aufnahmetag = "Aufnahmetag";
            public const string Entlassungstag = "Entlassungstag";
            public const string Verweildauer = "Verweildauer";
            public const string Tagesfall = "Tagesfall";
            public const string TobVorMd = "ToB vor MD";
            public const string TobNachMd = "ToB nach MD";
            public const string Beatmung = "Beatmung";
            public const string Einweisung = "Einweisung";
            public const string Aufnahmegrund = "Aufnahmegrund";
            public const string Aufnahmeanlass = "Aufnahmeanlass";
            public const string Entlassungsgrund = "Entlassungsgrund";
            public const string Fachabteilungstyp = "Fachabteilungstyp";
            public const string Ik = "IK";
            public const string KrankenkassenIk = "Krankenkassen IK";
            public const string Krankenhausname = "Krankenhausname";
        }
        /// <summary>
        /// Shared captions for the diagnosis and procedure tables. Icd, Ccl and Mrsa fit
        /// DiagnosePrint; Or, OpTag and Ops fit ProzedurPrint; the remaining captions fit both.
        /// </summary>
        public static class IcdOps
        {
            public const string Ueberschrift = "Diagnosen und Prozeduren";
            public const string IcdVersion = "ICD Version";
            public const string Icd = "ICD";
            public const string Gueltig = "OK";
            public const string Drg = "DRG";
            public const string Ccl = "CCL";
            public const string Mrsa = "MRSA";
            public const string Bezeichnung = "Bezeichnung";
            public const string Lokal = "Lokal";
            public const string FabNr = "Fab Nr.";
            public const string Mapping = "Mapping";
            public const string OpsVersion = "OPS Version";
            public const string Or = "OR";
            public const string OpTag = "OP Tag";
            public const string Ops = "OPS";
        }
        /// <summary>
        /// One caption per group, while the Morbi data class holds three numbered values for each
        /// of the age-and-sex, earning-reduction and balancing-amount groups.
        /// </summary>
        public static class Morbi
        {
            public const string Ueberschrift = "Morbi RSA";
            public const string Gesamtsumme = "Gesamtsumme";
            public const string Grundpauschale = "Grundpauschale";
            public const string AltersGeschlechtsgruppen = "Alters- und Geschlechtsgruppen";
            public const string Erwerbsminderungsgruppe = "Erwerbsminderungsgruppe";
            public const string Ausgleichbetrag = "Ausgleichbetrag je Bundesland";
            public const string Morbiditaetsgruppen = "Hierarchisierte Morbiditaetsgruppen";
            public const string HmgSumme = "HMG Summe";
        }
        /// <summary>
        /// Both RechNr and RechnungsNr exist, and RechnungPrint likewise carries two invoice-number
        /// fields, Rechnungsnummer and Rechnungsnummer2.
        /// </summary>
        public static class Rechnungen
        {
            public const string Ueberschrift = "Rechnungen";
            public const string RechNr = "Rech. Nr.";
            public const string RechnungsNr = "Rechnungs Nr.";
            public const string Rechnungsdatum = "Rechnungsdatum";
            public const string Rechnungsart = "Rechnungsart";
            public const string Betrag = "Betrag";
        }
        /// <summary>
        /// Captions for the insured-person block. Some property names in the data class differ from
        /// these captions, for example Name against Nachname and Geburtsdatum against
        /// Geburtstdatum.
        /// </summary>
        public static class Versichertendaten
        {
            public const string Ueberschrift = "Versichertendaten";
            public const string Versichertennr = "Versicherten Nr.";
            public const string Vorname = "Vorname";
            public const string Name = "Name";
            public const string Geburtsdatum = "Geburtsdatum";
            public const string Plz = "PLZ";
            public const string AlterJahre = "Alter Jahre";
            public const string AlterTage = "Alter Tage";
            public const string Geschlecht = "Geschlecht";
            public const string Aufnahmegewicht = "Aufnahmegewicht";
            public const string Erwerbsminderungsrente = "Erwerbsminderungsrente";
        }
    }
}
