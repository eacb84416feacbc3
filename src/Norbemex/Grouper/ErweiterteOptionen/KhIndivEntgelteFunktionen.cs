/*
 * Reads and writes hospital-specific fee entries (KhIndivEntgelte), either as semicolon-separated
 * text lines or through the StammStammdaten database calls. Text import picks the lines by
 * variant, splits each line on the separator and maps 15 fields by position. Export writes the
 * same 15 fields in the same order, so the reader and the writer must change together. For the
 * Kostentraeger variant one file holds entries of several hospitals, so writing first strips this
 * hospital's lines and then appends the list. The writing, row-mapping and database methods catch
 * exceptions and report them through Messaging.HandleError instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public static class KhIndivEntgelteFunktionen
    {
        #region Textdateien

        /// <summary>
        /// Field separator for both reading and writing. The IK is the first field, so a hospital's
        /// lines start with its IK and the general lines start with "0;".
        /// </summary>
        private const char Feldtrenner = ';';

        /// <summary>
        /// Returns an empty list when the file does not exist. Empty lines are skipped, and every
        /// other line yields one entry. A line with too few fields still yields an entry, but with
        /// default values.
        /// </summary>
        public static SortierbareBindingList<KhIndivEntgelte> TextdateiEinlesen(string dateipfad, string krankenhausIk, EnumVariante enumVariante)
        {
            var list = new SortierbareBindingList<KhIndivEntgelte>();

            if (!File.Exists(dateipfad)) return list;

            foreach (var line in GetTextdateiInhalt(dateipfad, krankenhausIk, enumVariante))
            {
                if (string.IsNullOrEmpty(line)) continue;

                var split = line.Split(Feldtrenner);
                list.Add(FillDatentypFromTextdatei(split));
            }

            return list;
        }

        /// <summary>
        /// For Krankenhaus every line is returned. For Kostentraeger only lines whose text starts
        /// with the given IK, or whose IK field is exactly "0", are kept. A file shared by several
        /// hospitals therefore yields this hospital's entries plus the general ones.
        /// </summary>
        private static string[] GetTextdateiInhalt(string dateipfad, string krankenhausIk, EnumVariante enumVariante)
        {
            switch (enumVariante)
            {
                case EnumVariante.Krankenhaus:
                    return File.ReadAllLines(dateipfad);
                case EnumVariante.Kostentraeger:
                    return File.ReadAllLines(dateipfad).Where(line => line.StartsWith(krankenhausIk) || LineIkEqualsZero(line)).ToArray();
                default:
                    return null;
            }
        }

        /// <summary>
        /// True only when the line begins with "0;". Example: "0;abc" gives true, and "01;abc"
        /// gives false because the second character is not the separator. "0" alone gives false
        /// because it is shorter than two characters.
        /// </summary>
        private static bool LineIkEqualsZero(string line)
        {
            if (line.Length >= 2)
            {
                if (line[0].Equals('0'))
                {
                    return line[1].Equals(Feldtrenner);
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Variants other than Krankenhaus and Kostentraeger write nothing.
        /// </summary>
        public static void TextdateiSchreiben(BindingList<KhIndivEntgelte> list, string dateipfad, EnumVariante enumVariante, string krankenhausIk)
        {
            switch (enumVariante)
            {
                case EnumVariante.Krankenhaus:

                    TextdateiSchreibenKrankenhaus(list, dateipfad);
                    break;
                case EnumVariante.Kostentraeger:

                    TextdateiSchreibenKostentraeger(list, dateipfad, krankenhausIk);
                    break;
            }
        }


        private static void TextdateiSchreibenKrankenhaus(BindingList<KhIndivEntgelte> list, string dateipfad)
        {
            // The Krankenhaus file belongs to one hospital, so it is replaced rather than appended
            // to.
            SchreibeListeInTextdatei(list, dateipfad, false);
        }

        private static void TextdateiSchreibenKostentraeger(BindingList<KhIndivEntgelte> list, string dateipfad, string krankenhausIk)
        {
            try
            {
                // Lines of this hospital are removed before the list is appended, so its entries
                // are not doubled. A missing file counts as empty and is created.
                IEnumerable<string> lines = (File.Exists(dateipfad) ? File.ReadAllLines(dateipfad) : new string[0]).Where(line => !line.StartsWith(krankenhausIk)); //IK Eintragungen des Krankenhaus entfernen

                lines = lines.Where(line => !line.Equals("0")); //leere Zeilen entfernen

                // The kept lines of other hospitals are written back first, so the append that
                // follows lands after them.
                File.WriteAllLines(dateipfad, lines);

                SchreibeListeInTextdatei(list, dateipfad, true);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Writes one line per entry with 15 fields in the order FillDatentypFromTextdatei reads
        /// them. Dates are converted with ConvertGermanDateTimeToEnglish, Berechnung is written as
        /// its integer value, and Bezeichnung comes last with no trailing separator. With append
        /// false the file is replaced, so an empty list leaves an empty file.
        /// </summary>
        public static void SchreibeListeInTextdatei(BindingList<KhIndivEntgelte> list, string dateipfad, bool append)
        {
            try
            {
                using (var writer = new StreamWriter(dateipfad, append))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The last element of the list is never written. ElementLoeschen in
                        // KhIndivFunktionen keeps a blank element at the end when the last row is
                        // deleted on non-Unix systems.
                        if (i != list.Count - 1)
                        {
                            var line = string.Empty;

                            line += string.Format("{0}" + Feldtrenner, list[i].Ik);
                            line += string.Format("{0}" + Feldtrenner, list[i].Bezugsentgelt);
                            line += string.Format("{0}" + Feldtrenner, list[i].Entgelt);
                            line += string.Format("{0}" + Feldtrenner, Converting.ConvertGermanDateTimeToEnglish(list[i].GueltigAb));
                            line += string.Format("{0}" + Feldtrenner, Converting.ConvertGermanDateTimeToEnglish(list[i].GueltigBis));
                            line += string.Format("{0}" + Feldtrenner, list[i].Betrag);
                            line += string.Format("{0}" + Feldtrenner, list[i].ZuschlagOgvd);
                            line += string.Format("{0}" + Feldtrenner, list[i].Ogvd);
                            line += string.Format("{0}" + Feldtrenner, list[i].AbschlagUgvd);
                            line += string.Format("{0}" + Feldtrenner, list[i].Ugvd);
                            line += string.Format("{0}" + Feldtrenner, list[i].AbschlagVerlegung);
                            line += string.Format("{0}" + Feldtrenner, list[i].Mgvd);
                            // Convert.ToInt32 on a bool gives 1 for true and 0 for false, and the
                            // reader compares this field with "1".
                            line += string.Format("{0}" + Feldtrenner, Convert.ToInt32(list[i].Verlegepauschale));
                            line += string.Format("{0}" + Feldtrenner, (int)list[i].Berechnung);
                            line += list[i].Bezeichnung;

                            writer.WriteLine(line);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Maps fields by position, and a line with fewer than 15 fields returns an entry with
        /// default values. Dates are turned back with ConvertEnglishDateTimeToGerman, and
        /// Enum.Parse accepts the integer text that the writer stores for Berechnung. If a
        /// conversion throws, the error is reported and the partly filled entry is returned.
        /// Bezeichnung is set before the conversions, so it survives a failure in any of them.
        /// </summary>
        private static KhIndivEntgelte FillDatentypFromTextdatei(string[] split)
        {
            var result = new KhIndivEntgelte();

            try
            {
                if (split.Length < 15)
                {
                    return result;
                }

                result.Ik = split[0];
                result.Bezugsentgelt = split[1];
                result.Entgelt = split[2];
                result.Bezeichnung = split[14];
                result.GueltigAb = Converting.ConvertEnglishDateTimeToGerman(split[3]);
                result.GueltigBis = Converting.ConvertEnglishDateTimeToGerman(split[4]);
                result.Betrag = Converting.ConvertToDouble(split[5]);
                result.ZuschlagOgvd = Converting.ConvertToNullableDouble(split[6]);
                result.Ogvd = Converting.ConvertToNullalbeInt16(split[7]);
                result.AbschlagUgvd = Converting.ConvertToNullableDouble(split[8]);
                result.Ugvd = Converting.ConvertToNullalbeInt16(split[9]);
                result.AbschlagVerlegung = Converting.ConvertToNullableDouble(split[10]);
                result.Mgvd = Converting.ConvertToNullalbeInt16(split[11]);
                result.Verlegepauschale = split[12] == "1";
                result.Berechnung = (EnumKhIndivBerechnung)Enum.Parse(typeof(EnumKhIndivBerechnung), split[13]);

                return result;
            }
            catch (Exception x)
            {
                Messaging.HandleError(x);

                return result;
            }
        }
        #endregion

        #region Database

        /// <summary>
        /// Returns null when the database cannot be opened or an error occurs. It returns an empty
        /// list when the query has no rows, so callers can tell the two cases apart. aufnahmedatum
        /// is passed on to GetKhIndiv unchanged.
        /// </summary>
        public static SortierbareBindingList<KhIndivEntgelte> DatenbankAuslesen(StammStammdaten stammdaten, string krankenhausIk, string aufnahmedatum = "")
        {
            try
            {
                if (!stammdaten.DbVerbindung.TestOpenDataBase()) return null;

                var list = new SortierbareBindingList<KhIndivEntgelte>();

                foreach (DataRow row in stammdaten.GetKhIndiv(krankenhausIk, aufnahmedatum).Rows)
                {
                    list.Add(FillDatentypFromDataRow(row));
                }

                return list;
            }
            catch (Exception x)
            {
                Messaging.HandleError(x);
                return null;
            }
        }

        /// <summary>
        /// Returns true only when InsertKhIndiv finishes without an exception. On failure the
        /// message is shown in a dialog and is also reported through Messaging.HandleError.
        /// </summary>
        public static bool DatenbankFuellen(BindingList<KhIndivEntgelte> liste, StammStammdaten stammdaten, string krankenhausIk, string aufnahmedatum = "")
        {
            try
            {
                if (!stammdaten.DbVerbindung.TestOpenDataBase()) return false;

                stammdaten.InsertKhIndiv(liste, krankenhausIk, aufnahmedatum);

                return true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Messaging.HandleError(x);
                return false;
            }
        }

        /// <summary>
        /// Columns are read by index in the same order as the text fields. Dates become dd.MM.yyyy
        /// strings, or empty strings when the column does not convert. As in the text reader, a
        /// failing conversion returns the entry filled up to that point.
        /// </summary>
        private static KhIndivEntgelte FillDatentypFromDataRow(DataRow row)
        {
            var result = new KhIndivEntgelte();

            try
            {
                var gueltigAb = Converting.ConvertObjectToDateTime(row[3]);
                var gueltigBis = Converting.ConvertObjectToDateTime(row[4]);

                result.Ik = Converting.ConvertToString(row[0]);
                result.Bezugsentgelt = Converting.ConvertToString(row[1]);
                result.Entgelt = Converting.ConvertToString(row[2]);
                result.GueltigAb = gueltigAb.HasValue ? gueltigAb.Value.ToString("dd.MM.yyyy") : string.Empty;
                result.GueltigBis = gueltigBis.HasValue ? gueltigBis.Value.ToString("dd.MM.yyyy") : string.Empty;
                // For a DBNull column, ToString gives an empty string.
                result.Betrag = Converting.ConvertToDouble(row[5]?.ToString());
                result.ZuschlagOgvd = Converting.ConvertToNullableDouble(row[6]);
                result.Ogvd = Converting.ConvertToNullalbeInt16(row[7]);
                result.AbschlagUgvd = Converting.ConvertToNullableDouble(row[8]);
                result.Ugvd = Converting.ConvertToNullalbeInt16(row[9]);
                result.AbschlagVerlegung = Converting.ConvertToNullableDouble(row[10]);
                result.Mgvd = Converting.ConvertToNullalbeInt16(row[11]);
                result.Verlegepauschale = Converting.ConvertToBoolean(row[12]);
                // A Berechnung of null or DBNull falls back to NichtsAbziehbares instead of going
                // to Enum.Parse.
                result.Berechnung = row[13] == null || Convert.IsDBNull(row[13]) ? EnumKhIndivBerechnung.NichtsAbziehbares : (EnumKhIndivBerechnung)Enum.Parse(typeof(EnumKhIndivBerechnung), row[13].ToString());
                result.Bezeichnung = Converting.ConvertToString(row[14]);

                return result;
            }
            catch (Exception x)
            {
                Messaging.HandleError(x);
                return result;
            }
        }

        #endregion
    }
}
