/*
 * Helper methods for the main form and the simulation form of a DRG/PEPP grouper. They resolve
 * typed ICD, OPS and Entgelt codes, either from a single catalogue hit or through a search dialog,
 * and write the result into the grids. They fill case DataTables by fixed column positions, map
 * between Abrechnungsart values and Entgeltbereich strings, turn grouper flags into control
 * colours, and parse dates, numbers and command-line arguments. They also start background loading
 * of GDR, P21 and GRP files and open PDF manuals. State is shared through the static
 * Konfigurationen: SetzeGlobaleGrouperVersion sets GroupversionAktuell, which
 * GetEntgeltbezeichnung later reads, and CheckArgs writes OeffneDateiAnPosition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Entgeltbezeichnung;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ErweiterteOptionen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Krankenhaussuche;
using static Norbemex.Grouper.Mapping;
using Norbemex.Grouper.P21Filtern;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Simulierung;
using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper
{
    internal static class MainAnzeigeFunktionen
    {
        /// <summary>
        /// Prefix for the IOException messages shown by OpenGdrDatei, OpenP21Datei and
        /// OpenGrpDatei; the exception text follows on a new line.
        /// </summary>
        private const string FehlerBeimOeffnen =
            "Folgender Fehler ist beim Versuch die Datei zu öffnen aufgetreten:";

        /// <summary>
        /// Acts only for edits in column 1 of the ICD grid, and only when the text changed and is
        /// not empty; every other case returns Nichts with icd empty. A null dataset from the
        /// catalogue search returns Fehler. Exactly one hit writes the typed text into the grid and
        /// returns that hit's sICD. Zero or several hits open the search dialog, where cancelling
        /// returns Abbruch and choosing writes the dialog's code into the grid.
        /// </summary>
        public static EnumIcdOpsSuche IcdFuerDataGridViewErmitteln(Form form, DataGridViewICD icdAnzeige,
            GetDrgStammdaten getDrgStammdaten, string suchbegriff, string wertVorher, string icdVersion,
            string katalogName, int columnIndex, int rowIndex, bool isHd, out string icd)
        {
            // Holds Nichts and is only used for the early return when the column does not match.
            var enumIcdOpsSuche = EnumIcdOpsSuche.Nichts;
            icd = string.Empty;
            if (columnIndex != 1)
                return enumIcdOpsSuche;

            if (suchbegriff != wertVorher)
            {
                if (!string.IsNullOrEmpty(suchbegriff))
                {
                    var dsIcd = getDrgStammdaten.SearchIcdOnlyLike(suchbegriff, icdVersion);
                    if (dsIcd == null)
                        return EnumIcdOpsSuche.Fehler;

                    // Count > 1 or <= 0 means "not exactly one hit": with three matches for a
                    // search term the dialog opens, and with one match it is skipped.
                    if (dsIcd.Tables["tblDiagnose"].Rows.Count > 1 || dsIcd.Tables["tblDiagnose"].Rows.Count <= 0)
                    {
                        var anzeige = icdAnzeige.OpenIcdSuche(suchbegriff, icdVersion, katalogName, getDrgStammdaten);
                        if (anzeige == null)
                            return EnumIcdOpsSuche.Abbruch;

                        // The grid receives the dialog's code with special characters, while the
                        // out value icd receives the plain ICDKode.
                        WertInViewUebernehmenIcd(form, anzeige.IcdCodeSonderzeichen, rowIndex, icdVersion, isHd);
                        icd = anzeige.ICDKode;
                    }
                    else
                    {
                        // With a single hit the grid keeps the text as the user typed it; only the
                        // out value takes the catalogue's sICD spelling.
                        WertInViewUebernehmenIcd(form, suchbegriff, rowIndex, icdVersion, isHd);
                        icd = dsIcd.Tables["tblDiagnose"].Rows[0]["sICD"].ToString();
                    }
                    return EnumIcdOpsSuche.Ausgewaehlt;
                }
            }

            return EnumIcdOpsSuche.Nichts;
        }

        /// <summary>
        /// Same flow as IcdFuerDataGridViewErmitteln, but for the OPS grid, where the code sits in
        /// column 0. The table is tblOperation and the code comes from column sOPS. The procedure
        /// date is passed through to the grid row in both the dialog and the single-hit path.
        /// </summary>
        public static EnumIcdOpsSuche OpsFuerDataGridViewErmitteln(Form form, DataGridViewOps opsAnzeige,
            GetDrgStammdaten getDrgStammdaten, string suchbegriff, string wertVorher, string opsVersion,
            int columnIndex, int rowIndex, out string ops, string datum)
        {
            var enumIcdOpsSuche = EnumIcdOpsSuche.Nichts;
            ops = string.Empty;
            if (columnIndex != 0)
                return enumIcdOpsSuche;

            if (suchbegriff != wertVorher)
            {
                if (!string.IsNullOrEmpty(suchbegriff))
                {
                    var dsOps = getDrgStammdaten.SearchOpsOnlyLike(suchbegriff, opsVersion);
                    if (dsOps == null)
                        return EnumIcdOpsSuche.Fehler;

                    // Not exactly one hit opens the OPS search dialog; a null dialog result means
                    // the user cancelled.
                    if (dsOps.Tables["tblOperation"].Rows.Count > 1 || dsOps.Tables["tblOperation"].Rows.Count <= 0)
                    {
                        var anzeige = opsAnzeige.OpenOpsSuche(suchbegriff, opsVersion, getDrgStammdaten);
                        if (anzeige == null)
                            return EnumIcdOpsSuche.Abbruch;

                        WertInViewUebernehmenOps(form, anzeige.OpsCodeSonderzeichen, rowIndex, opsVersion, datum);
                        ops = anzeige.OPSKode;
                    }
                    else
                    {
                        WertInViewUebernehmenOps(form, suchbegriff, rowIndex, opsVersion, datum);
                        ops = dsOps.Tables["tblOperation"].Rows[0]["sOPS"].ToString();
                    }
                    return EnumIcdOpsSuche.Ausgewaehlt;
                }
            }

            return EnumIcdOpsSuche.Nichts;
        }

        /// <summary>
        /// Unlike the ICD and OPS variants, this does not check a grid column. A changed, non-empty
        /// term is searched for the grouper year. A null result returns Fehler. Exactly one row
        /// supplies the code from column 0 and the description from column 1. Otherwise the modal
        /// Entgeltsuche dialog decides, and an empty Entgelt after it closes returns Abbruch.
        /// </summary>
        public static EnumEntgeltSuche EntgeltFuerDataGridViewErmitteln(string suchbegriff, string wertVorher,
            GetDrgStammdaten getDrgStammdaten, out string entgelt, out string bezeichnung, int grouperJahr, StammStammdaten stammStammdaten)
        {
            entgelt = string.Empty;
            bezeichnung = string.Empty;
            var enumEntgeltSuche = EnumEntgeltSuche.Nichts;
            if (suchbegriff != wertVorher && !string.IsNullOrEmpty(suchbegriff))
            {
                var ds = getDrgStammdaten.SearchEntgelteOnly(suchbegriff, grouperJahr, string.Empty);
                if (ds == null)
                    return EnumEntgeltSuche.Fehler;

                if (ds.Rows.Count > 1 || ds.Rows.Count <= 0)
                {
                    // The dialog's reference date is 2 January of the grouper year, so grouperJahr
                    // 2024 gives 02.01.2024.
                    var anzeige = new Entgelte.Entgeltsuche(suchbegriff, new DateTime(grouperJahr, 1, 2), string.Empty, string.Empty, EnumVariante.Null, getDrgStammdaten, stammStammdaten);
                    Funktionen.ShowAppStartingCursor();
                    anzeige.ShowDialog();
                    // An empty Entgelt after the modal dialog is how a cancel shows up; both out
                    // values then stay empty.
                    if (anzeige.Entgelt.Equals(string.Empty))
                        return EnumEntgeltSuche.Abbruch;

                    entgelt = anzeige.Entgelt;
                    bezeichnung = anzeige.Bezeichnung;
                }
                else
                {
                    entgelt = Converting.ConvertToString(ds.Rows[0][0]);
                    bezeichnung = Converting.ConvertToString(ds.Rows[0][1]);
                }
                return EnumEntgeltSuche.Ausgewaehlt;
            }

            return EnumEntgeltSuche.Nichts;
        }

        /// <summary>
        /// Returns the cell's text, or an empty string for null and for values whose ToString is
        /// empty, such as DBNull.Value.
        /// </summary>
        public static string GetZellenWertOderStringEmtpy(object value)
        {
            return !ZelleIstLeer(value) ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// True for null and for any value whose text is empty; DBNull.Value counts as empty
        /// because its ToString returns an empty string.
        /// </summary>
        public static bool ZelleIstLeer(object value)
        {
            return string.IsNullOrEmpty(value?.ToString());
        }

        /// <summary>
        /// An explicit grouper version wins. Otherwise the admission year becomes the version, so
        /// an admission date in 2023 sets "2023". If both are unusable, GroupversionAktuell keeps
        /// its earlier value.
        /// </summary>
        public static void SetzeGlobaleGrouperVersion(string grouperversion, string aufnahmedatum)
        {
            if (string.IsNullOrEmpty(grouperversion))
            {
                var dateTime = Converting.ConvertObjectToDateTime(aufnahmedatum);
                if (dateTime != null)
                    Konfigurationen.GroupversionAktuell = dateTime.Value.Year.ToString();
            }
            else
            {
                Konfigurationen.GroupversionAktuell = grouperversion;
            }
        }

        /// <summary>
        /// Accepts only the exact form yyyyMMdd, so "20240131" becomes "31.01.2024". Any other
        /// input, such as "31.01.2024" or "", is returned unchanged.
        /// </summary>
        public static string EnglischesDatumZuDeutschesDatum(string datumEng)
        {
            var formats = new[] { "yyyyMMdd" };
            if (!DateTime.TryParseExact(datumEng, formats, CultureInfo.CurrentCulture, DateTimeStyles.None,
                out var dateValue))
                return datumEng;

            return dateValue.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Handles a cancelled P21 load. If the progress label does not show "LADE FALL:" (compared
        /// after upper-casing), the whole case dataset is cleared. Otherwise only the Fall rows of
        /// the case still being loaded are removed, and the completed cases stay. The finally block
        /// resets the progress bar to 0 of 100 on every path.
        /// </summary>
        public static void Laden21Abbruch(MainForm mainForm)
        {
            try
            {
                // The progress label text is the only signal for whether a single case was in the
                // middle of loading.
                if (string.IsNullOrEmpty(mainForm.NavigationLbProgress.Text) ||
                    !mainForm.NavigationLbProgress.Text.ToUpper().StartsWith("LADE FALL:"))
                {
                    mainForm.P21.DsFalldaten.Clear();
                }
                else
                {
                    // Fall_gen holds one row per fully loaded case, so its count marks where the
                    // rows of the unfinished case begin in Fall.
                    var anzahlBisher = mainForm.P21.DsFalldaten.Tables["Fall_gen"].Rows.Count;
                    // Example: Fall_gen has 10 rows and Fall has 13, so the last 3 Fall rows
                    // (indices 12, 11 and 10) belong to the unfinished case.
                    var anzahlLetzterFall = mainForm.P21.DsFalldaten.Tables["Fall"].Rows.Count - anzahlBisher;
                    // The bar counts down from the number of rows to remove, starting full.
                    mainForm.NavigationPbProgress.Maximum = anzahlLetzterFall;
                    mainForm.NavigationPbProgress.Value = anzahlLetzterFall;
                    var counter = anzahlLetzterFall;
                    mainForm.NavigationBtnFallLoeschen.Visible = false;
                    mainForm.NavigationBtnFallHinzufuegen.Visible = false;
                    mainForm.NavigationBtnProgressAbbrechen.Visible = false;
                    mainForm.NavigationLbProgress.Text =
                        "Abbruch erkannt. Ladevorgang wird abgeschlossen.";
                    // Lets the hidden buttons and the new label text repaint before the possibly
                    // long delete loop.
                    Application.DoEvents();
                    // Deleting from the end backwards keeps the lower indices valid, even though
                    // rows added during loading leave the collection as soon as Delete is called.
                    for (var i = mainForm.P21.DsFalldaten.Tables["Fall"].Rows.Count - 1; i >= anzahlBisher; i--)
                    {
                        mainForm.P21.DsFalldaten.Tables["Fall"].Rows[i].Delete();
                        // The progress bar is only refreshed and messages pumped every 50 rows,
                        // which keeps the UI alive without slowing each delete.
                        if (counter % 50 == 0)
                        {
                            // Guards against setting Value below the bar's Minimum, which would
                            // throw.
                            if (counter >= mainForm.NavigationPbProgress.Minimum)
                                mainForm.NavigationPbProgress.Value = counter;
                            Application.DoEvents();
                        }

                        counter--;
                    }

                    // Commits the deletions so that rows marked Deleted are removed from the
                    // table.
                    mainForm.P21.DsFalldaten.Tables["Fall"].AcceptChanges();
                    // Only the delete and add buttons are made visible again; the abort button
                    // stays hidden.
                    mainForm.NavigationBtnFallLoeschen.Visible = true;
                    mainForm.NavigationBtnFallHinzufuegen.Visible = true;
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
            finally
            {
                mainForm.NavigationPbProgress.Value = 0;
                mainForm.NavigationPbProgress.Maximum = 100;
            }
        }

        /// <summary>
        /// Copies the case identity from the first row of the Fall table into a Fall object; an
        /// empty table gives a default Fall. An IK that does not parse as int, for example an empty
        /// cell, becomes -1.
        /// </summary>
        public static Fall GetFalldatenInformationen(DataTable fall)
        {
            var falldaten = new Fall();
            if (fall.Rows.Count <= 0)
                return falldaten;

            int x;
            falldaten.IK = int.TryParse(fall.Rows[0]["IK"].ToString(), out x) ? x : -1;
            falldaten.EntlassenderStandort = fall.Rows[0]["Entlassender-Standort"].ToString();
            falldaten.Entgeltbereich = fall.Rows[0]["Entgeltbereich"].ToString();
            falldaten.KHinternesKennzeichen = fall.Rows[0]["KH-internes-Kennzeichen"].ToString();
            return falldaten;
        }

        /// <summary>
        /// Writes one diagnosis into the table by column position: 0 to 3 hold the case identity, 4
        /// holds "HD" or "ND", 5 the version, 6 the code, and 9 the active flag "A". Column 15 is
        /// only written when a department number is given; otherwise it keeps its earlier value. At
        /// most one row is appended, so index must be at most Rows.Count. With 3 rows, index 3
        /// appends a row, while index 5 appends one and then fails on Rows[5].
        /// </summary>
        public static void DiagnoseDemDataTableHinzufuegen(DataTable table, Fall fall, string icd, string icdVersion,
            bool istHauptdiagnose, int index, string fabnr = "")
        {
            if (index > table.Rows.Count - 1)
                table.Rows.Add(new object[] { });
            table.Rows[index][0] = fall.IK;
            table.Rows[index][1] = fall.EntlassenderStandort;
            table.Rows[index][2] = fall.Entgeltbereich;
            table.Rows[index][3] = fall.KHinternesKennzeichen;
            table.Rows[index][4] = istHauptdiagnose ? "HD" : "ND";
            table.Rows[index][5] = icdVersion;
            table.Rows[index][6] = icd;
            table.Rows[index][9] = "A";
            if (!string.IsNullOrEmpty(fabnr))
                table.Rows[index][15] = fabnr;
        }

        /// <summary>
        /// Same row-append rule as the diagnosis method. The OPS layout is: 4 version, 5 code, 7
        /// date, 12 active flag "A" (toggled by ProzedurUmschalten), 13 description and 15
        /// department number. An empty datum or fabnr leaves that column as it was.
        /// </summary>
        public static void ProzedurDemDataTableHinzufuegen(DataTable table, Fall fall, string ops,
            string opsBezeichnung, string opsVersion, int index, string datum = "", string fabnr = "")
        {
            if (index > table.Rows.Count - 1)
                table.Rows.Add(new object[] { });
            table.Rows[index][0] = fall.IK;
            table.Rows[index][1] = fall.EntlassenderStandort;
            table.Rows[index][2] = fall.Entgeltbereich;
            table.Rows[index][3] = fall.KHinternesKennzeichen;
            table.Rows[index][4] = opsVersion;
            table.Rows[index][5] = ops;
            table.Rows[index][12] = "A";
            table.Rows[index][13] = opsBezeichnung;
            if (!string.IsNullOrEmpty(fabnr))
                table.Rows[index][15] = fabnr;
            if (!datum.Equals(string.Empty))
                table.Rows[index][7] = datum;
        }

        /// <summary>
        /// Department layout: 4 treatment location, 5 department, 6 and 7 admission and discharge
        /// date as passed, and 11 department number. The location is only stored when it parses as
        /// int, so "2" becomes the integer 2 and "x" leaves column 4 unchanged.
        /// </summary>
        public static void FachabteilungDemDataTableHinzufuegen(DataTable table, Fall fall, string fab,
            string aufnahmedatum, string entlassdatum, string behandlungsort, int index, string fabnr)
        {
            if (index > table.Rows.Count - 1)
                table.Rows.Add(new object[] { });
            table.Rows[index][0] = fall.IK;
            table.Rows[index][1] = fall.EntlassenderStandort;
            table.Rows[index][2] = fall.Entgeltbereich;
            table.Rows[index][3] = fall.KHinternesKennzeichen;
            table.Rows[index][5] = fab;
            table.Rows[index][6] = aufnahmedatum;
            table.Rows[index][7] = entlassdatum;
            if (!string.IsNullOrEmpty(fabnr))
            {
                table.Rows[index][11] = fabnr;
            }
            int result;
            if (int.TryParse(behandlungsort, out result))
                table.Rows[index][4] = result;
        }

        /// <summary>
        /// Entgelt layout: 5 code, 6 single amount, 7 and 8 dates, 9 count, 12 tob, 14 cost weight
        /// and 16 record number. Column 16 is only written when isPlus is set. The number
        /// conversions go through Converting, so their handling of unparsable text comes from
        /// there.
        /// </summary>
        public static void EntgeltDemDataTableHinzufuegen(DataTable table, Fall fall, string entgelt, string von,
            string bis, string tob, string anzahl, string einzelbetrag, string kostengewicht, int index, int recNr,
            bool isPlus)
        {
            if (index > table.Rows.Count - 1)
                table.Rows.Add(new object[] { });
            table.Rows[index][0] = fall.IK;
            table.Rows[index][1] = fall.EntlassenderStandort;
            table.Rows[index][2] = fall.Entgeltbereich;
            table.Rows[index][3] = fall.KHinternesKennzeichen;
            table.Rows[index][5] = entgelt;
            var dateTime = Converting.ConvertObjectToDateTime(von);
            // Dates are stored as yyyyMMdd whatever format came in, and an unparsable date becomes
            // an empty string rather than keeping the old value.
            table.Rows[index][7] = dateTime == null ? string.Empty : dateTime.Value.ToString("yyyyMMdd");
            dateTime = Converting.ConvertObjectToDateTime(bis);
            table.Rows[index][8] = dateTime == null ? string.Empty : dateTime.Value.ToString("yyyyMMdd");
            table.Rows[index][12] = Converting.ConvertToInt32(tob);
            table.Rows[index][9] = Converting.ConvertToInt32(anzahl);
            table.Rows[index][6] = Converting.ConvertToDouble(einzelbetrag);
            table.Rows[index][14] = Converting.ConvertToDouble(kostengewicht);
            if (isPlus)
                table.Rows[index][16] = recNr;
        }

        /// <summary>
        /// Invoice layout: 4 running number, 5 invoice number, 6 date as passed, 7 kind, and 8
        /// amount converted to double. The same append rule applies, so index may be at most
        /// Rows.Count.
        /// </summary>
        public static void RechnungDemDataTableHinzufuegen(DataTable table, Fall fall, int nummer,
            string rechnungsnummer, string datum, string art, string betrag, int index)
        {
            if (index > table.Rows.Count - 1)
                table.Rows.Add(new object[] { });
            table.Rows[index][0] = fall.IK;
            table.Rows[index][1] = fall.EntlassenderStandort;
            table.Rows[index][2] = fall.Entgeltbereich;
            table.Rows[index][3] = fall.KHinternesKennzeichen;
            table.Rows[index][4] = nummer;
            table.Rows[index][5] = rechnungsnummer;
            table.Rows[index][6] = datum;
            table.Rows[index][7] = art;
            table.Rows[index][8] = Converting.ConvertToDouble(betrag);
        }

        /// <summary>
        /// A numeric value equal to None is replaced by the mapping from the Entgeltbereich string.
        /// Any other integer is cast to the enum as it stands, and the initial Drg value is
        /// overwritten on both paths.
        /// </summary>
        public static EnumAbrechnungsart GetAbrechnungsartAsEnum(int abrechnungsart, string entgeltbereich)
        {
            var result = EnumAbrechnungsart.Drg;
            if (abrechnungsart == (int)EnumAbrechnungsart.None)
            {
                result = GetAbrechnungsartVonEntgeltbereich(entgeltbereich);
            }
            else
            {
                result = (EnumAbrechnungsart)abrechnungsart;
            }

            return result;
        }

        /// <summary>
        /// Compares the combobox text with the Drg and Pepp enum descriptions. Any other text,
        /// including an empty one, yields BesEinr.
        /// </summary>
        public static EnumAbrechnungsart GetAbrechnungsartAsEnum(string cbAbRechArtText)
        {
            if (Funktionen.StringIdentisch(cbAbRechArtText, EnumAbrechnungsart.Drg.GetDescription()))
                return EnumAbrechnungsart.Drg;
            else if (Funktionen.StringIdentisch(cbAbRechArtText, EnumAbrechnungsart.Pepp.GetDescription()))
                return EnumAbrechnungsart.Pepp;
            return EnumAbrechnungsart.BesEinr;
        }

        /// <summary>
        /// "PSY" and "PEPP" map to Pepp and "BesEinr" to BesEinr. Every other value, including null
        /// and "DRG", maps to Drg. The comparison is case-sensitive.
        /// </summary>
        public static EnumAbrechnungsart GetAbrechnungsartVonEntgeltbereich(string entgeltbereich)
        {
            switch (entgeltbereich)
            {
                case "PSY":
                case "PEPP":
                    return EnumAbrechnungsart.Pepp;
                case "BesEinr":
                    return EnumAbrechnungsart.BesEinr;
                default:
                    return EnumAbrechnungsart.Drg;
            }
        }

        /// <summary>
        /// Same cases as GetAbrechnungsartVonEntgeltbereich, returned as the numbers 3, 2 and 1.
        /// </summary>
        public static int GetAbrechnungsartVonEntgeltbereichAlsZahlenwert(string entgeltbereich)
        {
            switch (entgeltbereich)
            {
                case "PSY":
                case "PEPP":
                    return 3;
                case "BesEinr":
                    return 2;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Reverse mapping: "PEPP" gives "PSY", "BesEinr" stays "BesEinr", and anything else,
        /// including "PSY" itself, gives "DRG".
        /// </summary>
        public static string GetEntgeltbereichVonAbrechnungsart(string abrechnungsart)
        {
            switch (abrechnungsart)
            {
                case "PEPP":
                    return "PSY";
                case "BesEinr":
                    return "BesEinr";
                default:
                    return "DRG";
            }
        }

        /// <summary>
        /// The integer overload only recognises 3 as "PSY". Every other number, 2 included, gives
        /// "DRG", unlike the string overload.
        /// </summary>
        public static string GetEntgeltbereichVonAbrechnungsart(int abrechnungsart)
        {
            switch (abrechnungsart)
            {
                case 3:
                    return "PSY";
                default:
                    return "DRG";
            }
        }

        /// <summary>
        /// BesEinr never counts as a Zusatzentgelt. For Pepp and for every other kind, the code is
        /// checked against the matching prefix list.
        /// </summary>
        public static bool IstZusatzEntgelt(string entgelt, EnumAbrechnungsart abrechnungsart)
        {
            switch (abrechnungsart)
            {
                case EnumAbrechnungsart.BesEinr:
                    return false;
                case EnumAbrechnungsart.Pepp:
                    return IstZusatzEntgeltPepp(entgelt);
                default:
                    return IstZusatzEntgeltDrg(entgelt);
            }
        }

        /// <summary>
        /// An Entgelt matches when it starts with any entry of the Pepp prefix list, using the
        /// culture-sensitive, case-sensitive StartsWith.
        /// </summary>
        private static bool IstZusatzEntgeltPepp(string entgelt)
        {
            foreach (var pepp in ZusatzEntgelte.Pepp.Zusatz)
            {
                if (entgelt.StartsWith(pepp))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The same prefix test against the DRG list; a null entgelt would throw at StartsWith.
        /// </summary>
        private static bool IstZusatzEntgeltDrg(string entgelt)
        {
            foreach (var drg in ZusatzEntgelte.Drg.Zusatz)
            {
                if (entgelt.StartsWith(drg))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// First looks the code up in the Entgelt catalogue for the grouping year. Codes of at
        /// least two characters also pass their first two characters as an extra search argument.
        /// The first hit's column 1 is the description. With no hit, it falls back to
        /// GetEntgeltbezeichnung, using an Abrechnungsart derived from the number and, if that is
        /// None, from the Entgeltbereich.
        /// </summary>
        public static string GetEntgeltbezeichnungNeu(StammStammdaten stammdaten, GetDrgStammdaten getDrgStammdaten,
            string entgelt, string von, string aufnahmetag, string entlassungstag, string grouperVersion,
            int abrechnungsart, string entgeltbereich)
        {
            var grouperJahr = Funktionen.GetGruppierungsjahr(aufnahmetag, grouperVersion);
            var ds = entgelt.Length >= 2
                ? getDrgStammdaten.SearchEntgelteOnly(entgelt, entgelt.Substring(0, 2), grouperJahr, von)
                : getDrgStammdaten.SearchEntgelteOnly(entgelt, grouperJahr, von);
            if (ds.Rows.Count > 0)
                return Converting.ConvertToString(ds.Rows[0][1]);

            return GetEntgeltbezeichnung(stammdaten, getDrgStammdaten, entgelt, aufnahmetag, entlassungstag,
                GetAbrechnungsartAsEnum(abrechnungsart, entgeltbereich), grouperJahr);
        }

        /// <summary>
        /// Pepp keys starting with "A1" or "B1" use the PEPP description lookup, which needs no
        /// dates. Other Pepp keys use the Zusatzentgelt lookup, and all non-Pepp keys use the DRG
        /// lookup; both need a parseable von and bis. A missing date gives "Kann nicht ermittelt
        /// werden". Under Pepp the key must have at least two characters for Substring.
        /// </summary>
        public static string GetEntgeltbezeichnung(StammStammdaten stammdaten, GetDrgStammdaten getDrgStammdaten,
            string entgeltschluessel, string datumVon, string datumBis, EnumAbrechnungsart abrechnungsart,
            int grouperJahr)
        {
            var clsBezeichnung = new Entgeltbezeichnung.Entgeltbezeichnung();
            string bezeichnung;
            var von = Converting.ConvertObjectToDateTime(datumVon);
            var bis = Converting.ConvertObjectToDateTime(datumBis);
            // The PEPP and DRG paths read GroupversionAktuell, so SetzeGlobaleGrouperVersion must
            // have run for the current case first.
            if (abrechnungsart == EnumAbrechnungsart.Pepp)
            {
                switch (entgeltschluessel.Substring(0, 2))
                {
                    case "A1":
                    case "B1":
                        bezeichnung = clsBezeichnung.EntgeltbezeichnungPepp(entgeltschluessel,
                            Konfigurationen.GroupversionAktuell, getDrgStammdaten, grouperJahr);
                        break;
                    default:
                        if (von != null && bis != null)
                            bezeichnung = clsBezeichnung.EntgeltbezeichnungZusatzentgelte(entgeltschluessel,
                                getDrgStammdaten, von.Value, bis.Value, grouperJahr, datumVon);
                        else
                            bezeichnung = "Kann nicht ermittelt werden";
                        break;
                }
            }
            else
            {
                if (von != null && bis != null)
                    bezeichnung = clsBezeichnung.EntgeltbezeichnungDrg(entgeltschluessel,
                        Konfigurationen.GroupversionAktuell, getDrgStammdaten, von.Value, bis.Value, grouperJahr);
                else
                    bezeichnung = "Kann nicht ermittelt werden";
            }

            // The fallback is triggered by comparing the literal text, so it also fires when a
            // catalogue lookup itself returns that text. It needs only von. Example: a Pepp key
            // other than A1/B1 with von 05.03.2024 and an empty bis falls through to the
            // hospital-specific description for 05.03.2024.
            if (bezeichnung.Equals("Kann nicht ermittelt werden") && von != null)
                bezeichnung = stammdaten.GetBezeichnungVonKhindiv(entgeltschluessel, (DateTime)von);

            return bezeichnung;
        }


        /// <summary>
        /// An index at or beyond Rows.Count is ignored silently. The index must not be negative,
        /// because -1 passes the check and RemoveAt then throws.
        /// </summary>
        public static void ZeileAusDataTableEntfernen(DataTable table, int index)
        {
            if (table.Rows.Count > index)
                table.Rows.RemoveAt(index);
        }

        /// <summary>
        /// Makes the row at index the single "HD" and also marks it active. Every other row becomes
        /// "ND" and keeps its active flag. An index outside the table turns all rows into "ND".
        /// </summary>
        public static void HauptdiagnoseAendern(DataTable table, int index)
        {
            for (var k = 0; k < table.Rows.Count; k++)
            {
                if (k == index)
                {
                    table.Rows[k][4] = "HD";
                    table.Rows[k][9] = "A";
                }
                else
                {
                    table.Rows[k][4] = "ND";
                }
            }
        }

        /// <summary>
        /// Column 9 is the diagnosis active flag that DiagnoseDemDataTableHinzufuegen sets to "A";
        /// "N" marks the row inactive.
        /// </summary>
        public static void DiagnoseUmschalten(DataTable table, int index, bool isAktiv)
        {
            table.Rows[index][9] = isAktiv ? "A" : "N";
        }

        /// <summary>
        /// Column 12 is the procedure active flag in the OPS table layout.
        /// </summary>
        public static void ProzedurUmschalten(DataTable table, int index, bool isAktiv)
        {
            table.Rows[index][12] = isAktiv ? "A" : "N";
        }

        /// <summary>
        /// Chooses the ICD grid by the concrete form type; for a form that is neither Simulation
        /// nor MainForm nothing is written.
        /// </summary>
        public static void WertInViewUebernehmenIcd(Form form, string icd, int zeile, string icdVersion, bool isHD)
        {
            if (form is Simulation simulation)
                simulation.DgvIcd.DataGridViewWerteSetzen(icd, '0', "A", zeile, icdVersion, isHD);
            else if (form is MainForm mainForm)
                mainForm.DgvIcd.DataGridViewWerteSetzen(icd, '0', "A", zeile, icdVersion, isHD);
        }

        /// <summary>
        /// OPS counterpart of WertInViewUebernehmenIcd, passing the date and the version through to
        /// the chosen form's OPS grid.
        /// </summary>
        public static void WertInViewUebernehmenOps(Form form, string ops, int zeile, string opsVersion, string datum)
        {
            if (form is Simulation simulation)
                simulation.DgvOps.DataGridViewWerteSetzen(ops, datum, '0', null, zeile, opsVersion);
            else if (form is MainForm mainForm)
                mainForm.DgvOps.DataGridViewWerteSetzen(ops, datum, '0', null, zeile, opsVersion);
        }

        /// <summary>
        /// Returns the value only when its text is exactly one character. null, "" and longer text
        /// such as "AB" all give '0', because char.TryParse fails for any length other than one.
        /// </summary>
        public static char ConvertToChar(object value)
        {
            if (value == null)
                return '0';

            var result = '0';
            if (!char.TryParse(value.ToString(), out result))
                return '0';

            return result;
        }

        /// <summary>
        /// Exact, case-sensitive match of the German side words to 'L', 'B' and 'R'; anything else,
        /// including "Links", gives '0'.
        /// </summary>
        public static char ErmittleLokalisation4DataTable(string lokalisation)
        {
            switch (lokalisation)
            {
                case "links":
                    return 'L';
                case "beide":
                    return 'B';
                case "rechts":
                    return 'R';
                default:
                    return '0';
            }
        }

        /// <summary>
        /// Accepts only a single letter O, M or A in either case; longer text such as "OP" gives an
        /// empty string.
        /// </summary>
        public static string ErmittlePartition(string text)
        {
            switch (text)
            {
                case "O":
                case "o":
                    return "operativ";
                case "M":
                case "m":
                    return "medizinisch";
                case "A":
                case "a":
                    return "andere";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The comparison with "PEPP" is exact. Only that value searches PEPP groups, and every
        /// other value, including "pepp", searches DRGs. Both return the DRG column of the first
        /// row, or empty when nothing is found.
        /// </summary>
        public static string ErmittleDrgBezeichnung(string abrechnungsart, string drg, GetDrgStammdaten getDrgStammdaten,
            string grouperversionJahr)
        {
            DataTable ds;
            if (abrechnungsart == "PEPP")
            {
                ds = getDrgStammdaten.SearchGruppePepp(drg, grouperversionJahr);
                if (ds.Rows.Count == 0)
                    return string.Empty;

                return ds.Rows[0]["DRG"].ToString();
            }

            ds = getDrgStammdaten.SearchDrg(drg, grouperversionJahr);
            if (ds.Rows.Count == 0)
                return string.Empty;

            return ds.Rows[0]["DRG"].ToString();
        }

        /// <summary>
        /// Same split as ErmittleDrgBezeichnung, but for MDCs, reading column MDCs of the first
        /// hit.
        /// </summary>
        public static string ErmittleMdcBezeichnung(string abrechnungsart, string mdc, GetDrgStammdaten getDrgStammdaten)
        {
            DataTable ds;
            if (abrechnungsart == "PEPP")
            {
                ds = getDrgStammdaten.SearchPepPmdc(mdc);
                if (ds.Rows.Count == 0)
                    return string.Empty;

                return ds.Rows[0]["MDCs"].ToString();
            }

            ds = getDrgStammdaten.SearchMdc(mdc);
            if (ds.Rows.Count == 0)
                return string.Empty;

            return ds.Rows[0]["MDCs"].ToString();
        }

        /// <summary>
        /// Parsing is left to Converting.ConvertObjectToDateTime; whatever it cannot read gives an
        /// empty string instead of the raw input.
        /// </summary>
        public static string ErmittleAnzeigeDatumAusJJJJMMTT(string datum)
        {
            var result = Converting.ConvertObjectToDateTime(datum);
            if (result == null)
                return string.Empty;

            return result.Value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Like ErmittleAnzeigeDatumAusJJJJMMTT, but the output includes hours and minutes.
        /// </summary>
        public static string ErmittleAnzeigeDatumAusJJJJMMTTHHNN(string datum)
        {
            var result = Converting.ConvertObjectToDateTime(datum);
            if (result == null)
                return string.Empty;

            return result.Value.ToString("dd.MM.yyyy HH:mm");
        }

        /// <summary>
        /// A non-empty fabTypDt is returned as it is. Otherwise an empty combobox text gives "BA".
        /// If not, the text before the first space decides: "1", "2" or "11" give "HA", so "11 ..."
        /// gives HA and "3 ..." gives BA. A non-empty text without a space makes IndexOf return -1,
        /// and Substring then throws.
        /// </summary>
        public static string ErmittleFabTyp(string cbFabTyptext, string fabTypDt)
        {
            var fabtyp = "BA";
            if (!string.IsNullOrEmpty(fabTypDt))
                return fabTypDt;
            if (string.IsNullOrEmpty(cbFabTyptext))
                return fabtyp;

            var hauptabteilung = cbFabTyptext.Substring(0, cbFabTyptext.IndexOf(" ", StringComparison.Ordinal));
            if (hauptabteilung == "1" | hauptabteilung == "2" | hauptabteilung == "11")
                fabtyp = "HA";

            return fabtyp;
        }

        /// <summary>
        /// Selects the combobox item whose start matches part of a stored value. The value is
        /// trimmed, and an empty value returns at once, leaving Text and Tag untouched. The part of
        /// length wertLaenge starting at startPosition is cut out and stripped of '-' and spaces.
        /// The first item starting with it is selected and gets a tooltip. Tag then stores the
        /// resulting SelectedIndex.
        /// </summary>
        public static void UebernehmeWertInCombobox(object wert, ComboBox comboBox, int wertLaenge,
            int startPosition = 0)
        {
            var startIndex = 0;
            var strwert = Converting.ConvertToString(wert).Trim();
            if (string.IsNullOrEmpty(strwert))
            {
                // do nothing if wert is empty
                return;
            }

            // For cbEGR a two-character value is used in full, whatever wertLaenge the caller
            // passed.
            if (comboBox.Name == "cbEGR")
            {
                if (strwert.Length == 2)
                {
                    startIndex = 0;
                    wertLaenge = 2;
                }
            }
            else if (comboBox.Name == "cbFTYP")
            {
                if (strwert.Length == 1)
                {
                    wertLaenge = 1;
                }
            }

            // Example: value "0107", wertLaenge 2, startPosition 2 gives "07".
            if (strwert.Length >= wertLaenge + startPosition)
            {
                strwert = strwert.Substring(startPosition, wertLaenge).Trim('-', ' ');
            }
            else
            {
                // After this message the value is not cut, and the item search below still runs
                // with the full trimmed value.
                Messaging.Info(string.Format(
                    "- - - > Der Wert '{0}' für die Combobox '{1}' entspricht nicht der erwarteten Länge von {2}. Der Wert wird nicht übernommen!",
                    strwert, comboBox.Name, wertLaenge));
            }

            // Find item with value which is in database field
            foreach (string item in comboBox.Items)
            {
                // An empty item matches only an empty search value, which can occur when a value
                // such as "--" is stripped to nothing.
                if (item.Equals(string.Empty))
                {
                    if (item != strwert)
                        continue;
                }
                else if (item.Substring(startIndex, strwert.Length) != strwert)
                    continue;
                // Items are matched by prefix, so "01" selects "01 ..." but would also select an
                // item such as "010 ..." if it comes first. An item shorter than the search value
                // makes Substring throw. Every item must be a string, or the foreach cast fails.
                comboBox.Text = item;

                ((MainForm)comboBox.FindForm()).ZeigeToolTip.SetToolTip(comboBox, item);
                break;
            }

            // If no item matched, Tag receives the selection that was already there.
            comboBox.Tag = comboBox.SelectedIndex;
        }

        /// <summary>
        /// Joins the first two characters of both comboboxes, so "01 ..." and "07 ..." give "0107".
        /// If the first box has no selection, only the second box's two characters are returned.
        /// </summary>
        public static string ErmittleAufnahmegrundFromanzeige(ComboBox comboBox12, ComboBox comboBox34)
        {
            return ErmittleComboboxWertFromAnzeige(comboBox12, 2, comboBox34);
        }

        public static char ErmittleAufnahmeAnlassFromAnzeige(ComboBox comboBox)
        {
            return Converting.ConvertToChar(ErmittleComboboxWertFromAnzeige(comboBox, 1));
        }

        public static string ErmittleFallzusammenFromAnzeige(ComboBox comboBox)
        {
            return ErmittleComboboxWertFromAnzeige(comboBox, 2);
        }

        public static string ErmittleFabTypFromAnzeige(ComboBox comboBox)
        {
            return ErmittleComboboxWertFromAnzeige(comboBox, 2);
        }

        public static string ErmittleEntlassgrundFromAnzeige(ComboBox comboBox)
        {
            return ErmittleComboboxWertFromAnzeige(comboBox, 3);
        }

        /// <summary>
        /// Each box contributes its first laenge characters, but only when an item is selected and
        /// the text is long enough; otherwise it adds nothing.
        /// </summary>
        private static string ErmittleComboboxWertFromAnzeige(ComboBox comboBox, int laenge,
            ComboBox comboBox2 = null)
        {
            var result = "";
            if (comboBox.SelectedIndex > -1)
            {
                if (comboBox.Text.Length >= laenge)
                    result = comboBox.Text.Substring(0, laenge);
            }

            if (comboBox2 != null)
            {
                if (comboBox2.SelectedIndex > -1)
                {
                    if (comboBox2.Text.Length >= laenge)
                        result = result + comboBox2.Text.Substring(0, laenge);
                }
            }

            return result;
        }

        internal static double GesamtBetragGeneriertesEntgelt(double einzelbetrag, int anzahl)
        {
            return einzelbetrag * anzahl;
        }

        /// <summary>
        /// Sums single amount times count over all rows of the generated Entgelt table. Here column
        /// 8 holds the amount and column 7 the count, which differs from the layout used by
        /// EntgeltDemDataTableHinzufuegen. Rows with either cell empty are skipped. Example: 120.5
        /// and 3 add 361.5.
        /// </summary>
        internal static double GesamtBetragGenerierteEntgelte(DataTable entgelteGrp)
        {
            var ergebnis = 0.0;
            foreach (DataRow row in entgelteGrp.Rows)
            {
                if (!string.IsNullOrEmpty(Converting.ConvertToString(row[8])) &&
                    !string.IsNullOrEmpty(Converting.ConvertToString(row[7])))
                    ergebnis += GesamtBetragGeneriertesEntgelt(Convert.ToDouble(row[8]), Convert.ToInt32(row[7]));
            }

            return ergebnis;
        }

        /// <summary>
        /// Splits on single spaces, and any value that does not split into exactly two parts is
        /// returned unchanged. A four-character second part is returned directly, so "X 2024" gives
        /// "2024". The listed older version numbers map to years, so a second part of "2.0" gives
        /// "2002". Anything else is returned unchanged.
        /// </summary>
        public static string ErmittleProzedurversionNurJahr(string prozedurversion)
        {
            var version = prozedurversion.Split(' ');
            if (version.Length != 2)
                return prozedurversion;

            if (version[1].Length == 4)
                return version[1];

            switch (version[1])
            {
                case "2.1":
                    return "2003";
                case "2.0":
                    return "2002";
                case "1.1":
                    return "2001";
                default:
                    return prozedurversion;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against the configured transfer markers.
        /// </summary>
        public static bool IstVerlegefall(string zeichen)
        {
            return Konstanten.VerlegefallZeichen.Any(x => x.Equals(zeichen));
        }

        /// <summary>
        /// Rounds the measured text height up to whole multiples of the box height, never going
        /// below one box. Example: a box of 20 px with text measuring 45 px gives a ratio of 2.25,
        /// rounded up to 3, so 60 px.
        /// </summary>
        public static int TextboxHoeheErmitteln(TextBox textBox, string text, Font schriftart, int breite)
        {
            using (var graphics = textBox.CreateGraphics())
            {
                var verhaeltnis = graphics.MeasureString(text, schriftart, breite).Height / textBox.Height;
                var groesse = textBox.Height * Convert.ToInt32(Math.Ceiling(verhaeltnis));
                return groesse < textBox.Height ? textBox.Height : groesse;
            }
        }

        #region "Farbenmarkierung"

        /// <summary>
        /// Only TextBox, ComboBox and CheckBox are coloured; other controls are left untouched. Ok
        /// gives the "valid" background and green dots on both labels. Annahmefehler and Ausschluss
        /// give the "invalid" background and a red OK dot, and the DRG dot is green for Ausschluss
        /// and cleared for Annahmefehler. Every other flag restores the default background, clears
        /// the DRG dot and shows a green OK dot.
        /// </summary>
        public static void MarkControl(Control control, Label drgLabel, Label okLabel, EnumGrouperFlag flag)
        {
            if (control is TextBox || control is ComboBox || control is CheckBox)
            {
                if (flag == EnumGrouperFlag.Ok)
                {
                    var cbox = control as ComboBox;
                    if (cbox != null)
                    {
                        cbox.BackColor =
                            ColorTranslator.FromHtml(Konfigurationen.Farben.ComboBox.HintergrundGueltig);
                    }
                    else
                    {
                        var tbox = control as TextBox;
                        if (tbox != null)
                        {
                            tbox.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundGueltig);
                        }
                        else
                        {
                            // Because of the type check above, only a CheckBox can reach this
                            // branch, so the CheckBox colour setting applies here.
                            control.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.CheckBox.HintergrundGueltig);
                        }
                    }

                    if (drgLabel != null)
                        drgLabel.Image = Resources.Punkt_Gruen;
                    if (okLabel != null)
                        okLabel.Image = Resources.Punkt_Gruen;
                }
                else if (flag == EnumGrouperFlag.Annahmefehler || flag == EnumGrouperFlag.Ausschluss)
                {
                    var cbox = control as ComboBox;
                    if (cbox != null)
                    {
                        cbox.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.ComboBox
                            .HintergrundUngueltig);
                    }
                    else
                    {
                        var tbox = control as TextBox;
                        if (tbox != null)
                        {
                            tbox.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundUngueltig);
                        }
                        else
                        {
                            control.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.CheckBox.HintergrundUngueltig);
                        }
                    }

                    if (drgLabel != null)
                        drgLabel.Image = flag == EnumGrouperFlag.Ausschluss ? Resources.Punkt_Gruen : null;
                    if (okLabel != null)
                        okLabel.Image = Resources.Punkt_Rot;
                }
                else
                {
                    var cbox = control as ComboBox;
                    if (cbox != null)
                    {
                        cbox.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.ComboBox.Hintergrund);
                    }
                    else
                    {
                        var tbox = control as TextBox;
                        if (tbox != null)
                        {
                            tbox.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);
                        }
                        else
                        {
                            // In the neutral case a CheckBox gets the panel background colour
                            // rather than a CheckBox-specific one.
                            control.BackColor =
                                ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund);
                        }
                    }

                    if (drgLabel != null)
                        drgLabel.Image = null;
                    if (okLabel != null)
                        okLabel.Image = Resources.Punkt_Gruen;
                }
            }
        }

        /// <summary>
        /// Works on any control: a ComboBox or TextBox gets its default background, and everything
        /// else gets the panel background. The OK label is switched through ImageIndex 2, the third
        /// image of its ImageList, rather than through its Image property as MarkControl does.
        /// </summary>
        public static void MarkControlReset(Control control, Label drgLabel, Label okLabel)
        {
            var cbox = control as ComboBox;
            if (cbox != null)
            {
                cbox.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.ComboBox.Hintergrund);
            }
            else
            {
                var tbox = control as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);
                }
                else
                {
                    control.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund);
                }
            }

            if (drgLabel != null)
                drgLabel.Image = null;
            if (okLabel != null)
                okLabel.ImageIndex = 2;
        }

        /// <summary>
        /// Maps a grouper flag name and its value to a marking state by exact string comparison, so
        /// " 1" or "1 " do not match. The simple flags use 1, 2 and 3 for Ok, Annahmefehler and
        /// Ausschluss. GAGW, GKBE and GEGR3 use the value sets listed in their cases. Any unlisted
        /// name or value, such as "0", gives NichtVorhanden.
        /// </summary>
        public static EnumGrouperFlag SwitchFlags(string flag, string flagValue)
        {
            switch (flag)
            {
                case "GAL":
                case "GGES":
                case "GVWD":
                case "GTF":
                case "GEGR":
                case "GFR":
                case "GAAN":
                case "GAGR":
                    if (flagValue == "1")
                        return EnumGrouperFlag.Ok;
                    if (flagValue == "2")
                        return EnumGrouperFlag.Annahmefehler;
                    if (flagValue == "3")
                        return EnumGrouperFlag.Ausschluss;
                    break;
                // For GAGW a single digit means Annahmefehler. Two-digit values ending in 0 mean
                // Ok, and those ending in 1 or 2 mean Ausschluss.
                case "GAGW":
                {
                    switch (flagValue)
                    {
                        case "1":
                        case "2":
                            return EnumGrouperFlag.Annahmefehler;
                        case "10":
                        case "20":
                            return EnumGrouperFlag.Ok;
                        case "11":
                        case "21":
                        case "12":
                        case "22":
                            return EnumGrouperFlag.Ausschluss;
                    }

                    break;
                }
                // GKBE knows only "1" as Ok; every other value falls through to NichtVorhanden.
                case "GKBE":
                    if (flagValue == "1")
                        return EnumGrouperFlag.Ok;
                    break;
                // GEGR3 accepts the one-digit values of the simple flags and also "10", "11" and
                // "01"; "01" is distinct from "1" because the comparison is on strings.
                case "GEGR3":
                {
                    switch (flagValue)
                    {
                        case "1":
                            return EnumGrouperFlag.Ok;
                        case "2":
                            return EnumGrouperFlag.Annahmefehler;
                        case "3":
                            return EnumGrouperFlag.Ausschluss;
                        case "10":
                            return EnumGrouperFlag.Ok;
                        case "11":
                            return EnumGrouperFlag.Ausschluss;
                        case "01":
                            return EnumGrouperFlag.Annahmefehler;
                    }

                    break;
                }
            }

            return EnumGrouperFlag.NichtVorhanden;
        }

        #endregion

        /// <summary>
        /// Sets the protected DoubleBuffered property through reflection, because it is not
        /// reachable from outside a Control subclass. Nothing is changed in a terminal server
        /// session.
        /// </summary>
        public static void DoubleBufferedControl(Control control, bool setting)
        {
            if (SystemInformation.TerminalServerSession)
                return;

            typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance |
                                                           BindingFlags.NonPublic,
                null, control, new object[] { setting });
        }

        /// <summary>
        /// Returns false when the first range's start or end lies strictly inside the second range,
        /// or when any start or end of one range equals one of the other. Otherwise it returns
        /// true. Example: 1–10 against 5–15 gives false, because 10 lies inside 5–15. 1–20 against
        /// 5–15 gives true, because neither end of the first range lies inside the second and no
        /// dates are equal.
        /// </summary>
        public static bool UeberschneidendesDatum(DateTime date1Ab, DateTime date1Bis, DateTime date2Ab,
            DateTime date2Bis)
        {
            if ((date2Ab < date1Ab) && (date1Ab < date2Bis) || (date2Ab < date1Bis) && (date1Bis < date2Bis) ||
                date2Ab == date1Ab || date2Bis == date1Ab || date2Ab == date1Bis || date2Bis == date1Bis)
                return false;

            return true;
        }

        /// <summary>
        /// True when the start is on or before the end, so a one-day range counts as valid.
        /// </summary>
        public static bool DatumTimespanOk(DateTime dateAb, DateTime dateBis)
        {
            return dateAb < dateBis || dateAb == dateBis;
        }

        /// <summary>
        /// null and empty text are invalid. Other values must parse as double using the current
        /// culture's number format.
        /// </summary>
        public static bool GueltigerDoubleValue(object editedValue)
        {
            if (editedValue == null)
                return false;

            var strValue = Converting.ConvertToString(editedValue);
            if (strValue == string.Empty)
                return false;

            return double.TryParse(strValue, out var x);
        }

        /// <summary>
        /// Like GueltigerDoubleValue, except that null and empty count as acceptable.
        /// </summary>
        public static bool NullOrDouble(object value)
        {
            if (value == null)
                return true;

            var strValue = Converting.ConvertToString(value);
            if (strValue == string.Empty)
                return true;

            return double.TryParse(strValue, out var x);
        }

        /// <summary>
        /// Text must fit a 16-bit integer, from -32768 to 32767, so "40000" gives false while null
        /// and empty give true.
        /// </summary>
        public static bool NullOrInt16(object value)
        {
            if (value == null)
                return true;

            var strValue = Converting.ConvertToString(value);
            if (strValue == string.Empty)
                return true;

            return short.TryParse(strValue, out var x);
        }

        /// <summary>
        /// Shows the short German weekday for a date and returns the full name as tooltip text. An
        /// unparsable date empties the label and leaves its colour as it was. Text colour is black
        /// when the panel background's brightness value is above 130, otherwise white. Saturday,
        /// Sunday and holidays are shown in red, and for a holiday its description replaces the
        /// weekday name in the tooltip.
        /// </summary>
        public static void SetWochentag(Label label, string datum, out string toolTipText)
        {
            toolTipText = string.Empty;
            var datumExtern = Converting.ConvertObjectToDateTime(datum);
            if (datumExtern == null)
            {
                label.Text = string.Empty;
                return;
            }

            var wochentag = datumExtern.Value.DayOfWeek;
            label.ForeColor = FarbenFunktion.HellDunkelAusgleich(
                ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund)) > 130
                ? Color.Black
                : Color.White;
            switch (wochentag)
            {
                case DayOfWeek.Monday:
                    label.Text = "Mo.";
                    toolTipText = "Montag";
                    break;
                case DayOfWeek.Tuesday:
                    label.Text = "Di.";
                    toolTipText = "Dienstag";
                    break;
                case DayOfWeek.Wednesday:
                    label.Text = "Mi.";
                    toolTipText = "Mittwoch";
                    break;
                case DayOfWeek.Thursday:
                    label.Text = "Do.";
                    toolTipText = "Donnerstag";
                    break;
                case DayOfWeek.Friday:
                    label.Text = "Fr.";
                    toolTipText = "Freitag";
                    break;
                case DayOfWeek.Saturday:
                    label.ForeColor = Color.Red;
                    label.Text = "Sa.";
                    toolTipText = "Samstag";
                    break;
                case DayOfWeek.Sunday:
                    label.ForeColor = Color.Red;
                    label.Text = "So.";
                    toolTipText = "Sonntag";
                    break;
            }

            // Wochentag in Rot bei einem Feiertag
            var feiertag = Feiertage.GetFeiertag(datumExtern.Value);
            // Checked after the weekday switch, so a holiday overrides both the colour and the
            // tooltip text set there.
            if (feiertag != EnumFeiertag.None)
            {
                label.ForeColor = Color.Red;
                toolTipText = feiertag.GetDescription();
            }
        }

        /// <summary>
        /// An unparsable date shows a message box and returns an empty string. A valid date is
        /// formatted with the caller's format string.
        /// </summary>
        public static string DatumEingabeUeberpruefen(string datum, string format)
        {
            var dateTime = Converting.ConvertObjectToDateTime(datum);
            if (dateTime == null)
            {
                MessageBox.Show("Bitte geben Sie ein gültiges Datum ein", Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            return dateTime.Value.ToString(format);
        }

        /// <summary>
        /// Only the Krankenhaus variant searches. The name field's text is the search term. The
        /// dialog is shown only when the search object says it is needed, and cancelling returns
        /// false. On success the name, IK and base rate are filled, and the nursing base rate too
        /// unless the Abrechnungsart is Pepp. Any exception is logged, shown and turned into false,
        /// and the finally block always restores the cursor.
        /// </summary>
        public static bool KrankenhausdatenAnzeigen(EnumVariante variante, StammStammdaten stammdaten,
            EnumAbrechnungsart abrechnungsart, string aufnahmedatum, TextBox name, TextBox ik, TextBox basisfallwert,
            TextBox basisfallwertPflege)
        {
            try
            {
                if (variante != EnumVariante.Krankenhaus)
                {
                    return false;
                }

                if (ik == null)
                {
                    // This exception is caught by the catch below, so callers see a message box
                    // and false rather than an exception.
                    throw new ArgumentNullException("ik");
                }

                var dAufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);

                var krankenhaussucheAnzeige = new KrankenhaussucheAnzeige(stammdaten, abrechnungsart, dAufnahme, name.Text.Trim());
                
                Funktionen.ShowWaitCursor();
                // Short-circuit: when no dialog is needed, the results are read straight from the
                // search object without user interaction.
                if (krankenhaussucheAnzeige.AnzeigenNotwendig && krankenhaussucheAnzeige.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // Without a database connection the search closes at once and takes over no
                // hospital, so the fields keep their values.
                if (krankenhaussucheAnzeige.GetKrankenhausIk() == null)
                {
                    return false;
                }

                name.Text = krankenhaussucheAnzeige.GetKrankenhaus();
                ik.Text = krankenhaussucheAnzeige.GetKrankenhausIk();
                basisfallwert.Text = krankenhaussucheAnzeige.GetBasisfallwert();

                if (abrechnungsart != EnumAbrechnungsart.Pepp)
                {
                    basisfallwertPflege.Text = krankenhaussucheAnzeige.GetBasisfallwertPflege();
                }

                return true;
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show("Bei der Krankenhaussuche ist ein unbekannter Fehler aufgetreten: " + exc.Message,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            finally
            {
                Funktionen.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Prepares the main form for a worker and starts loading the GDR file with the configured
        /// hospital IK. Exceptions thrown while starting are logged, the form is returned to its
        /// idle state through WorkerFertigAllgemein, and a warning is shown. IO errors get the
        /// opening-error prefix.
        /// </summary>
        public static void OpenGdrDatei(MainForm mainForm, string dateipfad, bool letztenFallLaden,
            bool fallVonPositionLaden)
        {
            try
            {
                var param = new FileLoadArguments
                {
                    LetztenFallLaden = letztenFallLaden,
                    FallvonPositionLaden = fallVonPositionLaden,
                    IK_KH = Konfigurationen.Optionen.Krankenhausdaten.Ik
                };
                mainForm.OberflaecheFuerWorkerVorbereiten();
                mainForm.VerarbeitungLadeGdr.StartWork(dateipfad, param);
            }
            catch (IOException exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(
                    FehlerBeimOeffnen + Environment.NewLine + exc.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(exc.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When the settings ask for the filter dialog, it is shown first, and Cancel returns
        /// Abbruch before any loading starts. When no dialog is configured, filter use is switched
        /// off in the global settings, so a previously active filter is not applied. Ok means the
        /// worker was started without an exception, and Error means starting failed and the UI was
        /// reset.
        /// </summary>
        public static EnumP21LadenReturnCodes OpenP21Datei(MainForm mainForm, string dateipfad, bool letztenFallLaden,
            bool fallVonPositionLaden)
        {
            try
            {
                if (Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen)
                {
                    var objFilter = new P21Filteranzeige();
                    if (objFilter.ShowDialog() == DialogResult.Cancel)
                        return EnumP21LadenReturnCodes.Abbruch;
                }
                else if (Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden)
                {
                    // This changes the shared setting itself, not just the arguments for this
                    // load, so the filter stays off afterwards.
                    Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden = false;
                }

                var param = new FileLoadArguments
                {
                    Filter = Konfigurationen.P21FilterSettings.P21Filter, LetztenFallLaden = letztenFallLaden,
                    FallvonPositionLaden = fallVonPositionLaden
                };
                mainForm.OberflaecheFuerWorkerVorbereiten();
                mainForm.VerarbeitungLadeP21.StartWork(dateipfad, param);
            }
            catch (IOException exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(
                    FehlerBeimOeffnen + Environment.NewLine + exc.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return EnumP21LadenReturnCodes.Error;
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(exc.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return EnumP21LadenReturnCodes.Error;
            }

            return EnumP21LadenReturnCodes.Ok;
        }

        /// <summary>
        /// Same start and error handling as OpenGdrDatei, but the arguments carry no hospital IK.
        /// </summary>
        public static void OpenGrpDatei(MainForm mainForm, string dateipfad, bool letztenFallLaden,
            bool fallVonPositionLaden)
        {
            try
            {
                var param = new FileLoadArguments { LetztenFallLaden = letztenFallLaden, FallvonPositionLaden = fallVonPositionLaden };
                mainForm.OberflaecheFuerWorkerVorbereiten();
                mainForm.VerarbeitungLeseGrp.StartWork(dateipfad, param);
            }
            catch (IOException exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(
                    FehlerBeimOeffnen + Environment.NewLine + exc.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                mainForm.WorkerFertigAllgemein();
                MessageBox.Show(exc.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only the Standard and Krankenhaus variants open the dialog, and only the Krankenhaus one
        /// passes the hospital name from the main form. Any other variant returns without a dialog.
        /// Errors are only logged.
        /// </summary>
        public static void EntgelteInKraftAnzeigen(MainForm mainForm, EnumVariante enumVariante, StammStammdaten stammdaten, string krankenhausIk)
        {
            try
            {
                KhIndivEntgelteInKraftAnzeige anzeige;
                switch (enumVariante)
                {
                    case EnumVariante.Standard:
                        anzeige = new KhIndivEntgelteInKraftAnzeige(enumVariante, stammdaten, krankenhausIk);
                        break;
                    case EnumVariante.Krankenhaus:
                        var khName = mainForm.GetKrankenhausname();
                        anzeige = new KhIndivEntgelteInKraftAnzeige(enumVariante, stammdaten, krankenhausIk, khName);
                        break;
                    default:
                        return;
                }

                Funktionen.ShowWaitCursor();
                anzeige.ShowDialog();
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
        }

        /// <summary>
        /// Like EntgelteInKraftAnzeigen, but both variants also pass the main form's admission
        /// date.
        /// </summary>
        public static void EntgelteIndivAnzeigen(MainForm mainForm, EnumVariante enumVariante, StammStammdaten stammdaten, string krankenhausIk)
        {
            try
            {
                KhIndivEntgelteAnzeige anzeige;
                switch (enumVariante)
                {
                    case EnumVariante.Standard:
                        anzeige = new KhIndivEntgelteAnzeige(enumVariante, stammdaten, krankenhausIk, mainForm.GetAufnahmedatum());
                        break;
                    case EnumVariante.Krankenhaus:
                        var khName = mainForm.GetKrankenhausname();
                        anzeige = new KhIndivEntgelteAnzeige(enumVariante, stammdaten, krankenhausIk, mainForm.GetAufnahmedatum(), khName);
                        break;
                    default:
                        return;
                }

                Funktionen.ShowWaitCursor();
                anzeige.ShowDialog();
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
        }

        /// <summary>
        /// Overload for callers without a MainForm: the admission date and hospital name are passed
        /// in. khName is used only for the Krankenhaus variant.
        /// </summary>
        public static void EntgelteIndivAnzeigen(string aufnahmedatum, string khName, EnumVariante enumVariante, StammStammdaten stammdaten, string krankenhausIk)
        {
            try
            {
                KhIndivEntgelteAnzeige anzeige;
                switch (enumVariante)
                {
                    case EnumVariante.Standard:
                        anzeige = new KhIndivEntgelteAnzeige(enumVariante, stammdaten, krankenhausIk, aufnahmedatum);
                        break;
                    case EnumVariante.Krankenhaus:
                        anzeige = new KhIndivEntgelteAnzeige(enumVariante, stammdaten, krankenhausIk, aufnahmedatum, khName);
                        break;
                    default:
                        return;
                }

                Funktionen.ShowWaitCursor();
                anzeige.ShowDialog();
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
        }

        /// <summary>
        /// Without arguments it returns true with default start parameters. A first argument of
        /// "-db" (any case) selects database mode. Otherwise it must be an existing file, or a
        /// warning is shown and logged and false is returned, and its extension decides the file
        /// type. Later arguments become flags, and a number is used only right after -pos. Example:
        /// "f.csv -pos 42" gives [Position] and OeffneDateiAnPosition 42, while "f.csv -l 42"
        /// ignores the 42.
        /// </summary>
        public static bool CheckArgs(string[] args, out Programmstart startParams)
        {
            startParams = new Programmstart();

            if (args.Length >= 1)
            {
                if (args[0].Equals("-db", StringComparison.OrdinalIgnoreCase))
                {
                    startParams.ErstesArgument = EnumArgsErstes.Db;
                }
                else
                {
                    if (!File.Exists(args[0]))
                    {
                        // Fehler: Datei kann nicht geöffnet werden
                        var msg = "Die Datei vom Übergabeparameter '" + args[0] + "' kann nicht geöffnet werden.";
                        MessageBox.Show(msg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Messaging.Error(msg);
                        return false;
                    }
                    startParams.ErstesArgument = GetEnumArgsErstes(args[0]);
                }
            }

            // Argumente an das Programm auswerten
            if (args.Length >= 2)
            {
                // Starts at index 1, because index 0 was handled as database switch or file name
                // above.
                for (var i = 1; i < args.Length; i++)
                {
                    int fallnr;
                    if (int.TryParse(args[i], out fallnr))
                    {
                        // Parameter ist ein Zahlenwert -> Besonderheit für EnumArgsWeitere
                        var enumCount = startParams.WeitereArgumente.Count;
                        if (enumCount > 0)
                        {
                            // A number only counts when the most recently added flag is Position;
                            // a number before any flag is ignored because the list is still empty.
                            if (startParams.WeitereArgumente[enumCount - 1].Equals(EnumArgsWeitere.Position))
                            Konfigurationen.OeffneDateiAnPosition = fallnr;
                        }
                    } 
                    else 
                    {
                        // Lower-casing here means "-ROLLE=ADMIN" reaches the lower-case role case,
                        // and unknown tokens are stored as Ungueltig rather than rejected.
                        startParams.WeitereArgumente.Add(GetEnumArgsWeitere(args[i].ToLower()));
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// ".grp" and ".gdr" (any case) have their own types; ".csv" and every other extension,
        /// including none, are treated as P21.
        /// </summary>
        private static EnumArgsErstes GetEnumArgsErstes(string arg)
        {
            var ext = Path.GetExtension(arg).ToLower();
            switch (ext)
            {
                case ".grp":
                    return EnumArgsErstes.Grp;
                case ".gdr":
                    return EnumArgsErstes.Gdr;
                case ".csv":
                    return EnumArgsErstes.P21;
                default:
                    return EnumArgsErstes.P21;
            }
        }

        /// <summary>
        /// Called with lower-cased text from CheckArgs, so only the lower-case labels match there.
        /// The role switches must match the whole token, such as "-rolle=admin".
        /// </summary>
        private static EnumArgsWeitere GetEnumArgsWeitere(string arg)
        {
            switch (arg)
            {
                case "-X":
                case "-x":
                    return EnumArgsWeitere.X;
                case "-L":
                case "-l":
                    return EnumArgsWeitere.L;
                case "-F":
                case "-f":
                    return EnumArgsWeitere.F;
                case "-D":
                case "-d":
                    return EnumArgsWeitere.D;
                case "-ole":
                case "-OLE":
                    return EnumArgsWeitere.OLE;
                case "-rolle=erfasser":
                    return EnumArgsWeitere.ERFASSER;
                case "-rolle=sadmin":
                    return EnumArgsWeitere.SADMIN;
                case "-rolle=admin":
                    return EnumArgsWeitere.ADMIN;
                case "-POS":
                case "-pos":
                    return EnumArgsWeitere.Position;
                default:
                    return EnumArgsWeitere.Ungueltig;
            }
        }

        /// <summary>
        /// Splits the search text on single spaces. Words starting with "-" go to the excluded list
        /// and words starting with "+" to the required list. All other words are joined with single
        /// spaces into the search term. Every word, signed ones included, passes through
        /// ClearSonderzeichen before it is stored.
        /// </summary>
        public static IcdOpsSucheFilter GetIcdOpsSucheFilter(string suchbegriff, GetDrgStammdaten stammdaten)
        {
            var result = new IcdOpsSucheFilter();

            foreach (var word in suchbegriff.Split(' '))
            {
                if (word.StartsWith("-"))
                    result.Ausgeschlossen.Add(stammdaten.ClearSonderzeichen(word));
                else if (word.StartsWith("+"))
                    result.MussVorhandenSein.Add(stammdaten.ClearSonderzeichen(word));
                else if (string.IsNullOrEmpty(result.Suchbegriff))
                    result.Suchbegriff = stammdaten.ClearSonderzeichen(word);
                else
                    result.Suchbegriff = result.Suchbegriff + " " + stammdaten.ClearSonderzeichen(word);
            }

            return result;
        }

        /// <summary>
        /// Case-insensitive comparison with the "yes" constant; any other text, including the "no"
        /// constant, gives false.
        /// </summary>
        public static bool GetBoolValueIntensivBetten(string intensivBetten)
        {
            if (intensivBetten.Equals(Konstanten.IntensivBettenJa, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        /// <summary>
        /// Inverse of GetBoolValueIntensivBetten, returning the configured yes or no constant.
        /// </summary>
        public static string GetIntensivBettenValueVonBool(bool intensivBetten)
        {
            return intensivBetten ? Konstanten.IntensivBettenJa : Konstanten.IntensivBettenNein;
        }

        /// <summary>
        /// Removes every ';', '^' and '&amp;', so "a;b^c&amp;d" gives "abcd". Text without any of
        /// them is returned unchanged without building a copy.
        /// </summary>
        public static string TrimmTrennzeichen(string text)
        {
            var result = string.Empty;
            if (!text.Contains(";") && !text.Contains("^") && !text.Contains("&"))
                return text;

            var chars = text;
            for (var i = 0; i < chars.Length; i++)
            {
                var character = chars[i];
                if (character.Equals(';') || character.Equals('^') || character.Equals('&'))
                    continue;

                result = result + character;
            }

            return result;
        }

        /// <summary>
        /// isPlus selects the PLUS manual and overrides the other options. Otherwise the
        /// Krankenhaus variant selects its own manual, and IsP21Info overrides that choice. The
        /// file is looked up in the DrgHome directory, and a missing file only shows an information
        /// message. If TryOpenPdf fails, the error is logged and shown, naming the file it reported
        /// when there is one and the expected path otherwise.
        /// </summary>
        public static void GetDrgHandbuchOeffnen(EnumVariante _produktVariante, bool isPlus, bool IsP21Info = false)
        {
            var dateiname = "GetDRG_Handbuch.pdf";
            if (isPlus)
            {
                dateiname = "GetDRG_KT_PLUS_Handbuch.pdf";
            }
            else
            {
                if (_produktVariante == EnumVariante.Krankenhaus)
                {
                    dateiname = "GetDRG_KT_Handbuch.pdf";
                }

                if (IsP21Info)
                {
                    dateiname = "P21Info_Handbuch.pdf";
                }
            }

            var dateipfad = Path.Combine(Konstanten.DrgHome, dateiname);
            if (!File.Exists(dateipfad))
            {
                MessageBox.Show(
                    "Das Benutzerhandbuch kann nicht geöffnet werden." + Environment.NewLine + Environment.NewLine +
                    "Die Datei \"" + dateipfad + "\" ist nicht vorhanden.", Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string error, dateiname2;
            if (!Funktionen.TryOpenPdf(dateipfad, out error, out dateiname2))
            {
                Messaging.HandleError(new Exception(error));
                if (string.IsNullOrEmpty(dateiname2))
                    MessageBox.Show("Es ist ein Fehler beim Öffnen des GetDRG Handbuch \"" + dateipfad +
                                    "\" unter DRGHOME aufgetreten." + Environment.NewLine + Environment.NewLine +
                                    "Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                else
                    MessageBox.Show("Es ist ein Fehler beim Öffnen des GetDRG Handbuch \"" + dateiname2 +
                                    "\" aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " +
                                    error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the update description PDF from the DrgHome directory with the same missing-file
        /// and open-error handling as the manual. Exceptions outside TryOpenPdf's own reporting are
        /// only shown, not logged.
        /// </summary>
        public static void UpdateInformationenOeffnen()
        {
            try
            {
                var dateipfad = Path.Combine(Konstanten.DrgHome, "updatebeschreibung.pdf");
                if (!File.Exists(dateipfad))
                {
                    MessageBox.Show(
                        "Die Update Informationen können nicht geöffnet werden." + Environment.NewLine +
                        Environment.NewLine + "Die Datei \"" + dateipfad + "\" ist nicht vorhanden.",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string error, dateiname;
                if (!Funktionen.TryOpenPdf(dateipfad, out error, out dateiname))
                {
                    Messaging.HandleError(new Exception(error));
                    if (string.IsNullOrEmpty(dateiname))
                        MessageBox.Show("Es ist ein Fehler beim Öffnen Update Informationen \"" + dateipfad +
                                        "\" unter DRGHOME aufgetreten." + Environment.NewLine + Environment.NewLine +
                                        "Details: " + error, Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Es ist ein Fehler beim Öffnen Update Informationen \"" + dateiname +
                                        "\" aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " +
                                        error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Es ist ein Fehler beim Öffnen Update Informationen aufgetreten." + Environment.NewLine +
                                Environment.NewLine + "Details: " + exc.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts the given file or program with arguments and reports a start failure through
        /// error instead of throwing. error is empty on success, and the started process is not
        /// awaited.
        /// </summary>
        public static bool StartProcess(string dateiname, string arguments, out string error)
        {
            try
            {
                error = string.Empty;
                // Datei mit den entsprechenden Standardprogramm öffnen
                var process = new Process { StartInfo = { FileName = dateiname, Arguments = arguments } };
                process.Start();
                return true;
            }
            catch (Exception exc)
            {
                error = "Beim Starten der Anwendung '" + dateiname + "' ist ein Fehler aufgetreten." +
                        Environment.NewLine + @"Details: " + exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds a new, filled print-settings control to the panel and brings it to the front;
        /// existing panel controls remain underneath it.
        /// </summary>
        public static void AddDruckenEigenschaften(ref Panel panel, bool isCoCheck, bool isPlus)
        {
            var druckenEigenschaften = new DruckenEigenschaften(isCoCheck, isPlus);
            panel.Controls.Add(druckenEigenschaften);
            druckenEigenschaften.Dock = DockStyle.Fill;
            druckenEigenschaften.BringToFront();
        }

        /// <summary>
        /// Inserts the list from the last item to the first, always at index 0, so the list ends up
        /// at the top in its own order. Example: [a,b,c] gives c, then b,c, then a,b,c. With
        /// maxItems 2 the final insert drops c, leaving a,b, and older items are pushed out first.
        /// </summary>
        public static void SetListItemsInCombobox(ref ComboBox cb, List<string> liste, int maxItems = -1)
        {
            var listeCounter = liste.Count;
            for (var i = listeCounter - 1; i >= 0; i--)
            {
                ItemDerComboboxHinzufuegen(ref cb, liste[i], maxItems);
            }
        }

        /// <summary>
        /// Replaces the caller's list with a new one, which is why it is passed by ref. Each item
        /// is stored as its ToString text.
        /// </summary>
        public static void SetListeVonComboboxItems(ref List<string> liste, ComboBox.ObjectCollection collection)
        {
            liste = new List<string>();
            foreach (var item in collection)
            {
                liste.Add(item.ToString());
            }
        }

        /// <summary>
        /// Null or empty items are skipped and duplicates are not checked. A new item goes to the
        /// top, and once the count exceeds maxItems the bottom item is removed; -1 means no limit.
        /// </summary>
        public static void ItemDerComboboxHinzufuegen(ref ComboBox cb, string item, int maxItems = -1)
        {
            if (string.IsNullOrEmpty(item))
                return;
            cb.Items.Insert(0, item);
            if (maxItems != -1 && cb.Items.Count > maxItems)
            {
                cb.Items.RemoveAt(cb.Items.Count - 1);
            }
        }

        /// <summary>
        /// True only when both dates parse and the birth date is strictly later than the admission
        /// date. An empty or unparsable value gives false.
        /// </summary>
        public static bool GeburtsdatumNachAufnahmetag(string geburtsdatum, string aufnahmetag)
        {
            if (string.IsNullOrEmpty(geburtsdatum))
                return false;

            var gebdatum = Converting.ConvertObjectToDateTime(geburtsdatum);
            var aufdatum = Converting.ConvertObjectToDateTime(aufnahmetag);
            if (gebdatum != null && aufdatum != null)
            {
                if (gebdatum > aufdatum)
                    return true;
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns true when the age in days is zero or less while the age in years is not zero, or
        /// when an admission weight above zero is given. Example: 0 days and 45 years gives true.
        /// 10 days with a weight of 0 gives false, and 10 days with 3200 gives true.
        /// </summary>
        public static bool AufnahmegewichtFuerBabyVorhanden(string alterInTagen, string alterInJahren, string aufnahmegewicht)
        {
            var tage = Converting.ConvertToInt32(alterInTagen);
            var jahre = Converting.ConvertToInt32(alterInJahren);
            if (tage <= 0 && jahre != 0)
                return true;
            if (Converting.ConvertToInt32(aufnahmegewicht) > 0)
                return true;
            return false;
        }

        public static int? GetFallPosition(P21 p21, string fallnummer)
        {
            // The column name needs brackets because it contains hyphens. Single quotes in the
            // case number are doubled so the filter literal stays intact, and a null number
            // searches for an empty one.
            var dt = p21.DsFalldaten.Tables["Fall"].Select("[KH-internes-Kennzeichen] = '" + (fallnummer ?? string.Empty).Replace("'", "''") + "'");
            if  (dt.Count() != 0)
            {
                // Returns the Rows index of the first matching case; without a match the result is
                // null.
                return p21.DsFalldaten.Tables["Fall"].Rows.IndexOf(dt[0]);
            }
            return null;
        }
    }
}
