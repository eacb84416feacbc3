using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    /// <summary>
    /// Static helpers for hospital base rates: database access through StammStammdaten, a
    /// semicolon-separated text file format, cell validation for the grid, and warning boxes.
    /// </summary>
    public static class BasisfallwerteFunktionen
    {
        #region Konstanten

        /// <summary>
        /// Used both to write and to split lines, so writer and reader must keep the same separator
        /// and field order.
        /// </summary>
        private static readonly char Feldtrenner = ';';
        private const string DrgBasisTabelle = "tblbaserate";
        private const string PeppBasisTabelle = "tblpeppbaserate";

        #endregion

        #region Datenbankfunktionen

        /// <summary>
        ///     Auslesen aller Daten aus der Datenbank.
        /// </summary>
        /// <param name="stammdaten"></param>
        /// <param name="tabelle"></param>
        /// <param name="krankenhausIk"></param>
        /// <param name="drg"></param>
        /// <returns></returns>
        public static BindingList<Basisfallwert> DatenbankEinlesen(StammStammdaten stammdaten, string tabelle,
            string krankenhausIk, bool drg)
        {
            try
            {
                // Null means no connection or an error. Callers must tell that apart from an empty
                // list.
                var verbunden = stammdaten.DbVerbindung.TestOpenDataBase();
                if (!verbunden)
                    return null;

                var basisfallwerte = stammdaten.GetBasisfallwerte(tabelle, krankenhausIk, drg);
                return basisfallwerte;
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                return null;
            }
        }

        /// <summary>
        ///     Auslesen des passenden Basisfallwertes anhang der Abrechnungsart (=> Tabelle), der IK (für das Krankenhaus) und dem
        ///     Aufnahmedatum des Patienten.
        /// </summary>
        /// <param name="stammdaten"></param>
        /// <param name="abrechnungsart"></param>
        /// <param name="krankenhausIk"></param>
        /// <param name="aufnahmedatum"></param>
        /// <returns></returns>
        public static Basisfallwert GetBasisfallwertFuerFall(StammStammdaten stammdaten, int abrechnungsart,
            string krankenhausIk, DateTime aufnahmedatum)
        {
            try
            {
                var verbunden = stammdaten.DbVerbindung.TestOpenDataBase();
                if (!verbunden)
                    return null;

                // Type 1 reads the DRG table with the drg flag set, and type 3 the PEPP table
                // without it. Any other type gets an empty Basisfallwert rather than null, as does
                // an exception. Only a failed connection test returns null.
                switch (abrechnungsart)
                {
                    case 1:
                        return stammdaten.GetBasisfallwert(DrgBasisTabelle, krankenhausIk, aufnahmedatum, true);
                    case 3:
                        return stammdaten.GetBasisfallwert(PeppBasisTabelle, krankenhausIk, aufnahmedatum, false);
                    default:
                        return new Basisfallwert();
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                return new Basisfallwert();
            }
        }

        /// <summary>
        ///     Einfügen oder Aktualisieren von Werten für die Basisfallwerte in die Datenbank anhand der Abrechnungsart (=> oder
        ///     je nach Tabelle) und der IK (für das Krankenhaus).
        /// </summary>
        /// <param name="basisfallwerte"></param>
        /// <param name="stammdaten"></param>
        /// <param name="tabelle"></param>
        /// <param name="krankenhausIk"></param>
        /// <param name="drg"></param>
        /// <returns></returns>
        public static bool InsertIntoDatenbank(BindingList<Basisfallwert> basisfallwerte, StammStammdaten stammdaten,
            string tabelle, string krankenhausIk, bool drg)
        {
            try
            {
                var verbunden = stammdaten.DbVerbindung.TestOpenDataBase();
                if (!verbunden)
                {
                    // The user is warned here because false alone does not say whether the
                    // connection or the insert failed.
                    MessageBox.Show(
                        "Die Verbindung zur Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                        "Das aktualisieren der Basisfallwerte in der Datenbank wurde unterbrochen",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                stammdaten.InsertBasisfallwerte(basisfallwerte, tabelle, krankenhausIk, drg);
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                Messaging.HandleError(exc);
                return false;
            }
        }

        #endregion

        #region TextdateiFunktionen

        /// <summary>
        ///     Einlesen der Basisfallwerte-Daten aus einer Textdatei.
        /// </summary>
        /// <param name="dateipfad"></param>
        /// <param name="drg"></param>
        /// <returns></returns>
        public static BindingList<Basisfallwert> TextdateiEinlesen(string dateipfad, bool drg)
        {
            var result = new BindingList<Basisfallwert>();
            // A missing file yields an empty list, not null. Read errors are not caught here and
            // reach the caller.
            if (!File.Exists(dateipfad)) return result;

            var allLines = File.ReadAllLines(dateipfad);
            foreach (var line in allLines)
            {
                // Blank lines are skipped. A line with fewer than five fields still adds an empty
                // Basisfallwert to the result.
                if (string.IsNullOrEmpty(line)) continue;
                var split = line.Split(Feldtrenner);
                result.Add(FillDatentypFromTextdatei(split, drg));
            }

            return result;
        }

        /// <summary>
        ///     Schreibt die Werte in eine Textdatei.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dateipfad"></param>
        /// <param name="drg"></param>
        public static void TextdateiSchreiben(BindingList<Basisfallwert> list, string dateipfad, bool drg)
        {
            try
            {
                // The file is overwritten, never appended.
                using (var streamWriter = new StreamWriter(dateipfad, false))
                {
                    for (var i = 0; i < list.Count; i++)
                    {
                        // Only the last entry is dropped when IK or a date is empty. Incomplete
                        // entries earlier in the list are written as they are.
                        if (i == list.Count - 1 && (string.IsNullOrEmpty(list[i].Ik) ||
                                                    string.IsNullOrEmpty(list[i].GueltigAb) ||
                                                    string.IsNullOrEmpty(list[i].GueltigBis))) continue;

                        // Line layout is IK;Basisfallwert;Prozent;GueltigAb;GueltigBis, plus
                        // ;BasisfallWertPflege for DRG. That gives five fields for PEPP and six
                        // for DRG. Dates are converted to English format here and back to German
                        // on reading.
                        var data = string.Empty;
                        data += string.Format("{0}{1}", list[i].Ik, Feldtrenner);
                        data += string.Format("{0}{1}", list[i].BasisfallWert, Feldtrenner);
                        data += string.Format("{0}{1}", list[i].Prozent, Feldtrenner);
                        data += string.Format("{0}{1}", Converting.ConvertGermanDateTimeToEnglish(list[i].GueltigAb),
                            Feldtrenner);
                        data += Converting.ConvertGermanDateTimeToEnglish(list[i].GueltigBis);

                        // The reader takes the sixth field only when drg is set. A PEPP file read
                        // as DRG leaves BasisfallWertPflege at its default.
                        if (drg)
                            data += string.Format("{0}{1}", Feldtrenner, list[i].BasisfallWertPflege);

                        streamWriter.WriteLine(data);
                    }
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
        }

        /// <summary>
        ///     Splitten der unterschiedlichen Felder und Abfüllen in ein Objekt eines Datentypes.
        /// </summary>
        /// <param name="split"></param>
        /// <param name="drg"></param>
        /// <returns></returns>
        private static Basisfallwert FillDatentypFromTextdatei(string[] split, bool drg)
        {
            var basisfallwert = new Basisfallwert();
            try
            {
                // Short lines give an empty object instead of failing on a missing index.
                if (split.Length < 5)
                    return basisfallwert;

                basisfallwert.Ik = split[0];
                basisfallwert.BasisfallWert = Converting.ConvertToDouble(split[1]);
                basisfallwert.Prozent = Converting.ConvertToDouble(split[2]);
                basisfallwert.GueltigAb = Converting.ConvertEnglishDateTimeToGerman(split[3]);
                basisfallwert.GueltigBis = Converting.ConvertEnglishDateTimeToGerman(split[4]);

                if (drg)
                    if (split.Length >= 6) basisfallwert.BasisfallWertPflege = Converting.ConvertToDouble(split[5]);

                return basisfallwert;
            }
            catch (Exception exc)
            {
                // Fields assigned before a conversion error keep their values, so a partly filled
                // object is returned.
                Messaging.HandleError(exc);
                return basisfallwert;
            }
        }

        #endregion

        #region DatenbankFunktionen

        /// <summary>
        ///     Entfernen des angeklickt Elementes anhand dem Index, vom Inhalt der Liste welche im DataGridView angezeigt wird
        ///     oder an die Datenbank übergeben wird.
        ///     Das Element am angeklickten Index muss wieder der Liste "Geloescht" hinzufügen werden, welches in der Datenbank
        ///     gelöscht wird.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="listGeloescht"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public static BindingList<Basisfallwert> ElementLoeschen(BindingList<Basisfallwert> list,
            BindingList<Basisfallwert> listGeloescht, int rowIndex)
        {
            // The entry is recorded for deletion before it leaves the display list. An invalid
            // rowIndex throws here, before either list changes. The same list instance comes back,
            // modified.
            listGeloescht.Add(list[rowIndex]);
            list.RemoveAt(rowIndex);
            return list;
        }

        #endregion

        #region Validierungsfunktionen

        /// <summary>
        ///     Validiert die übergebene IK.
        /// </summary>
        /// <param name="dgvEditedFormattedValue"></param>
        /// <param name="allowEmpty"></param>
        /// <returns></returns>
        public static bool IkUeberpruefen(object dgvEditedFormattedValue, bool allowEmpty = false)
        {
            // Without allowEmpty, a null value throws on ToString instead of returning false.
            if (allowEmpty && CellValueIsNullOrLengthZero(dgvEditedFormattedValue))
                return true;

            return Funktionen.IstGueltigeIk(dgvEditedFormattedValue.ToString());
        }

        /// <summary>
        ///     Validiert, ob sich die Gültigkeitsbereiche für dieselbe IK überschneiden.
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="gueltigAb"></param>
        /// <param name="gueltigBis"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public static bool UeberschneidendesDatumPruefen(BindingList<Basisfallwert> dataList, string gueltigAb,
            string gueltigBis, int rowIndex)
        {
            Funktionen.ShowWaitCursor();

            var ik = dataList[rowIndex].Ik;
            // A row without IK or without both dates counts as passing, so incomplete rows never
            // block editing.
            if (string.IsNullOrEmpty(ik) || string.IsNullOrEmpty(gueltigAb) || string.IsNullOrEmpty(gueltigBis))
                return true;

            var betrachteterGueltigAb = Converting.ConvertObjectToDateTime(gueltigAb);
            var betrachteterGueltigBis = Converting.ConvertObjectToDateTime(gueltigBis);

            for (var i = 0; i < dataList.Count; i++)
            {
                // The edited row itself is skipped, and only rows with the same IK are compared.
                if (i == rowIndex) continue;
                if (dataList[i].Ik != ik) continue;
                var vorhandenGueltigAb = Converting.ConvertObjectToDateTime(dataList[i].GueltigAb);
                var vorhandenGueltigBis = Converting.ConvertObjectToDateTime(dataList[i].GueltigBis);
                // An unparseable date on either side ends the check as passing. Remaining rows are
                // not compared.
                if (!betrachteterGueltigAb.HasValue || !betrachteterGueltigBis.HasValue ||
                    !vorhandenGueltigAb.HasValue || !vorhandenGueltigBis.HasValue)
                    return true;

                // The first same-IK row for which UeberschneidendesDatum yields false makes the
                // whole check return false.
                if (!MainAnzeigeFunktionen.UeberschneidendesDatum(betrachteterGueltigAb.Value,
                    betrachteterGueltigBis.Value,
                    vorhandenGueltigAb.Value,
                    vorhandenGueltigBis.Value))
                    return false;
            }

            return true;
        }

        /// <summary>
        ///     Validiert den übermittelten String auf den Typ DateTime.
        /// </summary>
        /// <param name="dgvEditedFormattedValue"></param>
        /// <param name="allowEmpty"></param>
        /// <returns></returns>
        public static bool DatumGueltigUeberpruefen(object dgvEditedFormattedValue, bool allowEmpty = false)
        {
            if (allowEmpty && CellValueIsNullOrLengthZero(dgvEditedFormattedValue))
                return true;

            var datum = Converting.ConvertObjectToDateTime(dgvEditedFormattedValue.ToString());
            return datum.HasValue;
        }

        /// <summary>
        ///     Validiert ob das Datum "Ab" ein höheren Wert hat wie das Datum "Bis".
        /// </summary>
        /// <param name="dateAb"></param>
        /// <param name="dateBis"></param>
        /// <returns></returns>
        public static bool DatumTimespanUeberpruefen(object dateAb, object dateBis)
        {
            var dateTimeAb = Converting.ConvertObjectToDateTime(dateAb);
            var dateTimeBis = Converting.ConvertObjectToDateTime(dateBis);

            // Passes when either date is unparseable, so only the order of two valid dates is
            // judged here.
            if (!dateTimeAb.HasValue || !dateTimeBis.HasValue)
                return true;
            return MainAnzeigeFunktionen.DatumTimespanOk(dateTimeAb.Value, dateTimeBis.Value);
        }

        /// <summary>
        ///     Datum so anpassen, dass es nach dem Validieren in ein lesbares Format angezeigt wird.
        /// </summary>
        /// <param name="dgvValue"></param>
        /// <returns></returns>
        public static string DatumAnpassen(object dgvValue)
        {
            if (CellValueIsNullOrLengthZero(dgvValue)) return string.Empty;
            var date = Converting.ConvertObjectToDateTime(dgvValue.ToString());
            // Normalises any parseable input to day.month.year with zero-padded day and month and
            // a four-digit year. Unparseable input becomes an empty string.
            return date?.ToString("dd.MM.yyyy") ?? string.Empty;
        }

        #region kleine Funktionen

        /// <summary>
        ///     Prüft auf Null-Werte oder Werte mit einer Stringlänge von 0.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CellValueIsNullOrLengthZero(object value)
        {
            // Whitespace-only text has a length above zero and so counts as a value.
            if (value == null) return true;
            if (value.ToString().Length == 0) return true;
            return false;
        }

        #endregion

        #endregion

        #region Messageboxen

        /// <summary>
        ///     Zeigt eine Messagebox an.
        /// </summary>
        public static void ShowMessageBoxInvalidIk()
        {
            MessageBox.Show(@"Bitte eine korrekte IK eingeben!", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Zeigt eine Messagebox an.
        /// </summary>
        public static void ShowMessageBoxInvalidDatum()
        {
            MessageBox.Show(@"Bitte tragen Sie ein gültiges Datum ein!", Konfigurationen.GetDrgNameUndVersion,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Zeigt eine Messagebox an.
        /// </summary>
        public static void ShowMessageBoxUeberschneidendesDatum()
        {
            MessageBox.Show(@"Überschneidende Gültigkeiten für eine IK sind nicht möglich!",
                Konfigurationen.GetDrgNameUndVersion,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Zeigt eine Messagebox an.
        /// </summary>
        public static void ShowMessageBoxInvalidDouble()
        {
            MessageBox.Show(@"Bitte tragen Sie einen gültigen (nummerischen) Wert ein!",
                Konfigurationen.GetDrgNameUndVersion,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Zeigt eine Messagebox an.
        /// </summary>
        public static void ShowMessageBoxInvalidTimeSpan()
        {
            MessageBox.Show(@"Das Datum bis darf nicht jünger sein als Datum ab!",
                Konfigurationen.GetDrgNameUndVersion,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    }
}
