/*
 * Helpers for editing hospital-specific fee rows in a grid. The check methods take an edited cell
 * value and return an EnumKhIndivEingabePruefung result, or a bool for the IK, which a caller can
 * pass to ShowNeededMessageBox to show the matching warning. The list helpers act only when the
 * list holds KhIndivEntgelteInKraft or KhIndivEntgelte, and for other element types they return
 * the list unchanged. They fill an empty IK from a given value and delete rows, keeping a blank
 * element at the end on non-Unix systems.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public static class KhIndivFunktionen
    {
        /// <summary>
        /// Prüft den Wert auf null oder länge 0
        /// </summary>
        /// <param name="value">Zu prüfender Wert</param>
        /// <returns>true, wenn Wert null oder leer, sonst false</returns>
        public static bool CellValueIsNullOrLengthZero(object value)
        {
            // Only null or an empty text counts as empty; text made only of whitespace counts as
            // filled.
            if (value == null) return true;
            return value.ToString().Length == 0;
        }

        /// <summary>
        /// Prüft, ob die angegebene IK nach der IK Definition richtig ist.
        /// </summary>
        /// <param name="dgvEditedFormattedValue"></param>
        /// <param name="allowEmpty"></param>
        /// <returns>true wenn IK richtig oder leer erlaubt ist, sonst false</returns>
        public static bool IkUeberpruefen(object dgvEditedFormattedValue, bool allowEmpty)
        {
            // An empty value is accepted only with allowEmpty. Any other value is checked as text
            // by Funktionen.IstGueltigeIk.
            if (allowEmpty && CellValueIsNullOrLengthZero(dgvEditedFormattedValue)) return true;
            if (Funktionen.IstGueltigeIk(dgvEditedFormattedValue.ToString())) return true;

            return false;
        }

        /// <summary>
        /// Prüft, ob das angegebene Datum gültig ist.
        /// </summary>
        /// <param name="dgvEditedFormattedValue"></param>
        /// <param name="allowEmpty"></param>
        /// <returns>Ok wenn Datum gültig oder leer erlaubt ist, sonst InvalidDatum</returns>
        public static EnumKhIndivEingabePruefung DatumUeberpruefen(object dgvEditedFormattedValue, bool allowEmpty)
        {
            // An empty value gives Ok only with allowEmpty. Otherwise the result depends only on
            // whether ConvertObjectToDateTime yields a value, and FormatUngueltig is returned when
            // it does not.
            if (allowEmpty && CellValueIsNullOrLengthZero(dgvEditedFormattedValue)) return EnumKhIndivEingabePruefung.Ok;

            if (!Converting.ConvertObjectToDateTime(dgvEditedFormattedValue.ToString()).HasValue) return EnumKhIndivEingabePruefung.FormatUngueltig;

            return EnumKhIndivEingabePruefung.Ok;
        }

        /// <summary>
        /// Normalizes a cell value to dd.MM.yyyy, so a parsed 1 February 2020 becomes "01.02.2020".
        /// Empty or unparseable input becomes an empty string, which clears an invalid date rather
        /// than keeping it.
        /// </summary>
        public static string DatumAnpassen(object dgvValue)
        {
            if (CellValueIsNullOrLengthZero(dgvValue)) return string.Empty;

            return Converting.ConvertObjectToDateTime(dgvValue.ToString())?.ToString("dd.MM.yyyy") ?? String.Empty;
        }

        /// <summary>
        /// Sets the IK of the row at rowIndex only when that row's IK is null or empty, so an IK
        /// already typed in stays. The cast goes through object because a generic T cannot be cast
        /// straight to a concrete class. The same list instance is returned.
        /// </summary>
        public static BindingList<T> IkUebernehmen<T>(BindingList<T> dataList, int rowIndex, string ik) where T : class
        {
            if (dataList is BindingList<KhIndivEntgelteInKraft>)
            {
                if (string.IsNullOrEmpty(((KhIndivEntgelteInKraft)(object)dataList[rowIndex]).Ik))
                    ((KhIndivEntgelteInKraft)(object)dataList[rowIndex]).Ik = ik;

                return dataList;
            }

            return dataList;
        }

        /// <summary>
        /// Same rule as the BindingList overload, for a SortierbareBindingList holding
        /// KhIndivEntgelte.
        /// </summary>
        public static SortierbareBindingList<T> IkUebernehmen<T>(SortierbareBindingList<T> dataList, int rowIndex, string ik) where T : class
        {
            if (dataList is SortierbareBindingList<KhIndivEntgelte>)
            {
                if (string.IsNullOrEmpty(((KhIndivEntgelte)(object)dataList[rowIndex]).Ik))
                    ((KhIndivEntgelte)(object)dataList[rowIndex]).Ik = ik;
            }

            return dataList;
        }

        public static BindingList<T> ElementLoeschen<T>(BindingList<T> dataList, int rowIndex) where T : class
        {
            if (dataList is BindingList<KhIndivEntgelteInKraft>)
            {
                // Deleting the last row on non-Unix systems first appends a blank element, so the
                // list still ends with an empty row afterwards. Example: with three items and
                // rowIndex 2, the add makes four items, and RemoveAt(2) leaves the first two plus
                // the blank one.
                if (rowIndex == dataList.Count - 1 && !Funktionen.IsOsUnix())
                    ((BindingList<KhIndivEntgelteInKraft>)(object)dataList).Add(new KhIndivEntgelteInKraft());

                dataList.RemoveAt(rowIndex);
                return dataList;
            }

            return dataList;
        }

        /// <summary>
        /// Entfernt das Element mit der übergebenen Zeilen Id aus den Datensätzen
        /// </summary>
        /// <param name="dgvDataSource">Datasource des Datagridview</param>
        /// <param name="dataList">Liste, welche alle Datensätze enthält</param>
        /// <param name="rowIndex">Zeilenindex des Datagridview, welches gelöscht werden soll</param>
        /// <typeparam name="T">Der Datentyp der Liste</typeparam>
        /// <returns>Public Datasource, je Datentyp korrekt für das Datagridview</returns>
        public static SortierbareBindingList<T> ElementLoeschen<T>(SortierbareBindingList<T> dgvDataSource, ref SortierbareBindingList<T> dataList, int rowIndex) where T : class
        {
            // When the grid source and the full list differ in count, rowIndex refers to the grid
            // source. The item is taken from there, removed from both lists by reference, and the
            // grid source is returned.
            if (dataList is SortierbareBindingList<KhIndivEntgelte>)
            {
                if (dgvDataSource.Count != dataList.Count)
                {
                    var item = dgvDataSource[rowIndex];
                    dgvDataSource.RemoveAt(rowIndex);
                    dataList.Remove(item);
                    return dgvDataSource;
                }

                // With equal counts, rowIndex is used on the full list directly, under the same
                // blank-row rule as the BindingList overload.
                if (rowIndex == dataList.Count - 1 && !Funktionen.IsOsUnix())
                {
                    ((SortierbareBindingList<KhIndivEntgelte>)(object)dataList).Add(new KhIndivEntgelte());
                }

                dataList.RemoveAt(rowIndex);
            }

            // Picks the list the grid should bind to: the grid source when the counts differ,
            // otherwise the full list. When both parameters are the same instance the counts
            // always match, so the full list is returned.
            if (dgvDataSource.Count != dataList.Count)
                return dgvDataSource;

            return dataList;
        }

        /// <summary>
        /// Prüft, das Datum ab ein älteres Datum ist als das Datum bis
        /// </summary>
        /// <param name="dateAb">Gültig ab</param>
        /// <param name="dateBis">Gültig bis</param>
        /// <returns>Ok wenn gültig oder ein Datum fehlt, sonst TimespanFalsch</returns>
        public static EnumKhIndivEingabePruefung DatumTimespanUeberpruefen(object dateAb, object dateBis)
        {
            // Dates that are missing or do not convert give Ok, so only two readable dates are
            // compared. Whether their order is accepted is decided by
            // MainAnzeigeFunktionen.DatumTimespanOk.
            var ab = Converting.ConvertObjectToDateTime(dateAb);
            var bis = Converting.ConvertObjectToDateTime(dateBis);

            if (!ab.HasValue || !bis.HasValue) return EnumKhIndivEingabePruefung.Ok;

            if (MainAnzeigeFunktionen.DatumTimespanOk(ab.Value, bis.Value))
                return EnumKhIndivEingabePruefung.Ok;

            return EnumKhIndivEingabePruefung.TimeSpanUngueltig;
        }

        /// <summary>
        /// Maps a check result to its warning dialog. Ok and any value not listed show nothing.
        /// </summary>
        public static void ShowNeededMessageBox(EnumKhIndivEingabePruefung ergebnis)
        {
            switch (ergebnis)
            {
                case EnumKhIndivEingabePruefung.IkUngueltig:
                    ShowMessageBoxInvalidIk();
                    break;

                case EnumKhIndivEingabePruefung.KleinerGueltig:
                    ShowMessageBoxJahrKleinerGueltig();
                    break;

                case EnumKhIndivEingabePruefung.Doppelt:
                    ShowMessageBoxJahrDoppelt();
                    break;

                case EnumKhIndivEingabePruefung.FormatUngueltig:
                    ShowMessageBoxInvalidDatum();
                    break;

                case EnumKhIndivEingabePruefung.TimeSpanUngueltig:
                    ShowMessageBoxInvalidTimeSpan();
                    break;

                case EnumKhIndivEingabePruefung.DatumUeberschneidung:
                    ShowMessageBoxUeberschneidendesDatum();
                    break;

                case EnumKhIndivEingabePruefung.EntgeltUngueltig:
                    ShowMessageBoxInvalidEntgelt();
                    break;

                case EnumKhIndivEingabePruefung.UngueltigerDouble:
                    ShowMessageBoxInvalidDouble();
                    break;

                case EnumKhIndivEingabePruefung.UngueltigerInt16:
                    ShowMessageBoxInvalidInt16();
                    break;

            }
        }

        /// <summary>
        /// Each dialog here is modal with an OK button and an exclamation icon, so the calling code
        /// continues only after the user closes it.
        /// </summary>
        public static void ShowMessageBoxInvalidIk()
        {
            MessageBox.Show(@"Bitte eine korrekte IK eingeben!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxInvalidDatum()
        {
            // Shown for FormatUngueltig, the result DatumUeberpruefen returns for an unreadable
            // date.
            MessageBox.Show(@"Bitte tragen Sie ein gültiges Datum ein!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxInvalidTimeSpan()
        {
            // Shown for TimeSpanUngueltig, the result of DatumTimespanUeberpruefen when the two
            // dates are in an order DatumTimespanOk rejects.
            MessageBox.Show(@"Das Datum bis darf nicht jünger sein als Datum ab!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxJahrKleinerGueltig()
        {
            MessageBox.Show(@"Bitte erfassen Sie im Feld Jahr ein Wert >= 2003",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxJahrDoppelt()
        {
            MessageBox.Show(@"Für ein IK darf immer nur ein Jahr mit einer Gültigkeit erfasst werden.",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxUeberschneidendesDatum()
        {
            MessageBox.Show(@"Überschneidende Gültigkeiten für eine IK sind nicht möglich!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxInvalidEntgelt()
        {
            MessageBox.Show(@"Der Entgeltschlüssel muss 8 stellig sein!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxInvalidDouble()
        {
            MessageBox.Show(@"Bitte tragen Sie einen gültigen (nummerischen) Wert ein!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageBoxInvalidInt16()
        {
            MessageBox.Show(@"Bitte tragen Sie einen gültigen (nummerischen) Wert ohne Nachkommastellen ein!",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

    }
}
