namespace Norbemex.Grouper.Zusammenführung {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Drawing;
    using Norbemex.Grouper.Datentypen;
    using Norbemex.Grouper.Enumerationen;
    using Norbemex.Grouper.Stammdaten;

    /// <summary>
    /// Funktionen von Klassen können in der GetDRG-Software genutzt werden
    /// </summary>
    internal static class ZusammenFunktionen {
        #region Funktionen
        /// <summary>
        /// Prüft, ob das Programm zur Fallzusammenführung vorhanden ist
        /// </summary>
        /// <returns>true, wenn das Programm gefunden worden ist</returns>
        public static bool ShowFallZusammen() {
            // Creates an instance only to check that the merge tool exists in the program's
            // folder.
            Zusammen zusammen = new Zusammen();
            return zusammen.KontrolleObFallZusVorhanden();
        }

        /// <summary>
        /// Start der Fallzusammenführung
        /// wird beim Aufruf von GetDRG genutzt bzw. von der Extern-Variante
        /// </summary>
        /// <param name="aktuellerFall">der Datensatz des aktuell geladenen Falls</param>
        /// <param name="p21">Datenbeziehung des aktuell geladenen Falls</param>
        /// <param name="grouper">Variablenliste von 1998..2018 mit den jeweilig geltenden Bestimmungen</param>
        /// <param name="datenbankverbindung">wird aus die Datei oder die DB zugegriffen – Flag</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <param name="param">
        /// Übergabeparameter zur besonderen Zusammenführung
        /// folgende Parameter sind derzeit möglich
        /// Anzeige: Anzeige des Abrechnungsergebnisses im Grouperfenster
        /// kassenswechsel: Die Krankenkasse hat sich geändert.
        /// SDkeepLastFollowingcase: als SD die Entlassung des letzten behandelnden Falls nehmen
        /// keepEntgelt: nach Kassenwechsel wird der Wert nicht aus der neuen KH-Nummer berechnet sondern einfach übernommen.
        /// Gewichtungsfaktor: Versichertenstatus 1 => Faktor 0.9, Versichertenstatus 2 => Faktor 0.7
        /// </param>
        public static EnumZusammen StarteFallzusammenführung(DataSet aktuellerFall, P21 p21, grouper grouper, bool datenbankverbindung, Norbemex.Grouper.Stammdaten.FallStammdaten fallStammdaten, string param = "") {
            //fürs zurücksetzen der Meldung bei geschlossenen Fenster
            EnumZusammen result =  EnumZusammen.Abgebrochen;

            //Versicherten-Nummer des aktuellen Falls
            string versichertennummer = aktuellerFall.Tables[@"Fall"].Rows[0][23].ToString();

            // The number above comes from column 23 of the first Fall row, the same column
            // GibtEsWeitereFaelleDatei compares. Plausi throws on an empty number and otherwise
            // returns true.
            if (!Plausi(versichertennummer)) {
                return result;
            }

            //weitere Fälle in den Falldaten suchen
            DataTable faelle = p21.DsFalldaten.Tables[@"Fall"];
            // In file mode all loaded cases are searched, so the current case itself is in the
            // list; hence at least two hits are required.
            List<FallInDatumBereich> fallListe = GibtEsWeitereFaelle(versichertennummer, faelle, datenbankverbindung, fallStammdaten);

            //Fallzusammenführung starten
            if ((fallListe != null) && (fallListe.Count > 1)) {
                result = FasseFaelleZusammen(fallListe, p21, versichertennummer, grouper, datenbankverbindung, fallStammdaten, param);
            } else {
                // A null list or one with a single entry ends in FZSException rather than a
                // result.
                throw new FZSException(string.Format("Für die Versichertennummer (Vers.- Nr.):\"" + versichertennummer +
                  "\" wurden keine weiteren Fälle gefunden.{0}{0}" +
                  "Eine Fallzusammenführung ist nicht möglich!", Environment.NewLine));
            }


            return result;
        }

        /// <summary>
        /// Durchführung von Plausibilitätsprüfungen vor Werstart der Fallzusammenführung
        /// </summary>
        /// <param name="versichertennummer">Versicherten-Nummer des Falls</param>
        /// <returns>true/false bei Fehler</returns>
        private static bool Plausi(string versichertennummer) {
            // Null and empty both throw; a number made of spaces passes.
            if (string.IsNullOrEmpty(versichertennummer)) {
                throw new FZSException(string.Format("Es ist keine Versichertennummer (Vers.- Nr.) angegeben." +
                  "{0}{0}Eine Fallzusammenführung ist nicht möglich!", Environment.NewLine));
            }
            return true;
        }

        /// <summary>
        /// Suche nach anderen Fällen in der Datei/Datenbank zu der angegebenen VersichertenNr
        /// </summary>
        /// <param name="versichertennummer">Versicherten-Nummer des Falls; er soll zusammengeführt werden</param>
        /// <param name="alleFaelle">alle geladenen Fälle in DataTable – zur dateiseitigen Suche verwendet</param>
        /// <param name="datenbankverbindung">wird aus die Datei oder die DB zugegriffen – Flag</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <returns>Liste aus Fall-IK, Fallnummer</returns>
        private static List<FallInDatumBereich> GibtEsWeitereFaelle(string versichertennummer, DataTable alleFaelle, bool datenbankverbindung, FallStammdaten fallStammdaten) {
            if (datenbankverbindung) {
                return GibtEsWeitereFaelleDb(versichertennummer, fallStammdaten);
            } 
            return GibtEsWeitereFaelleDatei(versichertennummer, alleFaelle);
        }

        /// <summary>
        /// Suche nach anderen Fällen in der Datei zu der angegebenen VersichertenNr
        /// </summary>
        /// <param name="versichertennummer">Versicherten-Nummer des Falls; er soll zusammengeführt werden</param>
        /// <param name="alleFaelle">alle geladenen Fälle in DataTable</param>
        /// <returns>Liste aus Fall-IK, Fallnummer</returns>
        private static List<FallInDatumBereich> GibtEsWeitereFaelleDatei(string versichertennummer, DataTable alleFaelle) {

            List<FallInDatumBereich> fallList = new List<FallInDatumBereich>();
            foreach (DataRow row in alleFaelle.Rows) { // alle Datensätze im Datenset werden durchlaufen
                // The comparison is an exact ordinal string match, so case and surrounding spaces
                // matter.
                if (versichertennummer == row[23].ToString()) { // Fall mit gleicher Versichertennummer gefunden
                    fallList.Add(new FallInDatumBereich { Ik = Converting.ConvertToString(row[0]), Fallnummer = Converting.ConvertToString(row[3]) });
                }
            }
            return (fallList);
        }

        /// <summary>
        /// Suche nach anderen Fällen in der Datenbank zu der angegebenen VersichertenNr
        /// </summary>
        /// <param name="versichertennummer">Versicherten-Nummer des Falls; er soll zusammengeführt werden</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <returns>Liste aus Fall-IK, Fallnummer</returns>
        private static List<FallInDatumBereich> GibtEsWeitereFaelleDb(string versichertennummer, FallStammdaten fallStammdaten) {
            string error;
            List<FallInDatumBereich> fallList = fallStammdaten.GetFaelleFuerZusammenfuehrung(versichertennummer, out error);
            // Any error text from the lookup raises FZSException, even if a list was returned.
            if (!string.IsNullOrEmpty(error)) {
                throw new FZSException(error);
            }
            return fallList;
        }

        /// <summary>
        /// GRP-Datei der gefundenen Fälle erzeugen, Zusammenführung starten
        /// und das Ergebnis dem Benutzer anzeigen
        /// </summary>
        /// <param name="fallListe">Liste aus Fall-IK, Fallnummer</param>
        /// <param name="p21">Datenbeziehung des aktuell geladenen Falls</param>
        /// <param name="versichertennummer">Versicherten-Nummer des Falls</param>
        /// <param name="grouper">Grouper des aktuellen Falls</param>
        /// <param name="datenbankverbindung">wird aus die Datei oder die DB zugegriffen – Flag</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <param name="param">Übergabeparameter zur besonderen Zusammenführung</param>
        /// <returns>Ergebnis der Anzeige</returns>
        private static EnumZusammen FasseFaelleZusammen(List<FallInDatumBereich> fallListe, P21 p21, string versichertennummer, grouper grouper, bool datenbankverbindung, FallStammdaten fallStammdaten, string param = "") {
            Zusammen zusammen = new Zusammen();
            string grpDatei = Path.GetTempFileName();
            // The trace file has a fixed name in the temp folder, so every run writes to the same
            // path.
            string tracedatei = Path.Combine(Path.GetTempPath(), "usertrace_zusammenfuehrung.txt");
            if (datenbankverbindung) {
                string error;
                MainAnzeigeSpeichern.SchreibeGrpFuerFallzusammenfuehrungVonDb(grpDatei, fallListe, fallStammdaten, p21, grouper, out error);
                if (!string.IsNullOrEmpty(error)) {
                    throw new FZSException(error);
                }
            } else {
                Norbemex.Grouper.DRGEingruppierung.DrgEingruppierung.ErzeugeGrpDatei4Extern(grpDatei, p21, grouper, fallListe);
            }
            // Start and ShowFaelle must run on the same instance, because ShowFaelle reads the
            // target path that Start set.
            zusammen.Start(grpDatei, tracedatei, param);
            EnumZusammen result = zusammen.ShowFaelle(versichertennummer, p21, datenbankverbindung, fallStammdaten);
            // The source GRP file is deleted only after ShowFaelle returns. The import methods of
            // Zusammen re-read it, so they must run before this.
            File.Delete(grpDatei);
            return result;
        }

        /// <summary>
        /// Änderung der Hintergrundfarbe der Zeilen der
        /// anzuzeigenden DataGridViews
        /// </summary>
        /// <param name="dgvVorhanden">DataGridView der anzuzeigende Daten der ersten Datei</param>
        /// <param name="dgvZusammen">DataGridView der anzuzeigende Daten der zweiten Datei</param>
        public static void SetRowBackColor(DataGridView dgvVorhanden, DataGridView dgvZusammen) {
            //farbliche Gestaltung der Datengrids
            Color backColor = Color.Green;
            // Each merged row gets its own green shade, and the source rows that went into it get
            // the same shade. This lets the user see which cases were merged into which.
            foreach (DataGridViewRow row in dgvZusammen.Rows) {
                if (ErmittleFallTreffer(row, dgvVorhanden, backColor)) {
                    SetStyle(row, backColor);
                }
                // The shade advances for every merged row, matched or not. Color.Green has G 128,
                // so the sequence runs 128, 188, 248, 0, 60, 120 and so on.
                backColor = Color.FromArgb(backColor.R, GetBackColorGreen(backColor.G), backColor.B);
            }
        }

        /// <summary>
        /// der Grünanteil wird um 60 erhöht,
        /// bei Überschreitung von 255 wird er auf 0 gesetzt
        /// </summary>
        /// <param name="greenValue">Grünwert-Farbton</param>
        /// <returns>neuer Grünwert</returns>
        private static int GetBackColorGreen(int greenValue) {
            // Keeps the value within 0 to 255 for Color.FromArgb; for example, 248 + 60 = 308
            // wraps to 0.
            return ((greenValue + 60) < 256) ? (greenValue + 60) : 0;
        }

        /// <summary>
        /// Abgleich der einzelnen zusammengeführten Datensätze mit der ersten Datei bzw. Ursprugsdatei
        /// danach Farbunterlegung der einzelnen Zeilen
        /// </summary>
        /// <param name="zeileZusammen">Zeile im zweiten DataGridView - orginal</param>
        /// <param name="viewVorhanden">erste DataGridView</param>
        /// <param name="backColor">zu setzende Farbe</param>
        /// <returns>treffer in 1. dgv</returns>
        private static bool ErmittleFallTreffer(DataGridViewRow zeileZusammen, DataGridView viewVorhanden, Color backColor) {
            bool treffer = false;
            // Cells 11 and 7 hold "~"-joined case numbers and IKs in matching order, so iks needs
            // at least as many entries as fallnummern.
            string[] fallnummern = zeileZusammen.Cells[11].Value.ToString().Split('~');
            string[] iks = zeileZusammen.Cells[7].Value.ToString().Split('~');
            foreach (DataGridViewRow zeileVorhanden in viewVorhanden.Rows) {
                string ikVorhanden = zeileVorhanden.Cells[7].Value.ToString();
                string fallnrVorhanden = zeileVorhanden.Cells[0].Value.ToString();
                for (int i = 0; i < fallnummern.Length; i++) { //fall bzw. beteiligte Fälle matchen
                    // A source row matches only when both IK and case number equal the same pair.
                    // A source row matched by several merged rows keeps the last colour.
                    if ((iks[i] == ikVorhanden) && (fallnummern[i] == fallnrVorhanden)) {
                        SetStyle(zeileVorhanden, backColor);
                        treffer = true;
                    }
                }
            }
            return treffer;
        }

        /// <summary>
        /// Formatierung der Zeile
        /// Hintergrund in der angegebenen Farbe, Schrift in weiß
        /// </summary>
        /// <param name="zeile">anzupassende Zeile</param>
        /// <param name="backColor">in diese Farbe wird die Zeile gesetzt</param>
        private static void SetStyle(DataGridViewRow zeile, Color backColor) {
            // Copying the current default style keeps font and other settings, so only the two
            // colours change.
            var cellStyle = new DataGridViewCellStyle(zeile.DefaultCellStyle) { BackColor = backColor, ForeColor = Color.White };
            zeile.DefaultCellStyle = cellStyle;
        }
        #endregion Funktionen
    }
}
