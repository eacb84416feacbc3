/*
 * Keeps the hospital-search window settings in section KRANKENHAUSSUCHE of the per-user
 * getdrg.ini: the WINDOWCLOSE flag and one true/false entry per grid column, keyed by column name.
 * Einlesen fills Konfigurationen.Krankenhaussuche from the file, and Schreiben writes all of it
 * back after creating the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class KrankenhaussucheInfo
    {
        private const string Bereich = "KRANKENHAUSSUCHE";
        private const string Close = "WINDOWCLOSE";

        public static void Einlesen()
        {
            Einlesen(Path.Combine(KonfigDateiBase.GetDateipfad(), KonfigDateiBase.GetDateiname()));
        }

        private static void Einlesen(string dateipfad)
        {
            if (!File.Exists(dateipfad))
                return;

            var parser = new IniParser(dateipfad);

            Konfigurationen.Krankenhaussuche.CloseFormular = Converting.ConvertToBoolean(parser.GetSettingOrNULL(Bereich, Close));

            // EnumSection is read as key=value lines, and every line except the close flag is
            // taken as a column entry.
            var alleSettings = parser.EnumSection(Bereich);
            foreach (var setting in alleSettings)
            {
                // This is a prefix test, so any key starting with WINDOWCLOSE is also left out of
                // the column list.
                if (!setting.StartsWith(Close))
                {
                    var settingArray = setting.Split('=');
                    
                    // Lines without '=' are skipped. For "Name=true" the key is "Name". With more
                    // than one '=', only the text between the first and second '=' becomes the
                    // value.
                    if(settingArray.Length >= 2)
                        Konfigurationen.Krankenhaussuche.DgvSpalten.Add(settingArray[0], Converting.ConvertToBoolean(settingArray[1]));
                }
            }
        }

        public static void Schreiben()
        {
            string verzeichnis = KonfigDateiBase.GetDateipfad();
                Directory.CreateDirectory(verzeichnis);

            Schreiben(Path.Combine(verzeichnis, KonfigDateiBase.GetDateiname()));
        }

        private static void Schreiben(string dateipfad)
        {
            try
            {
                var parser = new IniParser(dateipfad);

                parser.AddSetting(Bereich, Close, Converting.ConvertToString(Konfigurationen.Krankenhaussuche.CloseFormular));

                // Every column in memory is written, including ones that were not in the file when
                // it was read.
                foreach (KeyValuePair<string, bool> kvp in Konfigurationen.Krankenhaussuche.DgvSpalten)
                {
                    parser.AddSetting(Bereich, kvp.Key, Converting.ConvertToString(kvp.Value));
                }

                parser.SaveSettings();
            }
            catch (Exception e)
            {
                Messaging.HandleError(e);
            }
        }
    }
}
