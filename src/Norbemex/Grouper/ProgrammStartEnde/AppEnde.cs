/*
 * Runs the shutdown sequence: it releases the master data, ends the grouper when one is active,
 * settles the process exit code and, in OLE mode, writes that code to a file before logging the
 * program end.
 */
using System;
using System.IO;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.ProgrammStartEnde
{
    internal static class AppEnde
    {
        /// <summary>
        /// Aufräumroutine für Programmende
        /// </summary>
        public static void AufräumenVorEnde(MainForm main, int? exitCode = null)
        {
            main.GetDrgStammdaten.CloseStammdaten();

            if (main.IsGrouper)
            {
                main.Grouper.GroupExit();
            }

            // An explicit exitCode argument takes precedence; only when it is null does the form's
            // own ExitCode become the process exit code.
            if (exitCode == null)
            {
                Environment.ExitCode = main.ExitCode;
            }
            else
            {
                Environment.ExitCode = exitCode.Value;
            }

            // This runs after Environment.ExitCode is set, so the OLE file carries the final
            // value.
            if (main.IsOle)
            {
                CreateOleExitFile();
            }

            Messaging.System($"<- - - Programmende {Konfigurationen.GetDrgNameUndVersion} - ExitCode:{main.ExitCode}");
        }

        /// <summary>
        /// Erzeugung OLE Exit Meldung
        /// </summary>
        private static void CreateOleExitFile()
        {
            // Fixed file name in the user's temp folder; a failed write is only logged and the
            // shutdown still finishes.
            string oleFile = Path.Combine(Path.GetTempPath(), "OLE_EXIT.txt");
            try
            {
                File.WriteAllText(oleFile, Converting.ConvertToString(Environment.ExitCode));
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.Message);
            }
        }
    }
}
