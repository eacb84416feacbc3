/*
 * Builds display texts for fee keys by cutting each key into fixed parts, looking them up through
 * GetDrgStammdaten and taking the first matching row. The PEPP and DRG paths first turn a 01.01.
 * date for a year, plus the grouper version, into a grouping year via GetGruppierungsjahr. The
 * supplementary fee path instead filters the returned rows by validity dates. No state is kept
 * between calls. Each method returns "Kann nicht ermittelt werden" when nothing matches, and
 * rethrows any error as a new Exception naming the key and the path.
 */
using System;
using System.Globalization;

namespace Norbemex.Grouper.Entgeltbezeichnung
{
    public class Entgeltbezeichnung
    {
        /// <summary>
        /// Characters 0-1 of the key are the prefix, 2-6 the PEPP code and 7 the Vergütungsstufe.
        /// Keys shorter than 8 characters therefore throw and end in the wrapped exception. For the
        /// key "ABCDEFGH" the search gets "CDEFG" and "AB", and the text shows stage "H".
        /// </summary>
        public string EntgeltbezeichnungPepp(string entgeltschluessel, string grouperversion, GetDrgStammdaten getDrgStammdaten, int aufnahmeJahr)
        {
            try
            {
                string pepp;

                string gruppierungsjahr = Common.Funktionen.Funktionen.GetGruppierungsjahr(string.Format("01.01.{0}", aufnahmeJahr), grouperversion).ToString();

                var result = getDrgStammdaten.SearchGruppePepp(entgeltschluessel.Substring(2, 5), entgeltschluessel.Substring(0, 2), gruppierungsjahr);

                if (result.Rows.Count == 0)
                    pepp = "Kann nicht ermittelt werden";
                else
                {
                    pepp = String.Format("{0}, Vergütungsstufe {1}, ", result.Rows[0]["DRG"], entgeltschluessel.Substring(7, 1));
                    // Only a leading "B" gives teilstationär; every other first letter gives
                    // vollstationär.
                    pepp += (entgeltschluessel.Substring(0, 1) == "B") ? "teilstationär" : "vollstationär";
                }

                return pepp;
            }
            catch (Exception exp)
            {
                throw new Exception("Für den Entgeltschlüssel '" + entgeltschluessel + "' ist beim Ermitteln der Bezeichnung ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: Pepp - " + exp.Message);
            }

        }

        public string EntgeltbezeichnungZusatzentgelte(string entgeltschluessel, GetDrgStammdaten getDrgStammdaten, DateTime entgeltVon, DateTime entgeltBis, int grouperJahr, string entgeltAb)
        {
            try
            {
                // Keys with fewer than two characters, including an empty one, go to the overload
                // without a prefix.
                var entgelte = entgeltschluessel.Length >= 2 ? getDrgStammdaten.SearchEntgelteOnly(entgeltschluessel, entgeltschluessel.Substring(0, 2), grouperJahr, entgeltAb) :
                    getDrgStammdaten.SearchEntgelteOnly(entgeltschluessel, grouperJahr, entgeltAb);

                // A row matches only if its validity covers the whole span from entgeltVon to
                // entgeltBis. The first match supplies the text. SQLite gives the dates as text
                // yyyyMMdd, which sorts like the dates; the other databases give dates.
                var filter = entgelte.Columns["dGueltigAb"].DataType == typeof(string)
                    ? "dGueltigAb <= '{0:yyyyMMdd}' AND dGueltigBis >= '{1:yyyyMMdd}'"
                    : "dGueltigAb <= #{0:MM/dd/yyyy HH:mm:ss}# AND dGueltigBis >= #{1:MM/dd/yyyy HH:mm:ss}#";
                // InvariantCulture keeps the "/" and ":" separators literal, which the #date# form
                // of DataTable.Select expects.
                var treffer = entgelte.Select(string.Format(CultureInfo.InvariantCulture, filter, entgeltVon, entgeltBis));

                return treffer.Length == 0 ? "Kann nicht ermittelt werden" : treffer[0]["sBez"].ToString();
            }
            catch (Exception exp)
            {
                throw new Exception("Für den Entgeltschlüssel '" + entgeltschluessel + "' ist beim Ermitteln der Bezeichnung ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: Zusatzentgelte - " + exp.Message);
            }
        }

        public string EntgeltbezeichnungDrg(string entgeltschluessel, string grouperversion, GetDrgStammdaten getDrgStammdaten, DateTime entgeltVon, DateTime entgeltBis, int grouperJahr = int.MinValue)
        {
            try
            {
                // The default int.MinValue is replaced by DateTime.MinValue.Year, which is 1, so
                // the date string becomes "01.01.1".
                if (grouperJahr == int.MinValue)
                    grouperJahr = DateTime.MinValue.Year;

                var gruppierungsjahr = Common.Funktionen.Funktionen.GetGruppierungsjahr(string.Format("01.01.{0}", grouperJahr), grouperversion).ToString();
                string entgeltschluesselBehandlungsart = entgeltschluessel.Substring(0, 2);

                // Characters 4-7 hold the DRG code and 0-1 the treatment type, while 2-3 are not
                // read. Keys under 8 characters throw.
                var result = getDrgStammdaten.SearchDrg(entgeltschluessel.Substring(4, 4), entgeltschluesselBehandlungsart, gruppierungsjahr);

                // The text comes from the first column of the first row.
                return result.Rows.Count > 0 ? result.Rows[0][0].ToString() : "Kann nicht ermittelt werden";
            }
            catch (Exception exp)
            {
                throw new Exception("Für den Entgeltschlüssel '" + entgeltschluessel + "' ist beim Ermitteln der Bezeichnung ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: Drg - " + exp.Message);
            }
        }
    }
}
