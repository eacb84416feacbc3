/*
 * Reads and writes the SHOWDIALOG flag of section DEMO in the per-user getdrg.ini located by
 * KonfigDateiBase, mirroring it in Konfigurationen.Demo.ShowDialog.
 */
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class DemoInfo
    {
        private const string Bereich = "DEMO";
        private const string ShowDialog = "SHOWDIALOG";

        private static readonly string DateipfadUser = Path.Combine(KonfigDateiBase.GetDateipfad(), KonfigDateiBase.GetDateiname());

        public static void Einlesen()
        {
            // Defaults to true when the file or entry is missing. A value that bool.TryParse
            // rejects, such as "yes", sets it to false, because TryParse writes false on failure.
            bool showDialog = true;
            if (File.Exists(DateipfadUser))
            {
                var parser = new IniParser(DateipfadUser);
                string result = parser.GetSettingOrNULL(Bereich, ShowDialog);
                if (!string.IsNullOrEmpty(result))
                {
                    bool.TryParse(result, out showDialog);
                }
            }
            Konfigurationen.Demo.ShowDialog = showDialog;
        }

        internal static void Schreiben()
        {
            var parser = new IniParser(DateipfadUser);
            parser.AddSetting(Bereich, ShowDialog, Converting.ConvertToString(Konfigurationen.Demo.ShowDialog));
            parser.SaveSettings();
        }
	}
}
