/*
 * Runs an external checker executable from Konstanten.DrgHome on an input file, waits for it to
 * exit and parses its semicolon-separated result file into PrueffehlerAnzeige objects. DoCoCheck
 * first writes a given string to a fresh temp input file, while DoCoCheckBatchAll hands over an
 * existing file path unchanged; both then go through StartBatch and GetMeldungen. Failures come
 * back as null plus errMsg rather than as exceptions. The paths of the latest run stay in _inFile
 * and _outFile until DoCleanUp deletes them, so one instance tracks only its most recent run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Funktionen;
using Norbemex.Grouper;

namespace Norbemex.CoCheck
{
    /// <summary>
    /// Runs the checker program over a temporary input file and reads its result file. InitCocheck
    /// must succeed first, because _configFilename is passed as the third command-line argument.
    /// Every run uses its own file names in the temp directory.
    /// </summary>
    public class CoCheckBatch
    {
        /// <summary>
        /// Path from CoCheckKonfig.CreateConfig. It stays null until InitCocheck succeeds and is
        /// then quoted into every run's arguments.
        /// </summary>
        private string _configFilename;
        /// <summary>
        /// Paths of the most recent run, overwritten by each DoCoCheck or DoCoCheckBatchAll call
        /// and read by DoCleanUp.
        /// </summary>
        private string _outFile;
        private string _inFile;


        public bool InitCocheck(out string errMsg)
        {
            errMsg = string.Empty;

            try
            {
                // CreateConfig writes to one fixed temp path, so every instance and every call
                // shares and rewrites the same configuration file.
                _configFilename = CoCheckKonfig.CreateConfig();
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        public List<CoCheckDatentypen.PrueffehlerAnzeige> DoCoCheck(string inString, out string errMsg)
        {
            errMsg = string.Empty;
            var exe = Path.Combine(Konstanten.DrgHome, Konstanten.GetCodeb);

            if (!File.Exists(exe))
            {
                errMsg = "Die Datei \"" + exe + "\" konnte nicht gefunden werden.";
                return null;
            }

            // Format N gives 32 hex digits without hyphens. A fresh id per run keeps the input and
            // output files of overlapping runs apart.
            var runId = Guid.NewGuid().ToString("N");
            _outFile = Path.Combine(Path.GetTempPath(), "GetDRG_CoCheck_Ausgabedatei_" + runId);
            _inFile = Path.Combine(Path.GetTempPath(), "GetDRG_CoCheck_Eingabedatei_" + runId);
            try
            {
                // WriteAllText writes UTF-8, while GetMeldungen reads the result with code page
                // 1252 or the system default encoding.
                File.WriteAllText(_inFile, inString);
            }
            catch (Exception ex)
            {
                errMsg = "Beim erstellen der CoCheck Eingabedatei ist ein Fehler aufgetreten."
                    + Environment.NewLine + Environment.NewLine
                    + "Fehler: " + ex.Message;
                return null;
            }

            try
            {
                // StartBatch blocks until the process exits and does not look at its exit code, so
                // success is judged only by whether the output file exists below.
                StartBatch(exe, _inFile, _outFile, _configFilename);
            }
            catch (Exception ex)
            {
                errMsg = "Beim ausführen von CoCheck ist ein Fehler aufgetreten."
                    + Environment.NewLine + Environment.NewLine
                    + "Fehler: " + ex.Message;
                return null;
            }

            if (!File.Exists(_outFile))
            {
                errMsg = "Die CoCheck-Ausgabedatei " + _outFile + " existiert nicht.";
                return null;
            }

            List<CoCheckDatentypen.PrueffehlerAnzeige> meldungen;
            try
            {
                // A parse failure in any line discards the whole result and returns null with the
                // exception text.
                meldungen = GetMeldungen(_outFile);
            }
            catch (Exception ex)
            {
                errMsg = "Beim vorbereiten der CoCheck Ergebnisse für die Anzeige ist ein Fehler aufgetreten."
                    + Environment.NewLine + Environment.NewLine
                    + "Fehler: " + ex.Message;
                return null;
            }

            return meldungen;
        }

        /// <summary>
        /// Each deletion has its own try, so a failure on the input file still lets the output file
        /// be removed. File.Exists returns false for null, so calling this before any run does
        /// nothing. After DoCoCheckBatchAll, _inFile is the caller's own file, and it is deleted
        /// here as well.
        /// </summary>
        public void DoCleanUp()
        {
            try
            {
                if (File.Exists(_inFile))
                {
                    File.Delete(_inFile);
                }
            }
            catch (Exception)
            {
                //Fehler ignorieren
            }

            try
            {
                if (File.Exists(_outFile))
                {
                    File.Delete(_outFile);
                }
            }
            catch (Exception)
            {
                //Fehler ignorieren
            }
        }

        /// <summary>
        /// Each argument is wrapped in double quotes so paths with spaces stay one argument; the
        /// order is input, output, configuration. The process starts directly with no window, and
        /// if Process.Start returns null the ?. skips the wait.
        /// </summary>
        private void StartBatch(string exe, string inFile, string outFile, string config)
        {
            var p = new System.Diagnostics.ProcessStartInfo
            {
                FileName = exe,
                Arguments = "\"" + inFile + "\" \"" + outFile + "\" \"" + config + "\"",
                UseShellExecute = false,
                CreateNoWindow = true
            };

            System.Diagnostics.Process.Start(p)?.WaitForExit();
        }

        /// <summary>
        /// Turns the result file into messages. The first line and empty lines are dropped, and
        /// only lines with exactly one field per Outbereich member are used.
        /// </summary>
        private static List<CoCheckDatentypen.PrueffehlerAnzeige> GetMeldungen(string outFile)
        {
            var meldungen = new List<CoCheckDatentypen.PrueffehlerAnzeige>();
            List<string> lines;
            if (Funktionen.IsOsUnix())
            {
                var windows1252 = System.Text.Encoding.GetEncoding(1252);
                lines = File.ReadLines(outFile, windows1252).ToList();
            }
            else
            {
                lines = File.ReadLines(outFile, System.Text.Encoding.Default).ToList();
            }

            foreach (var zeile in lines)
            {
                // The comparison is by content, so any later line identical to the first line is
                // skipped too. An empty file never reaches lines[0] because the loop body does not
                // run.
                if (zeile.Equals(lines[0]) || string.IsNullOrEmpty(zeile))
                {
                    continue;
                }

                var elements = zeile.Split(new[] {";"}, StringSplitOptions.None);
                // Outbereich ends at KgwPflegeNeu = 20, so a line needs 21 fields (20 semicolons).
                // For example, "a;b" gives Length 2, and 2 - 1 != 20, so it is skipped silently.
                var max = Enum.GetValues(typeof(CoCheckKonfig.Outbereich)).Cast<int>().Max();

                if (elements.Length - 1 != max)
                {
                    continue;
                }

                var quelle = string.Empty;
                var regelDatei = string.Empty;
                var quelleGesamt = string.Empty;
                var seite = -1;

                // The Kodierrichtlinien field is split on spaces. "X 12 Y" gives Dateiname X, page
                // 12 and Quelle Y, while a single token "ABC/7" gives Quelle ABC and QuelleGesamt
                // ABC/7. Any other token count leaves all three empty and the page at -1. A
                // non-numeric middle token makes TryParse set seite to 0.
                var quelleSplittet = elements[(int)CoCheckKonfig.Outbereich.Kodierrichtlinien].Split(' ');
                if (quelleSplittet.Length == 3)
                {
                    quelle = quelleSplittet[0];
                    int.TryParse(quelleSplittet[1], out seite);
                    regelDatei = quelleSplittet[2];
                }
                else if (quelleSplittet.Length == 1)
                {
                    regelDatei = quelleSplittet[0].Split('/')[0];
                    quelleGesamt = quelleSplittet[0];
                }

                var meldung = new CoCheckDatentypen.PrueffehlerAnzeige
                {
                    Fehlertext = elements[(int)CoCheckKonfig.Outbereich.Fehlertext],
                    Dateiname = quelle,
                    Quelle = regelDatei,
                    QuelleGesamt = quelleGesamt,
                    FehlerId = Grouper.Converting.ConvertToInt32(elements[(int)CoCheckKonfig.Outbereich.Fehlernummer]),
                    FehlertextModifiziert = elements[(int)CoCheckKonfig.Outbereich.FehlertextModifiziert],
                    Kategorie = Grouper.Converting.ConvertToInt32(elements[(int)CoCheckKonfig.Outbereich.Kategorie]),
                    DrgFilter = Grouper.Converting.ConvertToInt32(elements[(int)CoCheckKonfig.Outbereich.DrgFilter]),
                    DrgAlt = elements[(int)CoCheckKonfig.Outbereich.DrgAlt],
                    DrgNeu = elements[(int)CoCheckKonfig.Outbereich.DrgNeu],
                    EffektivesKostengewichtAlt = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.KostengewichtAlt]),
                    EffektivesKostengewichtNeu = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.KostengewichtNeu]),
                    PcclAlt = Grouper.Converting.ConvertToInt32(elements[(int)CoCheckKonfig.Outbereich.PcclAlt]),
                    PcclNeu = Grouper.Converting.ConvertToInt32(elements[(int)CoCheckKonfig.Outbereich.PcclNeu]),
                    BetragZusatzentgelteAlt = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.BetragZeAlt]),
                    BetragZusatzentgelteNeu = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.BetragZeNeu]),
                    BetragMorbiAlt = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.BetragMorbiAlt]),
                    BetragMorbiNeu = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.BetragMorbiNeu]),
                    KostengewichtPflegeAlt = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.KgwPflegeAlt]),
                    KostengewichtPflegeNeu = Grouper.Converting.ConvertToDouble(elements[(int)CoCheckKonfig.Outbereich.KgwPflegeNeu])
                };

                // Seitennummer stays null unless the three-token form produced a page of 0 or
                // more.
                if (seite >= 0)
                {
                    meldung.Seitennummer = seite;
                }

                meldungen.Add(meldung);
            }

            return meldungen;
        }

        public List<CoCheckDatentypen.PrueffehlerAnzeige> DoCoCheckBatchAll(string inFile, out string errMsg)
        {
            errMsg = string.Empty;
            var exe = Path.Combine(Konstanten.DrgHome, Konstanten.GetCodeb);

            if (!File.Exists(exe))
            {
                errMsg = "Die Datei \"" + exe + "\" konnte nicht gefunden werden.";
                return null;
            }

            _outFile = Path.Combine(Path.GetTempPath(), "GetDRG_CoCheck_Ausgabedatei_" + Guid.NewGuid().ToString("N"));
            // No temp input is written here; the given file is passed to the executable as it is.
            _inFile = inFile;

            try
            {
                StartBatch(exe, _inFile, _outFile, _configFilename);
            }
            catch (Exception ex)
            {
                errMsg = "Beim ausführen von CoCheck ist ein Fehler aufgetreten."
                    + Environment.NewLine + Environment.NewLine
                    + "Fehler: " + ex.Message;
                return null;
            }

            if (!File.Exists(_outFile))
            {
                errMsg = "Die CoCheck-Ausgabedatei " + _outFile + " existiert nicht.";
                return null;
            }

            List<CoCheckDatentypen.PrueffehlerAnzeige> meldungen;
            try
            {
                meldungen = GetMeldungen(_outFile);
            }
            catch (Exception ex)
            {
                errMsg = "Beim vorbereiten der CoCheck Ergebnisse für die Anzeige ist ein Fehler aufgetreten."
                    + Environment.NewLine + Environment.NewLine
                    + "Fehler: " + ex.Message;
                return null;
            }

            return meldungen;
        }
    }
}
