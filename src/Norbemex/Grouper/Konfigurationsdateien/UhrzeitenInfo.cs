/*
 * Copies the admission and discharge times (entries AUFUHR and ENTLUHR of section UHRZEITEN in
 * config.ini under DrgParam) into Konfigurationen.Uhrzeiten as raw strings. A missing file leaves
 * them unchanged.
 */
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class UhrzeitenInfo
	{
		private const string Bereich = "UHRZEITEN";
		private const string Aufnahmeuhrzeit = "AUFUHR";
		private const string Entlassuhrzeit = "ENTLUHR";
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
			Konfigurationen.Uhrzeiten.Aufnahmeuhrzeit = parser.GetSettingOrNULL(Bereich, Aufnahmeuhrzeit);
			Konfigurationen.Uhrzeiten.Entlassuhrzeit = parser.GetSettingOrNULL(Bereich, Entlassuhrzeit);
		}
	}
}
