/*
 * Shows the base rates (Basisfallwert records) stored for one hospital IK in an editable grid,
 * lets the user add, edit, delete and pick one, and writes changes back to a database table or, if
 * the database cannot be read, to a text file, with DRG and PEPP each using their own table and
 * file. On Load the labels are filled and Start reads the data into DataList, which is bound as
 * the grid's data source, optionally hides rows not valid on the admission date, and adds a
 * defaulted row when no row is visible. Grid and checkbox events are routed into the private
 * *Funktion methods, which validate cells, mark records as edited and overlay a DateTimePicker on
 * date cells. Confirming with the Übernehmen button or with Return inside the grid validates and
 * saves pending changes, copies the current row into the public rate properties and leaves the
 * outcome in CloseVariante. While Start runs, the _wirdEingelesen flag makes the cell events
 * ignore the changes made by loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.ErweiterteOptionen
{
    public partial class Basisfallwerte : Form
    {
        #region declarations

        /// <summary>
        /// Starts as Abbrechen, so closing with the title bar or Escape (btnAbbrechen is the
        /// CancelButton) reports a cancel. Only a confirm sets UebernehmenAlle or UbernehmenEin,
        /// and a failed save sets it back to Abbrechen.
        /// </summary>
        public EnumBasisfallWertEnde CloseVariante = EnumBasisfallWertEnde.Abbrechen;

        private readonly MainForm _mainForm;
        private readonly StammStammdaten _stammdaten;
        private readonly EnumAbrechnungsart _abrechnungsart;
        private readonly string _krankenhausIk;
        private readonly string _krankenhausname;
        /// <summary>
        /// When true, Start unchecks cbAlleAnzeigen (except on Unix), and that change hides every
        /// row not valid on the admission date.
        /// </summary>
        private readonly bool _nurAktuellGueltig;
        /// <summary>
        /// Kept as text. Null, empty or unparseable values fall back to DateTime.Now when filtering
        /// and to the current year when default dates are set.
        /// </summary>
        private readonly string _aufnahmedatum;
        /// <summary>
        /// Mirrors cbAlleFaelle and decides between UebernehmenAlle and UbernehmenEin on confirm.
        /// </summary>
        private bool _fuerAlleFaelle;
        /// <summary>
        /// Mirrors cbKalender. When it is set, clicks on the date columns open a DateTimePicker and
        /// grid resizes move it.
        /// </summary>
        private bool _kalenderVerwenden;
        /// <summary>
        /// True only while Start runs. CellValidating, CellValueChanged and CellEndEdit return
        /// early while it is set, so loading and default values neither count as edits nor raise
        /// message boxes.
        /// </summary>
        private bool _wirdEingelesen;
        /// <summary>
        /// Set on dgv.Enter and cleared on dgv.Leave. Because KeyPreview is on, the form sees
        /// Return first, and only commits when the grid has focus.
        /// </summary>
        private bool _enterAkzeptieren;
        /// <summary>
        /// Set when the database read gave null or threw; OptionenSpeichern then writes to the text
        /// file instead of the database.
        /// </summary>
        private bool _istTextdatei;
        /// <summary>
        /// Both handlers are kept in fields so KalenderEntfernen can detach them from the picker
        /// before it is dropped.
        /// </summary>
        private EventHandler _lostFocusEventHandler;
        private EventHandler _valueChangedEventHandler;
        /// <summary>
        /// The one picker currently overlaid on the grid, plus the column and row its value is
        /// written back to.
        /// </summary>
        private DateTimePicker _dtp;
        private int _dtpColumn;
        private int _dtpRow;

        /// <summary>
        /// Bound as dgv.DataSource. Grid rows and list entries match one to one, hidden rows
        /// included, so a grid row index is used directly as a list index throughout.
        /// </summary>
        internal BindingList<Basisfallwert> DataList = new BindingList<Basisfallwert>();
        /// <summary>
        /// Handed to ElementLoeschen together with DataList. A non-empty list is enough for
        /// SpeichernNotwendig to report a pending save.
        /// </summary>
        internal BindingList<Basisfallwert> DataListGeloescht = new BindingList<Basisfallwert>();
        /// <summary>
        /// Text-file fallbacks under Konstanten.DrgParam, one for DRG and one for PEPP. They are
        /// used only when _istTextdatei is set.
        /// </summary>
        private readonly string _dateiDrgbasis = Path.Combine(Konstanten.DrgParam, "drgbasis.txt");
        private readonly string _dateiPeppbasis = Path.Combine(Konstanten.DrgParam, "peppbasis.txt");

        /// <summary>
        /// Database tables read and written for DRG and PEPP respectively.
        /// </summary>
        private const string DrgBasisTabelle = "tblbaserate";
        private const string PeppBasisTabelle = "tblpeppbaserate";

        #endregion

        #region public properties

        /// <summary>
        /// Filled by BasisfallwertUebernehmen from the current row on a successful confirm;
        /// otherwise they keep their previous values, 0 on a fresh form.
        /// </summary>
        public double Prozent { get; private set; }

        public double Basisfallwert { get; private set; }

        /// <summary>
        /// Only set for non-PEPP billing, since PEPP has no nursing base rate column.
        /// </summary>
        public double BasisfallwertPflege { get; private set; }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Only stores the arguments and builds the controls; no data is read until the Load event
        /// runs Start.
        /// </summary>
        public Basisfallwerte(MainForm mainForm, StammStammdaten stammdaten, EnumAbrechnungsart abrechnungsart,
            string krankenhausIk, bool nurAktuellGueltig, string aufnahmedatum = null, string krankenhausname = null)
        {
            _mainForm = mainForm;
            _stammdaten = stammdaten;
            _abrechnungsart = abrechnungsart;
            _krankenhausIk = krankenhausIk;
            _nurAktuellGueltig = nurAktuellGueltig;
            _krankenhausname = krankenhausname;
            _aufnahmedatum = aufnahmedatum;

            InitializeComponent();

            // Column 3 is colPflege in the designer's column order (IK, base rate, percent,
            // nursing, valid from, valid to, delete), so PEPP hides the nursing rate.
            dgv.Columns[3].Visible = (_abrechnungsart != EnumAbrechnungsart.Pepp);

            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
        }

        #endregion

        #region private Methoden

        private void SetKrankenhausname()
        {
            // Without a name the upper split panel is collapsed so the grid gets the full height.
            if (_krankenhausname == null)
            {
                splitContainer1.Panel1Collapsed = true;
                return;
            }

            tbKrankenhausname.Text = _krankenhausname;
            splitContainer1.Panel1Collapsed = false;
            // 15 matches Panel1MinSize, the height of the read-only name box.
            splitContainer1.SplitterDistance = 15;
        }

        private void SetIk()
        {
            lbIk.Text = _krankenhausIk;
        }

        private void SetName()
        {
            Text = (_abrechnungsart == EnumAbrechnungsart.Pepp)
                ? $"{Konfigurationen.GetDrgNameUndVersion} - Basisfallwerte PEPP"
                : $"{Konfigurationen.GetDrgNameUndVersion} - Basisfallwerte DRG";
        }

        /// <summary>
        /// The order matters. Data must be bound before cbAlleAnzeigen is unchecked, because that
        /// change filters the bound rows. The default row must exist before cbKalender is restored,
        /// because turning it on places a picker on the first visible row. _wirdEingelesen must
        /// stay set until the end, so none of these steps marks a record as edited.
        /// </summary>
        private void Start()
        {
            _wirdEingelesen = true;
            MainAnzeigeFunktionen.DoubleBufferedControl(dgv, true);
            DataGridViewEinstellungenSetzen();
            MonoEinstellungenSetzen();
            Einlesen();

            if (_nurAktuellGueltig && !Funktionen.IsOsUnix())
            {
                // Unchecking raises cbAlleAnzeigen_CheckedChanged, which runs
                // NurAktuellGueltigenBasisfallwertAnzeigen on the rows just loaded.
                cbAlleAnzeigen.Checked = false;
            }

            int lastRowIndex;
            // No visible row means the list is empty or every row was filtered out. In both cases
            // a blank record is added, dated to the admission year, then the filter runs again so
            // the result matches the filtered view.
            if (!AnyRowVisible(out lastRowIndex))
            {
                NeuenDatensatzHinzufuegen();
                SetzeStandardwerteBasisfallwert(_aufnahmedatum);

                if (_nurAktuellGueltig)
                {
                    NurAktuellGueltigenBasisfallwertAnzeigen();
                }
            }

            // If the stored setting is true, the change from the designer's false raises
            // CheckedChanged and opens a picker in column 4 of the first visible row; if it is
            // false, no event fires.
            cbKalender.Checked = Konfigurationen.Basisfallwert.KalenderVerwenden;

            // Selecting a cell up front lets a confirm without any click still take over a row.
            if (dgv.FirstDisplayedCell != null)
            {
                dgv.CurrentCell = dgv.FirstDisplayedCell;
            }

            _wirdEingelesen = false;
        }

        private void MonoEinstellungenSetzen()
        {
            if (Funktionen.IsOsUnix())
            {
                cbAlleAnzeigen.Visible = false;
            }
        }

        private void DataGridViewEinstellungenSetzen()
        {
            // Column 0 is the IK column; the IK is fixed for the dialog and shown in lbIk instead.
            dgv.Columns[0].Visible = false; // UNIQUEID

            // Must be off before Einlesen assigns DataSource, or the grid would add its own
            // columns next to the designer columns, which bind via DataPropertyName.
            dgv.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The database is tried first. A null result (no table, or a read error reported by
        /// DatenbankEinlesen) switches to the text file for the current billing type. An exception
        /// also reports the error and selects text-file mode for saving. The finally block leaves
        /// DataList non-null in every case and sets the Unix delete images.
        /// </summary>
        private void Einlesen()
        {
            try
            {
                // Versuche aus Datenbank einzulesen.
                DataList = DatenbankEinlesen(_abrechnungsart); // Basisfallwerte der Datenbank.

                // Versuche aus Datei einzulesen.
                if (DataList == null)
                {
                    _istTextdatei = true;

                    if (_abrechnungsart == EnumAbrechnungsart.Pepp)
                    {
                        // The boolean is true only for DRG and false for PEPP, the same split used
                        // in every BasisfallwerteFunktionen read and write call in this class.
                        DataList = BasisfallwerteFunktionen.TextdateiEinlesen(_dateiPeppbasis, false);
                    }
                    else
                    {
                        DataList = BasisfallwerteFunktionen.TextdateiEinlesen(_dateiDrgbasis, true);
                    }
                }

                dgv.DataSource = DataList;
            }
            catch (Exception e)
            {
                Messaging.HandleError(e);
                _istTextdatei = true;
                dgv.DataSource = DataList;
            }
            finally
            {
                // Wenn keine Daten gelesen wurden
                if (DataList == null)
                {
                    // Later steps such as NeuenDatensatzHinzufuegen index into DataList, so it
                    // must not stay null.
                    DataList = new BindingList<Basisfallwert>();
                }

                SetDefaultImages();
            }

        }

        /// <summary>
        /// Liest die Basisfallwert Tabelle der Datenbank ein.
        /// </summary>
        /// <param name="variante">Abrechnungsart (PEPP oder DRG).</param>
        /// <returns>Basisfallwerte der Datenbank.</returns>
        internal BindingList<Basisfallwert> DatenbankEinlesen(EnumAbrechnungsart variante)
        {
            // An exception is reported and turned into null, so Einlesen treats a failing database
            // the same as a missing one and falls back to the file.
            try
            {
                return (variante == EnumAbrechnungsart.Pepp)
                    ? BasisfallwerteFunktionen.DatenbankEinlesen(_stammdaten, PeppBasisTabelle, _krankenhausIk, false)
                    : BasisfallwerteFunktionen.DatenbankEinlesen(_stammdaten, DrgBasisTabelle, _krankenhausIk, true);
            }
            catch (Exception e)
            {
                Messaging.HandleError(e);
                return null;
            }
        }

        /// <summary>
        /// Alle Basisfallwerte einblenden.
        /// </summary>
        private void AlleBasisfallwerteAnzeigen()
        {
            // Binding is suspended while row visibility changes and resumed afterwards.
            var currencyManager1 = (CurrencyManager) BindingContext[dgv.DataSource];

            currencyManager1.SuspendBinding();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Visible = true;
            }

            currencyManager1.ResumeBinding();
        }

        /// <summary>
        /// Nur aktuell gültige Basisfallwerte anzeigen.
        /// </summary>
        private void NurAktuellGueltigenBasisfallwertAnzeigen()
        {
            // Rows are only hidden here, never shown again; rows whose from or to date cannot be
            // parsed keep their current visibility. Binding is suspended because the row at the
            // currency manager's position cannot be hidden while binding is active.
            var currencyManager1 = (CurrencyManager) BindingContext[dgv.DataSource];

            currencyManager1.SuspendBinding();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                var valueGueltigAb = Converting.ConvertObjectToDateTime(row.Cells[4].Value);
                var valueGueltigBis = Converting.ConvertObjectToDateTime(row.Cells[5].Value);

                if (valueGueltigAb != null && valueGueltigBis != null)
                {
                    var vergleich = string.IsNullOrEmpty(_aufnahmedatum)
                        ? DateTime.Now
                        : (Converting.ConvertObjectToDateTime(_aufnahmedatum) ?? DateTime.Now);

                    // A row stays visible only when GueltigAb <= date <= GueltigBis, by day. For
                    // example, with 01.01.2024 to 31.12.2024 an admission on 15.03.2024 shows the
                    // row, and so does 31.12.2024 at 14:00.
                    if (vergleich < valueGueltigAb || vergleich.Date > valueGueltigBis)
                    {
                        // The grid cannot hide the row that holds the current cell, so the
                        // selection is cleared first.
                        if (dgv.CurrentCell != null)
                        {
                            dgv.CurrentCell = null;
                        }

                        row.Visible = false;
                    }
                }
            }

            currencyManager1.ResumeBinding();
        }

        /// <summary>
        /// Prüft, ob mindestens ein Feld im dgv sichtbar ist.
        /// </summary>
        /// <param name="rowIndex">Die erste sichtbare Row.</param>
        /// <returns>True wenn mindestens ein Feld sichtbar.</returns>
        public bool AnyRowVisible(out int rowIndex)
        {
            // Returns the first visible row, or -1 with false when the grid is empty or every row
            // is hidden.
            rowIndex = -1;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Visible)
                {
                    rowIndex = row.Index;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fügt einen neuen Datensatz ans Ende der DataList (Bindingquelle im dgv) hinzu.
        /// </summary>
        /// <returns>True wenn erfolgreich hinzugefügt, sonst false.</returns>
        private bool NeuenDatensatzHinzufuegen()
        {
            // A new record is added only when the last one is not blank (missing from or to date).
            // Repeated clicks on Neu or repeated value changes therefore never stack up empty
            // rows.
            if (!IsLastRowEmpty())
            {
                DataList.Add(new Basisfallwert());
                // The IK comes from lbIk, which SetIk fills before Start runs.
                DataList[DataList.Count - 1].Ik = lbIk.Text;
                // Adding to the bound list adds a grid row at the end, so Rows.Count - 1 is the
                // new row.
                SetDefaultImage(dgv.Rows.Count - 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Setzt die Standardwerte Gültig von (Erster Tag im Jahr) und bis (Letzter Tag im Jahr).
        /// </summary>
        /// <param name="aufnahmedatum"></param>
        private void SetzeStandardwerteBasisfallwert(string aufnahmedatum)
        {
            // Always fills the last record, which the callers have just added. For example, an
            // admission date of 15.03.2024 gives 01.01.2024 to 31.12.2024; a null or unparseable
            // date gives 1 January to 31 December of the current year.
            if (DataList.Count > 0) // Wenn Datensatz vorhanden
            {
                var aufnahmeDatumAsDateTime = Converting.ConvertObjectToDateTime(aufnahmedatum);

                if (aufnahmeDatumAsDateTime == null)
                {
                    DataList[DataList.Count - 1].GueltigAb =
                        new DateTime(DateTime.Today.Year, 1, 1).ToString("dd.MM.yyyy");
                    DataList[DataList.Count - 1].GueltigBis =
                        new DateTime(DateTime.Today.Year, 12, 31).ToString("dd.MM.yyyy");
                }
                else
                {
                    DataList[DataList.Count - 1].GueltigAb =
                        new DateTime(aufnahmeDatumAsDateTime.Value.Year, 1, 1).ToString("dd.MM.yyyy");
                    DataList[DataList.Count - 1].GueltigBis =
                        new DateTime(aufnahmeDatumAsDateTime.Value.Year, 12, 31).ToString("dd.MM.yyyy");
                }
            }
        }

        /// <summary>
        /// Prüft, ob die letzte Zeile im DGV leer ist, ohne Löschbutton.
        /// </summary>
        /// <param name="ignoreBearbeitet">Ignoriert "WurdeBearbeitet" der Zeile (wenn Zeile noch nicht bearbeitet wurde, ist WurdeBearbeitet false. Sollte dann beim speichern ignoriert werden, da sonst leere Zeile speicherbar).</param>
        /// <returns>True wenn leer, sonst false.</returns>
        private bool IsLastRowEmpty(bool ignoreBearbeitet = true)
        {
            // Blank means the last record lacks GueltigAb or GueltigBis. With ignoreBearbeitet
            // true that alone counts; with false the record must also be marked as edited. For
            // example, a last record with only a from date and WurdeBearbeitet false is blank for
            // the default call but not for IsLastRowEmpty(false). An empty list is never blank.
            if (DataList.Count != 0)
            {
                if (string.IsNullOrEmpty(DataList[DataList.Count - 1].GueltigAb) ||
                    string.IsNullOrEmpty(DataList[DataList.Count - 1].GueltigBis))
                {
                    return ignoreBearbeitet || DataList[DataList.Count - 1].WurdeBearbeitet;
                }
            }

            return false;
        }

        /// <summary>
        /// cell_click event funktion.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        private void CellClickFunktion(int columnIndex, int rowIndex)
        {
            switch (columnIndex)
            {
                case 4: // Gültig ab
                case 5: // Gültig bis

                    // rowIndex is negative for header clicks, which must not open a picker.
                    if (_kalenderVerwenden && rowIndex >= 0)
                    {
                        KalenderHinzufuegen(columnIndex, rowIndex);
                    }

                    break;

                case 6: // Mülleimericon / delete Datensatz

                    // The delete icon column. After removal the filter is applied again in
                    // filtered mode, because the row order has shifted.
                    DataList = BasisfallwerteFunktionen.ElementLoeschen(DataList, DataListGeloescht, rowIndex);

                    if (!cbAlleAnzeigen.Checked)
                    {
                        NurAktuellGueltigenBasisfallwertAnzeigen();
                    }

                    // If the clicked index now addresses the last record, the record that moved
                    // into that slot gets the Unix delete image.
                    if (rowIndex == DataList.Count - 1)
                    {
                        SetDefaultImage(rowIndex);
                    }

                    // The current cell moves to column 1 of the first visible row, so a following
                    // confirm still has a row to take over.
                    if (AnyRowVisible(out var rowIndex1))
                    {
                        dgv.CurrentCell = dgv.Rows[rowIndex1].Cells[1];
                    }

                    break;
            }
        }

        /// <summary>
        /// Cells Validating Event Funktion.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool EingabeRichtig(int columnIndex, int rowIndex)
        {
            // Runs from CellValidating; returning false makes the handler cancel, which keeps the
            // user in the cell. Column 0 checks the IK and columns 1 to 3 check for a number. The
            // date columns run three checks in order: parseable date, from not after to, and no
            // overlap with other records. The date checks use the edited text of the cell being
            // validated, the stored value of the other date for the span check, and the edited
            // text of both date cells for the overlap check. Other columns, such as the delete
            // icon, always pass.
            switch (columnIndex)
            {
                case 0:

                    if (BasisfallwerteFunktionen.IkUeberpruefen(dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        return true;
                    }

                    BasisfallwerteFunktionen.ShowMessageBoxInvalidIk();
                    return false;

                case 1:
                case 2:
                case 3:

                    if (MainAnzeigeFunktionen.GueltigerDoubleValue(dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        return true;
                    }

                    BasisfallwerteFunktionen.ShowMessageBoxInvalidDouble();
                    return false;

                case 4:

                    if (BasisfallwerteFunktionen.DatumGueltigUeberpruefen(dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        if (BasisfallwerteFunktionen.DatumTimespanUeberpruefen(
                            dgv[columnIndex, rowIndex].EditedFormattedValue, DataList[rowIndex].GueltigBis))
                        {
                            if (BasisfallwerteFunktionen.UeberschneidendesDatumPruefen(DataList,
                                Converting.ConvertToString(dgv[4, rowIndex].EditedFormattedValue),
                                Converting.ConvertToString(dgv[5, rowIndex].EditedFormattedValue), rowIndex))
                            {
                                return true;
                            }

                            // On Unix the edit is cancelled before the message box so the dialog
                            // works; on other platforms the cancelled validation alone keeps the
                            // cell in edit.
                            CancelEditOnDgv();
                            BasisfallwerteFunktionen.ShowMessageBoxUeberschneidendesDatum();
                        }
                        else
                        {
                            CancelEditOnDgv();
                            BasisfallwerteFunktionen.ShowMessageBoxInvalidTimeSpan();
                        }

                        return false;
                    }

                    CancelEditOnDgv();
                    BasisfallwerteFunktionen.ShowMessageBoxInvalidDatum();
                    return false;

                case 5:

                    if (BasisfallwerteFunktionen.DatumGueltigUeberpruefen(dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        if (BasisfallwerteFunktionen.DatumTimespanUeberpruefen(DataList[rowIndex].GueltigAb,
                            dgv[columnIndex, rowIndex].EditedFormattedValue))
                        {
                            if (BasisfallwerteFunktionen.UeberschneidendesDatumPruefen(DataList,
                                Converting.ConvertToString(dgv[4, rowIndex].EditedFormattedValue),
                                Converting.ConvertToString(dgv[5, rowIndex].EditedFormattedValue), rowIndex))
                            {
                                return true;
                            }

                            CancelEditOnDgv();
                            BasisfallwerteFunktionen.ShowMessageBoxUeberschneidendesDatum();
                        }
                        else
                        {
                            CancelEditOnDgv();
                            BasisfallwerteFunktionen.ShowMessageBoxInvalidTimeSpan();
                        }

                        return false;
                    }

                    CancelEditOnDgv();
                    BasisfallwerteFunktionen.ShowMessageBoxInvalidDatum();
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Cell EndEdit Funktion
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        private void CellEndEditFunktion(int columnIndex, int rowIndex)
        {
            // Runs after validation has passed. DatumAnpassen normalises the date text, and
            // writing Value raises CellValueChanged, which marks the record as edited.
            switch (columnIndex)
            {
                case 4:
                case 5:
                    dgv[columnIndex, rowIndex].Value = BasisfallwerteFunktionen.DatumAnpassen(dgv[columnIndex, rowIndex].Value);
                    break;
            }
        }

        /// <summary>
        /// CellValueChanged Event Funktion.
        /// </summary>
        /// <param name="rowIndex"></param>
        private void CellValueChangedFunktion(int rowIndex)
        {
            // Each change marks the record, which makes SpeichernNotwendig true and includes the
            // record in the checks in OptionenSpeichern.
            DataList[rowIndex].WurdeBearbeitet = true;

            // In show-all mode (not on Unix) a fresh blank row is appended after an edit, so there
            // is always an empty row to type into; NeuenDatensatzHinzufuegen does nothing if one
            // already exists.
            if (cbAlleAnzeigen.Checked && !Funktionen.IsOsUnix())
            {
                NeuenDatensatzHinzufuegen();
            }
        }

        /// <summary>
        /// Speichert die Werte in der dgv in die Datenbank.
        /// </summary>
        /// <returns>True wenn gespeichert, sonst false</returns>
        private bool OptionenSpeichern()
        {
            // First only edited records are checked. The first failure shows a message, moves the
            // current cell to the field at fault and returns false, so nothing is written. After
            // all checks pass, the whole list goes to the text file or the database table.
            Funktionen.ShowWaitCursor();

            for (var i = 0; i < DataList.Count; i++)
            {
                // Skips only a blank last record. For example, with three records and the third
                // lacking GueltigBis, records 0 and 1 are checked and record 2 is not.
                if (i != DataList.Count - 1 || !IsLastRowEmpty())
                {
                    // Alle Ik, WurdeBearbeitete Eintraege pruefen.
                    if (DataList[i].WurdeBearbeitet)
                    {
                        if (!BasisfallwerteFunktionen.IkUeberpruefen(DataList[i].Ik, false))
                        {
                            BasisfallwerteFunktionen.ShowMessageBoxInvalidIk();
                            dgv.CurrentCell = dgv[0, i];
                            return false;
                        }

                        if (!BasisfallwerteFunktionen.DatumGueltigUeberpruefen(DataList[i].GueltigAb, false))
                        {
                            BasisfallwerteFunktionen.ShowMessageBoxInvalidDatum();
                            dgv.CurrentCell = dgv[4, i];
                            return false;
                        }

                        if (!BasisfallwerteFunktionen.DatumGueltigUeberpruefen(DataList[i].GueltigBis, false))
                        {
                            BasisfallwerteFunktionen.ShowMessageBoxInvalidDatum();
                            dgv.CurrentCell = dgv[5, i];
                            return false;
                        }
                    }
                }
            }

            // Text-file mode was chosen in Einlesen, so changes go back to the same file they were
            // read from.
            if (_istTextdatei)
            {
                // Schreibe in Textdatei.
                var dateiname = (_abrechnungsart == EnumAbrechnungsart.Pepp)
                    ? _dateiPeppbasis
                    : _dateiDrgbasis;
                BasisfallwerteFunktionen.TextdateiSchreiben(DataList, dateiname, _abrechnungsart != EnumAbrechnungsart.Pepp);
            }
            else
            {
                // Schreibe in Datenbank.
                var datenbanktabelle = (_abrechnungsart == EnumAbrechnungsart.Pepp)
                    ? PeppBasisTabelle
                    : DrgBasisTabelle;
                // On failure false is returned; the caller then resets CloseVariante and keeps the
                // dialog open.
                if (!BasisfallwerteFunktionen.InsertIntoDatenbank(DataList, _stammdaten, datenbanktabelle, _krankenhausIk,
                    _abrechnungsart != EnumAbrechnungsart.Pepp))
                {
                    return false;
                }

                // After a database write the main form's grouper is exited and initialised again,
                // in that order; the text-file branch skips this.
                _mainForm.Grouper.GroupExit();
                _mainForm.Grouper.GroupInit();
            }

            return true;
        }

        internal void BasisfallwertUebernehmen(int rowIndex)
        {
            // A negative index, as for a header, leaves the properties unchanged.
            if (rowIndex < 0)
            {
                return;
            }

            Basisfallwert = DataList[rowIndex].BasisfallWert;
            Prozent = DataList[rowIndex].Prozent;

            if (_abrechnungsart != EnumAbrechnungsart.Pepp)
            {
                BasisfallwertPflege = DataList[rowIndex].BasisfallWertPflege;
            }
        }

        /// <summary>
        /// Checkbox "AlleFälle" checked Event Funktion.
        /// </summary>
        /// <param name="checkState"></param>
        private void FuerAlleFaelleCheckChangedFunktion(CheckState checkState)
        {
            // Only stores the choice; it takes effect when a confirm sets CloseVariante.
            _fuerAlleFaelle = (checkState == CheckState.Checked);
        }

        /// <summary>
        /// Eine checkBox wird von checked auf unchecked bzw. von unchecked auf checked gesetzt.
        /// </summary>
        /// <param name="cb"></param>
        private void CheckUnCheckCheckBox(CheckBox cb) => cb.Checked = !cb.Checked;

        /// <summary>
        /// Event Funktion "Alle Anzeigen". Wenn die Checkbox "Alle Basisfallwerte anzeigen" gewählt wurde, werden alle im dgv angezeigt, ansonsten nur gültige.
        /// </summary>
        /// <param name="alleAnzeigen"></param>
        private void AlleAnzeigenCheckedChangedFunktion(bool alleAnzeigen)
        {
            // Showing all rows unhides everything, and switching back reapplies the validity
            // filter for the admission date.
            if (alleAnzeigen)
            {
                AlleBasisfallwerteAnzeigen();
            }
            else
            {
                NurAktuellGueltigenBasisfallwertAnzeigen();
            }
        }

        /// <summary>
        /// On Unix the delete icon is written into the cell value explicitly; on other platforms
        /// the column's designer Image is shown and nothing is set here.
        /// </summary>
        private void SetDefaultImage(int rowIndex)
        {
            if (Funktionen.IsOsUnix())
            {
                dgv[6, rowIndex].Value = Resources.delete1;
            }
        }

        private void SetDefaultImages()
        {
            if (Funktionen.IsOsUnix())
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    row.Cells[6].Value = Resources.delete1;
                }
            }
        }

        /// <summary>
        /// dgv.CancelEdit Mono Workaround wegen Bug in Mono (In explizite Fenster springen).
        /// </summary>
        private void CancelEditOnDgv()
        {
            if (Funktionen.IsOsUnix())
            {
                // Arbeitet wie KeyDown-Funktion um den Editmodus zu beenden (Damit der Dialog mit KeyDown Parameter funktioniert, muss der Editmodus beendet werden.)
                dgv.CancelEdit();
            }
        }

        /// <summary>
        /// Mono Einstellung: Macht das Fenster einen Pixel breiter, damit der Eindruck entsteht, dass die Controls rechts nicht rausragen (Fix Norbemex-3034, muss im Load passieren).
        /// </summary>
        private void SetWidthMono()
        {
            if (Funktionen.IsOsUnix())
            {
                Width += 1;
            }
        }

        /// <summary>
        /// Prüft, ob eine zu speichernde Veränderung vorliegt.
        /// </summary>
        /// <returns></returns>
        private bool SpeichernNotwendig()
        {
            // True as soon as any record is marked as edited, or when at least one record was
            // deleted even with no edits.
            foreach (Basisfallwert bf in DataList)
            {
                if (bf.WurdeBearbeitet) { return true; }
            }

            return DataListGeloescht.Count > 0;
        }

        /// <summary>
        /// Kalender Checked Event Funktion.
        /// </summary>
        /// <param name="checkState"></param>
        private void KalenderCheckedChangedFunktion(CheckState checkState)
        {
            // The choice is stored in the configuration immediately, so it persists even if the
            // dialog is then cancelled.
            _kalenderVerwenden = (checkState == CheckState.Checked);
            Konfigurationen.Basisfallwert.KalenderVerwenden = _kalenderVerwenden;

            // Kalender einblenden, wenn mindestens eine Zeile sichtbar ist.
            if (_kalenderVerwenden && MindestensEineZeileSichtbar(out var rowIndex))
            {
                // The picker opens on the first visible row's from date (column 4).
                KalenderHinzufuegen(4, rowIndex);
            }
        }

        /// <summary>
        /// Prüft ob mindestens eine Zeile sichtbar ist.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool MindestensEineZeileSichtbar(out int rowIndex)
        {
            // Same search as AnyRowVisible: the first visible row, or -1 with false.
            for (var i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Visible)
                {
                    rowIndex = i;
                    return true;
                }
            }

            rowIndex = -1;
            return false;
        }

        /// <summary>
        /// Fügt der dgv einen Kalender hinzu, der dann über die ausgewählte Zelle angezeigt wird.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        private void KalenderHinzufuegen(int columnIndex, int rowIndex)
        {
            // Wenn ein Kalender hinzugefügt wurde, diesen entfernen.
            KalenderEntfernen();

            // Größe des Kalenders = Größe der ausgewählten Zelle.
            var cellRectangle = dgv.GetCellDisplayRectangle(columnIndex, rowIndex, false);

            // Datetimepicker wird erstellt.
            _dtp = new DateTimePicker();

            // Datetimepicker wird der dgv hinzugefügt.
            dgv.Controls.Add(_dtp);

            // Datetimepicker nimmt Location der Zelle an.
            _dtp.Location = cellRectangle.Location;

            // Breite des Kalenders = Breite der Zelle.
            _dtp.Width = cellRectangle.Width;

            // Format des Kalender wird geändert.
            _dtp.CustomFormat = "dd.MM.yyyy";
            _dtp.Format = DateTimePickerFormat.Custom;

            // Spalte und Zeile des ausgewählten Kalenders werden in entsprechenden Variablen gespeichert.
            _dtpColumn = columnIndex;
            _dtpRow = rowIndex;

            // Wenn bereits ein Datum ausgewählt ist, wird das ausgewählt im Kalender angezeigt, ansonsten das heutige Datum.
            if (!string.IsNullOrEmpty(dgv[columnIndex, rowIndex].Value?.ToString()))
            {
                var dt = Converting.ConvertObjectToDateTime(dgv[columnIndex, rowIndex].Value);
                // An unparseable cell value leaves the picker on its default value, today's date.
                if (dt != null) { _dtp.Value = (DateTime)dt; }
            }

            // EventHandler
            // ValueChanged Event Handler wird erstellt und hinzugefügt.
            _valueChangedEventHandler = (sender, e) => { ValueChangedEvent(); };
            _lostFocusEventHandler = (sender, e) => { LostFocusEvent(); };
            // Each change writes "dd.MM.yyyy" text straight into the cell, which raises
            // CellValueChanged and marks the record as edited.
            _dtp.ValueChanged += _valueChangedEventHandler;
            _dtp.LostFocus += _lostFocusEventHandler;

            // Kalenderelement wird wieder in den Fokus gesetzt.
            _dtp.BringToFront();
            _dtp.Focus();
        }

        /// <summary>
        /// Entfernt einen hinzugefügten Kalender.
        /// </summary>
        private void KalenderEntfernen()
        {
            // Wenn Kalender schon hinzugefügt wurde, diesen wieder entfernen.
            if (dgv.Contains(_dtp))
            {
                // On the very first call _dtp is still null; Contains then finds nothing, and the
                // handler fields are still null too, so no detach is attempted. After that _dtp is
                // only cleared here, right before a new picker is assigned.
                dgv.Controls.Remove(_dtp);
            }

            // Event wieder entfernen.
            if (_valueChangedEventHandler != null)
            {
                _dtp.ValueChanged -= _valueChangedEventHandler;
            }

            if (_lostFocusEventHandler != null)
            {
                _dtp.LostFocus -= _lostFocusEventHandler;
            }

            _dtp = null;
        }

        /// <summary>
        /// Setzt das ausgewählte Datum im Kalender in den Cellwert.
        /// </summary>
        private void ValueChangedEvent()
        {
            // Column and row come from the fields set when the picker was placed, not from the
            // current cell.
            dgv[_dtpColumn, _dtpRow].Value = _dtp.Value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Setzt das ausgewählte Datum im Kalender in den Cellwert und versteckt den Kalender.
        /// </summary>
        private void LostFocusEvent()
        {
            dgv[_dtpColumn, _dtpRow].Value = _dtp.Value.ToString("dd.MM.yyyy");
            // The picker is only hidden, not removed; the next KalenderHinzufuegen call removes it
            // and detaches its handlers.
            _dtp.Visible = false;
        }

        /// <summary>
        /// Behandelt das Resize-Ereignis.
        /// </summary>
        private void HandleResize()
        {
            // Keeps the picker over its cell when the grid is resized; only the position follows,
            // not the width.
            if (_dtp == null)
            {
                return;
            }

            var cellRectangle = dgv.GetCellDisplayRectangle(_dtpColumn, _dtpRow, false);
            _dtp.Location = cellRectangle.Location;
        }

        #endregion

        #region Events

        private void Basisfallwerte_Load(object sender, EventArgs e)
        {
            // SetIk must run before Start, because new records copy their IK from lbIk.
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Basisfallwert);
            SetIk();
            SetName();
            SetKrankenhausname();
            Start();
            SetWidthMono();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            CloseVariante = EnumBasisfallWertEnde.Abbrechen;
            Close();
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Visibility is checked before adding, so defaults are applied only when the grid
            // showed nothing before this click.
            int lastRowIndex;
            var anyRowVisible = AnyRowVisible(out lastRowIndex);

            // In show-all mode the new row gets no default dates; in filtered mode the filter runs
            // again after adding.
            if (NeuenDatensatzHinzufuegen() && !cbAlleAnzeigen.Checked)
            {
                NurAktuellGueltigenBasisfallwertAnzeigen();

                if (!anyRowVisible)
                {
                    SetzeStandardwerteBasisfallwert(_aufnahmedatum);
                }
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CellClickFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Uberpruefung beim Einlesen der Datenbank nicht ueberpruefen.
            if (_wirdEingelesen) { return; }

            // Cancelling keeps the cell in edit mode until the input passes EingabeRichtig.
            if (!EingabeRichtig(e.ColumnIndex, e.RowIndex))
            {
                e.Cancel = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // IsLastRowEmpty(false) flags a blank last row only if the user touched it, so an
            // untouched blank row does not block the confirm.
            if (IsLastRowEmpty(false))
            {
                MessageBox.Show(
                        "Bitte tragen Sie für den neuen Basisfallwert ein gültiges Datum von/bis ein.",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Set before saving so that a successful save and close reports the choice of
            // cbAlleFaelle.
            CloseVariante = _fuerAlleFaelle
                ? EnumBasisfallWertEnde.UebernehmenAlle
                : EnumBasisfallWertEnde.UbernehmenEin;

            // A failed save keeps the dialog open with the edits; closing it then cancels.
            if (SpeichernNotwendig() && !OptionenSpeichern())
            {
                CloseVariante = EnumBasisfallWertEnde.Abbrechen;
                return;
            }

            // Without a current cell the rate properties keep their earlier values.
            if (dgv.CurrentCell != null)
            {
                BasisfallwertUebernehmen(dgv.CurrentCell.RowIndex);
            }

            Close();
        }

        // ReSharper disable once InconsistentNaming
        private void Basisfallwerte_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes Return here before the focused control sees it.
            if (e.KeyCode != Keys.Return) { return; }

            // Checkbox wurde ausgewählt
            if (ActiveControl is CheckBox cb) { CheckUnCheckCheckBox(cb.Name.Equals(cbAlleFaelle.Name) ? cbAlleFaelle : cbKalender); }

            // Committing by Return needs the grid to have focus; from here on the steps match
            // btnOk_Click.
            if (!_enterAkzeptieren) { return; }

            CloseVariante = _fuerAlleFaelle
                ? EnumBasisfallWertEnde.UebernehmenAlle
                : EnumBasisfallWertEnde.UbernehmenEin;

            if (SpeichernNotwendig() && !OptionenSpeichern())
            {
                CloseVariante = EnumBasisfallWertEnde.Abbrechen;
                return;
            }

            if (dgv.CurrentCell != null)
            {
                BasisfallwertUebernehmen(dgv.CurrentCell.RowIndex);
            }

            Close();
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Bearbeiten wird beim Eingelesen nicht aufgerufen.
            if (_wirdEingelesen || e.RowIndex < 0) { return; }
            // Negative row indexes come from header cells, which have no record.
            CellValueChangedFunktion(e.RowIndex);
        }

        private void cbKalender_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox cb) { KalenderCheckedChangedFunktion(cb.CheckState); }
        }

        private void dgv_Resize(object sender, EventArgs e)
        {
            if (_kalenderVerwenden) { HandleResize(); }
        }

        private void cbAlleFaelle_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox cb) { FuerAlleFaelleCheckChangedFunktion(cb.CheckState); }
        }

        private void dgv_Leave(object sender, EventArgs e)
        {
            _enterAkzeptieren = false;
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            _enterAkzeptieren = true;
        }

        private void cbAlleAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // On Unix the checkbox is hidden and its changes are ignored.
            if (!Funktionen.IsOsUnix())
            {
                AlleAnzeigenCheckedChangedFunktion(cbAlleAnzeigen.Checked);
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Bearbeiten wird beim Eingelesen nicht aufgerufen.
            if (_wirdEingelesen) { return; }
            CellEndEditFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void Basisfallwerte_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Position and window state are stored on every close, cancel included.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Basisfallwert, this.Location, this.WindowState);
        }

        private void Basisfallwerte_ResizeEnd(object sender, EventArgs e)
        {
            // Size is stored only after the user finishes a resize.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Basisfallwert, this.Height, this.Width);
        }

        #endregion
    }
}
