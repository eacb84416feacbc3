/*
 * Moves records of this shape in and out of System.Data tables. CreateTable defines seven typed
 * columns in a fixed order. AddRow writes each instance's properties in that same order. ToType
 * reads them back by column index, after IsTableValid has matched the column names position by
 * position. The three column lists must stay aligned: adding or reordering a property means
 * changing all of them, or values land in the wrong columns.
 */
using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    public class Abr
    {
        public int IK { get; set; }
        public int DRGFällevereinbart { get; set; }
        public int DRGFälleabgerechnet { get; set; }
        public double Bewertungsrelationenvereinbart { get; set; }
        public double Bewertungsrelationenabgerechnet { get; set; }
        public double ErlösausgleichPar3Abs6 { get; set; }
        public double ErlösausgleichPar4Abs9 { get; set; }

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
        /// Converts an array of Abr types
        /// to a data table.
        /// </summary>
        /// <param name="types">An array of Abr objects.</param>
        /// <returns>DataTable.</returns>
        public static DataTable ToDataTable(Abr[] types)
        {
            // A null array throws NullReferenceException in AddRow's foreach, and so does any null
            // element. An empty array yields the seven columns with no rows.
            var table = CreateTable();
            AddRow(table, types);
            return table;
        }

        /// <summary>
        /// Converts a source table to
        /// an array of Abr objects.
        /// </summary>
        /// <param name="dt">DataTable.</param>
        /// <returns>An array of Abr.</returns>
        public static Abr[] ToType(DataTable dt)
        {
            // A null table, or one whose column names differ in count, order or letter case,
            // yields an empty array rather than an exception.
            if (!IsTableValid(dt))
            {
                return new Abr[0];
            }

            var types = new Abr[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                // Values are unboxed by position: cells 0 to 2 must hold int and cells 3 to 6
                // double. DBNull or a value of another type throws InvalidCastException, even
                // though the names passed validation.
                types[i] = new Abr
                {
                    IK = (int)dr[0],
                    DRGFällevereinbart = (int)dr[1],
                    DRGFälleabgerechnet = (int)dr[2],
                    Bewertungsrelationenvereinbart = (double)dr[3],
                    Bewertungsrelationenabgerechnet = (double)dr[4],
                    ErlösausgleichPar3Abs6 = (double)dr[5],
                    ErlösausgleichPar4Abs9 = (double)dr[6],
                };
            }
            return types;
        }

        private static void AddRow(DataTable dt, params Abr[] types)
        {
            foreach (var type in types)
            {
                dt.Rows.Add(
                    type.IK,
                    type.DRGFällevereinbart,
                    type.DRGFälleabgerechnet,
                    type.Bewertungsrelationenvereinbart,
                    type.Bewertungsrelationenabgerechnet,
                    type.ErlösausgleichPar3Abs6,
                    type.ErlösausgleichPar4Abs9);
            }
        }

        private static DataTable CreateTable()
        {
            return new DataTable
            {
                Columns = {
                            { "IK", typeof(int) },
                            { "DRGFällevereinbart", typeof(int) },
                            { "DRGFälleabgerechnet", typeof(int) },
                            { "Bewertungsrelationenvereinbart", typeof(double) },
                            { "Bewertungsrelationenabgerechnet", typeof(double) },
                            { "ErlösausgleichPar3Abs6", typeof(double) },
                            { "ErlösausgleichPar4Abs9", typeof(double) },
                         }
            };
        }

        private static bool IsTableValid(DataTable dt)
        {
            var sourceTable = CreateTable();
            // With dt null the right side is a null int?, which never equals the count, so the
            // method returns false. Only names are compared, ordinally; column types are not
            // checked.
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
