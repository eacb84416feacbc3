/*
 * Converts loosely formatted strings and objects into dates, numbers, booleans and sex codes. It
 * also turns records separated by '~', with fields separated by '^', into ';'-separated groups of
 * ':'-joined values, and builds SQL date literals and aliases. Most conversions do not throw on
 * bad input: they report through Messaging.HandleError or Messaging.Info and return a neutral
 * value such as an empty string, 0 or null. GetDateTimeAsSqlString throws on an unknown database
 * kind. Field positions passed to the record helpers count AnzKeyFelder extra slots, which are
 * subtracted before indexing. The only shared state is the read-only format list DateConvertArray.
 */
using Norbemex.Grouper.Enumerationen;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace Norbemex.Grouper
{
	public static class Converting
	{
		/// <summary>
		/// Number of slots subtracted from a field position before it indexes a '^'-split record,
		/// so position 5 reads index 1 and position 4 reads index 0.
		/// </summary>
		public const int AnzKeyFelder = 4;

		/// <summary>
		/// Exact patterns tried in order by ConvertDatumInFormat and ConvertObjectToDateTime in the
		/// current culture, and the first pattern that fits wins. An 8-digit string valid both
		/// ways, such as "20121212", is therefore read as yyyyMMdd (12 Dec 2012) rather than
		/// ddMMyyyy, because yyyyMMdd is listed first.
		/// </summary>
		private static readonly string[] DateConvertArray = { "yyyyMMdd", "yyyyMMddHHmm", "ddMMyyyy", "ddMMyyyy HHmm", "ddMMyy HHmm", "ddMMyy", "d.M.yy", "d.M.yy HH:mm", "d.M.yy HHmm", "d.M.yyyy", "d.M.yyyy HH:mm", "d.M.yyyy HHmm", "dd.MM.yyyy", "dd.MM.yyyy HH:mm", "dd.MM.yyyy HHmm", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HHmmss", "dd-MM-yyyy", "dd-MM-yyyy HH:mm", "dd-MM-yyyy HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" };

		#region Public Methods

		/// <summary>
		/// Null or empty input gives an empty string with no message. Otherwise the culture-aware
		/// free parse runs first, and compact digit strings it rejects fall through to
		/// yyyyMMddHHmmss, yyyyMMddHHmm and then yyyyMMdd. "20240315" thus becomes "15.03.2024",
		/// with any time part dropped.
		/// </summary>
		public static string ConvertDateTimeOnlyDate(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				// Frame 0 of a new StackTrace is this method itself, so the report carries this
				// method's name.
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("dd.MM.yyyy");
		}

		/// <summary>
		/// Same parsing as the date-only variant, but the compact patterns are tried in one call. A
		/// date-only input such as "20240315" comes out as "15.03.2024 00:00".
		/// </summary>
		public static string ConvertDateTimeWithDate(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum, new[] { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("dd.MM.yyyy HH:mm");
		}

		/// <summary>
		/// Same parse chain, keeping only the four-digit year, so "202403151230" gives "2024".
		/// </summary>
		public static string ConvertDateTimeOnlyYear(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
			 !DateTime.TryParseExact(datum, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
			 !DateTime.TryParseExact(datum, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
			 !DateTime.TryParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("yyyy");
		}

		/// <summary>
		/// Same parse chain, returning the month as two digits, so "20240315" gives "03".
		/// </summary>
		public static string ConvertDateTimeOnlyMonth(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("MM");
		}

		/// <summary>
		/// Adds a bare "HHmm" pattern as a last resort, so "0930" can give "09:30". Date-only
		/// inputs such as "20240315" give "00:00".
		/// </summary>
		public static string ConvertDateTimeOnlyTime(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu eine Uhrzeit konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("HH:mm");
		}

		/// <summary>
		/// Wandelt einen String in einen Int um
		/// </summary>
		/// <param name="splittedField">Der String der konvertiert wird.</param>
		/// <returns>Konvertierter Int-Wert.</returns>
		public static int ConvertToInt32(this string splittedField)
		{
			if (string.IsNullOrEmpty(splittedField))
			{
				Messaging.Info(
					"Der übergebene Wert kann nicht zu einen Int konvertiert werden, da er leer ist. Es wurde der Defaultwert 0 eingesetzt.");
				return 0;
			}

			if (int.TryParse(splittedField, out int intVal)) return intVal;

			Messaging.HandleError(
				"Der übergebene Wert " + splittedField + " kann nicht zu einen Int konvertiert werden.",
				new StackTrace().GetFrame(0).GetMethod().Name);
			return 0;
		}

		/// <summary>
		/// A string argument binds to the string overload above instead of this one. Other objects
		/// are turned into text through ConvertToString, and text that fails to parse yields 0
		/// without any message.
		/// </summary>
		public static int ConvertToInt32(this object value)
		{
			try
			{
				return int.TryParse(ConvertToString(value), out int i) ? i : 0;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einen Int konvertiert werden.", value),
					new StackTrace().GetFrame(0).GetMethod().Name);
				return 0;
			}
		}

		/// <summary>
		/// Values outside the short range, such as 40000, fail TryParse and give 0 without any
		/// message.
		/// </summary>
		public static short ConvertToShort(object value)
		{
			try
			{
				return short.TryParse(ConvertToString(value), out short s) ? s : (short)0;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einen Short konvertiert werden.", value),
					new StackTrace().GetFrame(0).GetMethod().Name);

				return 0;
			}
		}

		/// <summary>
		/// Returns empty only when both parts are empty; a null part is treated as empty. The parts
		/// are first tried joined by a space with the free parse, then concatenated in compact
		/// form. For example, "20240315" plus "1230" gives "202403151230", which matches
		/// yyyyMMddHHmm. Seconds are always dropped from the result.
		/// </summary>
		public static string ConvertDateTimeForGrouper(string datum, string uhrzeit)
		{
			if (string.IsNullOrEmpty(datum) && string.IsNullOrEmpty(uhrzeit)) return string.Empty;

			datum = (datum ?? string.Empty).Trim();
			uhrzeit = (uhrzeit ?? string.Empty).Trim();

			if (!DateTime.TryParse(datum + " " + uhrzeit, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum + uhrzeit, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum + uhrzeit, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				// The message shows only the date part, even though the time part took part in the
				// parse.
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("yyyyMMddHHmm");
		}

		/// <summary>
		/// Single-string form of the grouper conversion. Input is trimmed before parsing because
		/// exact parsing with DateTimeStyles.None rejects surrounding spaces.
		/// </summary>
		public static string ConvertDateTimeForGrouper(string datumMitUhrzeit)
		{
			if (string.IsNullOrEmpty(datumMitUhrzeit)) return string.Empty;

			datumMitUhrzeit = datumMitUhrzeit.Trim();

			if (!DateTime.TryParse(datumMitUhrzeit, out DateTime dateTime) &&
				!DateTime.TryParseExact(datumMitUhrzeit, new[] { "yyyyMMddHHmmss", "yyyyMMddHHmm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datumMitUhrzeit + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("yyyyMMddHHmm");
		}

		/// <summary>
		/// Trims, then accepts the same inputs as ConvertDateTimeOnlyDate, but returns compact
		/// yyyyMMdd. For example, "15.03.2024 10:00" gives "20240315" if the free parse accepts it.
		/// </summary>
		public static string ConvertDateTimeForGrouperWithoutTime(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			datum = datum.Trim();
			if (!DateTime.TryParse(datum, out DateTime dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) &&
				!DateTime.TryParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("yyyyMMdd");
		}

		/// <summary>
		/// Only two-digit day and month with a four-digit year are accepted, so "15.03.2024" gives
		/// "20240315" while "1.3.2024" is rejected and logged.
		/// </summary>
		public static string ConvertGermanDateTimeToEnglish(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParseExact(datum.Trim(), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("yyyyMMdd");
		}

		/// <summary>
		/// Strict inverse of ConvertGermanDateTimeToEnglish: "20240315" gives "15.03.2024", and
		/// anything with a time part is rejected.
		/// </summary>
		public static string ConvertEnglishDateTimeToGerman(string datum)
		{
			if (string.IsNullOrEmpty(datum)) return string.Empty;

			if (!DateTime.TryParseExact(datum.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
			{
				Messaging.HandleError("Der übergebene Wert " + datum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);
				return string.Empty;
			}

			return dateTime.ToString("dd.MM.yyyy");
		}

		/// <summary>
		/// A non-empty formatVorlage is tried alone first, then DateConvertArray. Unlike
		/// ConvertObjectToDateTime, no match returns an empty string without a message. For
		/// example, ("15.03.2024", "yyyyMMdd") gives "20240315". An invalid output format string
		/// raises inside ToString, and the catch block logs it and returns empty.
		/// </summary>
		public static string ConvertDatumInFormat(this object datum, string format, string formatVorlage = "")
		{
			string result = string.Empty;
			try
			{
				if (datum == null) return string.Empty;
				if (!string.IsNullOrEmpty(formatVorlage) &&
					DateTime.TryParseExact(datum.ToString().Trim(), new[] { formatVorlage }, CultureInfo.CurrentCulture, DateTimeStyles.None, out var datum2))
				{
					return datum2.ToString(format);
				}

				if (DateTime.TryParseExact(datum.ToString().Trim(), DateConvertArray, CultureInfo.CurrentCulture, DateTimeStyles.None, out var datum1))
				{
					return datum1.ToString(format);
				}

				return result;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);

				return result;
			}
		}

		/// <summary>
		/// Trimmed text shorter than six characters returns null silently, so "1.3.5" gives null
		/// while "1.3.24" is long enough and matches d.M.yy. Longer text that fits no pattern is
		/// logged as an error before null is returned.
		/// </summary>
		public static DateTime? ConvertObjectToDateTime(this object datum)
		{
			DateTime? result = null;
			try
			{
				if (datum == null) return result;
				var sDatum = datum.ToString().Trim();

				if (sDatum.Length < 6) return result;

				if (DateTime.TryParseExact(sDatum.Trim(), DateConvertArray, CultureInfo.CurrentCulture, DateTimeStyles.None, out var datum1))
				{
					return datum1;
				}

				Messaging.HandleError(
					"Der übergebene Wert " + sDatum + " kann nicht zu einem Datum konvertiert werden.",
					new StackTrace().GetFrame(0).GetMethod().Name);

				return result;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return result;
			}
		}

		/// <summary>
		/// Uses its own shorter pattern list instead of DateConvertArray, so forms like
		/// "2024-03-15" or "1.3.2024" return defaultValue after an error report. "150324" matches
		/// ddMMyy and gives 15 March of the year the culture's two-digit-year rule picks.
		/// </summary>
		public static DateTime GetDateTimeOrDefault(object datum, DateTime defaultValue)
		{
			try
			{
				if (datum == null) return defaultValue;
				if (datum.ToString().Trim().Length < 6) return defaultValue;

				if (DateTime.TryParseExact(datum.ToString().Trim(), new[] { "ddMMyy", "ddMMyyyy", "dd.MM.yyyy", "dd.MM.yyyy HH:mm", "dd.MM.yyyy HHmm", "dd.MM.yyyy HH:mm:ss", "yyyyMMdd", "yyyyMMddHHmm" },
					CultureInfo.CurrentCulture, DateTimeStyles.None, out var datum1))
				{
					return datum1;
				}

				Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einem Datum konvertiert werden.", datum),
			   new StackTrace().GetFrame(0).GetMethod().Name);

				return defaultValue;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return defaultValue;
			}
		}

		/// <summary>
		/// Wandelt einen String in einen Double um
		/// </summary>
		/// <param name="value">Der String der konvertiert wird.</param>
		/// <returns>Konvertierter Double-Wert.</returns>
		public static double ConvertToDouble(this object value)
		{
			// Null and empty text both give 0 with only an Info message.
			if (value == null)
			{
				Messaging.Info(
					"Der übergebene Wert kann nicht zu einen Double konvertiert werden, da er leer ist. Es wurde der Defaultwert 0 eingesetzt.");
				return 0;
			}

			var sDouble = value.ToString();

			if (string.IsNullOrEmpty(sDouble))
			{
				Messaging.Info(
					"Der übergebene Wert kann nicht zu einen Double konvertiert werden, da er leer ist. Es wurde der Defaultwert 0 eingesetzt.");
				return 0;
			}

			// The invariant attempt allows only a decimal point, with no sign, grouping or
			// exponent. "1.5" gives 1.5 here, while "-1.5" or "1,5" fall to the current-culture
			// parse. In that parse "1,5" is 1.5 under a German culture, but 15 under an English
			// one where the comma groups thousands.
			if (!double.TryParse(sDouble, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out double doubleVal))
			{
				if (double.TryParse(sDouble, out doubleVal)) return doubleVal;
			}
			else
			{
				return doubleVal;
			}

			Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einem Double konvertiert werden.", value),
				new StackTrace().GetFrame(0).GetMethod().Name);
			return 0;
		}

		public static double? ConvertToNullableDouble(object value)
		{
			var inputString = value?.ToString();

			if (string.IsNullOrEmpty(inputString))
			{
				return null;
			}

			// A comma is swapped for a point before parsing in the invariant culture, so "1.5"
			// and "1,5" both give 1.5 whatever the current culture.
			if (!double.TryParse(inputString.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out double doubleVal))
			{
				// Text such as "1.234,5" fails the invariant parse after the swap, because it
				// becomes "1.234.5", and is then read with the current culture's separators.
				if (double.TryParse(inputString, out doubleVal)) return doubleVal;
			}
			else
			{
				return doubleVal;
			}

			Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einem Double konvertiert werden.", value),
				new StackTrace().GetFrame(0).GetMethod().Name);
			return null;
		}

		/// <summary>
		/// The range check is that of a 16-bit short, although an int? is returned. "40000" is
		/// therefore logged and yields null, and empty input yields null without a message.
		/// </summary>
		public static int? ConvertToNullalbeInt16(object value)
		{
			var sValue = value?.ToString();

			if (string.IsNullOrEmpty(sValue)) return null;
			if (short.TryParse(sValue, out short shortValue)) return shortValue;

			Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einem smallint(Int16) konvertiert werden.", value),
				new StackTrace().GetFrame(0).GetMethod().Name);
			return null;
		}

		/// <summary>
		/// Gruppierungseigenschaften für ein Attribut (z.B. ErgebnisTypGruppierungsAlgorithmusCode)
		/// werden in eine Zeile eingetragen.
		/// </summary>
		/// <param name="content">Zu kovertierende Eigenschaft</param>
		/// <returns></returns>
		public static string ConvertGrpValueForAttribut(string content)
		{
			try
			{
				var list = new List<string>();
				var stringArray = content.Split(new[] { "~" }, StringSplitOptions.None);

				foreach (var s in stringArray)
				{
					list.Add(s.Replace("^", ":"));
				}

				return string.Join(";", list);
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return string.Empty;
			}
		}

		/// <summary>
		/// Empty records between '~' separators are dropped. Each remaining record contributes
		/// positions 5 and 6 (indexes 1 and 2) joined by ':' and followed by ';'. A missing field
		/// becomes empty, so "x^A^B~y^C" gives "A:B;C:;".
		/// </summary>
		public static string ConvertFabForErg(string splittedField)
		{
			try
			{
				var sb = new StringBuilder();
				string[] arrays = splittedField.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);

				foreach (string array in arrays)
				{
					var subArrays = array.Split(new char[] { '^' });
					if (subArrays.Length == 0) continue;

					string fachabteilung = string.Join(":",
						GetArrayWertNachKEYFelder(subArrays, 5),
						GetArrayWertNachKEYFelder(subArrays, 6));

					sb.Append(fachabteilung + ";");
				}

				return sb.ToString();
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return string.Empty;
			}
		}

		/// <summary>
		/// Nach Gruppierung der Eigenschaft für Prozedur.
		/// </summary>
		/// <param name="splittedField">Zu kovertierende Eigenschaft</param>
		/// <returns></returns>
		public static string ConvertProzedurenForErg(string splittedField)
		{
			try
			{
				var sb = new StringBuilder();

				if (splittedField.Length > 0)
				{
					string[] arrays = splittedField.Split(new char[] { '~' });

					foreach (string array in arrays)
					{
						var subArrays = array.Split(new char[] { '^' });
						if (subArrays.Length != 0 && subArrays[0].Length > 0)
						{
							int orCode = GetORCode(GetArrayWertNachKEYFelder(subArrays, 6));
							string proz = GetArrayWertNachKEYFelder(subArrays, 7);
							string prozedur = string.Join(":", new object[] { proz, GetArrayWertNachKEYFelder(subArrays, 5), orCode });
							sb.Append(prozedur + ";");
						}
					}
				}

				return sb.ToString();
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return string.Empty;
			}
		}

		/// <summary>
		/// Numeric text is returned as its value, and "A" and "B" in any case map to 10 and 11.
		/// Anything else, including the empty string that missing fields produce, yields 0, because
		/// a failed TryParse leaves the out value at 0.
		/// </summary>
		public static int GetORCode(string sOPSTyp)
		{
			if (!int.TryParse(sOPSTyp, out var iOrCode))
			{
				switch (sOPSTyp.ToUpper())
				{
					case "A": iOrCode = 10; break;
					case "B": iOrCode = 11; break;
				}

			}
			return iOrCode;
		}

		/// <param name="splittedField">Zu kovertierende Eigenschaft</param>
		/// <returns></returns>
		public static string ConvertDiagForErg(string splittedField)
		{
			try
			{
				var sb = new StringBuilder();
				string[] arrays = splittedField.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);

				foreach (string array in arrays)
				{
					var subArrays = array.Split(new char[] { '^' });
					if (subArrays.Length == 0) continue;

					string diagnose = string.Join(":",
						GetArrayWertNachKEYFelder(subArrays, 4),
						GetArrayWertNachKEYFelder(subArrays, 5),
						GetArrayWertNachKEYFelder(subArrays, 6),
						GetArrayWertNachKEYFelder(subArrays, 7),
						GetArrayWertNachKEYFelder(subArrays, 8));

					sb.Append(diagnose + ";");
				}

				return sb.ToString();
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return string.Empty;
			}
		}

		/// <summary>
		/// Takes positions 4 to 9 and 11, skipping index 6. Empty records are kept, so "a~" adds a
		/// second group of seven empty fields, "::::::;".
		/// </summary>
		public static string ConvertEntgelteForErg(string splittedField)
		{
			try
			{
				var sb = new StringBuilder();

				if (splittedField.Length > 0)
				{
					string[] arrays = splittedField.Split(new char[] { '~' });

					foreach (string array in arrays)
					{
						var subArrays = array.Split(new char[] { '^' });
						if (subArrays.Length == 0) continue;

						string entgelt = string.Join(":",
							GetArrayWertNachKEYFelder(subArrays, 4),
							GetArrayWertNachKEYFelder(subArrays, 5),
							GetArrayWertNachKEYFelder(subArrays, 6),
							GetArrayWertNachKEYFelder(subArrays, 7),
							GetArrayWertNachKEYFelder(subArrays, 8),
							GetArrayWertNachKEYFelder(subArrays, 9),
							GetArrayWertNachKEYFelder(subArrays, 11));

						sb.Append(entgelt + ";");
					}
				}

				return sb.ToString();
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return string.Empty;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Liefert Wert aus SplittedField[Pos-4]
		/// </summary>
		private static string GetArrayWertNachKEYFelder(string[] sArray, int Pos)
		{
			// Callers must pass a position of at least AnzKeyFelder, because a smaller one yields
			// a negative index and the array access throws. Positions past the end of the record
			// give an empty string.
			Pos = Pos - AnzKeyFelder;
			return sArray.Length > Pos ? sArray[Pos] : "";
		}

		/// <summary>
		/// Wandelt einen String in einen Long um
		/// </summary>
		/// <param name="value">Der string der konvertiert wird.</param>
		/// <returns>Konvertierter Long-Wert.</returns>
		public static long ConvertToLong(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				Messaging.Info(
					"Der übergebene Wert kann nicht zu einen Int konvertiert werden, da er leer ist. Es wurde der Defaultwert 0 eingesetzt.");
				return 0;
			}

			if (long.TryParse(value, out long longVal)) return longVal;

			Messaging.HandleError(
				"Der übergebene Wert " + value + " kann nicht zu einem Long konvertiert werden.",
				new StackTrace().GetFrame(0).GetMethod().Name);
			return 0;
		}

		public static string GenderToUniformValue(string s)
		{
			// Any integer text is passed through in normalized form, for example "02" becomes "2",
			// even if it is not a defined sex code.
			if (int.TryParse(s, out int n))
			{
				return n.ToString();
			}

			if (s.Equals(nameof(EnumGeschlecht.M), StringComparison.OrdinalIgnoreCase))
			{
				return ((int)EnumGeschlecht.M).ToString("D");
			}

			if (s.Equals(nameof(EnumGeschlecht.W), StringComparison.OrdinalIgnoreCase))
			{
				return ((int)EnumGeschlecht.W).ToString("D");
			}

			if (s.Equals(nameof(EnumGeschlecht.I), StringComparison.OrdinalIgnoreCase))
			{
				return ((int)EnumGeschlecht.I).ToString("D");
			}

			if (s.Equals(nameof(EnumGeschlecht.D), StringComparison.OrdinalIgnoreCase))
			{
				return ((int)EnumGeschlecht.D).ToString("D");
			}

			return ((int)EnumGeschlecht.U).ToString("D");
		}

		/// <summary>
		/// Only text of exactly one character converts, so "" and "ab" both give a space.
		/// </summary>
		public static char ConvertToChar(object value)
		{
			if (value == null) return ' ';

			return char.TryParse(value.ToString(), out char result) ? result : ' ';
		}

		public static string ConvertToString(this object value)
		{
			return value?.ToString() ?? string.Empty;
		}

		/// <summary>
		/// Cuts the text to its first nMaxZeichen characters, so ("abcdef", 3) gives "abc". Shorter
		/// text is returned whole.
		/// </summary>
		public static string ConvertToString(this object value, int nMaxZeichen)
		{
			if (value == null) return string.Empty;
			return value.ToString().Length > nMaxZeichen ? value.ToString().Substring(0, nMaxZeichen) : value.ToString();
		}

		/// <summary>
		/// Wandelt einen String in einen Boolean um
		/// </summary>
		/// <param name="value">Der string der konvertiert wird.</param>
		/// <returns>Konvertierter Boolean-Wert.</returns>
		public static bool ConvertToBoolean(this object value, bool? defaultValue = null)
		{
			string sBool = ConvertToString(value);
			if (string.IsNullOrEmpty(sBool)) return defaultValue is true;

			try
			{
				return bool.TryParse(sBool, out var b) ? b : false;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return false;
			}
		}

		/// <summary>
		/// "1" and "0" give true and false, while other integers such as "2" give null. Non-numeric
		/// text other than "true" or "false" gives false, not null.
		/// </summary>
		public static bool? ConvertToNullableBoolean(object value)
		{
			string sBool = ConvertToString(value);
			if (string.IsNullOrEmpty(sBool))
			{
				return null;
			}

			try
			{
				if (int.TryParse(sBool, out var i))
				{
					return i == 1 || i == 0 ? Convert.ToBoolean(i) : (bool?)null;
				}
				return bool.TryParse(sBool, out var b) ? b : false;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return null;
			}
		}

		/// <summary>
		/// Short inputs are padded to four digits before parsing: "9" becomes "0900", "14" becomes
		/// "1400" and "930" becomes "0930". Because the patterns hold no date, the parsed value
		/// carries the current date. An impossible time such as "25" (padded to "2500") is logged
		/// and yields null.
		/// </summary>
		public static DateTime? ConvertObjectToDateTimeTimeOnly(object uhrzeit)
		{
			DateTime? result = null;
			try
			{
				if (uhrzeit == null) return result;
				var sTime = uhrzeit.ToString();
				if (sTime.Length < 1) return result;
				if (sTime.Length == 1) sTime = "0" + sTime + "00";
				else if (sTime.Length == 2) sTime += "00";
				else if (sTime.Length == 3) sTime = "0" + sTime;

				if (DateTime.TryParseExact(sTime, new[] { "HH:mm", "HHmm" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out var datum1))
				{
					return datum1;
				}

				Messaging.HandleError(string.Format("Der übergebene Wert {0} kann nicht zu einem Datum konvertiert werden.", uhrzeit),
					new StackTrace().GetFrame(0).GetMethod().Name);

				return result;
			}
			catch (Exception exc)
			{
				Messaging.HandleError(exc);
				return result;
			}
		}

		public static string GetGeschlechtFuerDataSet(object geschlecht)
		{
			// Letters match in either case, words only in the lowercase forms shown. The codes "1",
			// "2", "3", "4" and "9" pass through; anything else gives a single space.
			return ConvertToString(geschlecht) switch
			{
				"M" or "m" or "männlich" or "1" => "1",
				"W" or "w" or "weiblich" or "2" => "2",
				"I" or "i" or "unbestimmt" or "3" => "3",
				"U" or "u" or "unbekannt" or "9" => "9",
				"d" or "D" or "divers" or "4" => "4",
				_ => " "
			};
		}

		/// <summary>
		/// The string switch is case-sensitive on exact text, and full words are not accepted. Here
		/// "X" or "x" means unbestimmt, whereas GetGeschlechtFuerDataSet uses "I". "9", "U" and a
		/// single space all fall to "unbekannt".
		/// </summary>
		public static string GetGeschlechtFuerAnzeige(this object geschlecht)
		{
			return ConvertToString(geschlecht) switch
			{
				"M" or "m" or "1" => "männlich",
				"W" or "w" or "2" => "weiblich",
				"X" or "x" or "3" => "unbestimmt",
				"d" or "D" or "4" => "divers",
				_ => "unbekannt",
			};
		}

		/// <summary>
		/// Only male, female and divers survive; every other code, including "3" and "9", becomes
		/// "x".
		/// </summary>
		public static string GetGeschlechtFuerP21(object geschlecht)
		{
			return ConvertToString(geschlecht) switch
			{
				"M" or "m" or "1" => "m",
				"W" or "w" or "2" => "w",
				"d" or "D" or "4" => "d",
				_ => "x"
			};
		}

		/// <summary>
		/// Any code other than male, female or divers becomes "9", so "3" and "I" are merged into
		/// "9" here.
		/// </summary>
		public static string GetGeschlechtFuerGrp(object geschlecht)
		{
			return ConvertToString(geschlecht) switch
			{
				"M" or "m" or "1" => "1",
				"W" or "w" or "2" => "2",
				"4" or "d" or "D" => "4",
				_ => "9"
			};
		}

		/// <summary>
		/// The input is compared case-insensitively with the text GetDescription returns for each
		/// listed provider, and the first match wins. Empty input or no match gives
		/// EnumProvider.None.
		/// </summary>
		public static EnumProvider GetProviderAsEnum(string provider)
		{
			if (string.IsNullOrEmpty(provider)) return EnumProvider.None;

			if (string.Compare(provider, EnumProvider.None.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.None;
			}
			else if (string.Compare(provider, EnumProvider.Oracle.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.Oracle;
			}
			else if (string.Compare(provider, EnumProvider.MicrosoftOleDbForSQL.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.MicrosoftOleDbForSQL;
			}
			else if (string.Compare(provider, EnumProvider.MicrosoftAceOleDb120.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.MicrosoftAceOleDb120;
			}
			else if (string.Compare(provider, EnumProvider.MicrosoftJetOleDb40.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.MicrosoftJetOleDb40;
			}
			else if (string.Compare(provider, EnumProvider.MySql.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.MySql;
			}
			else if (string.Compare(provider, EnumProvider.Sqlite.GetDescription(), StringComparison.OrdinalIgnoreCase) == 0)
			{
				return EnumProvider.Sqlite;
			}

			return EnumProvider.None;
		}

		public static string GetDateTimeAsSqlString(DateTime date, EnumDatenbankArt datenbankArt)
		{
			switch (datenbankArt)
			{
				// The Access literal is wrapped in '#' and uses the invariant culture, so the
				// month comes first regardless of the machine's culture.
				case EnumDatenbankArt.Access:
					return "#" + date.ToString("MM/dd/yyyy HH:mm:ss tt", CultureInfo.InvariantCulture) + "#";

				case EnumDatenbankArt.SqlServer:
				case EnumDatenbankArt.Excel:
					// Formatted with the current culture and passed as text to Convert(datetime,
					// ...), keeping day before month, for example "15.03.2024 13:45:00".
					return "Convert(datetime,'" + date.ToString("dd.MM.yyyy HH:mm:ss") + "')";

				case EnumDatenbankArt.MySql:
					// Only the date goes into STR_TO_DATE, so any time of day is lost for MySQL.
					return " STR_TO_DATE('" + date.ToString("yyyyMMdd") + "', '%Y%m%d') ";

				// SQLite keeps its dates as yyyyMMdd text; the bare digits compare with them as text.
				case EnumDatenbankArt.SqLite:
				case EnumDatenbankArt.Oracle:
					return date.ToString("yyyyMMdd");

				default:
					// Unlike the rest of this class, an unknown database kind throws instead of
					// logging and returning a default.
					throw new ArgumentOutOfRangeException("datenbankArt", datenbankArt, null);
			}
		}

		public static string GetSqlAs(string value, EnumDatenbankArt datenbankArt)
		{
			// MySQL aliases are single-quoted with embedded quotes doubled; every other kind gets
			// square brackets with ']' doubled. For example, "a]b" gives " [a]]b] ". A null value
			// gives empty delimiters such as " [] ".
			if (datenbankArt == EnumDatenbankArt.MySql) return " '" + value?.Replace("'", "''") + "' ";

			return " [" + value?.Replace("]", "]]") + "] ";
		}

		/// <param name="sEntgeltString">Entgelt Zeile</param>
		/// <param name="posDatensatz">Entgeltdatensatz</param>
		/// <param name="pos">Pos</param>
		public static string GetWertAusArrayMinusKeyFelder(string sEntgeltString, int posDatensatz, int pos)
		{
			// pos must be at least AnzKeyFelder, since a negative index would throw inside
			// GetWertAusArray.
			pos -= AnzKeyFelder;
			return GetWertAusArray(sEntgeltString, posDatensatz, pos);
		}

		/// <summary>
		/// With a '~' present, posDatensatz picks the record and pos picks its '^' field, so
		/// ("a^b~c^d", 1, 1) gives "d". With only '^' present, posDatensatz is ignored and the
		/// whole string counts as one record. Text with neither separator gives "" even for pos 0,
		/// and out-of-range indexes also give "".
		/// </summary>
		public static string GetWertAusArray(string sEntgeltString, int posDatensatz, int pos)
		{
			if (sEntgeltString.Contains("~"))
			{
				var sDatensätze = sEntgeltString.Split(new char[] { '~' });
				return sDatensätze.Length > posDatensatz
					? sDatensätze[posDatensatz].Split(new char[] { '^' }).Length > pos ? sDatensätze[posDatensatz].Split(new char[] { '^' })[pos] : ""
					: "";
			}
			else if (sEntgeltString.Contains("^"))
			{
				return sEntgeltString.Split(new char[] { '^' }).Length > pos ? sEntgeltString.Split(new char[] { '^' })[pos] : "";
			}

			return "";
		}

		public static string ConvertBoolToString(bool value)
		{
			return !value ? "Nein" : "Ja";
		}
		#endregion
	}
}
