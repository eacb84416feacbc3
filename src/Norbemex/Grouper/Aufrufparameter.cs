/*
 * Reads the program's start arguments and turns them into actions. It checks that a §21 call names
 * the Fall.csv file, and opens the given file with the loader for the type in the first argument.
 * It turns the further arguments into the caller's ref flags and the global user role, and it can
 * delete the parameter file after use. DoWeitereArgumente only sets the flags it meets, so callers
 * pass in their defaults first; DateiOeffnen then reads programmstart.ErstesArgument.
 */
using Norbemex.Grouper.Enumerationen;
using System;
using System.IO;

namespace Norbemex.Grouper
{
    public static class Aufrufparameter
    {
        /// <summary>
        /// Compares only the file-name part, ignoring case, so "C:\daten\FALL.CSV" passes. An empty
        /// name gives "" from Path.GetFileName and fails with the message. A null name gives null
        /// and returns true.
        /// </summary>
        public static bool IsFallCsvOk(string dateiname, out string errMsg)
        {
            errMsg = string.Empty;
            string fileName = Path.GetFileName(dateiname);
            if ((fileName is object) && !string.Equals(fileName, "Fall.csv", StringComparison.OrdinalIgnoreCase))
            {
                errMsg = "Bei §21-Dateien als Aufrufparameter muss die Fall.csv angegeben werden.";
                return false;
            }

            return true;
        }
        public static void DateiOeffnen(Datentypen.Programmstart programmstart, MainForm mainForm, string dateiname, bool letztenFallLaden, bool fallVonPositionLaden, out string errMsg)
        {
            errMsg = string.Empty;
            // First-argument values other than Grp, Gdr and P21 match no case, so nothing is
            // opened.
            switch (programmstart.ErstesArgument)
            {
                case EnumArgsErstes.Grp:
                    {
                        MainAnzeigeFunktionen.OpenGrpDatei(mainForm, dateiname, letztenFallLaden, fallVonPositionLaden);
                        break;
                    }

                case EnumArgsErstes.Gdr:
                    {
                        MainAnzeigeFunktionen.OpenGdrDatei(mainForm, dateiname, letztenFallLaden, fallVonPositionLaden);
                        break;
                    }

                case EnumArgsErstes.P21:
                    {
                        MainAnzeigeFunktionen.OpenP21Datei(mainForm, dateiname, letztenFallLaden, fallVonPositionLaden);
                        break;
                    }
            }
        }
        public static void ParamDateiLoeschen(ref string dateiname, bool loeschen)
        {
            if (string.IsNullOrEmpty(dateiname))
                return;
            // The non-short-circuit & evaluates File.Exists even when loeschen is false. Only a
            // file that exists and is flagged for deletion is touched.
            if (File.Exists(dateiname) & loeschen)
            {
                try
                {
                    File.Delete(dateiname);
                    // The caller's variable is cleared only after a successful delete. If the
                    // delete fails, a warning is shown and the name is kept.
                    dateiname = string.Empty;
                }
                catch (Exception ex)
                {
                    Messaging.Warnung(ex.Message);
                }
            }
        }
        public static void DoWeitereArgumente(Datentypen.Programmstart programmstart, ref bool letztenFallAnzeigen, ref bool paramDateiLoeschen, ref bool nachSpeichernFragen, ref bool isOle, ref bool fallVonPositionLaden)
        {
            // Arguments are processed in order and only ever switch flags, so a role argument that
            // comes later overwrites an earlier one. For example, ERFASSER followed by ADMIN
            // leaves the role as ADMIN.
            foreach (EnumArgsWeitere argument in programmstart.WeitereArgumente)
            {
                switch (argument)
                {
                    case EnumArgsWeitere.L:
                        {
                            letztenFallAnzeigen = true;
                            break;
                        }

                    case EnumArgsWeitere.D:
                        {
                            paramDateiLoeschen = true;
                            break;
                        }

                    case EnumArgsWeitere.F:
                        {
                            // F is the only argument that sets its flag to false; all the others
                            // turn something on.
                            nachSpeichernFragen = false;
                            break;
                        }

                    case EnumArgsWeitere.OLE:
                        {
                            isOle = true;
                            break;
                        }

                    case EnumArgsWeitere.ERFASSER:
                        {
                            Konfigurationen.Benutzerrolle = Konfigurationen.BenutzerRolle.ERFASSER;
                            break;
                        }

                    case EnumArgsWeitere.SADMIN:
                        {
                            Konfigurationen.Benutzerrolle = Konfigurationen.BenutzerRolle.SADMIN;
                            break;
                        }

                    case EnumArgsWeitere.ADMIN:
                        {
                            Konfigurationen.Benutzerrolle = Konfigurationen.BenutzerRolle.ADMIN;
                            break;
                        }

                    case EnumArgsWeitere.Position:
                        {
                            fallVonPositionLaden = true;
                            break;
                        }
                }
            }

            // Position takes priority over L. With the arguments L and Position,
            // letztenFallAnzeigen is first set to true by L and then reset here.
            if (fallVonPositionLaden)
            {
                letztenFallAnzeigen = false;
            }
        }
    }
}
