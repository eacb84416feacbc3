/*
 * Computes display amounts for a check result and locates the native checker library under
 * DRGHOME, choosing its file name by operating system.
 */
using Common.Funktionen;
using System;
using System.Globalization;
using System.IO;

namespace Norbemex.CoCheck
{
    public static class CoCheckFunktionen
    {
        /// <summary>
        /// Each side is cost weight times basisfallwert, plus Zusatzentgelte, plus care weight
        /// times basisfallwertPflege. For weight 1.5, base 4000, extra 100 and care weight 0.5 at
        /// 200, the old side is 6000 + 100 + 100 = 6200.
        /// </summary>
        public static string GetEntgeltHoehe(CoCheckDatentypen.PrueffehlerAnzeige meldung, double basisfallwert, double basisfallwertPflege)
        {
            //Unbewertet
            var entgeltAlt = meldung.EffektivesKostengewichtAlt * basisfallwert;
            entgeltAlt += meldung.BetragZusatzentgelteAlt;
            entgeltAlt += meldung.KostengewichtPflegeAlt * basisfallwertPflege;

            //Bewertet
            var entgeltNeu = meldung.EffektivesKostengewichtNeu * basisfallwert;
            entgeltNeu += meldung.BetragZusatzentgelteNeu;
            entgeltNeu += meldung.KostengewichtPflegeNeu * basisfallwertPflege;

            // Returns the old amount, a newline, then the new amount, each with two decimals in
            // the current culture, so 6200 shows as 6.200,00 under de-DE.
            return entgeltAlt.ToString("N2", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + entgeltNeu.ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
        }

        private static string GetCoCheckFilename()
        {
            if (Funktionen.IsOsUnix())
            {
                return "codecheck.so";
            }
            return "codecheck.dll";
        }

        public static bool IsCoCheckDllVorhanden(out string errMsg)
        {
            errMsg = string.Empty;
            // An undefined DRGHOME leaves the literal text %DRGHOME% in place, which
            // Directory.Exists then checks as a relative path.
            var drgHome = Environment.ExpandEnvironmentVariables("%DRGHOME%");
            if (Directory.Exists(drgHome))
            {
                var filename = Path.Combine(drgHome, GetCoCheckFilename());
                if (!File.Exists(filename))
                {
                    errMsg = "Die Datei \"" + filename + "\" ist nicht vorhanden.";
                    return false;
                }
                return true;
            }
            errMsg = "DRGHOME Verzeichnis nicht gefunden.";
            return false;
        }
    }
}
