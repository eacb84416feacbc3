/*
 * Starts an external executable whose path is built from two Konstanten values, blocks until it
 * exits, and reports success as a bool with any error text in the out parameter.
 */
using System.IO;
using System.Diagnostics;
using System;

namespace Norbemex.Grouper.Regeleditor
{
    internal static class RegeleditorFunktionen
    {
        public static bool StarteRegeleditor(out string err)
        {
            try
            {
                // Assigned first so the out parameter holds an empty text on the success path.
                err = String.Empty;

                string exeName = Path.Combine(Konstanten.DrgHome, Konstanten.RegeleditorExe);

                if (File.Exists(exeName))
                {
                    Process proc = new Process { StartInfo = { Arguments = string.Empty, FileName = exeName, CreateNoWindow = true } };
                    proc.Start();
                    // Blocks the caller until the started program closes.
                    proc.WaitForExit();
                }
                else
                {
                    // A missing file returns false without throwing; exceptions from starting or
                    // waiting are caught below and also return false.
                    err = "Der Regeleditor ist nicht unter " + exeName + " vorhanden.";
                    return false;
                }

                return true;
            }
            catch (Exception ex) { err = "Fehler in StarteRegeleditor:" + ex.Message; return false; }
        }
    }
}
