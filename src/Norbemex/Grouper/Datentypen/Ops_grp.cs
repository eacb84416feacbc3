namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Data;
    using Norbemex.Grouper.Enumerationen;

    /// <summary>
    /// Beinhaltet einen Type Ops_grp, der die Ops Tabelle in der Datenbank abbildet
    /// Außerdem befinden sich in dieser Datei statische und öffentliche Funktionen um von / zu dem Ops Type möglichst komfortabel hin und her zu konvertieren.
    /// </summary>
    public class Ops_grp
    {
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }

        /// <summary>
        /// Gets or sets OPSKode.
        /// </summary>
        public string OPSKode { get; set; }

        /// <summary>
        /// Gets or sets GültigkeitproOPS.
        /// </summary>
        public string GültigkeitproOPS { get; set; }

        /// <summary>
        /// Gets or sets TypderProzedur.
        /// </summary>
        public string TypderProzedur { get; set; }

        /// <summary>
        /// Gets or sets GruppierungsrelevanzproOPS.
        /// </summary>
        public string GruppierungsrelevanzproOPS { get; set; }

        /// <summary>
        /// Gets or sets GültigkeitInTagenBeiPEPPMitPseudo.
        /// </summary>
        public int GültigkeitInTagenBeiPEPPMitPseudo { get; set; }

        /// <summary>
        /// Gets or sets OPSGRPIndex.
        /// </summary>
        public int OPSGRPIndex { get; set; }

        /// <summary>
        /// Convert the current type instance to a DataTable.
        /// </summary>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public DataTable ToDataTable()
        {
            DataTable dt = CreateTable();
            AddRow(dt, new[] { this });
            return dt;
        }

        /// <summary>
        /// Convert the type array to a DataTable.
        /// </summary>
        /// <param name="types">
        /// array of the Ops_grp type
        /// </param>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public static DataTable ToDataTable(Ops_grp[] types)
        {
            DataTable dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Cells are read by name once IsTableValid has confirmed the names and their order. Each
        /// cell outside the text columns must contain a non-null value of the exact column type,
        /// since DBNull or another type throws InvalidCastException on the cast. DBNull in a text
        /// column gives null.
        /// </summary>
        public static Ops_grp[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                // A null table or one with a different layout gives an empty array, which cannot
                // be told apart from a valid table without rows.
                return new Ops_grp[0];
            }

            Ops_grp[] ops_grp = new Ops_grp[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                ops_grp[i] = new Ops_grp();
                ops_grp[i].IK = (Int32)row[@"IK"];
                ops_grp[i].EntlassenderStandort = row.Field<string>(@"EntlassenderStandort"); 
                ops_grp[i].Entgeltbereich = row.Field<string>(@"Entgeltbereich"); 
                ops_grp[i].KHinternesKennzeichen = row.Field<string>(@"KHinternesKennzeichen"); 
                ops_grp[i].OPSKode = row.Field<string>(@"OPSKode"); 
                ops_grp[i].GültigkeitproOPS = row.Field<string>(@"GültigkeitproOPS"); 
                ops_grp[i].TypderProzedur = row.Field<string>(@"TypderProzedur"); 
                ops_grp[i].GruppierungsrelevanzproOPS = row.Field<string>(@"GruppierungsrelevanzproOPS"); 
                ops_grp[i].GültigkeitInTagenBeiPEPPMitPseudo = (Int32)row[@"GültigkeitInTagenBeiPEPPMitPseudo"]; 
                ops_grp[i].OPSGRPIndex = (Int32)row[@"OPSGRPIndex"]; 
            }

            return ops_grp;
        }


        /// <summary>
        /// Values are placed by position, so this sequence must follow the column order in
        /// CreateTable. A null array or null element throws NullReferenceException.
        /// </summary>
        private static void AddRow(DataTable dt, Ops_grp[] types)
        {
            foreach (Ops_grp type in types)
            {
                dt.Rows.Add(
                    type.IK, 
                    type.EntlassenderStandort, 
                    type.Entgeltbereich, 
                    type.KHinternesKennzeichen, 
                    type.OPSKode, 
                    type.GültigkeitproOPS, 
                    type.TypderProzedur, 
                    type.GruppierungsrelevanzproOPS, 
                    type.GültigkeitInTagenBeiPEPPMitPseudo, 
                    type.OPSGRPIndex);
            }
        }

        /// <summary>
        /// IsTableValid checks tables against this schema. Changing a column here requires matching
        /// changes in AddRow and ToType. Without a key or constraints, duplicate rows are kept.
        /// </summary>
        private static DataTable CreateTable()
        {
            DataTable dt =
                new DataTable
                    {
                        Columns =
                            {
                                {"IK", typeof(Int32)}, 
                                {"EntlassenderStandort", typeof(String)}, 
                                {"Entgeltbereich", typeof(String)}, 
                                {"KHinternesKennzeichen", typeof(String)}, 
                                {"OPSKode", typeof(String)}, 
                                {"GültigkeitproOPS", typeof(String)}, 
                                {"TypderProzedur", typeof(String)}, 
                                {"GruppierungsrelevanzproOPS", typeof(String)}, 
                                {"GültigkeitInTagenBeiPEPPMitPseudo", typeof(Int32)}, 
                                {"OPSGRPIndex", typeof(Int32)}, 
                            }
                    };
            return dt;
        }

        /// <summary>
        /// Compares only the column count and the names in order (ordinal, case-sensitive), not the
        /// types. A null table is rejected because the null-conditional count is null.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            DataTable table = CreateTable();

            if (table.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
