/*
 * Loads case data from semicolon-separated CSV files, GDR lines or GRP lines into the DsFalldaten
 * DataSet, hands out single cases as small DataSets, and writes cases back as CSV files or as
 * caret/tilde-delimited GRP lines. The constructor must run first. It builds one typed table per
 * tab from the field description XML, whose definitions also map each field to a position per
 * format year. A CSV load detects that year from field counts and stores it in P21FormatAktuell,
 * and every later CSV read or write uses it as the column to look up. Cases are matched on the
 * four key columns IK, Entlassender-Standort, Entgeltbereich and Fallnummer.
 */
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Grouper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
#pragma warning disable 1591

namespace Norbemex.Grouper
{
    /// <summary>
    /// Instances keep their state in fields: DsFalldaten, the definition set, P21FormatAktuell,
    /// FallPosition and the HD-swap fields are shared by all methods, so a second load replaces
    /// what a first one left. Several methods change the rows of the tables they receive in place
    /// rather than working on copies, among them the EditP21 helpers called by Write21 and
    /// GetFabString.
    /// </summary>
    public class P21
    {
        #region Variablendeklarationen

        /// <summary>
        /// Matches any single character other than '^' and '&amp;'. ContainsNurTrenner treats a
        /// record with no match as consisting only of separators: "^^^" or "&amp;^" has no match
        /// and is skipped, while "^A^" matches at 'A' and is loaded. An empty string also has no
        /// match, but callers test for empty first.
        /// </summary>
        private readonly Regex _regexTrennerOnly = new Regex("[^^&]");

        /// <summary>
        /// Receives one table per tab value of the field description, named after it, so code
        /// addresses tables by names such as P21Funktionen.P21Datei.Fall. Every loader writes into
        /// these tables. Clear keeps the column layout, while the Reset in Dispose removes the
        /// tables entirely, after which FillDsFalldaten must build them again.
        /// </summary>
        public DataSet DsFalldaten = new DataSet(dataSetName: "Falldaten");

        /// <summary>
        /// Filled from the field description XML. Tables[0] holds one row per field: tab,
        /// Bezeichnung, Typ, Beschreibung, Zeile, and one column per format or GRP version giving
        /// the field's position, -1 when absent. Tables[1] holds one row per file: Dateiname,
        /// Dateikürzel, mussexistieren, 'Anzahl Felder &lt;year&gt;' and grpPos. Both are read by
        /// column name throughout the class.
        /// </summary>
        public DataSet DsFelddefinitionenFeldanzahlen = new DataSet();

        /// <summary>
        /// Holds the last selection of field definitions. LoadDaten sets it to the current file's
        /// rows sorted by Zeile, and LadeGrpPosAusFelddefinition overwrites it for each GRP area,
        /// so its content depends on whichever of these ran last.
        /// </summary>
        public DataRow[] DrFelddefinitionen;

        /// <summary>
        /// Format year used as the column name for field positions in Tables[0] and for 'Anzahl
        /// Felder' in Tables[1]. It starts at "2019". GetVersion21 replaces it during a CSV load
        /// and DoWrite21 replaces it before writing. It also decides in FillFallGen and Write21
        /// which fields are computed or written.
        /// </summary>
        public string P21FormatAktuell = "2019";

        /// <summary>
        /// Zero-based index into the Fall table of the case that GetNextCase returns next.
        /// FillDsFalldaten leaves it at 0 and the constructor then sets it to 1. LoadDaten and
        /// GetFirstCase reset it to 0, so stepping through a freshly loaded set starts with the
        /// first case.
        /// </summary>
        public int FallPosition = 0;

        /// <summary>
        /// When true, LoadDaten treats the data as within the case limit and neither sorts nor
        /// asks, whatever DateiGroesenTest reports.
        /// </summary>
        public bool GrosePseu21;

        /// <summary>
        /// True wenn CSV Dateien in TEMP umkopiert wurden.
        /// </summary>
        public bool DateienKopiert = false;

        /// <summary>
        /// UTF-8 without byte order mark, used for every CSV and GRP read and write in this class.
        /// Only LoadGdr and LoadGrpVonZeile detect the encoding of their file instead.
        /// </summary>
        public readonly Encoding Encoding = new UTF8Encoding(false);

        /// <summary>
        /// Case limit. DateiGroesenTest fails when fall.csv has more lines than this, and a sorted
        /// load stops recording case numbers once this many have been collected.
        /// </summary>
        private int maxFallAnzahl = 100000;

        /// <summary>
        /// Suffix for duplicate column names in TblClmsAnlegen. It starts at 2, is never reset and
        /// is shared across all tables. The first duplicate anywhere becomes 'Name2', and the next
        /// duplicate in any table gets 3, not 2.
        /// </summary>
        private int _spaltennamenZaehler = 2;

        /// <summary>
        /// Scratch table that FillDsFalldaten fills column by column. A copy is added to
        /// DsFalldaten whenever the tab changes, and Reset then empties it for the next tab.
        /// </summary>
        private DataTable _csvTabelle = new DataTable();

        /// <summary>
        /// Together with _hdPositionGewechselt, remembers where ChangeHdPosition took the HD row
        /// from, so that ChangeHdPositionBack can put it back. The pair describes only the most
        /// recent swap.
        /// </summary>
        private int _merkeAltePositionVonNeuerHd = 0;

        private bool _hdPositionGewechselt = false;

        /// <summary>
        /// True wenn der Auswahlbereich verwendet werden soll
        /// </summary>
        public bool VerwendeAuswahlbereich = false;

        public delegate int P21Info(int x, int y, string s);

        #endregion

        #region #21-Daten laden

        /// <summary>
        /// Without a path, Feldbeschreibung.xml is looked up in the folder returned by
        /// ErmittleFeldbeschreibungPfad. That lookup throws if the folder setting is empty or the
        /// folder is missing, and a missing file raises FileNotFoundException here. Every later
        /// call depends on the tables built in this step.
        /// </summary>
        public P21(string pfadFeldbeschreibungsdatei = "")
        {
            //Wenn kein Parameter übergeben wurde die Datei "Feldbeschreibung.xml" laden.
            if (String.IsNullOrEmpty(pfadFeldbeschreibungsdatei)
                && !CheckFeldbeschreibung(out pfadFeldbeschreibungsdatei))
            {
                throw new FileNotFoundException("Die Feldbeschreibungsdatei ist nicht vorhanden!");
            }

            // An explicit path skips the lookup. FillDsFalldaten then throws
            // DirectoryNotFoundException if that file does not exist.
            FillDsFalldaten(pfadFeldbeschreibungsdatei);
            // Overrides the 0 left by FillDsFalldaten. Loads reset it to 0 before cases are read.
            FallPosition = 1;
        }

        /// <summary>
        /// Builds one DataTable per tab by walking the definition rows in order and adding one
        /// column per row. Rows of the same tab must be contiguous, because a tab that reappears
        /// later would start a second table with the same name, which DataSet.Tables.Add rejects.
        /// Trace for tabs Fall, Fall, Icd, Icd: row 0 names the scratch table Fall, row 1 adds a
        /// column, row 2 stores Fall and starts Icd, and row 3 stores Icd.
        /// </summary>
        public void FillDsFalldaten(string pfadFeldbeschreibungsdatei)
        {
            if (!File.Exists(pfadFeldbeschreibungsdatei))
            {
                throw new DirectoryNotFoundException("Feldbezeichner.xml nicht im Programmpfad enthalten!" + Environment.NewLine + "Bitte prüfen sie ob Feldbezeichner.xml im Programmpfad liegt.");
            }

            // ReadSchema applies the schema stored in the XML, so columns arrive typed. Later code
            // relies on that, for example when it reads grpPos and version columns as short.
            DsFelddefinitionenFeldanzahlen.ReadXml(pfadFeldbeschreibungsdatei, XmlReadMode.ReadSchema);
            DataRow[] felddefinitionen = DsFelddefinitionenFeldanzahlen.Tables[0].Select();
            string aktuelleTabelle = null;

            for (int i = 0; i < felddefinitionen.Length; i++)
            {
                string tab = felddefinitionen[i]["tab"].ToString();
                // The last definition row is handled here when it continues the current tab. It
                // adds its column and stores the finished table, since no later row will trigger
                // the store.
                if (tab == aktuelleTabelle & i == felddefinitionen.Length - 1)
                {
                    TblClmsAnlegen(felddefinitionen, i);
                    DsFalldaten.Tables.Add(_csvTabelle.Copy());
                }
                else if (tab == aktuelleTabelle)
                {
                    TblClmsAnlegen(felddefinitionen, i);
                }
                else if (i == 0)
                {
                    aktuelleTabelle = tab;
                    _csvTabelle.TableName = aktuelleTabelle;
                    TblClmsAnlegen(felddefinitionen, i);
                }
                else
                {
                    DsFalldaten.Tables.Add(_csvTabelle.Copy());
                    // The copy has already been stored, so Reset can clear columns and name.
                    // Without it the next tab would inherit the previous tab's columns.
                    _csvTabelle.Reset();
                    aktuelleTabelle = tab;
                    _csvTabelle.TableName = aktuelleTabelle;
                    TblClmsAnlegen(felddefinitionen, i);
                }

                // Set on every pass. It plays no part in building the tables.
                FallPosition = 0;
            }
        }

        /// <summary>
        /// Returns true and the full path when Feldbeschreibung.xml exists in the configured
        /// folder, and otherwise false with a null path. Exceptions from
        /// ErmittleFeldbeschreibungPfad pass through.
        /// </summary>
        private static bool CheckFeldbeschreibung(out string feldbeschreibungsdatei)
        {
            string pfad = Path.Combine(ErmittleFeldbeschreibungPfad(), "Feldbeschreibung.xml");
            if (File.Exists(pfad))
            {
                feldbeschreibungsdatei = pfad;
                return true;
            }

            feldbeschreibungsdatei = null;
            return false;
        }

        /// <summary>
        /// Reads the folder from Konstanten.DrgHome. It throws FileNotFoundException both when the
        /// value is empty and when the folder does not exist, so callers see one exception type for
        /// either case.
        /// </summary>
        private static string ErmittleFeldbeschreibungPfad()
        {
            string pfad = Konstanten.DrgHome;

            if (String.IsNullOrEmpty(pfad))
            {
                throw new FileNotFoundException("Die Umgebungsvariable DRGHOME ist nicht vorhanden!");
            }

            if (!Directory.Exists(pfad))
            {
                throw new FileNotFoundException("Das Verzeichnis der Umgebungsvariable DRGHOME ist nicht vorhanden!");
            }

            return pfad;
        }

        /// <summary>
        /// Determines the format year by counting the fields in the first line of fall.csv,
        /// entgelte.csv (or ent.csv), icd.csv and fab.csv next to pfadFallDatei; each count is the
        /// number of ';' plus one. The out value sortkrit is the one-based field that later code
        /// reads as the case number and uses as the end of the sort key. Throws when a file is
        /// empty or missing, or when no combination of counts matches.
        /// </summary>
        public string GetVersion21(string pfadFallDatei, out string sortkrit)
        {
            sortkrit = String.Empty;
            // Positions in this list are fixed: 0 fall, 1 entgelte, 2 icd, 3 fab. feldzahlInDatei
            // uses the same positions in the checks below.
            string[] dateiListe = { "fall.csv", "entgelte.csv", "icd.csv", "fab.csv" };
            string p21format = "0000";
            string[] dateipfade = new string[dateiListe.Length];
            int[] feldzahlInDatei = new int[dateiListe.Length];
            var pathOfFallV4 = new FileInfo(pfadFallDatei).Directory;
            bool isV4 = false;

            if (pathOfFallV4 != null)
            {
                string pathOfFallStr = pathOfFallV4.FullName;

                for (int i = 0; i < dateiListe.Length; i++)
                {
                    try
                    {
                        // entgelte.csv is preferred and ent.csv is the fallback. When neither
                        // exists the slot stays empty, and isV4 lets every format check accept a
                        // zero entgelte count.
                        if (dateiListe[i] == "entgelte.csv")
                        {
                            if (!File.Exists(Path.Combine(pathOfFallStr, "entgelte.csv")))
                            {
                                if (File.Exists(Path.Combine(pathOfFallStr, "ent.csv")))
                                {
                                    dateipfade[i] = Path.Combine(pathOfFallStr, "ent.csv");
                                }
                                else
                                {
                                    // entgelte.csv ist bei V4 optional
                                    dateipfade[i] = string.Empty;
                                    isV4 = true;
                                }
                            }
                            else
                            {
                                dateipfade[i] = Path.Combine(pathOfFallStr, dateiListe[i]);
                            }
                        }
                        else
                        {
                            dateipfade[i] = Path.Combine(pathOfFallStr, dateiListe[i]);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Das §21 Format der Datei \"" + Path.Combine(pathOfFallStr, dateiListe[i]) + "\" konnte nicht ermittelt werden." + Environment.NewLine + "Details: " + ex.Message);
                    }
                }
            }

            try
            {
                for (int i = 0; i < dateipfade.Length; i++)
                {
                    if (!string.IsNullOrEmpty(dateipfade[i]))
                    {
                        // Counting starts at 1 because n separators split a line into n+1 fields:
                        // 'a;b;c' has two ';' and three fields. An empty first line therefore
                        // still counts as one field; only a file with no lines at all is rejected
                        // below.
                        int anzFelder = 1;
                        StreamReader st = new StreamReader(dateipfade[i], Encoding);
                        string zeile = st.ReadLine();
                        if (zeile != null)
                        {
                            foreach (char c in zeile)
                            {
                                if (c == ';')
                                {
                                    anzFelder += 1;
                                }
                            }
                            feldzahlInDatei[i] = anzFelder;
                        }
                        else
                        {
                            // Thrown as a general Exception. The catch below wraps only
                            // FileNotFoundException, so this one passes to the caller unchanged.
                            throw new Exception("Achtung: Die Datei \"" + dateiListe[i] + "\" ist leer!");
                        }
                        st.Close();
                        st.Dispose();
                    }
                }

            }
            catch (FileNotFoundException ex)
            {
                // A missing file surfaces here from the StreamReader constructor.
                throw new FileNotFoundException("Datei fehlt!" + Environment.NewLine + Environment.NewLine + ex.Message);
            }

            // Default sort key field for the newer formats. 2004 uses field 2, and 2005 and 2008
            // use field 3.
            sortkrit = "4";
            // Each branch matches one combination of counts for icd, entgelte (any count when
            // isV4) and fall, checked in order. Example: icd 12, entgelte 12, fall 34 and fab 9
            // fields fall through every earlier branch and select "2019". The same counts with fab
            // 8 select "2018". The fab count is consulted only to tell these two apart.
            if (feldzahlInDatei[2] == 8 && (feldzahlInDatei[1] == 6 || isV4) && feldzahlInDatei[0] == 25)  // --> 2004
            {
                p21format = "2004";
                sortkrit = "2";
            }
            else if (feldzahlInDatei[2] == 9 && (feldzahlInDatei[1] == 7 || isV4) && feldzahlInDatei[0] == 26)  // --> 2005
            {
                p21format = "2005";
                sortkrit = "3";
            }
            else if (feldzahlInDatei[2] == 9 && (feldzahlInDatei[1] == 9 || isV4) && feldzahlInDatei[0] == 26)  // --> 2008
            {
                p21format = "2008";
                sortkrit = "3";
            }
            else if (feldzahlInDatei[2] == 10 && (feldzahlInDatei[1] == 9 || isV4) && feldzahlInDatei[0] == 29)  // --> 2009
            {
                p21format = "2009";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 9 || isV4) && feldzahlInDatei[0] == 29)  // --> 2010
            {
                p21format = "2010";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 29)  // --> 2011
            {
                p21format = "2011";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 30)  // --> 2012
            {
                p21format = "2012";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 31) //2013
            {
                p21format = "2013";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 33) //2015
            {
                p21format = "2015";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 34 && feldzahlInDatei[3] == 8) //2018
            {
                p21format = "2018";
            }
            else if (feldzahlInDatei[2] == 12 && (feldzahlInDatei[1] == 12 || isV4) && feldzahlInDatei[0] == 34 && feldzahlInDatei[3] == 9) //2019
            {
                p21format = "2019";
            }
            // No branch matched, for example icd with 12 fields but fall with 32. The message
            // reports the files as being in different formats.
            if (p21format == "0000")
            {
                throw new FormatException("Fehler: Die Dateien liegen in unterschiedlichen §21Formaten vor");
            }

            return p21format;
        }

        /// <summary>
        /// Adds one column to _csvTabelle for definition row indx, typed by the Typ text: "Int32",
        /// "string", "double", "boolean" or "char". The comparison is case-sensitive. Any other Typ
        /// adds no column, which shifts the column index of every later field of that table.
        /// Beschreibung becomes the column caption.
        /// </summary>
        private void TblClmsAnlegen(DataRow[] drsBz, int indx)
        {
            string spaltenBezeichner = drsBz[indx]["Bezeichnung"].ToString();
            DataColumn myDataColumn;
            string typ = drsBz[indx]["Typ"].ToString();
            switch (typ)
            {
                case "Int32":

                    // A name that is already present gets the shared counter appended: a second
                    // 'Datum' becomes 'Datum2' if the counter stands at 2, and the counter then
                    // moves on. Every case branch below repeats this step.
                    if (_csvTabelle.Columns.Contains(spaltenBezeichner))
                    {
                        spaltenBezeichner = spaltenBezeichner + _spaltennamenZaehler;
                        _spaltennamenZaehler++;
                    }

                    myDataColumn = new DataColumn(spaltenBezeichner, typeof(Int32))
                    {
                        Caption = Convert.ToString(drsBz[indx]["Beschreibung"])
                    };
                    _csvTabelle.Columns.Add(myDataColumn);

                    break;

                case "string":

                    if (_csvTabelle.Columns.Contains(spaltenBezeichner))
                    {
                        spaltenBezeichner = spaltenBezeichner + _spaltennamenZaehler;
                        _spaltennamenZaehler++;
                    }

                    myDataColumn = new DataColumn(spaltenBezeichner, typeof(string))
                    {
                        Caption = Convert.ToString(drsBz[indx]["Beschreibung"])
                    };
                    _csvTabelle.Columns.Add(myDataColumn);

                    break;
                case "double":
                    if (_csvTabelle.Columns.Contains(spaltenBezeichner))
                    {
                        spaltenBezeichner = spaltenBezeichner + _spaltennamenZaehler;
                        _spaltennamenZaehler++;
                    }

                    myDataColumn = new DataColumn(spaltenBezeichner, typeof(double))
                    {
                        Caption = Convert.ToString(drsBz[indx]["Beschreibung"])
                    };
                    _csvTabelle.Columns.Add(myDataColumn);

                    break;
                case "boolean":
                    if (_csvTabelle.Columns.Contains(spaltenBezeichner))
                    {
                        spaltenBezeichner = spaltenBezeichner + _spaltennamenZaehler;
                        _spaltennamenZaehler++;
                    }

                    myDataColumn = new DataColumn(spaltenBezeichner, typeof(Boolean))
                    {
                        Caption = Convert.ToString(drsBz[indx]["Beschreibung"])
                    };
                    _csvTabelle.Columns.Add(myDataColumn);

                    break;
                case "char":
                    if (_csvTabelle.Columns.Contains(spaltenBezeichner))
                    {
                        spaltenBezeichner = spaltenBezeichner + _spaltennamenZaehler;
                        _spaltennamenZaehler++;
                    }

                    myDataColumn = new DataColumn(spaltenBezeichner, typeof(Char))
                    {
                        Caption = Convert.ToString(drsBz[indx]["Beschreibung"])
                    };
                    _csvTabelle.Columns.Add(myDataColumn);

                    break;
            }
        }

        /// <summary>
        /// For each file listed in Tables[1] except Krankenhaus.csv, checks that the first
        /// non-empty line has exactly the field count stored in column 'Anzahl Felder
        /// &lt;formatvorgabe&gt;'. Files that do not exist are skipped. Returns true when all
        /// present files match. On a mismatch it keeps checking, and msg holds the last mismatch.
        /// On any exception it returns false at once with that error in msg.
        /// </summary>
        public bool CheckFeldAnz(string datei, string formatvorgabe, out string msg)
        {
            msg = string.Empty;
            // Despite its name, true here means every count matched. It turns false on the first
            // mismatch and stays false.
            bool wrongFileSizes = true;

            // Strings zusammenbauen
            string path = Path.GetDirectoryName(datei);
            if (path == null)
            {
                msg = $"Der Dateipfad für die Datei '{datei}' konnte nicht ermittelt werden!";
                return false;
            }

            DataTable felddefinitionen = DsFelddefinitionenFeldanzahlen.Tables[1];

            foreach (DataRow felddefinition in felddefinitionen.Rows)
            {
                try
                {
                    if (Converting.ConvertToString(felddefinition["Dateiname"]).Equals("Krankenhaus.csv", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    string datName = Path.Combine(path, (felddefinition["Dateiname"]).ToString());
                    try
                    {
                        // The expected count is read before the file is checked for existence. A
                        // missing 'Anzahl Felder' column for the format therefore fails even for
                        // an absent file, and the catch below ends the check.
                        int soll = Convert.ToInt32(felddefinition[$"Anzahl Felder {formatvorgabe}"]);
                        if (!File.Exists(datName))
                        {
                            continue;
                        }

                        int ist;
                        using (StreamReader sr = new StreamReader(datName, Encoding))
                        {
                            string zeile;
                            // Skips leading empty lines. The loop ends on the first non-empty line
                            // or at end of file, where ReadLine returns null and the count becomes
                            // 0.
                            do
                            {
                                zeile = sr.ReadLine();
                            } while (zeile == String.Empty);

                            if (zeile != null)
                            {
                                // Split counts fields the same way GetVersion21 does, empty fields
                                // included: 'a;b;;d' gives 4.
                                ist = zeile.Split(';').Length;
                            }
                            else
                            {
                                ist = 0;
                            }
                            sr.Close();
                        }

                        if (ist != soll)
                        {
                            wrongFileSizes = false;
                            msg = $"Die Datei {datName} sollte {soll} Felder haben, hat aber {ist} Felder!";
                        }
                    }
                    catch (Exception e)
                    {
                        msg = $"Beim Ermitteln der Feldanzahl in der Datei \"{datName}\" ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message;
                        return false;
                    }
                }
                catch (Exception e)
                {
                    msg = $"Beim Ermitteln der Feldanzahl konnte der Dateipfad einer Datei nicht ermittelt werden." + Environment.NewLine + "Details: " + e.Message;
                    return false;
                }
            }

            return wrongFileSizes;
        }

        /// <summary>
        /// Returns false for an empty path, a path without folder, or when fall.csv in that folder
        /// has more lines than maxFallAnzahl. All lines count, header included, so 100,001 lines
        /// with one header line hold 100,000 cases and still fail. A missing fall.csv throws from
        /// the StreamReader.
        /// </summary>
        public bool DateiGroesenTest(string datei)
        {
            if (string.IsNullOrEmpty(datei))
            {
                return false;
            }

            // Dateipfad zur fall.csv ermitteln.
            string path = Path.GetDirectoryName(datei);
            if (path == null)
            {
                return false;
            }

            string fallCsvDrgPfad = Path.Combine(path, @"fall.csv");

            if (ErmittleAnzahlFaelleInCsv(fallCsvDrgPfad) > maxFallAnzahl)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts lines by reading until Peek reports the end of the stream. A trailing newline
        /// does not add a line, because Peek already returns -1 after the last ReadLine.
        /// </summary>
        private int ErmittleAnzahlFaelleInCsv(string dateipfad)
        {
            int count = 0;
            using (StreamReader sr = new StreamReader(dateipfad, Encoding))
            {
                while (sr.Peek() != -1)
                {
                    sr.ReadLine();
                    count++;
                }
                sr.Close();
            }
            return count;
        }

        /// <summary>
        /// Gibt die Fallmerkmale der Zeile zurück, null wenn IK, Fallnummer oder Entgeltbereich fehlen.
        /// </summary>
        /// <param name="p21Format"></param>
        /// <param name="inhaltsArray"></param>
        /// <param name="drs"></param>
        /// <returns></returns>
        private FallMerkmal GetFallMerkmal(string p21Format, string[] inhaltsArray, DataRow[] drs)
        {
            #region Fall ermitteln

            // Uses the definition rows by position: drs[0] IK, drs[1] Entlassender-Standort,
            // drs[2] Entgeltbereich, drs[3] Fallnummer. Each points through the format column to a
            // CSV index. drs must therefore be sorted by Zeile with these four keys first.
            FallMerkmal fallMerkmal = new FallMerkmal
            {
                Ik = inhaltsArray[Convert.ToInt32(drs[0][p21Format])],
                Fallnummer = inhaltsArray[Convert.ToInt32(drs[3][p21Format])],
                Entgeltbereich = inhaltsArray[Convert.ToInt32(drs[2][p21Format])],
                EntlassenderStandort = inhaltsArray[Convert.ToInt32(drs[1][p21Format])]
            };

            // An empty Entlassender-Standort is allowed; the three other keys are required. A null
            // result means 'keep the case' in the filter methods but 'drop this line' in the
            // non-Fall branch of AddCsvZeile.
            if (string.IsNullOrEmpty(fallMerkmal.Ik) || string.IsNullOrEmpty(fallMerkmal.Fallnummer) || string.IsNullOrEmpty(fallMerkmal.Entgeltbereich))
            {
                return null;
            }
            return fallMerkmal;

            #endregion
        }

        /// <summary>
        /// Gibt die Fallmerkmale zurück, wenn der Fall aus der fall.csv herausgefiltert wird, sonst null.
        /// </summary>
        /// <param name="p21Format"></param>
        /// <param name="inhaltsArray"></param>
        /// <param name="drs"></param>
        /// <param name="p21Filter"></param>
        /// <returns></returns>
        private FallMerkmal FilterFallCsv(string p21Format, string[] inhaltsArray, DataRow[] drs, P21Filter p21Filter)
        {
            string currentFallnummer;

            #region Fallnummern

            // Rules are tried in a fixed order, and the first that matches returns the case's key.
            // A match whose key is incomplete still returns null, so such a case is kept. Case
            // numbers are compared as raw strings against FallnummernListe.
            if (p21Filter.FallnummernVerwenden)
            {

                currentFallnummer = Converting.ConvertToString(inhaltsArray[Convert.ToInt32(drs[3][p21Format])]);
                // With FallnummernEinlesen the list names the cases to keep, so a number that is
                // not in it excludes the case. Otherwise the list names the cases to exclude.
                if (p21Filter.FallnummernEinlesen)
                {
                    if (!p21Filter.FallnummernListe.Contains(currentFallnummer))
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }
                }
                else
                {
                    if (p21Filter.FallnummernListe.Contains(currentFallnummer))
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }
                }

            }

            #endregion

            #region Aufnahme Entlassung

            // A case is excluded when its admission date (definition 12) lies outside AufnahmeVon
            // to AufnahmeBis, or its discharge date (definition 18) lies outside EntlassungVon to
            // EntlassungBis; the bounds count as inside. A case lacking either date is never
            // excluded by this rule.
            if (p21Filter.ZeitraumVerwenden)
            {
                DateTime? aufnahmedatum = Converting.ConvertObjectToDateTime(inhaltsArray[Convert.ToInt32(drs[12][p21Format])]);
                DateTime? entlassungsdatum = Converting.ConvertObjectToDateTime(inhaltsArray[Convert.ToInt32(drs[18][p21Format])]);

                if (aufnahmedatum.HasValue && entlassungsdatum.HasValue)
                {
                    if (aufnahmedatum < p21Filter.AufnahmeVon || aufnahmedatum > p21Filter.AufnahmeBis || entlassungsdatum < p21Filter.EntlassungVon || entlassungsdatum > p21Filter.EntlassungBis)
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }
                }
            }

            #endregion

            #region IV entfernen

            // Reads the field of definition 14, and an empty value skips all three rules. Example:
            // '0340' matches the OhneTeilstationaereFaelle rule through its prefix '03', and
            // '0140' matches the OhneIvFaelle rule through its third character '4'. The length
            // checks keep Substring from throwing on short values.
            if (p21Filter.OhneIvFaelle || p21Filter.OhneTeilstationaereFaelle || p21Filter.OhneVorstationaereFaelle)
            {
                string abteilungsaufnahme = inhaltsArray[Convert.ToInt32(drs[14][p21Format])];

                if (!String.IsNullOrEmpty(abteilungsaufnahme))
                {
                    if (p21Filter.OhneIvFaelle && abteilungsaufnahme.Length >= 3 && (abteilungsaufnahme.Substring(2, 1).Equals("4")))
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }

                    if (p21Filter.OhneTeilstationaereFaelle && abteilungsaufnahme.Length >= 2 && (abteilungsaufnahme.Substring(0, 2).Equals("03")))
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }

                    if (p21Filter.OhneVorstationaereFaelle && abteilungsaufnahme.Length >= 2 && (abteilungsaufnahme.Substring(0, 2).Equals("04")))
                    {
                        return GetFallMerkmal(p21Format, inhaltsArray, drs);
                    }
                }
            }

            #endregion

            #region Begleitpersonen entfernen

            // Excludes rows whose definition-13 field is 'B', ignoring case.
            if (p21Filter.OhneBegleitpersonen)
            {
                if (inhaltsArray[Convert.ToInt32(drs[13][p21Format])].Equals("B", StringComparison.OrdinalIgnoreCase))
                {
                    return GetFallMerkmal(p21Format, inhaltsArray, drs);
                }
            }

            #endregion

            #region Entgeltbereich (default)

            // Entgeltbereich is compared exactly for "DRG" and "PSY" but ignoring case for "PIA".
            // "drg" is therefore not excluded by OhneDrgFaelle, while "pia" is excluded by
            // OhnePiaFaelle.
            if (p21Filter.OhneDrgFaelle || p21Filter.OhnePsyFaelle || p21Filter.OhnePiaFaelle)
            {
                string entgeltbereich = inhaltsArray[Convert.ToInt32(drs[2][p21Format])];
                if (p21Filter.OhneDrgFaelle && entgeltbereich.Equals("DRG"))
                {
                    return GetFallMerkmal(p21Format, inhaltsArray, drs);
                }

                if (p21Filter.OhnePsyFaelle && entgeltbereich.Equals("PSY"))
                {
                    return GetFallMerkmal(p21Format, inhaltsArray, drs);
                }

                if (p21Filter.OhnePiaFaelle && entgeltbereich.Equals("PIA", StringComparison.OrdinalIgnoreCase))
                {
                    return GetFallMerkmal(p21Format, inhaltsArray, drs);
                }
            }

            #endregion

            // No rule matched, so the case stays.
            return null;
        }

        /// <summary>
        /// Gibt die Fallmerkmale zurück, wenn der Fall wegen einer Entgeltzeile herausgefiltert wird, sonst null.
        /// </summary>
        /// <param name="p21Format"></param>
        /// <param name="inhaltsArray"></param>
        /// <param name="drs"></param>
        /// <param name="p21Filter"></param>
        /// <returns></returns>
        private FallMerkmal FilterEntCsv(string p21Format, string[] inhaltsArray, DataRow[] drs, P21Filter p21Filter)
        {

            #region IV entfernen, Dictionary.add wegen doppelter Ent Datensätze

            // Excludes the whole case as soon as one entgelte row has a definition-5 value
            // starting with "61". AddCsvZeile then removes the rows already loaded for that case.
            if (p21Filter.OhneIvFaelle)
            {
                if (inhaltsArray[Convert.ToInt32(drs[5][p21Format])].StartsWith("61")) // 61 liegt nur bei IV vor, Fall entfernen.
                {
                    return GetFallMerkmal(p21Format, inhaltsArray, drs);
                }
            }

            #endregion

            return null;
        }

        /// <summary>
        /// Appends one CSV line as a new row of table tabelle, mapping each definition row's CSV
        /// index (from the format column) to its column index (Zeile). With an active filter it may
        /// drop the line instead and return the excluded case in fallMerkmal for the caller's
        /// filterDictionary. hinweisCount counts the defaults inserted for empty fields. Any
        /// failure is rethrown with file, line, field, value and type.
        /// </summary>
        public void AddCsvZeile(string p21Format, string datei, string tabelle, string[] inhaltsArray, DataRow[] drs, int linecount, P21Filter p21Filter, Dictionary<FallMerkmal, bool> filterDictionary, out FallMerkmal fallMerkmal, out int hinweisCount)
        {
            string spaltenbezeichnung = String.Empty;
            string value = String.Empty;
            hinweisCount = 0;
            Type typ = null;
            fallMerkmal = null;
            try
            {
                // For Fall lines the case rules decide. An excluded case gets no Fall row, and its
                // key goes back to the caller, which adds it to filterDictionary before
                // subordinate files are read. This relies on Fall being loaded before the other
                // files.
                if (p21Filter != null && p21Filter.FilterVerwenden)
                {
                    if (tabelle.Equals("Fall", StringComparison.OrdinalIgnoreCase))
                    {
                        fallMerkmal = FilterFallCsv(p21Format, inhaltsArray, drs, p21Filter);
                        if (fallMerkmal != null)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Subordinate lines without a complete key are dropped only while
                        // filtering; without a filter they are added as they are.
                        FallMerkmal zeilenFallMerkmal = GetFallMerkmal(p21Format, inhaltsArray, drs);
                        if (zeilenFallMerkmal == null)
                        {
                            return;
                        }

                        //Ist der Fall bereits herausgefiltert, wird die Zeile nicht übernommen.
                        if (filterDictionary.ContainsKey(zeilenFallMerkmal))
                        {
                            return;
                        }

                        // An entgelte line can exclude a case whose Fall row and earlier
                        // subordinate rows are already loaded. DeleteFall removes that case from
                        // all tables with AcceptChanges, and the returned key then blocks its
                        // later lines through the ContainsKey check above.
                        if (tabelle.Equals("Ent", StringComparison.OrdinalIgnoreCase))
                        {
                            fallMerkmal = FilterEntCsv(p21Format, inhaltsArray, drs, p21Filter);
                            if (fallMerkmal != null)
                            {
                                //Jede Ent muss durchgelesen werden. Wenn ein Fall nicht gefiltert werden darf, wird er zum Schluss wieder entfernt. Falls sich der Fall über mehrere Zeilen erstreckt, wird die betroffene Zeile damit nicht zu früh entfernt.
                                DeleteFall(DsFalldaten, fallMerkmal, true);
                                return;
                            }
                        }
                    }
                }


                #region Daten hinzufügen

                // The row is added empty first and filled by column index afterwards. rowCount is
                // its index, since the new row becomes the last one.
                int rowCount = DsFalldaten.Tables[tabelle].Rows.Count;
                DsFalldaten.Tables[tabelle].Rows.Add(new object[] { });

                foreach (DataRow dr in drs)
                {
                    // index is the field's position in the CSV line for the current format, or -1
                    // when the format lacks the field, in which case the column stays empty.
                    // dataColIndex is the target column.
                    int index = Convert.ToInt32(dr[p21Format].ToString());
                    int dataColIndex = Convert.ToInt32(dr["Zeile"].ToString());
                    spaltenbezeichnung = dr["Bezeichnung"].ToString();
                    typ = DsFalldaten.Tables[tabelle].Columns[dataColIndex].DataType;

                    if (index != -1)
                    {
                        // Empty fields stay DBNull except for two keys. An empty
                        // Entlassender-Standort gets Konstanten.EntlassenderStandortDefault and an
                        // empty Entgeltbereich gets "DRG"; each default is logged with file and
                        // line and counted in hinweisCount.
                        if (inhaltsArray[index] == String.Empty)
                        {
                            if (spaltenbezeichnung == "Entlassender-Standort")
                            {
                                DsFalldaten.Tables[tabelle].Rows[rowCount][dataColIndex] = Konstanten.EntlassenderStandortDefault;
                                Messaging.Info("In der Datei " + datei + " wurde ein Standardwert hinzugefügt." + Environment.NewLine + "In Zeile: " + Convert.ToString(linecount) + Environment.NewLine + "Feld = " + spaltenbezeichnung + Environment.NewLine + "Wert = " + Konstanten.EntlassenderStandortDefault + Environment.NewLine);
                                hinweisCount = hinweisCount + 1;
                            }
                            else if (spaltenbezeichnung == "Entgeltbereich")
                            {
                                DsFalldaten.Tables[tabelle].Rows[rowCount][dataColIndex] = "DRG";
                                Messaging.Info("In der Datei " + datei + " wurde ein Standardwert hinzugefügt." + Environment.NewLine + "In Zeile: " + Convert.ToString(linecount) + Environment.NewLine + "Feld = " + spaltenbezeichnung + Environment.NewLine + "Wert = DRG" + Environment.NewLine);
                                hinweisCount = hinweisCount + 1;
                            }
                        }
                        else
                        {
                            value = inhaltsArray[index];
                            try
                            {
                                // Non-string columns are converted with Convert.ChangeType under
                                // the current culture, so '1,5' parses as a double only where the
                                // decimal separator is a comma. Strings are stored unchanged.
                                if (typ != typeof(string))
                                {
                                    DsFalldaten.Tables[tabelle].Rows[rowCount][dataColIndex] = Convert.ChangeType(value, typ);
                                }
                                else
                                {
                                    DsFalldaten.Tables[tabelle].Rows[rowCount][dataColIndex] = value;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed conversion does not abort the line. It is logged and
                                // the column stays empty, except
                                // 'Tage-ohne-Berechnung-Behandlung', which is set to 0 instead.
                                if (spaltenbezeichnung == "Tage-ohne-Berechnung-Behandlung")
                                {
                                    value = "0";
                                    DsFalldaten.Tables[tabelle].Rows[rowCount][dataColIndex] = Convert.ChangeType(value, typ);
                                }

                                Messaging.Error($"In Datei '{tabelle}' ist ein Fehler vom Wert '{value}' im Feld '{spaltenbezeichnung}' aufgetreten." + Environment.NewLine + "Details: " + ex.Message);
                                Messaging.HandleError(ex);
                            }
                        }
                    }
                }

                #endregion

                #region Bugfix for v2.2

                // An ICD row with a value in column 10 carries a second code. A copy of the row is
                // appended with columns 10-12 moved into 6-8 and marked "ND", and columns 10-12
                // are cleared, so each row ends up with one code in columns 6-8.
                if (tabelle.Equals(P21Funktionen.P21Datei.Icd.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    if (!string.IsNullOrEmpty(Converting.ConvertToString(DsFalldaten.Tables[tabelle].Rows[rowCount][10])))
                    {
                        DataRow newRow = DsFalldaten.Tables[tabelle].NewRow();
                        newRow.ItemArray = DsFalldaten.Tables[tabelle].Rows[rowCount].ItemArray;
                        newRow[6] = DsFalldaten.Tables[tabelle].Rows[rowCount][10];
                        newRow[7] = DsFalldaten.Tables[tabelle].Rows[rowCount][11];
                        newRow[8] = DsFalldaten.Tables[tabelle].Rows[rowCount][12];
                        newRow[10] = DBNull.Value;
                        newRow[11] = DBNull.Value;
                        newRow[12] = DBNull.Value;
                        newRow[4] = "ND";
                        if (string.IsNullOrEmpty(Converting.ConvertToString(DsFalldaten.Tables[tabelle].Rows[rowCount][6])))
                        {
                            // If the original row has no code of its own in column 6, it is
                            // removed before the copy is appended. The copy then takes index
                            // rowCount, and the clearing below touches that copy, whose columns
                            // 10-12 are already empty. Example: rowCount 5, column 6 empty and
                            // column 10 'X' leave one row at index 5 holding 'X' in column 6.
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows.RemoveAt(rowCount);
                        }

                        DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows.Add(newRow);
                        DsFalldaten.Tables[tabelle].Rows[rowCount][10] = DBNull.Value;
                        DsFalldaten.Tables[tabelle].Rows[rowCount][11] = DBNull.Value;
                        DsFalldaten.Tables[tabelle].Rows[rowCount][12] = DBNull.Value;
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                // Rethrown with file and line number plus the field, value and type processed
                // last; these identify the failing field when the error occurs inside the field
                // loop.
                throw new Exception("Die Datei " + datei + " ist fehlerhaft." + Environment.NewLine + "In Zeile: " + Convert.ToString(linecount) + Environment.NewLine + "Feld = " + spaltenbezeichnung + Environment.NewLine + "Wert = " + value + Environment.NewLine + $"Typ = {typ} {Environment.NewLine}{Environment.NewLine}{ex.Message}");
            }
        }

        #region Primärschlüssel entfernen & setzen

        /// <summary>
        /// Records the key column names before removing the primary key, because after PrimaryKey
        /// is set to null those columns can no longer be reached through it. Setting a primary key
        /// makes ADO.NET set AllowDBNull to false on its columns, and clearing the key does not
        /// undo that, so the loop relaxes Unique and AllowDBNull itself.
        /// </summary>
        public void KillPrimaryKey(DataTable LocDataTable)
        {
            int anzahlSchluesselspalten = LocDataTable.PrimaryKey.Length;

            string[] str = new string[anzahlSchluesselspalten];

            for (int i = 0; i < anzahlSchluesselspalten; i++)
            {
                str[i] = LocDataTable.PrimaryKey[i].ColumnName;
            }

            LocDataTable.PrimaryKey = null;

            for (int i = 0; i < anzahlSchluesselspalten; i++)
            {
                LocDataTable.Columns[str[i]].Unique = false;
                LocDataTable.Columns[str[i]].AllowDBNull = true;
            }
        }

        /// <summary>
        /// Makes the first four columns the primary key. These are the positions used throughout
        /// the class as IK, Entlassender-Standort, Entgeltbereich and Fallnummer. Setting the key
        /// fails if existing rows repeat a key or hold nulls in these columns.
        /// </summary>
        public void AddPrimaryKey(DataTable LocDataTable)
        {
            DataColumn[] columns = new DataColumn[4];
            columns[0] = LocDataTable.Columns[0];
            columns[1] = LocDataTable.Columns[1];
            columns[2] = LocDataTable.Columns[2];
            columns[3] = LocDataTable.Columns[3];
            LocDataTable.PrimaryKey = columns;
        }

        #endregion Primärschlüssel entfernen & setzen

        #region Laden und Sortieren

        /// <summary>
        /// Sortiert die P21-Dateien mit dem nötigen Sortierkriterium und legt sie im Temp-Verzeichnis (bzw. einem Unterordner davon) ab.
        /// </summary>
        /// <param name="falldatei"></param>
        /// <param name="sortkriterium"></param>
        /// <param name="worker"></param>
        /// <param name="tmpFolder"></param>
        private void DoSort(string falldatei, string sortkriterium, BackgroundWorker worker, string tmpFolder = "")
        {
            // Sorts each of these five files with the external sort program into the temp folder,
            // or into its subfolder tmpFolder. ent.csv is not in the list, so only a file named
            // entgelte.csv is sorted. Sort failures and missing output are only logged, not
            // thrown.
            List<string> p21Dateien =
                new List<string>() { "fall.csv", "icd.csv", "ops.csv", "fab.csv", "entgelte.csv" };
            string path = Path.GetDirectoryName(falldatei);

            for (int i = 0; i < p21Dateien.Count; i++)
            {
                // Output goes to the temp folder, or to a named subfolder of it that is created if
                // needed. An existing output file is deleted first, unless it is the source file.
                string tempPfad = string.IsNullOrEmpty(tmpFolder)
                    ? Path.GetTempPath().Trim()
                    : Path.Combine(Path.GetTempPath(), tmpFolder);
                string sourceFile = Path.Combine(Path.Combine(path, p21Dateien[i])).Trim();
                string destFile = Path.Combine(tempPfad, p21Dateien[i]).Trim();

                if (!Directory.Exists(tempPfad))
                {
                    Directory.CreateDirectory(tempPfad);
                }

                // When the files were already copied to the temp folder by CheckDateienUmkopieren,
                // source and destination are the same file and the sort runs in place. Comparing
                // full paths keeps that source from being deleted.
                if (File.Exists(destFile) && !string.Equals(Path.GetFullPath(sourceFile), Path.GetFullPath(destFile), StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(destFile);
                }

                // The output file and temp folder arguments are passed without quotes, so paths
                // containing spaces go through Funktionen.TryGetShortPathName. The source is
                // quoted but converted as well.
                if (sourceFile.Any(char.IsWhiteSpace))
                {
                    sourceFile = Funktionen.TryGetShortPathName(sourceFile);
                }
                if (destFile.Any(char.IsWhiteSpace))
                {
                    destFile = Funktionen.TryGetShortPathName(destFile);
                }

                if (tempPfad.Any(char.IsWhiteSpace))
                {
                    tempPfad = Funktionen.TryGetShortPathName(tempPfad);
                }

                Process p = new Process();
                p.StartInfo = new ProcessStartInfo();
                p.StartInfo.FileName = "gsort.exe";
                // -t ; splits on semicolons, -b ignores leading blanks in keys, -k 1,N sorts on
                // fields 1 through N, -T names the work folder and -o the output. With
                // sortkriterium "4" the key runs from field 1 to field 4, so the lines of one case
                // stay together and every file is ordered by the same leading fields.
                p.StartInfo.Arguments = $"-b -t ; -k 1,{sortkriterium} \"{sourceFile}\" -T {tempPfad} -o {destFile}";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                if (worker != null)
                {
                    worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, p21Dateien.Count),
                        $"Sortiere: {p21Dateien[i]}");
                }

                // The call blocks until the sort finishes. Progress is reported before each start
                // as the file's share of the five.
                p.Start();
                p.WaitForExit();

                if (p.ExitCode != 0)
                {
                    Messaging.Error($"Fehler bei gsort.exe Exitcode: {p.ExitCode}");
                }

                if (!File.Exists(destFile))
                {
                    Messaging.Error($"Fehler bei gsort.exe Ausgabedatei '{destFile}' konnte nicht erstellt werden.");
                }
            }
        }

        /// <summary>
        /// Lädt die §21-Daten. Enthält die fall.csv mehr als 100.000 Zeilen und bestätigt der Benutzer das Laden der ersten 100.000 Fälle, werden die Daten vorher sortiert im Temp-Verzeichnis abgelegt und von dort geladen.
        /// </summary>
        /// <param name="falldatei"></param>
        /// <param name="worker"></param>
        /// <param name="hinweis"></param>
        /// <param name="p21Filter"></param>
        /// <param name="pseudo21"></param>
        /// <param name="console"></param>
        private void LoadDaten(string falldatei, BackgroundWorker worker, out string hinweis, P21Filter p21Filter = null, bool pseudo21 = false, bool console = false)
        {
            // Steps run in a fixed order: check files, copy to temp if the folder is read-only,
            // detect the format, test the case limit and sort if needed, verify field counts, then
            // read each file listed in Tables[1] in row order. Fall must come before the
            // subordinate files in that order, because filtering and the sorted-case selection
            // both depend on the Fall pass.
            Messaging.Info($"--> Das Laden der §21-Dateien wird gestartet. - {falldatei}");
            string meldung = string.Empty;
            hinweis = string.Empty;
            int hinweisCount = 0;

            try
            {
                CheckDateien21(falldatei);
            }
            catch (Exception e)
            {
                throw new Exception("Beim Prüfen, ob alle nötigen §21-Daten vorhanden sind, ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message);
            }

            string ausgangspfad = Path.GetDirectoryName(falldatei);
            // After a copy, ausgangspfad points to the temp folder, so every later path in this
            // method uses the copies.
            DateienKopiert = CheckDateienUmkopieren(ref ausgangspfad);

            falldatei = Path.Combine(ausgangspfad, "fall.csv");
            string sortkriterium = String.Empty;

            try
            {
                // Sets P21FormatAktuell, which AddCsvZeile below uses as the definition column for
                // CSV positions.
                P21FormatAktuell = GetVersion21(falldatei, out sortkriterium);
            }
            catch (Exception e)
            {
                throw new Exception("Beim Ermitteln des §21-Format ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message);
            }

            bool dateiGroesse;
            try
            {
                // True when the data is within the limit or when GrosePseu21 forces acceptance.
                dateiGroesse = DateiGroesenTest(falldatei) || GrosePseu21;
            }
            catch (Exception e)
            {
                throw new Exception("Beim Prüfen der maximalen Fallanzahl (100.000) ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message);
            }

            bool sorted = false;
            int newStringZaehler = 0;
            // The writer dictionary collects, in order, the case numbers added during the sorted
            // Fall pass. Each subordinate file then gets a fresh copy of it as its reader
            // dictionary, which is pruned as that file advances.
            Dictionary<int, string> fallnummerDictionaryWriter = new Dictionary<int, string>();
            Dictionary<int, string> fallnummerDictionaryReader = new Dictionary<int, string>();
            string letzteFallnummer = String.Empty;
            bool foundFallnummer = false;

            // Over the limit, a console run stops with an exception and an interactive run asks
            // the user. On consent the files are sorted into the temp folder, and only the first
            // maxFallAnzahl cases are loaded from there.
            if (!dateiGroesse && !GrosePseu21)
            {
                if (console)
                {
                    throw new Exception("Die §21-Daten enthalten mehr Fälle als maximal (100.000) zugelassen");
                }
                if (MessageBox.Show("Die §21-Daten enthalten mehr Fälle als maximal zugelassen." + Environment.NewLine + "Um die ersten 100.000 Fälle einzulesen, müssen die Daten vorher sortiert werden." + Environment.NewLine + Environment.NewLine + "Möchten Sie die ersten 100.000 Fälle einlesen?", "§21-Daten Einlesen", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    throw new FormatException($"Das Einlesen der §21-Daten wurde abgebrochen.");
                }

                DoSort(falldatei, sortkriterium, worker);
                sorted = true;
            }

            // Field counts are checked in the folder of falldatei, which after a copy is the temp
            // folder, not on the sorted output.
            if (!CheckFeldAnz(falldatei, P21FormatAktuell, out meldung))
            {
                throw new Exception(meldung);
            }

            // Collects the keys of excluded cases across all files. Clear empties DsFalldaten but
            // keeps the tables built by FillDsFalldaten.
            Dictionary<FallMerkmal, bool> filterdictionary = new Dictionary<FallMerkmal, bool>();
            DsFalldaten.Clear();

            foreach (DataRow felddefiniton in DsFelddefinitionenFeldanzahlen.Tables[1].Rows)
            {
                string dateikuerzel = Converting.ConvertToString(felddefiniton["Dateikürzel"]);

                // The Krankenhaus file is read only in console mode.
                if (!dateikuerzel.Equals("krankenhaus") || console)
                {
                    string pfadDatei = Path.Combine(ausgangspfad, felddefiniton["Dateiname"].ToString());
                    int lineCount = 0;
                    if (sorted)
                    {
                        // Sorted copies lie directly in the temp folder under the same file names.
                        pfadDatei = Path.Combine(Path.GetTempPath(), felddefiniton["Dateiname"].ToString());
                    }

                    try
                    {
                        if (File.Exists(pfadDatei))
                        {
                            // Definition rows of this file sorted by Zeile, the order that the
                            // positional drs indexes in GetFallMerkmal and the filters depend on.
                            DrFelddefinitionen = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + dateikuerzel + "'", "Zeile asc");
                            if (sorted)
                            {
                                // Subordinate files of a sorted load restart the case selection
                                // with no last number. For fall.csv foundFallnummer is false, so
                                // no selection applies while the Fall numbers are being collected.
                                if (pfadDatei.EndsWith("icd.csv", StringComparison.OrdinalIgnoreCase)
                                    || pfadDatei.EndsWith("ops.csv", StringComparison.OrdinalIgnoreCase)
                                    || pfadDatei.EndsWith("fab.csv", StringComparison.OrdinalIgnoreCase)
                                    || pfadDatei.EndsWith("ent.csv", StringComparison.OrdinalIgnoreCase)
                                    || pfadDatei.EndsWith("entgelte.csv", StringComparison.OrdinalIgnoreCase))
                                {
                                    foundFallnummer = true;
                                    newStringZaehler = 0;
                                    letzteFallnummer = string.Empty;

                                    // ToDictionary takes a fresh copy of the collected Fall
                                    // numbers, so pruning in one file leaves the full set for the
                                    // next file.
                                    fallnummerDictionaryReader = fallnummerDictionaryWriter.ToDictionary(entry => entry.Key,
                                        entry => entry.Value);
                                }
                                else
                                {
                                    foundFallnummer = false;
                                }
                            }


                            using (StreamReader sr = new StreamReader(pfadDatei, Encoding))
                            {
                                // A separate full pass counts the lines only for progress
                                // percentages.
                                int maxLines = File.ReadLines(pfadDatei).Count();
                                while (sr.Peek() != -1)
                                {
                                    string zeile = sr.ReadLine();
                                    if (zeile != null)
                                    {
                                        lineCount++;
                                        // In an unsorted file, a first line whose first field is
                                        // not an integer is dropped, which removes a header line.
                                        // The check at the next step repeats this test for every
                                        // line, sorted or not.
                                        if (lineCount == 1 && !sorted)
                                        {
                                            string[] zeileSplit = zeile.Split(';');
                                            if (!zeileSplit.Any() || !Int32.TryParse(zeileSplit[0], out _))
                                            {
                                                continue;
                                            }
                                        }

                                        string[] inhaltsArray = zeile.Split(';');
                                        if (inhaltsArray.Length > 1)
                                        {
                                            // Lines with a single field, such as empty lines, and
                                            // lines whose first field is not an integer are
                                            // skipped without being treated as errors.
                                            if (!Int32.TryParse(inhaltsArray[0].Trim(), out _))
                                            {
                                                continue;
                                            }

                                            // The case number is the sortkriterium field, counted
                                            // from one, so "4" reads index 3. Lines with an empty
                                            // case number are skipped.
                                            string fallnummer = inhaltsArray[Convert.ToInt32(sortkriterium) - 1];
                                            if (!fallnummer.Equals(String.Empty))
                                            {
                                                // In a subordinate file of a sorted load, a line
                                                // whose case number is not among the remaining
                                                // collected numbers is skipped, after the numbers
                                                // that compare below it are pruned. Once none
                                                // remain, no later line can belong to a collected
                                                // case, and reading stops.
                                                if (foundFallnummer && !fallnummerDictionaryReader.ContainsValue(fallnummer))
                                                {
                                                    DictionaryBereinigen(ref fallnummerDictionaryReader, fallnummer);
                                                    if (fallnummerDictionaryReader.Count == 0)
                                                    {
                                                        break;
                                                    }
                                                    continue;
                                                }

                                                // hinweisCount counts lines that received at least
                                                // one default, not the defaults themselves.
                                                AddCsvZeile(P21FormatAktuell, pfadDatei, dateikuerzel, inhaltsArray, DrFelddefinitionen, lineCount, p21Filter, filterdictionary, out var fallToFilter, out var zeilenHinweise);
                                                if (zeilenHinweise > 0)
                                                {
                                                    hinweisCount++;
                                                }

                                                if (fallToFilter != null)
                                                {
                                                    try
                                                    {
                                                        // Add throws for a key that is already present. The
                                                        // error is logged and loading continues.
                                                        filterdictionary.Add(fallToFilter, true);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Messaging.HandleError(ex);
                                                    }
                                                }

                                                if (sorted)
                                                {
                                                    // Records a Fall number only when this line actually
                                                    // added a row. Before the line, the count of
                                                    // recorded numbers equals the row count, and an
                                                    // added row makes them differ. Example: with 10
                                                    // numbers recorded, a filtered line leaves 10 rows
                                                    // and records nothing, while an added line makes 11
                                                    // rows and records its number under key 10.
                                                    if (pfadDatei.EndsWith("fall.csv", StringComparison.OrdinalIgnoreCase) && newStringZaehler != DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count)
                                                    {
                                                        fallnummerDictionaryWriter.Add(newStringZaehler, fallnummer);
                                                        newStringZaehler++;
                                                        // Stops the Fall pass at the case limit, so later
                                                        // lines are never read.
                                                        if (newStringZaehler == this.maxFallAnzahl)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    else if (foundFallnummer && (DsFalldaten.Tables[dateikuerzel].Rows.Count > 0))
                                                    {
                                                        // When the case number changes, the reader copy is
                                                        // pruned up to the new number. letzteFallnummer holds the
                                                        // last number that was still retained, so pruning
                                                        // runs once per case change and not once per line.
                                                        if (letzteFallnummer != String.Empty)
                                                        {
                                                            if (letzteFallnummer != fallnummer)
                                                            {
                                                                DictionaryBereinigen(ref fallnummerDictionaryReader, fallnummer);
                                                                if (fallnummerDictionaryReader.Count == 0)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        if (fallnummerDictionaryReader.ContainsValue(fallnummer))
                                                        {
                                                            letzteFallnummer = fallnummer;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    #region Worker (Fortschrittsanzeige)

                                    if (worker != null)
                                    {
                                        // Cancelling leaves the tables partly filled. The hint
                                        // text is still set from the defaults counted so far.
                                        if (worker.CancellationPending)
                                        {
                                            if (hinweisCount > 0)
                                            {
                                                hinweis = GetHinweistextStandardwert(hinweisCount);
                                            }
                                            return;
                                        }
                                        else
                                        {
                                            // Progress is reported on the first line and every
                                            // hundredth line, relative to the line count taken
                                            // with File.ReadLines.
                                            if (lineCount % 100 == 0 || lineCount == 1)
                                            {
                                                worker.ReportProgress(Funktionen.ProzentualerFortschritt(lineCount, maxLines), "Lade: " + dateikuerzel);
                                            }
                                        }
                                    }

                                    #endregion
                                }

                                sr.Close();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // lineCount is the line number in the file actually read; for a sorted
                        // load that is the sorted temp file, not the original.
                        throw new Exception($"In der Datei \"{pfadDatei}\" ist in Zeile {lineCount} ein Fehler aufgetreten.{Environment.NewLine}{Environment.NewLine}" + "Details: " + e.Message);
                    }
                }
            }
            if (hinweisCount > 0)
            {
                hinweis = GetHinweistextStandardwert(hinweisCount);
            }
            // Positions the case cursor on the first loaded case.
            FallPosition = 0;
            Messaging.Info($"<-- Laden der §21-Dateien ist abgeschlossen. Es wurden {DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count} Fälle geladen.");
        }

        /// <summary>
        /// Builds the user hint. A count of 1 gets the singular wording, and any other count gets
        /// the number, for example '... bei 3 Fällen ...'.
        /// </summary>
        private string GetHinweistextStandardwert(int count)
        {
            return count == 1 ? "Beim Einlesen der §21-Daten wurde bei einem Fall ein Standardwert für Entlassender-Standort und/oder Entgeltbereich hinzugefügt." : $"Beim Einlesen der §21-Daten wurde bei {count} Fällen ein Standardwert für Entlassender-Standort und/oder Entgeltbereich hinzugefügt.";
        }

        /// <summary>
        /// Removes entries from the front while their value compares below fallnummer under
        /// String.Compare, which is culture-sensitive. It stops at the first value at or above
        /// fallnummer, or when the dictionary is empty. Example: values "A10", "A11", "A12" with
        /// fallnummer "A12" lose the first two and keep "A12".
        /// </summary>
        private void DictionaryBereinigen(ref Dictionary<int, string> dictionary, string fallnummer)
        {
            // i-- and i++ cancel out, so i stays 0, and each pass looks at the entry that
            // ElementAt(0) returns after the previous removal.
            for (int i = 0; i < dictionary.Count; i--, i++)
            {
                KeyValuePair<int, string> entry = dictionary.ElementAt(i);

                if (String.Compare(entry.Value, fallnummer) >= 0)
                {
                    break;
                }
                dictionary.Remove(entry.Key);
            }
        }

        /// <summary>
        /// Erstellt und füllt die GesamtEntgelttabelle und die Fall_gen-Tabelle im DataSet.
        /// </summary>
        /// <param name="dataSet">The data set.</param>
        /// <param name="worker">The worker.</param>
        /// <param name="aktuellePosition">Die aktuell bearbeitete Fallnummer</param>
        public void FillFallGenUndGenGesamtentgelte(DataSet dataSet, BackgroundWorker worker, int? aktuellePosition = null)
        {
            if (!aktuellePosition.HasValue)
            {
                aktuellePosition = -1;
            }

            int fallAnzahl = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count;
            // New sum rows are gathered in an empty clone of Ent and appended only after the loop.
            // The per-case extraction inside the loop therefore never sees rows produced in the
            // same run.
            DataTable dtZusaetzlichesEntgelt = dataSet.Tables[P21Funktionen.P21Datei.Ent.ToString()].Clone();

            for (int i = 0; i < fallAnzahl; i++)
            {
                // Cases are fetched by one-based position with writeFile true, so the case copy
                // keeps any existing sum entries and the checks below can find them. FillFallGen
                // has already run on the copy and given it a Fall_gen row.
                DataSet ds = GetCaseNr(dataSet, i + 1, out _, null, true);
                DataRow rechsummen = ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]
                    .Select("[Entgeltart]='" + Konstanten.RechsummenEntgelt + "'").FirstOrDefault();
                DataRow pflegesumme = ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]
                    .Select("[Entgeltart]='" + Konstanten.PflegesummeEntgelt + "'").FirstOrDefault();

                var ab = Funktionen.GetAbrechnungsartVonEntgeltbereich(Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2]));

                // A case without a Rechsummen entry gets one from GetEntgeltGesammt. It is built
                // from the case's Ent rows, its Fall_gen row, admission (Fall 12), discharge (Fall
                // 18) and Fall column 14, with Fall_gen column 7.
                if (rechsummen == null)
                {
                    dtZusaetzlichesEntgelt.Rows.Add(P21Funktionen.GetEntgeltGesammt(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()], ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0], Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12]), Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][18]), Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][14]), 7, Konstanten.RechsummenEntgelt).ItemArray);
                }

                // The Pflegesumme entry is built the same way from Fall_gen column 23, except for
                // cases whose Entgeltbereich maps to Pepp.
                if (pflegesumme == null && ab != EnumAbrechnungsart.Pepp)
                {
                    dtZusaetzlichesEntgelt.Rows.Add(P21Funktionen.GetEntgeltGesammt(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()], ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0], Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12]), Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][18]), Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][14]), 23, Konstanten.PflegesummeEntgelt).ItemArray);
                }

                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        // Cancelling here returns before anything is appended, which leaves the
                        // data set unchanged.
                        return;
                    }
                    if (i % 50 == 0 || i == 1)
                    {
                        worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, fallAnzahl), "Bereite Fall: " + (i).ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + fallAnzahl.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " vor");
                    }
                }
            }

            // fallAnzahl is reused as the number of collected rows. Each pass moves the first
            // remaining row into Ent and removes it from the buffer, so index 0 always holds the
            // next row.
            fallAnzahl = dtZusaetzlichesEntgelt.Rows.Count;
            for (int i = 0; i < fallAnzahl; i++)
            {
                DataRow newEntgeltRow = dtZusaetzlichesEntgelt.Rows[0];
                dataSet.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows.Add(newEntgeltRow.ItemArray);
                dtZusaetzlichesEntgelt.Rows.RemoveAt(0);

                #region Worker (Fortschrittsanzeige)

                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        return;
                    }
                    else
                    {
                        if (i % 100 == 0 || i == 1)
                        {
                            worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, fallAnzahl), "Aufarbeiten von Fall: " + (i).ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + fallAnzahl.ToString("N0", CultureInfo.CurrentCulture.NumberFormat));
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Liefert zu dem im Dataset übergebenem Fall die übrigen Daten
        /// </summary>
        /// <param name="aktuellerFall"></param>
        public void FillFallGen(DataSet aktuellerFall)
        {
            // A case that already has a Fall_gen row only gets missing values computed: columns 23
            // and 7 from the Ent rows when they are 0, and column 14 from the Fab rows when it is
            // empty. Otherwise a new row is built from the Fall, Ent, Fab, Icd and Ops tables.
            if (aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Count > 0)
            {
                #region Unbedingt füllen falls nicht vorhanden

                if (Converting.ConvertToInt32(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][23]) == 0)
                {
                    aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][23] = P21Funktionen.ErmittleTobFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
                }

                if (Converting.ConvertToInt32(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][7]) == 0)
                {
                    aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][7] = P21Funktionen.ErmittleTobFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()], true);
                }

                if (String.IsNullOrEmpty(Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][14])))
                {
                    aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][14] = Funktionen.GetEntlassendeFachabteilung(aktuellerFall.Tables[P21Funktionen.P21Datei.Fab.ToString()]);
                }

                #endregion
            }
            else
            {
                // Adds the only row of the case's Fall_gen table and copies IK,
                // Entlassender-Standort and Fallnummer from the Fall row; Entgeltbereich follows a
                // few steps later.
                DataTable aktuelleFallGen = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()];

                aktuelleFallGen.Rows.Add(new object[] { });
                aktuelleFallGen.Rows[0][0] = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0];
                aktuelleFallGen.Rows[0][1] = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][1];
                aktuelleFallGen.Rows[0][3] = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3];
                // Columns 23 and 7 are computed only for formats after 2008. For 2004, 2005 and
                // 2008 they stay empty.
                if (P21FormatAktuell != "2004" & P21FormatAktuell != "2005" & P21FormatAktuell != "2008")
                {
                    aktuelleFallGen.Rows[0][23] = P21Funktionen.ErmittleTobFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
                    aktuelleFallGen.Rows[0][7] = P21Funktionen.ErmittleTobFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()], true);
                }
                aktuelleFallGen.Rows[0][8] = P21Funktionen.ErmittleFtypFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()], aktuellerFall.Tables[P21Funktionen.P21Datei.Fab.ToString()]);
                aktuelleFallGen.Rows[0][2] = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2];
                aktuelleFallGen.Rows[0][10] = P21Funktionen.ErmittleVefaFrom21Daten(aktuellerFall.Tables[P21Funktionen.P21Datei.Fab.ToString()], aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][15].ToString(), aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][16].ToString());
                const string format = "yyyyMMddHHmm";
                DateTime datum;
                datum = new DateTime();
                // -1 marks 'no version found'. A year from the first ICD row (column 5) is stored
                // as 2001 minus the year, so 2019 gives -18. OPS (first row, column 4) uses 2000,
                // so 2019 gives -19. EditP21Icd and EditP21Ops reverse this when writing.
                int icdVersion = -1;
                int opsVersion = -1;
                try
                {
                    if (aktuellerFall.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows.Count > 0)
                    {
                        string icdVersionDatum = Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[0][5]);
                        if (!string.IsNullOrEmpty(icdVersionDatum))
                        {
                            icdVersion = (Converting.ConvertToInt32(icdVersionDatum) - 2001) * -1;
                        }
                    }
                    if (aktuellerFall.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows.Count > 0)
                    {
                        string opsVersionDatum = Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[0][4]);
                        if (!string.IsNullOrEmpty(opsVersionDatum))
                        {
                            opsVersion = (Converting.ConvertToInt32(opsVersionDatum) - 2000) * -1;
                        }
                    }
                }
                catch (Exception)
                {
                    //Hier nichts machen, wert wird aus GrouperOption erzeugt.
                }

                try
                {
                    // A value of twelve zeros is not parsed and leaves datum at DateTime's
                    // default, year 1. Other parse failures take the date from
                    // P21Funktionen.CatchDateTimeError. With year 1 the fallback ICD value becomes
                    // (1 - 2001) * -1 = 2000.
                    if (aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12].ToString() != "000000000000")  // falls Aufnahmezeit nicht bekannt ist, dann kommt trotzdem was gutes raus
                    {
                        datum = DateTime.ParseExact(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12].ToString(), format, null);
                    }
                }
                catch (Exception)
                {
                    datum = P21Funktionen.CatchDateTimeError();
                }

                string grouperVersionP21 = datum.ToString("yyyy");
                // With the standard option "AUFDAT" the version column takes the admission year;
                // otherwise it takes the configured option itself.
                string cmbGroVersionText = Konstanten.GrouperVersionOptionenStandardWert.Equals("AUFDAT") ? grouperVersionP21 : Konstanten.GrouperVersionOptionenStandardWert;

                // Versions found in the ICD and OPS rows take precedence. Otherwise they are
                // derived from the admission year, so 2019 gives -18 and -19.
                aktuelleFallGen.Rows[0][5] = icdVersion != -1 ? icdVersion : (Convert.ToInt32(grouperVersionP21) - 2001) * -1;
                aktuelleFallGen.Rows[0][6] = opsVersion != -1 ? opsVersion : (Convert.ToInt32(grouperVersionP21) - 2000) * -1;
                aktuelleFallGen.Rows[0][11] = cmbGroVersionText;   // zeitabschnitt
                aktuelleFallGen.Rows[0][12] = 0;                        // anzahl Folgeverleger
                aktuelleFallGen.Rows[0][13] = 0;                        // ergebnis Folgeverleger
                aktuelleFallGen.Rows[0][14] = Funktionen.GetEntlassendeFachabteilung(aktuellerFall.Tables[P21Funktionen.P21Datei.Fab.ToString()]);
                // Column 19 stores the Abrechnungsart derived from Entgeltbereich as its integer
                // enum value.
                int ab = (int)Funktionen.GetAbrechnungsartVonEntgeltbereich(Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2]));
                aktuelleFallGen.Rows[0][19] = ab;
            }
        }

        /// <summary>
        /// Prüft ob auf das Verzeichnis geschrieben werden kann, wenn dies nicht der Fall ist, werden die dateien aus dem übergebenen Pfad in das Temp Verzeichnis kopiert.
        /// </summary>
        /// <param name="pfad">Die Pfadmit den einzulesenden Dateien.</param>
        /// <returns></returns>
        private bool CheckDateienUmkopieren(ref string pfad)
        {
            // Writability is tested by writing and then deleting a test file in the folder. Only
            // UnauthorizedAccessException leads to copying; other I/O errors propagate to the
            // caller.
            try
            {
                // A random file name keeps the test from touching an existing file.
                string readOnlyCopyPath = Path.Combine(pfad, Path.GetRandomFileName());
                File.WriteAllText(readOnlyCopyPath, "TEST");
                if (File.Exists(readOnlyCopyPath))
                {
                    File.Delete(readOnlyCopyPath);
                }
            }
            catch (UnauthorizedAccessException)
            {
                // The copy replaces pfad with the temp folder, and the return value sets
                // DateienKopiert in LoadDaten.
                DateienUmkopieren(ref pfad);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies every file that Tables[1] marks with mussexistieren "ja" into the temp folder
        /// under its listed name; optional files are not copied. When entgelte.csv is absent,
        /// ent.csv is copied but saved as entgelte.csv, because the destination was named before
        /// the fallback. File.Copy does not overwrite, so a copy left over in the temp folder makes
        /// it throw.
        /// </summary>
        private void DateienUmkopieren(ref string pfad)
        {
            string sourcePfad = Path.GetTempPath();
            foreach (DataRow row in DsFelddefinitionenFeldanzahlen.Tables[1].Rows)
            {
                string fileName = Converting.ConvertToString(row["Dateiname"]);
                string sourceFile = Path.Combine(pfad, fileName);
                string destFile = Path.Combine(sourcePfad, fileName);
                bool mussexistieren = row["mussexistieren"].ToString().ToLower() == "ja";
                if (fileName == "entgelte.csv" && !File.Exists(sourceFile) & mussexistieren)
                {
                    sourceFile = Path.Combine(pfad, "ent.csv");
                }
                if (File.Exists(sourceFile) & mussexistieren)
                {
                    File.Copy(sourceFile, destFile);
                }
            }
            // Callers continue with the temp folder as the data folder.
            pfad = sourcePfad;
        }

        /// <summary>
        /// Löscht die ins Temp-Verzeichnis kopierten §21-Dateien und die schema.ini.
        /// </summary>
        public void TempDateienLoeschen()
        {
            // Deletes from the temp folder each mandatory file by its listed name, whichever step
            // put it there, copy or sort, and finally schema.ini. File.Delete does not throw for a
            // missing file.
            string anfang = Path.GetTempPath();
            foreach (DataRow row in DsFelddefinitionenFeldanzahlen.Tables[1].Rows)
            {
                string fileName = Converting.ConvertToString(row["Dateiname"]);
                string sourceFile = Path.Combine(anfang, fileName);
                bool mussexistieren = row["mussexistieren"].ToString().ToLower() == "ja";
                // Looks for ent.csv only when no entgelte.csv lies in the temp folder.
                if (fileName == "entgelte.csv" && !File.Exists(Path.Combine(sourceFile)) & mussexistieren)
                {
                    sourceFile = Path.Combine(anfang, "ent.csv");
                }
                if (File.Exists(sourceFile) & mussexistieren)
                {
                    File.Delete(sourceFile);
                }
            }
            File.Delete(Path.Combine(anfang, "schema.ini"));
        }

        /// <summary>
        /// Runs sSql through the OLE DB text provider over the folder of datei, with the first line
        /// as header (HDR=Yes). Returns false when there is no folder or no schema.ini in it, and
        /// true after filling dt. Any error is wrapped together with the SQL text.
        /// </summary>
        public bool SelectDatenFromCsv(string datei, string sSql, ref DataTable dt)
        {
            try
            {
                string pfad = Path.GetDirectoryName(datei);

                if (pfad == null)
                {
                    return false;
                }

                if (!File.Exists(Path.Combine(pfad, "schema.ini")))
                {
                    return false;
                }

                // Data Source is the folder, not the file; the table name in sSql selects the
                // file.
                using (OleDbConnection oleDbConnection = new OleDbConnection("Provider=" + EnumExtensions.GetDescription(EnumProvider.MicrosoftJetOleDb40) + @";Data Source=" + pfad + @";Persist Security Info=False;Extended Properties=""text;HDR=Yes;FMT=Delimited()"""))
                {
                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(sSql, oleDbConnection);
                    oleDbDataAdapter.Fill(dt);

                    if (oleDbConnection.State != ConnectionState.Closed)
                    {
                        oleDbConnection.Close();
                    }
                }

                return true;
            }

            catch (Exception ex)
            {
                throw new Exception("Fehler beim Lesen der Datei: " + datei + Environment.NewLine + "SQL:" + sSql + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Returns feldname with the number of times it occurs in sql after the separator appended,
        /// or feldname unchanged if it does not occur. The separator is '=' when 'col1=' appears
        /// after the first character, and a space otherwise. Example: in 'SELECT IK, Name, IK FROM
        /// x' the name 'IK' follows a space at positions 6 and 16, giving 'IK2'.
        /// </summary>
        public string ErmittelFeldName(string sql, string feldname)
        {
            int anzahl = 0;
            int i = 0;
            string trenner = " ";
            if (sql.IndexOf("col1=", StringComparison.Ordinal) > 0)
            {
                trenner = "=";
            }
            while (true)
            {
                i = sql.IndexOf(trenner + feldname, i, StringComparison.Ordinal);
                // Only positions above 0 count, so a match at the very start ends the search.
                // After a hit the search resumes one character further on.
                if (i > 0)
                {
                    anzahl += 1;
                    i += 1;
                }
                else
                {
                    break;
                }
            }

            if (anzahl > 0)
            {
                return feldname + anzahl.ToString();
            }

            return feldname;
        }

        /// <summary>
        /// Throws for an empty path, a path without folder, or any file that Tables[1] marks as
        /// mandatory and that is missing; for entgelte.csv an ent.csv is accepted instead. When it
        /// returns, the result is always true.
        /// </summary>
        public bool CheckDateien21(string falldatei)
        {
            if (string.IsNullOrEmpty(falldatei))
            {
                throw new DirectoryNotFoundException($"Es wurde kein Pfad für die Dateien übergeben.{Environment.NewLine}Der Vorgang wird abgebrochen.");
            }

            string ausgangspfad = Path.GetDirectoryName(falldatei);
            if (ausgangspfad == null)
            {
                throw new DirectoryNotFoundException($"Es konnte kein Pfad für '{falldatei}' ermittelt werden.{Environment.NewLine}Der Vorgang wird abgebrochen.");
            }

            DataTable felddefinitionen = DsFelddefinitionenFeldanzahlen.Tables[1];

            //Prüfe ob alles nötigen Dateien vorhanden sind
            foreach (DataRow dr in felddefinitionen.Rows)
            {
                string datName = Converting.ConvertToString(dr["Dateiname"]);
                string datPfad = Path.Combine(ausgangspfad, datName);
                bool muss = Converting.ConvertToString(dr["mussexistieren"]).ToLower() == "ja";
                if (datName == "entgelte.csv")
                {
                    // For entgelte the error requires both names to be missing and the file to be
                    // mandatory.
                    if (!File.Exists(datPfad) & muss && !File.Exists(Path.Combine(ausgangspfad, "ent.csv")) & muss)
                    {
                        throw new Exception($"Die Datei {datPfad} ist nicht vorhanden.{Environment.NewLine}Der Vorgang wird abgebrochen.");
                    }
                }
                else
                {
                    if (!File.Exists(datPfad) & muss)
                    {
                        throw new Exception($"Die Datei {datPfad} ist nicht vorhanden.{Environment.NewLine}Der Vorgang wird abgebrochen.");
                    }
                }
            }

            return true;
        }

        public DataSet GetDataSet()
        {
            return DsFalldaten;
        }

        /// <summary>
        /// Reset removes all tables and the schema from DsFalldaten, not just the rows. The
        /// instance needs FillDsFalldaten again before any further load.
        /// </summary>
        public void Dispose()
        {
            DsFalldaten.Reset();
        }

        /// <summary>
        /// Lädt die #21Daten in diese Klasse. Nur für Konsole verwendet.
        /// </summary>
        /// <param name="datei">Der Pfad der einzelnen csv-Dateien. (Fall.csv im Verzeichnis 'pfadDatei' wird gesucht und die restlichen #21-Dateien über den Pfad von fall.csv ermittelt.) </param>
        /// <param name="hinweis">Hinweis mit Anzahl der hinzugefügten Default werten </param>
        public void Load21Console(string datei, out string hinweis)
        {
            // Console mode: no progress, no filter, the Krankenhaus file is loaded, and exceeding
            // the case limit throws instead of asking.
            LoadDaten(datei, null, out hinweis, null, false, true);
        }

        /// <summary>
        /// Interactive load without a filter. pseudo21 is passed on to LoadDaten.
        /// </summary>
        public void Load21(string datei, BackgroundWorker worker, out string hinweis, bool pseudo21 = false)
        {
            LoadDaten(datei, worker, out hinweis, null, pseudo21);
        }

        /// <summary>
        /// Interactive load with a filter applied through AddCsvZeile.
        /// </summary>
        public void Load21(string datei, BackgroundWorker worker, P21Filter p21Filter, out string hinweis)
        {
            LoadDaten(datei, worker, out hinweis, p21Filter);
        }

        /// <summary>
        /// Maps the value code of a GDR line to an Entgeltbereich: "1" DRG, "2" BesEinr, "3" PSY,
        /// and anything else empty, which LoadGdr then turns into DRG. Code "0" decides from the
        /// line's departments instead.
        /// </summary>
        private string GetEntgeltbereichVonAbrechnungsartGdr(string value, int formatGroese3, int formatGroese4, string[] inhalt)
        {
            switch (value)
            {
                case "0":
                    return GetAbrechnungsartVonFachabteilungen(formatGroese3, formatGroese4, inhalt);
                case "1":
                    return "DRG";
                case "2":
                    return "BesEinr";
                case "3":
                    return "PSY";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Same mapping without the "0" case, used for the result of the department rule.
        /// </summary>
        private string GetEntgeltbereichVonAbrechnungsartGdr(string value)
        {
            switch (value)
            {
                case "1":
                    return "DRG";
                case "2":
                    return "BesEinr";
                case "3":
                    return "PSY";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Ermittelt die Abrechnungsart aus den Abteilungen des Falls.
        /// </summary>
        /// <param name="formatGroese3">verschiebung von Position um das Feld Abrechnungsart zu finden. (Karteninhaber ist bei GDR welches 2018 hinzugefügt wurde größer als 215.)</param>
        /// <param name="formatGroese4">verschiebung schiebung von Position um das Feld Abrechnungsart zu finden. (dokumentierte Behandlung ist bei GDR welches 2018 hinzugefügt wurde größer als 220.)</param>
        /// <param name="gdrInhaltsArray">GDR Zeile</param>
        /// <returns></returns>
        string GetAbrechnungsartVonFachabteilungen(int formatGroese3, int formatGroese4, string[] gdrInhaltsArray)
        {
            string relevanteAbrechnungsart = string.Empty;
            string longestFa = string.Empty;
            double longDauer = 0;
            // Scans the department fields, each 'FA:begin:end', and keeps the one with the longest
            // stay in minutes. Ties keep the earlier field, an empty field ends the scan, and
            // unreadable fields are skipped. The range is fields 215-219 for the pre-2013 layout
            // and 465-514 for the 2013 layout.
            for (var i2 = 215 + formatGroese3; i2 < (220 + formatGroese3 + formatGroese4); i2++)
            {
                try
                {
                    if (string.IsNullOrEmpty(gdrInhaltsArray[i2]))
                    {
                        break;
                    }

                    string[] abteilungsTeile = gdrInhaltsArray[i2].Split(':');
                    string currentFa = abteilungsTeile[0];
                    DateTime? anfang = Converting.ConvertObjectToDateTime(abteilungsTeile[1]);
                    DateTime? ende = Converting.ConvertObjectToDateTime(abteilungsTeile[2]);
                    if (anfang.HasValue && ende.HasValue)
                    {
                        double currentDauer = (ende.Value - anfang.Value).TotalMinutes;
                        if (currentDauer > longDauer)
                        {
                            longDauer = currentDauer;
                            longestFa = currentFa;
                        }
                    }

                }
                catch (Exception)
                {
                    // ignore
                }
            }

            // A longest department starting with 29, 30 or 31 gives PSY. Anything else gives DRG,
            // including the case of no department at all.
            if (longestFa.StartsWith("29") || longestFa.StartsWith("30") || longestFa.StartsWith("31"))
            {
                relevanteAbrechnungsart = "3";
            }
            else
            {
                relevanteAbrechnungsart = "1";
            }

            return GetEntgeltbereichVonAbrechnungsartGdr(relevanteAbrechnungsart);
        }

        /// <summary>
        /// Reads a whole GDR file, one case per line. The field count of each line selects the
        /// layout: 227 fields use offsets 0, and 227 + 295 = 522 fields use offsets 150, 250 and
        /// 45. Other lines are logged and skipped. Each accepted line adds one Fall and one
        /// Fall_gen row, plus Icd, Ops, Ent and Fab rows from colon-separated subfields. A failing
        /// line is logged and the next one is read.
        /// </summary>
        public void LoadGdr(string pfad, BackgroundWorker worker, string IK_KH)
        {

            #region Bugfix for v2.2, Liest anstatt nur die Größe der CSV auf einer Produktiven Serverdatei nun alle Zeilen aus, um einen Absturz zu verhindern

            Messaging.Info($"--> Das Laden der GDR-Datei wird gestartet. - {pfad}");
            Encoding encoding = Funktionen.GetEncoding(pfad);
            // Reads all lines at once with the encoding detected for the file, so the total for
            // progress is known in advance.
            string[] zeilen = File.ReadAllLines(pfad, encoding);
            int maxLines = zeilen.Length;

            // Index of the last Fall row written. It starts at -1 and grows by one per accepted
            // line, so it doubles as the row index of the current case. The four *Zeile counters
            // do the same for their own tables.
            int lineCount = -1;
            int formatGroese2 = 0;
            int formatGroese3 = 0;
            int formatGroese4 = 0;

            int iValueInCsvGdrVor2013 = 227;
            int iValueInCsvGdr2013 = 227 + 295;

            DsFalldaten.Clear();

            int fabZeile = -1;
            int opsZeile = -1;
            int entZeile = -1;
            int icdZeile = -1;

            foreach (string value in zeilen) // zeilen werden pro DataRow in diese Schleife geschickt
            {
                try
                {
                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            return;
                        }
                        else
                        {
                            // Progress is reported before the first line and then every hundred
                            // lines.
                            if ((lineCount + 1) % 100 == 0 || lineCount == -1)
                            {
                                worker.ReportProgress(Funktionen.ProzentualerFortschritt(lineCount + 1, maxLines), "Lade Fall: " + (lineCount + 1).ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + maxLines.ToString("N0", CultureInfo.CurrentCulture.NumberFormat));
                            }
                        }
                    }

                    string[] inhaltsArray = value.Split(';');

                    // Every line is logged in full before it is parsed.
                    Messaging.Info($"Lese ZEILE:{value}");

                    int totalEntries = inhaltsArray.Length;
                    if (totalEntries == iValueInCsvGdrVor2013)
                    {
                        Messaging.Info("Es wird das Format VOR 2013 verwendet");
                        formatGroese2 = 0;
                        formatGroese3 = 0;
                        formatGroese4 = 0;
                    }
                    else if (totalEntries == iValueInCsvGdr2013)
                    {
                        Messaging.Info("Es wird das Format AB 2013 verwendet");
                        formatGroese2 = 150;
                        formatGroese3 = 250;
                        formatGroese4 = 45;
                    }
                    else
                    {
                        Messaging.Info(">>> Kein gültiges Format oder leere Zeile!");
                        continue;
                    }

                    string fallNr = inhaltsArray[15];
                    string entlassenderStandort = Konstanten.EntlassenderStandortDefault;
                    // The value code lies at 171 + offset + 13, that is field 184 in the pre-2013
                    // layout and field 434 in the 2013 layout.
                    string entgeltbereich = GetEntgeltbereichVonAbrechnungsartGdr(inhaltsArray[171 + formatGroese3 + 13], formatGroese3, formatGroese4, inhaltsArray);

                    // IK comes from field 176 plus offset when it parses as an integer, and
                    // otherwise from IK_KH or the fixed default in ErmittleStandartIK. Either way
                    // the Fall and Fall_gen rows are added first and then filled by index
                    // lineCount.
                    if (int.TryParse(inhaltsArray[176 + formatGroese3], out int ik))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Add(new object[] { });
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Add(new object[] { });
                        lineCount++;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][0] = ik;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][0] = ik;

                    }
                    else
                    {
                        ik = ErmittleStandartIK(IK_KH); // Standart-IK
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Add(new object[] { });
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Add(new object[] { });
                        lineCount++;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][0] = ik;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][0] = ik;
                    }

                    if (string.IsNullOrEmpty(fallNr))
                    {
                        // A missing case number is generated from the row index, so the third
                        // accepted line gets "2_gen".
                        fallNr = $"{lineCount}_gen";
                    }

                    if (string.IsNullOrEmpty(entgeltbereich))
                    {
                        entgeltbereich = "DRG";
                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][3] = fallNr; //fall
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][3] = fallNr; //fall
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][1] = entlassenderStandort; //fall
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][1] = entlassenderStandort; //fall
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][2] = entgeltbereich; //fall
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][2] = entgeltbereich; //fall

                    // In the 2013 layout, fields 429 and 430 are appended with a space to the
                    // admission and discharge values from fields 0 and 1.
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][12] = totalEntries == iValueInCsvGdrVor2013 ? inhaltsArray[0] : inhaltsArray[0] + " " + inhaltsArray[429]; //aufndat
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][18] = totalEntries == iValueInCsvGdrVor2013 ? inhaltsArray[1] : inhaltsArray[1] + " " + inhaltsArray[430]; //entldat

                    // The date in field 2 supplies the Fall year (column 7) and month (column 8)
                    // and is stored as yyyyMMdd in Fall_gen column 15. An unreadable date leaves
                    // all three empty.
                    DateTime? date = Converting.ConvertObjectToDateTime(inhaltsArray[2]); // fall_gen
                    if (date.HasValue)
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][8] = date.Value.Month;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][7] = date.Value.Year;
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][15] = date.Value.ToString("yyyyMMdd");
                    }
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][5] = Converting.ConvertToInt32(inhaltsArray[4]);
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][6] = Converting.ConvertToInt32(inhaltsArray[5]);

                    if (int.TryParse(inhaltsArray[7], out int alterJahre))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][21] = alterJahre;
                    }

                    if (int.TryParse(inhaltsArray[8], out int alterTage))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][20] = alterTage;
                    }

                    if (int.TryParse(inhaltsArray[9], out int aufnahmegewicht))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][17] = aufnahmegewicht;
                    }

                    if (int.TryParse(inhaltsArray[10], out int anzbeatg))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][25] = anzbeatg;
                    }

                    if (int.TryParse(inhaltsArray[11], out int tob))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][23] = tob;
                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][18] = inhaltsArray[13];
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][23] = inhaltsArray[14];
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][17] = inhaltsArray[16];
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][14] = inhaltsArray[17] + inhaltsArray[18];
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][19] = inhaltsArray[19];

                    char geschlecht = default(char);
                    // "1" maps to 'm', "2" to 'w', and anything else, including an empty value, to
                    // 'u'.
                    switch (inhaltsArray[20])
                    {
                        case "1":
                            geschlecht = 'm';
                            break;
                        case "2":
                            geschlecht = 'w';
                            break;
                        default:
                            geschlecht = 'u';
                            break;

                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][9] = geschlecht;

                    // Diagnoses fill fields 21 to 70 (50 fields) in the pre-2013 layout and 21 to
                    // 220 (200 fields) in the 2013 layout, and the first empty field ends the
                    // list. Each 'code:x' gives an Icd row with the case key, the code in column 6
                    // and a one-character second part in column 7.
                    for (int i = 21; i < 71 + formatGroese2; i++) // icd
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(inhaltsArray[i]))
                            {
                                Messaging.Info("> Keine (weiteren) Diagnosen vorhanden.");
                                break;
                            }

                            string[] teile = inhaltsArray[i].Split(':');

                            // A failing subfield, for example an index beyond the end of the line,
                            // is swallowed, and a row already added before the failure stays.
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows.Add(new object[] { });
                            icdZeile++;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][0] = ik;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][3] = fallNr;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][1] = entlassenderStandort;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][2] = entgeltbereich;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][6] = teile[0];
                            if (teile.Length > 1)
                            {
                                if (char.TryParse(teile[1], out char lok))
                                {
                                    DsFalldaten.Tables[P21Funktionen.P21Datei.Icd.ToString()].Rows[icdZeile][7] = lok;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // ignore
                        }
                    }

                    // Procedures fill fields 71 to 170 in the pre-2013 layout and 221 to 420 in
                    // the 2013 layout, as 'code:x:y' into Ops columns 5, 6 and 7.
                    for (int i = 71 + formatGroese2; i < 171 + formatGroese3; i++) // ops
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(inhaltsArray[i]))
                            {
                                Messaging.Info("> Keine (weiteren) Prozeduren vorhanden.");
                                break;
                            }

                            string[] teile = inhaltsArray[i].Split(':');

                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows.Add(new object[] { });
                            opsZeile++;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][0] = ik;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][3] = fallNr;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][1] = entlassenderStandort;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][2] = entgeltbereich;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][5] = teile[0];

                            if (teile.Length > 1)
                            {
                                if (char.TryParse(teile[1], out char lok))
                                {
                                    DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][6] = lok;
                                }
                            }

                            if (teile.Length > 2)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ops.ToString()].Rows[opsZeile][7] = teile[2];
                            }
                        }
                        catch (Exception)
                        {
                            // ignore
                        }
                    }

                    // From field 171 plus offset on, the fields hold single values: an integer
                    // into Fall_gen 8, a first character into Fall_gen 10, a text into Fall 13,
                    // the version text into Fall_gen 11 ("AUFDAT" when empty), a double into
                    // Fall_gen 12, and integers into Fall 6 and 10. Each is written only when
                    // present or parseable.
                    if (int.TryParse(inhaltsArray[171 + formatGroese3], out int fachabteilungstyp))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][8] = fachabteilungstyp;
                    }

                    if (!string.IsNullOrEmpty(inhaltsArray[172 + formatGroese3]))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][10] = inhaltsArray[172 + formatGroese3][0];
                    }

                    if (!string.IsNullOrEmpty(inhaltsArray[173 + formatGroese3]))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][13] = inhaltsArray[173 + formatGroese3];
                    }

                    if (string.IsNullOrEmpty(inhaltsArray[174 + formatGroese3]))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][11] = "AUFDAT";
                    }
                    else
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][11] = inhaltsArray[174 + formatGroese3];
                    } // zeitabschnitt

                    if (double.TryParse(inhaltsArray[175 + formatGroese3], out double basisfallwert))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][12] = basisfallwert;
                    }

                    if (int.TryParse(inhaltsArray[177 + formatGroese3], out int ikDerKrankenkasse))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][6] = ikDerKrankenkasse;
                    }

                    if (int.TryParse(inhaltsArray[178 + formatGroese3], out int plz))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][10] = plz;
                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][16] = inhaltsArray[181 + formatGroese3];
                    if (double.TryParse(inhaltsArray[182 + formatGroese3], out double prozentualerZuAbschlag))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][20] = prozentualerZuAbschlag;
                    }

                    // Fee entries fill fields 185 to 214 plus offset, 30 fields. Up to six colon
                    // parts map to Ent columns 5, 7, 8, 9 (as double), 12 (as int) and 6.
                    for (int i = 185 + formatGroese3; i < 215 + formatGroese3; i++) // entgelt
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(inhaltsArray[i]))
                            {
                                break;
                            }

                            string[] teile = inhaltsArray[i].Split(':');

                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows.Add(new object[] { });
                            entZeile++;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][0] = ik;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][3] = fallNr;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][1] = entlassenderStandort;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][2] = entgeltbereich;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][5] = teile[0];
                            if (teile.Length > 1)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][7] = teile[1];
                            }
                            if (teile.Length > 2)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][8] = teile[2];
                            }
                            if (teile.Length > 3)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][9] = Convert.ToDouble(teile[3]);
                            }
                            if (teile.Length > 4)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][12] = Converting.ConvertToInt32(teile[4]);
                            }
                            if (teile.Length > 5)
                            {
                                DsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows[entZeile][6] = teile[5];
                            }
                        }
                        catch (Exception)
                        {
                            // ignore
                        }
                    }

                    // Department entries use the same range as
                    // GetAbrechnungsartVonFachabteilungen, and their begin and end dates are
                    // stored as yyyyMMddHHmm.
                    for (int i = 215 + formatGroese3; i < (220 + formatGroese3 + formatGroese4); i++) // fab
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(inhaltsArray[i]))
                            {
                                break;
                            }

                            string[] teile = inhaltsArray[i].Split(':');

                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows.Add(new object[] { });
                            fabZeile++;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][0] = ik;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][3] = fallNr;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][1] = entlassenderStandort;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][2] = entgeltbereich;
                            DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][5] = teile[0];
                            if (teile.Length > 1)
                            {
                                DateTime? fabalbegdat = Converting.ConvertObjectToDateTime(teile[1]);
                                if (fabalbegdat.HasValue)
                                {
                                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][6] = fabalbegdat.Value.ToString("yyyyMMddHHmm");
                                }
                            }
                            if (teile.Length > 2)
                            {
                                DateTime? fababledat = Converting.ConvertObjectToDateTime(teile[2]);
                                if (fababledat.HasValue)
                                {
                                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fab.ToString()].Rows[fabZeile][7] = fababledat.Value.ToString("yyyyMMddHHmm");
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // ignore
                        }
                    }

                    // The trailing single fields follow the department range at 220 + offset3 +
                    // offset4 and up, that is fields 220 to 225 in the pre-2013 layout and 515 to
                    // 520 in the 2013 layout.
                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][26] = inhaltsArray[220 + formatGroese3 + formatGroese4]; //behandelnde ärzteNr
                    if (int.TryParse(inhaltsArray[221 + formatGroese3 + formatGroese4], out var weiterba))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][27] = weiterba;
                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][28] = inhaltsArray[222 + formatGroese3 + formatGroese4];
                    if (int.TryParse(inhaltsArray[223 + formatGroese3 + formatGroese4], out int untaerzg))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][29] = untaerzg;
                    }

                    DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[lineCount][16] = inhaltsArray[224 + formatGroese3 + formatGroese4];

                    if (int.TryParse(inhaltsArray[225 + formatGroese3 + formatGroese4], out int hygremst))
                    {
                        DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[lineCount][30] = hygremst;
                    }
                }

                #region catch

                catch (Exception ex)
                {
                    // The error of the line is logged and the next line processed. Rows already
                    // added for the failing line remain.
                    Messaging.HandleError(ex);
                }

                #endregion
            }
            Messaging.Info($"<-- Laden der GDR-Datei ist abgeschlossen. Es wurden {DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count} Fälle geladen.");

            #endregion
        }

        /// <summary>
        /// Ermittelt den IK aus dem übergebenen Wert, sonst wird der Standard-IK verwendet.
        /// </summary>
        /// <param name="sIK_KH">String</param>
        /// <returns></returns>
        private int ErmittleStandartIK(string sIK_KH)
        {
            // Falls back to the fixed IK when sIK_KH is empty; otherwise the result of parsing
            // sIK_KH is used.
            int ik = 123456780;
            if (!String.IsNullOrEmpty(sIK_KH))
            {
                Int32.TryParse(sIK_KH, out ik);
            }

            return ik;
        }

        /// <summary>
        /// Appends the case from line zeile (counted from zero) of a GRP file to DsFalldaten
        /// without clearing it. The GRP version is taken from that same line, and any failure is
        /// rethrown with the line number.
        /// </summary>
        public void LoadGrpVonZeile(string pfad, int zeile)
        {
            try
            {
                Encoding encoding = Funktionen.GetEncoding(pfad);
                // First() throws when the file has fewer than zeile + 1 lines, and the catch
                // reports that.
                string sZeile = File.ReadLines(pfad, encoding).Skip(zeile).Take(1).First();

                string grpVersion = ErmittleGRPVersion(sZeile);
                List<int> info = new List<int>();

                Dictionary<string, List<GrpFeldPos>> dicGrpPos = new Dictionary<string, List<GrpFeldPos>>();
                LadeGrpPosAusFelddefinition(grpVersion, ref dicGrpPos);
                SchreibeZeileAusGrpDateiInDataTable(sZeile, dicGrpPos, ref info);
            }
            catch (Exception ex)
            {
                throw new Exception($"Der Fall aus der GRP-Datei in Zeile {zeile} konnte nicht geladen werden.{Environment.NewLine}" + "Grund: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads all lines, takes the GRP version from the first line and builds the field map
        /// once, then converts each line with SchreibeZeileAusGrpDateiInDataTable. A failing line
        /// is logged and, with continueOnError, skipped; otherwise the exception ends the load.
        /// information reports how many lines needed dummy values.
        /// </summary>
        public void LoadGrp(string pfad, bool continueOnError, BackgroundWorker worker, out string information, bool falldatenBereinigen = true)
        {
            #region Bugfix for v2.2, Liest anstatt nur die Größe der CSV auf einer Produktiven Serverdatei nun alle Zeilen aus, um einen Absturz zu verhindern

            Messaging.Info($"--> Das Laden der GRP-Datei wird gestartet. - {pfad}");
            information = string.Empty;
            int anzHinweise = 0;
            List<int> info = new List<int>();

            int lineCount = 0;

            // The whole file is read into memory with the fixed UTF-8 encoding.
            string[] zeilen = File.ReadAllLines(pfad, Encoding);

            // An empty file returns before anything is cleared.
            if (zeilen.Length == 0)
            {
                return;
            }

            string grpVersion = ErmittleGRPVersion(zeilen[0]);

            int maxLines = zeilen.Length;
            Dictionary<string, List<GrpFeldPos>> dicGrpPos = new Dictionary<string, List<GrpFeldPos>>();
            LadeGrpPosAusFelddefinition(grpVersion, ref dicGrpPos);

            // With falldatenBereinigen false, the cases from the file are appended to the data
            // already loaded.
            if (falldatenBereinigen)
            {
                DsFalldaten.Clear();
            }

            foreach (string value in zeilen) // zeilen werden pro DataRow in diese Schleife geschickt
            {
                try
                {
                    info.Clear();

                    if (value == null)
                    {
                        continue;
                    }

                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            return;
                        }
                        else
                        {
                            // lineCount advances only after a line succeeds, so progress and error
                            // messages count the successful lines plus one.
                            if ((lineCount + 1) % 100 == 0 || ((lineCount + 1) == 1))
                            {
                                worker.ReportProgress(Funktionen.ProzentualerFortschritt(lineCount, maxLines), "Lade Fall: " + (lineCount + 1).ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + maxLines.ToString("N0", CultureInfo.CurrentCulture.NumberFormat));
                            }
                        }
                    }

                    SchreibeZeileAusGrpDateiInDataTable(value, dicGrpPos, ref info);
                    lineCount++;

                    // info collects one entry for each dummy IK or case number in this line; a
                    // line counts once, however many it needed.
                    if (info.Count > 0)
                    {
                        anzHinweise++;
                    }
                }
                catch (Exception ex)
                {
                    Messaging.Error($"Der Fall aus der GRP-Datei in Zeile {lineCount + 1} konnte nicht geladen werden.{Environment.NewLine}" + "Grund: " + ex.Message);
                    if (!continueOnError)
                    {
                        throw ex;
                    }
                }
            }

            if (anzHinweise > 0)
            {
                information = anzHinweise == 1 ? "Bei einem Fall haben vom Programm benötige Informationen gefehlt und wurden durch Dummy-Werte hinzugefügt." : $"Bei {anzHinweise} Fällen haben vom Programm benötige Informationen gefehlt und wurden durch Dummy-Werte hinzugefügt.";
                information += $"{Environment.NewLine}{Environment.NewLine}Weitere Informationen können Sie der Trace-Datei entnehmen.";
            }

            Messaging.Info($"<-- Laden der GRP-Datei ist abgeschlossen. Es wurden {DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count} Fälle geladen.");

            #endregion
        }

        /// <summary>
        /// Fills an empty Fall key column. Column 0 gets a fixed dummy IK and column 3 a dummy case
        /// number from Konstanten; both are logged and noted in info. Column 1 gets "01" and column
        /// 2 gets "DRG" without a note. aktuelleZeile counts from zero, and the message shows it
        /// plus one.
        /// </summary>
        private void SchreibeFehlendeKopfDatenAusFallInGrpTabelle(ref DataRow row, int aktuelleZeile, int dtPos, string value, ref List<int> info)
        {
            if (dtPos.Equals(0))
            {
                row[dtPos] = "123456780";
                Messaging.Info($"Beim Fall an Position {aktuelleZeile + 1} wurde ein Dummy IK ({"123456780"}) hinzugefügt.");
                info.Add(1);
            }
            else if (dtPos.Equals(3))
            {
                row[dtPos] = Konstanten.GetDummyFallnummer();
                Messaging.Info($"Beim Fall an Position {aktuelleZeile + 1} wurde eine Dummy Fallnummer ({row[dtPos]}) hinzugefügt.");
                info.Add(1);
            }
            else if (dtPos.Equals(1))
            {
                row[dtPos] = "01";
            }
            else if (dtPos.Equals(2))
            {
                row[dtPos] = "DRG";
            }
        }

        /// <summary>
        /// Writes one of the four key values from merkmale into column dtPos; other positions are
        /// left as they are.
        /// </summary>
        private void SchreibeKopfDatenAusFallInGrpTabelle(ref DataRow row, int dtPos, FallMerkmal merkmale)
        {
            switch (dtPos)
            {
                case 0:
                    row[dtPos] = merkmale.Ik;
                    break;
                case 1:
                    row[dtPos] = merkmale.EntlassenderStandort;
                    break;
                case 2:
                    row[dtPos] = merkmale.Entgeltbereich;
                    break;
                case 3:
                    row[dtPos] = merkmale.Fallnummer;
                    break;
            }
        }

        /// <summary>
        /// Ermittelt die GRP-Version aus der ersten Zeile einer GRP Datei
        /// </summary>
        /// <returns></returns>
        private string ErmittleGRPVersion(string sZeile)
        {
            string grpVersion = null;
            if (sZeile != null)
            {
                string[] zeileSplit = sZeile.Split(';');
                // Takes the second ';' field, keeps the part before the first '^' and removes the
                // dots, so a field '20.19^X' yields "2019". The result is used as a column name in
                // Tables[0]. A line without ';' throws.
                grpVersion = zeileSplit[1].Split('^')[0].Replace(".", "");
            }

            return grpVersion;
        }

        /// <summary>
        /// Converts one GRP line. Each map entry names a table and, through GrpBereich, the ';'
        /// field that holds its data. Fall, Fall_gen and Fall_grp take their field as a single
        /// record; other tables split it on '~' into records. Each record is split on '^' and
        /// written column by column. Entries are processed in the map's order, which matters for
        /// the key handling below.
        /// </summary>
        private void SchreibeZeileAusGrpDateiInDataTable(string zeile, Dictionary<string, List<GrpFeldPos>> dicGrpPos, ref List<int> info)
        {
            string[] zeileSplit = zeile.Split(';');
            FallMerkmal fallMerkmale = new FallMerkmal();

            foreach (KeyValuePair<string, List<GrpFeldPos>> gruppierungsbereich in dicGrpPos)
            {
                try
                {
                    #region Kopfdaten der Fall_gen aus dem zuletzt geladenen Fall übernehmen

                    // Fall_gen copies the key of the last Fall row, so the Fall entry of the same
                    // line must come earlier in the map. These keys are also what positions marked
                    // -1 receive in Fall_gen and every later table; tables processed before
                    // Fall_gen get empty keys.
                    if (gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall_gen.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        fallMerkmale.Ik = Converting.ConvertToString(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count - 1][0]);
                        fallMerkmale.EntlassenderStandort = Converting.ConvertToString(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count - 1][1]);
                        fallMerkmale.Entgeltbereich = Converting.ConvertToString(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count - 1][2]);
                        fallMerkmale.Fallnummer = Converting.ConvertToString(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count - 1][3]);
                    }

                    #endregion
                    // A line with fewer fields than the area's index contributes no rows to that
                    // table.
                    if (zeileSplit.Length <= gruppierungsbereich.Value[0].GrpBereich)
                    {
                        continue;
                    }

                    string value = zeileSplit[gruppierungsbereich.Value[0].GrpBereich];

                    string[] splitValues;
                    if (gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall.ToString(), StringComparison.CurrentCultureIgnoreCase)
                        || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall_gen.ToString(), StringComparison.CurrentCultureIgnoreCase)
                        || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall_grp.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        splitValues = new[] { value };
                    }
                    else
                    {
                        splitValues = value.Split('~');
                    }

                    foreach (string fallInhalt in splitValues)
                    {
                        // Empty records and records of separators only, such as "^^", are skipped.
                        if (String.IsNullOrEmpty(fallInhalt) || ContainsNurTrenner(fallInhalt))
                        {
                            continue;
                        }

                        DataRow row = DsFalldaten.Tables[gruppierungsbereich.Key].NewRow();
                        // The row count before adding, used as the zero-based case position in
                        // messages.
                        int aktuelleZeile = DsFalldaten.Tables[gruppierungsbereich.Key].Rows.Count;
                        string[] inhaltsArray = fallInhalt.Split('^');
                        foreach (GrpFeldPos feldPos in gruppierungsbereich.Value)
                        {
                            if (feldPos.GrpPos == -1) // zum Beispiel IK-Krankenhaus
                            {
                                SchreibeKopfDatenAusFallInGrpTabelle(ref row, feldPos.DtPos, fallMerkmale);
                            }
                            else if (feldPos.GrpPos <= inhaltsArray.Length - 1)
                            {
                                SchreibeWertAusGrpInDataTable(ref row, aktuelleZeile, gruppierungsbereich.Key, feldPos.DtPos, inhaltsArray[feldPos.GrpPos], ref info);
                            }
                            else if (gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall.ToString(), StringComparison.CurrentCultureIgnoreCase) || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fall_gen.ToString(), StringComparison.CurrentCultureIgnoreCase) || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Fab.ToString(), StringComparison.CurrentCultureIgnoreCase) || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Icd.ToString(), StringComparison.CurrentCultureIgnoreCase) || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Ops.ToString(), StringComparison.CurrentCultureIgnoreCase) || gruppierungsbereich.Key.Equals(P21Funktionen.P21Datei.Ent.ToString(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                // For the six main tables, a record shorter than the mapped
                                // position is a format error. In other tables the field stays
                                // empty.
                                throw new Exception($"GRP Format Fehler in Fall {aktuelleZeile + 1} bei Index {feldPos.GrpPos}.");
                            }
                        }
                        DsFalldaten.Tables[gruppierungsbereich.Key].Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                    Messaging.Error(ex.Message);
                    throw new Exception("Fehler beim Laden der GRP Tabelle " + gruppierungsbereich.Key + Environment.NewLine + "Details:" + ex.Message);
                }
            }
        }

        private bool ContainsNurTrenner(string value)
        {
            return _regexTrennerOnly.IsMatch(value) == false;
        }

        #endregion

        #endregion

        #region Hinzufügen von Falldaten

        /// <summary>
        /// Prüft ob der Fall bereits in den Daten vorhanden ist.
        /// </summary>
        /// <param name="fallMerkmal"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool FallExists(FallMerkmal fallMerkmal, out string error)
        {
            error = string.Empty;

            // Searches the Fall table with the filter built from the key. Returns true, with a
            // message listing the key, when at least one row matches.
            string filter = P21Funktionen.ErmittleSqlForFallsuche(fallMerkmal);

            if (DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Select(filter).Any())
            {
                error = "Der Fall mit den folgenden Merkmalen ist bereits vorhanden." + Environment.NewLine + Environment.NewLine +
                        "IK: " + fallMerkmal.Ik + Environment.NewLine +
                        "Fallnummer: " + fallMerkmal.Fallnummer + Environment.NewLine +
                        "Entlassender Standort: " + fallMerkmal.EntlassenderStandort + Environment.NewLine +
                        "Entgeltbereich: " + fallMerkmal.Entgeltbereich + Environment.NewLine + Environment.NewLine + "Der Fall kann nicht gespeichert werden.";
                return true;
            }

            return false;
        }

        /// <summary>
        /// Löscht alle Daten aus allen vorhandenen tabellen.
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="fallMerkmal"></param>
        /// <param name="acceptChanges"></param>
        public void DeleteFall(DataSet dataSet, FallMerkmal fallMerkmal, bool acceptChanges = true)
        {
            // Returns when Fallnummer, IK or Entgeltbereich is the empty string, or below when no
            // filter could be built.
            if (fallMerkmal.Fallnummer == string.Empty || fallMerkmal.Ik == string.Empty || fallMerkmal.Entgeltbereich == string.Empty)
            {
                return;
            }

            string filter = P21Funktionen.ErmittleSqlForFallsuche(fallMerkmal);
            if (String.IsNullOrEmpty(filter))
            {
                return;
            }

            // The same filter is applied to each of eleven tables, so all of them must exist in
            // dataSet.
            DataRow[] rowListe = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Fall.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Fall_gen.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Fab.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Fab.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Icd.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Icd.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Ops.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Ops.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Ent.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Ent.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Fall_grp.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Icd_grp.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Icd_grp.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Ops_grp.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Ops_grp.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Ent_grp.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Ent_grp.ToString(), acceptChanges);

            rowListe = dataSet.Tables[P21Funktionen.P21Datei.Fab_grp.ToString()].Select(filter);
            DeleteUntertabelle(dataSet, rowListe, P21Funktionen.P21Datei.Fab_grp.ToString(), acceptChanges);
        }

        /// <summary>
        /// Fügt den Fall an die gewünschte Position innerhalb der gesamten Datendatei hinzu (auch bei DataSet für die Fallansicht).
        /// </summary>
        /// <param name="aktuellerFall"></param>
        /// <param name="zielDataSet"></param>
        /// <param name="position"></param>
        public void AddFallAt(DataSet aktuellerFall, DataSet zielDataSet, int position)
        {
            DataRow newRow = zielDataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].NewRow();
            newRow.ItemArray = aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0].ItemArray;
            // Only the Fall row is inserted at position. Rows of all other tables are appended at
            // the end of their tables, because GetFallSet finds them by key rather than by
            // position.
            zielDataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.InsertAt(newRow, position);

            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()], P21Funktionen.P21Datei.Fall_gen.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Fab.ToString()], P21Funktionen.P21Datei.Fab.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Icd.ToString()], P21Funktionen.P21Datei.Icd.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Ops.ToString()], P21Funktionen.P21Datei.Ops.ToString());
            // Ent rows also get their sum entries rebuilt, using the case's Fall_gen row and the
            // admission (12), discharge (18) and column 14 values of the inserted Fall row.
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()], P21Funktionen.P21Datei.Ent.ToString(), aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0], newRow[12].ToString(), newRow[18].ToString(), newRow[14].ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], P21Funktionen.P21Datei.Fall_grp.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Fab_grp.ToString()], P21Funktionen.P21Datei.Fab_grp.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Icd_grp.ToString()], P21Funktionen.P21Datei.Icd_grp.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Ops_grp.ToString()], P21Funktionen.P21Datei.Ops_grp.ToString());
            AddAllRows(zielDataSet, aktuellerFall.Tables[P21Funktionen.P21Datei.Ent_grp.ToString()], P21Funktionen.P21Datei.Ent_grp.ToString());
        }

        /// <summary>
        /// Appends copies of all rows of tabelle to the table of the same name in dataSet. For Ent
        /// it first strips the existing sum entries through the two RemoveEntgelt helpers, which
        /// changes tabelle itself. It then adds a freshly computed Rechsummen row (Fall_gen column
        /// 7) and Pflegesumme row (column 23) ahead of the remaining rows.
        /// </summary>
        private void AddAllRows(DataSet dataSet, DataTable tabelle, string tabellenname, DataRow drFallGen = null, string aufnahme = null, string entlassung = null, string aufgrund = null)
        {
            //Umwandeln des Entgelteobjekts.
            if (tabellenname.Equals(P21Funktionen.P21Datei.Ent.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                // The Rechsummen row is computed after the first removal and before the second, so
                // it is built from rows that still include the Pflege entries.
                P21Funktionen.RemoveEntgelt00000000(tabelle);
                DataRow rechsummen = P21Funktionen.GetEntgeltGesammt(tabelle, drFallGen, aufnahme, entlassung, aufgrund, 7, Konstanten.RechsummenEntgelt);
                dataSet.Tables[tabellenname].Rows.Add(rechsummen.ItemArray);

                P21Funktionen.RemoveEntgelt00Pflege(tabelle);
                DataRow pflegesumme = P21Funktionen.GetEntgeltGesammt(tabelle, drFallGen, aufnahme, entlassung, aufgrund, 23, Konstanten.PflegesummeEntgelt);
                dataSet.Tables[tabellenname].Rows.Add(pflegesumme.ItemArray);
            }
            foreach (DataRow dr in tabelle.Rows)
            {
                dataSet.Tables[tabellenname].Rows.Add(dr.ItemArray);
            }
        }

        /// <summary>
        /// Marks the rows as deleted. With acceptChanges they are removed from the table at once;
        /// otherwise they stay in it with RowState Deleted until changes are accepted or rejected.
        /// </summary>
        private void DeleteUntertabelle(DataSet dataSet, DataRow[] rowListe, string tabellenname, bool acceptChanges)
        {
            if (!rowListe.Any())
            {
                return;
            }

            foreach (DataRow dr in rowListe)
            {
                dr.Delete();
            }

            if (acceptChanges)
            {
                dataSet.Tables[tabellenname].AcceptChanges();
            }
        }
        #endregion

        #region Aufbereitung des §21 Format für die FA, Listung der Fälle, Edit

        /// <summary>
        /// Liefert zeilenweise den Inhalt von FAll zurück. Im Grp-Format.
        /// </summary>
        /// <param name="dataSet">Dataset mit den Falldaten.</param>
        /// <returns></returns>
        public string GetFallInGrpFormat(DataSet dataSet)
        {
            // Builds the Fall segment of a GRP line from row 0: columns 0 to 21, 23 to 33, the
            // admission and discharge times, then 36 and 37, all joined by '^' and closed by ';'.
            // Column 22 is not written, and columns 34 and 35 are replaced by times taken from
            // columns 12 and 18.
            StringBuilder zeileAnhaengen = new StringBuilder();
            // Fall Tabelle  

            //Bei Fall gibt es nur einen Eintrag pro Fall, daher wird ohne Schleife auf die Rows zugegriffen

            #region Fall

            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0]);
            zeileAnhaengen.Append("^");
            string entlassenderStandort = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][1].ToString();
            // An empty Entlassender-Standort becomes the default constant. Any other value is
            // left-padded with zeros to two characters, so "1" becomes "01" and "771" stays "771".
            entlassenderStandort = string.IsNullOrEmpty(entlassenderStandort) ? Konstanten.EntlassenderStandortDefault : entlassenderStandort.PadLeft(2, '0');
            zeileAnhaengen.Append(entlassenderStandort);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][4]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][5]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][6]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][7]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][8]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][9]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][10]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][11]);
            zeileAnhaengen.Append("^");
            DateTime? aufnahme = Converting.ConvertObjectToDateTime(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12]);
            // Dates are re-formatted: columns 12 and 18 as yyyyMMddHHmm, and 26 and 28 as
            // yyyyMMdd. An unreadable value leaves the field empty.
            zeileAnhaengen.Append(aufnahme.HasValue ? aufnahme.Value.ToString("yyyyMMddHHmm") + "^" : "^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][13]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][14]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][15]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][16]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][17]);
            zeileAnhaengen.Append("^");
            DateTime? entlassung = Converting.ConvertObjectToDateTime(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][18]);
            zeileAnhaengen.Append(entlassung.HasValue ? entlassung.Value.ToString("yyyyMMddHHmm") + "^" : "^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][19]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][20]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][21]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][23]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][24]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][25]);
            zeileAnhaengen.Append("^");
            DateTime? termin = Converting.ConvertObjectToDateTime(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][26]);
            zeileAnhaengen.Append(termin.HasValue ? termin.Value.ToString("yyyyMMdd") + "^" : "^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][27]);
            zeileAnhaengen.Append("^");
            DateTime? behandlungsende = Converting.ConvertObjectToDateTime(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][28]);
            zeileAnhaengen.Append(behandlungsende.HasValue ? behandlungsende.Value.ToString("yyyyMMdd") + "^" : "^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][29]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][30]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][31]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][32]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][33]);
            zeileAnhaengen.Append("^");
            // The times repeat the hours and minutes of the admission and discharge dates, so
            // 201903051430 gives "1430".
            if (aufnahme.HasValue)
            {
                zeileAnhaengen.Append((aufnahme.Value.ToString("HHmm")) ?? "");
            }
            zeileAnhaengen.Append("^");
            if (entlassung.HasValue)
            {
                zeileAnhaengen.Append((entlassung.Value.ToString("HHmm")) ?? "");
            }
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][36]);
            zeileAnhaengen.Append("^");
            zeileAnhaengen.Append(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][37]);
            zeileAnhaengen.Append(";");

            #endregion

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// True when bereichCheck holds an entry with exactly this IK and case number; the
        /// comparison is case-sensitive.
        /// </summary>
        private bool DoWriteFall(List<FallInDatumBereich> bereichCheck, string fallnummer, string ik)
        {
            if (!bereichCheck.Where(x => x.Ik.Equals(ik) && x.Fallnummer.Equals(fallnummer)).Any())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the whole GRP line for one case: the Fall segment, then the Fall_gen, Fab, Icd,
        /// Ops and Ent segments. When grouping results are requested, the six result segments
        /// produced by running the grouper on the case follow. Errors become a message in error and
        /// an empty result, which callers treat as 'nothing to write'.
        /// </summary>
        public string WriteGrpEinFall(DataSet dataSetEinFall, bool gruppierungsergebnisseAusgeben, List<FallInDatumBereich> bereichCheck, grouper grouper, bool verwendeBereichauswahl, out string error)
        {
            try
            {
                error = string.Empty;
                StringBuilder zeileAnhaengen = new StringBuilder();
                string version = String.Empty;

                if (dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Count > 0)
                {
                    version = Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][11]);
                }

                // With verwendeBereichauswahl, a case not in bereichCheck yields an empty string.
                // WriteGrp passes false because it filters before calling.
                if (verwendeBereichauswahl)
                {
                    try
                    {
                        string ik = Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0]);
                        string fnr = Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]);

                        if (!DoWriteFall(bereichCheck, fnr, ik))
                        {
                            return String.Empty;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Fehler beim Ermitteln der gefilterten Fälle. Details: " + ex.Message, ex);
                    }
                }

                #region Fall

                zeileAnhaengen.Append(GetFallInGrpFormat(dataSetEinFall));

                #endregion

                #region Falldaten

                // Segments follow the Fall segment in this order, and Fall_grp stands for the
                // whole result block.
                string[] tablenames = { P21Funktionen.P21Datei.Fall_gen.ToString(), P21Funktionen.P21Datei.Fab.ToString(), P21Funktionen.P21Datei.Icd.ToString(), P21Funktionen.P21Datei.Ops.ToString(), P21Funktionen.P21Datei.Ent.ToString(), P21Funktionen.P21Datei.Fall_grp.ToString() };
                foreach (string tablename in tablenames)
                {
                    // Grouping runs when the loop reaches Fall_grp, after the input segments have
                    // been appended. It fills the case's result tables, which are written next.
                    if (gruppierungsergebnisseAusgeben && string.Compare(tablename, P21Funktionen.P21Datei.Fall_grp.ToString(), StringComparison.OrdinalIgnoreCase) == 0 && dataSetEinFall != null)
                    {
                        BeginnGroup groupingAktuellerFall = new BeginnGroup(grouper);
                        groupingAktuellerFall.GetGrouperErgebnisse(dataSetEinFall, version, this);
                    }

                    // Every input segment ends in ';', and an empty table contributes just ';'.
                    if (dataSetEinFall.Tables[tablename].Rows.Count > 0)
                    {
                        if (string.Compare(tablename, P21Funktionen.P21Datei.Fall_grp.ToString(), StringComparison.OrdinalIgnoreCase) != 0)
                        {
                            zeileAnhaengen.Append(GetOutStringFromDS(dataSetEinFall.Tables[tablename].Rows, tablename));
                        }
                        else
                        {
                            if (gruppierungsergebnisseAusgeben)
                            {
                                string[] erg = { P21Funktionen.P21Datei.Fall_grp.ToString(), P21Funktionen.P21Datei.Icd_grp.ToString(), P21Funktionen.P21Datei.Ops_grp.ToString(), P21Funktionen.P21Datei.Ent_grp.ToString(), P21Funktionen.P21Datei.Fab_grp.ToString(), P21Funktionen.P21Datei.Erfb_grp.ToString() };
                                foreach (string ergcsv in erg)
                                {
                                    zeileAnhaengen.Append(GetOutStringFromDS(dataSetEinFall.Tables[ergcsv].Rows, ergcsv));
                                }
                                // The final ';' is removed, so the line ends with the last result
                                // segment. Without results, the trailing ';' of the Ent segment is
                                // removed instead, so the line ends after Ent.
                                zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                            }
                            else
                            {
                                zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                            }
                        }
                    }
                    else
                    {
                        // When Fall_grp has no rows and results are not requested, the trailing
                        // ';' is removed as above. When results were requested but no Fall_grp row
                        // was produced, a ';' is appended and no result segments follow.
                        if (string.Compare(tablename, P21Funktionen.P21Datei.Fall_grp.ToString(), StringComparison.OrdinalIgnoreCase) == 0 && !gruppierungsergebnisseAusgeben)
                        {
                            zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                        }
                        else
                        {
                            zeileAnhaengen.Append(";");
                        }
                    }

                }
                #endregion
                return Converting.ConvertToString(zeileAnhaengen);
            }
            catch (Exception ex)
            {
                try
                {
                    string errortext = "Fehler bei Fall:" + Environment.NewLine + $"IK: {dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0]}{Environment.NewLine}" +
                                                $"Entlassender-Standort: {dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][1]}{Environment.NewLine}" +
                                                $"Entgeltbereich: {dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2]}{Environment.NewLine}" +
                                                $"Fallnummer: {dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]}{Environment.NewLine}" +
                                                "Fehlermeldung: " + ex.Message + Environment.NewLine;
                    error = errortext;
                }
                catch
                {
                    error = ex.Message;
                }

                Messaging.Error(error);
                // The error is logged and also returned through error.
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes one GRP line per case of dataSet, or of DsFalldaten when null, into ausgabepfad,
        /// overwriting the file. Cases outside the selection are skipped. Defaults and edits are
        /// applied to each extracted case copy, and per-case errors are collected in errorList
        /// while writing continues. The finally block always closes the writer and restores the
        /// grouper option, also on cancel.
        /// </summary>
        public void WriteGrp(int fallAnzahl, string ausgabepfad, bool gruppierungsergebnisseAusgeben, List<FallInDatumBereich> bereichCheck, grouper grouper, BackgroundWorker worker, out List<string> errorList, DataSet dataSet = null, FallEdit fallEdit = null, string grouperVersion = "", int vorbelegen = 0, int tagePlus = 0)
        {
            errorList = new List<string>();

            Messaging.Info($"--> Das Schreiben der GRP-Datei wird gestartet. - {ausgabepfad}");
            StreamWriter sw = new StreamWriter(ausgabepfad, false, Encoding);
            bool resetGbed = false;

            try
            {
                // Result output needs grouper option "1". An option of "4" is switched for the
                // duration, the grouper re-initialised, and the option set back at the end.
                if (gruppierungsergebnisseAusgeben && grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                    resetGbed = true;
                }

                if (dataSet == null)
                {
                    dataSet = DsFalldaten;
                }

                int writeState = 0;
                // With a selection active, the progress total is the selection size, so
                // percentages refer to the cases actually written.
                int anzahlZuSchreiben = VerwendeAuswahlbereich ? bereichCheck.Count : fallAnzahl;

                for (int i = 0; i < fallAnzahl; i++)
                {
                    string error = string.Empty;
                    // Cases are read from dataSet by one-based position.
                    DataSet dataSetEinFall = GetCaseNr(dataSet, i + 1, out _);

                    #region In Auswahlbereich enthalten?

                    if (VerwendeAuswahlbereich)
                    {
                        string ik = Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0]);
                        string fnr = Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]);
                        if (!DoWriteFall(bereichCheck, fnr, ik))
                        {
                            continue;
                        }
                    }
                    #endregion

                    // Applied to the extracted copy only; the source data set keeps its values.
                    SetDefaultUndBerechnungswerte(dataSetEinFall);
                    FallEditFunktionen.GrouperVersionEditieren(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()], Converting.ConvertToString(dataSetEinFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12]), grouperVersion);
                    // When FallEdit asks for manipulation, the diagnoses are first relabelled so
                    // that the first ICD row is HD and the rest ND.
                    if (FallEditFunktionen.DoFalldatenManipulieren(fallEdit))
                    {
                        NebendiagnosenSetzen(dataSetEinFall.Tables[P21Funktionen.P21Datei.Icd.ToString()]);
                        FallEditFunktionen.FalldatenManipulieren(dataSetEinFall, fallEdit, vorbelegen, tagePlus);
                    }
                    string grpZeileEinFall = WriteGrpEinFall(dataSetEinFall, gruppierungsergebnisseAusgeben, bereichCheck, grouper, false, out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        errorList.Add(error);
                    }
                    if (!String.IsNullOrEmpty(grpZeileEinFall))
                    {
                        sw.WriteLine(grpZeileEinFall);

                        if (worker != null)
                        {
                            if (worker.CancellationPending)
                            {
                                return;
                            }
                            else if (writeState % 1 == 0)
                            {
                                // Reported after every written case, since writeState % 1 is
                                // always 0.
                                worker.ReportProgress(Funktionen.ProzentualerFortschritt(writeState, anzahlZuSchreiben), writeState.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + anzahlZuSchreiben.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " Fällen gespeichert");
                            }
                        }
                        writeState++;
                    }
                }
            }
            catch (Exception exception)
            {
                Messaging.HandleError(exception);
                throw;
            }
            finally
            {
                sw.Close();
                if (resetGbed)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit("");
                }
            }

            Messaging.Info("<-- Das Schreiben der GRP-Datei ist abgeschlossen.");
        }

        /// <summary>
        /// Overwrites column 4 of every row regardless of its value: row 0 becomes "HD" and all
        /// others "ND".
        /// </summary>
        private void NebendiagnosenSetzen(DataTable dataTable)
        {
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (i == 0)
                {
                    dataTable.Rows[i][4] = "HD";
                }
                else
                {
                    dataTable.Rows[i][4] = "ND";
                }
            }
        }

        /// <summary>
        /// Fills defaults and derived values in row 0 of Fall and Fall_gen before GRP output.
        /// Returns at once if either table is empty.
        /// </summary>
        private void SetDefaultUndBerechnungswerte(DataSet dataSet)
        {
            #region Fallvergleich & andere Updates

            if (dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count == 0 || dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Count == 0)
            {
                return;
            }

            #region Geschlecht

            // Gender is converted to the GRP coding by Converting.GetGeschlechtFuerGrp.
            dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][9] = Converting.GetGeschlechtFuerGrp(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][9]);

            #endregion

            #region Aufnahmejahr & Aufnahmemonat

            // The Fall year (7) and month (8) come from the date in Fall_gen column 15 when it
            // parses. Otherwise zero values are replaced by DBNull, so they are written as empty
            // fields.
            DateTime? date = Converting.ConvertObjectToDateTime(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][15]);

            if (date.HasValue)
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][7] = date.Value.Year;
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][8] = date.Value.Month;
            }
            else
            {
                if (Converting.ConvertToInt32(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][7]).Equals(0))
                {
                    dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][7] = DBNull.Value;
                }

                if (Converting.ConvertToInt32(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][8]).Equals(0))
                {
                    dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][8] = DBNull.Value;
                }
            }
            #endregion

            #region Zusätzliches Entgelt Vorbelegung

            // An empty column 15 becomes "N", and columns 24, 31, 32 and 36 become 0 when empty.
            if (String.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][15])))
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][15] = "N";
            }

            #endregion

            if (string.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][24])))
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][24] = 0;
            }

            if (string.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][31])))
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][31] = 0;
            }

            if (string.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][32])))
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][32] = 0;
            }

            if (string.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][36])))
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][36] = 0;
            }

            // A zero or empty column 37 is computed by Funktionen.GetVerweildauer from admission,
            // discharge and Fall_gen column 7.
            if (Converting.ConvertToInt32(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][37])) == 0)
            {
                int vwdBerechnung = Funktionen.GetVerweildauer(dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12], dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][18], dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][7]);
                dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][37] = vwdBerechnung;
            }

            // Fall_gen column 9 copies Fall_gen column 2 when empty, with "DRG" as the last
            // resort.
            if (String.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][9])))
            {
                if (!String.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][2])))
                {
                    // bei GDR ist Entgeltbereich aktuell nicht gesetzt
                    dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][9] = Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][2]);
                }
                else
                {
                    // sollte bei GDR immer gesetzt sein, sonst Default DRG
                    dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][9] = "DRG";
                }
            }
            if (String.IsNullOrEmpty(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][14])))
            {
                string entlassendeFa = Funktionen.GetEntlassendeFachabteilung(dataSet.Tables[P21Funktionen.P21Datei.Fab.ToString()]);
                dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][14] = entlassendeFa;
            }

            // Columns 10 and 20 are set to 0 whenever they convert to 0, which also turns empty
            // values into 0.
            if (Converting.ConvertToInt32(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][10])) == 0)
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][10] = 0;
            }

            if (Converting.ConvertToInt32(Converting.ConvertToString(dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][20])) == 0)
            {
                dataSet.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[0][20] = 0;
            }

            #endregion
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten von Zeile zu Zeile den Fall im Grp_Format und gibt den String zurück.
        /// </summary>
        /// <param name="rowCollection"></param>
        /// <param name="tabelle"></param>
        /// <returns></returns>
        private StringBuilder GetOutStringFromDS(DataRowCollection rowCollection, string tabelle)
        {
            // Turns all rows of one table into a GRP segment. The fields of a row are joined by
            // '^', rows by '~' (by '^' for Erfb_grp), and the whole is closed by ';', so an empty
            // table yields just ";". The switch picks the column layout by table name.
            StringBuilder rowString = new StringBuilder();

            if (rowCollection.Count > 0)
            {
                string datum = string.Empty;
                int rowCount = rowCollection.Count;
                int counter = 0;

                foreach (DataRow dr in rowCollection)
                {
                    counter++;
                    if (tabelle != null)
                        switch (tabelle)
                        {
                            case P21Funktionen.P21Datei.Fall_grp:
                                #region Gruppierungsergebnisse als String

                                rowString.Append(dr[4]);
                                rowString.Append("^");
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                rowString.Append(dr[7]);
                                rowString.Append("^");
                                rowString.Append(dr[8]);
                                rowString.Append("^");
                                rowString.Append(dr[9]);
                                rowString.Append("^");
                                rowString.Append(dr[10]);
                                rowString.Append("^");
                                rowString.Append(dr[11]);
                                rowString.Append("^");
                                rowString.Append(dr[12]);
                                rowString.Append("^");
                                rowString.Append(dr[13]);
                                rowString.Append("^");
                                rowString.Append(dr[14]);
                                rowString.Append("^");
                                rowString.Append(dr[15]);
                                rowString.Append("^");
                                rowString.Append(dr[16]);
                                rowString.Append("^");
                                rowString.Append(dr[17]);
                                rowString.Append("^");
                                rowString.Append(dr[18]);
                                rowString.Append("^");
                                rowString.Append(dr[19]);
                                rowString.Append("^");
                                rowString.Append(dr[20]);
                                rowString.Append("^");
                                rowString.Append(dr[21]);
                                rowString.Append("^");
                                rowString.Append(dr[22]);
                                rowString.Append("^");
                                rowString.Append(dr[23]);
                                rowString.Append("^");
                                rowString.Append(dr[24]);
                                rowString.Append("^");
                                rowString.Append(dr[25]);
                                rowString.Append("^");
                                rowString.Append(dr[26]);
                                rowString.Append("^");
                                rowString.Append(dr[27]);
                                rowString.Append("^");
                                rowString.Append(dr[28]);
                                rowString.Append("^");
                                rowString.Append(dr[29]);
                                rowString.Append("^");
                                rowString.Append(dr[30]);
                                rowString.Append("^");
                                rowString.Append(dr[31]);
                                rowString.Append("^");
                                rowString.Append(dr[32]);
                                rowString.Append("^");
                                rowString.Append(dr[33]);
                                rowString.Append("^");
                                rowString.Append(dr[34]);
                                rowString.Append("^");
                                rowString.Append(dr[35]);
                                rowString.Append("^");
                                rowString.Append(dr[36]);
                                rowString.Append("^");
                                rowString.Append(dr[37]);
                                rowString.Append("^");
                                rowString.Append(dr[38]);
                                rowString.Append("^");
                                rowString.Append(dr[39]);
                                rowString.Append("^");
                                rowString.Append(dr[40]);
                                rowString.Append("^");
                                rowString.Append(dr[41]);
                                rowString.Append("^");
                                rowString.Append(dr[42]);
                                rowString.Append("^");
                                // After column 42 the order is 44, 54, 47, 58, 59, 65. This is not
                                // ascending, and the columns in between are not written.
                                rowString.Append(dr[44]);
                                rowString.Append("^");
                                rowString.Append(dr[54]);
                                rowString.Append("^");
                                rowString.Append(dr[47]);
                                rowString.Append("^");
                                rowString.Append(dr[58]);
                                rowString.Append("^");
                                rowString.Append(dr[59]);
                                rowString.Append("^");
                                rowString.Append(dr[65]);
                                break;

                            #endregion

                            case P21Funktionen.P21Datei.Fall_gen:
                                // The segment starts with the constant Konstanten.GrpFormat
                                // instead of a column value.
                                rowString.Append(Konstanten.GrpFormat);
                                rowString.Append("^");
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                rowString.Append(dr[7]);
                                rowString.Append("^");
                                rowString.Append(dr[8]);
                                rowString.Append("^");
                                rowString.Append(dr[9]);
                                rowString.Append("^");
                                rowString.Append(dr[10]);
                                rowString.Append("^");
                                rowString.Append(dr[11]);
                                rowString.Append("^");
                                rowString.Append(dr[12]);
                                rowString.Append("^");
                                rowString.Append(dr[13]);
                                rowString.Append("^");
                                rowString.Append(dr[14]);
                                rowString.Append("^");
                                DateTime? geburtsdatum = Converting.ConvertObjectToDateTime(dr[15]);
                                datum = geburtsdatum.HasValue ? geburtsdatum.Value.ToString("yyyyMMdd") + "^" : "^";
                                rowString.Append(datum);
                                rowString.Append(dr[16]);
                                rowString.Append("^");
                                rowString.Append(dr[17]);
                                rowString.Append("^");
                                rowString.Append(dr[18]);
                                rowString.Append("^");
                                // An empty Abrechnungsart is derived from the Entgeltbereich in
                                // column 9 and written as its integer enum value.
                                string ab = Converting.ConvertToString(dr[19]);
                                if (string.IsNullOrEmpty(ab))
                                {
                                    ab = Converting.ConvertToString((int)Funktionen.GetAbrechnungsartVonEntgeltbereich(Converting.ConvertToString(dr[9])));
                                }
                                rowString.Append(ab);
                                rowString.Append("^");
                                rowString.Append(dr[20]);
                                rowString.Append("^");
                                rowString.Append(dr[21]);
                                rowString.Append("^");
                                rowString.Append(dr[22]);
                                rowString.Append("^");
                                rowString.Append(dr[23]);
                                break;

                            #region Icd

                            case P21Funktionen.P21Datei.Icd:
                                // Codes pass through Funktionen.RemoveSpecialCharacters, and an
                                // empty column 9 is written as "A".
                                rowString.Append(Funktionen.RemoveSpecialCharacters(Converting.ConvertToString((dr[6]))));
                                rowString.Append("^");
                                rowString.Append(dr[7]);
                                rowString.Append("^");
                                rowString.Append(dr[8]);
                                rowString.Append("^");
                                if (String.IsNullOrEmpty(Converting.ConvertToString(dr[9])))
                                {
                                    rowString.Append("A");
                                }
                                else
                                {
                                    rowString.Append(dr[9]);
                                }
                                break;

                            #endregion

                            #region Icd_Grp

                            case P21Funktionen.P21Datei.Icd_grp:
                                rowString.Append(Funktionen.RemoveSpecialCharacters(Converting.ConvertToString((dr[4]))));
                                rowString.Append("^");
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                rowString.Append(dr[7]);
                                rowString.Append("^");
                                rowString.Append(dr[8]);
                                break;

                            #endregion

                            #region Ops_Grp

                            case P21Funktionen.P21Datei.Ops_grp:
                                rowString.Append(Funktionen.RemoveSpecialCharacters(Converting.ConvertToString((dr[4]))));
                                rowString.Append("^");
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                rowString.Append(dr[7]);
                                break;

                            #endregion

                            #region Ops

                            case P21Funktionen.P21Datei.Ops:
                                rowString.Append(Funktionen.RemoveSpecialCharacters(Converting.ConvertToString((dr[5]))));
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                // OPS dates are written as yyyyMMddHHmm, and an empty column 12 as
                                // "A".
                                DateTime? opsdatum = Converting.ConvertObjectToDateTime(dr[7]);
                                datum = opsdatum.HasValue ? opsdatum.Value.ToString("yyyyMMddHHmm") + "^" : "^";
                                rowString.Append(datum);
                                if (String.IsNullOrEmpty(Converting.ConvertToString(dr[12])))
                                {
                                    rowString.Append("A");
                                }
                                else
                                {
                                    rowString.Append(dr[12]);
                                }
                                break;

                            #endregion

                            #region Ent_grp
                            case P21Funktionen.P21Datei.Ent_grp:
                                rowString.Append(dr[4]);
                                rowString.Append("^");
                                // Result fee dates are written as yyyyMMdd. Columns 10 and 12 are
                                // not part of this segment.
                                DateTime? vonDatum = Converting.ConvertObjectToDateTime(dr[5]);
                                datum = vonDatum.HasValue ? vonDatum.Value.ToString("yyyyMMdd") + "^" : "^";
                                rowString.Append(datum);
                                DateTime? bisDatum = Converting.ConvertObjectToDateTime(dr[6]);
                                datum = bisDatum.HasValue ? bisDatum.Value.ToString("yyyyMMdd") + "^" : "^";
                                rowString.Append(datum);
                                rowString.Append(dr[7]);
                                rowString.Append("^");
                                rowString.Append(dr[8]);
                                rowString.Append("^");
                                rowString.Append(dr[9]);
                                rowString.Append("^");
                                rowString.Append(dr[11]);
                                rowString.Append("^");
                                rowString.Append(dr[13]);
                                rowString.Append("^");
                                rowString.Append(dr[14]);
                                break;

                            #endregion

                            #region Ent

                            case P21Funktionen.P21Datei.Ent:
                                // Ent rows write columns 5 and 6, the dates in 7 and 8 as
                                // yyyyMMdd, then 9 and 12.
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                rowString.Append("^");
                                DateTime? von = Converting.ConvertObjectToDateTime(dr[7]);
                                datum = von.HasValue ? von.Value.ToString("yyyyMMdd") + "^" : "^";
                                rowString.Append(datum);
                                DateTime? bis = Converting.ConvertObjectToDateTime(dr[8]);
                                datum = bis.HasValue ? bis.Value.ToString("yyyyMMdd") + "^" : "^";
                                rowString.Append(datum);
                                rowString.Append(dr[9]);
                                rowString.Append("^");
                                rowString.Append(dr[12]);
                                break;

                            #endregion

                            #region Fab

                            case P21Funktionen.P21Datei.Fab:
                                // Four-character codes get the column 12 value in front when it is
                                // set, so "HA" and "0100" give "HA0100"; other lengths are written
                                // unchanged. An empty column 8 becomes "N".
                                var str = Converting.ConvertToString(dr[5]);

                                if (str.Length == 4)
                                {
                                    var uId = Converting.ConvertToString(dr[12]);
                                    if (!String.IsNullOrEmpty(uId))
                                    {
                                        str = uId + str; // bei OriginalFormat, ident sind ersten beiden Stellen im AUFNAHMEANLASS, weil P21_Fab DiagnoseID nicht besitzt
                                    }
                                }

                                rowString.Append(str);
                                rowString.Append("^");

                                DateTime? aufnahmeFab = Converting.ConvertObjectToDateTime(dr[6]);
                                datum = aufnahmeFab.HasValue ? aufnahmeFab.Value.ToString("yyyyMMddHHmm") + "^" : "^";
                                rowString.Append(datum);
                                DateTime? entlassungFab = Converting.ConvertObjectToDateTime(dr[7]);
                                datum = entlassungFab.HasValue ? entlassungFab.Value.ToString("yyyyMMddHHmm") + "^" : "^";
                                rowString.Append(datum);

                                if (String.IsNullOrEmpty(Converting.ConvertToString(dr[8])))
                                {
                                    rowString.Append("N");
                                }
                                else
                                {
                                    rowString.Append(dr[8]);
                                }

                                rowString.Append("^");
                                rowString.Append(dr[4]);
                                break;

                            #endregion

                            #region Fab_grp

                            case P21Funktionen.P21Datei.Fab_grp:
                                rowString.Append(dr[4]);
                                rowString.Append("^");
                                rowString.Append(dr[5]);
                                rowString.Append("^");
                                rowString.Append(dr[6]);
                                break;

                            #endregion

                            #region Erfb_grp

                            case P21Funktionen.P21Datei.Erfb_grp:
                                rowString.Append(dr[4]);
                                break;

                            #endregion
                        }

                    // The separator follows every row except the last.
                    if (counter != rowCount)
                    {
                        if (tabelle.Equals(P21Funktionen.P21Datei.Erfb_grp.ToString()))
                        {
                            rowString.Append("^");
                        }
                        else
                        {
                            rowString.Append("~");
                        }
                    }
                }
            }
            rowString.Append(";");

            return rowString;
        }

        #region Erstellen Gruppierungsfähiges Format

        /// <summary>
        /// Merges a grouping result data set into DsFalldaten; the field itself is passed by ref.
        /// </summary>
        public void GetErgebnisDataSet(DataSet ergDs)
        {
            GetErgebnisDataSet(ergDs, ref DsFalldaten);
        }

        /// <summary>
        /// Merges the result tables of ergDs into dsInput in a fixed order: Fall_grp first, then
        /// Icd_grp, Ops_grp, Ent_grp, Fab_grp and Erfb_grp, each stamped with the Fall_grp key.
        /// Afterwards the case's Fall_gen row in dsInput gets the version from Fall_grp column 22.
        /// Errors are rethrown with the inner exception attached.
        /// </summary>
        public void GetErgebnisDataSet(DataSet ergDs, ref DataSet dsInput)
        {
            try
            {
                string[] ergTable = { P21Funktionen.P21Datei.Fall_grp.ToString(), P21Funktionen.P21Datei.Icd_grp.ToString(), P21Funktionen.P21Datei.Ops_grp.ToString(), P21Funktionen.P21Datei.Ent_grp.ToString(), P21Funktionen.P21Datei.Fab_grp.ToString(), "gbed" };

                // Only the length of the array drives the loop. The switch maps each index to its
                // merge step, with index 5 being Erfb_grp.
                for (int i = 0; i < ergTable.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            WriteFallErgDsInFallDs(ergDs, ref dsInput);
                            break;

                        case 1:
                            WriteIcdErgDsInFallDs(ergDs, ref dsInput);
                            break;

                        case 2:
                            WriteOpsErgDsInFallDs(ergDs, ref dsInput);
                            break;

                        case 3:
                            WriteEntgeltErgDsInFallDs(ergDs, ref dsInput);
                            break;

                        case 4:
                            WriteFabErgDsInFallDs(ergDs, ref dsInput);
                            break;

                        case 5:
                            WriteErfbErgDsInFallDs(ergDs, ref dsInput);
                            break;
                    }
                }

                // The Fall_gen row is found by the key in Fall_grp row 0. Without a match nothing
                // is updated.
                string sql = P21Funktionen.ErmittleSqlForFallsuche(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], 0);
                DataRow[] falgenRow = dsInput.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Select(sql);
                if (falgenRow.Length == 0)
                {
                    return;
                }

                // fall_gen_erg.version
                falgenRow[0][11] = ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()].Rows[0][22];
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler in GetErgebnisDataSet:" + ex.Message, ex);
            }
        }

        /// <summary>
        /// DataTable.Merge updates rows whose primary key matches and appends the rest; without a
        /// primary key, every row is appended.
        /// </summary>
        private void WriteFallErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            //In die fall_grp schreiben
            fallDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()].Merge(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()]);
        }

        private void WriteIcdErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            WriteErgDsInFallDs(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], ergDs.Tables[P21Funktionen.P21Datei.Icd_grp.ToString()], ref fallDs, P21Funktionen.P21Datei.Icd_grp.ToString());
        }

        private void WriteOpsErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            WriteErgDsInFallDs(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], ergDs.Tables[P21Funktionen.P21Datei.Ops_grp.ToString()], ref fallDs, P21Funktionen.P21Datei.Ops_grp.ToString());
        }

        private void WriteErfbErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            WriteErgDsInFallDs(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], ergDs.Tables[P21Funktionen.P21Datei.Erfb_grp.ToString()], ref fallDs, P21Funktionen.P21Datei.Erfb_grp.ToString());
        }

        private void WriteEntgeltErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            WriteErgDsInFallDs(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], ergDs.Tables[P21Funktionen.P21Datei.Ent_grp.ToString()], ref fallDs, P21Funktionen.P21Datei.Ent_grp.ToString());
        }

        private void WriteFabErgDsInFallDs(DataSet ergDs, ref DataSet fallDs)
        {
            WriteErgDsInFallDs(ergDs.Tables[P21Funktionen.P21Datei.Fall_grp.ToString()], ergDs.Tables[P21Funktionen.P21Datei.Fab_grp.ToString()], ref fallDs, P21Funktionen.P21Datei.Fab_grp.ToString());
        }

        /// <summary>
        /// Overwrites the four key columns of every result row with row 0 of the Fall_grp result,
        /// which changes ergDt itself, then merges it into the table of the same name in fallDs. A
        /// missing result table (null) is skipped.
        /// </summary>
        private void WriteErgDsInFallDs(DataTable ergFallDt, DataTable ergDt, ref DataSet fallDs, string sTabelle)
        {
            try
            {
                if (ergDt != null)
                {
                    for (int k = 0; k < ergDt.Rows.Count; k++)
                    {
                        if (sTabelle != P21Funktionen.P21Datei.Fall_gen.ToString())
                        {
                            // falls aus Testtreiber die Kennzeichen in den Gruppierungstabellen nicht gesetzt sind, gleiche von Fall_grp ab
                            ergDt.Rows[k][0] = ergFallDt.Rows[0][0];
                            ergDt.Rows[k][1] = ergFallDt.Rows[0][1];
                            ergDt.Rows[k][2] = ergFallDt.Rows[0][2];
                            ergDt.Rows[k][3] = ergFallDt.Rows[0][3];
                        }
                    }
                    fallDs.Tables[sTabelle].Merge(ergDt);
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Fehler in WriteErgDSInFallDS. Tabelle: '{sTabelle}'{Environment.NewLine}Fehler: {ex.Message}");
            }
        }

        #endregion Erstellen Gruppierungsfähiges Format

        #endregion

        #region Schreiben der Datensätze als #21-File

        #region Hilfsmethoden

        /// <summary>
        /// Die getEnumFormat gibt das §21 Format anhand des Strings zurück.
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public EnumP21Format GetFormatByFormatString(string format)
        {
            switch (format)
            {
                case "2004":
                    return EnumP21Format.P2004;

                case "2005":
                    return EnumP21Format.P2005;

                case "2008":
                    return EnumP21Format.P2008;

                case "2009":
                    return EnumP21Format.P2009;

                case "2010":
                    return EnumP21Format.P2010;

                case "2011":
                    return EnumP21Format.P2011;

                case "2012":
                    return EnumP21Format.P2012;

                case "2013":
                    return EnumP21Format.P2013;

                case "2015":
                    return EnumP21Format.P2015;

                case "2018":
                    return EnumP21Format.P2018;

                case "2019":
                    return EnumP21Format.P2019;

                case "2020":
                    return EnumP21Format.P2020;

                // Unknown strings, including the empty one, map to P2020.
                default:
                    return EnumP21Format.P2020;
            }
        }

        /// <summary>
        /// Gibt den Dateinamen anhand des Tabellennamen zurück.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        private string GetP21FilenameFromTablename(string tablename)
        {
            switch (tablename)
            {
                case P21Funktionen.P21Datei.Fall:
                    return "fall.csv";

                case P21Funktionen.P21Datei.Fab:
                    return "fab.csv";

                case P21Funktionen.P21Datei.Icd:
                    return "icd.csv";

                case P21Funktionen.P21Datei.Ops:
                    return "ops.csv";

                // Ent is always written as entgelte.csv, never as ent.csv. A table name not listed
                // gives an empty name.
                case P21Funktionen.P21Datei.Ent:
                    return "entgelte.csv";

                case P21Funktionen.P21Datei.Krankenhaus:
                    return "krankenhaus.csv";
            }
            return string.Empty;
        }

        #endregion Hilfsmethoden

        /// <summary>
        /// Sets P21FormatAktuell from the enum's description, which also applies to every later
        /// operation of this instance, then writes DsFalldaten without a date filter.
        /// </summary>
        public void DoWrite21(string ausgabePfad, EnumP21Format p21Format, List<FallInDatumBereich> bereichCheck, string krankenhausIk, string kHStandortNr, BackgroundWorker worker, bool kopfzeile = true, bool? appendOnFile = null, FallEdit fallEdit = null, int vorbelegen = 0, int tagePlus = 0, grouper grouper = null, string grouperVersion = "")
        {
            Messaging.Info($"--> Das Schreiben der §21-Dateien wird gestartet. - {ausgabePfad}");
            P21FormatAktuell = p21Format.GetDescription();
            Write21(DsFalldaten, ausgabePfad, bereichCheck, null, krankenhausIk, kHStandortNr, worker, kopfzeile, appendOnFile, fallEdit, vorbelegen, tagePlus, grouper, grouperVersion);

            Messaging.Info("<-- Das Schreiben der §21-Dateien ist abgeschlossen.");
        }

        /// <summary>
        /// Setzt die Fallmerkmale
        /// </summary>
        /// <param name="fallMerkmal"></param>
        /// <param name="ik"></param>
        /// <param name="standort"></param>
        /// <param name="entgeltbereich"></param>
        /// <param name="fallnummer"></param>
        /// <param name="hauptdiagnose"></param>
        /// <returns></returns>
        private FallMerkmal SetzeFallMarkmale(FallMerkmal fallMerkmal, string ik, string standort, string entgeltbereich, string fallnummer, bool hauptdiagnose = false)
        {
            // Changes and returns the same instance. Hauptdiagnose is only ever set to true here,
            // never cleared.
            fallMerkmal.Ik = ik;
            fallMerkmal.EntlassenderStandort = standort;
            fallMerkmal.Entgeltbereich = entgeltbereich;
            fallMerkmal.Fallnummer = fallnummer;
            if (hauptdiagnose)
            {
                fallMerkmal.Hauptdiagnose = true;
            }
            return fallMerkmal;
        }

        /// <summary>
        /// Prüft, ob sich die Fallmerkmale von denen des vorherigen Falls unterscheiden.
        /// </summary>
        /// <param name="fallMerkmal"></param>
        /// <param name="fallMerkmalDavor"></param>
        /// <returns></returns>
        private bool NeuerFall(FallMerkmal fallMerkmal, FallMerkmal fallMerkmalDavor)
        {
            // A new case starts whenever any of the four key values differs from the previous
            // row's.
            if (fallMerkmal.Ik != fallMerkmalDavor.Ik || fallMerkmal.EntlassenderStandort != fallMerkmalDavor.EntlassenderStandort || fallMerkmal.Entgeltbereich != fallMerkmalDavor.Entgeltbereich || fallMerkmal.Fallnummer != fallMerkmalDavor.Fallnummer)
            {
                return true;
            }
            return false;
        }

        public void Write21(DataSet dsFalldaten, string ausgabePfad, List<FallInDatumBereich> bereichCheck, FallInDatumBereich dbFilterBereich, string krankenhausIk, string kHStandortNr, BackgroundWorker worker, bool kopfzeile, bool? derDateiHinzufuegen = null, FallEdit fallEdit = null, int vorbelegen = 0, int tagePlus = 0, grouper grouper = null, string grouperVersion = "")
        {
            if (fallEdit != null)
            {
                DataSet backUpDataSet = dsFalldaten.Clone();
                int anzahlFaelle = FallAnzahl(dsFalldaten);
                DataTable entSicherung = dsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Copy();
                if (anzahlFaelle > 0)
                {
                    // clear Ent table fields
                    dsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Clear();
                    dsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].AcceptChanges();
                }

                for (int counter = 0; counter < anzahlFaelle; counter++)
                {
                    #region Worker (Fortschrittsanzeige)

                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            dsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Merge(entSicherung);
                            return;
                        }
                        else
                        {
                            if (counter % 1 == 0)
                            {
                                worker.ReportProgress(Funktionen.ProzentualerFortschritt(counter, anzahlFaelle), "Gruppiere Fall: " + (counter + 1).ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " von " + anzahlFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat));
                            }
                        }
                    }

                    #endregion

                    DataSet aktuellerFall = GetCaseNr(dsFalldaten, counter + 1, out _);

                    #region Im AuswahlBereich?

                    if (VerwendeAuswahlbereich)
                    {
                        string ik = Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0]);
                        string fnr = Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]);
                        if (!DoWriteFall(bereichCheck, fnr, ik))
                        {
                            continue;
                        }
                    }
                    #endregion

                    #region Gruppieren

                    //Gruppieren und Ergebnisse im Fall-DataSet speichern
                    FallEditFunktionen.GrouperVersionEditieren(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()], Converting.ConvertToString(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][12]), grouperVersion);
                    if (FallEditFunktionen.DoFalldatenManipulieren(fallEdit))
                    {
                        NebendiagnosenSetzen(aktuellerFall.Tables[P21Funktionen.P21Datei.Icd.ToString()]);
                        FallEditFunktionen.FalldatenManipulieren(aktuellerFall, fallEdit, vorbelegen, tagePlus);
                    }
                    BeginnGroup aktuellesGruppieren = new BeginnGroup(grouper);
                    aktuellesGruppieren.GetGrouperErgebnisse(aktuellerFall, grouperVersion, this);

                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Fall_gen.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Fall_grp.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Fab.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Fab_grp.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Icd.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Icd_grp.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Ops.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Ops_grp.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Ent.ToString(), 0);
                    FallEditFunktionen.SaveKopfdaten2Tabelle(aktuellerFall, P21Funktionen.P21Datei.Ent_grp.ToString(), 0);

                    foreach (DataRow drEntgeltGrp in aktuellerFall.Tables[P21Funktionen.P21Datei.Ent_grp.ToString()].Rows)
                    {
                        DataRow newEntRow = aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()].NewRow();
                        newEntRow[0] = drEntgeltGrp[0];         // ident
                        newEntRow[1] = drEntgeltGrp[1];         // Entlassender Standort
                        newEntRow[2] = drEntgeltGrp[2];         // entgeltbereich
                        newEntRow[3] = drEntgeltGrp[3];         // fallnummer
                        newEntRow[5] = drEntgeltGrp[4];         // Entgeltart
                        newEntRow[6] = drEntgeltGrp[8];         // Bewertungsrelation
                        newEntRow[7] = drEntgeltGrp[5];         // Behandlungstag von
                        newEntRow[8] = drEntgeltGrp[6];         // Behandlungstag bis
                        newEntRow[9] = drEntgeltGrp[7];         // Multiplikator
                        newEntRow[12] = drEntgeltGrp[11];       // Anteil
                        aktuellerFall.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows.Add(newEntRow);
                    }

                    #endregion

                    AddFallAt(aktuellerFall, backUpDataSet, counter);
                }

                if (anzahlFaelle > 0)
                {
                    dsFalldaten.Tables[P21Funktionen.P21Datei.Ent.ToString()].Merge(entSicherung);
                }

                FillFallGenUndGenGesamtentgelte(backUpDataSet, worker);
                Write21(backUpDataSet, ausgabePfad, bereichCheck, dbFilterBereich, krankenhausIk, kHStandortNr, worker, kopfzeile, derDateiHinzufuegen);
            }
            else
            {
                FillFallGenUndGenGesamtentgelte(dsFalldaten, worker);
                Write21(dsFalldaten, ausgabePfad, bereichCheck, dbFilterBereich, krankenhausIk, kHStandortNr, worker, kopfzeile, derDateiHinzufuegen);
            }
        }

        private void Write21(DataSet dsFalldaten, string ausgabePfad, List<FallInDatumBereich> bereichCheck, FallInDatumBereich dbFilterBereich, string krankenhausIk, string kHStandortNr, BackgroundWorker worker, bool kopfzeile, bool? derDateiHinzufuegen = null)
        {
            #region Schreibe Tabellen in DateiEintrag & setze neue Werte

            string[] dateien = { P21Funktionen.P21Datei.Fall, P21Funktionen.P21Datei.Ent, P21Funktionen.P21Datei.Fab, P21Funktionen.P21Datei.Icd, P21Funktionen.P21Datei.Krankenhaus, P21Funktionen.P21Datei.Ops };
            foreach (string tablename in dateien)
            {
                DataRow[] felddefinitionen = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + tablename + "'", "Zeile asc");
                DataTable dtWrite = dsFalldaten.Tables[tablename];
                DataTable dtFall = dsFalldaten.Tables[P21Funktionen.P21Datei.Fall];
                DataTable dtFallGen = dsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen];
                if (tablename == P21Funktionen.P21Datei.Ent)
                {
                    string sort = "IK, Entlassender-Standort, Entgeltbereich, KH-internes-Kennzeichen asc";
                    dtWrite.DefaultView.Sort = sort;
                    dtWrite = dtWrite.DefaultView.ToTable();
                }
                if (dtWrite != null)
                {
                    string datName = Path.Combine(ausgabePfad, GetP21FilenameFromTablename(tablename));
                    try
                    {
                        if (derDateiHinzufuegen == null)
                        {
                            derDateiHinzufuegen = false;
                        }

                        using (StreamWriter sw = new StreamWriter(datName, (bool)derDateiHinzufuegen, Encoding))
                        {
                            if (kopfzeile)
                            {
                                sw.WriteLine(GetKopfzeileP21(felddefinitionen, P21FormatAktuell));
                            }

                            FallMerkmal fallMerkmale = new FallMerkmal();
                            FallMerkmal fallMerkmaledavor = new FallMerkmal();

                            for (int i = 0; i < dtWrite.Rows.Count; i++)
                            {
                                StringBuilder zeileAnhaengen = new StringBuilder();
                                string ik = Converting.ConvertToString(dtWrite.Rows[i][0]);
                                string einlstand = Converting.ConvertToString(dtWrite.Rows[i][1]);
                                string standort = !String.IsNullOrEmpty(einlstand) ? einlstand : kHStandortNr;  // Zeile 1, Spalte 1 Standort
                                string entgeltbereich = Converting.ConvertToString((dtWrite.Rows[i][2]));  // Zeile 1, Spalte 2  Entgeltbereich
                                string fallnummer = Converting.ConvertToString(dtWrite.Rows[i][3]);  // Zeile 1, Spalte 3
                                if (tablename != P21Funktionen.P21Datei.Krankenhaus)
                                {
                                    if (string.IsNullOrEmpty(ik) || string.IsNullOrEmpty(fallnummer) || string.IsNullOrEmpty(standort) || string.IsNullOrEmpty(entgeltbereich))
                                    {
                                        continue;
                                    }

                                    #region Entlassender-Standort Angepasst an p21Format

                                    if (Converting.ConvertToInt32(P21FormatAktuell) < 2019 && einlstand.Length > 2)
                                    {
                                        einlstand = string.Empty;
                                        standort = Konstanten.EntlassenderStandortDefaultVor2019;
                                    }

                                    if (String.IsNullOrEmpty(einlstand))
                                    {
                                        dtWrite.Rows[i][1] = standort;
                                    }

                                    #endregion
                                }

                                #region Auswahlbereich

                                if (VerwendeAuswahlbereich && tablename != P21Funktionen.P21Datei.Krankenhaus)
                                {
                                    if (dbFilterBereich != null)
                                    {
                                        DataRow drFallBereich = tablename == P21Funktionen.P21Datei.Fall ? dtWrite.Rows[i] : dtFall.Select(string.Format("[{0}]='{1}'", "KH-internes-Kennzeichen", fallnummer.Replace("'", "''"))).FirstOrDefault();
                                        DateTime? aufnahmedatum = Converting.ConvertObjectToDateTime(drFallBereich != null ? drFallBereich["Aufnahmedatum"] : DBNull.Value);
                                        DateTime? entlassungsdatum = Converting.ConvertObjectToDateTime(drFallBereich != null ? drFallBereich["Entlassungsdatum"] : DBNull.Value);
                                        if (!aufnahmedatum.HasValue || !entlassungsdatum.HasValue)
                                        {
                                            continue;
                                        }

                                        if ((aufnahmedatum < dbFilterBereich.AufnahmeVon || aufnahmedatum > dbFilterBereich.AufnahmeBis) && (entlassungsdatum < dbFilterBereich.EntlassungVon || entlassungsdatum > dbFilterBereich.EntlassungBis))
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (!DoWriteFall(bereichCheck, fallnummer, ik))
                                        {
                                            continue;
                                        }
                                    }

                                }

                                #endregion

                                bool zeileEntfernt = false;
                                foreach (DataRow dr in felddefinitionen)
                                {
                                    int index = Convert.ToInt32(dr[P21FormatAktuell]);
                                    int dataColIndex = Convert.ToInt32(dr["Zeile"]);
                                    if (index != -1 && i < dtWrite.Rows.Count)
                                    {
                                        #region Ausgabe in Datei bearbeiten

                                        switch (tablename)
                                        {
                                            case P21Funktionen.P21Datei.Fall:
                                                EditP21Fall(ref dtWrite, Converting.ConvertToString((dr["Bezeichnung"])), krankenhausIk, i, dataColIndex);
                                                break;

                                            case P21Funktionen.P21Datei.Fab:
                                                EditP21Fab(ref dtWrite, dtFallGen, Converting.ConvertToString((dr["Bezeichnung"])), krankenhausIk, i, dataColIndex);
                                                break;

                                            case P21Funktionen.P21Datei.Icd:
                                                fallMerkmale = SetzeFallMarkmale(fallMerkmale, ik, standort, entgeltbereich, fallnummer);
                                                if (NeuerFall(fallMerkmale, fallMerkmaledavor))
                                                {
                                                    fallMerkmaledavor = SetzeFallMarkmale(fallMerkmaledavor, ik, standort, entgeltbereich, fallnummer, true);
                                                }
                                                EditP21Icd(ref dtWrite, dtFallGen, Converting.ConvertToString((dr["Bezeichnung"])), krankenhausIk, i, dataColIndex, fallMerkmale, ref fallMerkmaledavor);
                                                break;

                                            case P21Funktionen.P21Datei.Ops:
                                                EditP21Ops(ref dtWrite, dtFallGen, Converting.ConvertToString((dr["Bezeichnung"])), krankenhausIk, i, dataColIndex);
                                                break;

                                            case P21Funktionen.P21Datei.Ent:
                                                if (Funktionen.GetAbrechnungsartVonEntgeltbereich(Converting.ConvertToString(dtWrite.Rows[i][2])) == EnumAbrechnungsart.Pepp && Converting.ConvertToString(dtWrite.Rows[i][5]).Equals(Konstanten.PflegesummeEntgelt))
                                                {
                                                    dtWrite.Rows.RemoveAt(i);
                                                    i--;
                                                    zeileEntfernt = true;
                                                    break;
                                                }

                                                EditP21Ent(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()], ref dtWrite, Converting.ConvertToString((dr["Bezeichnung"])), krankenhausIk, fallnummer, standort, entgeltbereich, i, dataColIndex);
                                                break;
                                        }

                                        if (zeileEntfernt)
                                        {
                                            break;
                                        }

                                        string value = Converting.ConvertToString(dtWrite.Rows[i][dataColIndex]);

                                        if (string.IsNullOrWhiteSpace(value))
                                        {
                                            zeileAnhaengen.Append(";"); // fehlende Datensätze
                                        }
                                        else
                                        {
                                            zeileAnhaengen.Append(value + ";");     // Wert
                                        }

                                        #endregion
                                    }
                                }

                                if (zeileAnhaengen.Length > 0)
                                {
                                    zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                                    sw.WriteLine(zeileAnhaengen.ToString());

                                    if (worker != null)
                                    {
                                        if (worker.CancellationPending)
                                        {
                                            return;
                                        }
                                        else if (i % 100 == 0 || i == 1)
                                        {
                                            worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, dtWrite.Rows.Count), $"{tablename}: {i.ToString("N0", CultureInfo.CurrentCulture.NumberFormat)} von {dtWrite.Rows.Count.ToString("N0", CultureInfo.CurrentCulture.NumberFormat)} Datensätze");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #region Catches

                    catch (DirectoryNotFoundException ex)
                    {
                        throw new DirectoryNotFoundException("Falscher Dateipfad!" + Environment.NewLine + Environment.NewLine + ex.Message);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        throw new UnauthorizedAccessException("Dateien sind schreibgeschützt!" + Environment.NewLine + Environment.NewLine + ex.Message);
                    }
                    catch (IOException ex)
                    {
                        throw new IOException("Datei wird gerade benutzt!" + Environment.NewLine + Environment.NewLine + ex.Message);
                    }

                    #endregion
                }
            }

            #endregion
        }

        /// <summary>
        /// Gibt den KopfZeilen Inhalt zurück wenn es ausgewählt ist.
        /// </summary>
        /// <param name="felddefinitionen"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        private string GetKopfzeileP21(DataRow[] felddefinitionen, string format)
        {
            string kopfzeileFormatiert = string.Empty;
            foreach (DataRow t in felddefinitionen)
            {
                if (t[format].ToString() != "-1")
                {
                    kopfzeileFormatiert += Convert.ToString(t[1]);
                    kopfzeileFormatiert += ";";
                }
            }
            kopfzeileFormatiert = kopfzeileFormatiert.Remove(kopfzeileFormatiert.Length - 1, 1);
            return kopfzeileFormatiert;
        }

        #region EditP21_

        private void EditP21Fall(ref DataTable tabelle, string feldname, string krankenhausIk, int rowIndex, int columnIndex)
        {
            if (feldname == "IK" && !String.IsNullOrEmpty(krankenhausIk))
            {
                tabelle.Rows[rowIndex][columnIndex] = krankenhausIk;
            }
            else if (feldname == "Entlassungsgrund")                  // Entlassungsart   (wird nur in §21_2008 und 09 benötigt muss aber immer geschrieben werden da der Header statisch ist)
            {
                if (Converting.ConvertToString(tabelle.Rows[rowIndex][columnIndex]).Length < 3)
                {
                    tabelle.Rows[rowIndex][columnIndex] = $"0{tabelle.Rows[rowIndex][columnIndex]}";
                }
            }
            else if (feldname == "Geschlecht")
            {
                tabelle.Rows[rowIndex][columnIndex] = Converting.GetGeschlechtFuerP21(tabelle.Rows[rowIndex][columnIndex]);
            }
        }

        private void EditP21Fab(ref DataTable tabelle, DataTable tabelleFallGen, string feldname, string krankenhausIk, int rowIndex, int columnIndex)
        {
            if (feldname == "IK" && !String.IsNullOrEmpty(krankenhausIk))
            {
                tabelle.Rows[rowIndex][columnIndex] = krankenhausIk;
            }
            else if (feldname == "FAB" && Converting.ConvertToString(tabelle.Rows[rowIndex][columnIndex]).Length == 4)
            {
                DataRow drFallGen = tabelleFallGen.Select(string.Format("[{0}]='{1}'", "KH-internes-Kennzeichen", Converting.ConvertToString(tabelle.Rows[rowIndex][3]).Replace("'", "''"))).FirstOrDefault();

                if (drFallGen == null)
                {
                    return;
                }

                string uIdent = Converting.ConvertToString(tabelle.Rows[rowIndex][12]);
                if (string.IsNullOrEmpty(uIdent))
                {
                    if (Converting.ConvertToString(drFallGen[8]) == "1" || Converting.ConvertToString(drFallGen[8]) == "2" || Converting.ConvertToString(drFallGen[8]) == "11")
                    {
                        tabelle.Rows[rowIndex][columnIndex] = "HA" + tabelle.Rows[rowIndex][columnIndex];
                    }
                    else
                    {
                        tabelle.Rows[rowIndex][columnIndex] = "BA" + tabelle.Rows[rowIndex][columnIndex];
                    }
                }
                else
                {
                    tabelle.Rows[rowIndex][columnIndex] = uIdent + tabelle.Rows[rowIndex][columnIndex];
                }
            }
        }

        private void EditP21Icd(ref DataTable tabelle, DataTable tabelleFallGen, string feldname, string krankenhausIk, int rowIndex, int columnIndex, FallMerkmal fallMerkmal, ref FallMerkmal fallMerkmalDavor)
        {
            if (feldname == "IK" && !String.IsNullOrEmpty(krankenhausIk))
            {
                tabelle.Rows[rowIndex][columnIndex] = krankenhausIk;
            }

            if (feldname == "Diagnoseart")
            {
                string diagnosearte = Converting.ConvertToString(tabelle.Rows[rowIndex][columnIndex]);
                if (string.IsNullOrEmpty(diagnosearte))  //Wurde im Fall eine Diagnose mit der Art HD übergeben, bleiben alle folgenden Diagnosen ND.
                {
                    if (fallMerkmalDavor.Hauptdiagnose)
                    {
                        tabelle.Rows[rowIndex][columnIndex] = "HD";
                        fallMerkmalDavor.Hauptdiagnose = false;
                    }
                    else
                    {
                        tabelle.Rows[rowIndex][columnIndex] = "ND";
                    }
                }
                else if (diagnosearte.Equals("HD", StringComparison.OrdinalIgnoreCase))
                {
                    fallMerkmalDavor.Hauptdiagnose = false;
                }
            }
            if (feldname == "ICD-Version")
            {
                DataRow drFallGen = tabelleFallGen.Select(string.Format("[{0}]='{1}'", "KH-internes-Kennzeichen", Converting.ConvertToString(tabelle.Rows[rowIndex][3]).Replace("'", "''"))).FirstOrDefault();
                if (drFallGen != null && !String.IsNullOrEmpty(Converting.ConvertToString(drFallGen[5])))
                {
                    tabelle.Rows[rowIndex][columnIndex] = (Converting.ConvertToInt32(drFallGen[5]) - 2001) * -1;
                }
            }
        }

        private void EditP21Ops(ref DataTable tabelle, DataTable tabelleFallGen, string feldname, string krankenhausIk, int rowIndex, int columnIndex)
        {
            if (feldname == "IK" && !String.IsNullOrEmpty(krankenhausIk))
            {
                tabelle.Rows[rowIndex][columnIndex] = krankenhausIk;
            }
            else if (feldname == "OPS-Datum" && Converting.ConvertToString(tabelle.Rows[rowIndex][columnIndex]).Length == 8)
            {
                tabelle.Rows[rowIndex][columnIndex] = tabelle.Rows[rowIndex][columnIndex] + "0000";
            }
            if (feldname == "OPS-Version")
            {
                DataRow drFallGen = tabelleFallGen.Select(string.Format("[{0}]='{1}'", "KH-internes-Kennzeichen", Converting.ConvertToString(tabelle.Rows[rowIndex][3]).Replace("'", "''"))).FirstOrDefault();
                if (drFallGen != null && !String.IsNullOrEmpty(Converting.ConvertToString(drFallGen[6])))
                {
                    tabelle.Rows[rowIndex][columnIndex] = (Converting.ConvertToInt32(drFallGen[6]) - 2000) * -1;
                }
            }
        }

        private void EditP21Ent(DataTable fallGen, ref DataTable tabelle, string feldname, string krankenhausIk, string fallnummer, string standort, string entgeltbereich, int rowIndex, int columnIndex)
        {
            if (feldname == "IK" && !String.IsNullOrEmpty(krankenhausIk))
            {
                tabelle.Rows[rowIndex][columnIndex] = krankenhausIk;
            }
            else if (feldname == "Tage-ohne-Berechnung-Behandlung")
            {
                string entgeltart = Converting.ConvertToString(tabelle.Rows[rowIndex][5]);
                if (string.IsNullOrEmpty(entgeltart))// Beim Moveprozess können fehlerhafte Entgeltinformationen ohne Entgeltart entstehen.
                {
                    return;
                }

                if (entgeltart != Konstanten.RechsummenEntgelt && entgeltart != Konstanten.PflegesummeEntgelt)
                {
                    return;
                }

                string filter = P21Funktionen.ErmittleSqlForFallsuche(new FallMerkmal() { Ik = krankenhausIk, Fallnummer = fallnummer, EntlassenderStandort = standort, Entgeltbereich = entgeltbereich });
                DataRow dr = fallGen.Select(filter).FirstOrDefault();

                if (dr == null)
                {
                    return;
                }

                if (entgeltart.Equals(Konstanten.RechsummenEntgelt))
                {
                    tabelle.Rows[rowIndex][12] = dr[7];
                }
                else
                {
                    tabelle.Rows[rowIndex][12] = dr[23];
                }
            }
        }

        #endregion

        #endregion

        #region moveprozess

        /// <summary>
        /// Ermittelt die im aktuellen dataset DsFalldaten ermittelte Fallzahl.
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public int FallAnzahl(DataSet dataSet = null)
        {
            int anzahl;
            if (dataSet != null)
            {
                anzahl = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count;
            }
            else if (DsFalldaten != null)
            {
                anzahl = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count;
            }
            else
            {
                throw new Exception("Keine Fälle gefunden." + Environment.NewLine + "Bitte Daten einlesen");
            }

            return anzahl;
        }

        /// <summary>
        /// Liefert den Fall an der aktuellen Fallposition und erhöht diese.
        /// </summary>
        /// <returns></returns>
        public DataSet GetNextCase()
        {
            if (DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count == 0)
            {
                throw new IndexOutOfRangeException("Das DataSet DSFalldaten ist leer. Es existiert somit kein erster Fall.");
            }

            if (FallPosition == FallAnzahl())
            {
                throw new IndexOutOfRangeException("Es ist bereits der letzte Fall ausgewählt.");
            }

            if (FallPosition >= FallAnzahl())
            {
                return null;
            }

            DataSet aktuellerFall = new DataSet();
            if (DsFalldaten != null)
            {
                if (DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Columns.Count != 0 & DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count != 0)
                {
                    DataTable dtFall = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Clone();
                    dtFall.ImportRow(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[FallPosition]);

                    aktuellerFall.Tables.Add(dtFall.Copy());

                    dtFall.Reset();

                    // fall_gen
                    if (DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()] != null)
                    {
                        DataTable dtFallGen = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Clone();

                        if (DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows.Count > FallPosition)
                        {
                            dtFallGen.ImportRow(DsFalldaten.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Rows[FallPosition]);
                        }

                        aktuellerFall.Tables.Add(dtFallGen.Copy());

                        dtFallGen.Reset();
                    }

                    string[] tablenames = { P21Funktionen.P21Datei.Fab, P21Funktionen.P21Datei.Icd, P21Funktionen.P21Datei.Ops, P21Funktionen.P21Datei.Ent, P21Funktionen.P21Datei.Fall_grp, P21Funktionen.P21Datei.Fab_grp, P21Funktionen.P21Datei.Icd_grp, P21Funktionen.P21Datei.Ops_grp, P21Funktionen.P21Datei.Ent_grp, P21Funktionen.P21Datei.Erfb_grp, P21Funktionen.P21Datei.Krankenhaus, P21Funktionen.P21Datei.Lg };
                    foreach (string tablename in tablenames)
                    {
                        DataTable dt = DsFalldaten.Tables[tablename].Clone();
                        #region nur bei Tabellen ungleich Krankenhaus

                        if (tablename != P21Funktionen.P21Datei.Krankenhaus)
                        {
                            string sql = P21Funktionen.ErmittleSqlForFallsuche(aktuellerFall.Tables[P21Funktionen.P21Datei.Fall.ToString()], 0);

                            DataRow[] rowsToImport = DsFalldaten.Tables[tablename].Select(sql);
                            if (tablename.Equals(P21Funktionen.P21Datei.Ops))
                            {
                                rowsToImport = rowsToImport.OrderBy(x => Converting.ConvertToString(x[7])).ToArray();
                            }
                            else if (tablename.Equals(P21Funktionen.P21Datei.Fab))
                            {
                                rowsToImport = rowsToImport.OrderBy(x => Converting.ConvertToString(x[6])).ToArray();
                            }
                            foreach (DataRow dr in rowsToImport)
                            {
                                dt.ImportRow(dr);
                            }

                            aktuellerFall.Tables.Add(dt.Copy());
                        }
                        if (tablename == P21Funktionen.P21Datei.Krankenhaus)
                        {
                            aktuellerFall.Tables.Add(DsFalldaten.Tables[P21Funktionen.P21Datei.Krankenhaus].Copy());
                        }

                        #endregion
                    }
                }
            }
            FallPosition++;
            FillFallGen(aktuellerFall);

            return aktuellerFall;
        }

        /**
         * fügt Dummy Rechnung hinzu
         */
        private void AddDummyRechnung(DataSet ds)
        {
            DataRow rechnung = ds.Tables["Rechnung"].NewRow();
            DateTime? entlassung = Converting.ConvertObjectToDateTime(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][18]);
            double summe = 0;
            foreach (DataRow drEnt in ds.Tables[P21Funktionen.P21Datei.Ent.ToString()].Rows)
            {
                if (!drEnt[5].Equals("00PFLEGE") && !drEnt[5].Equals("00000000"))
                {
                    summe += Converting.ConvertToInt32(drEnt[9]) * Converting.ConvertToDouble(drEnt[6]);
                }
            }

            rechnung[0] = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][0];
            rechnung[3] = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3];
            rechnung[1] = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][1];
            rechnung[2] = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][2];
            rechnung[4] = 1;
            rechnung[5] = Converting.ConvertToString(ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[0][3]) + "_R1";
            rechnung[6] = entlassung.HasValue ? entlassung.Value.ToString("dd.MM.yyyy") : String.Empty;
            rechnung[8] = summe;
            rechnung[7] = "Schlussrechnung";

            ds.Tables["Rechnung"].Rows.Add(rechnung);
        }

        public DataSet GetFallSet(string ik, string eStd, string egBer, string khIk, int fallNr, out int index, bool writeFile, DataView viewFallGen = null, bool isPlus = false)
        {
            DataSet ds = GetFallSet(DsFalldaten, ik, eStd, egBer, khIk, fallNr, out index, viewFallGen);
            FillFallGen(ds);

            if (isPlus && ds.Tables["Rechnung"].Rows.Count == 0)
            {
                AddDummyRechnung(ds);
            }

            if (!writeFile)
            {
                P21Funktionen.RemoveEntgelt00000000(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
                P21Funktionen.RemoveEntgelt00Pflege(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
            }

            return ds;
        }

        public DataSet GetFallSet(DataSet dataSet, string ik, string eStd, string egBer, string khIk, int fallNr, out int index, bool writeFile, DataView viewFallGen = null, bool isPlus = false)
        {
            DataSet ds = GetFallSet(dataSet, ik, eStd, egBer, khIk, fallNr, out index, viewFallGen);
            FillFallGen(ds);

            if (isPlus && ds.Tables["Rechnung"].Rows.Count == 0)
            {
                AddDummyRechnung(ds);
            }

            if (!writeFile)
            {
                P21Funktionen.RemoveEntgelt00000000(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
                P21Funktionen.RemoveEntgelt00Pflege(ds.Tables[P21Funktionen.P21Datei.Ent.ToString()]);
            }

            return ds;
        }

        /// <summary>
        /// Erstellt ein temporäres DataSet mit dem Fall, der über die übergebenen Fallmerkmale ermittelt wird.
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="ik"></param>
        /// <param name="eStd"></param>
        /// <param name="egBer"></param>
        /// <param name="khIk"></param>
        /// <param name="fallNr"></param>
        /// <param name="index"></param>
        /// <param name="viewFallGen"></param>
        /// <returns></returns>
        public DataSet GetFallSet(DataSet ds, string ik, string eStd, string egBer, string khIk, int fallNr, out int index, DataView viewFallGen = null)
        {
            index = -1;
            FallMerkmal fallMerkmal = new FallMerkmal { Ik = ik, EntlassenderStandort = eStd, Entgeltbereich = egBer, Fallnummer = khIk };
            string sql = P21Funktionen.ErmittleSqlForFallsuche(fallMerkmal);
            string sort = "IK, Entlassender-Standort, Entgeltbereich, KH-internes-Kennzeichen asc";
            DataRow[] indexRow = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Select(sql, sort);
            if (!indexRow.Any())
            {
                throw new P21FallNichtGefundenException("Für folgende Fallmerkmale konnte kein Fall gefunden werden." + Environment.NewLine + "IK: " + fallMerkmal.Ik + "Entlassender Standort: " + fallMerkmal.EntlassenderStandort + "Entgeltbereich: " + fallMerkmal.Entgeltbereich + "Fallnummer: " + fallMerkmal.Fallnummer);
            }
            DataSet aktuellerFall = new DataSet();
            if (ds != null & ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Columns.Count != 0 & ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.Count != 0)
            {
                DataTable dtFall = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Clone();
                index = ds.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows.IndexOf(indexRow[0]);

                dtFall.ImportRow(indexRow[0]);

                aktuellerFall.Tables.Add(dtFall.Copy());

                dtFall.Reset();

                // fall_gen
                if (ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()] != null)
                {
                    DataTable dtFallGen = ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Clone();
                    if (viewFallGen != null)
                    {
                        DataRowView[] drv = viewFallGen.FindRows(new object[] { ik, eStd, egBer, khIk });

                        if (!drv.Any())
                        {
                            aktuellerFall.Tables.Add(dtFallGen.Copy());
                        }

                        if (drv.Length != 0)
                        {
                            dtFallGen.ImportRow(ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Select(sql, sort)[0]);

                            aktuellerFall.Tables.Add(dtFallGen.Copy());

                            dtFallGen.Reset();
                        }
                    }
                    else
                    {
                        DataRow[] drFallGen = ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Select(sql, sort);

                        if (!drFallGen.Any())
                        {
                            aktuellerFall.Tables.Add(dtFallGen.Copy());
                        }

                        if (drFallGen.Length != 0)
                        {
                            dtFallGen.ImportRow(ds.Tables[P21Funktionen.P21Datei.Fall_gen.ToString()].Select(sql, sort)[0]);

                            aktuellerFall.Tables.Add(dtFallGen.Copy());

                            dtFallGen.Reset();
                        }
                    }
                }

                string[] tablenames = { P21Funktionen.P21Datei.Fab, P21Funktionen.P21Datei.Icd, P21Funktionen.P21Datei.Ops, P21Funktionen.P21Datei.Ent, P21Funktionen.P21Datei.Fall_grp, P21Funktionen.P21Datei.Fab_grp, P21Funktionen.P21Datei.Icd_grp, P21Funktionen.P21Datei.Ops_grp, P21Funktionen.P21Datei.Ent_grp, P21Funktionen.P21Datei.Erfb_grp, "Rechnung", "Prueffehler", "Pruefaktion", "Pruefentgelt", P21Funktionen.P21Datei.Lg };
                foreach (string tablename in tablenames)
                {
                    DataTable dt = ds.Tables[tablename].Clone();

                    DataRow[] rowsToImport = ds.Tables[tablename].Select(sql, sort);
                    if (tablename.Equals(P21Funktionen.P21Datei.Ops))
                    {
                        rowsToImport = rowsToImport.OrderBy(x => Converting.ConvertToString(x[7])).ToArray();
                    }
                    else if (tablename.Equals(P21Funktionen.P21Datei.Fab))
                    {
                        rowsToImport = rowsToImport.OrderBy(x => Converting.ConvertToString(x[6])).ToArray();
                    }

                    bool hauptdiagnoseVorhanden = false;
                    foreach (DataRow dr in rowsToImport)
                    {
                        if (tablename.Equals(P21Funktionen.P21Datei.Icd) && !hauptdiagnoseVorhanden)
                        {
                            hauptdiagnoseVorhanden = dr[4].Equals("HD");
                        }
                        dt.ImportRow(dr);
                    }
                    
                    if (tablename.Equals(P21Funktionen.P21Datei.Icd) && !hauptdiagnoseVorhanden && dt.Rows.Count > 0)
                    {
                        dt.Rows[0][4] = "HD";
                    }
                    aktuellerFall.Tables.Add(dt.Copy());
                }
            }
            return aktuellerFall;
        }

        /// <summary>
        /// Setzt die Fallposition zurück und liefert den ersten Fall.
        /// </summary>
        /// <returns></returns>
        public DataSet GetFirstCase()
        {
            FallPosition = 0;
            return GetNextCase();
        }

        public DataSet GetCaseNr(int fallnummer, out int index, DataView viewFallGen = null, bool writeFile = false, bool isPlus = false)
        {
            if (fallnummer <= FallAnzahl() && fallnummer > 0)
            {
                string ik = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][0].ToString();
                string khIk = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][3].ToString();
                string eStd = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][1].ToString();
                string egBer = DsFalldaten.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][2].ToString();
                return GetFallSet(ik, eStd, egBer, khIk, fallnummer, out index, writeFile, viewFallGen, isPlus);
            }

            throw new IndexOutOfRangeException("Es existiert kein Fall mit dem Index " + fallnummer);
        }

        public DataSet GetCaseNr(DataSet dataSet, int fallnummer, out int index, DataView viewFallGen = null, bool writeFile = false, bool isPlus = false)
        {
            if (fallnummer <= FallAnzahl(dataSet) && fallnummer > 0)
            {
                string ik = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][0].ToString();
                string khIk = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][3].ToString();
                string eStd = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][1].ToString();
                string egBer = dataSet.Tables[P21Funktionen.P21Datei.Fall.ToString()].Rows[fallnummer - 1][2].ToString();
                return GetFallSet(dataSet, ik, eStd, egBer, khIk, fallnummer, out index, writeFile, viewFallGen, isPlus);
            }

            throw new IndexOutOfRangeException("Es existiert kein Fall mit dem Index " + fallnummer);
        }

        public void ChangeHdPosition(DataTable dtIcDcopy)
        {
            DataRow tempInsertRow = dtIcDcopy.NewRow();

            for (int i = 0; i < dtIcDcopy.Rows.Count; i++)
            {
                if (dtIcDcopy.Rows[i][4].ToString() == "HD")
                {
                    tempInsertRow.ItemArray = dtIcDcopy.Rows[i].ItemArray;
                    dtIcDcopy.Rows.RemoveAt(i);
                    dtIcDcopy.Rows.InsertAt(tempInsertRow, 0);
                    _merkeAltePositionVonNeuerHd = i;
                    _hdPositionGewechselt = true;
                    break;
                }
            }
        }

        public void ChangeHdPositionBack(DataTable dtIcDcopy)
        {
            if (_hdPositionGewechselt)
            {
                _hdPositionGewechselt = false;
                DataRow tempInsertRow = dtIcDcopy.NewRow();
                tempInsertRow.ItemArray = dtIcDcopy.Rows[0].ItemArray;
                dtIcDcopy.Rows.RemoveAt(0);
                dtIcDcopy.Rows.InsertAt(tempInsertRow, _merkeAltePositionVonNeuerHd);
            }
        }

        /// <summary>
        /// Liefert zeilenweise den Inhalt von FAll zurück.
        /// </summary>
        /// <param name="gesuchterFall"></param>
        /// <returns></returns>
        public string GetFallString(DataRow gesuchterFall)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                zeileAnhaengen.Append(gesuchterFall[0]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[1]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[3]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[4]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[5]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[6]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[7]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[8]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[9]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[10]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[11]);
                zeileAnhaengen.Append("^");

                zeileAnhaengen.Append(P21Funktionen.DatumFormatJJJJMMTTHHmm(gesuchterFall[12].ToString(), true));

                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[13]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[14]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[15]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[16]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[17]);
                zeileAnhaengen.Append("^");

                zeileAnhaengen.Append(P21Funktionen.DatumFormatJJJJMMTTHHmm(gesuchterFall[18].ToString(), true));

                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[19]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[20]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[21]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[23]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[24]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[25]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[26]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[27]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[28]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[29]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[30]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[31]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[32]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(gesuchterFall[33]);
                zeileAnhaengen.Append("^");

                zeileAnhaengen.Append(P21Funktionen.UhrzeitFromJJJJMMTTHHmm(gesuchterFall[12].ToString()));
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(P21Funktionen.UhrzeitFromJJJJMMTTHHmm(gesuchterFall[18].ToString()));
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append("2");
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(GetVWD4FALLString(gesuchterFall));
                zeileAnhaengen.Append(";");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetFallString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// Die Verweildauer wird nur ausgegeben, wenn Aufnahme- oder Entlassungsdatum fehlt.
        /// </summary>
        /// <param name="gesuchterFall"></param>
        /// <returns></returns>
        private string GetVWD4FALLString(DataRow gesuchterFall)
        {
            string vwd4Fall = string.Empty;
            if (String.IsNullOrEmpty(Converting.ConvertToString(gesuchterFall[12])) || String.IsNullOrEmpty(Converting.ConvertToString(gesuchterFall[18])))
            {
                vwd4Fall = Converting.ConvertToString(gesuchterFall[37]);
            }

            return vwd4Fall;
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten für den FAB-String im P21-Format und gibt diesen zurück.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public string GetFabString(DataTable table)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                if (table.Rows.Count != 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        var uIdFab = Converting.ConvertToString(table.Rows[i][5]);
                        if (uIdFab.Length == 6)
                        {
                            uIdFab = uIdFab.Substring(2, 4);
                        }
                        zeileAnhaengen.Append(uIdFab);
                        zeileAnhaengen.Append("^");
                        if (table.Rows[i][6].ToString().Contains("."))
                        {
                            table.Rows[i][6] = Converting.ConvertDatumInFormat(table.Rows[i][6], "yyyyMMddHHmm");
                        }

                        zeileAnhaengen.Append(table.Rows[i][6]);
                        zeileAnhaengen.Append("^");
                        if (table.Rows[i][7].ToString().Contains("."))
                        {
                            table.Rows[i][7] = Converting.ConvertDatumInFormat(table.Rows[i][7], "yyyyMMddHHmm");
                        }

                        zeileAnhaengen.Append(table.Rows[i][7]);
                        zeileAnhaengen.Append("^");
                        zeileAnhaengen.Append(table.Rows[i][4]);

                        zeileAnhaengen.Append("~");
                    }
                }

                if (zeileAnhaengen.ToString().EndsWith("~"))
                {
                    zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                }
                zeileAnhaengen.Append(";");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetFabString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten für den FallGen-String im P21-Format und gibt diesen zurück.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="grpv"></param>
        /// <returns></returns>
        public string GetFallgenString(DataTable table, string grpv)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][5]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][6]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][7]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][8]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][19]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][10]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(grpv);    // Grouper Reinsprungsfeld != gesetzt.
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][12]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][13]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][14]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][15]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][16]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(Converting.ConvertToString(table.Rows[0][17], 30));
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(Converting.ConvertToString(table.Rows[0][18], 47));
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][20]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][22]);
                zeileAnhaengen.Append("^");
                zeileAnhaengen.Append(table.Rows[0][23]);
                zeileAnhaengen.Append(";");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetFallgenString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten für den ICD-String im P21-Format und gibt diesen zurück.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="changePosition"></param>
        /// <returns></returns>
        public string GetIcdString(DataTable table, bool changePosition)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                if (table.Rows.Count != 0)
                {
                    DataTable dtIcDcopy = table.Copy();
                    if (changePosition && dtIcDcopy.Rows[0][4].ToString() != "HD")
                    {
                        ChangeHdPosition(dtIcDcopy);
                    }
                    for (int i = 0; i < dtIcDcopy.Rows.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(Converting.ConvertToString(dtIcDcopy.Rows[i][6])))
                        {
                            string lokalisation = Converting.ConvertToString(dtIcDcopy.Rows[i][9]);
                            zeileAnhaengen.Append(dtIcDcopy.Rows[i][6]);
                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(dtIcDcopy.Rows[i][7]);
                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(dtIcDcopy.Rows[i][8]);
                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(String.IsNullOrEmpty(lokalisation) ? "A" : lokalisation);
                            zeileAnhaengen.Append("~");
                        }
                    }
                }

                if (zeileAnhaengen.ToString().EndsWith("~"))
                {
                    zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                }

                zeileAnhaengen.Append(";");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetIcdString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten für den OPS-String im P21-Format und gibt diesen zurück.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public string GetOpsString(DataTable table)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                if (table.Rows.Count != 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(Converting.ConvertToString(table.Rows[i][5])))
                        {
                            string lokalisation = Converting.ConvertToString(table.Rows[i][12]);

                            zeileAnhaengen.Append(table.Rows[i][5]);
                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(table.Rows[i][6]);
                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(P21Funktionen.DatumFormatJJJJMMTTHHmm(table.Rows[i][7].ToString(), false));

                            zeileAnhaengen.Append("^");
                            zeileAnhaengen.Append(String.IsNullOrEmpty(lokalisation) ? "A" : lokalisation);

                            zeileAnhaengen.Append("~");
                        }
                    }
                }

                if (zeileAnhaengen.ToString().EndsWith("~"))
                {
                    zeileAnhaengen.Remove(zeileAnhaengen.Length - 1, 1);
                }

                zeileAnhaengen.Append(";");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetOpsString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        /// <summary>
        /// Erstellt aus den übergebenen Daten für den Entgelt-String im P21-Format und gibt diesen zurück.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public string GetEntString(DataTable table)
        {
            StringBuilder zeileAnhaengen = new StringBuilder();
            try
            {
                if (table.Rows.Count != 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        zeileAnhaengen.Append(table.Rows[i][5]);
                        zeileAnhaengen.Append("^");
                        zeileAnhaengen.Append(table.Rows[i][6]);
                        zeileAnhaengen.Append("^");

                        zeileAnhaengen.Append(P21Funktionen.DatumFormatJJJJMMTTHHmm(table.Rows[i][7].ToString(), false));

                        zeileAnhaengen.Append("^");

                        zeileAnhaengen.Append(P21Funktionen.DatumFormatJJJJMMTTHHmm(table.Rows[i][8].ToString(), false));

                        zeileAnhaengen.Append("^");
                        zeileAnhaengen.Append(table.Rows[i][9]);
                        zeileAnhaengen.Append("^");
                        zeileAnhaengen.Append(table.Rows[i][12]);
                        zeileAnhaengen.Append("^");
                        if (i != table.Rows.Count - 1)
                        {
                            zeileAnhaengen.Append("~");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("FEHLER in GetEntString: " + ex.Message);
                Messaging.HandleError(ex);
                return ";";
            }

            return zeileAnhaengen.ToString();
        }

        #region GRP-Dateien

        /// <summary>
        /// Erstellt das Dictionary aus den GRP-Positionen und statisch vergebenen Positionen in den P21-Daten.
        /// </summary>
        private void LadeGrpPosAusFelddefinition(string sVersion, ref Dictionary<string, List<GrpFeldPos>> dicGrpPos)
        {
            try
            {
                DataRow[] zeileFeldanzahlen = DsFelddefinitionenFeldanzahlen.Tables[1].AsEnumerable().Where(dr => dr.Field<short>("grpPos") >= 0).ToArray();
                for (int i = 0; i < zeileFeldanzahlen.Length; i++)
                {
                    DataRow zeileFeldAnzahl = zeileFeldanzahlen[i];
                    short gruppierung = (short)zeileFeldAnzahl["grpPos"];
                    List<GrpFeldPos> listGrpPos = new List<GrpFeldPos>();
                    DrFelddefinitionen =
                        DsFelddefinitionenFeldanzahlen.Tables[0].AsEnumerable().Where(
                            dr =>
                                dr.Field<string>("tab") == zeileFeldAnzahl["Dateikürzel"].ToString() && dr.Field<short>(sVersion) >= -1)
                            .OrderBy(o => o.Field<short>("zeile")).ToArray();

                    foreach (DataRow drFelddefinition in DrFelddefinitionen)
                    {
                        listGrpPos.Add(new GrpFeldPos { GrpBereich = gruppierung, DtPos = (short)drFelddefinition["zeile"], GrpPos = (short)drFelddefinition[sVersion] });
                    }

                    dicGrpPos.Add(zeileFeldAnzahl["Dateikürzel"].ToString(), listGrpPos);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler in LadeGRPPosAusFelddefinition: " + ex.Message);
            }
        }

        private void SchreibeWertAusGrpInDataTable(ref DataRow row, int aktuelleZeile, string tabellenName, int posInDt, string wert, ref List<int> info)
        {
            Type zielTyp = DsFalldaten.Tables[tabellenName].Columns[posInDt].DataType;

            try
            {
                if (!string.IsNullOrEmpty(wert))
                {
                    int maximaleLaenge = CheckFeldLaenge(tabellenName, DsFalldaten.Tables[tabellenName].Columns[posInDt]);
                    if (maximaleLaenge > 0)
                    {
                        row[posInDt] = Converting.ConvertToString(Convert.ChangeType(wert, zielTyp, CultureInfo.CurrentCulture), maximaleLaenge);
                    }
                    else
                    {
                        row[posInDt] = Convert.ChangeType(wert, zielTyp, CultureInfo.CurrentCulture);
                    }
                }
                else if (tabellenName.Equals(P21Funktionen.P21Datei.Fall, StringComparison.OrdinalIgnoreCase) && posInDt >= 0 && posInDt <= 3)
                {
                    SchreibeFehlendeKopfDatenAusFallInGrpTabelle(ref row, aktuelleZeile, posInDt, wert, ref info);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler in SchreibeWertAusGRPInDataTable Tabelle: " + tabellenName + Environment.NewLine + $"PosInDT: {posInDt}{Environment.NewLine}Wert: " + wert + Environment.NewLine + "Typ in DT: " + zielTyp.Name + Environment.NewLine + "Fehler: " + ex.Message);
            }
        }

        /// <summary>
        /// Gibt die maximale Feldlänge der Spalte zurück, 0 wenn keine Begrenzung gilt.
        /// </summary>
        /// <param name="tabelleName"></param>
        /// <param name="spalte"></param>
        /// <returns></returns>
        private int CheckFeldLaenge(string tabelleName, DataColumn spalte)
        {
            if (tabelleName.Equals(P21Funktionen.P21Datei.Fall_gen, StringComparison.CurrentCultureIgnoreCase))
            {
                string columnname = spalte.ColumnName;

                switch (columnname)
                {
                    case "Vorname":
                        return 30;

                    case "Nachname":
                        return 47;
                }
            }

            return 0;
        }

        #endregion GRP-Dateien

        public string Get21Format()
        {
            return P21FormatAktuell;
        }

        #region LG

        public IEnumerable<string> Load21Simultan(string falldatei)
        {
            Messaging.Info("--> Simultanes Laden der §21-Dateien wird gestartet. - " + falldatei);
            try
            {
                CheckDateien21(falldatei);
            }
            catch (Exception e)
            {
                throw new Exception("Beim Prüfen, ob alle nötigen §21-Daten vorhanden sind, ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message);
            }

            string sortkriterium;
            try
            {
                P21FormatAktuell = GetVersion21(falldatei, out sortkriterium);
            }
            catch (Exception e)
            {
                throw new Exception("Beim Ermitteln des §21-Format ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message);
            }

            var sortTemp = "lg";
            DoSort(falldatei, sortkriterium, null, sortTemp);

            falldatei = Path.Combine(Path.GetTempPath(), sortTemp, "fall.csv");
            if (!CheckFeldAnz(falldatei, P21FormatAktuell, out string msg))
            {
                throw new Exception(msg);
            }

            var path = Path.GetDirectoryName(falldatei);

            foreach (var fall in LadeNaechstenFall(path, sortkriterium))
            {
                yield return fall;
            }
        }

        /// <summary>
        /// Ermittelt die Pfade der CSV-Dateien und prüft, ob alle vorhanden sind.
        /// </summary>
        /// <param name="path">Pfad zu den CSV-Daten</param>
        /// <param name="fallCsv">out</param>
        /// <param name="fabCsv">out</param>
        /// <param name="opsCsv">out</param>
        /// <param name="icdCsv">out</param>
        /// <param name="entgelteCsv">out</param>
        private void CsvDateien(string path, out string fallCsv, out string fabCsv, out string opsCsv, out string icdCsv, out string entgelteCsv)
        {
            fallCsv = Path.Combine(path, "fall.csv");
            fabCsv = Path.Combine(path, "fab.csv");
            opsCsv = Path.Combine(path, "ops.csv");
            icdCsv = Path.Combine(path, "icd.csv");
            entgelteCsv = Path.Combine(path, "entgelte.csv");

            if (!File.Exists(fallCsv)
                || !File.Exists(fabCsv)
                || !File.Exists(opsCsv)
                || !File.Exists(icdCsv)
                || !File.Exists(entgelteCsv))
            {
                throw new Exception("Fehler: Eine benötigte CSV-Datei wurde nicht gefunden.");
            }
        }

        private void CsvFeldDefinition(out DataRow[] fallFelddefinition, out string fallKuerzel,
            out DataRow[] fabFelddefinition, out string fabKuerzel,
            out DataRow[] opsFelddefinition, out string opsKuerzel,
            out DataRow[] icdFelddefinition, out string icdKuerzel,
            out DataRow[] entgelteFelddefinition, out string entgelteKuerzel)
        {
            fallFelddefinition = null;
            fabFelddefinition = null;
            opsFelddefinition = null;
            icdFelddefinition = null;
            entgelteFelddefinition = null;
            fallKuerzel = null;
            fabKuerzel = null;
            opsKuerzel = null;
            icdKuerzel = null;
            entgelteKuerzel = null;

            foreach (DataRow row in DsFelddefinitionenFeldanzahlen.Tables[1].Rows)
            {
                if (!String.IsNullOrEmpty(row["Dateiname"].ToString()))
                {
                    if ("fall.csv".Contains(row["Dateiname"].ToString().ToLower()))
                    {
                        fallKuerzel = row["Dateikürzel"].ToString();
                        fallFelddefinition = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + row["Dateikürzel"] + "'", "Zeile asc");
                    }
                    else if ("fab.csv".Contains(row["Dateiname"].ToString().ToLower()))
                    {
                        fabKuerzel = row["Dateikürzel"].ToString();
                        fabFelddefinition = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + row["Dateikürzel"] + "'", "Zeile asc");
                    }
                    else if ("ops.csv".Contains(row["Dateiname"].ToString().ToLower()))
                    {
                        opsKuerzel = row["Dateikürzel"].ToString();
                        opsFelddefinition = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + row["Dateikürzel"] + "'", "Zeile asc");
                    }
                    else if ("icd.csv".Contains(row["Dateiname"].ToString().ToLower()))
                    {
                        icdKuerzel = row["Dateikürzel"].ToString();
                        icdFelddefinition = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + row["Dateikürzel"] + "'", "Zeile asc");
                    }
                    else if ("entgelte.csv".Contains(row["Dateiname"].ToString().ToLower()))
                    {
                        entgelteKuerzel = row["Dateikürzel"].ToString();
                        entgelteFelddefinition = DsFelddefinitionenFeldanzahlen.Tables[0].Select("tab='" + row["Dateikürzel"] + "'", "Zeile asc");
                    }
                }
            }

            if (fallFelddefinition == null || fabFelddefinition == null || opsFelddefinition == null || icdFelddefinition == null || entgelteFelddefinition == null)
            {
                throw new Exception("Fehler: Eine benötigte Felddefinition konnte nicht geladen werden.");
            }

            if (string.IsNullOrEmpty(fallKuerzel) || string.IsNullOrEmpty(fabKuerzel) || string.IsNullOrEmpty(opsKuerzel) || string.IsNullOrEmpty(icdKuerzel) || string.IsNullOrEmpty(entgelteKuerzel))
            {
                throw new Exception("Fehler: Eine benötigtes Feldkürzel konnte nicht ermittelt werden.");
            }
        }

        private IEnumerable<string> LadeNaechstenFall(string path, string sortkriterium)
        {
            CsvDateien(path, out var falldateiTable, out var fabTable, out var opsTable, out var icdTable, out var entgelteTable);
            CsvFeldDefinition(out var fallFeld, out var fallKuerzel,
                                      out var fabFeld, out var fabKuerzel,
                                      out var opsFeld, out var opsKuerzel,
                                      out var icdFeld, out var icdKuerzel,
                                      out var entgeltFeld, out var entgeltKuerzel);

            // Anzahl Zeilen für Prozentanzeige
            int falldatenTableLines = File.ReadLines(falldateiTable).Count();
            int fabTableLines = File.ReadLines(fabTable).Count();
            int opsTableLines = File.ReadLines(opsTable).Count();
            int icdTableLines = File.ReadLines(icdTable).Count();
            int entgelteTableLines = File.ReadLines(entgelteTable).Count();

            int falldatenTableLineCount = 0;
            int fabTableLineCount = 0;
            int opsTableLineCount = 0;
            int icdTableLineCount = 0;
            int entgeltTableLineCount = 0;

            string fabTableFallnummer = null;
            string opsTableFallnummer = null;
            string icdTableFallnummer = null;
            string entgelteTableFallnummer = null;

            Dictionary<FallMerkmal, bool> filterdictionary = new Dictionary<FallMerkmal, bool>();
            try
            {
                using (var falldatenTableReader = new StreamReader(falldateiTable, Encoding))
                using (var fabTableReader = new StreamReader(fabTable, Encoding))
                using (var opsTableReader = new StreamReader(opsTable, Encoding))
                using (var icdTableReader = new StreamReader(icdTable, Encoding))
                using (var entgelteTableReader = new StreamReader(entgelteTable, Encoding))
                {
                    while (falldatenTableReader.Peek() != -1 && falldatenTableLineCount != falldatenTableLines)
                    {
                        DsFalldaten.Clear();
                        var fallZeile = falldatenTableReader.ReadLine();

                        if (fallZeile != null)
                        {
                            falldatenTableLineCount++;
                            string[] falldatenArray = fallZeile.Split(';');
                            if (falldatenArray.Length > 1)
                            {
                                if (!Int32.TryParse(falldatenArray[0].Trim(), out _))
                                {
                                    continue;
                                }

                                string fallnummer = falldatenArray[Convert.ToInt32(sortkriterium) - 1];
                                if (!fallnummer.Equals(string.Empty))
                                {
                                    AddCsvZeile(P21FormatAktuell, falldateiTable, fallKuerzel, falldatenArray, fallFeld, falldatenTableLineCount, null, filterdictionary, out FallMerkmal fallmerkmal, out _);
                                    falldatenEinlesen(fallnummer, fabTable, fabKuerzel, fabTableReader, fabTableLines, sortkriterium, fabFeld, filterdictionary, ref fabTableLineCount, ref fabTableFallnummer);
                                    falldatenEinlesen(fallnummer, opsTable, opsKuerzel, opsTableReader, opsTableLines, sortkriterium, opsFeld, filterdictionary, ref opsTableLineCount, ref opsTableFallnummer);
                                    falldatenEinlesen(fallnummer, icdTable, icdKuerzel, icdTableReader, icdTableLines, sortkriterium, icdFeld, filterdictionary, ref icdTableLineCount, ref icdTableFallnummer);
                                    falldatenEinlesen(fallnummer, entgelteTable, entgeltKuerzel, entgelteTableReader, entgelteTableLines, sortkriterium, entgeltFeld, filterdictionary, ref entgeltTableLineCount, ref entgelteTableFallnummer);

                                    yield return fallnummer;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                DeleteFile(falldateiTable);
                DeleteFile(fabTable);
                DeleteFile(opsTable);
                DeleteFile(icdTable);
                DeleteFile(entgelteTable);
            }

            #region local functions

            void DeleteFile(string file)
            {
                if (!string.IsNullOrEmpty(file) && File.Exists(file))
                {
                    File.Delete(file);
                }
            }

            void falldatenEinlesen(string aktuelleFallnummer, string csv, string dateikuerzel, StreamReader reader, int maxlineCount, string sortierkriterium, DataRow[] felddefiniton, Dictionary<FallMerkmal, bool> filter, ref int lineCount, ref string zeile)
            {
                if (!string.IsNullOrEmpty(zeile))
                {
                    var falldatenCsvArray = zeile.Split(';');
                    if (falldatenCsvArray[Convert.ToInt32(sortierkriterium) - 1] != aktuelleFallnummer)
                        return;
                    
                    AddCsvZeile(P21FormatAktuell, csv, dateikuerzel, falldatenCsvArray, felddefiniton, lineCount, null, filter, out _, out _);
                }

                if (lineCount == maxlineCount)
                    return;

                while ((zeile = reader.ReadLine()) != null)
                {
                    lineCount++;
                    if (lineCount > maxlineCount)
                        return;

                    var csvArray = zeile.Split(';');
                    if (csvArray.Length > 1)
                    {
                        string fallnummer = csvArray[Convert.ToInt32(sortierkriterium) - 1];
                        if (!aktuelleFallnummer.Equals(fallnummer))
                        {
                            break;
                        }
                        AddCsvZeile(P21FormatAktuell, csv, dateikuerzel, csvArray, felddefiniton, lineCount, null, filter, out _, out _);
                    }
                }
            }

            #endregion // local functions
        }

        #endregion // LG

        #endregion
    }
}
