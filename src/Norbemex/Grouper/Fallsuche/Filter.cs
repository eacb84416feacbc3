/*
 * Builds DataView RowFilter expressions from column-name/value dictionaries and applies or clears
 * them on a grid. Each builder walks its dictionary in order and appends one condition per entry,
 * joined with AND. Column names go in brackets, and text values are quote-escaped through
 * EscapeWert. GetFilterErweiterteSuche picks a path by column: date ranges go to
 * GetDateTimeStatement, numeric columns with < or > go to GetSuchabfrageGroesserKleinerAls, and
 * other text may be a semicolon list of included and minus-prefixed excluded terms. DoFilter
 * assigns the finished string to a DataView and binds it to the grid, while FilterEntfernen
 * empties the filter row and the view's filter.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common.Funktionen;

namespace Norbemex.Grouper.Fallsuche
{
    public static class Filter
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted RowFilter literal, e.g.
        /// O'Neil becomes O''Neil; a null value stays null.
        /// </summary>
        private static string EscapeWert(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The two validity columns become inclusive date bounds, and every other key becomes a
        /// substring LIKE; an empty dictionary gives an empty string.
        /// </summary>
        public static string GetFilterKrankenhausSucheWindows(Dictionary<string, string> filter)
        {
            var suchabfrage = string.Empty;

            foreach (KeyValuePair<string, string> item in filter)
            {
                if (Funktionen.StringIdentisch(item.Key, "Gültig ab"))
                {
                    var datum = Converting.ConvertObjectToDateTime(item.Value);
                    // A value that does not convert to a date adds no condition at all for this
                    // entry.
                    if (datum != null)
                    {
                        // E.g. 1 March 2020 for Gültig ab gives [Gültig ab] >= '#01.03.2020#' with
                        // a trailing space, prefixed by AND when earlier conditions exist.
                        suchabfrage += (suchabfrage.Length > 0 ? "AND " : "") + "[" + item.Key + "] >= '#" +
                                       datum.Value.ToString("dd.MM.yyyy") + "#' ";
                    }
                }
                else if (Funktionen.StringIdentisch(item.Key, "Gültig bis"))
                {
                    var datum = Converting.ConvertObjectToDateTime(item.Value);
                    if (datum != null)
                    {
                        suchabfrage += (suchabfrage.Length > 0 ? "AND " : "") + "[" + item.Key + "] <= '#" +
                                       datum.Value.ToString("dd.MM.yyyy") + "#' ";
                    }
                }
                else
                {
                    // The % on both sides lets the escaped value match anywhere in the column
                    // text.
                    suchabfrage += (suchabfrage.Length > 0 ? "AND " : "") + "[" + item.Key + "] LIKE '%" + EscapeWert(item.Value) + "%'";
                }
            }

            return suchabfrage;
        }

        /// <summary>
        /// Acts only when value starts with &gt; or &lt;; the first character of each term is used
        /// as the operator and the rest is parsed as an integer. E.g. '&gt;3;&lt;10' for
        /// Verweildauer appends [Verweildauer] &gt; 3 AND [Verweildauer] &lt; 10. Other values
        /// return suchabfrage unchanged.
        /// </summary>
        public static string GetSuchabfrageGroesserKleinerAls(string suchabfrage, string key, string value)
        {
            if (value.StartsWith(">") || value.StartsWith("<"))
            {
                if (value.Contains(";"))
                {
                    foreach (var entry in value.Split(';'))
                    {
                        var entry2 = entry.Trim();
                        // At least one character must follow the operator, so a bare '>' is
                        // skipped.
                        if (entry2.Length > 1)
                        {
                            // Terms whose remainder is not an integer are dropped silently;
                            // parsing also normalises the number, e.g. '> 05' is written as 5.
                            if (int.TryParse(entry2.Substring(1), out int res))
                            {
                                // Only the very first condition of the whole expression omits AND,
                                // so the result is well formed whether or not earlier filters
                                // exist.
                                suchabfrage +=
                                    suchabfrage == string.Empty
                                        ? string.Format(" [{0}] {1} {2} ", key, entry2.Substring(0, 1), res)
                                        : string.Format(" AND [{0}] {1} {2} ", key, entry2.Substring(0, 1), res);
                            }
                        }
                    }
                }
                else
                {
                    if (value.Length > 1)
                    {
                        if (int.TryParse(value.Substring(1), out int res))
                        {
                            suchabfrage +=
                                suchabfrage == string.Empty
                                    ? string.Format(" [{0}] {1} {2} ", key, value.Substring(0, 1), res)
                                    : string.Format(" AND [{0}] {1} {2} ", key, value.Substring(0, 1), res);
                        }
                    }
                }
            }

            return suchabfrage;
        }

        /// <summary>
        /// Builds the extended case search filter from the filter row's values, one AND-joined
        /// block per entry, with the branch chosen by column name.
        /// </summary>
        public static string GetFilterErweiterteSuche(Dictionary<string, string> filter)
        {
            var suchabfrage = string.Empty;

            foreach (KeyValuePair<string, string> item in filter)
            {
                if (Funktionen.StringIdentisch(item.Key, "Aufnahmedatum") || Funktionen.StringIdentisch(item.Key, "Entlassungsdatum"))
                {
                    suchabfrage = GetDateTimeStatement(suchabfrage, item);
                }
                else if (Funktionen.StringIdentisch(item.Key, "Verweildauer") || Funktionen.StringIdentisch(item.Key, "Alter in Jahren") || Funktionen.StringIdentisch(item.Key, "PCCL"))
                {
                    if (item.Value.Contains(">") || item.Value.Contains("<"))
                    {
                        suchabfrage = GetSuchabfrageGroesserKleinerAls(suchabfrage, item.Key, item.Value);
                    }
                    else
                    {
                        // Without an operator the value is compared exactly as a quoted string,
                        // e.g. PCCL 3 gives [PCCL] = '3'.
                        suchabfrage += suchabfrage == string.Empty
                            ? " [" + item.Key + "] = '" + EscapeWert(item.Value) + "' "
                            : " AND [" + item.Key + "] = '" + EscapeWert(item.Value) + "' ";
                    }
                }
                else
                {
                    // A semicolon marks a term list: terms starting with - are exclusions, all
                    // others inclusions.
                    if (item.Value.Contains(";"))
                    {
                        var splits = item.Value.Split(';');

                        // For these three columns every included term must match (AND); for other
                        // columns any one term is enough (OR). The comparison is case-sensitive.
                        var useOr = !item.Key.Equals("Nebendiagnosen") && !item.Key.Equals("Entgelte") && !item.Key.Equals("Prozeduren");
                        var plusCounter = 0;
                        var minusCounter = 0;
                        var plusList = new List<string>();
                        var minusList = new List<string>();

                        foreach (var split in splits)
                        {
                            var split2 = split.Trim();
                            // Empty pieces, e.g. from a trailing ';', are skipped.
                            if (string.IsNullOrEmpty(split2)) continue;
                            if (split2.StartsWith("-"))
                            {
                                minusList.Add(split2.Substring(1));
                            }
                            else
                            {
                                plusList.Add(split2);
                            }
                        }

                        if (minusList.Count == 0 && plusList.Count == 0)
                        {
                            return suchabfrage;
                        }

                        // The whole list becomes one parenthesised group, so its inner ORs cannot
                        // bind with neighbouring AND conditions.
                        if (string.IsNullOrEmpty(suchabfrage))
                            suchabfrage += " ( ";
                        else
                            suchabfrage += " AND ( ";

                        if (plusList.Count > 0)
                        {
                            suchabfrage += " ( ";
                            foreach (var split in plusList)
                            {
                                if (plusCounter > 0)
                                {
                                    suchabfrage += useOr ? " OR " : " AND ";
                                }

                                suchabfrage += " [" + item.Key + "] LIKE '%" + EscapeWert(split) + "%'";
                                plusCounter++;
                            }

                            suchabfrage += " ) ";
                        }

                        if (minusList.Count > 0)
                        {
                            // Exclusions are always ANDed, so a row must match none of them. E.g.
                            // 'A;B;-C' for column X gives ( ( [X] LIKE '%A%' OR [X] LIKE '%B%' )
                            // AND ( [X] NOT LIKE '%C%' ) ).
                            suchabfrage += (plusList.Count > 0) ? " AND ( " : " ( ";
                            foreach (var split in minusList)
                            {
                                if (minusCounter > 0)
                                {
                                    suchabfrage += " AND ";
                                }

                                suchabfrage += " [" + item.Key + "] NOT LIKE '%" + EscapeWert(split) + "%'";
                                minusCounter++;
                            }

                            suchabfrage += " ) ";
                        }

                        suchabfrage += " ) ";
                    }
                    else
                    {
                        // The joiner is added here because GetSuchabfrage is called with counter 0
                        // and then adds none itself.
                        if (!string.IsNullOrEmpty(suchabfrage))
                        {
                            suchabfrage += " AND ";
                        }

                        suchabfrage = GetSuchabfrage(suchabfrage, item.Key, item.Value, false, 0);
                    }
                }
            }

            return suchabfrage;
        }

        /// <summary>
        /// Appends a LIKE condition, or a NOT LIKE for a leading -, using the text after the minus.
        /// A counter above 0 first adds a joiner: AND for exclusions, OR or AND by useOr for
        /// inclusions. A lone '-' appends nothing.
        /// </summary>
        private static string GetSuchabfrage(string suchabfrage, string key, string value, bool useOr, int counter)
        {
            if (value.StartsWith("-"))
            {
                if (value.Length > 1)
                {
                    if (counter > 0)
                    {
                        suchabfrage += " AND ";
                    }

                    suchabfrage += " [" + key + "] NOT LIKE '%" + EscapeWert(value.Substring(1)) + "%'";
                }
            }
            else
            {
                if (counter > 0)
                {
                    suchabfrage += useOr ? " OR " : " AND ";
                }

                suchabfrage += " [" + key + "] LIKE '%" + EscapeWert(value) + "%'";
            }

            return suchabfrage;
        }

        /// <summary>
        /// Turns a 'von-bis' value into an inclusive range on item.Key, passing DateTime.MinValue
        /// and MaxValue as the fallbacks for the lower and upper bound.
        /// </summary>
        public static string GetDateTimeStatement(string suchabfrage, KeyValuePair<string, string> item)
        {
            var datumvon = System.DateTime.MinValue;
            var datumBis = System.DateTime.MaxValue;
            // Split always returns at least one element, so the first check always holds; a value
            // without '-' supplies only the lower bound.
            var tmpSplitDatumString = item.Value.Split('-');

            if (tmpSplitDatumString.Length >= 1)
            {
                datumvon = Funktionen.GetDateTimeOrDefaultValue(tmpSplitDatumString[0], System.DateTime.MinValue);
                if (tmpSplitDatumString.Length >= 2)
                {
                    datumBis = Funktionen.GetDateTimeOrDefaultValue(tmpSplitDatumString[1], System.DateTime.MaxValue);
                }
            }

            if (suchabfrage == string.Empty)
            {
                // The dates are interpolated in the current culture's default DateTime format
                // between '#' marks.
                suchabfrage = $"[{item.Key}] >= '#{datumvon}#' AND [{item.Key}] <= '#{datumBis}#' ";
            }
            else
            {
                suchabfrage += $" AND [{item.Key}] >= '#{datumvon}#' AND [{item.Key}] <= '#{datumBis}#'";
            }

            return suchabfrage;
        }

        /// <summary>
        /// If RowFilter rejects the expression, the exception goes to Messaging.HandleError instead
        /// of propagating, and the grid keeps its previous binding.
        /// </summary>
        public static void DoFilter(DataGridView dgvFilter, DataView dvFilter, string suchabfrage)
        {
            try
            {
                dvFilter.RowFilter = string.Format(suchabfrage);
                dgvFilter.DataSource = dvFilter;
            }
            catch (System.Exception e)
            {
                Messaging.HandleError(e);
            }
        }

        /// <summary>
        /// Sets every non-null cell of the filter row to DBNull and clears the view's filter so all
        /// rows show again; with a null view only the cells are cleared.
        /// </summary>
        public static void FilterEntfernen(DataGridViewRow row, DataView dvFilter)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Value != null)
                {
                    cell.Value = System.DBNull.Value;
                }
            }

            if (dvFilter != null)
            {
                dvFilter.RowFilter = string.Empty;
            }
        }
    }
}
