/*
 * Wraps a native grouper library behind instance methods. GroupInit writes a configuration file,
 * made of the OUT layout of the result string plus a KONF block taken from the string properties,
 * then initializes the grouper and, on non-Unix systems when enabled, a CoCheck or CoCheckPlus
 * library. Group and GroupGetNext pass input strings to the grouper, and OutStringToDataSet splits
 * the semicolon-separated result into the Fall_grp, Icd_grp, Ops_grp, Ent_grp, Fab_grp and
 * Erfb_grp tables of a caller's DataSet. GetKatalogDaten looks up catalog weights for a DRG or
 * PEPP and opens and closes a session around the call when none is running. The _aufgerufen flag
 * is the shared state that ties init, re-init and exit together.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using Common.Funktionen;
using Norbemex.CoCheck;
using Common;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Structures;

namespace Norbemex.Grouper
{
    public class grouper
    {
        /// <summary>
        /// True between a GroupInit call and the next GroupExit. GroupInit uses it to shut down a
        /// previous session first, and GetKatalogDaten uses it to decide whether to open and close
        /// a temporary session.
        /// </summary>
        private bool _aufgerufen;
        /// <summary>
        /// Fixed at construction; the parameterless constructor leaves both flags false, so such an
        /// instance never calls the CoCheck libraries.
        /// </summary>
        private readonly bool _isCocheck;
        private readonly bool _isPlus;

        public string DIAV { get; set; }

        public string OPSV { get; set; }

        public string GRPV { get; set; }

        public static string GetGetdrgFilename()
        {
            // Picks the shared-library name by platform: getdrg.so on Unix, getdrg.dll otherwise.
            return (Funktionen.IsOsUnix()) ? "getdrg.so" : "getdrg.dll";
        }

        public static string GetGrouperFilename()
        {
            return "grouper.dll";
        }

        /// <summary>
        /// GetKonfigDatei writes GOPT, ETLV, DEZT, SZE, FZUS, ETLF and RTOB as "NAME value" lines,
        /// so their text must already be in the form the grouper reads and must be set before
        /// GroupInit.
        /// </summary>
        public string GOPT { get; set; } = "1";

        public string ETLV { get; set; } = "1";

        /// <summary>
        /// The initializer runs at construction, so this holds the decimal separator of the culture
        /// current at that moment; a later culture change does not alter it.
        /// </summary>
        public string DEZT { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        public string STFK { get; set; } = "1";

        public string STFZ { get; set; } = "0.0";

        public string SZE { get; set; } = "1";

        public string FSP { get; set; } = "0";

        public string O80E { get; set; } = "0";

        public string FZUS { get; set; } = "1";

        public string ETLF { get; set; } = "1";

        public string MERW { get; set; } = "0";

        public string OGDR { get; set; } = "0";

        public string IGDR { get; set; } = "1";

        public string EDAT { get; set; } = "1";

        public string O21 { get; set; } = "1";

        public string RTOB { get; set; } = "0";

        public string UEB { get; set; } = "1";

        public string UVOR { get; set; } = "0";

        public string UENT { get; set; } = "1";

        public string GRPZW { get; set; } = "1";

        public string FD13 { get; set; } = "0";

        public string STTK { get; set; } = "0";

        public string ABR { get; set; } = "1";

        #region Destruktor / Konstruktor

        public grouper()
        {
        }

        public grouper(bool isCocheck, bool isPlus)
        {
            _isCocheck = isCocheck;
            _isPlus = isPlus;
        }

        #endregion Destruktor / Konstruktor

        /// <summary>
        /// Static pass-through to grouperApi.GroupGetPrice. It neither checks nor changes
        /// _aufgerufen, so it does not open a grouper session by itself.
        /// </summary>
        public static double GetEntgeltPrice(string entgeltschluessel, string datum, int ik, sEntgeltedef[] sEntgeltedefStruct, int anzahlVorherigerEntgelte)
        {
            return grouperApi.GroupGetPrice(entgeltschluessel, datum, ik, sEntgeltedefStruct, anzahlVorherigerEntgelte);
        }

        /// <summary>
        /// Basisfallwerte werden initialisiert
        /// </summary>
        /// <returns></returns>
        public int BasisfallwerteInitialisieren()
        {
            return grouperApi.GrpBasisInit();
        }

        public string GetKonfigDatei(string sKonfigFilePath = "")
        {
            // The file goes to the system temp directory unless a non-empty directory is given;
            // the file name always comes from Konstanten.GrouperIni.
            string sPfad = Path.GetTempPath();

            if (!string.IsNullOrEmpty(sKonfigFilePath))
                sPfad = sKonfigFilePath;

            string sKonfigFile = Path.Combine(sPfad, Konstanten.GrouperIni);

            // The existing file is deleted so FileMode.CreateNew can succeed; a leftover file from
            // an earlier call would otherwise make the FileStream constructor throw an
            // IOException.
            if (File.Exists(sKonfigFile)) File.Delete(sKonfigFile);
            var fs = new FileStream(sKonfigFile, FileMode.CreateNew);
            var sw = new StreamWriter(fs);

            // Passed by ref so the helper writes its section into the same writer, ahead of the
            // OUT and KONF sections written here.
            Funktionen.GetInBereichKonfigurationsdatei(ref sw);

            /* **************************************************** */

            //Ausgabestring

            sw.WriteLine("'");
            sw.WriteLine("'");
            sw.WriteLine("' Ausgabestring");
            sw.WriteLine("'");
            // The OUT section declares the layout of the grouper's result string. Each line gives
            // a field name, its position number, two further values and a description, and * marks
            // a repeated group whose sub-fields are numbered like 68.1. OutStringToDataSet indexes
            // fields as position minus one, so DIA at 68 arrives as felder[67].
            sw.WriteLine("OUT");
            sw.WriteLine("IKKH	1	9	1	    IK des Krankenhauses	");
            sw.WriteLine("FL01  2   9   1       Entlassender-Standort");
            sw.WriteLine("EBR   3   3   1       Entgeltbereich         ");
            sw.WriteLine("FALL	4   15	1       KH-internes-Kennzeichen");
            sw.WriteLine("MDC	5	3   1   	MDC Hauptdiagnosegruppe");
            sw.WriteLine("DRG	6	5   1   	DRG");
            sw.WriteLine("PCCL	7	1  	1   	PCCL");
            sw.WriteLine("GAL	8	1   1   	Gruppierungsflag Alter");
            sw.WriteLine("GGES	9	1  	1   	Gruppierungsflag Geschlecht ");
            sw.WriteLine("GVWD	10	1  	1   	Gruppierungsflag Verweildauer");
            sw.WriteLine("GTF	11	1  	1   	Gruppierungsflag Tagesfall");
            sw.WriteLine("GEGR	12	1  	1   	Gruppierungsflag Entlassungsgrund");
            sw.WriteLine("GAGW	13	2  	1   	Gruppierungsflags Aufnahmegewicht");
            sw.WriteLine("GKBE	14	1   1   	Gruppierungsflag künstliche Beatmung");
            sw.WriteLine("GFR	15	1   1   	Gruppierungsflag psychiatrische Zwangseinweisung");
            sw.WriteLine("GHDI	16	1  	1   	Gruppierungsflag Hautpdiagnose");
            sw.WriteLine("GST	17	2   1       Gruppierungsstatus");
            sw.WriteLine("AVWD	18	4   1       mittelere Verweildauer");
            sw.WriteLine("UGVD	19	4   1       untere Grenzverweildauer");
            sw.WriteLine("OGVD	20	4   1       Grenzverweildauer");
            sw.WriteLine("AUSW	21	1   1       Ausnahme der Wiederaufnahme");
            sw.WriteLine("PART	22  1   1       PARTITION");
            sw.WriteLine("GRPV	23	7   1       Grouperversion als Ergebnis");
            sw.WriteLine("GAAN	24	1   1       Gruppierungsflag Aufnahmeanlass");
            sw.WriteLine("GAGR	25	1   1       Gruppierungsflag Aufnahmegrund");
            sw.WriteLine("FMMP	26	2   1       Ergebnis der Funktion mehrere schwere Probleme bei Neugeborenen");
            sw.WriteLine("FBOR	27	2   1       Ergebnis der Funktion bestimmte Or -Prozeduren");
            sw.WriteLine("FKOR	28	2   1       Ergebnis der Funktion komplexe OR-Prozeduren");
            sw.WriteLine("FKOP	29	2   1       Ergebnis der Funktion komplizierende Prozeduren");
            sw.WriteLine("FDIA	30	2   1       Ergebnis der Funktion Dialyse");
            sw.WriteLine("FMLO	31	2   1       Ergebnis der Funktion Eingriffe an mehreren Lokalisationen");
            sw.WriteLine("FMZK	32	2   1       Ergebnis der Funktion mehrzeitige komplexe OR-Prozeduren");
            sw.WriteLine("F4ZB	33	2   1       Ergebnis der Funktion vierzeitige bestimmte OR-Prozeduren");
            sw.WriteLine("FKPP	34	2   1       Ergebnis der Funktion komplizierende Prozeduren PRÄ MDC");
            sw.WriteLine("FKVB	35	2   1       Ergebnis der Funktion komplexe Vakuumbehandlung");
            sw.WriteLine("FMVE	36	2   1       Ergebnis der Funktion Multiviszeraleingriff");
            sw.WriteLine("FPOT	37	2   1       Ergebnis der Funktion Polytrauma");
            sw.WriteLine("FKP2	38	2   1       Ergebnis der Funktion „komplizierende Konstellationen II“");
            sw.WriteLine("FKPM	39	2   1       Ergebnis der Funktion „komplizierende Konstellationen MDC ");
            sw.WriteLine("FMP	40	2   1       Ergebnis der Funktion „schweres Problem bei Neugeborenen“");
            sw.WriteLine("FI05	41	2   1       Ergebnis der Funktion „SAPS553“ (Intensivbehandlung mit mindestens 553 Aufwandspunkten)");
            sw.WriteLine("FI11	42	2   1       Ergebnis der Funktion „SAPS1105“ (Intensivbehandlung mit mindestens 1105 Aufwandspunkten)");
            sw.WriteLine("VWD	43	4   1       Verweildauer in Tagen");
            sw.WriteLine("VFP   44  1   1       Verlegungsfallpauschale");
            sw.WriteLine("KGW   48  8   1       effektives relatives Kostengewicht der ermittelten DRG/PEPP inkl. Zu- und Abschläge");
            sw.WriteLine("KGWK  49  8   1       Kostengewicht des Abschlags wegen Unterschreitung der UGVD");
            sw.WriteLine("KGWL  50  8   1       Kostengewicht des Zuschalgs wegen Überschreitung der OGVD");
            sw.WriteLine("KGWV  51  8   1       Kostengewicht des Abschlags wegen Verlegung");
            sw.WriteLine("GTOB  52  1   1       Gruppierungsflag Tage ohne Berechnung");
            sw.WriteLine("GALTJ 53  1   1       Gruppierungsflag Alter in Jahren");
            sw.WriteLine("GALTT 54  1   1       Gruppierungsflag Alter in Tagen");
            sw.WriteLine("BTANZ 55  3   1       Abrechnung für die maßgebliche Verweildauer in Tagen");
            sw.WriteLine("ANZK  56  3   1       Anzahl der Tage mit Abschlag wegen Unterschreitung der UGVD");
            sw.WriteLine("ANZL  57  3   1       Anzahl der Tage mit Zuschlag wegen Überschreitung der OGVD");
            sw.WriteLine("ANZV  58  3   1       Anzahl der Tage mit Abschlag wegen Verlegung Leer");
            sw.WriteLine("KGWPT 59  8   1       Kostengewicht Pflege pro Tag");
            sw.WriteLine("KGWPS 60  8   1       Kostengewicht Pflege Summer für die Anzahl Berechnungstage");
            sw.WriteLine("STFK  61  10  1       Basisfallwert des Groupers");
            sw.WriteLine("STTK  62  8   1       Basisfallwert Pepp des Groupers");
            sw.WriteLine("STPK  63  8   1       Basisfallwert Pflege des Groupers");
            sw.WriteLine("PTOB  64  4   1       Tage ohne Berechnung vor Kürzung durch den MD");
            sw.WriteLine("STFZ  65  10  1       Prozentualer Zu- und Abschlag auf den Basisfallwert");
            sw.WriteLine("GEGR3 66  2   1       Gruppierungsflag Entlassungsgrund 3-Stelle");
            sw.WriteLine("DIAH  67  6   1       Indexnummern der Hauptdiagnosen");
            // Positions 68 to 72 are the groups that OutStringToDataSet parses with
            // GetArrayAusText into separate tables instead of copying them into Fall_grp.
            sw.WriteLine("DIA	68	10	*	    Diagnosenflagsgruppe");
            sw.WriteLine("DCODE	68.1    6	1	Diagnose-Code");
            sw.WriteLine("DIAD	68.2	1	1	Diagnose gruppierungsrelevant");
            sw.WriteLine("DIAG	68.3	1	1	Diagnose gültig");
            sw.WriteLine("DIAC	68.4	1	1	CCL der Diagnose");
            sw.WriteLine("DIAN	68.5	1	1	CCL der Diagnose nach Ausschluss");
            sw.WriteLine("OPS	69	    30	*	Operationenflagsgruppe");
            sw.WriteLine("OCODE	69.1	11	1	Prozedurenschlüssel (OPS-Kode)");
            sw.WriteLine("OPSG  69.2	1	1	Gültigkeit pro OPS");
            sw.WriteLine("OPSC	69.3	1	1	Typ derProzedur pro OPS");
            sw.WriteLine("OPSD	69.4	1	1	Gruppierungsrelevanz pro OPS");
            sw.WriteLine("OTMIT 69.5    3   1   Güligkeit des OPS-Codes in Tagen bei PEPP einschließlich Beurlaubungstage (Pseudo-Fachabteilung 0003)");
            sw.WriteLine("ENT	70	    77	*   generierte Entgelte");
            sw.WriteLine("ESCHL	70.1	8	1	Entgeltschlüssel");
            sw.WriteLine("ENV	70.2	8	1	JJJJMMTT Entgelt Abrechnung - von");
            sw.WriteLine("ENB	70.3	8	1	JJJJMMTT Entgelt Abrechnung - bis");
            sw.WriteLine("ENA	70.4	5	1	Entgeltanzahl");
            sw.WriteLine("ENBE	70.5	9	1	Entgelt Einzelbetrag  ");
            sw.WriteLine("ENKGW	70.6	8	1	Kostengewichte pro Entgelt");
            sw.WriteLine("ENKGE	70.7 	9	1	Kostengewicht des Entgelts");
            sw.WriteLine("ENTOB	70.8 	5	1	Tage ohne Berechnung");
            sw.WriteLine("ZENUM 70.10   10  1   Nummer des Zusatzentgeltes");
            sw.WriteLine("ZEOPS 70.11   8   1   ZE-relevanter OPS-Code ohne Sonderzeichen");
            sw.WriteLine("ENGBE 70.12   11  1   Entgelt Gesamtbetrag");
            sw.WriteLine("FAB	71	    6	*	Fachabteilungsflags");
            sw.WriteLine("FSCHL 71.1    4   1   Fachabteilungsschlüssel");
            sw.WriteLine("FABD	71.2	1	1	Fachabteilung gruppierungsrelevant");
            sw.WriteLine("FABG	71.3	1	1	Fachabteilung gültig");
            sw.WriteLine("GBED	72      128 1   getroffene Bedingungen");

            /* **************************************************** */

            sw.WriteLine("'");
            sw.WriteLine("'");
            sw.WriteLine("' Konfiguration");
            sw.WriteLine("' ");
            // KONF carries the runtime options from the properties. The writer and stream are
            // closed before returning, so the finished file is on disk when GrpInit reads the
            // returned path.
            sw.WriteLine("KONF");
            sw.WriteLine("GOPT " + GOPT);
            sw.WriteLine("ETLV " + ETLV);
            sw.WriteLine("DEZT " + DEZT);
            sw.WriteLine("SZE " + SZE);
            sw.WriteLine("FZUS " + FZUS);
            sw.WriteLine("ETLF " + ETLF);
            sw.WriteLine("RTOB " + RTOB);
            sw.Close();
            fs.Close();


            return sKonfigFile;
        }

        /// <summary>
        /// Rewrites the configuration file on every call. If a session is open, the grouper and the
        /// matching CoCheck library are exited before being initialized again, so a repeated call
        /// first tears down the previous session.
        /// </summary>
        public int GroupInit(string sKonfigFilePath = "")
        {
            string sKonfigFile = GetKonfigDatei(sKonfigFilePath);

            if (_aufgerufen == true)
            {
                grouperApi.GrpExit();
                if (Funktionen.IsOsUnix() == false && _isCocheck == true)
                {
                    if (_isPlus == true)
                        CoCheckPlusApi.CoCheckPlusExit();
                    else
                        CoCheckApi.CocheckExit();
                }
            }

            // CoCheck is started before GrpInit, and only on non-Unix systems when the instance
            // was built with isCocheck; _isPlus selects the Plus library.
            if (Funktionen.IsOsUnix() == false && _isCocheck == true)
            {
                if (_isPlus == false)
                    CoCheckApi.CocheckInit();
                else
                    CoCheckPlusApi.CoCheckPlusInit();
            }
            // The return code goes to the caller unchecked, and _aufgerufen is set regardless of
            // it, so GroupExit or a later GroupInit will still call GrpExit.
            int retVal = grouperApi.GrpInit(sKonfigFile, "");

            _aufgerufen = true;

            return retVal;
        }

        /// <summary>
        /// Gruppierung
        /// </summary>
        /// <param name="infall">Gruppierungsstring</param>
        /// <param name="outfall">Gruppierungsergebnis-String</param>
        /// <param name="info">evtl. Info "Gruppierung ohne Doppeltagesfall durchgeführt"</param>
        public void Group(string infall, out string outfall, out string info)
        {
            // outfall is assigned twice. After the method it holds the value from GrpGetNext,
            // while info keeps what Grp returned; GrpGetNext's return code is discarded.
            grouperApi.Grp(infall, out outfall, out info);
            grouperApi.GrpGetNext(infall, out outfall);
        }

        public int GroupGetNext(string infall, out string outfall)
        {
            return grouperApi.GrpGetNext(infall, out outfall);
        }

        public static void GetDBNamenFromGrouper(out string sGetDRGDB, out string sStammDB, out string sKHINdivDB)
        {
            grouperApi.GetDBNamen(out sGetDRGDB, out sStammDB, out sKHINdivDB);
        }

        /// <summary>
        /// Expects at least 72 semicolon-separated fields; with fewer, the indexing throws
        /// IndexOutOfRangeException, which the handler below does not wrap. The caller's DataSet
        /// must already contain the six named tables with their columns; it is changed in place and
        /// also returned.
        /// </summary>
        public DataSet OutStringToDataSet(string outfall, DataSet aktuellerFall)
        {
            if (string.IsNullOrEmpty(outfall))
                throw new Exception("Der Ausgabestring des Grouper ist leer.");

            try
            {
                string[] felder = outfall.Split(';');
                // Fall_grp gets one fresh row on each call, while the detail tables are emptied
                // and then receive their rows from ArrayToDataTable.
                aktuellerFall.Tables["Fall_grp"].Clear();
                aktuellerFall.Tables["Fall_grp"].Rows.Add();
                aktuellerFall.Tables["Icd_grp"].Clear();
                aktuellerFall.Tables["Ops_grp"].Clear();
                aktuellerFall.Tables["Ent_grp"].Clear();
                aktuellerFall.Tables["Fab_grp"].Clear();
                aktuellerFall.Tables["Erfb_grp"].Clear();

                // Fields 0 to 66 go into the Fall_grp row by column position, so column i of that
                // table must match field i. Empty fields leave the column at its default, and
                // field 66 is never copied.
                for (int i = 0; i < 67; i++)
                {
                    if (felder[i] != string.Empty && i != 66)
                        aktuellerFall.Tables["Fall_grp"].Rows[0][i] = felder[i];
                }
                if (felder[67] != string.Empty)
                {
                    string icdText = felder[67];
                    var icdArray = GetArrayAusText(icdText);
                    ArrayToDataTable(icdArray, "Icd_grp", ref aktuellerFall, Converting.AnzKeyFelder);
                }

                if (felder[68] != string.Empty)
                {
                    string opText = felder[68];
                    var opArray = GetArrayAusText(opText);
                    ArrayToDataTable(opArray, "Ops_grp", ref aktuellerFall, Converting.AnzKeyFelder);
                }

                if (felder[69] != string.Empty)
                {
                    string entText = felder[69];
                    // For Entgelte the column count comes from the longest entry, or from the
                    // longest entry containing ZE when ZE appears anywhere in the text.
                    var entArray = GetArrayAusText(entText, entText.Contains("ZE"), true);
                    ArrayToDataTable(entArray, "Ent_grp", ref aktuellerFall, Converting.AnzKeyFelder);
                    // Runs only after Ent_grp is filled, because it reads that table's first row.
                    AddDrgPeppKgwToFallGrp(aktuellerFall);
                }

                if (felder[70] != string.Empty)
                {
                    string fabText = felder[70];
                    var fabArray = GetArrayAusText(fabText);
                    ArrayToDataTable(fabArray, "Fab_grp", ref aktuellerFall, Converting.AnzKeyFelder);
                }

                if (felder[71] != string.Empty)
                {
                    string erfbText = felder[71];
                    // Turning every ^ into ~ makes each sub-value a separate single-column row:
                    // A^B becomes A~B and yields the rows A and B.
                    erfbText = erfbText.Replace("^", "~");
                    var erfbArray = GetArrayAusText(erfbText);
                    ArrayToDataTable(erfbArray, "Erfb_grp", ref aktuellerFall, Converting.AnzKeyFelder);
                }

                return aktuellerFall;
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException("Datei weist Formatfehler auf bzw. falsche Datei übergeben! " +
                                            Environment.NewLine + " " + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// Copies column 10 of the first Ent_grp row into column 46 of the Fall_grp row; when
        /// either table has no rows, nothing is copied.
        /// </summary>
        private void AddDrgPeppKgwToFallGrp(DataSet aktuellerFall)
        {
            // Fallgruppierung kennt nicht den DRG-Wert, es muss jedoch in der DB-Semantik als eigene spalte existieren
            // also die Entgeltgruppierung in den Falldaten abspeichern.
            if (aktuellerFall.Tables["Ent_grp"].Rows.Count > 0 && aktuellerFall.Tables["Fall_grp"].Rows.Count > 0)
            {
                var wert = aktuellerFall.Tables["Ent_grp"].Rows[0][10];
                aktuellerFall.Tables["Fall_grp"].Rows[0][46] = wert;
            }
        }

        /// <summary>
        /// Writes array[i, j] to column j + startIndex of row i and adds rows only when the table
        /// is too short. Existing rows are therefore overwritten rather than duplicated, and the
        /// first startIndex columns are not touched here.
        /// </summary>
        private void ArrayToDataTable(string[,] array, string tabelle, ref DataSet ds, int startIndex)
        {
            for (int i = 0; i < array.GetLength(0); i++)
            {
                if (i + 1 > ds.Tables[tabelle].Rows.Count) ds.Tables[tabelle].Rows.Add();
                for (int j = 0; j < array.GetLength(1); j++)
                {
                    // Null cells are left where an entry has fewer parts than the array has
                    // columns. They are skipped, so the column keeps its current value.
                    if (array[i, j] != null)
                    {
                        // The column type is read only for the error message below.
                        Type dataType = ds.Tables[tabelle].Columns[j + startIndex].DataType;
                        try
                        {
                            ds.Tables[tabelle].Rows[i][j + startIndex] = array[i, j];
                        }
                        catch (Exception)
                        {
                            Messaging.Error(
                                $"Der Wert \"{array[i, j]}\" für die Spalte \"{ds.Tables[tabelle].Columns[j + startIndex].ColumnName}\" konnte nicht in ein {dataType} konvertiert werden.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits text into a rows-by-columns array, where ~ separates entries and ^ separates
        /// parts within an entry. Empty text gives null, which the callers avoid by checking the
        /// field first.
        /// </summary>
        private string[,] GetArrayAusText(string text, bool zeVorhanden = false, bool entgelte = false)
        {
            if (text.Length == 0)
                return null;

            var rows = 0;
            // RemoveEmptyEntries drops empty pieces, so a leading, trailing or doubled ~ adds no
            // row.
            var array = text.Split(new[] {"~"}, StringSplitOptions.RemoveEmptyEntries);
            var splitter = 0;
            if (entgelte == true) // Wenn es Entgelte sind, die muessen alle abdeckt werden
            {


                // Here splitter becomes the largest part count, so columns ends up one larger:
                // entries with 12 parts give a 13-column array whose last column stays null.
                foreach (var s in array)
                {
                    if (zeVorhanden == false || s.Contains("ZE"))
                    {
                        var anzahlTeile = s.Split('^').Length;
                        if (anzahlTeile > splitter)
                            splitter = anzahlTeile;
                    }
                }
            }
            else
            {
                // Otherwise only the first entry containing ^ decides. In A^B^C~D^E^F it counts
                // two separators, so columns is 3. An entry with more parts than that would write
                // past the last column and throw IndexOutOfRangeException.
                foreach (var s in array)
                {
                    for (var j = 0; j < s.Length; j++)
                    {
                        if (s[j] == '^')
                            splitter++;
                    }
                    if (splitter > 0)
                        break;
                }
            }

            var columns = splitter + 1;

            // After the split every entry is non-empty, so this counts them all; text made only of
            // ~ gives a 0-row, 1-column array.
            foreach (var s in array)
            {
                if (!string.IsNullOrEmpty(s))
                    rows++;
            }

            var outArray = new string[rows, columns];

            var rowCounter = 0;

            foreach (var s in array)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    var colCounter = 0;
                    foreach (var item in s.Split(new[] {"^"}, StringSplitOptions.None))
                    {
                        outArray[rowCounter, colCounter] = item;
                        colCounter++;
                    }

                    rowCounter++;
                }
            }

            return outArray;
        }

        /// <summary>
        /// Clears the flag before exiting, so a later GroupInit or GetKatalogDaten sees no open
        /// session. The CoCheck library to shut down is chosen by the same rules as in GroupInit.
        /// </summary>
        public void GroupExit()
        {
            _aufgerufen = false;
            grouperApi.GrpExit();
            if (Funktionen.IsOsUnix() == false && _isCocheck == true)
            {
                if (_isPlus == true)
                    CoCheckPlusApi.CoCheckPlusExit();
                else
                    CoCheckApi.CocheckExit();
            }
        }

        /// <summary>
        /// Validates the arguments, opens a temporary session when none is open, dispatches on the
        /// catalog type and then closes that temporary session. Returns -2 for an empty drgPepp, -3
        /// for a DRG with fabTyp 0 or less, -4 for a four-digit numeric version of 2003 or lower,
        /// and otherwise the lookup's own code. Returns -99 when enumArt matches neither case or
        /// when an exception is caught, with msg set to its message.
        /// </summary>
        public int GetKatalogDaten(EnumKatalogart enumArt, string drgPepp, int fabTyp, string grouperVersion, out DataTable datOut, ref string msg)
        {
            int rc = -99;
            datOut = null;

            try
            {
                bool bInitRelease = false;

                if (string.IsNullOrEmpty(drgPepp))
                {
                    msg = "Das Argument sDRGPEPP ist leer.";
                    return -2;
                }
                else
                {
                    if (enumArt == EnumKatalogart.DRG && fabTyp <= 0)
                    {
                        msg = "Das Argument iFABTyp ist kleiner 0 oder 0.";
                        return -3;
                    }

                    // The year check applies only to four-character numeric versions: 2003 returns
                    // -4, 2004 passes, and longer or non-numeric strings skip it. A null
                    // grouperVersion throws here and ends in the catch with -99.
                    if (grouperVersion.Length == 4)
                    {
                        if (int.TryParse(grouperVersion, out int jahrInt))
                        {
                            if (jahrInt <= 2003)
                            {
                                msg = "Das Argument iJahr hat einen ungültigen Wert " + jahrInt.ToString() + ". Der Wert muss > 2003 sein";
                                return -4;
                            }
                        }
                    }
                }

                // This GroupInit uses the default temp directory for the configuration file.
                // bInitRelease records that this call opened the session, so only such a session
                // is closed afterwards.
                if (_aufgerufen == false)
                {
                    GroupInit();
                    bInitRelease = true;
                }

                switch (enumArt)
                {
                    case EnumKatalogart.DRG:
                        // msg is passed on as out, so the lookup's message replaces whatever the
                        // caller put in it.
                        rc = GetKatalogDatenFuerDrg(drgPepp, fabTyp, grouperVersion, out datOut, out msg);
                        break;
                    case EnumKatalogart.PEPP:
                        rc = GetKatalogDatenFuerPepp(drgPepp, grouperVersion, out datOut, out msg);
                        break;
                }

                if (bInitRelease == true)
                {
                    GroupExit();
                }

                return rc;
            }
            catch (Exception e)
            {
                msg = e.Message;
                Messaging.Error("Fehler in GetKatalogDaten:" + e.Message);
                return rc;
            }
        }

        /// <summary>
        /// Any nonzero code from the native lookup returns at once with datOut null; on 0 the
        /// filled S_CW becomes a one-row DRGKGW table.
        /// </summary>
        private int GetKatalogDatenFuerDrg(string drg, int fabTyp, string grouperVersion, out DataTable datOut, out string msg)
        {
            S_CW struktur = new S_CW();
            datOut = null;

            int rc = grouperApi.GetKatalogdatenDrg(drg, fabTyp, grouperVersion, ref struktur, out msg);

            if (rc != 0) return rc;

            TableDrgKgw tbl = new TableDrgKgw();
            tbl.CastStrukt2Table(struktur);

            datOut = tbl.Tabelle;

            return rc;
        }

        public int GetKatalogDatenFuerPepp(string pepp, string grouperVersion, out DataTable datOut, out string msg)
        {
            sPEPPKGWdef15 struktur = new sPEPPKGWdef15();
            // The array is allocated with 36 entries before the structure goes to the native call
            // by ref, so the resulting table has at most 36 rows.
            struktur.PEPPArray = new s_PEPPKGW[36];

            datOut = null;

            int rc = grouperApi.GetKatalogdatenPepp(pepp, grouperVersion, ref struktur, out msg);

            // Only negative codes count as errors here; zero or positive codes still build the
            // PEPPKGW table and are returned unchanged.
            if (rc < 0) return rc; // Fehlercode

            TablePeppKgw tbl = new TablePeppKgw();
            tbl.CastStrukt2Table(struktur);

            datOut = tbl.Tabelle;

            return rc;
        }
    }
}
