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
        /// Builds a one-row table in the CreateTable layout.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        public static DataTable ToDataTable(Lg[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// An empty array is returned, not null, when dt is null or its column names or order do
        /// not match CreateTable. Every column is a string apart from IK, and a DBNull or numeric
        /// cell there gives null. A DBNull or non-int IK throws InvalidCastException.
        /// </summary>
        public static Lg[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Lg[0];

            var types = new Lg[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Lg();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].EntlassenderStandort = dr["EntlassenderStandort"] as string;
                types[i].Entgeltbereich = dr["Entgeltbereich"] as string;
                types[i].KHinternesKennzeichen = dr["KHinternesKennzeichen"] as string;
                types[i].Leistungsgruppennummer = dr["Leistungsgruppennummer"] as string;
                types[i].Leistungsgruppenbezeichnung = dr["Leistungsgruppenbezeichnung"] as string;
                types[i].Leistungsbereichnummer = dr["Leistungsbereichnummer"] as string;
                types[i].Leistungsbereichbezeichnung = dr["Leistungsbereichbezeichnung"] as string;
                types[i].LeistungsgruppenSystemjahr = dr["LeistungsgruppenSystemjahr"] as string;
                types[i].LeistungsgruppenDefinition = dr["LeistungsgruppenDefinition"] as string;
            }

            return types;
        }

        /// <summary>
        /// Rows.Add fills the columns by position, so this argument order must match CreateTable.
        /// </summary>
        private static void AddRow(DataTable dt, params Lg[] types)
        {
            foreach (Lg t in types)
                dt.Rows.Add(t.IK, t.EntlassenderStandort, t.Entgeltbereich, t.KHinternesKennzeichen, t.Leistungsgruppennummer, t.Leistungsgruppenbezeichnung, t.Leistungsbereichnummer, t.Leistungsbereichbezeichnung, t.LeistungsgruppenSystemjahr, t.LeistungsgruppenDefinition);
        }

        /// <summary>
        /// This column order is the contract for AddRow and IsTableValid.
        /// </summary>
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

        /// <summary>
        /// Compares the column count and then each name at the same index, case-sensitively. Types
        /// are not compared, and a null dt returns false.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
