/*
 * Reads the file named by Konstanten.AutoIni from the user's temp directory and copies its GDR and
 * AKTION entries from section IN into Konfigurationen.AutoIni. Einlesen reports the outcome as a
 * bool and puts a German message into error instead of throwing.
 */
using System;
using System.IO;
using NORBEMEX.IniParser;
using Norbemex.Grouper.ProgrammStartEnde;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class AutoIni
	{
		private const string Bereich = "IN";
		private const string Datei = "GDR";
		private const string Aktion = "AKTION";

		/// <summary>
		/// Computed once, when the class is first used.
		/// </summary>
		public static readonly string Dateipfad = Path.Combine(Path.GetTempPath(), Konstanten.AutoIni);

		public static bool Einlesen(out string error)
		{
			error = string.Empty;
			try
			{
				if (!File.Exists(Dateipfad))
				{
					error = "Datei " + Konstanten.AutoIni + " ist beim externen Aufruf nicht unter:" +
					        "'" + Dateipfad + "' vorhanden.";
					return false;
				}

				var parser = new IniParser(Dateipfad);
				Konfigurationen.AutoIni.Datei = parser.GetSettingOrNULL(Bereich, Datei);
				Konfigurationen.AutoIni.Aktion = parser.GetSettingOrNULL(Bereich, Aktion);
				return true;
			}
			catch (Exception e)
			{
				error = "Beim Auslesen der auto.ini Datei ist ein Fehler aufgetreten.";
				error += Environment.NewLine;
				error += "Details: " + e.Message;
				return false;
			}
		}
	}
}
