/*
 * Copies the update settings STUP, PRGUP and UPDATEDIR from section UPDATE of config.ini under
 * DrgParam into Konfigurationen.Update as raw strings, without checking them. If the file does not
 * exist, nothing is read and the previous values stay.
 */
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class UpdateInfo
	{
		private const string Bereich = "UPDATE";
		private const string StammdatenUpdate = "STUP";
		private const string ProgrammUpdate = "PRGUP";
		private const string UpdateVerzeichnis = "UPDATEDIR";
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
			Konfigurationen.Update.StammUpdate = parser.GetSettingOrNULL(Bereich, StammdatenUpdate);
			Konfigurationen.Update.ProgrammUpdate = parser.GetSettingOrNULL(Bereich, ProgrammUpdate);
			Konfigurationen.Update.UpdateVerzeichnis = parser.GetSettingOrNULL(Bereich, UpdateVerzeichnis);
		}
	}
}
