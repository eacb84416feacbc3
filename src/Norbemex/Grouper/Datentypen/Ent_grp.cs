/*
 * Converts grouped charge records (Ent_grp) between arrays of objects and a 17-column DataTable.
 * CreateTable defines the schema. AddRow writes rows by position in that column order, and ToType
 * reads them back by column name. ToType first calls IsTableValid, which checks that the table's
 * column names and their order match the schema. Compared with Ent, this schema adds cost-weight,
 * supplementary-charge and total-amount columns, and it has no health-insurer IK or case-merge
 * columns.
 */
using System;
using System.Data;
using System.Linq;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Datentyp: Ent_grp
    /// </summary>
    public class Ent_grp
    {
        /*** FELDER ***/
        /* IK (int) */
        public int IK { get; set; }
        /* EntlassenderStandort (string) */
        public string EntlassenderStandort { get; set; }
        /* Entgeltbereich (string) */
        public string Entgeltbereich { get; set; }
        /* KHinternesKennzeichen (string) */
        public string KHinternesKennzeichen { get; set; }
        /* Entgeltart (string) */
        public string Entgeltart { get; set; }
        /* Abrechnungvon (string) */
        public string Abrechnungvon { get; set; }
        /* Abrechnungbis (string) */
        public string Abrechnungbis { get; set; }
        /* Entgeltanzahl (double) */
        public double Entgeltanzahl { get; set; }
        /* Entgeltbetrag (double) */
        public double Entgeltbetrag { get; set; }
        /* KostengewichteproEntgelt (double) */
        public double KostengewichteproEntgelt { get; set; }
        /* KostengewichtdesEntgelts (double) */
        public double KostengewichtdesEntgelts { get; set; }
        /* TageohneBerechnungBehandlung (int) */
        public int TageohneBerechnungBehandlung { get; set; }
        /* EntgeltGRPBezeichnung (string) */
        public string EntgeltGRPBezeichnung { get; set; }
        /* NummerDesZusatzentgeltes (string) */
        public string NummerDesZusatzentgeltes { get; set; }
        /* ZerelevanterOPSCodeohneSonderzeichen (string) */
        public string ZerelevanterOPSCodeohneSonderzeichen { get; set; }
        /* EntgeltGesamtbetrag (double) */
        public double EntgeltGesamtbetrag { get; set; }
        /* EntgeltRechnungsnummer (int) */
        public int EntgeltRechnungsnummer { get; set; }

        /// <summary>
        /// Produces a table with the schema and exactly one row, holding this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }
        /// <summary>
        /// Produces one row per element, in array order. An empty array gives a table with the
        /// schema and no rows.
        /// </summary>
        public static DataTable ToDataTable(Ent_grp[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }
        /// <summary>
        /// Returns an empty array when the columns do not match by name and position. A valid table
        /// with no rows also gives an empty array. Every cell outside the text columns, where
        /// DBNull gives null, must be non-DBNull and of the column type, or the cast throws.
        /// </summary>
        public static Ent_grp[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                return new Ent_grp[0];
            }

            var types = new Ent_grp[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                types[i] = new Ent_grp();
                // Unboxing with (int) and (double) needs the cell to hold exactly that type. An
                // int stored in a double column fails that test before any conversion can happen.
                types[i].IK = (int)row["IK"];
                types[i].EntlassenderStandort = row.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = row.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = row.Field<string>("KHinternesKennzeichen");
                types[i].Entgeltart = row.Field<string>("Entgeltart");
                types[i].Abrechnungvon = row.Field<string>("Abrechnungvon");
                types[i].Abrechnungbis = row.Field<string>("Abrechnungbis");
                // Entgeltanzahl comes before Entgeltbetrag in this schema, which is the reverse of
                // the column order in Ent.
                types[i].Entgeltanzahl = (double)row["Entgeltanzahl"];
                types[i].Entgeltbetrag = (double)row["Entgeltbetrag"];
                types[i].KostengewichteproEntgelt = (double)row["KostengewichteproEntgelt"];
                types[i].KostengewichtdesEntgelts = (double)row["KostengewichtdesEntgelts"];
                types[i].TageohneBerechnungBehandlung = (int)row["TageohneBerechnungBehandlung"];
                types[i].EntgeltGRPBezeichnung = row.Field<string>("EntgeltGRPBezeichnung");
                types[i].NummerDesZusatzentgeltes = row.Field<string>("NummerDesZusatzentgeltes");
                types[i].ZerelevanterOPSCodeohneSonderzeichen = row.Field<string>("ZerelevanterOPSCodeohneSonderzeichen");
                types[i].EntgeltGesamtbetrag = (double)row["EntgeltGesamtbetrag"];
                types[i].EntgeltRechnungsnummer = (int)row["EntgeltRechnungsnummer"];
            }

            return types;
        }

        /// <summary>
        /// Values go into Rows.Add by position, so this argument list must keep the same order as
        /// the columns in CreateTable. A single instance can be passed thanks to params.
        /// </summary>
        private static void AddRow(DataTable dt, params Ent_grp[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(type.IK,
                            type.EntlassenderStandort,
                            type.Entgeltbereich,
                            type.KHinternesKennzeichen,
                            type.Entgeltart,
                            type.Abrechnungvon,
                            type.Abrechnungbis,
                            type.Entgeltanzahl,
                            type.Entgeltbetrag,
                            type.KostengewichteproEntgelt,
                            type.KostengewichtdesEntgelts,
                            type.TageohneBerechnungBehandlung,
                            type.EntgeltGRPBezeichnung,
                            type.NummerDesZusatzentgeltes,
                            type.ZerelevanterOPSCodeohneSonderzeichen,
                            type.EntgeltGesamtbetrag,
                            type.EntgeltRechnungsnummer);
            }
        }

        /// <summary>
        /// The schema is defined only here. AddRow's argument order and ToType's column names
        /// depend on it, and so does what IsTableValid accepts.
        /// </summary>
        private static DataTable CreateTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("IK", typeof(int));
            dt.Columns.Add("EntlassenderStandort", typeof(string));
            dt.Columns.Add("Entgeltbereich", typeof(string));
            dt.Columns.Add("KHinternesKennzeichen", typeof(string));
            dt.Columns.Add("Entgeltart", typeof(string));
            dt.Columns.Add("Abrechnungvon", typeof(string));
            dt.Columns.Add("Abrechnungbis", typeof(string));
            dt.Columns.Add("Entgeltanzahl", typeof(double));
            dt.Columns.Add("Entgeltbetrag", typeof(double));
            dt.Columns.Add("KostengewichteproEntgelt", typeof(double));
            dt.Columns.Add("KostengewichtdesEntgelts", typeof(double));
            dt.Columns.Add("TageohneBerechnungBehandlung", typeof(int));
            dt.Columns.Add("EntgeltGRPBezeichnung", typeof(string));
            dt.Columns.Add("NummerDesZusatzentgeltes", typeof(string));
            dt.Columns.Add("ZerelevanterOPSCodeohneSonderzeichen", typeof(string));
            dt.Columns.Add("EntgeltGesamtbetrag", typeof(double));
            dt.Columns.Add("EntgeltRechnungsnummer", typeof(int));
            return dt;
        }

        /// <summary>
        /// Checks the column count and the name at each position, case-sensitively. Column types
        /// are not checked.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var template = CreateTable();
            // A null table makes dt?.Columns.Count null, and null never equals an int, so the
            // method returns false.
            if (template.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            for (var i = 0; i < template.Columns.Count; i++)
            {
                if (template.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
