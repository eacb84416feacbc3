namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Data;

    /// <summary>
    /// Beinhaltet einen Type Pruefaktion, der die Pruefaktion Tabelle in der Datenbank abbildet
    /// Außerdem befinden sich in dieser Datei statische und öffentliche Funktionen um von / zu dem Pruefaktion Type möglichst komfortabel hin und her zu konvertieren.
    /// </summary>
    public class Pruefaktion
    {
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }

        public string Pruefdatum { get; set; }

        public string Fehlercode { get; set; }

        public int Aktion { get; set; }

        public string AblehnungsschreibenKH { get; set; }

        public string AblehnungsschreibenMDK { get; set; }

        public double EntgeltsummePruefmodul { get; set; }

        public string Bearbeiter { get; set; }

        public string Zeitpunkt { get; set; }

        public int Rechnungsnummer { get; set; }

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
        /// array of the Pruefaktion type
        /// </param>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public static DataTable ToDataTable(Pruefaktion[] types)
        {
            DataTable dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Cells are read by name after IsTableValid has matched names and order only. Each cell
        /// must hold a value of the column type: DBNull in a text column gives null, while DBNull
        /// in a numeric column, or an Int64 in Aktion or Rechnungsnummer, throws
        /// InvalidCastException on the cast.
        /// </summary>
        public static Pruefaktion[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                // A null or mismatched table gives an empty array, the same result as a valid
                // table with zero rows.
                return new Pruefaktion[0];
            }

            Pruefaktion[] pruefaktion = new Pruefaktion[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                pruefaktion[i] = new Pruefaktion();
                pruefaktion[i].IK = (Int32)row[@"IK"]; 
                pruefaktion[i].EntlassenderStandort = row.Field<string>(@"EntlassenderStandort"); 
                pruefaktion[i].Entgeltbereich = row.Field<string>(@"Entgeltbereich"); 
                pruefaktion[i].KHinternesKennzeichen = row.Field<string>(@"KHinternesKennzeichen"); 
                pruefaktion[i].Pruefdatum = row.Field<string>(@"Pruefdatum"); 
                pruefaktion[i].Fehlercode = row.Field<string>(@"Fehlercode"); 
                pruefaktion[i].Aktion = (Int32)row[@"Aktion"]; 
                pruefaktion[i].AblehnungsschreibenKH = row.Field<string>(@"AblehnungsschreibenKH"); 
                pruefaktion[i].AblehnungsschreibenMDK = row.Field<string>(@"AblehnungsschreibenMDK"); 
                pruefaktion[i].EntgeltsummePruefmodul = (Double)row[@"EntgeltsummePruefmodul"];
                pruefaktion[i].Bearbeiter = row.Field<string>(@"Bearbeiter"); 
                pruefaktion[i].Zeitpunkt = row.Field<string>(@"Zeitpunkt"); 
                pruefaktion[i].Rechnungsnummer = (Int32)row[@"Rechnungsnummer"]; 
            }

            return pruefaktion;
        }


        /// <summary>
        /// Values go into columns by position, so this list must keep the CreateTable order. A null
        /// array or null element throws NullReferenceException.
        /// </summary>
        private static void AddRow(DataTable dt, Pruefaktion[] types)
        {
            foreach (Pruefaktion type in types)
            {
                dt.Rows.Add(
                    type.IK, 
                    type.EntlassenderStandort, 
                    type.Entgeltbereich, 
                    type.KHinternesKennzeichen, 
                    type.Pruefdatum, 
                    type.Fehlercode, 
                    type.Aktion, 
                    type.AblehnungsschreibenKH, 
                    type.AblehnungsschreibenMDK, 
                    type.EntgeltsummePruefmodul, 
                    type.Bearbeiter, 
                    type.Zeitpunkt, 
                    type.Rechnungsnummer);
            }
        }

        /// <summary>
        /// IsTableValid uses this as the expected layout. Changing it requires the same edit in
        /// AddRow and ToType. No primary key is set, so repeated actions for the same case are all
        /// kept.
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
                                {"Pruefdatum", typeof(String)}, 
                                {"Fehlercode", typeof(String)}, 
                                {"Aktion", typeof(Int32)}, 
                                {"AblehnungsschreibenKH", typeof(String)}, 
                                {"AblehnungsschreibenMDK", typeof(String)}, 
                                {"EntgeltsummePruefmodul", typeof(Double)}, 
                                {"Bearbeiter", typeof(String)}, 
                                {"Zeitpunkt", typeof(String)}, 
                                {"Rechnungsnummer", typeof(Int32)}, 
                            }
                    };
            return dt;
        }

        /// <summary>
        /// Only the column count and the names in order are compared, ordinally and
        /// case-sensitively; types are ignored. A null table is rejected because the
        /// null-conditional count is null.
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
