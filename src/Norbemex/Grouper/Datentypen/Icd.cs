/*
 * Holds one ICD record and converts lists of them to and from two formats.
 * ConvertStringToDiagDataList and ConvertDiagDataListToString pack ICDKode, Lokalisation,
 * ICDSicherheit and ICDAktiv into text, with an outer separator between entries and an inner one
 * between fields. ToDataTable and ToType move all sixteen table fields through a System.Data table
 * whose column order is set by CreateTable. The two FromOleAttribut helpers read an integer out of
 * a field string via Converting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Norbemex.Grouper.Datentypen
{
    public class Icd
    {
        /// <summary>
        /// Not part of the text or table formats below; neither conversion reads or writes it.
        /// </summary>
        public string IcdCodeSonderzeichen { get; set; }

        /// <summary>
        /// Example with outer "|" and inner ";": "A1;R;G|B2" gives two entries. The first has
        /// ICDKode "A1", Lokalisation 'R', ICDSicherheit 'G' and ICDAktiv "A". The second has
        /// ICDKode "B2", Lokalisation '\0' and ICDAktiv null.
        /// </summary>
        public static List<Icd> ConvertStringToDiagDataList(string data, string seperatorOutter,
            string seperatorInner)
        {
            // Null or empty data or separators return null, not an empty list.
            if (string.IsNullOrEmpty(data) || string.IsNullOrEmpty(seperatorOutter) || string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            // RemoveEmptyEntries drops empty entries, so doubled or trailing outer separators add
            // nothing. If no entry remains, as with data made only of separators, the method
            // returns null below.
            var entrys = data.Split(new[] {seperatorOutter}, StringSplitOptions.RemoveEmptyEntries);
            var liste = new List<Icd>();
            if (entrys.Length != 0)
            {
                foreach (var s in entrys)
                {
                    var parts = s.Split(new[] { seperatorInner }, StringSplitOptions.None);
                    if (parts.Length != 0)
                    {
                        var item = new Icd();
                        item.ICDKode = parts[0];
                        // Char.TryParse needs exactly one character. An empty or longer field
                        // leaves Lokalisation at '\0', which ConvertDiagDataListToString writes
                        // back as an empty field.
                        if (parts.Length > 1 && Char.TryParse(parts[1], out char lokalisation))
                        {
                            item.Lokalisation = lokalisation;
                        }

                        // An entry with fewer than three fields keeps ICDAktiv null. The third
                        // field is ICDSicherheit; an empty or missing fourth field becomes "A".
                        if (parts.Length > 2)
                        {
                            // Same one-character rule as for Lokalisation; otherwise ICDSicherheit
                            // stays '\0'.
                            if (Char.TryParse(parts[2], out char sicherheit))
                            {
                                item.ICDSicherheit = sicherheit;
                            }
                            item.ICDAktiv = parts.Length > 3 && !string.IsNullOrEmpty(parts[3]) ? parts[3] : "A";
                        }
                        liste.Add(item);
                    }
                }
                return liste;
            }

            return null;
        }

        /// <summary>
        /// Writes four inner-separated fields per entry (ICDKode, Lokalisation, ICDSicherheit,
        /// ICDAktiv) and joins the entries with the outer separator. Example with "|" and ";":
        /// ICDKode "A1", Lokalisation '\0', ICDSicherheit 'G' and ICDAktiv null become "A1;;G;A".
        /// That text parses back to the same code and chars, with ICDAktiv "A". No field may
        /// contain either separator, or parsing splits inside it.
        /// </summary>
        public static string ConvertDiagDataListToString(List<Icd> data, string seperatorOutter, string seperatorInner)
        {
            // A null list or an empty separator returns null; an empty list returns an empty
            // string.
            if (data == null || string.IsNullOrEmpty(seperatorOutter) || string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            StringBuilder str = new StringBuilder();

            foreach (Icd d in data)
            {
                str.Append(d.ICDKode);
                str.Append(seperatorInner);
                // Only letters and digits are written, so the default '\0' and any other character
                // become an empty field.
                str.Append(Char.IsLetterOrDigit(d.Lokalisation) ? d.Lokalisation.ToString() : string.Empty);
                str.Append(seperatorInner);
                str.Append(Char.IsLetterOrDigit(d.ICDSicherheit) ? d.ICDSicherheit.ToString() : string.Empty);
                str.Append(seperatorInner);
                str.Append(d.ICDAktiv ?? "A");
                str.Append(seperatorOutter);
            }

            var retval = str.ToString();

            // Each entry ends with the outer separator, so the last one is trimmed. An empty list
            // never appends it and stays empty.
            if (retval.EndsWith(seperatorOutter))
                retval = retval.Remove(retval.Length - seperatorOutter.Length);

            return retval;
        }

        public static int GetHauptDiagFromOleAttribut(string splittedField)
        {
            // Both helpers pass splittedField to Converting with 0 as the first number and differ
            // only in the second: 6 here and 7 in GetDiagCclFromOleAttribut. The result is then
            // converted to int.
            return Converting.ConvertToInt32(Converting.GetWertAusArrayMinusKeyFelder(splittedField, 0, 6));
        }

        public static int GetDiagCclFromOleAttribut(string splittedField)
        {
            return Converting.ConvertToInt32(Converting.GetWertAusArrayMinusKeyFelder(splittedField, 0, 7));
        }

        public int IK { get; set; }
        public string EntlassenderStandort { get; set; }
        public string Entgeltbereich { get; set; }
        public string KHinternesKennzeichen { get; set; }
        public string Diagnoseart { get; set; }
        public int ICDVersion { get; set; }
        public string ICDKode { get; set; }
        public char Lokalisation { get; set; }
        public char ICDSicherheit { get; set; }
        public string ICDAktiv { get; set; }
        public string SekundaerKode { get; set; }
        public char SLokalisation { get; set; }
        public char SekundärSicherheit { get; set; }
        public string ICDBezeichnung { get; set; }
        public int ICDIndex { get; set; }
        public int Fachabteilungsnummer { get; set; }

        /// <summary>
        /// Converts this instance
        /// to a DataTable.
        /// </summary>
        /// <returns></returns>
        public DataTable ToDataTable()
        {
            var table = CreateTable();
            AddRow(table, this);
            return table;
        }

        /// <summary>
        /// Converts an array of Icd types
        /// to a data table.
        /// </summary>
        /// <param name="types">An array of Icd objects.</param>
        /// <returns>DataTable.</returns>
        public static DataTable ToDataTable(Icd[] types)
        {
            // A null array or a null element throws NullReferenceException in AddRow; an empty
            // array gives sixteen columns and no rows.
            var table = CreateTable();
            AddRow(table, types);
            return table;
        }

        /// <summary>
        /// Converts a source table to
        /// an array of Icd objects.
        /// </summary>
        /// <param name="dt">DataTable.</param>
        /// <returns>An array of Icd.</returns>
        public static Icd[] ToType(DataTable dt)
        {
            // A null table, or one whose column names differ in count, order or letter case,
            // yields an empty array.
            if (!IsTableValid(dt))
            {
                return new Icd[0];
            }

            var types = new Icd[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                // Cells 7, 8, 11 and 12 must hold char, and cells 0, 5, 14 and 15 int; DBNull or
                // any other type there throws InvalidCastException. The rest are read as string,
                // and DBNull gives null.
                types[i] = new Icd
                {
                    IK = (int)dr[0],
                    EntlassenderStandort = dr.Field<string>(1),
                    Entgeltbereich = dr.Field<string>(2),
                    KHinternesKennzeichen = dr.Field<string>(3),
                    Diagnoseart = dr.Field<string>(4),
                    ICDVersion = (int)dr[5],
                    ICDKode = dr.Field<string>(6),
                    Lokalisation = (char)dr[7],
                    ICDSicherheit = (char)dr[8],
                    ICDAktiv = dr.Field<string>(9),
                    SekundaerKode = dr.Field<string>(10),
                    SLokalisation = (char)dr[11],
                    SekundärSicherheit = (char)dr[12],
                    ICDBezeichnung = dr.Field<string>(13),
                    ICDIndex = (int)dr[14],
                    Fachabteilungsnummer = (int)dr[15],
                };
            }
            return types;
        }

        /// <summary>
        /// Values go to Rows.Add positionally, so this argument order must match CreateTable and
        /// the indexes read in ToType.
        /// </summary>
        private static void AddRow(DataTable dt, params Icd[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(
                    type.IK,
                    type.EntlassenderStandort,
                    type.Entgeltbereich,
                    type.KHinternesKennzeichen,
                    type.Diagnoseart,
                    type.ICDVersion,
                    type.ICDKode,
                    type.Lokalisation,
                    type.ICDSicherheit,
                    type.ICDAktiv,
                    type.SekundaerKode,
                    type.SLokalisation,
                    type.SekundärSicherheit,
                    type.ICDBezeichnung,
                    type.ICDIndex,
                    type.Fachabteilungsnummer);
            }
        }

        private static DataTable CreateTable()
        {
            // The four char columns accept the '\0' default, so an instance whose char fields were
            // never set still round-trips through ToType.
            return new DataTable
            {
                Columns = {
                            { "IK", typeof(int) },
                            { "EntlassenderStandort", typeof(string) },
                            { "Entgeltbereich", typeof(string) },
                            { "KHinternesKennzeichen", typeof(string) },
                            { "Diagnoseart", typeof(string) },
                            { "ICDVersion", typeof(int) },
                            { "ICDKode", typeof(string) },
                            { "Lokalisation", typeof(char) },
                            { "ICDSicherheit", typeof(char) },
                            { "ICDAktiv", typeof(string) },
                            { "SekundaerKode", typeof(string) },
                            { "SLokalisation", typeof(char) },
                            { "SekundärSicherheit", typeof(char) },
                            { "ICDBezeichnung", typeof(string) },
                            { "ICDIndex", typeof(int) },
                            { "Fachabteilungsnummer", typeof(int) },
                         }
            };
        }

        private static bool IsTableValid(DataTable dt)
        {
            var sourceTable = CreateTable();
            // A null dt makes the right side a null int?, which never equals sixteen, so the
            // method returns false. Names are compared ordinally and column types are not checked.
            if (sourceTable.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }
            for (int i = 0; i < sourceTable.Columns.Count; i++)
            {
                if (sourceTable.Columns[i].ColumnName != dt.Columns[i].ColumnName)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
