/*
 * Converts K-Modul records of a GRP file between Kmodul objects and a five-column DataTable.
 * CreateTable sets the layout, and AddRow writes each object's values in that column order. ToType
 * reads them back by name once IsTableValid has confirmed every name and position. The column
 * lists in these three places must stay aligned.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: K-Modul in GRP-Datei
    /// </summary>
    public class Kmodul
    {
        public int IK { get; set; }
        public string Kostenstellengruppe { get; set; }
        public string Kostenartengruppe { get; set; }
        /// <summary>
        /// A char holds exactly one character. A new instance holds '\0', which AddRow stores
        /// unchanged.
        /// </summary>
        public char Kalkulationsverfahren { get; set; }
        public string Leistungsart { get; set; }

        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        /// <summary>
        /// An empty array gives a table with columns and no rows. A null array or a null element
        /// throws NullReferenceException inside AddRow.
        /// </summary>
        public static DataTable ToDataTable(Kmodul[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// A null table or a mismatched column layout gives an empty array, not null. A wrong cell
        /// type, such as a string in the char column, or a DBNull cell outside the text columns
        /// throws InvalidCastException. DBNull in a text column gives null.
        /// </summary>
        public static Kmodul[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Kmodul[0];

            var types = new Kmodul[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Kmodul();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].Kostenstellengruppe = dr.Field<string>("Kostenstellengruppe");
                types[i].Kostenartengruppe = dr.Field<string>("Kostenartengruppe");
                // Tables built by CreateTable store char in this column, so the direct unbox
                // matches them.
                types[i].Kalkulationsverfahren = (System.Char)dr["Kalkulationsverfahren"];
                types[i].Leistungsart = dr.Field<string>("Leistungsart");
            }

            return types;
        }

        private static void AddRow(DataTable dt, params Kmodul[] types)
        {
            foreach (Kmodul t in types)
                dt.Rows.Add(t.IK, t.Kostenstellengruppe, t.Kostenartengruppe, t.Kalkulationsverfahren, t.Leistungsart);
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable
            {
                Columns =
                {
                    {"IK", typeof(int)},
                    {"Kostenstellengruppe", typeof(string)},
                    {"Kostenartengruppe", typeof(string)},
                    {"Kalkulationsverfahren", typeof(char)},
                    {"Leistungsart", typeof(string)}
                }
            };

            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            // For a null table, dt?.Columns.Count is null and so never equals the template count,
            // which gives false.
            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
