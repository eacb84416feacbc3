namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using Norbemex.Grouper.Enumerationen;

    /// <summary>
    /// Beinhaltet einen Type Ops, der die Ops Tabelle in der Datenbank abbildet
    /// Außerdem befinden sich in dieser Datei statische und öffentliche Funktionen um von / zu dem Ops Type möglichst komfortabel hin und her zu konvertieren.
    /// </summary>
    public class Ops
    {
        public int IK { get; set; }

        public string EntlassenderStandort { get; set; }

        public string Entgeltbereich { get; set; }

        public string KHinternesKennzeichen { get; set; }

        /// <summary>
        /// Gets or sets OPSVersion.
        /// </summary>
        public int OPSVersion { get; set; }

        /// <summary>
        /// Gets or sets OPSKode.
        /// </summary>
        public string OPSKode { get; set; }

        /// <summary>
        /// Gets or sets Lokalisation.
        /// </summary>
        public char Lokalisation { get; set; }

        /// <summary>
        /// Gets or sets OPSDatum.
        /// </summary>
        public string OPSDatum { get; set; }

        /// <summary>
        /// Gets or sets Beatmungsstunden.
        /// </summary>
        public int Beatmungsstunden { get; set; }

        /// <summary>
        /// Gets or sets Belegoperateur.
        /// </summary>
        public char Belegoperateur { get; set; }

        /// <summary>
        /// Gets or sets Beleganästhesist.
        /// </summary>
        public char Beleganästhesist { get; set; }

        /// <summary>
        /// Gets or sets Beleghebamme.
        /// </summary>
        public char Beleghebamme { get; set; }

        /// <summary>
        /// Gets or sets OPSAktiv.
        /// </summary>
        public string OPSAktiv { get; set; }

        /// <summary>
        /// Gets or sets OPSBezeichnung.
        /// </summary>
        public string OPSBezeichnung { get; set; }

        /// <summary>
        /// Gets or sets OPSIndex.
        /// </summary>
        public int OPSIndex { get; set; }

        /// <summary>
        /// Gets or sets Fachabteilungsnummer.
        /// </summary>
        public int Fachabteilungsnummer { get; set; }

        public string OpsCodeSonderzeichen { get; set; }

        /// <summary>
        /// Aktiv is used only by the delimited-text conversion. ToDataTable and ToType carry
        /// OPSAktiv instead, so neither property is copied into the other.
        /// </summary>
        public string Aktiv { get; set; }

        /// <summary>
        /// Diese Funktion konvertiert einen String (z.B. 9-350.0§L§2005-01-03§9-350§09§2015-01-09§9-349.9§W§2015-01-09§9-341.7§L§2015-01-09)
        /// in eine Liste mit Ops Items.
        /// </summary>
        /// <param name="data">
        /// Der String mit dem Grouperdatensatz.
        /// </param>
        /// <param name="seperatorOutter">
        /// Der String, welcher benutzt wird, um die äußerste Ebene zu trennen (Im oben angegebenen Beispiel "§").
        /// </param>
        /// <param name="seperatorInner">
        /// Da jeder Ops Item aus 4 Variablen besteht, ist dies der String, welcher die inneren Strings trennt (Im oben angegebenen Beispiel "ˆ")
        /// </param>
        /// <returns>
        /// Die generierte Liste mit Ops Items
        /// </returns>
        public static List<Ops> ConvertStringToOpsDataList(string data, string seperatorOutter, string seperatorInner)
        {
            // Any empty argument returns null rather than an empty list, so callers must
            // null-check the result before iterating.
            if (string.IsNullOrEmpty(data) || string.IsNullOrEmpty(seperatorOutter) || string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            // Empty entries are dropped, so the trailing outer separator written by
            // ConvertOpsDataListToString, or doubled separators, never produce an item.
            string[] entrys = data.Split(new[] { seperatorOutter }, StringSplitOptions.RemoveEmptyEntries);
            List<Ops> results = new List<Ops>();

            // If the input held only separators, nothing survives the split and the method returns
            // null, the same as for empty input.
            if (entrys.Length > 0)
            {
                foreach (string m in entrys)
                {
                    // Fields are positional: code, localisation, date, active flag. Missing
                    // trailing fields leave the property at its default, and fields after the
                    // fourth are ignored. Example with outer "§" and inner "^": "1-234^R" gives
                    // OPSKode "1-234", Lokalisation 'R', OPSDatum null, Aktiv null.
                    string[] opsdata = m.Split(new[] { seperatorInner }, StringSplitOptions.None);

                    if (opsdata.Length > 0)
                    {
                        Ops opsitem = new Ops();

                        opsitem.OPSKode = opsdata[0];

                        if (opsdata.Length > 1)
                        {
                            char lokalisation;
                            // TryParse succeeds only for a string of exactly one character, so an
                            // empty or longer field leaves Lokalisation at '\0'.
                            if (char.TryParse(opsdata[1], out lokalisation))
                            {
                                opsitem.Lokalisation = lokalisation;
                            }
                        }

                        if (opsdata.Length > 2)
                        {
                            opsitem.OPSDatum = opsdata[2];
                        }

                        if (opsdata.Length > 3)
                        {
                            // An empty fourth field becomes "A", but a missing fourth field leaves
                            // Aktiv null. For example, "1-234^^^" gives Aktiv "A", while "1-234^^"
                            // leaves it null.
                            opsitem.Aktiv = !string.IsNullOrEmpty(opsdata[3]) ? opsdata[3] : "A";
                        }

                        results.Add(opsitem);
                    }
                }

                return results;
            }

            return null;
        }

        /// <summary>
        /// Genau das gegenteil der Funktion ConvertStringToOpsDataList.
        /// </summary>
        /// <param name="data">
        /// Die Liste mit den OpsItems.
        /// </param>
        /// <param name="seperatorOutter">
        /// Der äußere Seperator.
        /// </param>
        /// <param name="seperatorInner">
        /// Der innere Seperator.
        /// </param>
        /// <returns>
        /// Der daraus generierte String.
        /// </returns>
        public static string ConvertOpsDataListToString(List<Ops> data, string seperatorOutter, string seperatorInner)
        {
            if (data == null || string.IsNullOrEmpty(seperatorOutter) || string.IsNullOrEmpty(seperatorInner))
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();

            // Every item, including the last, is followed by the outer separator, and the parser's
            // RemoveEmptyEntries discards the empty tail. A null element throws
            // NullReferenceException.
            foreach (Ops opsItem in data)
            {
                // Values are not escaped, so a separator inside OPSKode or the date shifts the
                // remaining fields when the text is parsed back.
                sb.Append(opsItem.OPSKode);
                sb.Append(seperatorInner);
                // '\0' and other non-alphanumeric characters are written as an empty field, which
                // the parser reads back as '\0'.
                sb.Append(char.IsLetterOrDigit(opsItem.Lokalisation) ? opsItem.Lokalisation.ToString() : string.Empty);
                sb.Append(seperatorInner);
                sb.Append(Converting.ConvertDateTimeForGrouperWithoutTime(opsItem.OPSDatum));
                sb.Append(seperatorInner);
                // A null Aktiv is written as "A", matching the parser's default for an empty
                // fourth field.
                sb.Append(opsItem.Aktiv ?? "A");
                sb.Append(seperatorOutter);
            }

            return sb.ToString();
        }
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
        /// array of the Ops type
        /// </param>
        /// <returns>
        /// Returns the DataTable
        /// </returns>
        public static DataTable ToDataTable(Ops[] types)
        {
            DataTable dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }

        /// <summary>
        /// Cells are read by name after IsTableValid has checked only column names and order. Every
        /// non-string cell must hold a non-null value of exactly the column type, because DBNull or
        /// a differently typed value makes the cast throw InvalidCastException. DBNull in a string
        /// cell becomes null.
        /// </summary>
        public static Ops[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                // A null or mismatched table yields an empty array, which looks the same as a
                // valid table with no rows.
                return new Ops[0];
            }

            Ops[] ops = new Ops[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                ops[i] = new Ops();
                ops[i].IK = (Int32)row[@"IK"]; 
                ops[i].EntlassenderStandort = row.Field<string>(@"EntlassenderStandort"); 
                ops[i].Entgeltbereich = row.Field<string>(@"Entgeltbereich"); 
                ops[i].KHinternesKennzeichen = row.Field<string>(@"KHinternesKennzeichen"); 
                ops[i].OPSVersion = (Int32)row[@"OPSVersion"]; 
                ops[i].OPSKode = row.Field<string>(@"OPSKode"); 
                ops[i].Lokalisation = (char)row[@"Lokalisation"]; 
                ops[i].OPSDatum = row.Field<string>(@"OPSDatum"); 
                ops[i].Beatmungsstunden = (Int32)row[@"Beatmungsstunden"]; 
                ops[i].Belegoperateur = (char)row[@"Belegoperateur"];
                ops[i].Beleganästhesist = (char)row[@"Beleganästhesist"];
                ops[i].Beleghebamme = (char)row[@"Beleghebamme"];
                ops[i].OPSAktiv = row.Field<string>(@"OPSAktiv"); 
                ops[i].OPSBezeichnung = row.Field<string>(@"OPSBezeichnung"); 
                ops[i].OPSIndex = (Int32)row[@"OPSIndex"]; 
                ops[i].Fachabteilungsnummer = (Int32)row[@"Fachabteilungsnummer"]; 
            }

            return ops;
        }


        /// <summary>
        /// Rows.Add maps values by position, so this order must match the column order in
        /// CreateTable exactly. A null array or a null element throws NullReferenceException.
        /// </summary>
        private static void AddRow(DataTable dt, Ops[] types)
        {
            foreach (Ops type in types)
            {
                dt.Rows.Add(
                    type.IK, 
                    type.EntlassenderStandort, 
                    type.Entgeltbereich, 
                    type.KHinternesKennzeichen, 
                    type.OPSVersion, 
                    type.OPSKode, 
                    type.Lokalisation, 
                    type.OPSDatum, 
                    type.Beatmungsstunden, 
                    type.Belegoperateur, 
                    type.Beleganästhesist, 
                    type.Beleghebamme, 
                    type.OPSAktiv, 
                    type.OPSBezeichnung, 
                    type.OPSIndex, 
                    type.Fachabteilungsnummer);
            }
        }

        /// <summary>
        /// This is the only schema definition, and IsTableValid compares against it. Adding or
        /// reordering a column here also requires the same change in AddRow and ToType. No primary
        /// key or constraint is set, so duplicate rows are accepted.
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
                                {"OPSVersion", typeof(Int32)}, 
                                {"OPSKode", typeof(String)}, 
                                {"Lokalisation", typeof(char)}, 
                                {"OPSDatum", typeof(String)}, 
                                {"Beatmungsstunden", typeof(Int32)}, 
                                {"Belegoperateur", typeof(char)}, 
                                {"Beleganästhesist", typeof(char)}, 
                                {"Beleghebamme", typeof(char)}, 
                                {"OPSAktiv", typeof(String)}, 
                                {"OPSBezeichnung", typeof(String)}, 
                                {"OPSIndex", typeof(Int32)}, 
                                {"Fachabteilungsnummer", typeof(Int32)}, 
                            }
                    };
            return dt;
        }

        /// <summary>
        /// Only the column count and the names in order are compared, ordinally and
        /// case-sensitively; column types are not checked. A null table fails because the
        /// null-conditional count is null and never equals an int.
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
