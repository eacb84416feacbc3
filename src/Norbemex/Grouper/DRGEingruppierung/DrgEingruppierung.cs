using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Norbemex.Grouper.DRGEingruppierung
{
    public static class DrgEingruppierung
    {
        private const string Anwendung = "DRG-Eingruppierungsanzeige.exe";
        
        /// <summary>
        /// Prüft ob eine Eingruppierung vorhanden ist.
        /// </summary>
        public static bool EingruppierungVorhanden()
        {
            // The application counts as present only if the executable exists and DrgHome holds at
            // least one drgablauf* file and one deftabs* file.
            var pfad = Konstanten.DrgHome;
            if (!File.Exists(GetAnwendungMitPfad(pfad))) return false;
            if (Directory.GetFiles(pfad, "drgablauf*").Length == 0) return false;
            return Directory.GetFiles(pfad, "deftabs*").Length != 0;
        }
        
        /// <summary>
        /// Startet die DRG-Eingruppierungsanzeige für den übergebenen Fall.
        /// </summary>
        /// <param name="p21">Die P21</param>
        /// <param name="connectionString">Die Verbindung zur DB</param>
        /// <param name="grouper">Der Grouper</param>
        /// <param name="dataSet">Das DataSet</param>
        public static void StarteDrgEingruppierung(P21 p21, string connectionString, grouper grouper, DataSet dataSet)
        {
            // GetTempFileName creates an empty file, which ErzeugeGrpDatei4Extern then overwrites.
            var filename = System.IO.Path.GetTempFileName();
            ErzeugeGrpDatei4Extern(filename, p21, grouper, dataSet);
            StarteAnwendung(filename, connectionString);
            // This runs after WaitForExit, so the viewer can read the file for as long as it is
            // running.
            File.Delete(filename);
        }
        
        /// <summary>
        /// Starten mit Connectionstring.
        /// </summary>
        /// <param name="grpDatei">GRP-Datei</param>
        /// <param name="connectionstring">Connectionstring</param>
        private static void StarteAnwendung(string grpDatei, string connectionstring)
        {
            // Each argument is wrapped in quotes. Escaping keeps spaces, quotes and trailing
            // backslashes inside a single argument, e.g. C:\Temp\ becomes "C:\Temp\\".
            var parameter = "\"" + EscapeArgument(grpDatei) + "\" \"" + EscapeArgument(connectionstring) + "\"";
            var pfad = GetAnwendungMitPfad(Konstanten.DrgHome);
            var prozess = new Process
            {
                StartInfo =
                {
                    Arguments = parameter,
                    FileName = pfad,
                    CreateNoWindow = true
                }
            };
            prozess.Start();
            // The calling thread blocks until the viewer is closed.
            prozess.WaitForExit();
        }

        /// <summary>
        /// Maskiert einen Wert für die Verwendung als Befehlszeilenargument in Anführungszeichen.
        /// </summary>
        /// <param name="wert">Der Wert</param>
        private static string EscapeArgument(string wert)
        {
            // A null or empty value still reaches the process as an empty quoted argument.
            if (string.IsNullOrEmpty(wert)) return string.Empty;
            var sb = new StringBuilder();
            var backslashes = 0;
            foreach (var c in wert)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // This follows Windows command-line parsing. Backslashes directly before a quote
                // are doubled, plus one more to escape the quote; elsewhere they stay literal.
                // Example: a\"b becomes a\\\"b.
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled because the caller adds a closing quote right after
            // them.
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        /// <summary>
        /// Erzeugung der GRP-Datei aus dem übergebenen Falldatenset (nur 1 Fall möglich!).
        /// Grouping- und LBG-Variablen werden beachtet, falls angegeben.
        /// </summary>
        /// <param name="zielDatei">Zieldatei</param>
        /// <param name="p21">P21 des Falls</param>
        /// <param name="grouper">Grouper </param>
        /// <param name="dataSet">Falldaten als Dataset (nur ein Fall)</param>
        public static void ErzeugeGrpDatei4Extern(string zielDatei, P21 p21, grouper grouper, DataSet dataSet)
        {
            bool useGrpErstellt = false;
            try
            {
                // This is the same GOPT switch as in WriteCsvFile, restored in finally.
                if (grouper.GOPT.Equals("4"))
                {
                    grouper.GOPT = "1";
                    grouper.GroupExit();
                    grouper.GroupInit($"");
                    useGrpErstellt = true;
                }

                var result = p21.WriteGrpEinFall(dataSet, true, null, grouper, false, out string error);
                // An empty result without an error still writes an empty file.
                if (string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(error))
                {
                    throw new Exception(error);
                }
                File.WriteAllText(zielDatei, result);
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception.
                throw new Exception($"Fehler in ErzeugeGRPDatei4Eingruppierung: {e.Message}", e);
            }
            finally
            {
                if (useGrpErstellt)
                {
                    grouper.GOPT = "4";
                    grouper.GroupExit();
                    grouper.GroupInit($"");
                }
            }
        }

        /// <summary>
        /// Erzeugung der GRP-Datei für den DRG-Viewer
        /// </summary>
        /// <param name="zielDatei">Der Zielpfad</param>
        /// <param name="cP21">P21</param>
        /// <param name="grouper">Grouper</param>
        /// <param name="fallSpeichern">Die zu speichernde Fall Infos</param>
        public static void ErzeugeGrpDatei4Extern(string zielDatei, P21 cP21, grouper grouper, System.Collections.Generic.List<Norbemex.Grouper.Datentypen.FallInDatumBereich> fallSpeichern = null)
        {
            var auswahlBereich = cP21.VerwendeAuswahlbereich;
            try
            {
                // VerwendeAuswahlbereich is forced on for the WriteGrp call. The previous value is
                // saved first so it can be put back.
                cP21.VerwendeAuswahlbereich = true;
                cP21.WriteGrp(cP21.FallAnzahl(), zielDatei, true, fallSpeichern, grouper, null, out var error);
                if (error.Count > 0)
                {
                    throw new Exception(Common.Funktionen.Funktionen.GetErrorFromErrorList(error));
                }

            }
            catch (Exception e)
            {
                throw new Exception($"Fehler in ErzeugeGRPDatei4Eingruppierung: {e.Message}", e);
            }
            finally
            {
                cP21.VerwendeAuswahlbereich = auswahlBereich;
            }
        }

        /// <summary>
        /// Die Anwendung mit Pfad komplementieren
        /// </summary>
        /// <param name="pfad">Der Ausgabe Pfad</param>
        private static string GetAnwendungMitPfad(string pfad) => Path.Combine(pfad, Anwendung);
    }
}
