/*
 * Converts the LG records of a GRP file between Lg objects and a ten-column DataTable in which
 * only IK is an int. CreateTable defines the columns, and ToDataTable builds a new table and fills
 * it through AddRow. After IsTableValid has matched each column name in order, ToType turns rows
 * back into objects by name.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: LG in GRP-Datei
    /// </summary>
    public class Lg
    {
        public int IK { get; set; }
        public string EntlassenderStandort { get; set; }
        public string Entgeltbereich { get; set; }
        public string KHinternesKennzeichen { get; set; }
        public string Leistungsgruppennummer { get; set; }
        public string Leistungsgruppenbezeichnung { get; set; }
        public string Leistungsbereichnummer { get; set; }
        public string Leistungsbereichbezeichnung { get; set; }
        public string LeistungsgruppenSystemjahr { get; set; }
        public string LeistungsgruppenDefinition { get; set; }

        /// <summary>
        /// Each call returns a separate table whose single row is this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        /// <summary>
        /// A null array, or one holding null, throws NullReferenceException inside AddRow. An empty
        /// array gives a table without rows.
        /// </summary>
        public static DataTable ToDataTable(Lg[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// An empty array is returned, not null, when dt is null or its column names or order do
        /// not match CreateTable. Every column is a string apart from IK; a DBNull cell there gives
        /// null, and a numeric one throws InvalidCastException, as a DBNull or non-int IK does.
        /// </summary>
        public static Lg[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Lg[0];

            // The result has one element per row, so zero rows give an empty array.
            var types = new Lg[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Lg();
                // IK is the only unboxing cast in the loop; the nine text columns use
                // Field<string>.
                types[i].IK = (System.Int32)dr["IK"];
                types[i].EntlassenderStandort = dr.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = dr.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = dr.Field<string>("KHinternesKennzeichen");
                types[i].Leistungsgruppennummer = dr.Field<string>("Leistungsgruppennummer");
                types[i].Leistungsgruppenbezeichnung = dr.Field<string>("Leistungsgruppenbezeichnung");
                types[i].Leistungsbereichnummer = dr.Field<string>("Leistungsbereichnummer");
                types[i].Leistungsbereichbezeichnung = dr.Field<string>("Leistungsbereichbezeichnung");
                types[i].LeistungsgruppenSystemjahr = dr.Field<string>("LeistungsgruppenSystemjahr");
                types[i].LeistungsgruppenDefinition = dr.Field<string>("LeistungsgruppenDefinition");
            }

            return types;
        }

        private static void AddRow(DataTable dt, params Lg[] types)
        {
            // Nine consecutive string arguments follow IK, so any misordering against CreateTable
            // passes Rows.Add unnoticed and stores text under the wrong column names.
            foreach (Lg t in types)
                dt.Rows.Add(t.IK, t.EntlassenderStandort, t.Entgeltbereich, t.KHinternesKennzeichen, t.Leistungsgruppennummer, t.Leistungsgruppenbezeichnung, t.Leistungsbereichnummer, t.Leistungsbereichbezeichnung, t.LeistungsgruppenSystemjahr, t.LeistungsgruppenDefinition);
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
                    {"Leistungsgruppennummer", typeof(string)},
                    {"Leistungsgruppenbezeichnung", typeof(string)},
                    {"Leistungsbereichnummer", typeof(string)},
                    {"Leistungsbereichbezeichnung", typeof(string)},
                    {"LeistungsgruppenSystemjahr", typeof(string)},
                    {"LeistungsgruppenDefinition", typeof(string)}
                }
            };

            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            // A null dt makes dt?.Columns.Count null, which is unequal to the template count, so
            // the check fails without a NullReferenceException.
            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            // Names are matched by position and case-sensitively. Types are not compared, which
            // leaves them to the reads in ToType.
            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
