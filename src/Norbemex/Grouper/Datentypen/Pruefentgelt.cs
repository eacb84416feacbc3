/*
 * Maps one row of a 21-column table to a Pruefentgelt object and back. ToDataTable builds an empty
 * schema with CreateTable and fills it through AddRow. ToType first runs IsTableValid against that
 * same schema and then reads each row by column name. The CreateTable column order, the argument
 * order in AddRow and the names read in ToType have to be kept in step by hand; nothing checks
 * them against each other.
 */
namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Data;

    /// <summary>
    /// Beinhaltet einen Type Pruefentgelt, der die Pruefentgelt Tabelle in der Datenbank abbildet
    /// Außerdem befinden sich in dieser Datei statische und öffentliche Funktionen um von / zu dem Pruefentgelt Type möglichst komfortabel hin und her zu konvertieren.
    /// </summary>
    public class Pruefentgelt
    {
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }

        public int LaufendeNummer { get; set; }

        public string Pruefdatum { get; set; }

        public string Entgelt { get; set; }

        public string Abrechnungvon { get; set; }

        public string Abrechnungbis { get; set; }

        public int TageohneBerechnung { get; set; }

        public int Anzahl { get; set; }

        public double Entgeltbetrag { get; set; }

        public string VonPruefmodul { get; set; }

        public string BisPruefmodul { get; set; }

        public int TageohneBerechnungPruefmodul { get; set; }

        public int AnzahlPruefmodul { get; set; }

        public double EntgeltbetragPruefmodul { get; set; }

        public string DatumWundheilung { get; set; }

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
            // Wrapping this in a one-element array lets the single-object path share AddRow with
            // the array overload, so the returned table always has exactly one row.
            AddRow(dt, new[] { this });
            return dt;
        }

        /// <summary>
        /// Convert the type array to a DataTable.
        /// </summary>
        /// <param name="types">
        /// array of the Pruefentgelt type
        /// </param>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public static DataTable ToDataTable(Pruefentgelt[] types)
        {
            DataTable dt = CreateTable();
            // An empty array gives a table with the full schema and zero rows. A null array, or a
            // null element in it, throws NullReferenceException inside AddRow.
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// All 21 cells are read by name after IsTableValid has checked names and order only. Each
        /// must be a value of the exact column type; DBNull in a text column is read as null.
        /// DBNull in any numeric column, or a Decimal in Entgeltbetrag or EntgeltbetragPruefmodul,
        /// throws InvalidCastException on the cast.
        /// </summary>
        public static Pruefentgelt[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                // A null table or a schema mismatch gives an empty array rather than null. Callers
                // therefore cannot tell a rejected table from a valid table with no rows.
                return new Pruefentgelt[0];
            }

            // The array is sized to the row count up front, and every slot is filled in the loop
            // below, so no element stays null.
            Pruefentgelt[] pruefentgelt = new Pruefentgelt[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                pruefentgelt[i] = new Pruefentgelt();
                pruefentgelt[i].IK = (Int32)row[@"IK"]; 
                pruefentgelt[i].EntlassenderStandort = row.Field<string>(@"EntlassenderStandort"); 
                pruefentgelt[i].Entgeltbereich = row.Field<string>(@"Entgeltbereich"); 
                pruefentgelt[i].KHinternesKennzeichen = row.Field<string>(@"KHinternesKennzeichen"); 
                pruefentgelt[i].LaufendeNummer = (Int32)row[@"LaufendeNummer"]; 
                pruefentgelt[i].Pruefdatum = row.Field<string>(@"Pruefdatum"); 
                pruefentgelt[i].Entgelt = row.Field<string>(@"Entgelt"); 
                pruefentgelt[i].Abrechnungvon = row.Field<string>(@"Abrechnungvon"); 
                pruefentgelt[i].Abrechnungbis = row.Field<string>(@"Abrechnungbis"); 
                pruefentgelt[i].TageohneBerechnung = (Int32)row[@"TageohneBerechnung"]; 
                pruefentgelt[i].Anzahl = (Int32)row[@"Anzahl"]; 
                pruefentgelt[i].Entgeltbetrag = (Double)row[@"Entgeltbetrag"]; 
                pruefentgelt[i].VonPruefmodul = row.Field<string>(@"VonPruefmodul"); 
                pruefentgelt[i].BisPruefmodul = row.Field<string>(@"BisPruefmodul"); 
                pruefentgelt[i].TageohneBerechnungPruefmodul = (Int32)row[@"TageohneBerechnungPruefmodul"]; 
                pruefentgelt[i].AnzahlPruefmodul = (Int32)row[@"AnzahlPruefmodul"]; 
                pruefentgelt[i].EntgeltbetragPruefmodul = (Double)row[@"EntgeltbetragPruefmodul"];
                pruefentgelt[i].DatumWundheilung = row.Field<string>(@"DatumWundheilung"); 
                pruefentgelt[i].Bearbeiter = row.Field<string>(@"Bearbeiter"); 
                pruefentgelt[i].Zeitpunkt = row.Field<string>(@"Zeitpunkt"); 
                pruefentgelt[i].Rechnungsnummer = (Int32)row[@"Rechnungsnummer"]; 
            }

            return pruefentgelt;
        }


        private static void AddRow(DataTable dt, Pruefentgelt[] types)
        {
            foreach (Pruefentgelt type in types)
            {
                // Rows.Add assigns values by position, not by name, so this argument list must
                // follow the CreateTable column order exactly. Swapping two string fields, such as
                // Abrechnungvon and Abrechnungbis, raises no error and silently stores each value
                // in the other column.
                dt.Rows.Add(
                    type.IK, 
                    type.EntlassenderStandort, 
                    type.Entgeltbereich, 
                    type.KHinternesKennzeichen, 
                    type.LaufendeNummer, 
                    type.Pruefdatum, 
                    type.Entgelt, 
                    type.Abrechnungvon, 
                    type.Abrechnungbis, 
                    type.TageohneBerechnung, 
                    type.Anzahl, 
                    type.Entgeltbetrag, 
                    type.VonPruefmodul, 
                    type.BisPruefmodul, 
                    type.TageohneBerechnungPruefmodul, 
                    type.AnzahlPruefmodul, 
                    type.EntgeltbetragPruefmodul, 
                    type.DatumWundheilung, 
                    type.Bearbeiter, 
                    type.Zeitpunkt, 
                    type.Rechnungsnummer);
            }
        }

        /// <summary>
        /// A new table is built on every call. IsTableValid also uses it as the reference schema,
        /// so adding, removing or reordering a column here changes which tables ToType accepts, and
        /// AddRow and ToType must be updated to match.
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
                                {"LaufendeNummer", typeof(Int32)}, 
                                {"Pruefdatum", typeof(String)}, 
                                {"Entgelt", typeof(String)}, 
                                {"Abrechnungvon", typeof(String)}, 
                                {"Abrechnungbis", typeof(String)}, 
                                {"TageohneBerechnung", typeof(Int32)}, 
                                {"Anzahl", typeof(Int32)}, 
                                {"Entgeltbetrag", typeof(Double)}, 
                                {"VonPruefmodul", typeof(String)}, 
                                {"BisPruefmodul", typeof(String)}, 
                                {"TageohneBerechnungPruefmodul", typeof(Int32)}, 
                                {"AnzahlPruefmodul", typeof(Int32)}, 
                                {"EntgeltbetragPruefmodul", typeof(Double)}, 
                                {"DatumWundheilung", typeof(String)}, 
                                {"Bearbeiter", typeof(String)}, 
                                {"Zeitpunkt", typeof(String)}, 
                                {"Rechnungsnummer", typeof(Int32)}, 
                            }
                    };
            return dt;
        }

        private static bool IsTableValid(DataTable dt)
        {
            DataTable table = CreateTable();

            // dt?.Columns.Count is an int? that is null when dt is null. The comparison 21 != null
            // is true, so a null table returns false here instead of throwing.
            if (table.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            // Indexing dt by the reference count is in range because the counts were found equal
            // above.
            for (int i = 0; i < table.Columns.Count; i++)
            {
                // The names are compared ordinally and case-sensitively, and column types are not
                // compared at all. A column named "ik" fails here, while an Int64 column named
                // "IK" passes and only fails later on the cast in ToType.
                if (table.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
