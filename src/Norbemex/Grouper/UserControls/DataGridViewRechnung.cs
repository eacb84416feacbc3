/*
 * Shows a case's invoices in a grid and mirrors every accepted change into the owning MainForm's
 * data, passing the row index as the position. The last grid row is always a blank entry row:
 * AddRow creates it with date, type and amount locked, and typing an invoice number into it turns
 * it into an invoice and appends a new blank row. Dates are checked in CellValidating, held in
 * _neuerTag and written back in CellEndEdit, so the two handlers must run in that order. Callers
 * set FallWirdGeladen while filling the grid to mute the edit and click handlers, and can read
 * FallAenderung to learn whether the user changed anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Funktionen;

namespace Norbemex.Grouper.UserControls
{
    public partial class DataGridViewRechnung : UserControl
    {
        #region Variablen

        /// <summary>
        /// Owning window; every call back into the case data casts it to MainForm, so it must be a
        /// MainForm or those calls throw InvalidCastException.
        /// </summary>
        private readonly Form _form;
        private const string UngueltigesDatum = "Bitte geben Sie ein gültiges Datum ein.";
        private const string UngueltigerWert = "Bitte geben Sie ein nummerischen Wert ein.";
        /// <summary>
        /// Reformatted date from CellValidating, kept with its flag until CellEndEdit writes it
        /// into the cell and clears both.
        /// </summary>
        private string _neuerTag;
        private bool _neuenTagSetzen;
        /// <summary>
        /// While true, clicks, validation and end-of-edit do nothing, so filling the grid from code
        /// is not sent back to MainForm.
        /// </summary>
        public bool FallWirdGeladen;
        /// <summary>
        /// Set to true on a deletion, on any edited cell that reaches validation and on finishing
        /// an invoice-number edit; nothing in this class resets it.
        /// </summary>
        public bool FallAenderung;

        #endregion

        #region Kosntruktoren

        /// <summary>
        /// Starts with one blank entry row so the user can type the first invoice number at once.
        /// </summary>
        public DataGridViewRechnung(Form form)
        {
            InitializeComponent();

            _form = form;

            MainAnzeigeFunktionen.DoubleBufferedControl(dgvRechnung, true);
            AddRow();
        }

        #endregion

        #region Methoden
        /// <summary>
        /// Das DataGridView wird bereinigt.
        /// </summary>
        public void DataGridViewBereinigen(bool sortieren = false)
        {
            // Removes every row, the blank entry row included; when a removal leaves the grid
            // empty, RowsRemovedFunktion adds a new blank row.
            if (dgvRechnung.Rows.Count > 0)
            {
                dgvRechnung.Rows.Clear();
                dgvRechnung.Refresh();
            }
        }

        public DataGridView GetDataGridView()
        {
            return dgvRechnung;
        }

        /// <summary>
        /// Die Reihenfolge der Rechnungsnummern werden gesetzt.
        /// </summary>
        public void RechnungsnummerNeuNummerieren()
        {
            // Writes 1-based numbers into column 0. Example: 3 invoices plus the blank row (4
            // rows) get "1", "2", "3" and the loop stops at index 3.
            for (var i = 0; i < dgvRechnung.Rows.Count; i++)
            {
                // Skips the blank entry row, except when it is the only row, in which case it is
                // numbered "1".
                if (i == IndexLetzteZeile() && dgvRechnung.Rows.Count > 1)
                    break;

                var rechnungsnummer = Converting.ConvertToString(i + 1);
                // The new number is passed to MainForm for the same index so both stay aligned.
                dgvRechnung.Rows[i].Cells[0].Value = rechnungsnummer;
                ((MainForm)_form).RechnungsnummerAnpassen(rechnungsnummer, i);
            }
        }

        /// <summary>
        /// Gibt den Index der letzten Row zurück
        /// </summary>
        private int IndexLetzteZeile()
        {
            return dgvRechnung.Rows.Count - 1;
        }

        /// <summary>
        /// Keeps the invariant that the grid never stays empty after a removal.
        /// </summary>
        private void RowsRemovedFunktion()
        {
            if (dgvRechnung.Rows.Count == 0)
            {
                AddRow();
            }
        }

        /// <summary>
        /// Appends the blank entry row. Its date, type and amount cells are locked so only the
        /// invoice number can start an invoice; the previous row, now a real invoice, is unlocked.
        /// </summary>
        internal void AddRow()
        {
            dgvRechnung.Rows.Add();

            var row = dgvRechnung.Rows.Count - 1;

            dgvRechnung[2, row].ReadOnly = true;    // Datum
            dgvRechnung[3, row].ReadOnly = true;    // Art
            dgvRechnung[4, row].ReadOnly = true;    // Betrag

            // Only unlocks when a previous row exists; with a single row there is nothing to
            // release.
            if (dgvRechnung.Rows.Count > 1)
            {
                dgvRechnung[2, dgvRechnung.Rows.Count - 2].ReadOnly = false;    // Datum
                dgvRechnung[3, dgvRechnung.Rows.Count - 2].ReadOnly = false;    // Art
                dgvRechnung[4, dgvRechnung.Rows.Count - 2].ReadOnly = false;    // Betrag

                // Numbers the previous row if it has no number yet, using the new row's index,
                // which equals the previous row's 1-based position. Example: the count becomes 3,
                // row = 2, and row 1 gets 2.
                if (string.IsNullOrEmpty(Converting.ConvertToString(dgvRechnung[0, dgvRechnung.Rows.Count - 2].Value)))
                    dgvRechnung[0, dgvRechnung.Rows.Count - 2].Value = row;
            }
        }

        /// <summary>
        /// Die CellContentClickFunktion wird ausgeführt.
        /// </summary>
        private void CellContentClickFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen) return;
            if (rowIndex < 0) return;
            // Column 5 is the delete image column.
            if (columnIndex == 5)  // Column
            {
                // The blank entry row holds no invoice and is not removed.
                if (rowIndex == IndexLetzteZeile() && rowIndex != 0) return;
                // Removes the grid row and then the MainForm entry at the same index, so the
                // indices still line up when the second call runs.
                RechnungEntfernenDataGridView(rowIndex);
                RechnungEntfernenDataTable(rowIndex);

                // Closes the numbering gap left by the deleted row.
                if (dgvRechnung.Rows.Count > 1)
                    RechnungsnummerNeuNummerieren();

                FallAenderung = true;
            }
        }

        /// <summary>
        /// Die ausgewählte Rechnung im Datagridview wird entfernt.
        /// </summary>
        private void RechnungEntfernenDataGridView(int rowIndex)   // Wenn der Spaltenindex dem Mülleimer-Button entspricht
        {
            dgvRechnung.Rows.RemoveAt(rowIndex);
        }

        /// <summary>
        /// Die ausgewählte Rechnung im DatenTable wird entfernt.
        /// </summary>
        private void RechnungEntfernenDataTable(int rowIndex)
        {
            ((MainForm)_form).RechnungEntfernen(rowIndex);
        }

        /// <summary>
        /// Eine neue Zeile wird hinzugefügt
        /// </summary>
        private void NeueZeileHinzufuegenPruefen()
        {
            // Adds a new blank row once the current last row has an invoice number in column 1.
            var anzahlRows = dgvRechnung.Rows.Count;
            if (anzahlRows == 0) return;
            if (!string.IsNullOrEmpty(Converting.ConvertToString(dgvRechnung.Rows[anzahlRows - 1].Cells[1].Value)))
                AddRow();
        }

        /// <summary>
        /// Gibt an, ob sich der Wert in der Zelle geändert hat.
        /// </summary>
        private bool ZelleWurdeBearbeitet(int rowIndex, int columnIndex)
        {
            // Treats the blank entry row as unedited, unless it is the only row, so no date or
            // amount is sent to MainForm for it.
            if (rowIndex == IndexLetzteZeile() && rowIndex != 0) return false;

            // Compares the stored value with the text in the editor. An empty cell counts as
            // edited only if the editor is now non-empty; a filled cell counts as edited only if
            // the texts differ.
            if (MainAnzeigeFunktionen.ZelleIstLeer(dgvRechnung[columnIndex, rowIndex].Value))
            {
                if (MainAnzeigeFunktionen.ZelleIstLeer(dgvRechnung[columnIndex, rowIndex].EditedFormattedValue))
                    return false;
            }
            else if (dgvRechnung[columnIndex, rowIndex].EditedFormattedValue.ToString() ==
                dgvRechnung[columnIndex, rowIndex].Value.ToString())
                return false;

            return true;
        }

        /// <summary>
        /// Das Rechnungsdatum wird im Datagridview angepasst.
        /// </summary>
        internal bool DatumAnpassenDataGridView(string datum, int rowIndex, int columnIndex)
        {
            // Empty input is accepted without setting _neuenTagSetzen, so the cell is left
            // unchanged.
            if (string.IsNullOrEmpty(datum)) return true;
            var convertedTime = Converting.ConvertObjectToDateTime(datum);

            if (convertedTime == null)
            {
                MessageBox.Show(UngueltigesDatum, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvRechnung.CancelEdit();
                return false;
            }

            // Normalised to dd.MM.yyyy; the cell itself is updated later by NeuenTagSetzen, after
            // the edit has ended.
            _neuerTag = Convert.ToDateTime(convertedTime).ToString("dd.MM.yyyy");
            _neuenTagSetzen = true;

            return true;
        }

        private void NeuenTagSetzen(int columnIndex, int rowIndex)
        {
            if (_neuenTagSetzen)
            {
                dgvRechnung[columnIndex, rowIndex].Value = _neuerTag;
                _neuerTag = string.Empty;
                _neuenTagSetzen = false;
            }
        }

        /// <summary>
        /// Der Rechnungsbetrag wird im Datagridview angepasst.
        /// </summary>
        private bool BetragAnpassenUndEintragen(string value, int rowIndex, out double erg)
        {
            // Parses with the current culture. The edit is committed before the double is stored,
            // so the column's N2 format shows it.
            if (double.TryParse(value, out erg))
            {
                dgvRechnung.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvRechnung[4, rowIndex].Value = erg;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rechnung wird ins Datagridview hinzugefügt
        /// </summary>
        public void RechnungHinzufuegen(string nr, string nummer, string datum, string art, string betrag)
        {
            // Fills the current blank entry row, or a newly created one if the grid is empty, and
            // then appends a new blank row.
            var rowIndex = IndexLetzteZeile();
            if (rowIndex < 0)
            {
                AddRow();
                rowIndex = IndexLetzteZeile();
            }

            dgvRechnung[0, rowIndex].Value = nr;
            dgvRechnung[1, rowIndex].Value = nummer;
            dgvRechnung[2, rowIndex].Value = datum;
            dgvRechnung[3, rowIndex].Value = art;
            dgvRechnung[4, rowIndex].Value = betrag;

            // AddRow unlocks the row just filled and numbers it only if nr was empty.
            AddRow();
        }

        /// <summary>
        /// Gibt an, ob Rechnungen vorhanden sind.
        /// </summary>
        public bool IstEineRechnungVorhanden()
        {
            // More than one row means at least one invoice, because the last row is always the
            // blank one.
            return dgvRechnung.Rows.Count > 1;
        }

        /// <summary>
        /// Es wird überprüft, ob alle Rechnungen ordentlich ausgefüllt worden sind.
        /// </summary>
        public bool AlleRechnungenValidieren(out List<string> list)
        {
            list = new List<string>();

            foreach (DataGridViewRow r in dgvRechnung.Rows)
            {
                // Stops before the blank entry row; with only that row the list stays empty and
                // the method returns true.
                if (r.Index == IndexLetzteZeile()) break;
                var rNummer = Converting.ConvertToString(r.Cells[0].Value);
                var rNr = Converting.ConvertToString(r.Cells[1].Value);
                var rDatum = Converting.ConvertToString(r.Cells[2].Value);
                var rArt = Converting.ConvertToString(r.Cells[3].Value);
                var rBetrag = Converting.ConvertToString(r.Cells[4].Value);

                // Each missing field adds an entry of the form "row number - field name", so one
                // invoice can add up to four entries.
                if (string.IsNullOrEmpty(rNr))
                    list.Add($"{rNummer} - Rechnungsnummer");
                if (string.IsNullOrEmpty(rDatum))
                    list.Add($"{rNummer} - Rechnungsdatum");
                if (string.IsNullOrEmpty(rArt))
                    list.Add($"{rNummer} - Rechnungsart");
                if (string.IsNullOrEmpty(rBetrag))
                    list.Add($"{rNummer} - Rechnungsbetrag");
            }

            // True only when no field is missing.
            return list.Count <= 0;
        }

        /// <summary>
        /// Die CellValidating wird ausgeführt.
        /// </summary>
        private void CellValidatingFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen) return;
            // Unchanged cells are skipped so that no message box appears and MainForm is not
            // updated.
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex)) return;

            //Datumsprüfung
            if (columnIndex.Equals(2))
            {
                // On success _neuerTag holds the reformatted date and is passed to MainForm before
                // CellEndEdit clears it; on failure the edit has already been cancelled.
                if (DatumAnpassenDataGridView(Converting.ConvertToString(dgvRechnung[columnIndex, rowIndex].EditedFormattedValue),
                    rowIndex, columnIndex))
                {
                    ((MainForm)_form).RechnungssdatumAnpassen(_neuerTag, rowIndex);
                }
            }
            else if (columnIndex.Equals(4))
            {
                double erg;
                if (BetragAnpassenUndEintragen(Converting.ConvertToString(dgvRechnung[columnIndex, rowIndex].EditedFormattedValue),
                    rowIndex, out erg))
                {
                    ((MainForm)_form).RechnungsbetragAnpassen(erg, rowIndex);
                }
                else
                {
                    MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    dgvRechnung.CancelEdit();
                }
            }
            // Set even after a rejected date or amount, as long as the cell counted as edited.
            FallAenderung = true;
        }

        /// <summary>
        /// Die CellEndEditFunktion wird ausgeführt.
        /// </summary>
        private void CellEndEditFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen) return;

            // Runs first so that finishing a number in the blank row appends a new row, and AddRow
            // numbers the finished row before column 0 is read below. Example: typing in the only
            // row 0 adds row 1, gives row 0 the number 1, and nr = 1 is sent for index 0.
            NeueZeileHinzufuegenPruefen();

            if (columnIndex.Equals(2))
            {
                // Writes the date prepared during validation, if one is pending.
                NeuenTagSetzen(columnIndex, rowIndex);
            }
            else if (columnIndex.Equals(3))
            {
                var art = Converting.ConvertToString(dgvRechnung[3, rowIndex].Value);
                ((MainForm)_form).RechnungsartAnpassen(art, rowIndex);
            }
            else if (columnIndex.Equals(1))
            {
                // Ending an edit in column 1 sends the whole row to MainForm, for new and existing
                // invoices alike.
                var nr = Converting.ConvertToInt32(dgvRechnung[0, rowIndex].Value);
                var nummer = Converting.ConvertToString(dgvRechnung[columnIndex, rowIndex].Value);
                var datum = Converting.ConvertToString(dgvRechnung[2, rowIndex].Value);
                var art = Converting.ConvertToString(dgvRechnung[3, rowIndex].Value);
                var betrag = Converting.ConvertToString(dgvRechnung[4, rowIndex].Value);

                ((MainForm)_form).RechnungHinzufuegen(rowIndex, nr, nummer, datum, art, betrag);

                FallAenderung = true;
            }
        }

        public void StarteCoCheckPlus()
        {
            ((MainForm)_form).CloseCoCheckPlus();
            ((MainForm)_form).CoCheckPlus = new CoCheck.CoCheckPlus(((MainForm)_form).AktuellerFall,
                   ((MainForm)_form).GetKrankenhausname(), ((MainForm)_form).GetDrgStammdaten, ((MainForm)_form).StammStammdaten, true);
            // The check window opens only if it reports errors; otherwise an information box says
            // none were found.
            if (((MainForm)_form).CoCheckPlus.PrueffehlerVorhanden())
                ((MainForm)_form).CoCheckPlus.Show();
            else
                MessageBox.Show("Es konnten keine Prüffehler gefunden werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region Events

        private void dgvRechnung_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // On Unix a grid with no columns is left as it is, since Rows.Add cannot create a
                // row without columns.
                if (Funktionen.IsOsUnix() && dgvRechnung.Columns.Count == 0) return;
                RowsRemovedFunktion();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "RowsRemoved", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvRechnung_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each handler catches every exception and reports it through Messaging.Error,
                // with the event name, so a failure does not leave the grid event unhandled.
                CellContentClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellContentClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvRechnung_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellEndEditFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellEndEdit", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvRechnung_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                CellValidatingFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellValidating", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                StarteCoCheckPlus();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "Click", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }
        #endregion
    }
}
