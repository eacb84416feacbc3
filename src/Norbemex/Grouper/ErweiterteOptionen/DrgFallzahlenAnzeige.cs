using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;

// ReSharper disable once CheckNamespace
namespace Norbemex.Grouper.ErweiterteOptionen
{
    public partial class DrgFallzahlenAnzeige : Form
    {
        #region private Felder
        private readonly StammStammdaten _stammdaten;

        #endregion
        #region private Konstanten
        private const string InfoText = "In diesem Dialog können die Fallzahlen pro IK für die abgestuften DRG's ab 2017 eingetragen werden.";
        #endregion
        #region private Variablen
        /// <summary>
        /// Starts as an empty list so the grid can be bound even when reading fails.
        /// </summary>
        private BindingList<DrgFallzahlen> _dataList = new BindingList<DrgFallzahlen>();
        /// <summary>
        /// True only during Load; suppresses cell validation while the grid is filled.
        /// </summary>
        private bool _formLoad;
        /// <summary>
        /// Set by FallzahlenEinlesen and handed back to FallzahlenSchreiben when saving.
        /// </summary>
        private bool _vonTextdatei;
        #endregion
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="stammdaten"></param>
        public DrgFallzahlenAnzeige(StammStammdaten stammdaten)
        {
            // The same master data is used for reading and writing the case counts.
            _stammdaten = stammdaten;
            InitializeComponent();
            // Setzen der Formular-Schriftfarbe und BackColor 
            Farben.FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
        }
        #endregion
        #region private Methoden

        #region Info / Fenstertitel

        /// <summary>
        /// Setzt den Infotext für den aufrufenden Dialog
        /// </summary>
        /// <param name="text"></param>
        private void SetInfoText(string text)
        {
            lbInfoText.Text = text;
        }

        /// <summary>
        /// Setzt den Fenstertitel
        /// </summary>
        /// <param name="text"></param>
        private void SetFensterTitel(string text)
        {
            Text = text;
        }
        #endregion
        #region SetzeDataSourceFuerDataGridView

        /// <summary>
        /// Setzt DataSource für das DataGridView
        /// </summary>
        private void SetzeDataSourceFuerDataGridView()
        {
            // The wait cursor is reset in finally so it does not stay on after an error.
            try
            {
                //Anzeigen
                Common.Funktionen.Funktionen.ShowWaitCursor();
                ((DataGridViewComboBoxColumn)dgv.Columns["colJahr"]).DataSource = DrgFallzahlenFunktionen.GetJahrListe();
                // The out flag records where the data came from and must be passed unchanged to
                // FallzahlenSchreiben. The file path must stay the same as in
                // EingabenWurdenGespeichert.
                _dataList = DrgFallzahlenFunktionen.FallzahlenEinlesen(_stammdaten, Path.Combine(Konstanten.DrgParam, "drgkhfallzahl.txt"), out _vonTextdatei);
                dgv.DataSource = _dataList;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(@"Beim einlesen der DRG-Fallzahlen ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " +
                                ex.Message);
                // If reading failed, _dataList still holds the previous list (initially the empty
                // one), so the grid stays usable for new entries.
                dgv.DataSource = _dataList;
            }
            finally
            {
                Common.Funktionen.Funktionen.ShowDefaultCursor();
            }
        }
        #endregion
        #region Neuen DatenTyp hinzufügen

        /// <summary>
        /// Fügt dem Array einen neuen Datensatz hinzu
        /// </summary>
        private void NeuenDatenTypHinzufuegen()
        {
            try
            {
                //Den letzten Datensatz hinzufügen, wenn alle Spalten ausgefüllt sind.
                if (_dataList.Count > 0 && DrgFallzahlenFunktionen.IstEinFeldImDatenTypLeer(_dataList[_dataList.Count - 1]))
                {
                    return;
                }

                //Den letzten DatenTyp hinzufügen
                _dataList.Add(LetzteIkUebernehmen());
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(@"Beim hinzufügen einer neuen Zeile ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " +
                                ex.Message);
            }
        }

        /// <summary>
        /// Übernimmt die letzte IK und erstellt ansonten einen neuen DatenTyp
        /// </summary>
        /// <returns></returns>
        private DrgFallzahlen LetzteIkUebernehmen()
        {
            //Neuen Datensatz erzeugen und Ik des vorherigen Datensatzes übernehmen
            DrgFallzahlen neu = new DrgFallzahlen { Loeschen = Properties.Resources.delete };

            // The first row starts without an IK. Later rows copy the IK of the last row to ease
            // entering several DRGs for one hospital.
            if (_dataList.Count > 0)
            {
                //letzte IK übernehmen
                neu.Ik = _dataList[_dataList.Count - 1].Ik;
            }

            return neu;
        }

        #endregion
        #region EingabenWurdenGespeichert

        /// <summary>
        /// Speichert die Fallzahlen und gibt zurück, ob das Speichern erfolgreich war
        /// </summary>
        /// <returns></returns>
        private bool EingabenWurdenGespeichert()
        {
            try
            {
                Common.Funktionen.Funktionen.ShowWaitCursor();
                DrgFallzahlenFunktionen.FallzahlenSchreiben(_stammdaten, _dataList, Path.Combine(Konstanten.DrgParam, "drgkhfallzahl.txt"), _vonTextdatei);
                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(@"Beim hinzufügen einer neuen Zeile ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " +
                                ex.Message);
                return false;
            }
            finally
            {
                Common.Funktionen.Funktionen.ShowDefaultCursor();
            }
        }
        #endregion
        #region EingabeOk

        /// <summary>
        /// Prüft IK / DRG / Jahr / Anzahl
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="value"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool EingabeOk(int columnIndex, string value, out string errMsg)
        {
            try
            {
                errMsg = "";

                // Column indexes follow the designer order: 0 IK, 1 DRG, 2 Jahr, 3 Anzahl, 4
                // delete image. Column 4 has no case, so it always passes.
                switch (columnIndex)
                {
                    //IK
                    case 0:
                        // The helpers return an empty string for an invalid value; any non-empty
                        // result counts as valid.
                        if (DrgFallzahlenFunktionen.IkGueltig(value) == "")
                        {
                            errMsg = @"Die IK muss 9-stellig sein und darf nur Zahlen enthalten." + Environment.NewLine +
                                     Environment.NewLine + @"Bitte geben Sie eine gültige IK ein.";
                        }
                        break;

                    //DRG
                    case 1:
                        if (DrgFallzahlenFunktionen.DrgGueltig(value) == "")
                        {
                            errMsg = @"Die DRG muss genau 4 Zeichen lang sein." + Environment.NewLine +
                                     Environment.NewLine + @"Bitte geben Sie eine gültige DRG ein.";
                        }
                        break;

                    //Jahr
                    case 2:
                        if (DrgFallzahlenFunktionen.JahrGueltig(value) == "")
                        {
                            errMsg = @"Bitte wählen Sie ein gültiges Jahr aus.";
                        }
                        break;

                    //Anzahl
                    case 3:
                        if (DrgFallzahlenFunktionen.AnzahlGueltig(value) == "")
                        {
                            errMsg = @"Die Anzahl darf nur ein rein numerischer Wert sein." + Environment.NewLine +
                                     Environment.NewLine + @"Bitte geben Sie eine gültige Anzahl ein.";
                        }
                        break;
                }

                // Valid only if no case set a message.
                return errMsg == "";
            }
            catch (Exception ex)
            {
                // An exception is reported as an invalid entry carrying the exception message.
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion
        #region FallzahlFuerJahrUndIkBereitsVorhanden

        /// <summary>
        /// Prüft ob die Fallzahlen für eine IK / Jahr bereits vorhanden ist
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="value"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool FallzahlFuerJahrUndIkBereitsVorhanden(int rowIndex, int columnIndex, string value, out string errMsg)
        {
            try
            {
                errMsg = "";
                // The edited value is written into the bound item before comparing. The row
                // therefore always matches itself, and a count of 1 means no duplicate.
                DrgFallzahlen datenTyp = _dataList[rowIndex];

                switch (columnIndex)
                {
                    case 0:
                        datenTyp.Ik = value;
                        break;

                    case 1:
                        datenTyp.Drg = value;
                        break;

                    case 2:
                        datenTyp.Jahr = value;
                        break;

                    case 3:
                        // The case count is not part of the key, so editing it never makes a
                        // duplicate.
                        return false;
                }

                int anzahlDoppelt = 0;

                foreach (DrgFallzahlen datenTypVergleich in _dataList)
                {
                    // Rows with a null IK, DRG or year are ignored. The DRG is compared
                    // case-insensitively, but IK and year must match exactly. For example, rows
                    // 123456789/"a01a"/2018 and 123456789/"A01A"/2018 give a count of 2 and are
                    // reported as a duplicate.
                    if (datenTypVergleich.Ik != null && datenTypVergleich.Drg != null && datenTypVergleich.Jahr != null &&
                        datenTypVergleich.Ik.Equals(datenTyp.Ik) && datenTypVergleich.Drg.Equals(datenTyp.Drg, StringComparison.OrdinalIgnoreCase) && datenTypVergleich.Jahr.Equals(datenTyp.Jahr))
                    {
                        anzahlDoppelt ++;
                    }
                }

                if (anzahlDoppelt > 1)
                {
                    errMsg = @"Die Fallzahl:" + Environment.NewLine + Environment.NewLine + " - IK " +
                             datenTyp.Ik + Environment.NewLine + " - DRG " + datenTyp.Drg + Environment.NewLine +
                             " - Jahr " + datenTyp.Jahr + Environment.NewLine + Environment.NewLine + "ist bereits vorhanden.";
                }

                return anzahlDoppelt > 1;
            }
            catch (Exception ex)
            {
                errMsg = @"Beim Prüfen, ob die Fallzahl bereits vorhanden ist, ist ein Fehler aufgetreten." + Environment.NewLine +
                         "Details: " + ex.Message;
                // A failed check counts as a duplicate, so the cell edit is cancelled rather than
                // accepted unchecked.
                return true;
            }
        }
        #endregion
        #region AlleEingabenOk

        /// <summary>
        /// Prüft alle Eingaben und gibt eine Falschmeldung zurück
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool AlleEingabenOk(out int columnIndex, out int rowIndex, out string errMsg)
        {
            // Defaults used if the check throws: the caller then focuses cell 0,0 and shows the
            // exception message.
            rowIndex = 0;
            columnIndex = 0;
            errMsg = "";

            try
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        // Rows whose item is completely empty are skipped, so blank rows left by
                        // "Neu" do not block saving. In any other row, empty fields fail the
                        // format check. This relies on grid row indexes matching _dataList
                        // indexes.
                        if (!DrgFallzahlenFunktionen.IstDatenTypLeer(_dataList[dgvCell.RowIndex]))
                        {
                            if (!EingabeOk(dgvCell.ColumnIndex, dgvCell.Value.ConvertToString(), out errMsg))
                            {
                                columnIndex = dgvCell.ColumnIndex;
                                rowIndex = dgvCell.RowIndex;
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion
        #region ZeileLoeschen

        /// <summary>
        /// Löscht die Zeile an der angegebenen Position
        /// </summary>
        /// <param name="index"></param>
        private void ZeileLoeschen(int index)
        {
            // The index check ignores header clicks, which report row -1.
            if (index >= 0 && index < _dataList.Count)
            {
                _dataList.RemoveAt(index);
            }
        }
        #endregion
        #region Dialog schliessen

        /// <summary>
        /// Schliessen des Formulars
        /// </summary>
        private void DialogSchliessen()
        {
            Close();
        }
        #endregion
        #region SetDefaultImages

        /// <summary>
        ///  Setzt die Images für Betriebssystem Unix neu 
        /// </summary>
        private void SetDefaultImages()
        {
            // Only rows present at load are changed; rows added later get their image from
            // LetzteIkUebernehmen.
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    dgvRow.Cells["colDel"].Value = Properties.Resources.delete1;
                }
            }
        }
        #endregion
        #endregion
        #region DrgFallzahlenAnzeige Events

        #region DrgFallzahlenAnzeige_Load

        /// <summary>
        /// Initialisiert das Formular beim Laden und füllt das DataGridView.
        /// Während des Ladens findet keine Prüfung der Zellen statt.
        /// </summary>
        private void DrgFallzahlenAnzeige_Load(object sender, EventArgs e)
        {
            // kein Speichern innerhalb von Load-Methoden (https://msdn.microsoft.com/de-de/library/22ct2f02.aspx)
            _formLoad = true;

            //Fensterposition setzen
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Fallzahlen);

            //Setzen von DoubleBufferd
            MainAnzeigeFunktionen.DoubleBufferedControl(dgv, true);

            //Fenstertitel setzen, Infotext setzen
            SetFensterTitel(Konfigurationen.GetDrgNameUndVersion + " - Fallzahlen der DRG's");
            SetInfoText(InfoText);

            //Füllen des DataGridViews
            SetzeDataSourceFuerDataGridView();
            // Must run after the data source is set, since it only changes rows that already
            // exist.
            SetDefaultImages();
            // Validation must be re-enabled after filling, or edits go unchecked.
            _formLoad = false;
        }
        #endregion
        #region btnNeu_Click

        /// <summary>
        /// Fügt einen neuen Datensatz dem Array hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            NeuenDatenTypHinzufuegen();
        }
        #endregion
        #region btnAbbrechen_Click

        /// <summary>
        /// Eingaben wurden verworfen, Dialog schliessen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // The list is not written, so all edits since loading are discarded.
            DialogSchliessen();
        }
        #endregion
        #region btnOk_Click

        /// <summary>
        /// Eingabe wird übernommen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Prüfe auf Fehler
            int columnIndex;
            int rowIndex;
            string errMsg;
            if (!AlleEingabenOk(out columnIndex, out rowIndex, out errMsg))
            {
                MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Moves focus to the first failing cell so the user can correct it.
                dgv.CurrentCell = dgv[columnIndex, rowIndex];
                return;
            }

            // Speichern
            if (EingabenWurdenGespeichert())
            {
                // The dialog closes only after a successful save; on failure the edits stay in the
                // grid.
                DialogSchliessen();
            }
        }
        #endregion
        #region dgv_CellValidating

        /// <summary>
        /// Wurde der Inhalt einer Zelle geändert?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // No validation while Load fills the grid.
            if (!_formLoad)
            {
                // Empty cells are accepted while editing; they are caught by AlleEingabenOk when
                // saving.
                if (string.IsNullOrEmpty(dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ConvertToString()))
                {
                    return;
                }

                string errMsg;

                if (!EingabeOk(e.ColumnIndex, dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ConvertToString(), out errMsg))
                {
                    MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }

                //Prüfen, ob die Fallzahlen für ein Jahr bereits vorhanden ist
                if (_dataList.Count > 1 && FallzahlFuerJahrUndIkBereitsVorhanden(e.RowIndex, e.ColumnIndex,
                        dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ConvertToString(), out errMsg))
                {
                    MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #region dgv_CellClick

        /// <summary>
        /// Klick in eine der Cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Löschen-Button
            if (e.ColumnIndex == 4)
            {
                ZeileLoeschen(e.RowIndex);
            }
        }
        #endregion
        #endregion

        #region DrgFallzahlenAnzeige_FormClosing, ResizeEnd
        /// <summary>
        /// Beim Schließen des Fensters Parameter abspeichern.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrgFallzahlenAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including cancel, so the window position is always stored.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Fallzahlen, Location, WindowState);
        }

        /// <summary>
        /// Fenstergröße wurde verändert, Werte sichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrgFallzahlenAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            // The size is saved here rather than on close, so only user resizes are recorded.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Fallzahlen, Height, Width);
        }
        #endregion
        #region ProcessCmdKey
        /// <summary>
        /// Esc-Taste bricht die Bearbeitung der Cell/ des Controls ab
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc is consumed only while a cell is being edited, so it cancels that edit instead
            // of reaching the form's CancelButton (btnAbbrechen) and closing the dialog. Outside
            // edit mode the base handling closes the dialog.
            if (keyData == Keys.Escape)
            {
                if (CancelDgvEdit())
                {
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        private bool CancelDgvEdit()
        {
            // Falls das CurrentCell des DGV im Edit-Mode ist
            if ((dgv.IsCurrentCellInEditMode) && (dgv.CurrentCell.RowIndex >= 0))
            {
                // Alle Änderungen der Cell verwerfen
                dgv.CancelEdit();

                // The edit is discarded and the stored value kept. Only empty cells are reset:
                // combo cells get the first year (this needs a non-empty item list), text cells
                // get an empty string.
                var cell = dgv.CurrentCell as DataGridViewComboBoxCell;

                if (cell != null)
                {
                    DataGridViewComboBoxCell comboCell = cell;

                    // Ersten Eintrag der ComboBox setzen
                    if (string.IsNullOrEmpty(dgv.CurrentCell.Value.ConvertToString()))
                    {
                        dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex].Value = comboCell.Items[0];
                    }
                }
                else if (string.IsNullOrEmpty(dgv.CurrentCell.Value.ConvertToString()))
                {
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex].Value = string.Empty;
                }
                

                return true;
            }

            return false;
        }
        #endregion
    }
}
