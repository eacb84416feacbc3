/*
 * Moves entries of an IK, a year and an in-force date between a semicolon-separated text file, a
 * database reached through StammStammdaten, and a BindingList. The EnumVariante selects the file
 * handling. KiZ1 reads the whole file and overwrites it. KiZ2 reads only the lines that begin with
 * the hospital IK, and it rewrites the file so that other hospitals' lines are kept. In the list,
 * dates are German-format strings, and they are converted to and from English format at the file
 * boundary. Most failures go to Messaging.HandleError and give back a partial entry, null or false
 * instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public static class KhIndivEntgelteInKraftFunktionen
    {
        /// <summary>
        /// Reading splits each line on this character and writing joins the fields with it, so both
        /// directions depend on the same separator.
        /// </summary>
        private const char Feldtrenner = ';';

        /// <summary>
        /// Die Textdatei wird ausgelesen.
        /// </summary>
        public static BindingList<KhIndivEntgelteInKraft> TextdateiEinlesen(string dateipfad, string krankenhausIk, EnumVariante enumVariante)
        {
            var list = new BindingList<KhIndivEntgelteInKraft>();

            // A missing file gives an empty list instead of an error.
            if (!File.Exists(dateipfad))
            {
                return list;
            }

            foreach (var line in GetTextdateiInhalt(dateipfad, krankenhausIk, enumVariante))
            {
                // Blank lines are skipped. Every other line becomes one entry, even if it has
                // fewer than three fields.
                if (!string.IsNullOrEmpty(line))
                {
                    var split = line.Split(Feldtrenner);
                    list.Add(FillDatentypFromTextdatei(split));
                }
            }

            return list;
        }

        private static string[] GetTextdateiInhalt(string dateipfad, string krankenhausIk, EnumVariante enumVariante)
        {
            switch (enumVariante)
            {
                case EnumVariante.KiZ1_EntgelteInGetDRG_KH:
                    return File.ReadAllLines(dateipfad);
                case EnumVariante.KiZ2_EntgelteInGetDRG_KT:
                    // The KiZ2 file holds lines of several hospitals. Only lines whose text begins
                    // with krankenhausIk are kept, matching the filter used when writing.
                    return File.ReadAllLines(dateipfad).Where(line => line.StartsWith(krankenhausIk)).ToArray();
                default:
                    return null;
            }
        }

        private static KhIndivEntgelteInKraft FillDatentypFromTextdatei(string[] split)
        {
            var khIndivEntgelteInKraft = new KhIndivEntgelteInKraft();
            try
            {
                // A line with fewer than three fields gives an entry with no properties set.
                // Fields after the third are ignored.
                if (split.Length < 3)
                {
                    return khIndivEntgelteInKraft;
                }

                khIndivEntgelteInKraft.Ik = split[0];
                khIndivEntgelteInKraft.Jahr = split[1];
                // If the date conversion throws, the catch returns the entry with only Ik and Jahr
                // filled.
                khIndivEntgelteInKraft.InKraftAb = Converting.ConvertEnglishDateTimeToGerman(split[2]);
                return khIndivEntgelteInKraft;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return khIndivEntgelteInKraft;
            }
        }

        /// <summary>
        /// Die Liste wird in der Textdatei geschrieben, dabei wird die Textdatei je nach Enumvariante unterschiedlich behandelt.
        /// </summary>
        public static void TextdateiSchreiben(BindingList<KhIndivEntgelteInKraft> list, string dateipfad, EnumVariante enumVariante, string krankenhausIk)
        {
            // Any other variant writes nothing.
            switch (enumVariante)
            {
                case EnumVariante.KiZ1_EntgelteInGetDRG_KH:
                    TextdateiSchreibenKrankenhaus(list, dateipfad);
                    break;
                case EnumVariante.KiZ2_EntgelteInGetDRG_KT:
                    TextdateiSchreibenKostentraeger(list, dateipfad, krankenhausIk);
                    break;
            }
        }

        private static void TextdateiSchreibenKrankenhaus(BindingList<KhIndivEntgelteInKraft> list, string dateipfad)
        {
            // With append set to false the file is truncated, so the list replaces its whole
            // content.
            SchreibeListeInTextdatei(list, dateipfad, false);
        }

        private static void TextdateiSchreibenKostentraeger(BindingList<KhIndivEntgelteInKraft> list, string dateipfad, string krankenhausIk)
        {
            try
            {
                // Removing this hospital's old lines before appending replaces its entries without
                // duplicating them, and other hospitals' lines are kept. If the file does not
                // exist, appending creates it.
                if (File.Exists(dateipfad))
                {
                    var remainingLines = File.ReadAllLines(dateipfad).Where(line => !line.StartsWith(krankenhausIk));
                    File.WriteAllLines(dateipfad, remainingLines);
                }
                SchreibeListeInTextdatei(list, dateipfad, true);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        private static void SchreibeListeInTextdatei(BindingList<KhIndivEntgelteInKraft> list, string dateipfad, bool append)
        {
            try
            {
                using (var streamWriter = new StreamWriter(dateipfad, append))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Only the last entry is skipped when one of its three fields is empty.
                        // Incomplete entries earlier in the list are still written. For example,
                        // in a list of three whose third entry lacks Jahr, two lines are written.
                        if (i == (list.Count - 1)
                            && (string.IsNullOrEmpty(list[i].Ik)
                            || string.IsNullOrEmpty(list[i].Jahr)
                            || string.IsNullOrEmpty(list[i].InKraftAb)))
                        {
                            continue;
                        }

                        var line = string.Empty;
                        line += string.Format("{0}{1}", list[i].Ik, Feldtrenner);
                        line += string.Format("{0}{1}", list[i].Jahr, Feldtrenner);
                        // The date goes back to English format so that reading can reverse it.
                        // Each line ends with the date and has no trailing separator.
                        line += Converting.ConvertGermanDateTimeToEnglish(list[i].InKraftAb);

                        streamWriter.WriteLine(line);
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Die Datenbank wird ausgelesen.
        /// </summary>
        public static BindingList<KhIndivEntgelteInKraft> DatenbankAuslesen(StammStammdaten stammdaten, string krankenhausIk)
        {
            try
            {
                // An unreachable database gives null, not an empty list, so callers must tell the
                // two apart.
                if (!stammdaten.DbVerbindung.TestOpenDataBase())
                {
                    return null;
                }

                var list = new BindingList<KhIndivEntgelteInKraft>();

                foreach (DataRow row in stammdaten.GetKhInKraft(krankenhausIk).Rows)
                {
                    list.Add(FillDatentypFromDataRow(row));
                }

                return list;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return null;
            }
        }

        public static bool DatenbankFuellen(StammStammdaten stammdaten, BindingList<KhIndivEntgelteInKraft> liste, string krankenhausIk)
        {
            try
            {
                // This returns true only when InsertKhInKraft finishes without an exception.
                if (!stammdaten.DbVerbindung.TestOpenDataBase())
                {
                    return false;
                }

                stammdaten.InsertKhInKraft(liste, krankenhausIk);
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one also shows the error to the user as a warning
                // box before logging it.
                System.Windows.Forms.MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                Messaging.HandleError(ex);
                return false;
            }
        }

        private static KhIndivEntgelteInKraft FillDatentypFromDataRow(DataRow row)
        {
            var khIndivEntgelteInKraft = new KhIndivEntgelteInKraft();
            try
            {
                // The date is converted before any field is set, so a failure here returns a
                // completely empty entry.
                var inKraftAb = Converting.ConvertObjectToDateTime(row["InKraftAb"]);

                khIndivEntgelteInKraft.Ik = row["IK"].ToString();
                khIndivEntgelteInKraft.Jahr = row["Jahr"].ToString();
                // A null date becomes an empty string. Otherwise the day, month and year are
                // zero-padded, for example day 5 of month 3 gives "05.03." followed by the
                // four-digit year.
                khIndivEntgelteInKraft.InKraftAb = inKraftAb == null ? string.Empty : inKraftAb.Value.ToString("dd.MM.yyyy");

                return khIndivEntgelteInKraft;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                return khIndivEntgelteInKraft;
            }
        }

        /// <summary>
        /// The strings are stored as given, with no date conversion or check.
        /// </summary>
        public static KhIndivEntgelteInKraft GetInKraft(string ik, string jahr, string inKraftAb)
        {
            var khIndivEntgelteInKraft = new KhIndivEntgelteInKraft();

            khIndivEntgelteInKraft.Ik = ik;
            khIndivEntgelteInKraft.Jahr = jahr;
            khIndivEntgelteInKraft.InKraftAb = inKraftAb;
            return khIndivEntgelteInKraft;
        }
    }
}
