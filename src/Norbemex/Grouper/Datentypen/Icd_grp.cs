/*
 * Converts GRP-file diagnosis records between Icd_grp objects and a DataTable with a fixed
 * thirteen-column layout. CreateTable defines that layout, and AddRow writes values by position in
 * the same order. ToType reads them back by column name after IsTableValid has checked the names
 * and their order. Both ToDataTable overloads build a fresh table on every call. A table produced
 * here round-trips only while CreateTable, AddRow and ToType list the columns in step.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: Diagnosen in GRP-Datei
    /// </summary>
    public class Icd_grp
    {
        public int IK { get; set; }
        public string EntlassenderStandort { get; set; }
        public string Entgeltbereich { get; set; }
        public string KHinternesKennzeichen { get; set; }
        public string ICDKode { get; set; }
        public int Diagnosegruppierungsrelevant { get; set; }
        public int Diagnosegültig { get; set; }
        public int CCLderDiagnose { get; set; }
        public int CCLderDiagnosenachAusschluss { get; set; }
        public int Morbirelevant { get; set; }
        public int ICDGRPIndex { get; set; }
        public string AlternativeDRG { get; set; }
        public double EffektivesKGWADRG { get; set; }

        /// <summary>
        /// Yields a new table whose single row holds this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        /// <summary>
        /// A null array throws NullReferenceException in AddRow's loop, and so does a null element.
        /// An empty array yields the columns with no rows.
        /// </summary>
        public static DataTable ToDataTable(Icd_grp[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// A null table, or one whose column names or order differ from CreateTable, gives an empty
        /// array, not null. Column types are not checked, so a wrong type or a DBNull cell outside
        /// the text columns throws InvalidCastException at the unboxing casts below. DBNull in a
        /// text column gives null.
        /// </summary>
        public static Icd_grp[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Icd_grp[0];

            // The array is sized from Rows.Count, so a table with the right columns but no rows
            // returns an empty array.
            var types = new Icd_grp[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Icd_grp();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].EntlassenderStandort = dr.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = dr.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = dr.Field<string>("KHinternesKennzeichen");
                types[i].ICDKode = dr.Field<string>("ICDKode");
                types[i].Diagnosegruppierungsrelevant = (System.Int32)dr["Diagnosegruppierungsrelevant"];
                types[i].Diagnosegültig = (System.Int32)dr["Diagnosegültig"];
                types[i].CCLderDiagnose = (System.Int32)dr["CCLderDiagnose"];
                types[i].CCLderDiagnosenachAusschluss = (System.Int32)dr["CCLderDiagnosenachAusschluss"];
                types[i].Morbirelevant = (System.Int32)dr["Morbirelevant"];
                types[i].ICDGRPIndex = (System.Int32)dr["ICDGRPIndex"];
                types[i].AlternativeDRG = dr.Field<string>("AlternativeDRG");
                types[i].EffektivesKGWADRG = (System.Double)dr["EffektivesKGWADRG"];
            }

            return types;
        }

        /// <summary>
        /// Values are passed by position, so they must follow CreateTable's column order. Swapping
        /// two string columns would silently put values in the wrong place, while a type mismatch
        /// makes Rows.Add throw.
        /// </summary>
        private static void AddRow(DataTable dt, params Icd_grp[] types)
        {
            foreach (Icd_grp t in types)
                dt.Rows.Add(t.IK, t.EntlassenderStandort, t.Entgeltbereich, t.KHinternesKennzeichen, t.ICDKode, t.Diagnosegruppierungsrelevant, t.Diagnosegültig, t.CCLderDiagnose, t.CCLderDiagnosenachAusschluss, t.Morbirelevant, t.ICDGRPIndex, t.AlternativeDRG, t.EffektivesKGWADRG);
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable
            {
                Columns =
                {
                    {"IK", typeof(int)},
                    {"EntlassenderStandort", typeof(string)},
                    {"Entgeltbereich", typeof(string)},
                    {"KHinternesKennzeichen", typeof(string)},
                    {"ICDKode", typeof(string)},
                    {"Diagnosegruppierungsrelevant", typeof(int)},
                    {"Diagnosegültig", typeof(int)},
                    {"CCLderDiagnose", typeof(int)},
                    {"CCLderDiagnosenachAusschluss", typeof(int)},
                    {"Morbirelevant", typeof(int)},
                    {"ICDGRPIndex", typeof(int)},
                    {"AlternativeDRG", typeof(string)},
                    {"EffektivesKGWADRG", typeof(double)}
                }
            };

            return dt;
        }

        /// <summary>
        /// With dt null, dt?.Columns.Count is a null int?, which never equals the template's count.
        /// The method therefore returns false without dereferencing dt in the loop.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            // Names are compared by position with ordinal, case-sensitive string inequality, and
            // column types are not compared. Each call builds a new template table just to read
            // its names.
            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
