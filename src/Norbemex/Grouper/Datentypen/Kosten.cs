/*
 * Converts GRP-file cost records between Kosten objects and an eight-column DataTable. CreateTable
 * defines the columns, and AddRow fills them by position. IsTableValid checks that a given table
 * has the same names in the same order, and ToType then reads each row by name. Unlike in Icd_grp
 * and Lg, EntlassenderStandort is an int here.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: Kosten in GRP-Datei
    /// </summary>
    public class Kosten
    {
        public int IK { get; set; }
        public int EntlassenderStandort { get; set; }
        public string Entgeltbereich { get; set; }
        public string KHinternesKennzeichen { get; set; }
        public string Kostenstellengruppe { get; set; }
        public string Kostenartengruppe { get; set; }
        public double Kostenwert { get; set; }
        public string Pflegetag { get; set; }

        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        public static DataTable ToDataTable(Kosten[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Returns an empty array, not null, for a null table or one whose column names or order
        /// differ. Column types are not checked. A DBNull or wrongly typed cell in IK,
        /// EntlassenderStandort or Kostenwert throws InvalidCastException, and DBNull in a string
        /// column gives null.
        /// </summary>
        public static Kosten[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Kosten[0];

            var types = new Kosten[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Kosten();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].EntlassenderStandort = (System.Int32)dr["EntlassenderStandort"];
                types[i].Entgeltbereich = dr.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = dr.Field<string>("KHinternesKennzeichen");
                types[i].Kostenstellengruppe = dr.Field<string>("Kostenstellengruppe");
                types[i].Kostenartengruppe = dr.Field<string>("Kostenartengruppe");
                // The unbox needs a stored double, so an int or decimal cell throws even though
                // its value would fit.
                types[i].Kostenwert = (System.Double)dr["Kostenwert"];
                types[i].Pflegetag = dr.Field<string>("Pflegetag");
            }

            return types;
        }

        private static void AddRow(DataTable dt, params Kosten[] types)
        {
            // Arguments follow CreateTable's order. The four string columns from Entgeltbereich to
            // Kostenartengruppe could be swapped without any error, so their order matters beyond
            // the type checks.
            foreach (Kosten t in types)
                dt.Rows.Add(t.IK, t.EntlassenderStandort, t.Entgeltbereich, t.KHinternesKennzeichen, t.Kostenstellengruppe, t.Kostenartengruppe, t.Kostenwert, t.Pflegetag);
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable
            {
                Columns =
                {
                    {"IK", typeof(int)},
                    {"EntlassenderStandort", typeof(int)},
                    {"Entgeltbereich", typeof(string)},
                    {"KHinternesKennzeichen", typeof(string)},
                    {"Kostenstellengruppe", typeof(string)},
                    {"Kostenartengruppe", typeof(string)},
                    {"Kostenwert", typeof(double)},
                    {"Pflegetag", typeof(string)}
                }
            };

            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            // For a null dt, the null int? never equals the template count, so false is returned.
            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
