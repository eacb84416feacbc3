namespace Norbemex.Grouper.Zusammenführung {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Resources;
    using System.Globalization;
    using Norbemex.Grouper.Datentypen;
    using Norbemex.Grouper.Enumerationen;
    using Norbemex.Grouper.Stammdaten;

    /// <summary>
    /// Runs the external merge tool on a GRP file, shows source and merged cases side by side, and
    /// replaces the source cases with the merged one. One instance serves one run: Start sets the
    /// paths that ShowFaelle and the import methods read.
    /// </summary>
    public class Zusammen  {
        #region variablen
        /// <summary>
        /// Programmname der auf Fallzuführung basiert
        /// </summary>
        private const string _ExeDatei = "zusammenfuehrung.exe";
        /// <summary>
        /// nach der Zusammenführung aller GRP-Dateien
        /// wird die neue Datei angezeigt. Der Benutzer kann dann
        /// anschauen, ob die Datei in Ordnung ist. Hierzu benötigen
        /// wir das Form.
        /// </summary>
        private ZusammenForm _frmAnzeige;
        /// <summary>
        /// unter diesch Dateinamen ist die grp-Datei gespeichert, die zur Anzeige kommen soll
        /// </summary>
        private string _grpDatei;
        /// <summary>
        /// Tracedatei, von der aus die GRP-Datei erzeugt wird
        /// </summary>
        public string Tracedatei;

        /// <summary>
        /// Dateiname der Zieldatei mit den zusammengeführten Fällen
        /// </summary>
        private string _zielDatei;

        /// <summary>
        /// Versicherungsnummer des Patienten
        /// </summary>
        private string _versNr;
        #endregion variablen

        #region Eigenschaften
        /// <summary>
        /// Anwendung gibt den Namen des Programms zurück, mit dem die
        /// Zusammenführung bzw. die GRP-Datei erstellt wird
        /// </summary>
        public string Anwendung
        {
            get
            {                
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _ExeDatei);
            }
        }
        #endregion Eigenschaften

        #region Funktionen

        /// <summary>
        /// Funktion zur Abfrage, ob das Programm zur Fallzusammenführung vorhanden ist
        /// </summary>
        /// <returns>
        /// true/false
        /// je nachdem ob das Programm gefunden worden ist
        /// </returns>
        public bool KontrolleObFallZusVorhanden() {
            return File.Exists(Anwendung);
        }

        /// <summary>
        /// Prozessaufruf des Programms zur Fallzusammenführung
        /// </summary>
        /// <param name="grpDatei">alle zusammenzuführenden GRP-Dateien, das ganze steht als String dahinter</param>
        /// <param name="tracedatei">
        /// Tracedatei der Zusammenführung
        /// </param>
        /// <param name="param">
        /// Übergabeparameter zur besonderen Zusammenführung
        /// folgende Parameter sind derzeit möglich
        /// Anzeige: Anzeige des Abrechnungsergebnisses im Grouperfenster
        /// kassenswechsel: Die Krankenkasse hat sich geändert.
        /// SDkeepLastFollowingcase: als SD die Entlassung des letzten behandelnden Falls nehmen
        /// keepEntgelt: nach Kassenwechsel wird der Wert nicht aus der neuen KH-Nummer berechnet sondern einfach übernommen.
        /// Gewichtungsfaktor: Versichertenstatus 1 => Faktor 0.9, Versichertenstatus 2 => Faktor 0.7
        /// </param>
        public void Start(string grpDatei, string tracedatei, string param = "") {
            // If the source file is missing, nothing starts and _zielDatei keeps its previous
            // value. On a fresh instance that value is null, and ShowFaelle then throws
            // FileNotFoundException.
            if (!File.Exists(grpDatei)) return;

            Tracedatei = tracedatei;
            _grpDatei = grpDatei;
            // GetTempFileName already creates the target file with zero bytes. The existence check
            // in ShowFaelle therefore passes even if the tool writes nothing.
            _zielDatei = Path.GetTempFileName();

            // The arguments are source file, target file and trace file, each quoted so that paths
            // with spaces stay one argument. param follows as a fourth quoted argument only when
            // it is not empty.
            string args = "\"" + grpDatei + "\" \"" + _zielDatei + "\" \"" + Tracedatei + "\""; 
            if(!string.IsNullOrEmpty(@param))
                args += " \"" + param+ "\"";
            var process = new System.Diagnostics.Process {
                StartInfo = {
                    Arguments   = args,
                    FileName    = Anwendung,
                    CreateNoWindow = true,
                    UseShellExecute = false
                }
            };
            process.Start();
            // Blocks the calling thread until the tool ends; ExitCode is only valid after this.
            process.WaitForExit();

            // Any nonzero exit code counts as failure, and the merged cases are not shown.
            if (process.ExitCode != 0) {
                throw new Exception(String.Format("Fehler beim Aufruf von {0} die Anwendung liefert Exitcode: {1}", Anwendung, process.ExitCode));
            }
        }

        /// <summary>
        /// Anzeige der Fälle in einem Datagridview, in dem auch der Benutzer
        /// die Möglichkeit hat, einen Fall oder mehrere Fälle zu löschen
        /// </summary>
        /// <param name="versichertennummer">VersNr des Versicherten</param>
        /// <param name="p21">Datenbeziehung aktueller Fall</param>
        /// <param name="datenbankGeladen">Datenbank geladen-Flag</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <returns>Ergebnis der Anzeige</returns>
        public EnumZusammen ShowFaelle(string versichertennummer, P21 p21, bool datenbankGeladen, FallStammdaten fallStammdaten) {

            if (!File.Exists(_zielDatei)) {
                throw new FileNotFoundException("Die Zieldatei für die Anzeige der zusammengeführten Fälle ist nicht vorhanden!");
            } 

            //initialisierung
            int anzahlZusammengefuehrt;
            _versNr = versichertennummer;
            // _versNr must be set before this call because the form title is built from it.
            FormInitialisieren(out anzahlZusammengefuehrt, p21, datenbankGeladen, fallStammdaten);

            // The dialog opens only when the merged file produced at least one row. Otherwise the
            // user may open the trace file; if they decline, it is deleted.
            if (anzahlZusammengefuehrt > 0){
                _frmAnzeige.ShowDialog();
            }
            else 
                if(MessageBox.Show(string.Format("Für die Versichertennummer (Vers.- Nr.):\"" + versichertennummer +
                  "\" wurden weitere Fälle gefunden.{0}{0}" +
                  "Eine Fallzusammenführung war aber nicht möglich!{0}{0}" +
                  "Sollen Zusatzinformationen angezeigt werden?", Environment.NewLine), Konfigurationen.GetDrgNameUndVersion,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    TracedateiAnzeigen();
                else System.IO.File.Delete(Tracedatei);

            // Ergebnis is read even when the dialog was not shown, so in that case the form's
            // initial value is returned. The form is dropped so the next call builds a fresh one.
            // Once the target file is deleted here, the import methods can no longer load it.
            var ergebnis = _frmAnzeige.Ergebnis;
            _frmAnzeige = null;
            File.Delete(_zielDatei);
            return ergebnis;
        }

        /// <summary>
        /// Anzeige der Tracedatei für Debugzwecke
        /// </summary>
        public void TracedateiAnzeigen() {
            // UseShellExecute keeps its default of true, so the trace file opens in the
            // application associated with its type.
            System.Diagnostics.Process process = new System.Diagnostics.Process {
                StartInfo = {
                    FileName    = Tracedatei,
                    CreateNoWindow  = false,
                    WindowStyle     = System.Diagnostics.ProcessWindowStyle.Normal
                }
            };
            process.Start();
        }

        #region Fallimport

        /// <summary>
        /// Löschen der zusammengeführten Fälle aus dem Datensatz bzw. aus der Datenbank
        /// normaler survey-datensatz (xml) muss dann anschließend wieder gespeichert werden
        /// database-Datensatz nicht
        /// </summary>
        /// <param name="datenbankGeladen">Datenbank geladen-Flag</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <param name="p21">Datenbeziehung aktueller Fall</param>
        /// <param name="zusammengefassteFallnummern">Liste - enthält die Fallnummern, die gelöscht werden müssen. Das erfolgt im GetDRG</param>
        /// <param name="zusammengefasst">Liste - enthält alle zusammengefassten Fallnummern. Die neue Fallnummer befindet sich in NeueFallnummer </param>
        /// <param name="neueFallnummer">neue Fallnummer des gespeicherten Falls</param>
        /// <param name="error">Fehlermeldung beim Fall löschen bzw. importieren</param>
        public void ZusammengefuehrtenFallImportieren(bool datenbankGeladen, FallStammdaten fallStammdaten, P21 p21, List<string> zusammengefassteFallnummern, out List<string> zusammengefasst, out string neueFallnummer, out string error) {
            // Only the database path reports through error. The file path shows failures itself
            // via Messaging.HandleError and leaves error empty.
            error = string.Empty;
            if (datenbankGeladen) {
                ZusammengefuehrtenFallImportierenDb(p21, fallStammdaten, zusammengefassteFallnummern, out zusammengefasst, out neueFallnummer, out error);
            } else {
                ZusammengefuehrtenFallImportierenDatei(p21, zusammengefassteFallnummern, out zusammengefasst, out neueFallnummer);
            }
        }

        /// <summary>
        /// Löschen der zusammengeführten Fälle aus der Datenbank
        /// Import des neuen Falls in die Datenbank bzw. speichern des Falls
        /// </summary>
        /// <param name="p21">Datenbeschreibung aktueller Fall</param>
        /// <param name="fallStammdaten">VerbindungsObjektZurFallDB</param>
        /// <param name="zusammengefassteFallnummern">Liste - enthält die Fallnummern, die gelöscht werden müssen. Das erfolgt im GetDRG</param>
        /// <param name="zusammengefasst">Liste - enthält alle zusammengefassten Fallnummern. Die neue Fallnummer befindet sich in NeueFallnummer </param>
        /// <param name="neueFallnummer">neue Fallnummer des gespeicherten Falls</param>
        /// <param name="error">Fehlermeldung beim Fall löschen bzw. importieren</param>
        public void ZusammengefuehrtenFallImportierenDb(P21 p21, FallStammdaten fallStammdaten, List<string> zusammengefassteFallnummern, out List<string> zusammengefasst, out string neueFallnummer, out string error) {
            try {
                error = string.Empty;
                zusammengefasst = new List<string>();
                //in der anzeige sind alle betroffenen Fälle gelistet; dies wird nun eingelesen
                DataTable tableWithData = GetDataTableVorhanden();
                // Deleting the source cases and inserting the merged case share one transaction. A
                // failed delete, an insert error or an empty merged file therefore leaves the
                // database unchanged.
                fallStammdaten.DbVerbindung.BeginnTransaction();
                foreach (DataRow row in tableWithData.Rows) {
                    if (zusammengefassteFallnummern.Contains(Converting.ConvertToString(row[0]))) {
                        FallMerkmal zusammengefasstesMerkmal = new FallMerkmal {
                            Ik = (Converting.ConvertToString(row[7])), Fallnummer = (Converting.ConvertToString(row[0])),
                            EntlassenderStandort = (Converting.ConvertToString(row[8])), Entgeltbereich = (Converting.ConvertToString(row[9])),
                            Abrechnungsart = (Converting.ConvertToString(row[10]))
                        };
                        if (!Norbemex.Grouper.DbFalldaten.FalldatenDbFunktionen.DeleteVonDb(fallStammdaten, zusammengefasstesMerkmal, out error, true)) {
                            throw new Exception("Fehler beim Löschen eines zusammengeführten Fall." + Environment.NewLine + "Details: " + error);
                        }
                        zusammengefasst.Add(zusammengefasstesMerkmal.Fallnummer);
                    }
                }
                string ladefehler;
                // ladefehler is not evaluated; success is judged only by whether the Fall table holds
                // a row afterwards.
                p21.LoadGrp(_zielDatei, false, null, out ladefehler, true); // zusammengeführte Fall wird geladen p21.DsFalldaten wird neu befüllt
                if (p21.DsFalldaten.Tables["Fall"].Rows.Count > 0) {
                    // The new key comes from the first Fall row: column 0 IK, 1 discharging site,
                    // 2 Entgeltbereich, 3 case number. This matches the order of the case
                    // subfields in a GRP line.
                    FallMerkmal newMerkmal = new FallMerkmal {
                        Ik = (Converting.ConvertToString(p21.DsFalldaten.Tables["Fall"].Rows[0][0])), Fallnummer = (Converting.ConvertToString(p21.DsFalldaten.Tables["Fall"].Rows[0][3])),
                        EntlassenderStandort = (Converting.ConvertToString(p21.DsFalldaten.Tables["Fall"].Rows[0][1])),
                        Entgeltbereich = (Converting.ConvertToString(p21.DsFalldaten.Tables["Fall"].Rows[0][2]))
                    };
                    Norbemex.Grouper.DbFalldaten.FalldatenDsZuDb.InsertFallIntoDb(fallStammdaten, p21.DsFalldaten, newMerkmal, true, out error, false);
                    if (!string.IsNullOrEmpty(error)) {
                        throw new Exception("Fehler beim Speichern des zusammengeführten Fall in der Datenbank." + Environment.NewLine + "Details: " + error);
                    }
                    neueFallnummer = newMerkmal.Fallnummer;
                } else {
                    throw new Exception("Fehler beim Laden des zusammengeführten Fall.");
                }
                fallStammdaten.DbVerbindung.CommitTransaction();
            }
            catch (Exception ex) {
                // On any failure, the outputs become an empty list and an empty case number, and
                // error carries the exception message.
                fallStammdaten.DbVerbindung.RollbackTransaction();
                error = ex.Message;
                zusammengefasst = new List<string>();
                neueFallnummer = string.Empty;
            }
        }

        /// <summary>
        /// Löschen der zusammengeführten Fälle aus dem Datensatz
        /// Import des neuen Falls in den Datensatz bzw. speichern des Falls
        /// </summary>
        /// <param name="p21">Datenbeziehung aktueller Fall</param>
        /// <param name="zusammengefassteFallnummern">Liste - enthält die Fallnummern, die gelöscht werden müssen. Das erfolgt im GetDRG</param>
        /// <param name="zusammengefasst">Liste - enthält alle zusammengefassten Fallnummern. Die neue Fallnummer befindet sich in NeueFallnummer </param>
        /// <param name="neueFallnummer">neue Fallnummer des gespeicherten Falls</param>
        public void ZusammengefuehrtenFallImportierenDatei(P21 p21, List<string> zusammengefassteFallnummern, out List<string> zusammengefasst, out string neueFallnummer) {
            try {
                zusammengefasst = new List<string>();
                //in der anzeige sind alle betroffenen Fälle gelistet; dies wird nun eingelesen
                DataTable tableWithData = GetDataTableVorhanden();
                // Accepting pending changes first means RejectChanges in the catch undoes only the
                // deletes and the load done in this call.
                p21.DsFalldaten.AcceptChanges();
                foreach (DataRow row in tableWithData.Rows) {
                    if (zusammengefassteFallnummern.Contains(Converting.ConvertToString(row[0]))) {
                        FallMerkmal zusammengefasstesMerkmal = new FallMerkmal {
                            Ik = (Converting.ConvertToString(row[7])), Fallnummer = (Converting.ConvertToString(row[0])),
                            EntlassenderStandort = (Converting.ConvertToString(row[8])),
                            Entgeltbereich = (Converting.ConvertToString(row[9]))
                        };
                        //bei file-Datenbezug
                        p21.DeleteFall(p21.DsFalldaten, zusammengefasstesMerkmal, false);
                        zusammengefasst.Add(zusammengefasstesMerkmal.Fallnummer);
                    }
                }
                string ladefehler;
                p21.LoadGrp(_zielDatei, false, null, out ladefehler, false);
                // The merged case is taken from the last Fall row, so LoadGrp must append it after
                // the remaining cases. Column 3 is the case number.
                neueFallnummer = Converting.ConvertToString(p21.DsFalldaten.Tables["Fall"].Rows[(p21.FallAnzahl() - 1)][3]);
                p21.DsFalldaten.AcceptChanges();
            }
            catch (Exception ex) {
                Messaging.HandleError(ex);
                zusammengefasst = new List<string>();
                neueFallnummer = string.Empty;
                p21.DsFalldaten.RejectChanges();
            }
        }
        #endregion

        #region Datagridview-Functions
        /// <summary>
        /// Formulardaten grafisch aufbereiten
        /// DataGridview´s vor und nach der Änderung aufbereiten
        /// </summary>
        /// <param name="anzahlZusammengefuehrt">gibt die Anzahl an Fällen zurück, die von der Originaldatei in die neue Datei übernommen worden sind</param>
        /// <param name="p21">Datenbeziehung des aktuellen Falls</param>
        /// <param name="datenbankGeladen">Datenbankverbindung geladen</param>
        /// <param name="fallStammdaten">Klasse zur Verbindung zur Fall-DB</param>
        private void FormInitialisieren(out int anzahlZusammengefuehrt, P21 p21, bool datenbankGeladen, FallStammdaten fallStammdaten) {
            anzahlZusammengefuehrt = 0;
            if (_frmAnzeige == null) {
                _frmAnzeige = new ZusammenForm(this, p21, datenbankGeladen, fallStammdaten);
            }
            _frmAnzeige.Text = string.Format(Konfigurationen.GetDrgNameUndVersion + " - Fälle des Versicherten: " + _versNr, Konfigurationen.GetDrgNameUndVersion);

            //vorhandene Fälle werden zur Anzeige handlet
            _frmAnzeige.dgvVorhanden.DataSource = GetDataTableVorhanden();
            _frmAnzeige.dgvVorhanden.Columns[10].Visible = false;//Abrechnungsart

            //zusammengeführte Fälle werden zur Anzeige handlet
            DataTable dataTable = GetDataTableZusammen();
            _frmAnzeige.dgvZusammen.DataSource = dataTable;
            _frmAnzeige.dgvZusammen.Columns[10].Visible = false;//Abrechnungsart
           
            // This counts every line of the merged file, including non-billable ones.
            anzahlZusammengefuehrt = dataTable.Rows.Count;
        }

        /// <summary>
        /// Daten aus dem Ausgangsdatensatz auslesen und
        /// in ein Datatabel schreiben
        /// </summary>
        /// <returns>DataTable, die in einer DataGridview angezeigt wird</returns>
        private DataTable GetDataTableVorhanden() {
            // The table name selects both the column layout and the parsing branch in
            // LeseDateiInDataTable; "vorhanden" gets columns 0 to 10.
            DataTable dataTable = new DataTable("vorhanden");
            
            //Spaltennamen initialisieren
            DataTableColumnsInitialisieren(ref dataTable);

            LeseDateiInDataTable(_grpDatei, dataTable);
            return dataTable;
        }

        /// <summary>
        /// Daten aus dem zusammengeführten GrpFile auslesen und
        /// in ein Datatabel schreiben
        /// </summary>
        /// <returns>DataTable, die in einer DataGridview angezeigt wird</returns>
        private DataTable GetDataTableZusammen() {
            // The name "zusammen" adds column 11 (discharge reason) and column 12 (source case
            // numbers), so renaming it changes both layout and parsing.
            DataTable dataTable = new DataTable("zusammen");
            
            //Spaltennamen initialisieren
            DataTableColumnsInitialisieren(ref dataTable);

            LeseDateiInDataTable(_zielDatei, dataTable);

            return dataTable;
        }

        /// <summary>
        /// Spaltennamen im Datatable initialisieren
        /// </summary>
        /// <param name="datatable">zu initialisiertendes datatable</param>
        private void DataTableColumnsInitialisieren(ref DataTable datatable) {
            // Column order follows EnumDgvZusammen 0 to 12, and every numeric cell index here and
            // in ZusammenFunktionen depends on it. All columns are strings, so dates and amounts
            // are stored already formatted.
            DataColumn column0 = new DataColumn {ColumnName = EnumDgvZusammen.Fallnummer.GetDescription(), DataType = typeof (string)};
            DataColumn column1 = new DataColumn { ColumnName = EnumDgvZusammen.Aufnahme.GetDescription(), DataType = typeof(string) };
            DataColumn column2 = new DataColumn { ColumnName = EnumDgvZusammen.Entlassung.GetDescription(), DataType = typeof(string) };
            DataColumn column3 = new DataColumn { ColumnName = EnumDgvZusammen.DrgPepp.GetDescription(), DataType = typeof(string) };
            DataColumn column4 = new DataColumn { ColumnName = EnumDgvZusammen.Kostengewicht.GetDescription(), DataType = typeof(string) };
            DataColumn column5 = new DataColumn { ColumnName = EnumDgvZusammen.KostengewichtPflege.GetDescription(), DataType = typeof(string) };
            DataColumn column6 = new DataColumn { ColumnName = EnumDgvZusammen.Entgelte.GetDescription(), DataType = typeof(string) };
            DataColumn column7 = new DataColumn { ColumnName = EnumDgvZusammen.Ik.GetDescription(), DataType = typeof(string) };
            DataColumn column8 = new DataColumn { ColumnName = EnumDgvZusammen.EntlassenderStandort.GetDescription(), DataType = typeof(string) };
            DataColumn column9 = new DataColumn { ColumnName = EnumDgvZusammen.Entgeltbereich.GetDescription(), DataType = typeof(string) };
            datatable.Columns.Add(column0); datatable.Columns.Add(column1); datatable.Columns.Add(column2); datatable.Columns.Add(column3);
            datatable.Columns.Add(column4); datatable.Columns.Add(column5); datatable.Columns.Add(column6); datatable.Columns.Add(column7);
            datatable.Columns.Add(column8); datatable.Columns.Add(column9);

            //Abrechnungsart
            DataColumn column10 = new DataColumn { ColumnName = EnumDgvZusammen.Abrechnungsart.GetDescription(), DataType = typeof(string) };
            datatable.Columns.Add(column10);
            if (datatable.TableName == @"zusammen") {
                DataColumn column11 = new DataColumn { ColumnName = EnumDgvZusammen.Grund.GetDescription(), DataType = typeof(string) };
                DataColumn column12 = new DataColumn { ColumnName = EnumDgvZusammen.FallnummerZusammen.GetDescription(), DataType = typeof(string) };
                datatable.Columns.Add(column11); datatable.Columns.Add(column12);
            }
        }

        /// <summary>
        /// GRP-Datei (mit alle FAllinfos) zeilenweise in DataTable schreiben
        /// Aufbau einer GRP-Datei: s. WriteMustergrp
        /// </summary>
        /// <param name="datei">die zu lesende GRP-Datei</param>
        /// <param name="dataTable">die zu befüllende Tabelle</param>
        private void LeseDateiInDataTable(string datei, DataTable dataTable) {
            // Each line is one case, with fields split by ";" and subfields by "^". Field 0 is
            // case data, 1 extensions, 6 the grouping result list and 9 the Entgelt groups.
            using (StreamReader reader = new StreamReader(datei)) { // liest grp-Datei zeilenweise in datatable
                while (reader.Peek() != -1) {
                    //eine Zeile entspricht einen Fall
                    string line = reader.ReadLine();
                    if (line == null) continue;

                    //fall vorhanden/zusammengeführt
                    string[] fall = line.Split(new[] { ";" }, StringSplitOptions.None);
                    //falldaten
                    string[] falldaten = fall[0].Split(new[] { "^" }, StringSplitOptions.None);
                    //fallerweiterungen
                    string[] falleweiterungen = fall[1].Split(new[] { "^" }, StringSplitOptions.None);

                    // A row is added for every line, including non-billable ones. Such rows keep
                    // only case number, dates, and either IK or discharge reason. Every line needs
                    // at least seven ";" fields and 19 case subfields, or indexing throws.
                    dataTable.Rows.Add();
                    int letzteZeile = dataTable.Rows.Count - 1;
                    dataTable.Rows[letzteZeile][0] = falldaten[3]; //fallnummer
                    dataTable.Rows[letzteZeile][1] = MainAnzeigeFunktionen.ErmittleAnzeigeDatumAusJJJJMMTT(falldaten[12]); //aufnahmedatum
                    dataTable.Rows[letzteZeile][2] = MainAnzeigeFunktionen.ErmittleAnzeigeDatumAusJJJJMMTT(falldaten[18]); //entlassungsdatum
                    if (dataTable.TableName == @"zusammen") { //bei mehreren Fällen ist dies ein anderer Ort
                        dataTable.Rows[letzteZeile][11] = falldaten[16]; //entlassungsgrund
                    } else {
                        dataTable.Rows[letzteZeile][7] = falldaten[0]; //IK
                    }
                    //ins DGV sollen nur Daten, die auch abgerechnet werden können
                    string[] ergebnisliste = fall[6].Split(new[] { "^" }, StringSplitOptions.None);
                    // A case counts as billable when the first subfield of the result list is not
                    // empty. Only then are DRG, days, amounts and keys filled. Such a line needs
                    // at least ten ";" fields, 44 result subfields and 16 extension subfields.
                    if ((ergebnisliste.Length > 0) && (ergebnisliste[0].Length > 0)) {
                        if (dataTable.TableName == @"zusammen") { //bei mehreren Fällen befindet sich Fall-IK an anderer Stelle 
                            // For merged lines, result subfield 39 lists the source cases as
                            // IK&case-number pairs joined by "~". Column 7 gets the IKs and column
                            // 12 the case numbers in the same order, and ErmittleFallTreffer pairs
                            // them by position.
                            dataTable.Rows[letzteZeile][7] = ErmittleIkFallnrZusammen(ergebnisliste[39], 0);
                            dataTable.Rows[letzteZeile][12] = ErmittleIkFallnrZusammen(ergebnisliste[39], 1); //zwischenspeicherung Fallnummern der Quelldateien
                            dataTable.Rows[letzteZeile][5] = ergebnisliste[43]; //abzurechnende Tage
                        } else {
                            dataTable.Rows[letzteZeile][5] = ergebnisliste[43]; //abzurechnende Tage
                        }

                        string allEntGrps = fall[9];//alle Entgeltgruppen auslesen
                        // Column 4 sums KGW from Entgelt-group field 5, and column 6 sums Entgelt
                        // from field 4.
                        dataTable.Rows[letzteZeile][4] = ErmittleKgwEntgeltAusEntGrp(allEntGrps, 5);//KGW
                        dataTable.Rows[letzteZeile][6] = ErmittleKgwEntgeltAusEntGrp(allEntGrps, 4);//Entgelt

                        dataTable.Rows[letzteZeile][3] = ergebnisliste[1]; // DRG
                        dataTable.Rows[letzteZeile][8] = falldaten[1]; //entlassender Standort
                        dataTable.Rows[letzteZeile][9] = falldaten[2];   //Entgeltbereich
                        dataTable.Rows[letzteZeile][10] = falleweiterungen[15]; //Abrechnungsart
                    }
                }
            }
        }

        /// <summary>
        /// Berechnung der einzelnen IK/FallNr der zusammengeführten Fälle
        /// Anzeige: 123456789&amp;654321~987654321&amp;12345
        /// wird zu 123456789~987654321
        /// </summary>
        /// <param name="fallNrIk">Fallnummer~IK in zusammengeführten Datei</param>
        /// <param name="spalte">Spalte in der durch &amp; separierten Zeichenkette
        /// 0 ... Fall-IK
        /// 1 ... Fallnummer</param>
        /// <returns>nach Spalte nd ~ getrennt die Fallnummern bzw. IK´s</returns>
        private string ErmittleIkFallnrZusammen(string fallNrIk, int spalte) {
            string wert = string.Empty;
            // Null or empty input yields an empty string. With spalte 1, the example gives
            // 654321~12345, and every "~" entry then needs an "&".
            if (string.IsNullOrEmpty(fallNrIk)) return wert;

            string[] liste = fallNrIk.Split(new[] { "~" }, StringSplitOptions.None);
            foreach (string daten in liste) {
                string[] zeile = daten.Split(new[] {"&"}, StringSplitOptions.None);
                wert = wert + zeile[spalte] + "~";
            }
            // The input is not empty here, so at least one "~" was appended and removing the last
            // character leaves the joined values.
            wert = wert.Remove(wert.Length - 1);
            return wert;
        }

        /// <summary>
        /// Zusammenfassung der einzelnen Entgelte der Entgeltgruppen
        /// </summary>
        /// <param name="alleEntgelte">Entgelte aller Entgeltgruppen, Format: s. EntgeltGruppe.MacheImportString</param>
        /// <param name="spalte">zu bearbeitende Spalte</param>
        /// <returns>Summe der Entgelt/KGW – Beträge, wird aber als string zurückgegeben</returns>
        private string ErmittleKgwEntgeltAusEntGrp(string alleEntgelte, int spalte) {
            // An entry counts only if field 3 and the requested field are both non-empty. Each
            // entry needs more than max(3, spalte) "^" fields; even an empty input yields one
            // entry and throws at field 3.
            double erg = 0.0;
            string[] liste = alleEntgelte.Split(new[] { "~" }, StringSplitOptions.None);
            foreach (string daten in liste) {
                string[] zeile = daten.Split(new[] { "^" }, StringSplitOptions.None);
                if ((!string.IsNullOrEmpty(zeile[3])) && (!string.IsNullOrEmpty(zeile[spalte]))) {
                    // Parsing uses the current culture, so the file must use its decimal
                    // separator.
                    erg += Convert.ToDouble(zeile[spalte]);
                }
            }
            // With German culture, field-5 values 1,2 and 0,5 give "1,700". Any other spalte is
            // formatted with two decimals.
            return spalte == 5 ? erg.ToString("N3", CultureInfo.CurrentCulture.NumberFormat) : erg.ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
        }
        #endregion
        #endregion Funktionen
    }
}
