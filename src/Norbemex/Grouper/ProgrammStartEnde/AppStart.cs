/*
 * Collects the checks run around program start: it derives the licensed product and program
 * variant, detects demo builds, verifies that the required grouper libraries exist and share one
 * bitness, makes the DRG home folder reachable through PATH, and redirects trace output to the
 * desktop. Most checks return a bool and report failures through an out message, often paired with
 * an out exit code from ExitCodes, instead of throwing, so the caller decides whether to show the
 * text and end the program. Many methods cast Produkt to Produkt.GetDRG, so they expect that
 * concrete type and throw InvalidCastException for any other subtype. Menu visibility on MainForm
 * is set from the same product flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORBEMEX.Lizenz;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Demodialog;
using Norbemex.Grouper.Lizenz;
using Norbemex.Grouper.Zusammenführung;

namespace Norbemex.Grouper.ProgrammStartEnde
{
    public static class AppStart
    {
        #region private methods

        /// <summary>
        /// In unit-test mode a bare Produkt.GetDRG is returned without any license lookup. A null
        /// product from the license lookup comes back with an empty message and Ok. A product
        /// without a license key is still returned, but with an error text and KeineGueltigeLizenz,
        /// which callers detect through the non-empty message.
        /// </summary>
        private static Produkt GetProdukt(out string sMsg, out int exitCode)
        {
            sMsg = string.Empty;
            exitCode = ExitCodes.Ok;

            if (Konfigurationen.Tests.IsUnitTestAktiv)
                return new Produkt.GetDRG();

            var produkt = LizenzPruefung.ErmittleProduktDerLizenz();

            if(produkt == null)
                return null;

            if (produkt.Lizenzschluessel == null)
            {
                sMsg = "Bei der Lizenzprüfung wurde keine gültige Lizenz gefunden." + Environment.NewLine +
                       "Das Programm wird beendet.";
                exitCode = ExitCodes.KeineGueltigeLizenz;
            }

            return produkt;
        }

        /// <summary>
        /// Only the Kostentraeger flag decides: true gives EnumVariante.Kostentraeger, while false
        /// or a null product gives EnumVariante.Demo.
        /// </summary>
        private static EnumVariante GetProgrammVarianteVonProdukt(Produkt produkt)
        {
            if (produkt != null)
                return ((Produkt.GetDRG)produkt).Kostentraeger ? EnumVariante.Kostentraeger : EnumVariante.Demo;

            return EnumVariante.Demo;
        }
            
        #endregion

        #region public methods

        #region prier Programmstart

        /// <summary>
        /// Builds a log line with each argument labelled by its position, e.g. {"a","b"} gives "
        /// args0: 'a'  args1: 'b' ". An empty array yields a single space.
        /// </summary>
        public static string GetArgsAsString(string[] args)
        {
            var result = " ";
            foreach (string arg in args)
            {
                result += $" args{Array.IndexOf(args, arg)}: '{arg}' ";
            }

            return result;
        }

        /// <summary>
        /// sichtbarmachen bzw setzen geändertes Menü
        /// </summary>
        public static void MenüLeistenSetzen(MainForm mainForm)
        {
            // The merge entry needs both the product's Fallzusammenfuehrung flag and
            // ZusammenFunktionen.ShowFallZusammen() to be true.
            mainForm.MenuLeisteFaelleZusammenfuherenOhneFPV.Visible = IsZusammenfuehrung(mainForm.Produkt) && ZusammenFunktionen.ShowFallZusammen();
            // On Unix the rule editor entry is not touched, so it keeps whatever visibility it
            // already had.
            if (!Common.Funktionen.Funktionen.IsOsUnix())
                mainForm.MenuLeisteRegeleditorStarten.Visible = mainForm.IsCoCheck(mainForm.Produkt);

            mainForm.MenuLeisteBatch.Visible = !mainForm.IsP21Info;
            // P21 info mode hides the batch menu and three fee and case-count entries, and
            // prefixes the manual entry with the P21INFO constant.
            if (mainForm.IsP21Info)
            {
                mainForm.MenuLeisteHandbuch.Text = Konstanten.P21INFO + " Handbuch";
                mainForm.MenuLeisteKhIndivEntgelte.Visible = false;
                mainForm.MenuLeisteEntgelteInKraft.Visible = false;
                mainForm.MenuLeisteFallzahlenDrg.Visible = false;
            }
        }

        /// <summary>
        /// Prüfung, ob Produkt und Produktvariante (DRG/PEPP) vorliegen
        /// </summary>
        public static void ErmittleProduktundVariante(ref Produkt produkt, ref EnumVariante produktVariante, out string sMsg, out int exitCode)
        {
            // The message from GetProdukt gates the rest: on a license error produktVariante keeps
            // its incoming value and no license check runs.
            produkt = GetProdukt(out sMsg, out exitCode);
            if (string.IsNullOrEmpty(sMsg))
            {
                // A null product still gets a variant, namely Demo, but skips the license check
                // below.
                produktVariante = GetProgrammVarianteVonProdukt(produkt);

                if (produkt != null)
                {
                    // Unit-test mode returns before the license check, mirroring GetProdukt, which
                    // skipped the license lookup in that mode.
                    if(Konfigurationen.Tests.IsUnitTestAktiv)
                        return;

                    LizenzPruefung.PruefeLizenz(produkt.Lizenzschluessel);
                }
            }
        }

        /// <summary>
        /// Builds a fixed Plus product with DRG, DrgCheck and Kostentraeger switched on and PEPP,
        /// batch and merging off; only the license key, validity, expiry and features come from the
        /// licensed product.
        /// </summary>
        private static Produkt.GetDRG GetPlusProdukt()
        {
            var gltProdukt = new Lizenzierung().GetLizenziertesProdukt();

            return new Produkt.GetDRG
            {
                Batch = false,
                DRG = true,
                DrgCheck = true,
                Eingruppierung = false,
                Fallzusammenfuehrung = false,
                PEPP = false,
                PeppCheck = false,
                Kostentraeger = true,
                Kasse = string.Empty,
                IsPlus = true,
                IsDemo = false,
                Lizenzschluessel = gltProdukt.Lizenzschluessel,
                GueltigBis = gltProdukt.GueltigBis,
                IstAbgelaufen = gltProdukt.IstAbgelaufen,
                Features = gltProdukt.Features
            };
        }

        /// <summary>
        /// Recomputes only the variant from the current product; produkt is passed by ref but is
        /// not reassigned.
        /// </summary>
        public static void ProduktvarianteErneuern(ref Produkt produkt, ref EnumVariante produktVariante)
        {
            produktVariante = GetProgrammVarianteVonProdukt(produkt);
        }

        /// <summary>
        /// Returns true only for a non-null product with IsDemo set and a determinable demo grouper
        /// year, which is stored in Konfigurationen.Demo.Version. A non-demo product returns false
        /// with Ok. A missing year, or a product that is not a GetDRG, returns false with
        /// UnbekannteProgrammvariante, so callers must read exitCode to tell these two false cases
        /// apart.
        /// </summary>
        public static bool CheckIsDemoVariante(ref string ablaufDatum, ref Produkt produkt, out string error, out int exitCode)
        {
            try
            {
                error = string.Empty;
                exitCode = ExitCodes.Ok;

                if (produkt == null || !((Produkt.GetDRG)produkt).IsDemo)
                    return false;

                // Set before the year lookup, so ablaufDatum is updated even when the check then
                // fails; it becomes null when GueltigBis has no value.
                ablaufDatum = produkt.GueltigBis?.ToString("dd.MM.yyyy");

                int? demoversion = DemoFunktionen.GetDemoversionJahr();
                if (!demoversion.HasValue)
                    throw new Exception("Die Grouperversion für die Demoversion konnte nicht ermittelt werden.");

                Konfigurationen.Demo.Version = demoversion.Value;
                return true;
            }
            catch (Exception ex)
            {
                error = "Bei der Prüfung, ob es sich um eine Demoversion handelt, ist ein Fehler aufgetreten" +
                        Environment.NewLine + Environment.NewLine + "Details: " + ex.Message + Environment.NewLine + Environment.NewLine + "Die Anwendung wird beendet.";

                exitCode = ExitCodes.UnbekannteProgrammvariante;
                return false;
            }
        }

        /// <summary>
        /// überprüfung, ob eine oder mehrere GrouperDlls vorliegen
        /// </summary>
        public static bool CheckGrouperDlls(Produkt produkt, out string errMsg)
        {
            errMsg = string.Empty;
            // Searches Konstanten.DrgHome, or the application's base directory when that is empty.
            string grouperPath = ErmittleGrouperPfad();

            #region GDrgDll
            // The DRG library is checked before the PEPP library, and the first missing one ends
            // the check. A product with neither flag passes, returning true.
            if (((Produkt.GetDRG)produkt).DRG)
            {
                string suchDatei = Path.Combine(grouperPath, Konstanten.GetGdrg());
                if (!File.Exists(suchDatei))
                {
                    errMsg = "Die Datei \"" + suchDatei + "\" wurde nicht gefunden." + Environment.NewLine +
                             "Die Funktion für das Gruppieren konnte nicht initialisiert werden.";
                    return false;
                }
            }
            #endregion

            #region PeppDll
            if (((Produkt.GetDRG)produkt).PEPP)
            {
                string suchDatei = Path.Combine(grouperPath, Konstanten.GetPeppDll());
                if (!File.Exists(suchDatei))
                {
                    errMsg = "Die Datei \"" + suchDatei + "\" wurde nicht gefunden." + Environment.NewLine +
                             "Die Funktion für das Gruppieren konnte nicht initialisiert werden.";
                    return false;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Compares the bitness of the GETDRG file in the DRG home folder with the grouper DLL in
        /// appPath. The environment variable must be set, because Path.Combine throws on a null
        /// path and nothing here catches it.
        /// </summary>
        public static bool CheckDlls32Und64Bit(string appPath, out string error, out int exitCode)
        {
            error = string.Empty;
            exitCode = ExitCodes.Ok;

            var getdrgDatei = Path.Combine(Environment.GetEnvironmentVariable(Konstanten.DrgHomeEnviromentName), grouper.GetGetdrgFilename());
            // A missing GETDRG file counts as a pass here; whether files exist is left to the
            // other checks.
            if (!File.Exists(getdrgDatei))
                return true;

            var grouperDll = Path.Combine(appPath, grouper.GetGrouperFilename());

            // On Unix no bitness comparison is made, so the method always returns true there.
            if (!Common.Funktionen.Funktionen.IsOsUnix())
            {
                var getdrgDatei64Bit = Common.Funktionen.Funktionen.UnmanagedDllIs64Bit(getdrgDatei);
                var grouperDll64Bit = Common.Funktionen.Funktionen.UnmanagedDllIs64Bit(grouperDll);

                if (getdrgDatei64Bit != grouperDll64Bit)
                {
                    error = "Die Datei " + getdrgDatei + " und die Datei " + grouperDll +
                            " liegen in unterscheidlichen Bit Varianten vor." + Environment.NewLine +
                            "Das Programm wird beendet.";
                    exitCode = ExitCodes.VerschiedeneBitVarianten;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Public entry point: it builds the DLL list from the product flags and checks each file.
        /// A failure while building the list is mapped to UnbekannterFehler.
        /// </summary>
        public static bool CheckDllExists(Produkt.GetDRG getDrg, out string error, out int exitCode)
        {
            try
            {
                var erg = CheckDllExists(GetDllListeVonProdukt(getDrg), out error, out exitCode);
                return erg;
            }
            catch (Exception ex)
            {
                error = "Fehler bei der Dateiprüfung." + Environment.NewLine + "Die Anwendung wird beendet." + Environment.NewLine + "Details: " + ex.Message;
                exitCode = ExitCodes.UnbekannterFehler;
                return false;
            }
        }

        /// <summary>
        /// Example: DRG plus DrgCheck without Plus gives [Gdrg, GetDrg, CoCheck]; PEPP alone gives
        /// [Pepp, GetDrg]. A product with only check flags gets just the CoCheck or CoCheckPlus
        /// library.
        /// </summary>
        private static List<string> GetDllListeVonProdukt(Produkt.GetDRG getDrg)
        {
            try
            {
                var result = new List<string>();

                if (getDrg.DRG)
                    result.Add(Konstanten.GetGdrg());

                if (getDrg.PEPP)
                    result.Add(Konstanten.GetPeppDll());

                if (getDrg.DRG || getDrg.PEPP)
                    result.Add(Konstanten.GetGetdrgDll);

                if (getDrg.DrgCheck || getDrg.PeppCheck)
                    result.Add(getDrg.IsPlus ? Konstanten.GetCoCheckPlusDll() : Konstanten.GetCoCheckDll());

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Die Liste der abhängigen DLLs konnte nicht ermittelt werden." + ex.Message);
            }
        }

        /// <summary>
        /// Every file is looked for in Konstanten.DrgHome, with no fallback to the base directory.
        /// The loop stops at the first missing file, so error names only that one. The exit code
        /// and the result both follow from whether error stayed empty, so an empty list returns
        /// true with Ok.
        /// </summary>
        private static bool CheckDllExists(List<string> dateiListe, out string error, out int exitCode)
        {
            try
            {
                error = string.Empty;

                foreach (string dateiName in dateiListe)
                {
                    var datei = Path.Combine(Konstanten.DrgHome, dateiName);

                    if (!File.Exists(datei))
                    {
                        error = "Die Datei '" + datei + "' existiert nicht." + Environment.NewLine + "Die Anwendung wird beendet.";
                        break;
                    }
                }

                exitCode = error.Equals(string.Empty) ? ExitCodes.Ok : ExitCodes.BibliothekenNichtVorhanden;
                return error.Equals(string.Empty);
            }
            catch (Exception ex)
            {
                error = "Fehler bei der Dateiprüfung." + Environment.NewLine + "Die Anwendung wird beendet." + Environment.NewLine + "Details: " + ex.Message;
                exitCode = ExitCodes.UnbekannterFehler;
                return false;
            }
        }

        /// <summary>
        /// überprüft, ob DRGHOME-Variable vorhanden ist
        /// </summary>
        public static bool CheckDrghome(out string msg, out int exitCode)
        {
            msg = string.Empty;
            exitCode = ExitCodes.Ok;

            // The process PATH is extended before the folder's existence is checked, so even a
            // missing folder gets appended. A null home value is not appended.
            var drghome = Environment.GetEnvironmentVariable(Konstanten.DrgHomeEnviromentName);

            var path = Environment.GetEnvironmentVariable("PATH");
            // Contains is a plain substring test: with home C:\drg and C:\drg\old already in PATH,
            // the home counts as present and nothing is appended. The change affects only the
            // current process.
            if (path != null && drghome != null && !path.Contains(drghome))
            {
                var erg = Environment.GetEnvironmentVariable("PATH") + ";" + drghome;
                Environment.SetEnvironmentVariable("PATH", erg);
            }

            // Directory.Exists returns false for null, so an unset variable ends here with the
            // message DRGHOME '' and DrghomeFehlt.
            if (Directory.Exists(drghome))
                return true;

            msg = "DRGHOME '" + drghome + "' Verzeichnis nicht gefunden.";
            exitCode = ExitCodes.DrghomeFehlt;
            return false;
        }

        /// <summary>
        /// Ermittelt das Drg-Verzeichnis aus den Umgebungsvariablen
        /// </summary>
        private static string ErmittleGrouperPfad()
        {
            #region Norbemex.Grouper path

            // A non-empty Konstanten.DrgHome wins; otherwise the folder the application runs from
            // is used.
            string sDrgHome = Konstanten.DrgHome;
            if (!string.IsNullOrEmpty(sDrgHome))
                return sDrgHome;

            #endregion

            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// ermittelt ob Zusammenführung im Programm anzuzeigen damit entsprechende Funktionen / Menüleisten nutzbar sind
        /// </summary>
        public static bool IsZusammenfuehrung(Produkt produkt)
        {
            // A null product means no merge functions are offered; otherwise only the
            // Fallzusammenfuehrung flag counts.
            if (produkt == null)
                return false;
                
            // ReSharper disable once MergeIntoPattern DisableComment
            if (((Produkt.GetDRG)produkt).Fallzusammenfuehrung)
                return true;
            
            return false;
        }

        public static bool IsDrgEingruppierung(Produkt produkt)
        {
            // A null product means no DRG grouping; otherwise only the Eingruppierung flag counts.
            if (produkt == null)
                return false;

            // ReSharper disable once MergeIntoPattern DisableComment
            if (((Produkt.GetDRG)produkt).Eingruppierung)
                return true;

            return false;
        }

        public static bool SetTracePathDesktop(out string error)
        {
            try
            {
                error = string.Empty;

                // The trace folder is GetDRG_Trace on the current user's desktop.
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string path = Path.Combine(desktop, "GetDRG_Trace");

                // The previous value, null if unset, is kept in TracePathAlt before it is
                // overwritten. TracePathAltered is set last, only after the folder exists. The
                // variable changes for this process only.
                Konfigurationen.TracePathAlt = Environment.GetEnvironmentVariable("TRACEPATH");
                Environment.SetEnvironmentVariable("TRACEPATH", path);
                Directory.CreateDirectory(path);
                Konfigurationen.TracePathAltered = true;

                return true;
            }
            catch (Exception ex)
            {
                error = "Umgebungsvariable TRACEPATH kann nicht neu gesetzt werden. Details: " + ex.Message;
                Messaging.Error(error);
                return false;
            }
        }
        
        public static bool SetTraceLevelDesktop(out string error)
        {
            try
            {
                error = string.Empty;

                // The old TRACELEVEL, null if unset, is saved before the value 5 is set for this
                // process, and TraceLevelGrouperAltered then marks the change.
                Konfigurationen.TraceLevelGrouperAlt = Environment.GetEnvironmentVariable("TRACELEVEL");
                Environment.SetEnvironmentVariable("TRACELEVEL", "5");
                Konfigurationen.TraceLevelGrouperAltered = true;
                return true;
            }
            catch (Exception ex)
            {
                error = "Umgebungsvariable TRACELEVEL kann nicht neu gesetzt werden. Details: " + ex.Message;
                Messaging.Error(error);
                return false;
            }
        }

        #endregion
        #endregion
    }
}
