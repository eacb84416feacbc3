using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper
{

    /// <summary>
    /// Norbemex.Grouper/Messaging statische Utility Class zum Protokollieren des Verlaufs ins Trace File.
    /// Usage: Import "Norbemex.Grouper.Messaging" and use methods i.e.
    /// To initialisiere TraceLevel and TraceFile, otherwise no Trace will be written.
    /// Messaging.InitialisiereTrace(@"c:\temp\", trlevel)
    /// Messaging.Alles("alle Informationen werden geloggt"), or see MessageType for other message levels.
    ///
    /// evt. gesetzte Environment Variable TRACELEVEL=5 schaltet den Trace ein, egal welcher Wert übergeben wird
    /// !!!!!!! 'NIEMALS (aber auch NIEMALS) diesen Wert in Set irgendwo setzen oder in i-Net übergeben !!!!!!
    /// </summary>
    public static class Messaging
    {
        public static bool Initialisiert { get; set; } = false;
        private static Tracelevel _TraceLevel = Tracelevel.Aus;

        /// <summary>
        /// Hauptfile für die Trace Protokollierung
        /// </summary>
        private const string TraceFileName = "GetDRG_Trace";

        /// <summary>
        /// Entweder statisch einen Tracenamen über $Public definieren - SetTraceFileName("xyz.txt") - 
        /// oder immer nach Tag einen eigenen TraceFile anlegen (hier mit Datum)
        /// </summary>
        private static string _traceFileNamePublic = string.Empty;

        public static string TRACEPATH {
            get 
            {
                // An empty or null path, also one set explicitly, falls back to
                // Konstanten.TracePath on the next read.
                if (string.IsNullOrEmpty(_Tracepath))
                {
                    _Tracepath = Konstanten.TracePath;
                }
                return _Tracepath;
            }
            set { _Tracepath = value; } 
        }

        private static bool mbEnabled = false;
        private static string _Tracepath = "";

        public static bool Enabled
        {
            get
            {
                // Read on every access: with TRACELEVEL=5 in the environment, tracing stays on
                // even after Enabled was set to false.
                var tracelevel = global::System.Environment.GetEnvironmentVariable("TRACELEVEL");
                if (tracelevel == "5")
                {
                    mbEnabled = true;
                }
                return mbEnabled;
            }
            set { mbEnabled = value; }
        }

        public static string ErrorMessage { get; set; } = string.Empty;

        #region Tracemethoden


        /// <summary>
        /// Einstieg für Tracing - INIT vor erster Protokollierung
        /// </summary>
        /// <param name="tracePath"></param>
        /// <param name="traceLevel"></param>
		public static void InitialisiereTrace(string tracePath, int traceLevel = 1)
        {
            TRACEPATH = tracePath;
            // zur Sicherheit setzen
            SetTraceLevel(traceLevel);
            // Until this is set, nothing is written at all, not even errors.
            Initialisiert = true;
		}

        /// <summary>
        /// Setzt einen öffentlichen TraceName, z.B. "xyz.txt"; ohne Endung ".txt" wird das Datum angehängt
        /// </summary>
        public static void SetTraceFileName(string fileName)
        {
            _traceFileNamePublic = fileName;
        }

        /// <summary>
        /// Setzt auch Enable für BL
        /// </summary>
        /// <param name="value"></param>
        public static void SetTraceLevel(int value)
        {
            // A negative value keeps the previous level but still switches tracing off below.
            // Values above 5 are stored as their number and compared as such.
            if(value >= 0)
                _TraceLevel = (Tracelevel)Enum.ToObject(typeof(Tracelevel), value);

            // Trace an, wenn Level>0
            Enabled = value > 0;
        }

        public static List<string> GetTraceLevels()
        {
            // The list index equals the EnumTraceLevel value, 0 to 4.
            return "Ausgeschalten;Level 1;Level 2;Level 3;Alles".Split(';').ToList();
        }

        public static int GetTracelevelValue()
        {
            return Convert.ToInt32(_TraceLevel);
        }

        public static string GetTraceLevelAsString(int tracelevel)
        {
            switch (tracelevel)
            {
                case (int)EnumTraceLevel.Ausgeschalten: return "Ausgeschalten";
                case (int)EnumTraceLevel.Level1: return "Level 1";
                case (int)EnumTraceLevel.Level2: return "Level 2";
                case (int)EnumTraceLevel.Level3: return "Level 3";
                case (int)EnumTraceLevel.Alles: return "Alles";
            }
            // Numbers outside 0 to 4 give an empty text.
            return string.Empty;
        }

        public static void System(string text)
        {
            // Ignores level and Enabled, so once initialised, errors are written even at level 0.
            if (Initialisiert)
            {
                WriteText2File(text, GetMethodCallerProcessName());
            }
        }

        public static void Info(string text)
        {
            Trace(text, Tracelevel.Info);
        }

        public static void Warnung(string text)
        {
            Trace(text, Tracelevel.Warnung);
        }

        public static void Alles(string text)
        {
            Trace(text, Tracelevel.Alles);
        }

        private static void Trace(string text, Tracelevel levelMeldung)
        {
            // A message is written only if its level is at or below the configured one, e.g. level
            // 3 writes Warnung and Info but not Alles.
            if (!Initialisiert || _TraceLevel < levelMeldung || !Enabled)
            {
                return;
            }

            WriteText2File(text, GetMethodCallerProcessName());
        }

        public static void Error(Exception exception)
        {
            System(exception.Message);
            System(exception.StackTrace);
        }

        public static void Error(string text)
        {
            System(text);
        }

        /// <summary>
        /// Art des Fehlers für Error(ERROR_TYPE, quelle, text)
        /// </summary>
        public enum ERROR_TYPE
        {
            USER_ERROR,
            SYSTEM_ERROR
        }

        public static void Error(ERROR_TYPE errorType, string quelle, string text)
        {
            System(errorType + "; " + quelle + "; " + text);
        }

        public static void Error(Exception exception, string funktion, bool withMsgBox = false, string caption = "")
        {
            if (withMsgBox)
            {
                MessageBox.Show("Es ist ein Fehler in " + funktion + " aufgetreten." + Environment.NewLine + "Details: " + exception.Message,
                    caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The dialog is modal, so the trace line is written only after the user closes it.
            Error(exception);
        }

        public static void HandleError(this Exception exception)
        {
            // Um komplette Ausgabe inkl. StackTrace an alle Stellen, wo Ausgaben kommen können - Trace / Derror / ICHFEHLER usw.
            string message = "Es ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine +
                         "Grund: " + exception.Message + Environment.NewLine + Environment.NewLine +
                         string.Format("Details: {0} {1}{2}", exception.InnerException, exception.StackTrace, Environment.NewLine);

            Error(message);
            // Texts accumulate across calls; nothing in this class resets ErrorMessage.
            ErrorMessage += message;
        }

        public static void HandleInfo(MethodBase method, EnumTraceInfo traceInfo, string zusatz = "")
        {
            // Same threshold as Info, so the description text is not built when it would be
            // filtered anyway.
            if (_TraceLevel < Tracelevel.Info) return;
            // Trace direkt - (keine Ausgabe muss verändert werden)
            if(string.IsNullOrEmpty(zusatz))
                Info(traceInfo.GetDescription() + " " + method.Name);
            else
                Info(traceInfo.GetDescription() + " " + method.Name + " - " + zusatz);
        }


        public static void HandleError(string exception, string methodName)
        {
            // Um komplette Ausgabe inkl. StackTrace an alle Stellen, wo Ausgaben kommen können - Trace / Derror / ICHFEHLER usw.
            string message = "Es ist ein Fehler in \"" + methodName + "\" aufgetreten." + Environment.NewLine + Environment.NewLine +
                         "Grund: " + exception + Environment.NewLine + Environment.NewLine;

            Error(message);
            ErrorMessage += message;
        }

        private static void WriteText2File(string sText, string moduleName)
        {
            if (string.IsNullOrEmpty(_traceFileNamePublic))
            {
                _traceFileNamePublic = TraceFileName;
            }

            // Platzhalter für Datum
            if (!_traceFileNamePublic.EndsWith(".txt"))
            {
                // The date is appended only once and stored back in the field, so later calls see
                // ".txt" and keep this file name. A name set with ".txt" never gets a date.
                _traceFileNamePublic += string.Format("_{0:0000}{1:00}{2:00}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            }

            // Opened in append mode and closed after every line, so each call reopens the file.
            // Encoding.Default is the system ANSI code page.
            StreamWriter streamwriter = new StreamWriter(Path.Combine(TRACEPATH,_traceFileNamePublic), true, Encoding.Default);
            string zeile = string.Format("{0:0000}.{1:00}.{2:00};", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            zeile += string.Format(
                "{0:00}:{1:00}:{2:00}.{3:000}; ",
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second,
                DateTime.Now.Millisecond);

            zeile += string.Format(
                "{0}\\{1}; {2}; {3}; {4}; {5}",
                Environment.UserDomainName,
                Environment.UserName,
                Process.GetCurrentProcess().Id,
                _TraceLevel,
                moduleName,
                sText);

            streamwriter.WriteLine(zeile);
            streamwriter.Close();
        }

        private static string GetMethodCallerProcessName()
        {
            try
            {
                var stackTrace = new StackTrace();
                // A frame whose method has no declaring type throws here and ends in the catch
                // below.
                var callingAssemblies = stackTrace.GetFrames().Select(t => t.GetMethod().DeclaringType.Assembly).ToList();
                // Frames of this library are skipped by their module name prefix, so the first
                // other assembly on the stack is reported.
                foreach (var callingAssembly in callingAssemblies)
                {
                    if (!callingAssembly.ManifestModule.Name.StartsWith("Common.Messaging"))
                    {
                        return callingAssembly.ManifestModule.Name;
                    }
                }
                return "Unbekannt";
            }
            catch (Exception)
            {
                return "Unbekannt - Fehler";
            }
        }

        public static string GetTraceFallStringFromDataSet(DataSet Tracefall)
        {
            string res = "# # Leer # #";

            try
            {
                // ReSharper disable once RedundantNameQualifier
                if (Tracefall != null && Tracefall.Tables.Contains("Fall"))
                {
                    // Only the first row is read, by column position, in output order 0, 3, 1, 2.
                    if (Tracefall.Tables["Fall"].Rows != null && Tracefall.Tables["Fall"].Rows.Count > 0)
                    {
                        res = string.Format("IK:{0}\n", Tracefall.Tables["Fall"].Rows[0][0]);
                        res += string.Format("KHInternes Kennzeichen:{0}\n", Tracefall.Tables["Fall"].Rows[0][3]);
                        res += string.Format("EntlassenderStandort:{0}\n", Tracefall.Tables["Fall"].Rows[0][1]);
                        res += string.Format("Entgeltbereich:{0}\n", Tracefall.Tables["Fall"].Rows[0][2]);
                    }
                }
            }
            catch (Exception)
            {
            }

            // If a column is missing, the lines built so far are returned, or the placeholder if
            // none.
            return res;
        }
        #endregion

    }
}
