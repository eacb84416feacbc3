/*
 * Converts Fab_grp records, which hold a department key, two integer flags and an index next to
 * four identifying fields, to and from an eight-column DataTable. CreateTable is the single
 * schema. AddRow fills it by position, and ToType reads it by column name. ToType runs only after
 * IsTableValid has confirmed that the column names and their order match the schema; otherwise it
 * returns an empty array.
 */
using System;
using System.Data;
using System.Linq;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Datentyp: Fab_grp
    /// </summary>
    public class Fab_grp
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
        /* Fachabteilungsschlüssel (string) */
        public string Fachabteilungsschlüssel { get; set; }
        /* Fachabteilunggruppierungsrelevant (int) */
        public int Fachabteilunggruppierungsrelevant { get; set; }
        /* Fachabteilunggültig (int) */
        public int Fachabteilunggültig { get; set; }
        /* FABGRPIndex (int) */
        public int FABGRPIndex { get; set; }

        /// <summary>
        /// Produces a one-row table for this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }
        /// <summary>
        /// Produces one row per array element, in array order. An empty array gives a table with
        /// the schema and no rows.
        /// </summary>
        public static DataTable ToDataTable(Fab_grp[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }
        /// <summary>
        /// Returns an empty array when the eight columns differ from CreateTable by name or
        /// position. A table with the right columns but no rows also gives an empty array. DBNull
        /// cells throw on the cast, except in the text columns, where they give null.
        /// </summary>
        public static Fab_grp[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                return new Fab_grp[0];
            }

            var types = new Fab_grp[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                types[i] = new Fab_grp();
                types[i].IK = (int)row["IK"];
                types[i].EntlassenderStandort = row.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = row.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = row.Field<string>("KHinternesKennzeichen");
                types[i].Fachabteilungsschlüssel = row.Field<string>("Fachabteilungsschlüssel");
                // The three int columns are unboxed with (int), so each cell must hold exactly an
                // int and not DBNull.
                types[i].Fachabteilunggruppierungsrelevant = (int)row["Fachabteilunggruppierungsrelevant"];
                types[i].Fachabteilunggültig = (int)row["Fachabteilunggültig"];
                types[i].FABGRPIndex = (int)row["FABGRPIndex"];
            }

            return types;
        }

        /// <summary>
        /// Rows.Add assigns values by position, so this argument list must stay in the same order
        /// as the columns in CreateTable.
        /// </summary>
        private static void AddRow(DataTable dt, params Fab_grp[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(type.IK,
                            type.EntlassenderStandort,
                            type.Entgeltbereich,
                            type.KHinternesKennzeichen,
                            type.Fachabteilungsschlüssel,
                            type.Fachabteilunggruppierungsrelevant,
                            type.Fachabteilunggültig,
                            type.FABGRPIndex);
            }
        }

        /// <summary>
        /// The schema is defined only here. Changing a column name or its position changes what
        /// IsTableValid accepts, and AddRow and ToType must change to match.
        /// </summary>
        private static DataTable CreateTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("IK", typeof(int));
            dt.Columns.Add("EntlassenderStandort", typeof(string));
            dt.Columns.Add("Entgeltbereich", typeof(string));
            dt.Columns.Add("KHinternesKennzeichen", typeof(string));
            dt.Columns.Add("Fachabteilungsschlüssel", typeof(string));
            dt.Columns.Add("Fachabteilunggruppierungsrelevant", typeof(int));
            dt.Columns.Add("Fachabteilunggültig", typeof(int));
            dt.Columns.Add("FABGRPIndex", typeof(int));
            return dt;
        }

        /// <summary>
        /// Checks only the column count and the names at each position, case-sensitively, not the
        /// column types. A null table fails because dt?.Columns.Count is null and never equals the
        /// template count.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var template = CreateTable();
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
