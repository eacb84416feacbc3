/*
 * Classifies a date as one of the EnumFeiertag holidays or None, ignoring its time of day.
 * GetFeiertag first tries IstFesterFeiertag, which matches by day and month alone, and only when
 * that yields None does it compute the year's Easter Sunday with GetOstersonntag and match the
 * distance in days to it. When a movable holiday falls on one of the fixed days, the fixed value
 * is returned. Every failure, including any exception, ends in None and no error reaches the
 * caller.
 */
using System;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Datentypen
{
    public static class Feiertage
    {
        /// <summary>
        /// Liefert den Feiertag für das angegebene Datum
        /// </summary>
        /// <param name="datum"></param>
        /// <returns></returns>
        public static EnumFeiertag GetFeiertag(DateTime datum)
        {
            try
            {
                var feiertag = IstFesterFeiertag(datum);

                if (feiertag != EnumFeiertag.None)
                {
                    return feiertag;
                }

                // Years up to 1900 get no movable holidays, so the lower year bound inside
                // GetOstersonntag is never reached from here.
                if (datum.Date.Year <= 1900)
                {
                    return feiertag;
                }

                var ostersonntag = GetOstersonntag(datum.Date.Year);

                if (ostersonntag == null)
                {
                    return feiertag;
                }

                // Both sides are cut to midnight, so TotalDays is a whole number that the switch
                // below can match exactly; a date 39 days after Easter Sunday yields
                // ChristiHimmelfahrt, and dates before Easter give negative values.
                var differenceDays = (datum.Date - ostersonntag.Value.Date).TotalDays;

                switch (differenceDays)
                {
                    case -2:
                        return EnumFeiertag.Karfreitag;
                    case 0:
                        return EnumFeiertag.Ostersonntag;
                    case 1:
                        return EnumFeiertag.Ostermontag;
                    case 39:
                        return EnumFeiertag.ChristiHimmelfahrt;
                    case 49:
                        return EnumFeiertag.Pfingstsonntag;
                    case 50:
                        return EnumFeiertag.Pfingstmontag;
                    case 60:
                        return EnumFeiertag.Fronleichnam;
                    default:
                        return EnumFeiertag.None;
                }
            }
            catch (Exception)
            {
                return EnumFeiertag.None;
            }
        }

        /// <summary>
        /// Prüft, ob es sich bei dem angegebenen Datum um einen Feiertag handelt
        /// der keines Ostertages bedarf.
        /// </summary>
        /// <param name="datum"></param>
        /// <returns></returns>
        private static EnumFeiertag IstFesterFeiertag(DateTime datum)
        {
            try
            {
                // Day and month are padded to two digits so the key is always four characters, day
                // first: day 6 of month 1 becomes "06" + "01" = "0601".
                var tag = datum.Date.Day.ToString("00");
                var monat = datum.Date.Month.ToString("00");

                switch (tag + monat)
                {
                    case "0101":
                        return EnumFeiertag.Neujahr;
                    case "0601":
                        return EnumFeiertag.Dreikoenigstag;
                    case "0105":
                        return EnumFeiertag.TagderArbeit;
                    case "1508":
                        return EnumFeiertag.MariaeHimmelfahrt;
                    case "0310":
                        return EnumFeiertag.TagDerDeutschenEinheit;
                    case "0111":
                        return EnumFeiertag.Allerheiligen;
                    case "2412":
                        return EnumFeiertag.Heiligabend;
                    case "2512":
                        return EnumFeiertag.ErsterWeihnachtstag;
                    case "2612":
                        return EnumFeiertag.ZweiterWeihnachtstag;
                    case "3112":
                        return EnumFeiertag.Silvester;
                }

                return EnumFeiertag.None;
            }
            catch (Exception)
            {
                return EnumFeiertag.None;
            }
        }

        /// <summary>
        /// Ermittelt das Datum des Ostersonntags für das angegebene Jahr.
        /// </summary>
        /// <param name="jahr"></param>
        /// <returns></returns>
        private static DateTime? GetOstersonntag(int jahr)
        {
            int g;
            int c;
            int h;
            int i;

            try
            {
                // Outside this year range the method returns null, which GetFeiertag turns into
                // None.
                if (jahr < 1583 || jahr > 8202)
                {
                    return null;
                }

                g = (8 * (jahr / 100) + 13) / 25 - 2;
                c = jahr / 100 - jahr / 400 - 2;
                g = (15 + c - g) % 30;

                h = 2 * (jahr % 4) + 4 * (jahr % 7);

                i = (g + 19 * (jahr % 19)) % 30;

                // After these two adjustments i is at most 28, and h below is at most 6, so the
                // returned day lies 0 to 34 days after 22 March of the same year.
                if (i == 29)
                {
                    i = 28;
                }
                else if (i == 28 && jahr % 19 > 10)
                {
                    i = 27;
                }

                h = (6 + c + h + 6 * i) % 7;

                var result = new DateTime(jahr, 3, 22);

                return result.AddDays(i + h);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
