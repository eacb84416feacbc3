/*
 * Copies the licensee's contact person and institution from section LIZENZ of config.ini in
 * DrgParam into Konfigurationen.Lizenznehmer. When the file is missing, the current values are
 * kept.
 */
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class LizenznehmerInfo
    {
        private const string Bereich = "LIZENZ";
        private const string Ansprechpartner = "ANSPRECHPARTNER";
        private const string Einrichtung = "EINRICHTUNG";
        private static readonly string Dateipfad = Path.Combine(Konstanten.DrgParam, "config.ini");

        public static void Einlesen()
        {
            Einlesen(Dateipfad);
        }

        internal static void Einlesen(string dateipfad)
        {
            if (!File.Exists(dateipfad))
                return;

            var parser = new IniParser(dateipfad);

            Konfigurationen.Lizenznehmer.Ansprechpartner = parser.GetSettingOrNULL(Bereich, Ansprechpartner);
            Konfigurationen.Lizenznehmer.Einrichtung = parser.GetSettingOrNULL(Bereich, Einrichtung);
        }
	}
}
