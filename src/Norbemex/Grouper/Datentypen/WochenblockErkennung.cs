/*
 * Classifies an operation date by the whole weeks elapsed since admission: an even week count
 * gives NichtHervorheben and an odd one gives Hervorheben. Unreadable dates, an operation before
 * admission, or an exception give Unbekannt. The three-argument overload only adds an on/off gate
 * in front of the two-argument one, and WochenFeststellen turns the day difference into whole
 * weeks.
 */
using System;
using System.Globalization;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Klasse zum Erkennen des Wochenblock
    /// </summary>
    public static class WochenblockErkennung
        {
        /// <summary>
        /// Wochenblock wird gesetzt
        /// </summary>
        public static EnumWochenblock WochenblockSetzen(string opTag, string aufnahmetag, bool istAktiv)
        {
            // Checked before any date parsing, so an inactive call returns Inaktiv even for
            // invalid dates.
            if (!istAktiv)
            {
                return EnumWochenblock.Inaktiv;
            }
            return WochenblockSetzen(opTag, aufnahmetag);
        }

        /// <summary>
        /// Wochenblock wird gesetzt
        /// </summary>
        public static EnumWochenblock WochenblockSetzen(string opTag, string aufnahmetag)
        {
            try
            {
                //Tage einer Woche
                var eineWocheInTagen = 7;

                //Konvertiert
                var opDatum = Converting.ConvertObjectToDateTime(opTag);
                var aufnahmeDatum = Converting.ConvertObjectToDateTime(aufnahmetag);

                if (!aufnahmeDatum.HasValue || !opDatum.HasValue) { return EnumWochenblock.Unbekannt; }

                //nur Differenz Tage zählt
                var differenz = opDatum.Value - aufnahmeDatum.Value.Date;
                // Only the admission date is cut to midnight, so a time of day on the operation
                // date gives a fractional value. Admission on day 1 and operation on day 8 at
                // 12:00 gives 7.5 days, week 1, Hervorheben; an operation on the admission day
                // gives 0, week 0, NichtHervorheben.
                var tageunterschied = differenz.TotalDays;

                //Ist bei Vordatierung von Entlassungstag  nicht gesetzt
                if (tageunterschied < 0) { return EnumWochenblock.Unbekannt; }

                //Rechnung, gerade: 2 / ungerade: 1
                return WochenFeststellen(tageunterschied, eineWocheInTagen) % 2 == 0 ? EnumWochenblock.NichtHervorheben : EnumWochenblock.Hervorheben;

            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return EnumWochenblock.Unbekannt;
            }

        }
        /// <summary>
        /// Rechnung für die Anzahl der Wochen
        /// </summary>
        /// <param name="tageUnterschied"></param>
        /// <param name="eineWocheInTagen"></param>
        /// <returns></returns>
        private static int WochenFeststellen(double tageUnterschied, int eineWocheInTagen)
        {
            try
            {
                // The invariant culture guarantees a dot as decimal separator, so keeping the text
                // before it truncates the quotient: 10 / 7 = 1.43 becomes "1".
                var wochen = (tageUnterschied / eineWocheInTagen).ToString(CultureInfo.InvariantCulture);
                if (wochen.Contains("."))
                {
                    wochen = wochen.Substring(0, wochen.IndexOf('.'));
                }

                return Converting.ConvertToInt32(wochen);
            }
            catch (Exception ex)
            {

                // Returning 0 here makes the caller see an even week, so a failure shows as
                // NichtHervorheben rather than Unbekannt.
                Messaging.HandleError(ex);
                return 0;
            }

        }


    }
}
