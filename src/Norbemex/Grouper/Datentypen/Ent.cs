/*
 * Converts charge records (Ent) between three forms: delimited text holding seven of the fields, a
 * 17-column DataTable, and arrays of objects. CreateTable defines the one column schema. AddRow
 * fills that schema by position, ToType reads it back by column name, and IsTableValid accepts a
 * table only if its column names match that schema in the same order. The text parser and writer
 * share a field order: Entgeltart, Abrechnungvon, Abrechnungbis, Entgeltanzahl, KwPe,
 * Entgeltbetrag, TageohneBerechnungBehandlung. Two static helpers pass an OLE attribute string to
 * Converting with fixed position arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Datentyp: Ent
    /// </summary>
    public class Ent
    {

        // zusätzliche Felder
        public string KwPe { get; set; }
        /// <summary>
        /// KwPe and Bezeichnung have no column in CreateTable, so they are lost on the way through
        /// ToDataTable and ToType. KwPe is carried only by the text form, and Bezeichnung by
        /// neither form.
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Maps the inner fields of each record to properties by position. Trailing fields that are
        /// missing keep their defaults (null text, 0 numbers). Numbers that are present but cannot
        /// be parsed become -1. With outer ";" and inner "|", the input "A|x|y|2,5" has four fields
        /// and sets Entgeltart "A", the two Abrechnung texts and Entgeltanzahl. Entgeltbetrag stays
        /// 0 and KwPe stays null.
        /// </summary>
        public static List<Ent> ConvertStringToEntgeltDataList(string data,
                                                               string seperatorOutter,
                                                               string seperatorInner)
        {
            // Any null or empty argument gives null, not an empty list.
            if (string.IsNullOrEmpty(data) ||
                string.IsNullOrEmpty(seperatorOutter) ||
                string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            List<Ent> liste = new List<Ent>();

            // RemoveEmptyEntries drops the empty piece after the trailing outer separator that
            // ConvertEntgeltDataListToString writes. It also drops the pieces between doubled
            // separators.
            var entrys = data.Split(new string[] { seperatorOutter }, StringSplitOptions.RemoveEmptyEntries);

            if (entrys.Length > 0)
            {
                foreach (var entry in entrys)
                {
                    // StringSplitOptions.None keeps empty inner fields, so positions stay aligned:
                    // "A||y" leaves Abrechnungvon as "" and still sets Abrechnungbis to "y".
                    var details = entry.Split(new string[] { seperatorInner }, StringSplitOptions.None);

                    // A record whose first field is empty is skipped. If every record is skipped,
                    // the method returns an empty list rather than null.
                    if (details.Length > 0 && details[0].Length > 0)
                    {
                        Ent ent = new Ent();

                        ent.Entgeltart = details[0];

                        if (details.Length > 1)
                        {
                            ent.Abrechnungvon = details[1];
                        }
                        if (details.Length > 2)
                        {
                            ent.Abrechnungbis = details[2];
                        }
                        if (details.Length > 3)
                        {
                            // double.TryParse here and StringBuilder.Append(double) in the writer
                            // both use the current culture. The -1 fallback tells an unreadable
                            // value apart from an absent one, which stays 0.
                            ent.Entgeltanzahl = double.TryParse(details[3], out double entgeltanzahl) ? entgeltanzahl : -1;
                        }
                        if (details.Length > 4)
                        {
                            ent.KwPe = details[4];
                        }
                        if (details.Length > 5)
                        {
                            ent.Entgeltbetrag = double.TryParse(details[5], out double entgeltbetrag) ? entgeltbetrag : -1;
                        }
                        if (details.Length > 6)
                        {
                            // An unreadable day count also becomes -1, while an absent one stays
                            // 0.
                            ent.TageohneBerechnungBehandlung = int.TryParse(details[6], out int duration) ? duration : -1;
                        }
                        liste.Add(ent);
                    }
                }

                return liste;
            }

            // Reached only when data contains nothing but outer separators, so no record survives
            // the split.
            return null;
        }

        /// <summary>
        /// Writes one record per non-null item, each followed by the outer separator, so the text
        /// ends with one. Fields are written in the order the parser reads them: Entgeltart,
        /// Abrechnungvon, Abrechnungbis, Entgeltanzahl, KwPe, Entgeltbetrag,
        /// TageohneBerechnungBehandlung. An empty list gives an empty string.
        /// </summary>
        public static string ConvertEntgeltDataListToString(List<Ent> data,
                                                            string seperatorOutter,
                                                            string seperatorInner)
        {
            if (data == null ||
                string.IsNullOrEmpty(seperatorOutter) ||
                string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            StringBuilder entgelteData = new StringBuilder();

            foreach (var entgeltdaten in data)
            {
                // Null items are skipped and leave no empty record behind.
                if (entgeltdaten != null)
                {
                    entgelteData.Append(entgeltdaten.Entgeltart);
                    entgelteData.Append(seperatorInner);
                    entgelteData.Append(entgeltdaten.Abrechnungvon);
                    entgelteData.Append(seperatorInner);
                    entgelteData.Append(entgeltdaten.Abrechnungbis);
                    entgelteData.Append(seperatorInner);
                    // Numbers are formatted with the current culture, for example 2.5 as "2,5"
                    // under a German culture.
                    entgelteData.Append(entgeltdaten.Entgeltanzahl);
                    entgelteData.Append(seperatorInner);
                    entgelteData.Append(entgeltdaten.KwPe);
                    entgelteData.Append(seperatorInner);
                    entgelteData.Append(entgeltdaten.Entgeltbetrag);
                    entgelteData.Append(seperatorInner);
                    entgelteData.Append(entgeltdaten.TageohneBerechnungBehandlung);
                    entgelteData.Append(seperatorOutter);
                }
            }

            return entgelteData.ToString();
        }

        /// <summary>
        /// Null or empty input gives string.Empty without calling Converting. Any other input
        /// returns whatever Converting yields for the arguments 0 and 4.
        /// </summary>
        public static string GetHauptEntgeltschluesselForOleAttribut(string splittedField)
        {
            if (!string.IsNullOrEmpty(splittedField))
            {
                return Converting.GetWertAusArrayMinusKeyFelder(splittedField, 0, 4);
            }
            return string.Empty;
        }

        public static long GetAnzahlDrgEntgelteForOleAttribut(string splittedField)
        {
            long anzahl = 0;

            // When parsing fails, long.TryParse sets anzahl to 0, so input that cannot be parsed
            // also returns 0.
            long.TryParse(Converting.GetWertAusArrayMinusKeyFelder(splittedField, 0, 7), out anzahl);
            return anzahl;
        }


        /*** FELDER ***/
        /* IK (int) */
        public int IK { get; set; }
        /* EntlassenderStandort (string) */
        public string EntlassenderStandort { get; set; }
        /* Entgeltbereich (string) */
        public string Entgeltbereich { get; set; }
        /* KHinternesKennzeichen (string) */
        public string KHinternesKennzeichen { get; set; }
        /* IKderKrankenkasse (int) */
        public int IKderKrankenkasse { get; set; }
        /* Entgeltart (string) */
        public string Entgeltart { get; set; }
        /* Entgeltbetrag (double) */
        public double Entgeltbetrag { get; set; }
        /* Abrechnungvon (string) */
        public string Abrechnungvon { get; set; }
        /* Abrechnungbis (string) */
        public string Abrechnungbis { get; set; }
        /* Entgeltanzahl (double) */
        public double Entgeltanzahl { get; set; }
        /* Fallzusammenführung (char) */
        public char Fallzusammenführung { get; set; }
        /* Fallzusammenführungsgrund (string) */
        public string Fallzusammenführungsgrund { get; set; }
        /* TageohneBerechnungBehandlung (int) */
        public int TageohneBerechnungBehandlung { get; set; }
        /* TagderBehandlung (string) */
        public string TagderBehandlung { get; set; }
        /* Kostengewicht (double) */
        public double Kostengewicht { get; set; }
        /* EntgeltBezeichnung (string) */
        public string EntgeltBezeichnung { get; set; }
        /* EntgeltRechnungsnummer (int) */
        public int EntgeltRechnungsnummer { get; set; }

        /// <summary>
        /// Produces a table with the full schema and exactly one row, holding this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }
        /// <summary>
        /// Produces one row per array element, in array order. An empty array gives a table with
        /// the schema but no rows.
        /// </summary>
        public static DataTable ToDataTable(Ent[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }
        /// <summary>
        /// Returns an empty array when the column count, names or order differ from CreateTable.
        /// Each cell must hold a value of its column type. A DBNull cell gives null in a text
        /// column and makes the cast throw InvalidCastException in any other.
        /// </summary>
        public static Ent[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                return new Ent[0];
            }

            var types = new Ent[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                types[i] = new Ent();
                // Unboxing with (int) needs the cell to hold an int exactly. A long or a decimal
                // in the cell throws InvalidCastException even if its value would fit.
                types[i].IK = (int)row["IK"];
                types[i].EntlassenderStandort = row.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = row.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = row.Field<string>("KHinternesKennzeichen");
                types[i].IKderKrankenkasse = (int)row["IKderKrankenkasse"];
                types[i].Entgeltart = row.Field<string>("Entgeltart");
                types[i].Entgeltbetrag = (double)row["Entgeltbetrag"];
                types[i].Abrechnungvon = row.Field<string>("Abrechnungvon");
                types[i].Abrechnungbis = row.Field<string>("Abrechnungbis");
                types[i].Entgeltanzahl = (double)row["Entgeltanzahl"];
                types[i].Fallzusammenführung = (char)row["Fallzusammenführung"];
                types[i].Fallzusammenführungsgrund = row.Field<string>("Fallzusammenführungsgrund");
                types[i].TageohneBerechnungBehandlung = (int)row["TageohneBerechnungBehandlung"];
                types[i].TagderBehandlung = row.Field<string>("TagderBehandlung");
                types[i].Kostengewicht = (double)row["Kostengewicht"];
                types[i].EntgeltBezeichnung = row.Field<string>("EntgeltBezeichnung");
                types[i].EntgeltRechnungsnummer = (int)row["EntgeltRechnungsnummer"];
            }

            return types;
        }

        /// <summary>
        /// Rows.Add matches values to columns by position, so this argument order must follow the
        /// column order in CreateTable. The params array lets ToDataTable() pass this instance on
        /// its own.
        /// </summary>
        private static void AddRow(DataTable dt, params Ent[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(type.IK,
                            type.EntlassenderStandort,
                            type.Entgeltbereich,
                            type.KHinternesKennzeichen,
                            type.IKderKrankenkasse,
                            type.Entgeltart,
                            type.Entgeltbetrag,
                            type.Abrechnungvon,
                            type.Abrechnungbis,
                            type.Entgeltanzahl,
                            type.Fallzusammenführung,
                            type.Fallzusammenführungsgrund,
                            type.TageohneBerechnungBehandlung,
                            type.TagderBehandlung,
                            type.Kostengewicht,
                            type.EntgeltBezeichnung,
                            type.EntgeltRechnungsnummer);
            }
        }

        /// <summary>
        /// The only place the schema is defined. Renaming or reordering a column changes what
        /// IsTableValid accepts, and AddRow and ToType must change to match.
        /// </summary>
        private static DataTable CreateTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("IK", typeof(int));
            dt.Columns.Add("EntlassenderStandort", typeof(string));
            dt.Columns.Add("Entgeltbereich", typeof(string));
            dt.Columns.Add("KHinternesKennzeichen", typeof(string));
            dt.Columns.Add("IKderKrankenkasse", typeof(int));
            dt.Columns.Add("Entgeltart", typeof(string));
            dt.Columns.Add("Entgeltbetrag", typeof(double));
            dt.Columns.Add("Abrechnungvon", typeof(string));
            dt.Columns.Add("Abrechnungbis", typeof(string));
            dt.Columns.Add("Entgeltanzahl", typeof(double));
            dt.Columns.Add("Fallzusammenführung", typeof(char));
            dt.Columns.Add("Fallzusammenführungsgrund", typeof(string));
            dt.Columns.Add("TageohneBerechnungBehandlung", typeof(int));
            dt.Columns.Add("TagderBehandlung", typeof(string));
            dt.Columns.Add("Kostengewicht", typeof(double));
            dt.Columns.Add("EntgeltBezeichnung", typeof(string));
            dt.Columns.Add("EntgeltRechnungsnummer", typeof(int));
            return dt;
        }

        /// <summary>
        /// Compares only the column count and the names at each position, with ordinal and
        /// case-sensitive string equality. Column types are not compared, so a table with the right
        /// names but different types passes and can still fail in ToType's casts.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var template = CreateTable();
            // When dt is null, dt?.Columns.Count is null, which never equals the template count,
            // so a null table returns false here.
            if (template.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }

            for (var i = 0; i < template.Columns.Count; i++)
            {
                if (template.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
