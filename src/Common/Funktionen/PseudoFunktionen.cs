/*
 * Pseudonymises a DataSet of case tables in place and writes the results out as files.
 * Pseudonymisieren walks every row of the tables in Tabellen. Depending on the Hkg and Khzv flags
 * of the input, it overwrites the institution key, renumbers case numbers, hashes identifiers and
 * blanks or coarsens fields in the Fall table. During that run it fills the static _khzvMap, which
 * ErzeugeKhzvMap later writes to fallmap.txt, so the map only reflects the most recent
 * Pseudonymisieren call. EingabenOk checks the user input beforehand, and ErzeugeCsvDatei,
 * ErzeugeFormatDatei, DeleteCsvDatei and GetFilePath build output paths and write or remove the
 * CSV and format files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Norbemex.Grouper;
using Norbemex.Grouper.Datentypen;

namespace Common.Funktionen {
    /// <summary>
    /// Klasse um das fiktive Krankenhaus-Datensatz pseudonymisieren
    /// </summary>
    public static class PseudoFunktionen {
        #region Konstanten

        // Felder in der Felddefinition
        private const string Dateiname = "Dateiname";
        /// <summary>
        /// Column names in the second table of the field definition; ErzeugeCsvDatei matches
        /// Dateiname against the requested file and uses Dateikürzel as both the DataSet table name
        /// and the tab filter for the field rows.
        /// </summary>
        private const string Dateikürzel = "Dateikürzel";

        /// <summary>
        /// Liste der zu pseudonymisierenden Tabellen
        /// </summary>
        private static readonly List<string> Tabellen = new List<string> { "Fall", "Fall_gen", "Ent", "Fab", "Icd", "Ops" ,"Fall_grp","Ent_grp","Fab_grp","Icd_grp","Ops_grp"};

        #endregion

        #region Member

        /// <summary>
        /// Map der Fallnummern - beinhaltet die Zuordnung von alter - neuer Fallnummer die später in die fallmap.txt geschrieben wird
        /// </summary>
        private static KhzvMap _khzvMap = new KhzvMap();

        /// <summary>
        /// Name of the mapping file that ErzeugeKhzvMap creates inside the output directory it is
        /// given.
        /// </summary>
        private const string Fallmap = "fallmap.txt";

        /// <summary>
        /// Wird beim pseudonymisieren verwendet, falls ein Fehler auftritt wird gespeichert welche Fallnummer das war
        /// </summary>
        private static string _letzteFallnummer;

        /// <summary>
        /// Wird beim pseudonymisieren verwendet, falls ein Fehler auftritt wird gespeichert welche Tabelle das war
        /// </summary>
        private static string _letzteTabelle;

        #endregion

        /// <summary>
        /// Getter für die letzte pseudonymisierte Fallnummer
        /// </summary>
        public static string GetLetzteFallnummer {
            // Stays null until Pseudonymisieren reads a case number; after an exception it holds
            // the case number of the row being processed, for the caller's error message.
            get { return _letzteFallnummer; }
        }


        /// <summary>
        /// Getter für die letzte Tabelle
        /// </summary>
        public static string GetLetzteTabelle {
            // Set before any row of a table is touched, so after an exception it names the table
            // that was being processed.
            get { return _letzteTabelle; }
        }

        /// <summary>
        /// Resetet die Map der Fallnummern um z.B. Heterodatensätze zu erzeugen
        /// </summary>
        private static void ResetKhzvMap() {
            // Called at the start of every Pseudonymisieren run, so ErzeugeKhzvMap only ever
            // writes the cases of the latest run.
            _khzvMap = new KhzvMap();
        }


        /// <summary>
        /// Pseudonymisiert die eingelesenen Fälle
        /// </summary>
        /// <param name="dsFalldaten">Zu bearbeitender Fall</param>
        /// <param name="eingabe">Übergene Eingaben zur Pseudonymisierung</param>
        /// <param name="worker"></param>
        /// <param name="customFallnummer"></param>
        public static void Pseudonymisieren(DataSet dsFalldaten, Eingabe eingabe, BackgroundWorker worker, int customFallnummer = -1) {

            //Pseudonymisieren und Ergebnistabelle holen 
            int fallnummer = 10000000;

            // -1 means no custom start. With customFallnummer 500, new case numbers are 500, 501,
            // ... handed out in order of first appearance across all tables.
            if (customFallnummer != -1) {
                fallnummer = customFallnummer;
            }

            // Shared by all tables of one run, so an old case number keeps one new number
            // everywhere. For example, "A1" first seen in Fall gets 10000000, and its later rows
            // in Icd or Ops reuse 10000000.
            Dictionary<string, int> fallNrMapping = new Dictionary<string, int>();

            ResetKhzvMap();

            // Every table in Tabellen must exist in the DataSet; the name indexer returns null for
            // a missing one and the following Rows access throws.
            foreach (var tabelle in Tabellen) {
                _letzteTabelle = tabelle;
                var counter = 1;
                // Used only to turn the row counter into a percentage for progress reports, so the
                // percentage restarts at each table.
                var count = dsFalldaten.Tables[tabelle].Rows.Count;

                // Columns are addressed by position, so every listed table must hold the
                // institution key at index 0 and the case number at index 3.
                foreach (DataRow row in dsFalldaten.Tables[tabelle].Rows) {
                    //IK Institutionskennzeichen
                    if (!eingabe.Funktionstyp.Hkg && !eingabe.Funktionstyp.Khzv) {
                        // The entered IK replaces the original only when neither Hkg nor Khzv is
                        // set; in those modes row[0] keeps its original value, which the Khzv map
                        // later records.
                        row[0] = eingabe.Institutionskennzeichen;
                    }

                    // Column 1 gets the same fixed value in every row of every table, whatever the
                    // mode.
                    row[1] = "779999999";

                    //Internes Kennzeichen in KZVA-Übermittlung
                    if ((eingabe.Funktionstyp.Khzv && eingabe.KhInternesKennzeichen) ||
                        !eingabe.Funktionstyp.Khzv) {
                        // This branch runs outside Khzv, or in Khzv when KhInternesKennzeichen is
                        // set; in both cases the case number is replaced by a new sequential one.
                        string oldFallNr = Converting.ConvertToString(row[3]);

                        _letzteFallnummer = oldFallNr;

                        if (fallNrMapping.TryGetValue(oldFallNr, out var neueFallNr)) {
                            //bisher schon eingetragen
                            row[3] = neueFallNr;
                        }
                        else {

                            // falls Khzv muss fallmap gespeichert werden
                            if (eingabe.Funktionstyp.Khzv) {
                                // Only reached for the first occurrence of an old number, and both
                                // dictionaries are fresh for this run, so the Add keyed by the old
                                // number cannot meet a duplicate.
                                var map = new KhzvFallnummerMap {
                                    AlteFallnummer = oldFallNr,
                                    NeueFallnummer = Converting.ConvertToString(fallnummer),
                                    Institutionskennzeichen = Converting.ConvertToString(row[0])
                                };

                                _khzvMap.KhzvMapping.Add(oldFallNr, map);
                            }

                            //fallnummer
                            row[3] = fallnummer;

                            // Mapping der Alten nach neuer Fallnummer
                            fallNrMapping.Add(oldFallNr, fallnummer);
                            // The counter only advances for unseen old numbers, so the new numbers
                            // form a gap-free sequence from the start value.
                            fallnummer++;
                        }
                    }
                    // khzv exportieren nicht internes hauskennzeichen
                    else if (eingabe.Funktionstyp.Khzv && !eingabe.KhInternesKennzeichen) {
                        //einfach dessen fallnummer beibehalten und ins mapping schreiben
                        string oldFallNr = Converting.ConvertToString(row[3]);

                        // In Khzv without KhInternesKennzeichen the case number is left unchanged,
                        // and fallmap.txt lists it with itself as the pseudonym.
                        _letzteFallnummer = oldFallNr;

                        // The check keeps a case that appears in several rows or tables from being
                        // added twice; the IK recorded is the one of the first row seen.
                        if (!_khzvMap.KhzvMapping.ContainsKey(oldFallNr)) {
                            var map = new KhzvFallnummerMap {
                                AlteFallnummer = oldFallNr,
                                NeueFallnummer = oldFallNr,
                                Institutionskennzeichen = Converting.ConvertToString(row[0])
                            };

                            _khzvMap.KhzvMapping.Add(oldFallNr, map);
                        }
                    }


                    // Patient-level fields exist only in the Fall table, again at fixed column
                    // positions (4, 6, 7, 8, 10, 11, 23).
                    if (tabelle.Equals("Fall")) {
                        //IKK (KK-IK) Krankenkasse

                        if (eingabe.DoIkDerKrankenkasse && !eingabe.Funktionstyp.Hkg && !eingabe.Funktionstyp.Khzv) {
                            // The health insurer IK is replaced only where the row has one, so
                            // rows without it stay empty.
                            if (!string.IsNullOrEmpty(
                                Converting.ConvertToString(row[6]))) {
                                row[6] = eingabe.IkDerKrankenkasse;
                            }
                        }

                        //Postleitzahl

                        if (eingabe.Funktionstyp.Khzv)
                            row[10] = DBNull.Value;

                        else if (eingabe.Funktionstyp.Hkg) {
                            // Khzv always clears the postcode. Hkg keeps the first three
                            // characters of a five-character postcode and appends "99", so "12345"
                            // becomes "12399"; any other length, or an empty value, becomes
                            // DBNull.
                            var plz = Converting.ConvertToString(row[10]);
                            if (!string.IsNullOrEmpty(plz) && plz.Length == 5) {
                                row[10] = plz.Substring(0, 3) + "99";
                            }
                            else {
                                row[10] = DBNull.Value;
                            }
                        }
                        else if (string.IsNullOrEmpty(eingabe.Postleitzahl)) {
                            // Outside Khzv and Hkg every row gets the entered postcode, or DBNull
                            // when none was entered.
                            row[10] = DBNull.Value;
                        }
                        else {
                            row[10] = eingabe.Postleitzahl;
                        }

                        //Geburtsdatum = null
                        row[11] = DBNull.Value;

                        //Kennzeichen des Kostenträgers verschlüsselt
                        if (!string.IsNullOrEmpty(Converting.ConvertToString(row[4]))) {
                            // This is the hash in hex plus "00"; e.g. a hash of 255 gives
                            // "FF00". A negative hash prints in two's complement, so -1 gives
                            // "FFFFFFFF00".
                            row[4] =
                                string.Format("{0:X}00", Hash(row[4]));
                        }

                        //Patientennummer verschlüsselt
                        if (eingabe.Funktionstyp.Khzv) {

                            // In Khzv the patient number is hashed only when the Patientennummer
                            // option is set and kept as is otherwise; in the other modes a
                            // non-empty one is always hashed. Unlike column 4, the hex value has
                            // no "00" suffix.
                            if (eingabe.Patientennummer && !string.IsNullOrEmpty(Converting.ConvertToString(row[23]))) {
                                row[23] = string.Format("{0:X}", Hash(row[23]));
                            }
                        }
                        else if (!string.IsNullOrEmpty(Converting.ConvertToString(row[23]))) {
                            row[23] =
                                string.Format("{0:X}", Hash(row[23]));
                        }


                        // For Khzv and Hkg, a non-empty column 7 becomes "9999" and a non-empty
                        // column 8 is cleared; empty values are left alone.
                        if (eingabe.Funktionstyp.Khzv || eingabe.Funktionstyp.Hkg) {
                            if (!string.IsNullOrEmpty(Converting.ConvertToString(row[7]))) {
                                row[7] = "9999";
                            }

                            if (!string.IsNullOrEmpty(Converting.ConvertToString(row[8]))) {
                                row[8] = DBNull.Value;
                            }
                        }
                    }

                    //do report
                    if (counter == 1 || counter % 25 == 0) {
                        // Reports on the first row and every 25th row of each table; the
                        // null-conditional call lets callers pass no worker.
                        worker?.ReportProgress(Funktionen.ProzentualerFortschritt(counter, count),
                            "pseudonymisiere " + tabelle);
                    }

                    counter++;
                }
            }


            // The Krankenhaus table is optional and only changed outside Khzv and Hkg. A non-empty
            // IK is replaced by the entered one, and every row gets the fixed clinic name.
            if (!eingabe.Funktionstyp.Khzv && !eingabe.Funktionstyp.Hkg) {
                //KHh
                if (dsFalldaten.Tables.Contains("Krankenhaus")) {
                    foreach (DataRow drkh in dsFalldaten.Tables["Krankenhaus"].Rows) {
                        if (!string.IsNullOrEmpty(Converting.ConvertToString(drkh[0]))) {
                            drkh[0] = eingabe.Institutionskennzeichen; //verändern
                        }

                        drkh[1] = "Fiktive Klinik";
                    }
                }
            }
        }


        /// <summary>
        /// The first four bytes of the value's SHA-256 hash (UTF-8) as an int: the same value gives
        /// the same pseudonym in every run and on every runtime.
        /// </summary>
        private static int Hash(object wert) {
            // A new SHA-256 instance is created and disposed on each call, so no hasher is shared
            // between calls.
            using (var sha = SHA256.Create()) {
                return BitConverter.ToInt32(sha.ComputeHash(Encoding.UTF8.GetBytes(Converting.ConvertToString(wert))), 0);
            }
        }

        /// <summary>
        /// Erzeugt die fallmap für den Heterodatensatz
        /// </summary>
        /// <param name="pfad">Ausgabepfad der Fallmapping.txt</param>
        /// <param name="worker"></param>
        public static void ErzeugeKhzvMap(string pfad, BackgroundWorker worker) {
            // Reads the map filled by the last Pseudonymisieren call, so it must run after that
            // call; before it, the file gets only the header. Unlike the other methods, worker
            // must not be null here.
            var counter = 1;
            var count = _khzvMap.KhzvMapping.Values.Count;
            var path = Path.Combine(pfad, Fallmap);

            // WriteAllText replaces any existing fallmap.txt with the header. Each entry is then
            // appended as a separate line "IK;old;new", opening the file once per entry.
            File.WriteAllText(path, "IK;KH-internes-Kennzeichen-original;KH-internes-Kennzeichen-pseudo" + Environment.NewLine);
            foreach (var value in _khzvMap.KhzvMapping.Values) {
                File.AppendAllText(path,
                    value.Institutionskennzeichen + ";" + value.AlteFallnummer + ";" +
                    value.NeueFallnummer + Environment.NewLine);

                if (counter == 1 || counter % 25 == 0) {
                    worker.ReportProgress(Funktionen.ProzentualerFortschritt(counter, count), "erzeuge fallmap");
                }
                counter++;

            }
        }

        /// <summary>
        /// Tests input information.
        /// </summary>
        /// <param name="eingabe"></param>
        /// <param name="eingabeFehler"></param>
        /// <returns></returns>
        public static bool EingabenOk(Eingabe eingabe,out EingabeFehler eingabeFehler) {
            // All checks run even after one fails, so every faulty input gets its flag and message
            // in eingabeFehler; the result is false if any check failed.
            bool isOk = true;
            eingabeFehler = new EingabeFehler();

            // The output path must be non-empty and an existing directory.
            if (string.IsNullOrEmpty(eingabe.Ausgabepfad)) {
                eingabeFehler.Ausgabepfad = true;
                eingabeFehler.AusgabepfadError ="Es wurde kein Ausgabepfad angegeben.";
                isOk = false;
            }
            else if(!Directory.Exists(eingabe.Ausgabepfad)) {
                eingabeFehler.Ausgabepfad = true;
                eingabeFehler.AusgabepfadError = "Der Ausgangspfad \"" + eingabe.Ausgabepfad + "\" existiert nicht.";
                isOk = false;
            }

            // Outside Hkg and Khzv the input is one file whose name ends in "fall.csv"
            // (case-insensitive), skipped when PseudoGeladen is set. Both IKs and the postcode are
            // checked too.
            if (!eingabe.Funktionstyp.Hkg && !eingabe.Funktionstyp.Khzv) {
                if (!eingabe.PseudoGeladen) {
                    if (string.IsNullOrEmpty(eingabe.Eingabepfad)) {
                        eingabeFehler.Eingabepfad = true;
                        eingabeFehler.EingabepfadError ="Es wurde keine Datei mit Pfad angegeben.";
                        isOk = false;
                    }
                    else if (!File.Exists(eingabe.Eingabepfad)) {
                        eingabeFehler.Eingabepfad = true;
                        eingabeFehler.EingabepfadError ="Die Datei \"" + eingabe.Eingabepfad + "\" existiert nicht.";
                        isOk = false;
                    }
                    else if (
                        !eingabe.Eingabepfad.EndsWith("fall.csv",
                            StringComparison.OrdinalIgnoreCase)) {
                        eingabeFehler.Eingabepfad = true;
                        eingabeFehler.EingabepfadError ="Es wurde nicht die Fall.csv angegeben.";
                        isOk = false;
                    }
                }

                if (!IkPruefen(eingabe.Institutionskennzeichen, out var error, out var errorMsg)) {
                    eingabeFehler.Institutionskennzeichen = error;
                    eingabeFehler.InstitutionskennzeichenError = errorMsg;
                    isOk = false;
                }

                if (eingabe.DoIkDerKrankenkasse) {
                    if (!IkPruefen(eingabe.IkDerKrankenkasse, out var error2, out var errorMsg2)) {
                        eingabeFehler.IkDerKrankenkasse = error2;
                        eingabeFehler.IkDerKrankenkasseError = errorMsg2;
                        isOk = false;
                    }
                }

                //Postleitzahl falls vorhanden testen
                if (!string.IsNullOrEmpty(eingabe.Postleitzahl)) {
                    // Checks in order: numeric, five characters, not negative. "-1234" parses and
                    // has five characters, so it fails only at the last check.
                    if (!int.TryParse(eingabe.Postleitzahl, out var temp)) {
                        eingabeFehler.Postleitzahl = true;
                        eingabeFehler.PostleitzahlError ="Die Postleitzahl muss eine Zahl sein.";
                        isOk = false;
                    }
                    else if (eingabe.Postleitzahl.Length != 5) {
                        eingabeFehler.Postleitzahl = true;
                        eingabeFehler.PostleitzahlError ="Die Postleitzahl muss 5-stellig sein.";
                        isOk = false;
                    }
                    else if (int.TryParse(eingabe.Postleitzahl, out temp) &&
                             Convert.ToInt32(eingabe.Postleitzahl) < 0) {
                        eingabeFehler.Postleitzahl = true;
                        eingabeFehler.PostleitzahlError ="Die Postleitzahl muss eine positive Zahl sein.";
                        isOk = false;
                    }
                }
            }
            else {
                // In Hkg or Khzv mode the input is a directory, and IK and postcode are not
                // checked.
                if (string.IsNullOrEmpty(eingabe.Eingabepfad)) {
                    eingabeFehler.Eingabepfad = true;
                    eingabeFehler.EingabepfadError = "Es wurde kein Eingabepfad angegeben.";
                    isOk = false;
                }
                else if (!Directory.Exists(eingabe.Eingabepfad)) {
                    eingabeFehler.Eingabepfad = true;
                    eingabeFehler.EingabepfadError = "Das Verzeichnis \"" + eingabe.Eingabepfad + "\" existiert nicht.";
                    isOk = false;
                }
            }

            return isOk;
        }

        /// <summary>
        /// Prüft die übergene Zeichenfolge nach den Pseudonymisierungskriterien für ein Ik
        /// </summary>
        /// <param name="value">Zu prüfender Wert</param>
        /// <param name="error">Liefert true bei einem Fehler</param>
        /// <param name="errorMsg">Liefert die zugehörige Fehlermeldung</param>
        /// <returns></returns>
        private static bool IkPruefen(string value, out bool error, out string errorMsg) {
            // Rules in order: non-empty, parses as int, length equals Konstanten.IkLaenge, not
            // negative. It returns at the first failure, so only that rule's message is reported;
            // "-12345678" passes the first three and fails as negative.
            error = false;
            errorMsg = string.Empty;

            if (string.IsNullOrEmpty(value)) {
                error = true;
                errorMsg = "Das Feld IK muss belegt sein.";
                return false;
            }

            if (!int.TryParse(value, out var temp)) {
                error = true;
                errorMsg = "Das Feld IK muss eine Zahl sein.";
                return false;
            }

            if (value.Length != Konstanten.IkLaenge) {
                error = true;
                errorMsg = "Das Feld IK muss exakt 9 Zeichen lang sein.";
                return false;
            }

            if (int.TryParse(value, out temp) && Convert.ToInt32(value) < 0) {
                error = true;
                errorMsg = "Das Feld IK muss eine positive Zahl sein.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Erzeugt die Csv-Datei für den Heterodatensatz
        /// </summary>
        /// <param name="dsFalldaten">Die eingelesene Faldaten</param>
        /// <param name="felddefinition">Die Felddefinition</param>
        /// <param name="drs">Die DataRow welche die Felddefintion enthält</param>
        /// <param name="path">Der Pfad</param>
        /// <param name="datei">Die Datei</param>
        /// <param name="p21Format">Das 21er-Format</param>
        /// <param name="worker"></param>
        /// <param name="append">Gibt an ob die Zeile angehängt werden soll</param>
        /// <param name="kopfzeile">Gibt an ob es eine kopfzeile geben soll</param>
        public static void ErzeugeCsvDatei(DataSet dsFalldaten, DataSet felddefinition, DataRow[] drs, string path,
            string datei, string p21Format, BackgroundWorker worker, bool append = false, bool kopfzeile = true) {
            // dateiKürzel stays empty when no definition row matches datei, which makes the table
            // lookup below fail and the method return without writing.
            string dateiKürzel = string.Empty;
            string file = string.Empty;
            var fieldsToAdd = new List<string>();
            var tempFieldsToAdd = new List<string>();

            int format = 0;
            int index = 0;
            int counter = 0;

            //ensure the path ends with a directory separator
            if (Funktionen.IsOsUnix()) {
                // The trailing separator makes GetDirectoryName return the path itself rather than
                // its parent: "/out" becomes "/out/", which yields "/out".
                if (!path.EndsWith("/")) {
                    path += "/";
                }
            }
            else {
                if (!path.EndsWith("\\")) {
                    path += "\\";
                }
            }

            string folderPath = Path.GetDirectoryName(path);

            //read Felddefintion und find elements
            foreach (DataRow row in felddefinition.Tables[1].Rows) {
                // The first definition row whose Dateiname equals datei supplies the table short
                // name and the output file name, placed in folderPath.
                if (row[Dateiname].ToString() == datei) {
                    dateiKürzel = row[Dateikürzel].ToString();

                    file = Path.Combine(folderPath,
                        Converting.ConvertToString(row[Dateiname]));

                    //create the fields
                    var tab = row[Dateikürzel].ToString();
                    // When a definition matches, drs is replaced by its field rows for that tab,
                    // sorted by Zeile ascending; otherwise the passed array is kept.
                    drs = felddefinition.Tables[0].Select("tab='" + tab + "'", "Zeile asc");

                    break;
                }
            }


            StringBuilder sb = new StringBuilder();

            // Nothing is written, and no file is created, if the DataSet has no table with that
            // short name.
            if (!dsFalldaten.Tables.Contains(dateiKürzel)) {
                return;
            }

            // The header holds the column name at each definition row's Zeile position, skipping
            // rows whose value in the p21Format column is -1. Without append it overwrites an
            // existing file.
            if (kopfzeile) {
                string[] field = dsFalldaten.Tables[dateiKürzel].Columns.Cast<DataColumn>()
                    .Select(column => column.ColumnName).ToArray();

                foreach (DataRow dataRow in drs) {
                    format = Convert.ToInt32(dataRow[p21Format].ToString());

                    index = Convert.ToInt32(dataRow["Zeile"].ToString());
                    if (format != -1) {
                        fieldsToAdd.Add(field[index]);
                    }
                }

                sb.AppendLine(string.Join(";", fieldsToAdd));

                if (append) {
                    File.AppendAllText(file, sb.ToString(), Encoding.Default);
                }
                else {
                    File.WriteAllText(file, sb.ToString(), Encoding.Default);
                }

                sb.Clear();
            }


            // Data rows use the same Zeile positions and -1 filter as the header. Each value is
            // written with ToString, so DBNull gives an empty field.
            foreach (DataRow dataRow in dsFalldaten.Tables[dateiKürzel].Rows) {
                string[] fields = dataRow.ItemArray.Select(field => field.ToString()).ToArray();

                foreach (DataRow row in drs) {
                    format = Convert.ToInt32(row[p21Format].ToString());
                    index = Convert.ToInt32(row["Zeile"].ToString());

                    if (format != -1) {
                        tempFieldsToAdd.Add(fields[index]);
                    }
                }

                sb.AppendLine(string.Join(";", tempFieldsToAdd));
                tempFieldsToAdd.Clear();
                counter++;

                // Rows are buffered and flushed every 1000 rows and at the last row; 2500 rows
                // flush at 1000, 2000 and 2500. When kopfzeile is false and append is false, rows
                // are still appended to the existing file.
                if (counter % 1000 == 0 || counter == dsFalldaten.Tables[dateiKürzel].Rows.Count) {
                    File.AppendAllText(file, sb.ToString(), Encoding.Default);
                    sb.Clear();
                }

                // Progress is reported on the first row and every 100th row.
                if ((counter % 100 == 0 || counter == 1)) {
                    worker?.ReportProgress(
                        Funktionen.ProzentualerFortschritt(counter, dsFalldaten.Tables[dateiKürzel].Rows.Count),
                        "schreibe " + datei);
                }
            }
        }

        /// <summary>
        /// Löscht die kostenartenspezifischen csv-Dateien
        /// </summary>
        /// <param name="fallPfad">Fallpfad</param>
        /// <param name="datei">Datei</param>
        public static void DeleteCsvDatei(string fallPfad, string datei) {
            // Only these five file names are deleted, and only if they exist. The directory is
            // taken from fallPfad, so fallPfad is expected to name a file inside it.
            var file = Path.Combine(Path.GetDirectoryName(fallPfad), datei);

            if (datei == "kosten.csv" ||
                datei == "ausbildung.csv" ||
                datei == "abrechnung.csv" ||
                datei == "info.csv" ||
                datei == "kostenmodul.csv") {

                if (File.Exists(file)) {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Erzeugt die 21er-Formatangabedatei
        /// </summary>
        /// <param name="pfad">Ausgabepfad für 21er-Formatangabedatei</param>
        /// <param name="p21Format">21er Format</param>
        public static void ErzeugeFormatDatei(string pfad, string p21Format) {
            var text = "Format " + p21Format;

            // The trailing separator makes GetDirectoryName return pfad itself. The file is named
            // after the format and contains "Format " plus the format.
            if (!pfad.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                pfad += Path.DirectorySeparatorChar;
            }

            File.WriteAllText(Path.Combine(Path.GetDirectoryName(pfad), p21Format + ".txt"), text);
        }


        /// <summary>
        /// Erstellt aus dem übergenen Pfad und Dateinamen einen passenden Ausgabepfad
        /// </summary>
        /// <param name="pfad">Zu bearbeitender Pfad</param>
        /// <param name="datei">Datei die an den Pfad angepasst werden soll</param>
        /// <returns></returns>
        public static string GetFilePath(string pfad, string datei) {
            //remove fall.csv
            if (pfad.EndsWith("fall.csv", StringComparison.OrdinalIgnoreCase)) {
                // A trailing fall.csv is cut off, and a separator is then added so
                // GetDirectoryName returns that directory: "C:\data\Fall.csv" gives "C:\data\" and
                // the result is "C:\data\" joined with datei.
                pfad = Path.GetDirectoryName(pfad);
            }

            if (Funktionen.IsOsUnix()) {
                if (!pfad.EndsWith("/")) {
                    pfad += "/";
                }
            }
            else {
                if (!pfad.EndsWith("\\")) {
                    pfad += "\\";
                }
            }

            var folderPath = Path.GetDirectoryName(pfad);

            // GetDirectoryName returns null for a root path such as "C:\", and then datei is
            // returned without any directory.
            return string.IsNullOrEmpty(folderPath) ? datei : Path.Combine(folderPath, datei);
        }
    }
}
