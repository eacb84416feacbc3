/*
 * Converts Erfb_grp records, which hold four identifying fields and a getroffeneBedingungen text,
 * to and from a five-column DataTable. CreateTable fixes the column order. AddRow fills rows by
 * position, and ToType reads rows by name after IsTableValid has compared the column names
 * position by position.
 */
using System;
using System.Data;
using System.Linq;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Datentyp: Erfb_grp
    /// </summary>
    public class Erfb_grp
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
        /* getroffeneBedingungen (string) */
        public string getroffeneBedingungen { get; set; }

        /// <summary>
        /// Produces a one-row table for this instance.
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
        public static DataTable ToDataTable(Erfb_grp[] types)
        {
            var dt = CreateTable();
            AddRow(dt, types);
            return dt;
        }
        /// <summary>
        /// Returns an empty array if the five columns do not match CreateTable by name and
        /// position. A DBNull cell in IK throws on the cast; in the text columns it gives null.
        /// </summary>
        public static Erfb_grp[] ToType(DataTable dt)
        {
            if (!IsTableValid(dt))
            {
                return new Erfb_grp[0];
            }

            var types = new Erfb_grp[dt.Rows.Count];
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                types[i] = new Erfb_grp();
                // IK is the only non-text column here, so it is the only cell where DBNull or a
                // value of the wrong type throws.
                types[i].IK = (int)row["IK"];
                types[i].EntlassenderStandort = row.Field<string>("EntlassenderStandort");
                types[i].Entgeltbereich = row.Field<string>("Entgeltbereich");
                types[i].KHinternesKennzeichen = row.Field<string>("KHinternesKennzeichen");
                types[i].getroffeneBedingungen = row.Field<string>("getroffeneBedingungen");
            }

            return types;
        }

        /// <summary>
        /// The argument order must match the column order in CreateTable, because Rows.Add assigns
        /// values by position.
        /// </summary>
        private static void AddRow(DataTable dt, params Erfb_grp[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(type.IK,
                            type.EntlassenderStandort,
                            type.Entgeltbereich,
                            type.KHinternesKennzeichen,
                            type.getroffeneBedingungen);
            }
        }

        private static DataTable CreateTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("IK", typeof(int));
            dt.Columns.Add("EntlassenderStandort", typeof(string));
            dt.Columns.Add("Entgeltbereich", typeof(string));
            dt.Columns.Add("KHinternesKennzeichen", typeof(string));
            dt.Columns.Add("getroffeneBedingungen", typeof(string));
            return dt;
        }

        /// <summary>
        /// Requires exactly five columns whose names match the template in order, case-sensitively.
        /// Column types are not compared. A null table fails the count check through the ?.
        /// operator.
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
    }
}
