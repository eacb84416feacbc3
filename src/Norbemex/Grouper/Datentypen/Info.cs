/*
 * Converts the Info records of a GRP file between Info objects and a DataTable whose ten columns
 * CreateTable fixes. ToDataTable fills a new table through AddRow, which writes values by
 * position. ToType reads rows back by column name once IsTableValid has matched every column name
 * in order. For round-trips to hold, all three places must list the columns in the same order.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: Info in GRP-Datei
    /// </summary>
    public class Info
    {
        public int IK { get; set; }
        public int Datenerhebung { get; set; }
        public string DatumderErstellung { get; set; }
        public string EMailAdresse { get; set; }
        public string DRGGrouper { get; set; }
        public string Kostendatenvon { get; set; }
        public string Kostendatenbis { get; set; }
        public string Softwarelösung { get; set; }
        public int Versionskennung { get; set; }
        public string EMailAdresse2 { get; set; }

        /// <summary>
        /// Creates a single-row table for this instance. The table is new on every call, so
        /// changing it does not touch the object.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        /// <summary>
        /// Throws NullReferenceException for a null array or a null element once AddRow loops over
        /// it. Zero elements give a table with columns only.
        /// </summary>
        public static DataTable ToDataTable(Info[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// An empty array is returned when dt is null or its column names or order differ from
        /// CreateTable. Type mismatches and DBNull cells in the int columns still throw
        /// InvalidCastException when unboxed below. DBNull in a text column gives null.
        /// </summary>
        public static Info[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Info[0];

            // There is one slot per row, so a zero-row table returns an empty array.
            var types = new Info[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Info();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].Datenerhebung = (System.Int32)dr["Datenerhebung"];
                types[i].DatumderErstellung = dr.Field<string>("DatumderErstellung");
                types[i].EMailAdresse = dr.Field<string>("EMailAdresse");
                types[i].DRGGrouper = dr.Field<string>("DRGGrouper");
                types[i].Kostendatenvon = dr.Field<string>("Kostendatenvon");
                types[i].Kostendatenbis = dr.Field<string>("Kostendatenbis");
                types[i].Softwarelösung = dr.Field<string>("Softwarelösung");
                types[i].Versionskennung = (System.Int32)dr["Versionskennung"];
                types[i].EMailAdresse2 = dr.Field<string>("EMailAdresse2");
            }

            return types;
        }

        /// <summary>
        /// Argument order must match CreateTable. The two e-mail strings, or the date and grouper
        /// strings, could be swapped without any error, while a string in an int column makes
        /// Rows.Add throw.
        /// </summary>
        private static void AddRow(DataTable dt, params Info[] types)
        {
            foreach (Info t in types)
                dt.Rows.Add(t.IK, t.Datenerhebung, t.DatumderErstellung, t.EMailAdresse, t.DRGGrouper, t.Kostendatenvon, t.Kostendatenbis, t.Softwarelösung, t.Versionskennung, t.EMailAdresse2);
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable
            {
                Columns =
                {
                    {"IK", typeof(int)},
                    {"Datenerhebung", typeof(int)},
                    {"DatumderErstellung", typeof(string)},
                    {"EMailAdresse", typeof(string)},
                    {"DRGGrouper", typeof(string)},
                    {"Kostendatenvon", typeof(string)},
                    {"Kostendatenbis", typeof(string)},
                    {"Softwarelösung", typeof(string)},
                    {"Versionskennung", typeof(int)},
                    {"EMailAdresse2", typeof(string)}
                }
            };

            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            // A null dt makes the right side a null int?, so the counts compare unequal and false
            // is returned before the loop dereferences dt.
            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
