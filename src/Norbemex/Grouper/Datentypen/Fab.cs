/*
 * Converts department-stay records (Fab) between a 13-column DataTable, arrays of objects and
 * delimited text. The DataTable path works as in the other types: CreateTable defines the schema,
 * AddRow fills it by position, and ToType reads it by name after IsTableValid. The text parser
 * fills only FAB, the two date texts, KennungIntensivbett and EntlassenderStandort. The writer
 * emits those same fields. When ForGRP is false it leaves out KennungIntensivbett and shortens
 * six-character FAB codes to their last four characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Datentyp: Fab
    /// </summary>
    public class Fab
    {
        /*** FELDER ***/
        /* IK (int) */
        public int IK { get; set; }
        /* EntlassenderStandort (string) */
        public string EntlassenderStandort { get; set; }
        /* Entgeltbereich (string) */
        public string Entgeltbereich { get; set; }
        /* KHinternesKennzeichen (string) */
        public string KHinternesKennzeichen { get; set; }
        /* StandortnummerBehandlungsort (int) */
        public int StandortnummerBehandlungsort { get; set; }
        /* FAB (string) */
        public string FAB { get; set; }
        /* FABAufnahmedatum (string) */
        public string FABAufnahmedatum { get; set; }
        /* FABEntlassungsdatum (string) */
        public string FABEntlassungsdatum { get; set; }
        /* KennungIntensivbett (char) */
        public char KennungIntensivbett { get; set; }
        /* FABBezeichnung (string) */
        public string FABBezeichnung { get; set; }
        /* FABIndex (int) */
        public int FABIndex { get; set; }
        /* Fachabteilungsnummer (int) */
        public int Fachabteilungsnummer { get; set; }
        /* TypFachabteilung (string) */
        public string TypFachabteilung { get; set; }

        /// <summary>
        /// Produces a one-row table holding this instance.
        /// </summary>
        public DataTable ToDataTable()
        {
            var dt = CreateTable();
            AddRow(dt, this);
            return dt;
        }
        /// <summary>
        /// Produces one row per array element, in array order.
        /// </summary>
        public static DataTable ToDataTable(Fab[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }
        /// <summary>
        /// Returns an empty array on a column name or order mismatch. A DBNull cell gives null in
        /// a text column and throws on the cast in any other.
        /// </summary>
        public static Fab[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                return new Fab[0];
            }

            var types = new Fab[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                types[i] = new Fab();
                types[i].IK = (int)row["IK"];
                types[i].EntlassenderStandort = row.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = row.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = row.Field<string>("KHinternesKennzeichen");
                types[i].StandortnummerBehandlungsort = (int)row["StandortnummerBehandlungsort"];
                types[i].FAB = row.Field<string>("FAB");
                types[i].FABAufnahmedatum = row.Field<string>("FABAufnahmedatum");
                types[i].FABEntlassungsdatum = row.Field<string>("FABEntlassungsdatum");
                // (char) unboxing needs a char in the cell. A one-character string fails there,
                // because the cast does not convert it.
                types[i].KennungIntensivbett = (char)row["KennungIntensivbett"];
                types[i].FABBezeichnung = row.Field<string>("FABBezeichnung");
                types[i].FABIndex = (int)row["FABIndex"];
                types[i].Fachabteilungsnummer = (int)row["Fachabteilungsnummer"];
                types[i].TypFachabteilung = row.Field<string>("TypFachabteilung");
            }

            return types;
        }

        /// <summary>
        /// Rows.Add maps values by position, so the argument order must match the columns in
        /// CreateTable.
        /// </summary>
        private static void AddRow(DataTable dt, params Fab[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(type.IK,
                            type.EntlassenderStandort,
                            type.Entgeltbereich,
                            type.KHinternesKennzeichen,
                            type.StandortnummerBehandlungsort,
                            type.FAB,
                            type.FABAufnahmedatum,
                            type.FABEntlassungsdatum,
                            type.KennungIntensivbett,
                            type.FABBezeichnung,
                            type.FABIndex,
                            type.Fachabteilungsnummer,
                            type.TypFachabteilung);
            }
        }

        /// <summary>
        /// The schema is defined only here. AddRow, ToType and IsTableValid all depend on this
        /// column order and these names.
        /// </summary>
        private static DataTable CreateTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("IK", typeof(int));
            dt.Columns.Add("EntlassenderStandort", typeof(string));
            dt.Columns.Add("Entgeltbereich", typeof(string));
            dt.Columns.Add("KHinternesKennzeichen", typeof(string));
            dt.Columns.Add("StandortnummerBehandlungsort", typeof(int));
            dt.Columns.Add("FAB", typeof(string));
            dt.Columns.Add("FABAufnahmedatum", typeof(string));
            dt.Columns.Add("FABEntlassungsdatum", typeof(string));
            dt.Columns.Add("KennungIntensivbett", typeof(char));
            dt.Columns.Add("FABBezeichnung", typeof(string));
            dt.Columns.Add("FABIndex", typeof(int));
            dt.Columns.Add("Fachabteilungsnummer", typeof(int));
            dt.Columns.Add("TypFachabteilung", typeof(string));
            return dt;
        }

        /// <summary>
        /// Compares the column count and the names at each position only. A null table fails
        /// through the ?. comparison.
        /// </summary>
        private static bool IsTableValid(DataTable dt)
        {
            var template = CreateTable();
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

        /// <summary>
        /// Reads records split by the outer separator, with fields split by the inner separator,
        /// into Fab objects. Fields 0 to 4 map to FAB, FABAufnahmedatum, FABEntlassungsdatum,
        /// KennungIntensivbett and EntlassenderStandort. That is the layout the writer produces
        /// when ForGRP is true. Fields that are missing leave their defaults. Null or empty
        /// arguments give null.
        /// </summary>
        public static List<Fab> ConvertStringToFabDataList(string fabListe,
                                                           string seperatorOutter,
                                                           string seperatorInner)
        {
            if (string.IsNullOrEmpty(fabListe) ||
                string.IsNullOrEmpty(seperatorOutter) ||
                string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            // RemoveEmptyEntries drops the empty piece after the writer's trailing outer
            // separator. Input made only of separators therefore reaches the final return null.
            var entrys = fabListe.Split(new string[] { seperatorOutter }, StringSplitOptions.RemoveEmptyEntries);

            if (entrys.Length > 0)
            {
                List<Fab> liste = new List<Fab>();

                foreach (var entry in entrys)
                {
                    // StringSplitOptions.None keeps empty fields, so field positions do not shift.
                    var details = entry.Split(new string[] { seperatorInner }, StringSplitOptions.None);

                    // Split always returns at least one element, so every surviving record becomes
                    // a Fab. Unlike the Ent parser, this one keeps records whose first field is
                    // empty.
                    if (details.Length > 0)
                    {
                        Fab fab = new Fab();

                        fab.FAB = details[0];

                        if (details.Length > 1)
                        {
                            fab.FABAufnahmedatum = details[1];
                        }
                        if (details.Length > 2)
                        {
                            fab.FABEntlassungsdatum = details[2];
                        }
                        if (details.Length > 3)
                        {
                            // The one-character value is produced by Converting.ConvertToChar.
                            fab.KennungIntensivbett = Converting.ConvertToChar(details[3]);
                        }
                        if (details.Length > 4)
                        {
                            fab.EntlassenderStandort = details[4];
                        }

                        liste.Add(fab);
                    }
                }

                return liste;
            }

            return null;
        }

        /// <summary>
        /// Writes one record per item, and each record ends with the outer separator. With ForGRP
        /// true the record has five fields: the FAB code, the two dates, KennungIntensivbett and
        /// EntlassenderStandort. With ForGRP false KennungIntensivbett is left out, so
        /// EntlassenderStandort becomes the fourth field. A null list or an empty separator gives
        /// null, and an empty list gives "".
        /// </summary>
        public static string ConvertFabDataListToString(List<Fab> fabListe,
                                                        string seperatorOutter,
                                                        string seperatorInner,
                                                        bool ForGRP)
        {
            if (fabListe == null ||
                string.IsNullOrEmpty(seperatorOutter) ||
                string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            StringBuilder fabInfo = new StringBuilder();

            foreach (var fabItem in fabListe)
            {
                // The FAB code passes through GetFABCodeWithOrWithoutPräfix, which may shorten it
                // when ForGRP is false.
                fabInfo.Append(GetFABCodeWithOrWithoutPräfix(fabItem.FAB, ForGRP));
                fabInfo.Append(seperatorInner);
                fabInfo.Append(fabItem.FABAufnahmedatum);
                fabInfo.Append(seperatorInner);
                fabInfo.Append(fabItem.FABEntlassungsdatum);
                fabInfo.Append(seperatorInner);
                if (ForGRP)
                {
                    fabInfo.Append(fabItem.KennungIntensivbett);
                    fabInfo.Append(seperatorInner);
                }
                // No inner separator follows the last field. The outer separator alone ends the
                // record.
                fabInfo.Append(fabItem.EntlassenderStandort);

                fabInfo.Append(seperatorOutter);
            }

            return fabInfo.ToString();
        }

        /// <summary>
        /// Drops the first two characters of a code only when ForGRP is false and the code is
        /// exactly six characters long. For example, "ABCDEF" becomes "CDEF". Codes of any other
        /// length, and any code when ForGRP is true, are returned unchanged.
        /// </summary>
        private static string GetFABCodeWithOrWithoutPräfix(string sCode, bool ForGRP)
        {
            if (!ForGRP && sCode.Length == 6)
            {
                return sCode.Substring(2, 4);
            }

            return sCode;
        }
    }
}
