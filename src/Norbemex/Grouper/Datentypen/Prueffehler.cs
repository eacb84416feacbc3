using System;
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Prüffehler mit allen Informationen einer Beanstandung
    /// </summary>
    public class Prueffehler
    {
        /// <summary>
        /// Institutionskennzeichen
        /// </summary>
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }
        /// <summary>
        /// Kennzeichnung wird von MDK verwendet
        /// </summary>
        public int LaufendeNummer { get; set; }

        public string Pruefdatum { get; set; }

        public int LaufendeNummerEntgelt { get; set; }
        /// <summary>
        /// Fehlerscode
        /// </summary>
        public string Fehlercode { get; set; }
        /// <summary>
        /// Beanstandeter Entgeltbereich
        /// </summary>
        public string Entgelt1 { get; set; }
        /// <summary>
        /// Betrag in Euro des beanstandeten Entgelts
        /// </summary>
        public double Betrag1 { get; set; }
        /// <summary>
        /// Betroffener Entgeltbereich, für den die Korrektur gültig ist. Wenn Entgelt2 gefüllt ist, dann wird die Korrektur im Sinne einer Toleranzregelung durchgeführt.
        /// </summary>
        public string Entgelt2 { get; set; }

        public double Betrag2 { get; set; }
        /// <summary>
        /// Begründende Fehlermeldung
        /// </summary>
        public string Fehlertext { get; set; }

        public int Aktion { get; set; }
        /// <summary>
        /// Zugelassene Fallpauschale anhand der OPS-Kodierung und den gültigen OPS-Versionen
        /// </summary>
        public string Zugelassen { get; set; }
        /// <summary>
        /// Nicht zugelassene Fallpauschale anhand der OPS-Kodierung und den gültigen OPS-Versionen
        /// </summary>
        public string NichtZugelassen { get; set; }

        public double Berechnet { get; set; }

        public double KorrekturBetrag { get; set; }

        public string AblSchlKH { get; set; }

        public string AblSchlMDK { get; set; }
        /// <summary>
        /// Die jeweilige Prüfnummer sind Positionen des MDK-Workflows Krankenhaus.
        /// </summary>
        public double Pruefnummer { get; set; }
        /// <summary>
        /// Anzahl der kodierten und abgerechneten Prozeduren
        /// </summary>
        public double AnzahlBerechnet { get; set; }
        /// <summary>
        /// Zugelassene Anzahl an Prozeduren
        /// </summary>
        public double Anzahlzulaessig { get; set; }

        public string Entgeltneu { get; set; }

        public string Bearbeiter { get; set; }

        public int LaufendeRechnungsnummer { get; set; }

        public string DokumentKodierRichtlinie { get; set; }

        public int DokumentSeite { get; set; }

        /// <summary>
        /// Neue DataTable generieren mit der Typeninformation
        /// </summary>
        /// <returns>Datatable mit Typeninformationen</returns>
        public DataTable ToDataTable()
        {
            // Builds a fresh table holding one row for this instance, with the columns from
            // CreateTable.
            var dt = CreateTable();
            AddRow(dt, new[] { this });
            return dt;
        }

        /// <summary>
        /// Neue DataTable generieren mit der Typeninformation
        /// </summary>
        /// <returns>Datatable mit Typeninformationen</returns>
        public static DataTable ToDataTable(Prueffehler[] types)
        {
            // An empty array gives a table with all columns and no rows. A null array throws in
            // the foreach inside AddRow.
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Mappt die Datatable auf den Typen
        /// </summary>
        /// <param name="dt">Datatable mit Typeninformationen</param>
        /// <returns>Typ, der der Datatable entspricht</returns>
        public static Prueffehler[] ToType(DataTable dt)
        {
            // Returns an empty array, never null, when the table is null or its column names
            // differ in name or order. Callers cannot tell a foreign table from an empty one.
            if (!IsTableValid(dt)) { return new Prueffehler[0]; }
            var types = new Prueffehler[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var dataRow = dt.Rows[i];
                // The casts unbox directly, so each cell must hold exactly the CLR type from
                // CreateTable, e.g. int and not long. A DBNull cell in a text column gives null;
                // in a numeric column it throws InvalidCastException, which this method does not catch.
                types[i] = new Prueffehler
                {
                    IK = (int)dataRow["IK"],
                    EntlassenderStandort = dataRow.Field<string>("EntlassenderStandort"),
                    Entgeltbereich = dataRow.Field<string>("Entgeltbereich"),
                    KHinternesKennzeichen = dataRow.Field<string>("KHinternesKennzeichen"),
                    LaufendeNummer = (int)dataRow["LaufendeNummer"],
                    Pruefdatum = dataRow.Field<string>("Pruefdatum"),
                    LaufendeNummerEntgelt = (int)dataRow["LaufendeNummerEntgelt"],
                    Fehlercode = dataRow.Field<string>("Fehlercode"),
                    Entgelt1 = dataRow.Field<string>("Entgelt1"),
                    Betrag1 = (double)dataRow["Betrag1"],
                    Entgelt2 = dataRow.Field<string>("Entgelt2"),
                    Betrag2 = (double)dataRow["Betrag2"],
                    Fehlertext = dataRow.Field<string>("Fehlertext"),
                    Aktion = (int)dataRow["Aktion"],
                    Zugelassen = dataRow.Field<string>("Zugelassen"),
                    NichtZugelassen = dataRow.Field<string>("NichtZugelassen"),
                    Berechnet = (double)dataRow["Berechnet"],
                    KorrekturBetrag = (double)dataRow["KorrekturBetrag"],
                    AblSchlKH = dataRow.Field<string>("AblSchlKH"),
                    AblSchlMDK = dataRow.Field<string>("AblSchlMDK"),
                    Pruefnummer = (double)dataRow["Pruefnummer"],
                    AnzahlBerechnet = (double)dataRow["AnzahlBerechnet"],
                    Anzahlzulaessig = (double)dataRow["Anzahlzulaessig"],
                    Entgeltneu = dataRow.Field<string>("Entgeltneu"),
                    Bearbeiter = dataRow.Field<string>("Bearbeiter"),
                    LaufendeRechnungsnummer = (int)dataRow["LaufendeRechnungsnummer"],
                    DokumentKodierRichtlinie = dataRow.Field<string>("DokumentKodierRichtlinie"),
                    DokumentSeite = (int)dataRow["DokumentSeite"]
                };
            }
            return types;
        }

        /// <summary>
        /// Schreibt alle Typeninformationen an die Datatable
        /// </summary>
        /// <param name="dt">Datatable für die Informationen</param>
        /// <param name="types">Typen mit Informationen</param>
        private static void AddRow(DataTable dt, Prueffehler[] types)
        {
            foreach (var type in types)
            {
                // Values are passed by position, so their order must match the column order in
                // CreateTable exactly. A new property must be added here, in CreateTable and in
                // ToType together.
                dt.Rows.Add(type.IK,
                    type.EntlassenderStandort,
                    type.Entgeltbereich,
                    type.KHinternesKennzeichen,
                    type.LaufendeNummer,
                    type.Pruefdatum,
                    type.LaufendeNummerEntgelt,
                    type.Fehlercode,
                    type.Entgelt1,
                    type.Betrag1,
                    type.Entgelt2,
                    type.Betrag2,
                    type.Fehlertext,
                    type.Aktion,
                    type.Zugelassen,
                    type.NichtZugelassen,
                    type.Berechnet,
                    type.KorrekturBetrag,
                    type.AblSchlKH,
                    type.AblSchlMDK,
                    type.Pruefnummer,
                    type.AnzahlBerechnet,
                    type.Anzahlzulaessig,
                    type.Entgeltneu,
                    type.Bearbeiter,
                    type.LaufendeRechnungsnummer,
                    type.DokumentKodierRichtlinie,
                    type.DokumentSeite);

            }

        }

        /// <summary>
        /// Erstellt die Datatable neu
        /// </summary>
        /// <returns>Datatable für Typeninformationen</returns>
        private static DataTable CreateTable()
        {
            // This column order is the table's contract: AddRow writes in it, and IsTableValid
            // checks incoming tables against it.
            return new DataTable
            {
                Columns =
                    { { "IK", typeof(int) },
                        { "EntlassenderStandort", typeof(string) },
                        { "Entgeltbereich", typeof(string) },
                        { "KHinternesKennzeichen", typeof(string) },
                        { "LaufendeNummer", typeof(int) },
                        { "Pruefdatum", typeof(string) },
                        { "LaufendeNummerEntgelt", typeof(int) },
                        { "Fehlercode", typeof(string) },
                        { "Entgelt1", typeof(string) },
                        { "Betrag1", typeof(double) },
                        { "Entgelt2", typeof(string) },
                        { "Betrag2", typeof(double) },
                        { "Fehlertext", typeof(string) },
                        { "Aktion", typeof(int) },
                        { "Zugelassen", typeof(string) },
                        { "NichtZugelassen", typeof(string) },
                        { "Berechnet", typeof(double) },
                        { "KorrekturBetrag", typeof(double) },
                        { "AblSchlKH", typeof(string) },
                        { "AblSchlMDK", typeof(string) },
                        { "Pruefnummer", typeof(double) },
                        { "AnzahlBerechnet", typeof(double) },
                        { "Anzahlzulaessig", typeof(double) },
                        { "Entgeltneu", typeof(string) },
                        { "Bearbeiter", typeof(string) },
                        { "LaufendeRechnungsnummer", typeof(int) },
                        { "DokumentKodierRichtlinie", typeof(string) },
                        { "DokumentSeite", typeof(int) }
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
            // A throwaway table is built only to read the expected column names, so the check
            // cannot drift from CreateTable.
            var typeTable = CreateTable();

            // For a null table, dt?.Columns.Count is null, and an int compared with null is
            // unequal, so a null table is rejected here.
            if ((typeTable.Columns.Count != dt?.Columns.Count)) { return false; }

            for (var i = 0; i < typeTable.Columns.Count; i++)
            {
                // Names are compared by position with case-sensitive string equality. Column types
                // are not checked, so a table with the right names but other types passes here and
                // then fails in the casts in ToType.
                if (typeTable.Columns[i].ColumnName != dt.Columns[i].ColumnName) { return false; }
            }
            return true;

        }


    }
}
