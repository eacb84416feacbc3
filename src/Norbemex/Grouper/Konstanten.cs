/*
 * Gathers the shared constants and process-wide settings used elsewhere: separators, date format
 * strings, file and executable names, default field values, and invoice type codes paired with
 * their display texts. Native executable and library names are chosen on every access by IsOsUnix,
 * so Unix gets bare names or .so files and other platforms get .exe or .dll names. DrgHome and
 * DrgParam read their environment variables again on every access, while TracePath reads its
 * variable once and caches the result. Several members are mutable statics shared by the whole
 * process, such as the dummy case counter, the trace folder and the settable defaults, so a change
 * made anywhere is seen everywhere. Dateinamen holds a second group of lower-case data file names.
 */
namespace Norbemex.Grouper
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;

	using Norbemex.Grouper.Enumerationen;

	public static class Konstanten
	{
		public static DateTime VersionDate = new DateTime(2019, 9, 6);

		/// <summary>Seperatorzeichen für RecentFiles</summary>
		public const char RecentFileSeperator = '^';

		/// <summary>Seperator für innere Datenelemente</summary>
		public const string SeperatorInner = ":";

		/// <summary>Feldtrenner für ASA de in Bereichen</summary>
		public const string Feldtrenner = ";";

		/// <summary>Komponententrenner für ASA de in Bereichen</summary>
		public const string Komponententrenner = "^";

		/// <summary>Wiederholungstrenner für ASA de in Bereichen</summary>
		public const string Wiederholungstrenner = "~";

		/// <summary>Subkomponententrenner für ASA de in Bereichen</summary>
		public const string Subkomponententrenner = "&";

		/// <summary> Größer als Zeichen </summary>
		public const string GroesserAls = ">";

		/// <summary> Kleiner als Zeichen </summary>
		public const string KleinerAls = "<";

		// Bestimmte Daten
		public const string Aufnahmedatum = "AUFDAT";

		/// <summary>ii-index Dummy-IK</summary>
		[Obsolete]
		public const string DummyIk = "123456780";

		[Obsolete("Wird nicht mehr verwendet")]
		public const string StandardFachabteilungsnummer = "1";

		/// <summary>
		/// Connection timeout value; DefaultConnectionTimeoutString is built from it when the type
		/// is initialized, giving "15".
		/// </summary>
		public const int DefaultConnectionTmeout = 15;

		public const string VorstationaerEntgeltart = "41";
		public const string NachstationaerEntgeltart = "42";

		/// <summary> Kennzeichen für die Durchrechnung eines Falles ohne die Anwendung der Fehlerleistungspauschalen. </summary>
		public const string ZusammenfuehrungOhneFpv = "-NOFPV";

		/// <summary>
		/// Names of the environment variables that DrgHome and DrgParam read; no value is cached.
		/// </summary>
		public static readonly string DrgHomeEnviromentName = "DRGHOME";
		public static readonly string DrgParamEnviromentName = "DRGPARAM";

		public static string DrgHome
		{
			// Returns an empty string instead of null when the variable is unset or empty, so
			// callers can combine paths or compare strings without a null check.
			get
			{
				var drgHome = Environment.GetEnvironmentVariable(DrgHomeEnviromentName);
				if (string.IsNullOrEmpty(drgHome))
				{
					return string.Empty;
				}

				return drgHome;
			}
		}

		public static string DrgParam
		{
			get
			{
				var drgParam = Environment.GetEnvironmentVariable(DrgParamEnviromentName);
				if (string.IsNullOrEmpty(drgParam))
				{
					return string.Empty;
				}

				return drgParam;
			}
		}

		/// <summary>
		/// Builds the prefix followed by the current counter and only then increments it, so the
		/// first call returns "Dummy_1" and the second "Dummy_2". The counter is static and never
		/// reset, so numbers keep rising for the life of the process.
		/// </summary>
		public static string GetDummyFallnummer()
		{
			string result = string.Format("{0}{1}", _dummyFallnummer, _dummyFallnummerCounter);
			_dummyFallnummerCounter++;

			return result;
		}

		/// <summary>
		/// Computed on every access by GetNeusteP21Format, so adding a member to EnumP21Format
		/// changes this value without any edit here.
		/// </summary>
		public static string NeuesP21Format
		{
			get
			{
				return GetNeusteP21Format();
			}
		}

		/// <summary>
		/// The field is readonly, but the dictionary itself can still be changed at runtime.
		/// Lookups use the default case-sensitive comparer, so "a" does not match "A".
		/// </summary>
		public static readonly Dictionary<string, int> Fachabteilungstypen = new Dictionary<string, int>()
		{
			{ "A", 11 },
			{ "C", 13 },
			{ "D", 14 }
		};

		public static readonly string GrpFormat = "2.2";

		/// <summary>
		/// Datenbankverbindungen Timeoutwert
		/// </summary>
		public static readonly string DefaultConnectionTimeoutString = DefaultConnectionTmeout.ToString();

		// Default-Wert Prozentualer Ab-/Zuschlag
		public const int ProzentualerZuAbschlagDefault = 0;

		// Default-Wert Verlegefall
		public const int VerlegefallDefault = 0;

		// Default-Wert InterkurrenteDialysen
		public const int InterkurrenteDialysenDefault = 0;

		// Default-Wert Anzahl Belegungstage Psy Entg
		public const int BelegungstageInAnderemEntgeltbereichDefault = 0;

		// Default-Wert Beurlaubung Psy Tage
		public const int BeurlaubungstagePsyDefault = 0;

		// Default-Wert Verweildauer Intensiv
		public const int VerweildauerIntensivDefault = 0;

		/// <summary>
		/// Der standardisierte GrouperJahreswert
		/// </summary>
		public static string GrouperJahr = "2015";

		/// <summary>
		/// Wert URAKTIVBETTEN
		/// </summary>
		public static string IntensivBettenJa = "J";

		/// <summary>
		/// Wert URAKTIVBETTEN
		/// </summary>
		public static string IntensivBettenNein = "N";

		// Default-Wert Fallzusammenführung
		public const string FallzusammenFuehrungDefault = "N";

		// Default-Wert Intensivbett gelegen
		public const string KennungIntensivbettDefault = "N";

		public const char Char_Null = '0';
		public const char Lokalisation_Links_Kuerzel = 'L';
		public const string Lokalisation_Links = "links";
		public const char Lokalisation_Rechts_Kuerzel = 'R';
		public const string Lokalisation_Rechts = "rechts";
		public const char Lokalisation_Beide_Kuerzel = 'B';
		public const string Lokalisation_Beide = "beide";

		public const string Hauptdiagnose = "HD";
		public const string Nebendiagnose = "ND";

		/// <summary>Anzahl der Kopfzeilen in der RDS-Datei</summary>
		public const int Kopfzeilen = 4;

		// DRG Eingruppierungswerte
		public const string Drgkhindiv = "drgkhindiv.txt";
		public const string Drgkhinkraft = "drgkhinkraft.txt";
		/// <summary>
		/// Both lengths match other values here: EntlassenderStandortDefault has 9 characters, and
		/// RechsummenEntgelt and PflegesummeEntgelt have 8 each.
		/// </summary>
		public const int IkLaenge = 9;
		public const int EntgeltschluesselLaenge = 8;

		/// <summary>Dateiname der DRG-Basisdatei</summary>
		public const string DrgBasis = "drgbasis.txt";

		/// <summary>Dateiname der PEPP-Basisdatei</summary>
		public const string PeppBasis = "peppbasis.txt";

		#region Datum

		/// <summary>Deutsches Datumsformat</summary>
		public const string DatumDeutsch = "dd.MM.yyyy";

		/// <summary>Deutsches Datumsformat</summary>
		public const string DatumDeutschNurUhrzeit = "HH:mm";

		/// <summary>Deutsches Datumsformat</summary>
		public const string DatumDeutschMitUhrzeit = "dd.MM.yyyy HH:mm";

		/// <summary>Englisches Datumsformat</summary>
		public const string DatumEnglisch = "yyyy.MM.dd";

		/// <summary>Englisches Datumsformat</summary>
		public const string DatumEnglischKurz = "yyyyMMdd";

		/// <summary>
		/// Has no separator, so a time of 09:05 is written "0905".
		/// </summary>
		public const string DatumEnglischNurUhrzeit = "HHmm";

		public const string DatumEnglischKurzMitUhrzeit = "yyyyMMddHHmm";

		/// <summary>Datumsformat für den SQl-Server</summary>
		public const string DatumSqlFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>Datumsformat für den Access</summary>
		public const string DatumAccessFormat = "MM/dd/yyyy HH:mm:ss tt";

		/// <summary>Datumsformat für den MySql</summary>
		public const string DatumMySqlFormat = "yyyy-MM-dd";

		/// <summary>Datumsformat für den Db2 ohne Uhrzeit (formatiert auf yyyy-MM-dd)</summary>
		public const string DatumDb2FormatOhneUhrzeit = "yyyy-MM-dd";

		/// <summary>Datumsformat für den Db2 mit Uhrzeit (formatiert auf yyyy-MM-dd-HH.mm.ss.000000)</summary>
		public const string DatumDb2FormatMitUhrzeit = "yyyy-MM-dd-HH.mm.ss.000000";
		#endregion Datum

		#region Dateinamen, -endungen
		/// <summary>
		/// Differs in case from Dateinamen.FallCsv; on a case-sensitive file system such as a
		/// typical Unix one, the two constants name different files.
		/// </summary>
		public const string FallCsvDatei = "Fall.csv";
		public const string CsvDatei = ".csv";
		public const string GrpDatei = ".grp";
		public const string GdrDatei = ".gdr";
		#endregion DateinamenDateinamen

		#region Connectionstringoptionen
		/// <summary>Integrated Security = SSPI -> "Windows-Login wird für die OleDb-Verbindung verwendet</summary>
		public const string IntegratedSecurityOleDbTrue = "SSPI";
		#endregion Connectionstringoptionen

		/// <summary>
		/// Betreffzeile der Lizenzprüfungs-Email.
		/// </summary>
		public const string Lizenzpruefung = "Lizenzprüfung";

		public const string GetDrgExeFileName = "GetDRG.exe";

		public const string DefaultGetDrgDbName = "getdrg.db3";

		public const string DefaultStammDbName = "stamm.db3";

		public const string EntgeltNichtErmittelbar = "Kann nicht ermittelt werden";

		public const string RegeleditorPdf = "Regeleditor_HB.pdf";

		public const string ZusammenfuehrungPdf = "Fallzusammenführung.pdf";

		public const string EingruppierungsanzeigePdf = "DRG-Eingruppierungsanzeige.pdf";

		public const string GetDrgUpdateInfo = "updatebeschreibung.pdf";

		public const string GetDrgHandbuch = "GetDRG_Handbuch.pdf";

		public const string GetDrgHandbuch_KT = "GetDRG_KT_Handbuch.pdf";

		public const string GetDrgHandbuch_KT_PLUS = "GetDRG_KT_PLUS_Handbuch.pdf";

		public const string P21InfoHandbuch = "P21Info_Handbuch.pdf";

		public const string GetDrgKurz = "Kurzbeschreibung.pdf";

		public const string CoCheckPDF = "CoCheck.pdf";

		/// <summary>
		/// Built from the temp path once, when the type is initialized, so later changes to the
		/// temp environment variables do not move this file.
		/// </summary>
		public static readonly string GetDrgArugmentsFile = Path.Combine(Path.GetTempPath(), "GetDRG_Arguments.ini");

		/// <summary>
		/// Settable defaults shared across the process; a value assigned anywhere replaces the
		/// initializer for all later readers.
		/// </summary>
		public static string EntlassenderStandortDefault { get; set; } = "779999999";

		public static string EntlassenderStandortDefaultVor2019 { get; set; } = "01";

		public static string RechsummenEntgelt { get; set; } = "00000000";

		public static string PflegesummeEntgelt = "00PFLEGE";

		/// <summary>
		/// Holds the same text as the Aufnahmedatum constant, but as a separate literal, so
		/// changing one does not change the other.
		/// </summary>
		public static string GrouperVersionOptionenStandardWert { get; set; } = "AUFDAT";

		/// <summary>
		/// Art der Rechnung.
		/// </summary>
		public static class Rechnungsart
		{
			/// <summary>
			/// Zwischenrechnung.
			/// </summary>
			public static class Zwischenrechnung
			{
				public const string Text = "Zwischenrechnung";
				public const string Value = "01";
			}

			/// <summary>
			/// Schlussrechnung
			/// </summary>
			public static class Schlussrechnung
			{
				public const string Text = "Schlussrechnung";
				public const string Value = "02";
			}

			/// <summary>
			/// Nachtragsrechnung
			/// </summary>
			public static class Nachtragsrechnung
			{
				public const string Text = "Nachtragsrechnung";
				public const string Value = "03";
			}

			/// <summary>
			/// Gutschrift
			/// </summary>
			public static class Gutschrift
			{
				public const string Text = "Gutschrift";
				public const string Value = "04";
			}

			/// <summary>
			/// Stornomeldung
			/// </summary>
			public static class Stornomeldung
			{
				public const string Text = "Stornomeldung";
				public const string Value = "05";
			}

			/// <summary>
			/// Fallstorno
			/// </summary>
			public static class Fallstorno
			{
				public const string Text = "Fallstorno";
				public const string Value = "99";
			}
		}

		#region Intern CoChecker
		public const string FehlerDrgStart = "9";
		public const string FehlerPeppStart = "PF";

		/// <summary>
		/// A public mutable list; anything that adds or removes entries changes the set for every
		/// later check in the process.
		/// </summary>
		public static List<string> VerlegefallZeichen = new List<string> { "1", "K", "V" };

		public const string Bezeichnung = "Bezeichnung";
		public const string Nebendiagnosen = "Nebendiagnosen";
		public const string Prozeduren = "Prozeduren";
		public const string Betrag = "Betrag";
		public const string PCCL = "PCCL";
		public const string KGW = "KGW";
		public const string KGWPflege = "KGWPflege";
		public const string VWD = "VWD";
		public const string Drg = "DRG";
		public const string Pepp = "PEPP";

		public const string Ja = "Ja";
		public const string Nein = "Nein";
		public const string Aktiv = "A";
		public const string Inaktiv = "N";

		public static Color FarbeWochenendeFeiertag = Color.Red;

		/// <summary>
		/// Pepp here is "PSY", which differs from the outer Konstanten.Pepp ("PEPP"); the two are
		/// not interchangeable in comparisons.
		/// </summary>
		public static class Entgeltbereich
		{
			public const string Drg = "DRG";
			public const string Pepp = "PSY";
			public const string BesEinr = "BesEinr";
		}
		#endregion Intern CoChecker

		#region Dateiname
		public static string DateiNichtVorhanden => "- - - - -";

		public static string UnbekannteVersion => "?.?.?.?";

		/// <summary>
		/// This property, the other GetX properties below and the GetGdrg, GetPeppDll,
		/// GetCoCheckDll and GetCoCheckPlusDll methods call IsOsUnix on each access. Names such as
		/// RegeleditorExe and P21ZusExe always keep ".exe", whatever the platform.
		/// </summary>
		public static string GetGetdrgb
		{
			get
			{
				if (IsOsUnix())
				{
					return "getdrgb";
				}
				else
				{
					return "getdrgb.exe";
				}
			}
		}

		public static string Get21Grp
		{
			get
			{
				if (IsOsUnix())
				{
					return "21grp";
				}
				else
				{
					return "21grp.exe";
				}
			}
		}

		public static string GetGrp21
		{
			get
			{
				if (IsOsUnix())
				{
					return "grp21";
				}
				else
				{
					return "grp21.exe";
				}
			}
		}

		public static string GetCodeb
		{
			get
			{
				if (IsOsUnix())
				{
					return "codeb";
				}
				else
				{
					return "codeb.exe";
				}
			}
		}

		public static string RegeleditorExe => "Regeleditor.exe";

		public static string GetCode21
		{
			get
			{
				if (IsOsUnix())
				{
					return "code21";
				}
				else
				{
					return "code21.exe";
				}
			}
		}

		public static string GetGdrg()
		{
			if (IsOsUnix())
			{
				return "gdrg.so";
			}
			else
			{
				return "gdrg.dll";
			}
		}

		public static string GetGetdrgDll
		{
			get
			{
				if (IsOsUnix())
				{
					return "getdrg.so";
				}
				else
				{
					return "getdrg.dll";
				}
			}
		}

		public static string GetPeppDll()
		{
			if (IsOsUnix())
			{
				return "pepp.so";
			}
			else
			{
				return "pepp.dll";
			}
		}

		public static string GetCoCheckDll()
		{
			if (IsOsUnix())
			{
				return "codecheck.so";
			}
			else
			{
				return "codecheck.dll";
			}
		}

		public static string GetCoCheckPlusDll()
		{
			if (IsOsUnix())
			{
				return "cocheckplus.so";
			}
			else
			{
				return "cocheckplus.dll";
			}
		}

		public static string P21ZusExe => "21zus.exe";

		public static string P21INFO => "P21 Info";

		public static string P21ZusZusammenfuehrungTrace => "Zusammenfuehrung_Trace.txt";

		public static string GrpToP21Exe => "grp_2_21.exe";

		public static string ZusammenfuehrungExe => "zusammenfuehrung.exe";

		public static string LeistungsgruppenBatchExe => "21GetLG.exe";

		public static string GrouperIni => "Grouper.ini";

		public static string AutoIni => "auto.ini";

		public static string ConfigIni => "config.ini";

		/// <summary>
		/// Enum.GetValues returns the members ordered by their underlying numeric value, so Last
		/// picks the one with the highest value, not necessarily the one declared last. An empty
		/// enum makes Last throw, and any exception, including one from GetDescription, falls back
		/// to the fixed "2020".
		/// </summary>
		private static string GetNeusteP21Format()
		{
			try
			{
				return Enum.GetValues(typeof(EnumP21Format)).Cast<EnumP21Format>().Last().GetDescription();
			}
			catch (Exception)
			{
				return "2020";
			}
		}
		#endregion Dateiname
		public static string Version { get; set; }

		public static string ProgName { get; set; }

		public static string ProgVersion { get; set; }

		/// <summary>
		/// Der im Environment gesetzt Traceordner (wenn keiner vorhanden, wird der Systempfad zurückgegeben)
		/// </summary>
		public static string TracePath
		{
			// The first access reads TRACEPATH and caches it. If the variable is unset or names a
			// folder that does not exist, the system temp path is cached instead. After that,
			// changes to the variable are ignored until the setter assigns a new folder.
			get
			{
				if (!string.IsNullOrEmpty(_tracePath))
				{
					return _tracePath;
				}

				_tracePath = Environment.GetEnvironmentVariable(TracePathValue);
				if (string.IsNullOrEmpty(_tracePath) || !Directory.Exists(_tracePath))
				{
					_tracePath = Path.GetTempPath();
				}

				return _tracePath;
			}
			// Creates the folder, including missing parent folders, before storing it, so the
			// getter can return it without checking it again. A null or empty value makes
			// Directory.CreateDirectory throw, and the stored value is then left unchanged.
			set
			{
				if (!Directory.Exists(value))
				{
					Directory.CreateDirectory(value);
				}

				_tracePath = value;
			}
		}

		/// <summary>
		/// A private auto-property used only as the cache behind TracePath; an empty string counts
		/// as unset, so the getter rereads the environment.
		/// </summary>
		private static string _tracePath { get; set; }

		public const string TracePathValue = "TRACEPATH";

		public const string TraceLevelValue = "TRACELEVEL";

		public const string TraceLevelGrouperMax = "5";

		/// <summary>
		/// Kennzeichen, dass ein Wert nachträglich (nach dem Durchsuchen) in einer CSV-Datei ausgeschlossen wird.
		/// </summary>
		public const string ExcludeTag = "-";

		private static readonly string _dummyFallnummer = "Dummy_";

		/// <summary>
		/// Starts at 1 and is advanced only by GetDummyFallnummer.
		/// </summary>
		private static int _dummyFallnummerCounter = 1;

		public static class GOPT
		{
			public const string Normal = "1";

			public const string AlternativeDrg = "4";
		}

		// Trace
		public static class Aufrufparameter
		{
			public const string Trace = "-log";
		}

		/// <summary>
		/// Only PlatformID.Unix counts. Any other value, including PlatformID.MacOSX, gets the
		/// Windows file names.
		/// </summary>
		private static bool IsOsUnix()
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// Linux or Mac OS
				return true;
			}

			return false;
		}
	}

	/// <summary>
	/// Keeps the lower-case data file names separate from Konstanten.
	/// </summary>
	public static class Dateinamen
	{
		// .csv-Dateien aus den .rds-Dateien
		public const string FallCsv = "fall.csv";

		public const string FabCsv = "fab.csv";

		public const string IcdCsv = "icd.csv";

		public const string OpsCsv = "ops.csv";

		// .csv-Dateien aus dem GetDrg-Ordner
		public const string EntgelteCsv = "entgelte.csv";

		public const string EntCsv = "ent.csv";

		public const string KrankenhausCsv = "krankenhaus.csv";

		public const string FusionenCsv = "fusionen.csv";

		public const string LeiCsv = "lei.csv";

		// Schema-Dateien
		public const string SchemaIni = "schema.ini";

		// DRG Fallzahlen
		public const string DrgFallzahlen = "drgkhfallzahl.txt";
	}
}
