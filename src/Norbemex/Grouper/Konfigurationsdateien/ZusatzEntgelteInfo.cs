/*
 * Loads the lists of extra-charge codes from ZSEnt.ini in DrgHome into Datentypen.ZusatzEntgelte:
 * ZUSATZ, ABSCHLAG and ZUSCHLAG from section DRG, and ZUSATZ and ABSCHLAG from section PEPP. Each
 * entry holds a semicolon-separated list that is split into a List<string>. A missing or failing
 * entry yields an empty list, and a missing file leaves all lists as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public static class ZusatzEntgelteInfo
	{
		#region Konstanten

		private const string BereichDrg = "DRG";
		private const string BereichPepp = "PEPP";

		private const string ZeZusatzPepp = "ZUSATZ";
		private const string ZeAbschlagPepp = "ABSCHLAG";

		private const string ZeZusatzDrg = "ZUSATZ";
		private const string ZeAbschlagDrg = "ABSCHLAG";
		private const string ZeZuschlagDrg = "ZUSCHLAG";

		#endregion

		#region Public
		public static void Einlesen()
		{
			Einlesen(Path.Combine(Konstanten.DrgHome, "ZSEnt.ini"));
		}

		#endregion

		#region Privat
		private static void Einlesen(string dateipfad)
		{
			if (File.Exists(dateipfad))
			{
				var parser = new IniParser(dateipfad);

				Datentypen.ZusatzEntgelte.Drg.Zusatz = SplitUndHinzufuegen(GetSettingOrNullFromKonfig(parser, BereichDrg, ZeZusatzDrg));
				Datentypen.ZusatzEntgelte.Drg.Abschlag = SplitUndHinzufuegen(GetSettingOrNullFromKonfig(parser, BereichDrg, ZeAbschlagDrg));
				Datentypen.ZusatzEntgelte.Drg.Zuschlag = SplitUndHinzufuegen(GetSettingOrNullFromKonfig(parser, BereichDrg, ZeZuschlagDrg));
				Datentypen.ZusatzEntgelte.Pepp.Zusatz = SplitUndHinzufuegen(GetSettingOrNullFromKonfig(parser, BereichPepp, ZeZusatzPepp));
				Datentypen.ZusatzEntgelte.Pepp.Abschlag = SplitUndHinzufuegen(GetSettingOrNullFromKonfig(parser, BereichPepp, ZeAbschlagPepp));
			}
		}

		/// <summary>
		/// Uses GetSetting rather than GetSettingOrNULL. Any exception is reported with the section
		/// and entry name and turned into null, so one bad entry does not stop the others from
		/// loading.
		/// </summary>
		private static string GetSettingOrNullFromKonfig(IniParser konfigDatei, string bereich, string eintrag)
		{
			try
			{
				return konfigDatei.GetSetting(bereich, eintrag);
			}
			catch (Exception e)
			{
				Messaging.HandleError("Fehler beim Laden der ZSEnt.ini Bereich: " + bereich + " Eintrag: " + eintrag + " Fehler: " + e.Message, nameof(GetSettingOrNullFromKonfig));
				return null;
			}
		}

		private static List<string> SplitUndHinzufuegen(string inhalt)
		{
			if (string.IsNullOrEmpty(inhalt))
				return new List<string>();

			var liste = new List<string>();

			// Empty pieces are dropped but nothing is trimmed: "A;;B;" gives A and B, while "A; B"
			// gives A and " B".
			foreach (var str in inhalt.Split(';'))
			{
				if (!string.IsNullOrEmpty(str))
					liste.Add(str);
			}

			return liste;
		}

		#endregion
	}
}
