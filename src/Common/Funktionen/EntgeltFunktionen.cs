/*
 * Works out, for one fee code and a case's admission and discharge date strings, the billing
 * period and the number of units to bill. ErmittleEngelteVonBisAnzahl first has CheckDate turn
 * both strings into dates and sets a default period and count. The first two characters of a code
 * of the configured key length then pick one rule block through CheckEntgeltInArray. lToB is
 * subtracted only where a count comes from the length of the period. ErmittleArt maps the same
 * kind of two-character prefix to a group number, and the class keeps no state between calls.
 */
using Norbemex.Grouper;
using System;

namespace Common.Funktionen
{
    public static class EntgeltFunktionen
    {
        /// <summary>
        /// Ermittelt anhand der Entgeltart (OEA) die Anzhal der Entgelte und prüft ob es sich um eine erlaubte Entgeltart handelt
        /// </summary>
        /// <param name="sEntgelt"></param>
        /// <param name="Aufnahme"></param>
        /// <param name="Entlassung"></param>
        /// <param name="lToB"></param>
        /// <param name="sAufnahmegrund"></param>
        /// <param name="lAnzahl"></param>
        /// <param name="dVon"></param>
        /// <param name="dBis"></param>
        /// <returns></returns>
        public static bool ErmittleEngelteVonBisAnzahl(string sEntgelt, string Aufnahme, string Entlassung, long lToB, string sAufnahmegrund, out long lAnzahl, out DateTime dVon, out DateTime dBis)
        {
            DateTime dateAufnahme;
            DateTime dateEntlassung;

            // Daten auf Null prüfen
            if (!CheckDate(Aufnahme, Entlassung, out dateAufnahme, out dateEntlassung))
            {
                // When either date string is null or empty, the outputs are zero and
                // DateTime.MinValue and the method returns false; this is the only path that
                // returns false.
                lAnzahl = 0;
                dVon = DateTime.MinValue;
                dBis = DateTime.MinValue;
                return false;
            }
            // Defaults for codes not eight characters long or whose first two characters match no
            // list below: admission to the day before discharge, but never before admission,
            // count 1.
            dVon = dateAufnahme;
            dBis = dateEntlassung.AddDays(-1);
            if (dBis < dVon)
            {
                dBis = dVon;
            }
            lAnzahl = 1;
            // Null, empty or other-length codes keep the defaults; the Substring calls below read
            // as far as the eighth character, so they depend on this length check.
            if (!string.IsNullOrEmpty(sEntgelt) && sEntgelt.Length == Konstanten.EntgeltschluesselLaenge)
            {
                var sEntgeltart = sEntgelt.Substring(0, 2);
                // The prefix lists of the blocks below share no value, so at most one block
                // replaces the defaults even though each is a separate if; an unlisted prefix
                // keeps the defaults and the method still returns true.
                if (CheckEntgeltInArray(new[] { "01", "02", "03", "40", "43", "45" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    // The fifth character decides whether the discharge day itself is billed.
                    // Example: admission on day 1 and discharge on day 5 give day 1 to day 4, so 3
                    // days plus 1 is 4 units less lToB. With a fifth character of 3 or 5, or the
                    // code 01000002, the period ends on day 5 and gives 5 less lToB.
                    var sAbschnittsart = sEntgelt.Substring(4, 1);
                    if (sAbschnittsart == "3" || sAbschnittsart == "5" || sEntgelt == "01000002")
                    {
                        dBis = dateEntlassung;
                    }
                    else
                    {
                        dBis = dateEntlassung.AddDays(-1);
                        if (dBis < dVon)
                        {
                            dBis = dVon;
                        }
                    }
                    lAnzahl = Converting.ConvertToLong(dBis.Subtract(dVon).TotalDays.ToString()) + 1 - lToB;
                    // A count below 1 or above 1000, for example when lToB is at least as large as
                    // the period, falls back to 1 instead of being rejected.
                    if (lAnzahl < 1 || lAnzahl > 1000)
                    {
                        lAnzahl = 1;
                    }
                }
                // These prefixes bill a single unit over the period from admission to the day
                // before discharge.
                if (CheckEntgeltInArray(new[] { "10", "11", "12", "13", "14", "15", "16", "17", "18" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateEntlassung.AddDays(-1);
                    if (dBis < dVon)
                    {
                        dBis = dVon;
                    }
                    lAnzahl = 1;
                }
                // One unit dated on the admission day only, whatever the length of stay.
                if (CheckEntgeltInArray(new[] { "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "76", "77" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateAufnahme;
                    lAnzahl = 1;
                }
                if (CheckEntgeltInArray(new[] { "41" }, sEntgeltart))
                {
                    // Admission reason 04 bills from admission to the day before discharge; any
                    // other reason gives a period before the stay, so admission on the 10th yields
                    // the 5th to the 9th.
                    if (sAufnahmegrund == "04")
                    {
                        dVon = dateAufnahme;
                        dBis = dateEntlassung.AddDays(-1);
                        if (dBis < dVon)
                        {
                            dBis = dVon;
                        }
                    }
                    else
                    {
                        dVon = dateAufnahme.Subtract(TimeSpan.FromDays(5));
                        dBis = dateAufnahme.Subtract(TimeSpan.FromDays(1));
                    }
                    lAnzahl = 1;
                }
                if (CheckEntgeltInArray(new[] { "42" }, sEntgeltart))
                {
                    // The period runs from the day after discharge to 14 days after it. With a
                    // fifth character of 9 the count is that span, 13 days plus 1 = 14 units less
                    // lToB, clamped as above; otherwise one unit is billed.
                    dVon = dateEntlassung.AddDays(1);
                    dBis = dateEntlassung.AddDays(14);
                    if (sEntgelt.Substring(4, 1) == "9")
                    {
                        lAnzahl = Converting.ConvertToLong(dBis.Subtract(dVon).TotalDays.ToString()) + 1 - lToB;
                        if (lAnzahl < 1 || lAnzahl > 1000)
                        {
                            lAnzahl = 1;
                        }
                    }
                    else
                    {
                        lAnzahl = 1;
                    }
                }
                if (CheckEntgeltInArray(new[] { "46", "48", "52" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateEntlassung.AddDays(-1);
                    if (dBis < dVon)
                    {
                        dBis = dVon;
                    }
                    // Prefix 52 starts from the same period as 46 and 48 but is then cut down to
                    // the admission day alone.
                    if (sEntgeltart == "52")
                    {
                        dBis = dateAufnahme;
                    }
                    lAnzahl = 1;
                }
                if (CheckEntgeltInArray(new[] { "70", "86", "80" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateEntlassung.AddDays(-1);
                    if (dBis < dVon)
                    {
                        dBis = dVon;
                    }
                    lAnzahl = 1;
                    // Characters four to eight equal to 99999 give a count of zero while the
                    // period is kept.
                    if (sEntgelt.Substring(3, 5) == "99999")
                    {
                        lAnzahl = 0;
                    }
                    // A code starting 707 ends the period on the admission day.
                    if (sEntgelt.Substring(0, 3) == "707")
                    {
                        dBis = dateAufnahme;
                    }
                }
                // The period covers admission through the discharge day inclusive, and the count
                // is its length plus 1 without subtracting lToB: day 1 to day 5 gives 5. A
                // discharge before admission is raised to the admission day, giving 1.
                if (CheckEntgeltInArray(new[] { "71", "87", "81", "91" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateEntlassung;
                    if (dBis < dVon)
                    {
                        dBis = dVon;
                    }
                    lAnzahl = Converting.ConvertToLong(dBis.Subtract(dVon).TotalDays.ToString()) + 1;
                    if (sEntgelt.Substring(0, 3) == "717")
                    {
                        // A code starting 717 counts from the day after admission to discharge:
                        // day 1 to day 5 gives 3 units less lToB. A same-day stay keeps the
                        // period on that day, and a count below 1 or over 1000 falls back to 1.
                        dVon = dateAufnahme.AddDays(1);
                        dBis = dateEntlassung;
                        lAnzahl = Converting.ConvertToLong(dBis.Subtract(dVon).TotalDays.ToString()) - lToB;
                        if (dBis < dVon)
                        {
                            dVon = dBis;
                        }
                        if (lAnzahl < 1 || lAnzahl > 1000)
                        {
                            lAnzahl = 1;
                        }
                    }
                }
                // Same period and single unit as the defaults.
                if (CheckEntgeltInArray(new[] { "72", "73", "82", "83", "88", "89", "92", "93" }, sEntgeltart))
                {
                    dVon = dateAufnahme;
                    dBis = dateEntlassung.AddDays(-1);
                    if (dBis < dVon)
                    {
                        dBis = dVon;
                    }
                    lAnzahl = 1;
                }
            }
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive match of the prefix against the list; a null prefix matches none
        /// of the lists passed in this class.
        /// </summary>
        private static bool CheckEntgeltInArray(string[] EntgeltArray, string Entgeltart)
        {
            if (Array.Exists(EntgeltArray, element => element == Entgeltart))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false as soon as either string is null or empty, checking admission first, with
        /// both outputs left at DateTime.MinValue. A non-empty string that ConvertObjectToDateTime
        /// turns into null leaves that date at DateTime.MinValue while the method still returns
        /// true.
        /// </summary>
        private static bool CheckDate(string Aufnahme, string Entlassung, out DateTime dAufnahme, out DateTime dEntlassung)
        {
            dAufnahme = DateTime.MinValue;
            dEntlassung = DateTime.MinValue;
            if (string.IsNullOrEmpty(Aufnahme))
            {
                return false;
            }
            else
            {
                var dA = Converting.ConvertObjectToDateTime(Aufnahme);
                if (dA != null)
                {
                    dAufnahme = (DateTime)dA;
                }
            }
            if (string.IsNullOrEmpty(Entlassung))
            {
                return false;
            }
            else
            {
                var dE = Converting.ConvertObjectToDateTime(Entlassung);
                if (dE != null)
                {
                    dEntlassung = (DateTime)dE;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps a two-character prefix to a group number from 1 to 14, with 12 for any prefix not
        /// listed. The lists are disjoint, so the order of the checks does not change the result.
        /// The grouping differs from ErmittleEngelteVonBisAnzahl: 52 falls in group 4 with the 20s,
        /// and 51, 79, 85, 47, 74 and 94 appear only here.
        /// </summary>
        private static int ErmittleArt(string Entgeltart)
        {
            int iR = 12;
            bool bIntensiv = false;

            if (CheckEntgeltInArray(new[] { "01", "02", "03", "40", "43", "45" }, Entgeltart))
            {
                iR = 1;
                bIntensiv = false;
            }
            // Prefix 10 gets 3 here, as bIntensiv is still false at this point.
            if (CheckEntgeltInArray(new[] { "10" }, Entgeltart))
            {
                if (bIntensiv)
                {
                    iR = 2;
                }
                else
                {
                    iR = 3;
                }
            }
            if (CheckEntgeltInArray(new[] { "11", "12", "13", "14", "15", "16", "17", "18", "51" }, Entgeltart))
            {
                iR = 3;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "52" }, Entgeltart))
            {
                iR = 4;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "41" }, Entgeltart))
            {
                iR = 5;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "42" }, Entgeltart))
            {
                iR = 6;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "70", "86", "79", "80" }, Entgeltart))
            {
                iR = 7;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "71", "87", "91", "81" }, Entgeltart))
            {
                iR = 8;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "72", "73", "82", "83", "88", "89", "92", "93" }, Entgeltart))
            {
                iR = 9;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "76", "77" }, Entgeltart))
            {
                iR = 10;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "85" }, Entgeltart))
            {
                iR = 11;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "47" }, Entgeltart))
            {
                iR = 13;
                bIntensiv = false;
            }
            if (CheckEntgeltInArray(new[] { "74", "94" }, Entgeltart))
            {
                iR = 14;
                bIntensiv = false;
            }
            return iR;
        }

    }
}
