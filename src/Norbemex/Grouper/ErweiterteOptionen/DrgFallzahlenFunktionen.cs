/*
 * Loads, checks and saves DRG case-count records, each holding an IK, DRG, year and count, either
 * through StammStammdaten's database or a semicolon-separated text file. FallzahlenEinlesen tries
 * the database first and reads the file only when the database read returns null, reporting the
 * source in its out flag. FallzahlenSchreiben must receive that same flag so that records are
 * written back to where they came from. File fields pass through the Gueltig checks, which return
 * the input when valid and an empty string otherwise, so a bad field is blanked rather than the
 * line rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;

using Common.Funktionen;

using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public static class DrgFallzahlenFunktionen
    {
        /// <summary>
        /// Used both to split lines on read and to join fields on write, so both sides of the file
        /// format depend on this one character.
        /// </summary>
        private const char Feldtrenner = ';';

        /// <summary>
        /// Keeps exactly nine characters that pass NurZahlen: "123456789" is returned, while
        /// "12345678" yields an empty string.
        /// </summary>
        public static string IkGueltig(string ik)
        {
            if (ik.Length != 9)
            {
                return string.Empty;
            }

            if (!Funktionen.NurZahlen(ik))
            {
                return string.Empty;
            }

            return ik;
        }

        /// <summary>
        /// Only the length is checked, so any four characters pass and "ABC" becomes empty.
        /// </summary>
        public static string DrgGueltig(string drg)
        {
            if (drg.Length == 4)
            {
                return drg;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A converted value of 0 or any year below 2017 is rejected. For example, "2016" gives
        /// empty and "2018" returns "2018"; the original string is returned, not the parsed number.
        /// </summary>
        public static string JahrGueltig(string jahr)
        {
            var jahrInt32 = Converting.ConvertToInt32(jahr);

            if (jahrInt32 == 0)
            {
                return string.Empty;
            }
            else
            {
                if (jahrInt32 < 2017)
                {
                    return string.Empty;
                }
                else
                {
                    return jahr;
                }
            }
        }

        /// <summary>
        /// The literal "0" is returned by its own check before NurZahlen is consulted; other input
        /// must pass NurZahlen or becomes empty.
        /// </summary>
        public static string AnzahlGueltig(string anzahl)
        {
            if (Funktionen.StringIdentisch(anzahl, "0"))
            {
                return anzahl;
            }

            if (!Funktionen.NurZahlen(anzahl))
            {
                return string.Empty;
            }

            return anzahl;
        }

        /// <summary>
        /// True only when all four fields are null or empty. Such records are skipped both when
        /// reading the file and when writing it.
        /// </summary>
        public static bool IstDatenTypLeer(DrgFallzahlen drgFallzahlen)
        {
            if (string.IsNullOrEmpty(drgFallzahlen.Ik) &&
                string.IsNullOrEmpty(drgFallzahlen.Drg) &&
                string.IsNullOrEmpty(drgFallzahlen.Jahr) &&
                string.IsNullOrEmpty(drgFallzahlen.Anzahl))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike IstDatenTypLeer, a single null or empty field is enough to return true.
        /// </summary>
        public static bool IstEinFeldImDatenTypLeer(DrgFallzahlen drgFallzahlen)
        {
            if (string.IsNullOrEmpty(drgFallzahlen.Ik) ||
                string.IsNullOrEmpty(drgFallzahlen.Drg) ||
                string.IsNullOrEmpty(drgFallzahlen.Jahr) ||
                string.IsNullOrEmpty(drgFallzahlen.Anzahl))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The flag stays false when the database supplies the list and also when neither the
        /// database nor the file is available; in that second case an empty list comes back and a
        /// later save goes to the database.
        /// </summary>
        public static BindingList<DrgFallzahlen> FallzahlenEinlesen(StammStammdaten stammdaten, string dateipfad, out bool vonTextdatei)
        {
            vonTextdatei = false;

            var liste = AusDatenbankAuslesen(stammdaten);

            if (liste == null)
            {
                if (!File.Exists(dateipfad))
                {
                    return new BindingList<DrgFallzahlen>();
                }

                liste = AusTextdateiAuslesen(dateipfad);

                vonTextdatei = true;
            }

            return liste;
        }

        public static List<string> GetJahrListe()
        {
            var auswahlListe = new List<string>();

            // Produces an empty first entry, then the years from next year down to 2017 inclusive,
            // so with current year Y the list has Y - 2014 entries; for Y = 2017 that is "",
            // "2018", "2017".
            var eintrag = DateTime.Today.Year + 1;

            auswahlListe.Add(string.Empty);

            while (eintrag >= 2017)
            {
                auswahlListe.Add(Converting.ConvertToString(eintrag));

                eintrag--;
            }

            return auswahlListe;
        }

        public static void FallzahlenSchreiben(StammStammdaten stammdaten, BindingList<DrgFallzahlen> liste, string dateipfad, bool vonTextdatei)
        {
            if (vonTextdatei)
            {
                InTextdateiSchreiben(liste, dateipfad);
            }
            else
            {
                InDatenbankSchreiben(stammdaten, liste);
            }
        }

        private static void InTextdateiSchreiben(BindingList<DrgFallzahlen> liste, string dateipfad)
        {
            // Opening with append set to false overwrites the whole file with the current list.
            using (var sw = new StreamWriter(dateipfad, false))
            {
                foreach (var eintrag in liste)
                {
                    if (IstDatenTypLeer(eintrag))
                    {
                        continue;
                    }

                    var zeile = string.Empty;

                    // Builds IK;DRG;Jahr;Anzahl with no trailing separator, giving exactly the
                    // four fields that FillDataType expects on read.
                    zeile += string.Format("{0}{1}", eintrag.Ik, Feldtrenner);
                    zeile += string.Format("{0}{1}", eintrag.Drg, Feldtrenner);
                    zeile += string.Format("{0}{1}", eintrag.Jahr, Feldtrenner);
                    zeile += eintrag.Anzahl;

                    sw.WriteLine(zeile);
                }
            }
        }

        private static void InDatenbankSchreiben(StammStammdaten stammdaten, BindingList<DrgFallzahlen> liste)
        {
            stammdaten.InsertDrgFallzahlen(liste);
        }

        /// <summary>
        /// A line that does not split into exactly four fields yields a record with all fields
        /// empty, which AusTextdateiAuslesen then drops. Invalid single fields stay empty within an
        /// otherwise kept record.
        /// </summary>
        internal static DrgFallzahlen FillDataType(IReadOnlyList<string> split)
        {
            var drgFallzahlen = new DrgFallzahlen();

            try
            {
                if (split.Count != 4)
                {
                    return drgFallzahlen;
                }

                // IK-Nummer
                drgFallzahlen.Ik = IkGueltig(split[0]);
                // DRG
                drgFallzahlen.Drg = DrgGueltig(split[1]);
                // Jahr
                drgFallzahlen.Jahr = JahrGueltig(split[2]);
                // Anzahl
                drgFallzahlen.Anzahl = AnzahlGueltig(split[3]);
                // Löschen-Icon
                drgFallzahlen.Loeschen = Properties.Resources.delete;

                return drgFallzahlen;
            }
            catch (Exception fehler)
            {
                Messaging.HandleError(fehler);

                return drgFallzahlen;
            }
        }

        /// <summary>
        /// Null means no usable database. Because exceptions are also turned into null after
        /// HandleError, a database failure leads the caller to fall back to the text file.
        /// </summary>
        private static BindingList<DrgFallzahlen> AusDatenbankAuslesen(StammStammdaten stammdaten)
        {
            try
            {
                if (stammdaten == null)
                {
                    return null;
                }

                if (!stammdaten.DbVerbindung.TestOpenDataBase())
                {
                    return null;
                }

                var liste = new BindingList<DrgFallzahlen>();

                // ReSharper disable once PossibleNullReferenceException
                foreach (DataRow row in stammdaten.GetDrgFallzahlen().Rows)
                {
                    liste.Add(FillDatentypFromDataRow(row));
                }

                return liste;
            }
            catch (Exception fehler)
            {
                Messaging.HandleError(fehler);

                return null;
            }
        }

        /// <summary>
        /// Reads the columns IK, DRG, Jahr and Fallzahl without the Gueltig checks used for file
        /// input. If a column access throws, the record filled so far is returned.
        /// </summary>
        private static DrgFallzahlen FillDatentypFromDataRow(DataRow row)
        {
            var drgFallzahlen = new DrgFallzahlen();

            try
            {
                drgFallzahlen.Ik = row["IK"].ToString();
                drgFallzahlen.Drg = row["DRG"].ToString();
                drgFallzahlen.Jahr = row["Jahr"].ToString();
                drgFallzahlen.Anzahl = row["Fallzahl"].ToString();

                return drgFallzahlen;
            }
            catch (Exception fehler)
            {
                Messaging.HandleError(fehler);

                return drgFallzahlen;
            }
        }

        /// <summary>
        /// Empty lines are skipped, and lines whose fields are all invalid or of the wrong count
        /// are dropped. Read errors from File.ReadAllLines are not caught here.
        /// </summary>
        private static BindingList<DrgFallzahlen> AusTextdateiAuslesen(string dateipfad)
        {
            var liste = new BindingList<DrgFallzahlen>();

            var sourceCode = File.ReadAllLines(dateipfad);

            foreach (var zeile in sourceCode)
            {
                if (string.IsNullOrEmpty(zeile))
                {
                    continue;
                }

                var drgFallzahlen = FillDataType(zeile.Split(Feldtrenner));

                if (IstDatenTypLeer(drgFallzahlen))
                {
                    continue;
                }

                liste.Add(drgFallzahlen);
            }

            return liste;
        }
    }
}
