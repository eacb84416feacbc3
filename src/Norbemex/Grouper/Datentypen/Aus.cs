/*
 * Moves records of this shape in and out of System.Data tables. CreateTable defines nineteen typed
 * columns. AddRow writes each instance's properties in exactly that order, and ToType reads them
 * back by index once IsTableValid has confirmed that the column names match position by position.
 * ToDataTable on a single instance and ToDataTable on an array both go through the same
 * CreateTable and AddRow, so a table produced here always passes the validation in ToType.
 */
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    public class Aus
    {
        public int IK { get; set; }
        public string Ausbildungsstätte { get; set; }
        public int AusbildungsstättenTyp { get; set; }
        public int Ausbildungsplätzeinsgesamt { get; set; }
        public int AusbildungsplätzedesKH { get; set; }
        public int AusbildungsplätzefürandereKH { get; set; }
        public double Ausbildende { get; set; }
        public double AuszubildendeimeigenenKH { get; set; }
        public double AzubisJ1 { get; set; }
        public double AzubisJ2 { get; set; }
        public double AzubisJ3 { get; set; }
        public double AuszubildendeananderenKH { get; set; }
        public double Ausbildungsvergütungen { get; set; }
        public double PersonalkostenjeVK { get; set; }
        public double KostenUnterricht { get; set; }
        public double KostenpraktischeAusbildung { get; set; }
        public double SachaufwandAusbildungsstätte { get; set; }
        public double GesamtkostenAusbildungsstätte { get; set; }
        public double VereinbarteGesamtkostenAusbildungsstätte { get; set; }

        /// <summary>
        /// Converts this instance
        /// to a DataTable.
        /// </summary>
        /// <returns></returns>
        public DataTable ToDataTable()
        {
            // Each call returns a new table holding one row.
            var table = CreateTable();
            AddRow(table, this);
            return table;
        }

        /// <summary>
        /// Converts an array of Aus types
        /// to a data table.
        /// </summary>
        /// <param name="types">An array of Aus objects.</param>
        /// <returns>DataTable.</returns>
        public static DataTable ToDataTable(Aus[] types)
        {
            // A null array throws NullReferenceException inside AddRow's foreach, and so does any
            // null element. An empty array gives a table with all nineteen columns and no rows.
            var table = CreateTable();
            AddRow(table, types);
            return table;
        }

        /// <summary>
        /// Converts a source table to
        /// an array of Aus objects.
        /// </summary>
        /// <param name="dt">DataTable.</param>
        /// <returns>An array of Aus.</returns>
        public static Aus[] ToType(DataTable dt)
        {
            // A null table, or one whose column names differ from CreateTable in count, order or
            // letter case, returns an empty array. The caller cannot tell that apart from a valid
            // table with no rows.
            if (!IsTableValid(dt))
            {
                return new Aus[0];
            }

            // The array is sized to the row count up front, so each row maps to the element with
            // the same index.
            var types = new Aus[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                // Unboxing is by position. Cell 1 must be a string or DBNull, cells 0 and 2 to 5
                // ints, and the rest doubles. Any other type, or DBNull outside cell 1, throws
                // InvalidCastException.
                types[i] = new Aus
                {
                    IK = (int)dr[0],
                    Ausbildungsstätte = dr.Field<string>(1),
                    AusbildungsstättenTyp = (int)dr[2],
                    Ausbildungsplätzeinsgesamt = (int)dr[3],
                    AusbildungsplätzedesKH = (int)dr[4],
                    AusbildungsplätzefürandereKH = (int)dr[5],
                    Ausbildende = (double)dr[6],
                    AuszubildendeimeigenenKH = (double)dr[7],
                    AzubisJ1 = (double)dr[8],
                    AzubisJ2 = (double)dr[9],
                    AzubisJ3 = (double)dr[10],
                    AuszubildendeananderenKH = (double)dr[11],
                    Ausbildungsvergütungen = (double)dr[12],
                    PersonalkostenjeVK = (double)dr[13],
                    KostenUnterricht = (double)dr[14],
                    KostenpraktischeAusbildung = (double)dr[15],
                    SachaufwandAusbildungsstätte = (double)dr[16],
                    GesamtkostenAusbildungsstätte = (double)dr[17],
                    VereinbarteGesamtkostenAusbildungsstätte = (double)dr[18],
                };
            }
            return types;
        }

        /// <summary>
        /// params lets ToDataTable() pass this alone and lets ToDataTable(Aus[]) pass its array
        /// unchanged. Rows.Add takes the values positionally, so this argument list must follow the
        /// column order in CreateTable one for one. A swapped pair of same-typed values would load
        /// without error into the wrong columns.
        /// </summary>
        private static void AddRow(DataTable dt, params Aus[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(
                    type.IK,
                    type.Ausbildungsstätte,
                    type.AusbildungsstättenTyp,
                    type.Ausbildungsplätzeinsgesamt,
                    type.AusbildungsplätzedesKH,
                    type.AusbildungsplätzefürandereKH,
                    type.Ausbildende,
                    type.AuszubildendeimeigenenKH,
                    type.AzubisJ1,
                    type.AzubisJ2,
                    type.AzubisJ3,
                    type.AuszubildendeananderenKH,
                    type.Ausbildungsvergütungen,
                    type.PersonalkostenjeVK,
                    type.KostenUnterricht,
                    type.KostenpraktischeAusbildung,
                    type.SachaufwandAusbildungsstätte,
                    type.GesamtkostenAusbildungsstätte,
                    type.VereinbarteGesamtkostenAusbildungsstätte);
            }
        }

        /// <summary>
        /// Column order here is the contract shared by AddRow and the indexes in ToType: cell 0 is
        /// IK, cell 1 Ausbildungsstätte, cells 2 to 5 the int counts and cells 6 to 18 the doubles.
        /// A fresh table is built on each call, including each validation.
        /// </summary>
        private static DataTable CreateTable()
        {
            return new DataTable
            {
                Columns = {
                            { "IK", typeof(int) },
                            { "Ausbildungsstätte", typeof(string) },
                            { "AusbildungsstättenTyp", typeof(int) },
                            { "Ausbildungsplätzeinsgesamt", typeof(int) },
                            { "AusbildungsplätzedesKH", typeof(int) },
                            { "AusbildungsplätzefürandereKH", typeof(int) },
                            { "Ausbildende", typeof(double) },
                            { "AuszubildendeimeigenenKH", typeof(double) },
                            { "AzubisJ1", typeof(double) },
                            { "AzubisJ2", typeof(double) },
                            { "AzubisJ3", typeof(double) },
                            { "AuszubildendeananderenKH", typeof(double) },
                            { "Ausbildungsvergütungen", typeof(double) },
                            { "PersonalkostenjeVK", typeof(double) },
                            { "KostenUnterricht", typeof(double) },
                            { "KostenpraktischeAusbildung", typeof(double) },
                            { "SachaufwandAusbildungsstätte", typeof(double) },
                            { "GesamtkostenAusbildungsstätte", typeof(double) },
                            { "VereinbarteGesamtkostenAusbildungsstätte", typeof(double) },
                         }
            };
        }

        private static bool IsTableValid(DataTable dt)
        {
            var sourceTable = CreateTable();
            // With dt null, dt?.Columns.Count is a null int?, which never equals nineteen, so null
            // input returns false without throwing.
            if (sourceTable.Columns.Count != dt?.Columns.Count)
            {
                return false;
            }
            // Names are compared ordinally and by position only; column types are not examined. A
            // table with matching names but, say, a string IK column passes here and then fails in
            // the casts in ToType.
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
