/*
 * Defines four AOP code values and a counter class that tallies cases into three groups plus a
 * total. The class derives each group's percentage of that total when it is read.
 */
using System;

namespace Norbemex.CoCheck
{
    public static class CoCheckKonstanten
    {
        public enum AOP
        {
            Alt_0 = 0x00007D64,
            Alt_1 = 0x00007D65,
            Neu = 0x00007D6E,
            DRG = 0x00007D6F,
        }

        public class ambulantesPotential
        {
            public ambulantesPotential()
            {
                Anzahl_AOP_alt = 0;
                Anzahl_AOP_neu = 0;
                Anzahl_DRG_amb = 0;
                Anzahl_Gesamt = 0;
            }

            /// <summary>
            /// Column positions 0 to 4, in declaration order.
            /// </summary>
            public enum ambulantesPotentialSpalten
            {
                Art,
                Faelle,
                Anteil,
                Bezeichnung,
                Fehlercode
            }

            public int Anzahl_AOP_alt { get; set; }
            /// <summary>
            /// Computes 100 / (total / count), which equals count / total * 100. For example, a
            /// total of 200 and a count of 50 give 200/50 = 4, then 100/4 = 25. A count of 0
            /// returns 0, while a positive count needs Anzahl_Gesamt set to a nonzero value first.
            /// </summary>
            public decimal Anzahl_AOP_alt_Anteil
            {
                get
                {
                    if (Anzahl_AOP_alt > 0)
                        return Convert.ToDecimal(100) / ((decimal)this.Anzahl_Gesamt / this.Anzahl_AOP_alt);
                    else
                        return Convert.ToDecimal(0);
                }
            }
            public int Anzahl_AOP_neu { get; set; }
            /// <summary>
            /// Same formula as Anzahl_AOP_alt_Anteil, using Anzahl_AOP_neu.
            /// </summary>
            public decimal Anzahl_AOP_neu_Anteil
            {
                get
                {
                    if (Anzahl_AOP_neu > 0)
                        return Convert.ToDecimal(100) / ((decimal)this.Anzahl_Gesamt / this.Anzahl_AOP_neu);
                    else
                        return Convert.ToDecimal(0);
                }
            }
            public int Anzahl_DRG_amb { get; set; }
            /// <summary>
            /// Same formula, using Anzahl_DRG_amb.
            /// </summary>
            public decimal Anzahl_DRG_amb_Anteil
            {
                get
                {
                    if (Anzahl_DRG_amb > 0)
                        return Convert.ToDecimal(100) / ((decimal)this.Anzahl_Gesamt / this.Anzahl_DRG_amb);
                    else
                        return Convert.ToDecimal(0);
                }
            }
            public int Anzahl_Gesamt { get; set; }
        }


    }
}
