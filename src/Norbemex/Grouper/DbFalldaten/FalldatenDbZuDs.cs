/*
 * Copies values out of database rows, read by column index, into rows of display tables, one
 * target row per source record. AddFallZuDataSet turns a single case row into two new rows, one
 * for the case table and one for the general table, and reports where the case row landed.
 * AddTable2DataSet turns a list of child rows into rows of one target table and picks the matching
 * per-table mapper by that table's name. Every target row first gets its header columns 0 to 3
 * from FillRowKopfDaten, so child rows carry the same header values as the case they belong to.
 * Throughout, a source column is copied only when its string form is not null, empty or
 * whitespace, so blank sources leave the target column as NewRow created it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Norbemex.Grouper.DbFalldaten
{
    /// <summary>
    /// Stateless mapping helpers that work only on the tables and rows passed in; the column
    /// positions are fixed on both sides, so any change to a source query or a target schema has to
    /// be mirrored in these index pairs.
    /// </summary>
    public static class FalldatenDbZuDs
    {
        #region Füllen
        #region Fall
        /// <summary>
        /// Writes the shared header into target columns 0 to 3: column 0 from fallrow[2], column 3
        /// from fallrow[3], column 1 from fallrow[35] or the configured site number, and column 2
        /// derived from fallrow[27]. It assigns and never adds the row, so callers must still add
        /// zielrow to its table.
        /// </summary>
        private static void FillRowKopfDaten(DataRow fallrow, DataRow zielrow)
        {
            // Whitespace-only text counts as missing here, so a value of "   " in fallrow[35] also
            // falls back to the configured number and column 1 is always filled.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(fallrow[35])))
            {
                zielrow[1] = fallrow[35];
            }
            else
            {
                zielrow[1] = Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr;
            }

            zielrow[0] = fallrow[2];
            zielrow[3] = fallrow[3];

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(fallrow[27])))
            {
                // Column 2 is set only when fallrow[27] has text; otherwise it keeps the default
                // from NewRow, and no fallback is applied as it is for column 1.
                zielrow[2] =
                    MainAnzeigeFunktionen.GetEntgeltbereichVonAbrechnungsart(Converting.ConvertToString(fallrow[27]));
            }
        }

        public static void AddFallZuDataSet(DataTable refTableFall, DataTable refTableFallGen, DataRow row,
            out int position)
        {
            // The row is built detached and only added at the end, so if a conversion below
            // throws, nothing has been added to either table.
            DataRow newrow = refTableFall.NewRow();
            FillRowKopfDaten(row, newrow);

            // Year and month go to columns 7 and 8 as separate numbers; if row[4] does not
            // convert, both stay unset. The same source column goes to the general row further
            // down as converted text instead.
            Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[4]);
            if (date != null)
            {
                newrow[7] = date.Value.Year;
                newrow[8] = date.Value.Month;
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newrow[9] = row[5].ToString().TrimEnd(); }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newrow[10] = row[6]; }

            // Both parts must have text, or column 12 stays unset; a value in only one of them is
            // dropped rather than stored alone.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])) && !string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            {
                newrow[12] = row[7];
                // The indexer yields object, so += is string concatenation of the value just
                // stored and the second part: "12" and "3" give "123", with no separator.
                newrow[12] += Converting.ConvertToString(row[8]);
            }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[9])))
            { newrow[13] = row[9]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[10])))
            { newrow[14] = row[10]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[11])))
            { newrow[17] = row[11]; }

            // Same two-part rule as column 12: row[12] followed by the string form of row[13],
            // written only when both have text.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[12])) && !string.IsNullOrWhiteSpace(Converting.ConvertToString(row[13])))
            {
                newrow[18] = row[12];
                newrow[18] += Converting.ConvertToString(row[13]);
            }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[14])))
            { newrow[19] = row[14]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[16])))
            { newrow[25] = row[16]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[17])))
            { newrow[21] = row[17]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[18])))
            { newrow[20] = row[18]; }
            // Target positions do not follow the source order (row[29] lands in column 4, row[39]
            // in column 11), so each pair has to be checked against both schemas when changing
            // one.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[29])))
            { newrow[4] = row[29]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[30])))
            { newrow[23] = row[30]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[39])))
            { newrow[11] = row[39]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[40])))
            { newrow[41] = row[40]; } //IMC
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[41])))
            { newrow[42] = row[41]; } //ICU

            //Intensivbehandlung:
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[42])))
            {
                // Unlike the year and month split above, a non-blank value that does not convert
                // still writes an empty string here, so the column is set but empty rather than
                // left at its default.
                date = Converting.ConvertObjectToDateTime(row[42]);
                // The result is text, not a DateTime, with day and month padded to two digits, so
                // day 5 of month 3 becomes "05.03." followed by the four-digit year.
                newrow[43] = date != null ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[43])))
            {
                date = Converting.ConvertObjectToDateTime(row[43]);
                newrow[44] = date != null ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[44])))
            {
                date = Converting.ConvertObjectToDateTime(row[44]);
                newrow[45] = date != null ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[45])))
            {
                date = Converting.ConvertObjectToDateTime(row[45]);
                // This source-to-target pair breaks the run of columns 43 to 45, writing row[45]
                // into column 26; the same empty-string rule applies on failed conversion.
                newrow[26] = date != null ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
            }//IEB
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[46])))
            { newrow[27] = Converting.ConvertToInt32(row[46]); } // ISB
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[47])))
            {
                date = Converting.ConvertObjectToDateTime(row[47]);
                newrow[28] = date != null ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[48])))
            { newrow[29] = Converting.ConvertToInt32(row[48]); } // IOS
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[49])))
            { newrow[36] = Converting.ConvertToInt32(row[49]); }
            // Stored as its string form rather than the raw value, so the target sees text
            // whatever type the source column has.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[50])))
            { newrow[16] = Converting.ConvertToString(row[50]); } // GEWICHT

            // Second target row for the general table, built from the same source row, with its
            // own column layout.
            DataRow newrowGen = refTableFallGen.NewRow();

            // The header is recomputed from the same source row, so both new rows end up with
            // matching header columns, including the configured fallback for column 1.
            FillRowKopfDaten(row, newrowGen);
            // Column 1 is copied from the case row so that both rows share one site value.
            newrowGen[1] = newrow[1];
            newrowGen[3] = row[3];

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newrowGen[0] = row[2]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[20])))
            { newrowGen[7] = row[20]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[21])))
            { newrowGen[8] = row[21]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[22])))
            { newrowGen[12] = row[22]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[23])))
            { newrowGen[20] = row[23]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[24])))
            { newrowGen[11] = row[24]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[25])))
            { newrowGen[5] = row[25]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[26])))
            { newrowGen[6] = row[26]; }
            // Column 19 keeps the raw row[27] value, while header column 2 holds the value derived
            // from it in FillRowKopfDaten.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[27])))
            { newrowGen[19] = row[27]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newrowGen[15] = Converting.ConvertEnglishDateTimeToGerman(Converting.ConvertToString(row[4])); }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[31])))
            { newrowGen[17] = row[31]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[32])))
            { newrowGen[18] = row[32]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[33])))
            { newrowGen[21] = row[33]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[34])))
            { newrowGen[23] = row[34]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[36])))
            { newrowGen[22] = row[36]; }

            // Order matters: the case row is added first and its index taken right after, and only
            // then is the general row added; if adding the case row throws, the general row is
            // never added and position is not reported.
            refTableFall.Rows.Add(newrow);
            // position is the row's index within refTableFall.Rows after adding, which lets the
            // caller find the new case row again.
            position = refTableFall.Rows.IndexOf(newrow);
            refTableFallGen.Rows.Add(newrowGen);
        }
        #endregion

        #region Table2
        /// <summary>
        /// Datenbankfelder in Anzeigefelder schreiben
        /// </summary>
        /// <param name="rowFall">Daten des gegeben Falls</param>
        public static void AddTable2DataSet(DataTable refTable, List<DataRow> rows, DataRow rowFall)
        {
            // One target row per entry in rows; an empty list adds nothing, and rowFall only
            // supplies the header columns.
            foreach (DataRow row in rows)
            {
                DataRow newRow = refTable.NewRow();

                // The header comes from the case row, not from the child row, so every child row
                // repeats the case header values.
                FillRowKopfDaten(rowFall, newRow);

                #region fab / icd / ops / ent / rechnung / Prüfung / Prüfentgelt
                // Fab
                if (refTable.TableName.Equals("Fab", StringComparison.CurrentCultureIgnoreCase))
                { AddFabZuDataSet(ref newRow, row); }

                // Icd
                else if (refTable.TableName.Equals("Icd", StringComparison.CurrentCultureIgnoreCase))
                { AddIcdZuDataSet(ref newRow, row); }

                // Ops
                else if (refTable.TableName.Equals("Ops", StringComparison.CurrentCultureIgnoreCase))
                { AddOpsZuDataSet(ref newRow, row); }

                // Ent
                else if (refTable.TableName.Equals("Ent", StringComparison.CurrentCultureIgnoreCase))
                { AddEntZuDataSet(ref newRow, row); }

                // Rechnung
                else if (refTable.TableName.Equals("Rechnung", StringComparison.OrdinalIgnoreCase))
                { AddRechnungZuDataSet(ref newRow, row); }

                // Pruefaktion
                else if (refTable.TableName.Equals("Pruefaktion", StringComparison.OrdinalIgnoreCase))
                { AddPruefaktionZuDataSet(ref newRow, row); }

                // Pruefentgelt
                else if (refTable.TableName.Equals("Pruefentgelt", StringComparison.OrdinalIgnoreCase))
                { AddPruefEntgelteZuDataSet(ref newRow, row); }

                // Prueffehler
                else if (refTable.TableName.Equals("Prueffehler", StringComparison.OrdinalIgnoreCase))
                { AddPrueffehlerZuDataSet(ref newRow, row); }
                #endregion

                #region Group
                else if (refTable.TableName.Equals("Fall_grp", StringComparison.CurrentCultureIgnoreCase))
                { AddFallGrpZuDataSet(ref newRow, row); }

                // Fab-Group
                else if (refTable.TableName.Equals("Fab_grp", StringComparison.CurrentCultureIgnoreCase))
                { AddFabGrpZuDataSet(ref newRow, row); }

                // Icd-Group
                else if (refTable.TableName.Equals("Icd_grp", StringComparison.CurrentCultureIgnoreCase))
                { AddIcdGrpZuDataSet(ref newRow, row); }

                // Ops-Group
                else if (refTable.TableName.Equals("Ops_grp", StringComparison.CurrentCultureIgnoreCase))
                { AddOpsGrpZuDataSet(ref newRow, row); }

                // Ent-Group
                else if (refTable.TableName.Equals("Ent_grp", StringComparison.CurrentCultureIgnoreCase))
                { AddEntGrpZuDataSet(ref newRow, row); }

                #endregion
                // Added after the mapper has filled it, so each target row is complete when it
                // enters the table.
                refTable.Rows.Add(newRow);
            }
        }

        #region Patientendaten
        /// <summary>
        /// Fills columns 4 to 8 and 11 to 12 from one child row. A six-character value in row[2] is
        /// split: "AB1234" puts "AB" into column 12 and "1234" into column 5. Any other length goes
        /// whole into column 5 and leaves column 12 unset. The length is taken on the untrimmed
        /// string, so padding counts toward the six.
        /// </summary>
        public static void AddFabZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            {
                var fab = Converting.ConvertToString(row[2]);

                if (fab.Length == 6)
                {
                    newRow[12] = fab.Substring(0, 2);
                    newRow[05] = fab.Substring(2, 4);
                }
                else
                {
                    newRow[05] = fab;
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[06] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[07] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[04] = row[5]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[08] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[11] = row[1]; }
        }

        /// <summary>
        /// Maps a child row into columns 4, 6, 7, 9 and 15; source column 4 is not read.
        /// </summary>
        public static void AddIcdZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[06] = row[2]; }
            // The object is concatenated with "D", so a value "X" is stored as "XD".
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[04] = row[3] + "D"; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[07] = row[5]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[09] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[15] = row[7]; }
        }

        /// <summary>
        /// Maps source columns 2 to 4 and 6 to 7 into target columns 5 to 7, 12 and 15; source
        /// column 5 is not read.
        /// </summary>
        public static void AddOpsZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[05] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[07] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[12] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[15] = row[7]; }
        }

        /// <summary>
        /// Copies eight consecutive source columns, 2 to 9, into target columns 5 to 9, 12, 14 and
        /// 16, each one only when it has text.
        /// </summary>
        public static void AddEntZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[05] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[07] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[08] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[06] = row[5]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[09] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[12] = row[7]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            { newRow[14] = row[8]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[9])))
            { newRow[16] = row[9]; }
        }
        #endregion

        /// <summary>
        /// Maps a child row into columns 4 to 8, turning the date into text, the kind through a
        /// lookup, and the amount into a double.
        /// </summary>
        public static void AddRechnungZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[04] = row[1]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[05] = row[2]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[3]);
                // If row[3] has text but does not convert, column 6 stays unset, unlike the
                // intensive-care dates of the case table that get an empty string.
                if (date != null)
                {
                    newRow[06] = date.Value.ToString("dd.MM.yyyy");
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            {
                // The raw value goes through RechnungsartDbZuDs; a null or empty result leaves
                // column 7 unset instead of storing blank text.
                string rechnungsart = Common.Funktionen.Funktionen.RechnungsartDbZuDs(Converting.ConvertToString(row[4]));
                if (!string.IsNullOrEmpty(rechnungsart))
                {
                    newRow[07] = rechnungsart;
                }
            }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            {
                // Converted with ConvertToDouble and stored as a number, so the target column
                // receives a double rather than the raw object.
                double wert = Converting.ConvertToDouble(row[5]);
                newRow[08] = wert;
            }
        }

        /// <summary>
        /// Copies columns 1, 3, 4 and 7 as they are, and writes column 2 as text with date and
        /// time.
        /// </summary>
        public static void AddPruefaktionZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[09] = row[7]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[05] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[12] = row[1]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[2]);
                if (date != null)
                {
                    // Formatted with a 24-hour clock and minutes, e.g. "dd.MM.yyyy HH:mm" gives a
                    // time such as 14:05; seconds are dropped.
                    newRow[04] = date.Value.ToString("dd.MM.yyyy HH:mm");
                }
            }
        }

        /// <summary>
        /// Copies eight source columns as they are and writes three timestamps as text of date plus
        /// hours and minutes; a timestamp that does not convert leaves its target column unset.
        /// </summary>
        public static void AddPruefEntgelteZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[04] = row[1]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[20] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[14])))
            { newRow[16] = row[14]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[13])))
            { newRow[15] = row[13]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[09] = row[7]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[2]);
                if (date != null)
                {
                    newRow[05] = date.Value.ToString("dd.MM.yyyy HH:mm");
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[5]);
                if (date != null)
                {
                    newRow[07] = date.Value.ToString("dd.MM.yyyy HH:mm");
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[6]);
                if (date != null)
                {
                    newRow[08] = date.Value.ToString("dd.MM.yyyy HH:mm");
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[9])))
            {
                newRow[11] = row[9];
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            {
                newRow[10] = row[8];
            }
        }
        /// <summary>
        /// Copies eight source columns, including 24 and 25 into target columns 26 and 27, and
        /// writes the row[2] timestamp into column 5 with hours and minutes.
        /// </summary>
        public static void AddPrueffehlerZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[04] = row[1]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[25] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[07] = row[5]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[10])))
            { newRow[12] = row[10]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[08] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            { newRow[10] = row[8]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            {
                Nullable<DateTime> date = Converting.ConvertObjectToDateTime(row[2]);
                if (date != null)
                {
                    newRow[05] = date.Value.ToString("dd.MM.yyyy HH:mm");
                }
            }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[24])))
            { newRow[26] = row[24]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[25])))
            { newRow[27] = row[25]; }
        }


        /// <summary>
        /// Maps a group result row into the wider group case table, whose indexes differ from those
        /// of the case table: ICU and IMC go to columns 43 and 42 here, not 42 and 41.
        /// </summary>
        public static void AddFallGrpZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[1])))
            { newRow[5] = row[1]; } //FAB_ET

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[4] = row[2]; } //EADM

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[6] = row[3]; } //LOS

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[16] = row[5]; } //ETYP

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[23] = row[6]; } //LAST

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[24] = row[7]; } //TLAST

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            { newRow[7] = row[8]; } //TLABUA

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[9])))
            { newRow[8] = row[9]; } //TLABUEZ

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[10])))
            { newRow[9] = row[10]; } //TLABEREc

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[11])))
            { newRow[11] = row[11]; } //ZULNEUG

            // Same two-part rule as in the case table: both row[12] and row[13] need text, and the
            // stored value is the first followed by the string form of the second.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[12])) && !string.IsNullOrWhiteSpace(Converting.ConvertToString(row[13])))
            {
                newRow[12] = row[12];
                newRow[12] += Converting.ConvertToString(row[13]);
            }//BARANZ

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[14])))
            { newRow[13] = row[14]; } //TDIAL

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[15])))
            { newRow[15] = row[15]; } //NULMES

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[17])))
            { newRow[18] = row[17]; } //KUBERL

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[18])))
            { newRow[17] = row[18]; } //KHAUSG

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[19])))
            { newRow[19] = row[19]; } //DIGPTM

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[20])))
            { newRow[43] = row[20]; } //ICU

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[21])))
            { newRow[42] = row[21]; } //IMC

            // row[4] is the only field in this method copied into a target column without a
            // trailing tag; it goes to column 47.
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[47] = row[4]; }

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[28])))
            { newRow[48] = row[28]; } //IEB

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[29])))
            { newRow[49] = row[29]; } //ISB

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[30])))
            { newRow[50] = row[30]; } //IOS

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[22])))
            { newRow[52] = row[22]; } //BEATMNG

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[23])))
            { newRow[53] = row[23]; } //PARTAGE

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[24])))
            { newRow[54] = row[24]; } //G0FD1

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[25])))
            { newRow[55] = row[25]; } //G1FD1

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[26])))
            { newRow[56] = row[26]; } //G2FD1

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[27])))
            { newRow[57] = row[27]; } //G3FD1

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[31])))
            { newRow[21] = row[31]; } //VERFLG

            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[32])))
            { newRow[59] = row[32]; } //GEWICHT
        }
        /// <summary>
        /// Writes only columns 5 and 6, swapping the order of source columns 2 and 3.
        /// </summary>
        public static void AddFabGrpZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[06] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[05] = row[3]; }

        }
        /// <summary>
        /// Writes columns 5 to 7 from source columns 2 to 4, with source 2 going to column 6 and
        /// source 3 to column 5.
        /// </summary>
        public static void AddIcdGrpZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[06] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[05] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[07] = row[4]; }
        }
        /// <summary>
        /// Maps source columns 2 to 5 into target columns 5 to 8, with source columns 3 and 4
        /// crossing over into columns 7 and 6.
        /// </summary>
        public static void AddOpsGrpZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[05] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[07] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[08] = row[5]; }
        }
        /// <summary>
        /// Maps source columns 2 to 9 into target columns 4 to 11, with two crossed pairs: source 5
        /// and 6 go to columns 8 and 7, and source 7 goes to column 11 ahead of source 8 and 9 in
        /// columns 9 and 10.
        /// </summary>
        public static void AddEntGrpZuDataSet(ref DataRow newRow, DataRow row)
        {
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[2])))
            { newRow[04] = row[2]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[3])))
            { newRow[05] = row[3]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[4])))
            { newRow[06] = row[4]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[5])))
            { newRow[08] = row[5]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[6])))
            { newRow[07] = row[6]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[7])))
            { newRow[11] = row[7]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[8])))
            { newRow[09] = row[8]; }
            if (!string.IsNullOrWhiteSpace(Converting.ConvertToString(row[9])))
            { newRow[10] = row[9]; }
        }
        #endregion
        #endregion
    }
}
