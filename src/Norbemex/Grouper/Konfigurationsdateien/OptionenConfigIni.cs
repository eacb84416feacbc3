/*
 * Reads and writes section OPTIONEN of config.ini in DrgParam. DBGRPMELDUNG is always handled,
 * while COCHECKHISTORIE is handled only when the caller passes isCoCheck. Without that flag,
 * neither the reader nor the writer touches the CoCheck history setting.
 */
using System;
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class OptionenConfigIni
	{
		private const string Bereich = "OPTIONEN";
		private const string DbGrpMeldung = "DBGRPMELDUNG";
		private const string CoCheckHistorie = "COCHECKHISTORIE";
		private static readonly string Dateipfad = Path.Combine(Konstanten.DrgParam, "config.ini");

		public static void Einlesen(bool isCoCheck = false)
		{
			Einlesen(Dateipfad, isCoCheck);
		}

		internal static void Einlesen(string dateipfad, bool isCoCheck)
		{
			// With no file, the options keep their current values.
			if (!File.Exists(dateipfad))
				return;

			var parser = new IniParser(dateipfad);

			Konfigurationen.DbOptionen.DbGrpMeldung =
			Converting.ConvertToBoolean(parser.GetSettingOrNULL(Bereich, DbGrpMeldung));

			if (isCoCheck)
			{
				Konfigurationen.CoCheckOptionen.Historie =
					Converting.ConvertToBoolean(parser.GetSettingOrNULL(Bereich, CoCheckHistorie));
			}
		}

		public static void Schreiben(bool isCoCheck = false)
		{
			Schreiben(Dateipfad, isCoCheck);
		}

		internal static void Schreiben(string dateipfad, bool isCoCheck)
		{
			// Errors while writing are reported through Messaging and are not passed on to the
			// caller.
			try
			{
				var parser = new IniParser(dateipfad);
				parser.AddSetting(Bereich, DbGrpMeldung, Converting.ConvertToString(Konfigurationen.DbOptionen.DbGrpMeldung));

				if (isCoCheck)
				{
					parser.AddSetting(Bereich, CoCheckHistorie, Converting.ConvertToString(Konfigurationen.CoCheckOptionen.Historie));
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
