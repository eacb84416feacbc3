/*
 * Plain record with string and number properties and no logic; one instance fills one grid row.
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Only relevated Data for the data grid view of the
    /// alternative drgs
    /// </summary>
    public class AlternativeDrg
    {
        [Browsable(false)]
        public int Position { get; set; }

        public string MDC { get; set; }

        public string DRG { get; set; }

        public string Bezeichnung { get; set; }

        public string HDG { get; set; }

        public string Nebendiagnosen { get; set; }

        public string Prozeduren { get; set; }

        public int PCCL { get; set; }

        public double KGW { get; set; }

        public double KGWPflege { get; set; }

        public int VWD { get; set; }

        public double Betrag { get; set; }
    }
}
