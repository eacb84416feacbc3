/*
 * Converts GRP-file hospital records between Krankenhaus objects and a thirteen-column DataTable.
 * CreateTable fixes the names, types and order, and AddRow writes an object's values in that
 * order. ToType reads them back by column name, guarded by IsTableValid, which compares the names
 * position by position. Any column that is added or moved must be changed in all four places, or
 * values land in the wrong column or the table is rejected.
 */
using Norbemex.Grouper.Datentypen;
using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Tabelle: Krankenhaus in GRP-Datei
    /// </summary>
    public class Krankenhaus
    {
        public int IK { get; set; }
        public string KHName { get; set; }
        /// <summary>
        /// KHArt and KHTraeger are single chars, and a new instance holds '\0' in both until they
        /// are set.
        /// </summary>
        public char KHArt { get; set; }
        public char KHTraeger { get; set; }
        public int BettenDRG { get; set; }
        public int IntensivbettenDRG { get; set; }
        public int TeilstationäreBehandlungsplätze { get; set; }
        public int BettenPSY { get; set; }
        public int IntensivbettenPSY { get; set; }
        public int TeilstationäreBehandlungsplätzePEPP { get; set; }
        public string MerkmalZuAbschläge { get; set; }
        public int RegionaleVersorgungsverpflichtung { get; set; }
        public int MerkmalBesondereEinrichtung { get; set; }

        /// <summary>
        /// Builds a fresh one-row table for this instance on each call.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }

        /// <summary>
        /// AddRow loops over the array, so null or a null element throws NullReferenceException. No
        /// elements yield an empty table with its columns set.
        /// </summary>
        public static DataTable ToDataTable(Krankenhaus[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// A null table, or a column layout that differs from CreateTable in names or order, yields
        /// an empty array. Types are not validated, so a DBNull cell outside KHName and
        /// MerkmalZuAbschläge, or a non-char value in KHArt or KHTraeger, throws
        /// InvalidCastException. DBNull in KHName or MerkmalZuAbschläge gives null.
        /// </summary>
        public static Krankenhaus[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
                return new Krankenhaus[0];

            // Rows.Count decides the array length, so an empty but correctly laid out table yields
            // an empty array.
            var types = new Krankenhaus[dt.Rows.Count];

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                types[i] = new Krankenhaus();
                types[i].IK = (System.Int32)dr["IK"];
                types[i].KHName = dr.Field<string>("KHName");
                types[i].KHArt = (System.Char)dr["KHArt"];
                types[i].KHTraeger = (System.Char)dr["KHTraeger"];
                types[i].BettenDRG = (System.Int32)dr["BettenDRG"];
                types[i].IntensivbettenDRG = (System.Int32)dr["IntensivbettenDRG"];
                types[i].TeilstationäreBehandlungsplätze = (System.Int32)dr["TeilstationäreBehandlungsplätze"];
                types[i].BettenPSY = (System.Int32)dr["BettenPSY"];
                types[i].IntensivbettenPSY = (System.Int32)dr["IntensivbettenPSY"];
                types[i].TeilstationäreBehandlungsplätzePEPP = (System.Int32)dr["TeilstationäreBehandlungsplätzePEPP"];
                types[i].MerkmalZuAbschläge = dr.Field<string>("MerkmalZuAbschläge");
                types[i].RegionaleVersorgungsverpflichtung = (System.Int32)dr["RegionaleVersorgungsverpflichtung"];
                types[i].MerkmalBesondereEinrichtung = (System.Int32)dr["MerkmalBesondereEinrichtung"];
            }

            return types;
        }

        private static void AddRow(DataTable dt, params Krankenhaus[] types)
        {
            // The six consecutive int columns from BettenDRG to
            // TeilstationäreBehandlungsplätzePEPP accept one another's values. A shifted argument
            // there passes Rows.Add and stores counts under the wrong names.
            foreach (Krankenhaus t in types)
                dt.Rows.Add(t.IK, t.KHName, t.KHArt, t.KHTraeger, t.BettenDRG, t.IntensivbettenDRG, t.TeilstationäreBehandlungsplätze, t.BettenPSY, t.IntensivbettenPSY, t.TeilstationäreBehandlungsplätzePEPP, t.MerkmalZuAbschläge, t.RegionaleVersorgungsverpflichtung, t.MerkmalBesondereEinrichtung);
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable
            {
                Columns =
                {
                    {"IK", typeof(int)},
                    {"KHName", typeof(string)},
                    {"KHArt", typeof(char)},
                    {"KHTraeger", typeof(char)},
                    {"BettenDRG", typeof(int)},
                    {"IntensivbettenDRG", typeof(int)},
                    {"TeilstationäreBehandlungsplätze", typeof(int)},
                    {"BettenPSY", typeof(int)},
                    {"IntensivbettenPSY", typeof(int)},
                    {"TeilstationäreBehandlungsplätzePEPP", typeof(int)},
                    {"MerkmalZuAbschläge", typeof(string)},
                    {"RegionaleVersorgungsverpflichtung", typeof(int)},
                    {"MerkmalBesondereEinrichtung", typeof(int)}
                }
            };

            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            var tempDt = CreateTable();

            // If dt is null, dt?.Columns.Count is null and unequal to the template count, so false
            // is returned.
            if (tempDt.Columns.Count != dt?.Columns.Count)
                return false;

            // Only names and their order are compared, case-sensitively. A table with the right
            // names but other column types passes.
            for (int i = 0; i < tempDt.Columns.Count; i++)
                if (tempDt.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                    return false;

            return true;
        }
    }
}
