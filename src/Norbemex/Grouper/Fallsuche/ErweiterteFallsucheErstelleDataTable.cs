/*
 * Builds and fills the result table for the extended case search. ErstelleDatatable defines 21
 * typed columns, and DataTableFuellen appends one row per case taken from a DataSet. The DtPos
 * enum supplies each column's ordinal, so its order must match the order in which the columns are
 * added. DataTableFuellen first adds an empty row, and every Fill helper then writes into the
 * table's last row. The helpers copy the first Fall and Fall_gen rows, join the Icd, Ops and Ent
 * rows into "; "-separated text, and finally take DRG, PCCL, MDC and possibly the length of stay
 * from Fall_grp. Fall and Fall_gen must each hold at least one row, because their row 0 is read
 * without a check.
 */
using System;
using System.Data;
using System.Text;
using Norbemex.Grouper.Enumerationen;
using Common.Funktionen;
using static Common.Funktionen.Funktionen;

namespace Norbemex.Grouper.Fallsuche
{
    /// <summary>
    /// Klasse zum Erstellen der DataTable für die erweiterte Fallsuche
    /// </summary>
    public class ErweiterteFallsucheErstelleDataTable
    {
        /// <summary>
        /// Spaltennamen der Datatable
        /// </summary>
        private enum DtPos
        {
            /// <summary>
            /// The values are the column ordinals 0 to 20, in the order ErstelleDatatable adds the
            /// columns. Geburtsjahr (11) addresses the column named Geburtstag. Inserting or
            /// reordering a member shifts every later write to a different column.
            /// </summary>
            Fallnummer,
            Versichertennr,
            Ik,
            Entgeltbereich,
            Drg,
            Pccl,
            Mdc,
            HauptIcd,
            NebenIcd,
            Ops,
            Ent,
            Geburtsjahr,
            AlterInJahren,
            Aufnahme,
            Entlassung,
            Vwd,
            Aufnahmegr,
            Entlassungsgr,
            Name,
            Diav,
            Opsv
        }

        /// <summary>
        /// Methode zur Erstellung der DataTable für die erweiterte Fallsuche
        /// </summary>
        /// <returns>Die erstellte DataTable</returns>
        public DataTable ErstelleDatatable()
        {
            // The table starts with no rows; each call to DataTableFuellen adds exactly one.
            DataTable tbl = new DataTable();
            // Neue Columns festlegen
            DataColumn c
                = new DataColumn { Caption = "KH-internes-Kennzeichen", ColumnName = "Fallnummer", DataType = typeof(string) };
            DataColumn c1 = new DataColumn { Caption = "Versichertennummer", ColumnName = "Versichertennummer", DataType = typeof(string) };
            DataColumn c2 = new DataColumn { Caption = "Insitutskennzeichen des Krankenhauses", ColumnName = "IK", DataType = typeof(string) };
            DataColumn c3 = new DataColumn { Caption = "Entgeltbereich", ColumnName = "Entgeltbereich", DataType = typeof(string) };
            DataColumn c4 = new DataColumn { Caption = "DRG", ColumnName = "DRG", DataType = typeof(string) };
            // PCCL is typed int, so anything written here must convert to an integer or be
            // DBNull.Value, which the branch without a grouping result uses.
            DataColumn c5 = new DataColumn { Caption = "PCCL", ColumnName = "PCCL", DataType = typeof(int) };
            DataColumn c6 = new DataColumn { Caption = "MDC", ColumnName = "MDC", DataType = typeof(string) };
            DataColumn c7 = new DataColumn { Caption = "Hauptdiagnose", ColumnName = "Hauptdiagnose", DataType = typeof(string) };
            DataColumn c8 = new DataColumn { Caption = "Nebendiagnosen", ColumnName = "Nebendiagnosen", DataType = typeof(string) };
            DataColumn c9 = new DataColumn { Caption = "OPS", ColumnName = "Prozeduren", DataType = typeof(string) };
            DataColumn c10 = new DataColumn { Caption = "Entgelte", ColumnName = "Entgelte", DataType = typeof(string) };
            DataColumn c11 = new DataColumn { Caption = "Geburtstag", ColumnName = "Geburtstag", DataType = typeof(string) };
            DataColumn c12 = new DataColumn { Caption = "AlterInJahren", ColumnName = "Alter in Jahren", DataType = typeof(int) };
            // The date columns are typed DateTime. FillDataTableVonFall writes them only when the
            // conversion yields a value, so otherwise they stay DBNull.
            DataColumn c13 = new DataColumn { Caption = "Aufnahmedatum", ColumnName = "Aufnahmedatum", DataType = typeof(DateTime) };
            DataColumn c14 = new DataColumn { Caption = "Entlassungsdatum", ColumnName = "Entlassungsdatum", DataType = typeof(DateTime) };
            DataColumn c15 = new DataColumn { Caption = "Verweildauer", ColumnName = "Verweildauer", DataType = typeof(int) };
            DataColumn c16 = new DataColumn { Caption = "Aufnahmegrund", ColumnName = "Aufnahmegrund", DataType = typeof(string) };
            DataColumn c17 = new DataColumn { Caption = "Entlassungsgrund", ColumnName = "Entlassungsgrund", DataType = typeof(string) };
            DataColumn c18 = new DataColumn { Caption = "Name", ColumnName = "Name", DataType = typeof(string) };
            DataColumn c19 = new DataColumn { Caption = "DIAV", ColumnName = "DIAV", DataType = typeof(string) };
            DataColumn c20 = new DataColumn { Caption = "OPSV", ColumnName = "OPSV", DataType = typeof(string) };

            // DataTable
            tbl.Columns.Add(c);
            // The order of these Add calls fixes each column's ordinal, which the (int)DtPos casts
            // depend on.
            tbl.Columns.Add(c1);
            tbl.Columns.Add(c2);
            tbl.Columns.Add(c3);
            tbl.Columns.Add(c4);
            tbl.Columns.Add(c5);
            tbl.Columns.Add(c6);
            tbl.Columns.Add(c7);
            tbl.Columns.Add(c8);
            tbl.Columns.Add(c9);
            tbl.Columns.Add(c10);
            tbl.Columns.Add(c11);
            tbl.Columns.Add(c12);
            tbl.Columns.Add(c13);
            tbl.Columns.Add(c14);
            tbl.Columns.Add(c15);
            tbl.Columns.Add(c16);
            tbl.Columns.Add(c17);
            tbl.Columns.Add(c18);
            tbl.Columns.Add(c19);
            tbl.Columns.Add(c20);
            return tbl;
        }

        /// <summary>
        /// Methode zur Befüllung der DataTable für die erweiterte Fallsuche
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="aktuellerFall">Der aktuelle Fall</param>
        /// <param name="isGrouper">Prüft ob Grouper aktiv ist</param>
        /// <returns>Gefüllte DataTable für die erweiterte Fallsuche</returns>
        public DataTable DataTableFuellen(DataTable dtSuche, DataSet aktuellerFall, bool isGrouper)
        {
            // Neue Zeile hinzufügen bei jedem Fall
            dtSuche.Rows.Add();

            // DataTable befüllen mit Daten aus der FAll-Tabelle
            FillDataTableVonFall(ref dtSuche, aktuellerFall.Tables["Fall"].Rows[0]);

            // DataTable befüllen mit Daten aus der Fall_gen-Tabelle
            FillDataTableVonFallGen(ref dtSuche, aktuellerFall.Tables["Fall_gen"].Rows[0]);

            // DataTable befüllen mit Daten aus der Icd-Tabelle
            FillDataTableVonIcd(ref dtSuche, aktuellerFall.Tables["Icd"].Rows);

            // DataTable befüllen mit Daten aus der Ops-Tabelle
            FillDataTableVonOps(ref dtSuche, aktuellerFall.Tables["Ops"].Rows);

            // DataTable befüllen mit Daten aus der Ent-Tabelle
            FillDataTableVonEnt(ref dtSuche, aktuellerFall.Tables["Ent"].Rows);

            // Wenn ein Grouper durchgelaufen ist, DataTable befüllen mit Daten aus der Fall_grp-Tabelle
            if (aktuellerFall.Tables["Fall_grp"].Rows.Count > 0)
            {
                // The first Fall_grp row is read by position: column 4 gives MDC, column 5 gives
                // DRG and column 6 gives PCCL.
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Drg] = aktuellerFall.Tables["Fall_grp"].Rows[0][5] ?? string.Empty;
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Pccl] = aktuellerFall.Tables["Fall_grp"].Rows[0][6] ?? string.Empty;
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Mdc] = aktuellerFall.Tables["Fall_grp"].Rows[0][4] ?? string.Empty;
                // Fall_grp column 42 fills the length of stay only when Fall column 37 left it
                // null or empty, so a value from Fall always takes precedence.
                if (string.IsNullOrEmpty(Converting.ConvertToString(dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Vwd])))
                {
                    dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Vwd] = aktuellerFall.Tables["Fall_grp"].Rows[0][42] ?? string.Empty;
                }
            }
            else
            {
                // Without a grouping result, DRG and MDC get empty strings, while PCCL, being an
                // int column, gets DBNull.Value.
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Drg] = string.Empty;
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Pccl] = DBNull.Value;
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Mdc] = string.Empty;
            }

            // Returns the same table instance that was passed in, now holding one more row.
            return dtSuche;
        }

        /// <summary>
        /// Tabelle nach Fall befüllen
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="row">Zeile mit Fall</param>
        private void FillDataTableVonFall(ref DataTable dtSuche, DataRow row)
        {
            // Fall column 12 holds the admission date and column 18 the discharge date. Each is
            // written only when the conversion returns non-null, so a missing date leaves the new
            // row's default DBNull in place.
            var aufnahmedatum = Converting.ConvertObjectToDateTime(row[12]);
            if (aufnahmedatum != null)
            {
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Aufnahme] = aufnahmedatum;
            }
            var entlassungsdatum = Converting.ConvertObjectToDateTime(row[18]);
            if (entlassungsdatum != null)
            {
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Entlassung] = entlassungsdatum;
            }

            // The remaining fields are copied by position without conversion, so each stored
            // object must fit its target column type, for example int for age and length of stay.
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Fallnummer] = row[3];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Versichertennr] = row[23];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Ik] = row[0];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Entgeltbereich] = row[2];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Geburtsjahr] = row[7];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.AlterInJahren] = row[21];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Entlassungsgr] = row[19];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Aufnahmegr] = row[14];
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Vwd] = row[37];
        }

        /// <summary>
        /// Tabelle nach Fall_gen befüllen
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="row">Zeile mit Fall</param>
        private void FillDataTableVonFallGen(ref DataTable dtSuche, DataRow row)
        {
            int i;
            // The ICD and OPS versions are read as text from Fall_gen columns 5 and 6 and parsed
            // to int. A non-numeric or empty value leaves DIAV or OPSV as DBNull; otherwise
            // GetJahrFromVersion turns the number into the stored year.
            if (int.TryParse(Converting.ConvertToString(row[5]), out i))
            {
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Diav] = GetJahrFromVersion(i, EnumVersionArt.ICD);
            }

            int j;
            if (int.TryParse(Converting.ConvertToString(row[6]), out j))
            {
                dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Opsv] = GetJahrFromVersion(j, EnumVersionArt.OPS);
            }

            // Fall_gen column 18 fills the Name column.
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Name] = row[18];
        }

        /// <summary>
        /// Tabelle nach Icd befüllen
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="rows">Zeilen mit Fall</param>
        private void FillDataTableVonIcd(ref DataTable dtSuche, DataRowCollection rows)
        {
            StringBuilder sb = new StringBuilder();
            // hicdVorhanden makes only the first row with "HD" in column 4 the main diagnosis. Any
            // later HD row falls through and is listed with the secondary diagnoses.
            bool hicdVorhanden = false;
            foreach (DataRow dataRow in rows)
            {
                // The comparison uses the current culture and ignores case, so "hd" also matches.
                // A DBNull in column 4 becomes an empty string and does not match.
                if (dataRow[4].ToString().Equals("HD", StringComparison.CurrentCultureIgnoreCase) && !hicdVorhanden)
                {
                    dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.HauptIcd] = dataRow[6];
                    hicdVorhanden = true;
                }
                else if (string.IsNullOrEmpty(sb.ToString()))
                {
                    // Whether a separator is added depends on whether the builder is still empty.
                    // Codes A, B and C become "A; B; C", but an empty first code makes the next
                    // one follow without a leading separator.
                    sb.Append(dataRow[6]);
                }
                else
                {
                    sb.Append($"; {dataRow[6]}");
                }

            }

            // With no Icd rows, or only a single HD row, the column gets an empty string rather
            // than DBNull.
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.NebenIcd] = sb.ToString();
        }

        /// <summary>
        /// Tabelle nach Ops befüllen
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="rows">Zeilen mit Fall</param>
        private void FillDataTableVonOps(ref DataTable dtSuche, DataRowCollection rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dataRow in rows)
            {
                // Procedures are joined the same way from column 5 of each Ops row; for example,
                // rows X and Y give "X; Y".
                if (string.IsNullOrEmpty(sb.ToString()))
                {
                    sb.Append(dataRow[5]);
                }
                else
                {
                    sb.Append($"; {dataRow[5]}");
                }
            }

            // An Ops table with no rows stores an empty string.
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Ops] = sb.ToString();
        }

        /// <summary>
        /// Tabelle nach Ent befüllen
        /// </summary>
        /// <param name="dtSuche">DataTable der erweiterten Fallsuche</param>
        /// <param name="rows">Zeilen mit Fall</param>
        private void FillDataTableVonEnt(ref DataTable dtSuche, DataRowCollection rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dataRow in rows)
            {
                string wert = Converting.ConvertToString(dataRow[5]);
                // Fee entries in column 5 that are empty or "00000000" are skipped, so they add
                // neither text nor a separator.
                if (wert.Equals(string.Empty) || wert.Equals("00000000"))
                {
                    continue;
                }
                // The first kept entry is appended alone, and each later one is appended as "; "
                // plus the value.
                sb.Append(string.IsNullOrEmpty(sb.ToString()) ? wert : $"{"; "}{wert}");
            }

            // If every entry was skipped or there were none, the Entgelte column gets an empty
            // string.
            dtSuche.Rows[dtSuche.Rows.Count - 1][(int)DtPos.Ent] = sb.ToString();
        }

    }
}
