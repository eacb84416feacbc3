using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Invoice record that round-trips through a DataTable whose columns and order are fixed by
    /// CreateTable.
    /// </summary>
    public class Rechnung
        {
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }

        public int LaufendeNummer { get; set; }

        public string Rechnungsnummer { get; set; }

        /// <summary>
        /// Rechnungsdatum and Zeitpunkt are stored as strings and never parsed in this class.
        /// </summary>
        public string Rechnungsdatum { get; set; }

        public string Rechnungsart { get; set; }

        public double Rechnungsbetrag { get; set; }

        public string Rechnungsstatus { get; set; }

        public string Bearbeiter { get; set; }

        public string Zeitpunkt { get; set; }

        /// <summary>
        /// Neue DataTable generieren mit der Typeninformation
        /// </summary>
        /// <returns>Datatable mit Typeninformationen</returns>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, new[] { this });
            return dt;
        }

        /// <summary>
        /// Neue DataTable generieren mit der Typeninformation
        /// </summary>
        /// <returns>Datatable mit Typeninformationen</returns>
        public static DataTable ToDataTable(Rechnung[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Mappt die Datatable auf den Typen
        /// </summary>
        /// <param name="dt">Datatable mit Typeninformationen</param>
        /// <returns>Typ, der der Datatable entspricht</returns>
        public static Rechnung[] ToType(DataTable dt)
        {
            // A null table or any column name or order mismatch yields an empty array, never null.
            if (!IsTableValid(dt)) { return new Rechnung[0]; }
            var types = new Rechnung[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dataRow = dt.Rows[i];
                // Direct unboxing casts: a DBNull cell in a numeric column or a cell of another
                // type, e.g. decimal instead of double for Rechnungsbetrag, throws
                // InvalidCastException. A DBNull cell in a string column reads as null.
                types[i] = new Rechnung
                {
                    IK = (int)dataRow["IK"],
                    EntlassenderStandort = dataRow.Field<string>("EntlassenderStandort"),
                    Entgeltbereich = dataRow.Field<string>("Entgeltbereich"),
                    KHinternesKennzeichen = dataRow.Field<string>("KHinternesKennzeichen"),
                    LaufendeNummer = (int)dataRow["LaufendeNummer"],
                    Rechnungsnummer = dataRow.Field<string>("Rechnungsnummer"),
                    Rechnungsdatum = dataRow.Field<string>("Rechnungsdatum"),
                    Rechnungsart = dataRow.Field<string>("Rechnungsart"),
                    Rechnungsbetrag = (double)dataRow["Rechnungsbetrag"],
                    Rechnungsstatus = dataRow.Field<string>("Rechnungsstatus"),
                    Bearbeiter = dataRow.Field<string>("Bearbeiter"),
                    Zeitpunkt = dataRow.Field<string>("Zeitpunkt")
            };
            }
            return types;
        }

        /// <summary>
        /// Schreibt alle Typeninformationen an die Datatable
        /// </summary>
        /// <param name="dt">Datatable für die Informationen</param>
        /// <param name="types">Typen mit Informationen</param>
        private static void AddRow(DataTable dt, Rechnung[] types)
        {
            foreach (var type in types)
            {
                // Values are passed by position and must follow the column order of CreateTable.
                dt.Rows.Add(type.IK,
                    type.EntlassenderStandort,
                    type.Entgeltbereich,
                    type.KHinternesKennzeichen,
                    type.LaufendeNummer,
                    type.Rechnungsnummer,
                    type.Rechnungsdatum,
                    type.Rechnungsart,
                    type.Rechnungsbetrag,
                    type.Rechnungsstatus,
                    type.Bearbeiter,
                    type.Zeitpunkt);

            }

        }

        /// <summary>
        /// Erstellt die Datatable neu
        /// </summary>
        /// <returns>Datatable für Typeninformationen</returns>
        private static DataTable CreateTable()
        {
            // Column order here is what AddRow writes and IsTableValid requires of incoming
            // tables.
            return new DataTable
            {
                Columns =
                    { { "IK", typeof(int) },
                        { "EntlassenderStandort", typeof(string) },
                        { "Entgeltbereich", typeof(string) },
                        { "KHinternesKennzeichen", typeof(string) },
                        { "LaufendeNummer", typeof(int) },
                        { "Rechnungsnummer", typeof(string) },
                        { "Rechnungsdatum", typeof(string) },
                        { "Rechnungsart", typeof(string) },
                        { "Rechnungsbetrag", typeof(double) },
                        { "Rechnungsstatus", typeof(string) },
                        { "Bearbeiter", typeof(string) },
                        { "Zeitpunkt", typeof(string) }
                    }
            };
        }

        /// <summary>
        /// Prüft ob die Datatable valide ist.
        /// </summary>
        /// <param name="dt">Datatable.</param>
        /// <returns>Ist valide oder nicht.</returns>
        private static bool IsTableValid(DataTable dt)
        {
            var typeTable = CreateTable();

            // A null table gives a null count, which never equals the int, so it is rejected.
            if ((typeTable.Columns.Count != dt?.Columns.Count)) { return false; }

            for (var i = 0; i < typeTable.Columns.Count; i++)
            {
                // Compares names only, by position and case-sensitively. Column types are left to
                // the casts in ToType.
                if (typeTable.Columns[i].ColumnName != dt.Columns[i].ColumnName) { return false; }
            }
            return true;
        }
    }
}
