/*
 * A dialog for searching case records in a case database and handing back the case number of the
 * row the user picks. Twelve textboxes hold the criteria. The search button, or Enter in any
 * textbox, runs SucheStartenFunktion: it builds a FallsucheDatenbank filter in GetFilterEingaben,
 * passes it to GetFalldatenGefiltert on the held FallStammdaten and binds the returned DataTable
 * to dgvDaten. Five date textboxes are checked into dd.MM.yyyy form and can be filled from a
 * DateTimePicker, which is created inside the textbox the first time its calendar panel is
 * clicked. Picking a row stores the value of the grid's hidden first column in _fallnummerDb and
 * sets DialogResult to OK; the caller reads that value through GetFallnummer and can reuse the
 * form through ErneutAnzeigen. Helpers report failure through an out string error, where an empty
 * string means success, and the event handlers log it and show a message box.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Farben;
using static Norbemex.Grouper.Konfigurationen;
using Common.Funktionen;

namespace Norbemex.Grouper.Fallsuche
{
    /// <summary>
    /// The form is built once and can be shown again. Between showings it keeps its textbox
    /// contents, its grid result and any DateTimePickers it has created; only the stored case
    /// number and the database reference are changed by ErneutAnzeigen.
    /// </summary>
    public class FallsucheDb : Form
    {
        /// <summary>
        /// The database that searches run against, and the source of the connection string
        /// ErneutAnzeigen compares. It is replaced only when a different connection string is
        /// passed in.
        /// </summary>
        private FallStammdaten _fallDatenbank;
        /// <summary>
        /// The three handler fields hold the handlers made for the most recently created
        /// DateTimePicker. Each picker has its own handlers, and each of those handlers captures
        /// that picker and its textbox.
        /// </summary>
        private EventHandler _dateTimePickerCloseUpEventHandler;
        private EventHandler _dateTimePickerFocusLostEventHandler;
        private EventHandler _dateTimePickerValueChangedEventHandler;
        /// <summary>
        /// The selected case number that GetFallnummer returns. It is null until a row is picked on
        /// the first showing, and it is reset to an empty string by each ErneutAnzeigen call.
        /// </summary>
        private string _fallnummerDb;

        #region ================================= KONSTRUKTOR ================================================================

        public FallsucheDb(FallStammdaten fallDatenbank)
        {
            try
            {
                // InitializeComponent must run first because the three Init methods attach
                // handlers to controls that it creates.
                InitializeComponent();
                InitTextBoxEvent();
                InitKalender();
                InitDateTimePruefung();

                // The window title is the configured product name followed by the dialog name, and
                // it overrides the title set in the designer.
                Text = Konfigurationen.GetDrgNameUndVersion + " - Fallsuche Datenbank";

                _fallDatenbank = fallDatenbank;
                // This check runs after the controls are set up. A null database therefore reaches
                // the catch below, and the form is still built with its error shown to the user.
                if (_fallDatenbank == null)
                    throw new Exception("Es ist keine Verbindung zur Fall-Datenbank vorhanden.");

                // Double buffering on the grid limits flicker when large results are bound and
                // redrawn.
                MainAnzeigeFunktionen.DoubleBufferedControl(dgvDaten, true);
                // Colours from the configuration are applied to every control on the form.
                FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
            }
            catch (Exception ex)
            {
                // Errors raised while the form is set up are both logged and shown. They are not
                // rethrown, so the caller still receives a form instance.
                string errortext = "Beim initalisieren der Fallsuche Datenbank ist ein Fehler aufgetreten." + Environment.NewLine +
                                   "Details: " + ex.Message;
                Messaging.Error(errortext);
                MessageBox.Show(errortext, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares an existing instance to be shown again. The old grid is kept unless the
        /// database has changed.
        /// </summary>
        public void ErneutAnzeigen(FallStammdaten fallDatenbank)
        {
            // The connection strings are compared exactly. If they differ, the old result came
            // from another database, so the grid is cleared rather than left showing rows that
            // can't be selected.
            if (!_fallDatenbank.DbVerbindung.ConnectionString.Equals(fallDatenbank.DbVerbindung.ConnectionString))
            {
                _fallDatenbank = fallDatenbank;
                dgvDaten.DataSource = null;
            }

            // Clearing the number means a cancelled dialog after reuse returns an empty string,
            // not the number picked last time.
            _fallnummerDb = string.Empty;
            // Colours are applied again in case the configured colours changed while the form was
            // hidden.
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
        }

        /// <summary>
        /// Read this after the dialog has closed with OK. It returns null or an empty string if no
        /// row was picked.
        /// </summary>
        public string GetFallnummer()
        {
            return _fallnummerDb;
        }

        #endregion

        #region ++++++++++++++++++++++++++ INIT UND LAYOUT ++++++++++++++++++++++++++

        // Textbox Elemente
        private void InitTextBoxEvent()
        {
            // These are all the criteria fields. Each gets Validated, which refreshes the
            // "Eingaben löschen" link, and KeyPress, so that Enter starts a search from any field.
            var textboxliste = new List<TextBox>
            {
                tbIk,
                tbFallnummer,
                tbVersId,
                tbVersNr,
                tbVorname,
                tbNachname,
                tbGeburtsdatum,
                tbPlz,
                tbAufnahmedatumVon,
                tbEntlassungsdatumVon,
                tbAufnahmedatumBis,
                tbEntlassungsdatumBis,
            };

            foreach (TextBox tb in textboxliste)
            {
                tb.Validated += Tb_Validated;
                tb.KeyPress += Tb_KeyPress;
            }
        }

        // Kalender Elemente
        private void InitKalender()
        {
            // These panels are clickable icons: five open a calendar and two copy a "von" date
            // into its "bis" field. The hover colour gives them button-like feedback.
            var panelliste = new List<Panel>();
            panelliste.Add(pGebDat);
            panelliste.Add(pAufDatVon);
            panelliste.Add(pAufDatSet);
            panelliste.Add(pAufDatBis);
            panelliste.Add(pEntlDatVon);
            panelliste.Add(pEntlDatSet);
            panelliste.Add(pEntlDatBis);

            foreach (Panel p in panelliste)
            {
                MainAnzeigeFunktionen.DoubleBufferedControl(p, true);
                p.MouseEnter += PanelHoverEnter;
                p.MouseLeave += PanelHoverLeave;
            }
        }

        // DateTimePicker Elemente
        private void InitDateTimePruefung()
        {
            // Only the five date fields get date checking. The other fields take free text.
            var textboxliste = new List<TextBox>
            {
                tbGeburtsdatum,
                tbAufnahmedatumVon,
                tbEntlassungsdatumVon,
                tbAufnahmedatumBis,
                tbEntlassungsdatumBis
            };

            foreach (TextBox tb in textboxliste)
            {
                tb.Validating += Tb_Validating;
            }
        }

        /// <summary>
        /// Shows the "Eingaben löschen" link when at least one criteria field has text and hides it
        /// when all are empty. The loop returns at the first non-empty field, so the rest are not
        /// checked.
        /// </summary>
        private void ToggleEingabenLoeschen(out string error)
        {
            try
            {
                error = string.Empty;

                var textboxliste = new List<TextBox>
                {
                    tbIk,
                    tbFallnummer,
                    tbVersId,
                    tbVersNr,
                    tbVorname,
                    tbNachname,
                    tbGeburtsdatum,
                    tbPlz,
                    tbAufnahmedatumVon,
                    tbEntlassungsdatumVon,
                    tbAufnahmedatumBis,
                    tbEntlassungsdatumBis
                };

                foreach (TextBox tb in textboxliste)
                {
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        llEingabenLoeschen.Visible = true;
                        return;
                    }
                }

                llEingabenLoeschen.Visible = false;
            }
            catch (Exception ex)
            {
                error = "Fehler beim Löschen der Eingaben." + Environment.NewLine +
                                   "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// Empties all twelve criteria fields. The grid and the stored case number stay as they
        /// are; the caller hides the link only when no error is returned.
        /// </summary>
        private void EingabenLoeschen(out string error)
        {
            try
            {
                error = string.Empty;

                var textboxliste = new List<TextBox>
                {
                    tbIk,
                    tbFallnummer,
                    tbVersId,
                    tbVersNr,
                    tbVorname,
                    tbNachname,
                    tbGeburtsdatum,
                    tbPlz,
                    tbAufnahmedatumVon,
                    tbEntlassungsdatumVon,
                    tbAufnahmedatumBis,
                    tbEntlassungsdatumBis
                };

                foreach (TextBox tb in textboxliste)
                {
                    tb.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                error = "Fehler beim Löschen der Eingaben." + Environment.NewLine +
                                   "Details: " + ex.Message;
            }
        }

        #endregion

        #region ++++++++++++++++++++++++++ AKTIONEN ++++++++++++++++++++++++++

        /// <summary>
        /// Copies the criteria into a FallsucheDatenbank filter. Text fields are passed as typed.
        /// The date fields are converted from their textbox text into yyyyMMdd form, with an empty
        /// string passed as the third argument. On failure it returns null and sets error.
        /// </summary>
        private FallsucheDatenbank GetFilterEingaben(out string error)
        {
            try
            {
                error = string.Empty;

                FallsucheDatenbank filterEingaben = new FallsucheDatenbank()
                {
                    Ik = tbIk.Text,
                    Fallnummer = tbFallnummer.Text,
                    VersId = tbVersId.Text,
                    VersNr = tbVersNr.Text,
                    Vorname = tbVorname.Text,
                    Nachname = tbNachname.Text,
                    Geburtsdatum = Converting.ConvertDatumInFormat(tbGeburtsdatum.Text, "yyyyMMdd", ""),
                    Postleitzahl = tbPlz.Text,
                    AufnahmedatumVon = Converting.ConvertDatumInFormat(tbAufnahmedatumVon.Text, "yyyyMMdd", ""),
                    AufnahmedatumBis = Converting.ConvertDatumInFormat(tbAufnahmedatumBis.Text, "yyyyMMdd", ""),
                    EntlassungsdatumVon = Converting.ConvertDatumInFormat(tbEntlassungsdatumVon.Text, "yyyyMMdd", ""),
                    EntlassungsdatumBis = Converting.ConvertDatumInFormat(tbEntlassungsdatumBis.Text, "yyyyMMdd", ""),
                };
                
                return filterEingaben;
            }
            catch (Exception ex)
            {
                error = "Fehler beim Löschen der Eingaben." + Environment.NewLine +
                                   "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds the filter and runs the query on the database passed in. The error from
        /// GetFilterEingaben is checked first, so a failed filter never reaches the database. After
        /// that, the error variable belongs to GetFalldatenGefiltert.
        /// </summary>
        private DataTable SucheStarten(FallStammdaten fallDatenbank, out string error)
        {
            try
            {
                var filterEingaben = GetFilterEingaben(out error);
                if (!string.IsNullOrEmpty(error))
                    return null;

                return fallDatenbank.GetFalldatenGefiltert(filterEingaben, out error);
            }
            catch (Exception ex)
            {
                error = "Fehler beim Löschen der Eingaben." + Environment.NewLine +
                                   "Details: " + ex.Message;
                return null;
            }
        }

        #endregion

        #region ++++++++++++++++++++++++++ DATETIMEPICKER ++++++++++++++++++++++++++

        /// <summary>
        /// Opens the calendar for a date textbox. The first click creates a hidden DateTimePicker
        /// as a child of the textbox and sized like it. Later clicks reuse that picker through
        /// ControlContainsDateTimePicker.
        /// </summary>
        private void DateTimePickerAnzeigen(TextBox tb)
        {
            // Despite its name, this call also refreshes and opens an existing picker, so this
            // branch only has to handle creation.
            if (!ControlContainsDateTimePicker(tb))
            {
                var dateTimePicker = new DateTimePicker
                {
                    Visible = false,
                    Format = DateTimePickerFormat.Custom,
                    CustomFormat = "dd.MM.yyyy",
                    Width = tb.Width,
                    Height = tb.Height
                };
                tb.Controls.Add(dateTimePicker);
                // The location is set after the picker is added and is relative to the textbox.
                // The small negative offset places the picker over the textbox border so it covers
                // the field.
                dateTimePicker.Location = new Point(-1,-2);

                // The lambdas capture this picker and this textbox. Each picker therefore writes
                // back only into its own field, even though the fields are overwritten on every
                // creation.
                _dateTimePickerCloseUpEventHandler = (sender, e) => { DateTimePickerCloseUp(dateTimePicker); };
                _dateTimePickerFocusLostEventHandler = (sender, e) => { DateTimePickerFocusLost(dateTimePicker, tb); };
                _dateTimePickerValueChangedEventHandler = (sender, e) => { DateTimePickerValueChanged(dateTimePicker, tb); };

                dateTimePicker.CloseUp += _dateTimePickerCloseUpEventHandler;
                dateTimePicker.LostFocus += _dateTimePickerFocusLostEventHandler;
                dateTimePicker.ValueChanged += _dateTimePickerValueChangedEventHandler;

                // The value is set before the picker is shown, so the calendar opens on the date
                // already in the textbox.
                SetValueFromDateTimePicker(dateTimePicker, tb.Text);
                DateTimePickerSelectAndShow(dateTimePicker);
            }
        }

        /// <summary>
        /// Looks for a DateTimePicker among the control's children. If one is found, it loads the
        /// control's current text into it and opens it, then returns true; otherwise it returns
        /// false and does nothing.
        /// </summary>
        private bool ControlContainsDateTimePicker(Control parent)
        {
            foreach (object o in parent.Controls)
            {
                // The exact-type comparison matches only a DateTimePicker itself, not a subclass.
                if (o.GetType() == typeof(DateTimePicker))
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)o;

                    // The picker is refreshed from the textbox because the user may have typed a
                    // different date since the picker last closed.
                    SetValueFromDateTimePicker(dateTimePicker, parent.Text);
                    DateTimePickerSelectAndShow(dateTimePicker);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the picker from a text value, clamped to the picker's MinDate and MaxDate, because
        /// assigning Value outside that range throws. If the text can't be converted, the picker
        /// keeps its current value, which for a new picker is today.
        /// </summary>
        private void SetValueFromDateTimePicker(DateTimePicker dtp, string newValue)
        {
            DateTime? newValConverted = Converting.ConvertObjectToDateTime(newValue);

            if (newValConverted.HasValue)
            {
                DateTime val = newValConverted.Value;

                if (val > dtp.MaxDate)
                    dtp.Value = dtp.MaxDate;
                else if (val < dtp.MinDate)
                    dtp.Value = dtp.MinDate;
                else
                    dtp.Value = val;
            }
        }

        private void DateTimePickerSelectAndShow(DateTimePicker dateTimePicker)
        {
            dateTimePicker.Visible = true;
            dateTimePicker.Select();
            // SendKeys sends Alt+Down to the focused control, which opens the picker's drop-down
            // calendar. Select must come first, or the keys would go to another control.
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// When the picker loses focus it is hidden and its value is written into the textbox. For
        /// example, 5 March 2021 becomes "05.03.2021".
        /// </summary>
        private void DateTimePickerFocusLost(DateTimePicker dateTimePicker, TextBox tb)
        {
            DateTimePickerHideWhenVisible(dateTimePicker);
            tb.Text = dateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Closing the drop-down only hides the picker. ValueChanged has already copied the chosen
        /// date into the textbox.
        /// </summary>
        private void DateTimePickerCloseUp(DateTimePicker dateTimePicker)
        {
            DateTimePickerHideWhenVisible(dateTimePicker);
        }

        /// <summary>
        /// Every change of the picker, including scrolling through days with the keyboard, is
        /// mirrored into the textbox at once.
        /// </summary>
        private void DateTimePickerValueChanged(DateTimePicker dateTimePicker, TextBox tb)
        {
            tb.Text = dateTimePicker.Value.ToString("dd.MM.yyyy");
        }

        private void DateTimePickerHideWhenVisible(DateTimePicker dateTimePicker)
        {
            if (dateTimePicker.Visible)
            {
                dateTimePicker.Visible = false;
            }
        }

        #endregion

        #region ++++++++++++++++++++++++++ FUNKTIONEN ++++++++++++++++++++++++++

        /// <summary>
        /// Runs a search and shows the result. A failed search is reported, and its null result is
        /// still bound, which empties the grid. Afterwards the link state is refreshed.
        /// </summary>
        private void SucheStartenFunktion()
        {
            DataTable result;

            result = SucheStarten(_fallDatenbank, out string error);
            if (!string.IsNullOrEmpty(error))
            {
                Messaging.Warnung(error);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            dgvDaten.DataSource = result;
            // AllowUserToAddRows is false, so Rows.Count is the number of result rows, with no
            // extra empty row.
            if (dgvDaten.Rows.Count > 0)
            {
                if (dgvDaten.Columns.Count > 0)
                {
                    // Column 0 holds the case number that SetFallnummer reads, so it must stay in
                    // position 0 even though it is hidden.
                    dgvDaten.Columns[0].Visible = false;
                    // The last column fills the remaining width, but never less than 100 pixels.
                    dgvDaten.Columns[dgvDaten.Columns.Count-1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvDaten.Columns[dgvDaten.Columns.Count-1].MinimumWidth = 100;

                    // Columns 7, 9 and 10 are shown as dd.MM.yyyy. The query result must have at
                    // least 11 columns, or this line throws and the calling handler reports the
                    // exception.
                    dgvDaten.Columns[7].DefaultCellStyle.Format = "dd.MM.yyyy";
                    dgvDaten.Columns[9].DefaultCellStyle.Format = "dd.MM.yyyy";
                    dgvDaten.Columns[10].DefaultCellStyle.Format = "dd.MM.yyyy";
                }

                int anzahlDatensatz = dgvDaten.Rows.Count;
                // Exactly 1000 rows gets a message marking the result as the maximum. Otherwise 1
                // row gives the singular form, and for example 42 rows gives "Es wurden 42
                // Datensätze gefunden."
                if (anzahlDatensatz == 1000)
                    lbInfotext.Text = "Es wurden 1000 Datensätze gefunden (Maximum).";
                else if (anzahlDatensatz == 1)
                    lbInfotext.Text = string.Format("Es wurde {0} Datensatz gefunden.", anzahlDatensatz);
                else
                    lbInfotext.Text = string.Format("Es wurden {0} Datensätze gefunden.", anzahlDatensatz);

                // The select button is enabled only while there is a row to pick. It is disabled
                // again on an empty result.
                btnAuswaehlen.Enabled = true;
            }
            else
            {
                lbInfotext.Text = "Es wurden keine Datensätze gefunden.";
                btnAuswaehlen.Enabled = false;
            }

            ToggleEingabenLoeschen(out error);
            if (!string.IsNullOrEmpty(error))
            {
                Messaging.Warnung(error);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the value of the hidden column 0 in the given row as the case number. An invalid
        /// index ends up in the catch and comes back through error.
        /// </summary>
        private void SetFallnummer(int rowIndex, out string error)
        {
            try
            {
                error = string.Empty;
                _fallnummerDb = Converting.ConvertToString(dgvDaten[0, rowIndex].Value);
            }
            catch (Exception ex)
            {
                error = "Fehler beim Ermitteln der anzuzeigenden Fallnummer." + Environment.NewLine +
                                   "Details: " + ex.Message;
            }
        }

        #endregion

        #region ================================= EVENT-HANLDER =================================================

        ////////// Sonstiges

        private void llEingabenLoeschen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Clearing the fields does not run their Validated events, so the link is hidden
                // here, and only if clearing succeeded.
                EingabenLoeschen(out string error);
                if (!string.IsNullOrEmpty(error))
                {
                    Messaging.Warnung(error);
                    MessageBox.Show(error, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    llEingabenLoeschen.Visible = false;
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shared by all criteria textboxes. When focus leaves a field, the link's visibility is
        /// updated to match the new contents.
        /// </summary>
        private void Tb_Validated(object sender, EventArgs e)
        {
            try
            {
                ToggleEingabenLoeschen(out string error);
                if (!string.IsNullOrEmpty(error))
                {
                    Messaging.Warnung(error);
                    MessageBox.Show(error, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Aktionen

        private void btnSucheStarten_Click(object sender, EventArgs e)
        {
            try
            {
                // After the search, focus moves to the grid so the user can choose a row with the
                // arrow keys and Enter.
                SucheStartenFunktion();
                dgvDaten.Focus();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Prüfungen

        private void Tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (sender is TextBox tb)
                {
                    if (string.IsNullOrEmpty(tb.Text))
                        return;

                    var datum = MainAnzeigeFunktionen.DatumEingabeUeberpruefen(tb.Text, "dd.MM.yyyy");
                    if (string.IsNullOrEmpty(datum))
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The text is written back only when the normalised form differs from what was
                    // typed.
                    if (!tb.Text.Equals(datum))
                        tb.Text = datum;
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Layout

        private void PanelHoverLeave(object sender, EventArgs e)
        {
            try
            {
                if (sender is Panel panel)
                {
                    panel.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses the configured button hover colour so the icon panels react like buttons.
        /// </summary>
        private void PanelHoverEnter(object sender, EventArgs e)
        {
            try
            {
                if (sender is Panel panel)
                {
                    panel.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.Button.MausHover);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Tastatureingabe

        private void Tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    SucheStartenFunktion();
                    dgvDaten.Focus();
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Datumsauswahl

        private void pGebDat_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                DateTimePickerAnzeigen(tbGeburtsdatum);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.StackTrace);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pAufDatVon_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                DateTimePickerAnzeigen(tbAufnahmedatumVon);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.StackTrace);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pEntlDatVon_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                DateTimePickerAnzeigen(tbEntlassungsdatumVon);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.StackTrace);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pAufDatBis_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                DateTimePickerAnzeigen(tbAufnahmedatumBis);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.StackTrace);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pEntlDatBis_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                DateTimePickerAnzeigen(tbEntlassungsdatumBis);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.StackTrace);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the "Aufnahmedatum von" text into "bis", so both bounds hold the same date. An
        /// empty "von" leaves "bis" unchanged.
        /// </summary>
        private void pAufDatSet_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(tbAufnahmedatumVon.Text)) return;
            tbAufnahmedatumBis.Text = tbAufnahmedatumVon.Text;
        }

        /// <summary>
        /// Copies the discharge date in the same way as the admission date, and also does nothing
        /// when "von" is empty.
        /// </summary>
        private void pEntlDatSet_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(tbEntlassungsdatumVon.Text)) return;
            tbEntlassungsdatumBis.Text = tbEntlassungsdatumVon.Text;
        }

        ////////// Datensätze

        private void dgvDaten_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index below zero means the column header was double-clicked, which does
                // not select anything.
                if (e.RowIndex < 0) return;

                SetFallnummer(e.RowIndex, out string error);
                if (!string.IsNullOrEmpty(error))
                {
                    Messaging.Warnung(error);
                    MessageBox.Show(error, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // For a form opened with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAuswaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, for example before the first
                // search or after a failed one.
                if (dgvDaten.CurrentRow != null && dgvDaten.CurrentRow.Index >= 0)
                {
                    SetFallnummer(dgvDaten.CurrentRow.Index, out string error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        Messaging.Warnung(error);
                        MessageBox.Show(error, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Bitte wählen Sie vorher einen Datensatz aus.", GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
                MessageBox.Show(ex.Message, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        ////////// Speicher
        private void FallsucheDb_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, FensterInformationen.FallsucheDb);
        }
        /// <summary>
        /// Saves the window location and state on every close, including a close with OK.
        /// </summary>
        private void FallsucheDb_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(FensterInformationen.FallsucheDb, Location, WindowState);
        }

        /// <summary>
        /// Saves the size only when a resize finishes, not on every intermediate step of the
        /// resize.
        /// </summary>
        private void FallsucheDb_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(FensterInformationen.FallsucheDb, Height, Width);
        }

        /// <summary>
        /// The designer gives this button DialogResult Cancel and makes it the form's CancelButton,
        /// so Escape also closes the dialog as cancelled.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter in the grid selects the current row, the same way the select button does.
        /// </summary>
        private void dgvDaten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the grid's default Enter behaviour of moving to the
                // next row, so the row the user highlighted is the one read.
                e.SuppressKeyPress = true;
                if (dgvDaten.CurrentRow != null && dgvDaten.CurrentRow.Index >= 0)
                {
                    SetFallnummer(dgvDaten.CurrentRow.Index, out string error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        Messaging.Warnung(error);
                        MessageBox.Show(error, GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Bitte wählen Sie vorher einen Datensatz aus.", GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region ================================= DESIGNER =================================================

        /// <summary>
        /// Controls created by InitializeComponent. The code above refers to the textboxes, panels,
        /// grid, link label, info label and buttons by these names.
        /// </summary>
        private IContainer components;
        private Panel pBackground;
        private GroupBox gbSuchfelder;
        private SplitContainer scBackground;
        private DataGridView dgvDaten;
        private Label lbIk;
        private Label lbVersId;
        private Label lbFallnummer;
        private Label lbVersNr;
        private Label lbVorNachname;
        private TextBox tbFallnummer;
        private TextBox tbIk;
        private TextBox tbVersNr;
        private TextBox tbVersId;
        private TextBox tbNachname;
        private TextBox tbVorname;
        private Label lbPlz;
        private Label lbGeburtsdatum;
        private GroupBox groupBox2;
        private TextBox tbEntlassungsdatumVon;
        private Label lbAufnahmedatumVon;
        private Label lbEntlassungsdatumVon;
        private TextBox tbAufnahmedatumVon;
        private Label label8;
        private GroupBox groupBox1;
        private TextBox tbPlz;
        private TextBox tbGeburtsdatum;
        private Button btnSucheStarten;
        private LinkLabel llEingabenLoeschen;
        private Button btnAuswaehlen;
        private Panel pGebDat;
        private Label lbInfotext;
        private Panel pEntlDatVon;
        private Panel pAufDatVon;
        private Panel pEntlDatBis;
        private Panel pAufDatBis;
        private TextBox tbEntlassungsdatumBis;
        private TextBox tbAufnahmedatumBis;
        private Label lbEntlDatBis;
        private Label lbAufDatBis;
        private Panel pEntlDatSet;
        private Panel pAufDatSet;
        private Button btnClose;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The search fields sit in the fixed top panel of a horizontal
        /// SplitContainer, with a height of 273, and the read-only full-row-select grid fills the
        /// bottom panel, so resizing the window affects only the grid. The select button starts
        /// disabled and the clear link starts hidden, and SucheStartenFunktion and
        /// ToggleEingabenLoeschen change both later.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(FallsucheDb));
            pBackground = new Panel();
            btnClose = new Button();
            lbInfotext = new Label();
            btnAuswaehlen = new Button();
            scBackground = new SplitContainer();
            gbSuchfelder = new GroupBox();
            btnSucheStarten = new Button();
            llEingabenLoeschen = new LinkLabel();
            groupBox2 = new GroupBox();
            pEntlDatBis = new Panel();
            pAufDatBis = new Panel();
            tbEntlassungsdatumBis = new TextBox();
            tbAufnahmedatumBis = new TextBox();
            lbEntlDatBis = new Label();
            lbAufDatBis = new Label();
            pEntlDatSet = new Panel();
            pAufDatSet = new Panel();
            pEntlDatVon = new Panel();
            pAufDatVon = new Panel();
            tbEntlassungsdatumVon = new TextBox();
            lbAufnahmedatumVon = new Label();
            lbEntlassungsdatumVon = new Label();
            tbAufnahmedatumVon = new TextBox();
            label8 = new Label();
            groupBox1 = new GroupBox();
            pGebDat = new Panel();
            tbPlz = new TextBox();
            tbGeburtsdatum = new TextBox();
            tbFallnummer = new TextBox();
            lbPlz = new Label();
            lbIk = new Label();
            lbGeburtsdatum = new Label();
            lbFallnummer = new Label();
            tbNachname = new TextBox();
            lbVersId = new Label();
            tbVorname = new TextBox();
            lbVersNr = new Label();
            tbVersNr = new TextBox();
            lbVorNachname = new Label();
            tbVersId = new TextBox();
            tbIk = new TextBox();
            dgvDaten = new DataGridView();
            pBackground.SuspendLayout();
            ((ISupportInitialize)scBackground).BeginInit();
            scBackground.Panel1.SuspendLayout();
            scBackground.Panel2.SuspendLayout();
            scBackground.SuspendLayout();
            gbSuchfelder.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dgvDaten).BeginInit();
            SuspendLayout();
            // 
            // pBackground
            // 
            pBackground.Controls.Add(btnClose);
            pBackground.Controls.Add(lbInfotext);
            pBackground.Controls.Add(btnAuswaehlen);
            pBackground.Controls.Add(scBackground);
            pBackground.Dock = DockStyle.Fill;
            pBackground.Font = Properties.Settings.Default.ArialStandard;
            pBackground.Location = new Point(0, 0);
            pBackground.Name = "pBackground";
            pBackground.Size = new Size(952, 615);
            pBackground.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.AutoSize = true;
            btnClose.BackColor = SystemColors.ControlLight;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnClose.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnClose.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = Properties.Settings.Default.ArialStandard;
            btnClose.Location = new Point(859, 582);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 27);
            btnClose.TabIndex = 33;
            btnClose.Text = "Schließen";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // lbInfotext
            // 
            lbInfotext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbInfotext.AutoSize = true;
            lbInfotext.Font = Properties.Settings.Default.ArialStandard;
            lbInfotext.Location = new Point(3, 588);
            lbInfotext.Margin = new Padding(3, 5, 3, 0);
            lbInfotext.Name = "lbInfotext";
            lbInfotext.Size = new Size(0, 15);
            lbInfotext.TabIndex = 32;
            // 
            // btnAuswaehlen
            // 
            btnAuswaehlen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAuswaehlen.AutoSize = true;
            btnAuswaehlen.BackColor = SystemColors.ControlLight;
            btnAuswaehlen.Enabled = false;
            btnAuswaehlen.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnAuswaehlen.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnAuswaehlen.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnAuswaehlen.FlatStyle = FlatStyle.Flat;
            btnAuswaehlen.Font = Properties.Settings.Default.ArialStandard;
            btnAuswaehlen.Location = new Point(715, 582);
            btnAuswaehlen.Name = "btnAuswaehlen";
            btnAuswaehlen.Size = new Size(138, 27);
            btnAuswaehlen.TabIndex = 32;
            btnAuswaehlen.Text = "Datensatz auswählen";
            btnAuswaehlen.UseVisualStyleBackColor = false;
            btnAuswaehlen.Click += btnAuswaehlen_Click;
            // 
            // scBackground
            // 
            scBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            scBackground.FixedPanel = FixedPanel.Panel1;
            scBackground.Font = Properties.Settings.Default.ArialStandard;
            scBackground.Location = new Point(3, 3);
            scBackground.Name = "scBackground";
            scBackground.Orientation = Orientation.Horizontal;
            scBackground.Panel1.Controls.Add(gbSuchfelder);
            scBackground.Panel1MinSize = 273;
            scBackground.Panel2.Controls.Add(dgvDaten);
            scBackground.Size = new Size(946, 573);
            scBackground.SplitterDistance = 273;
            scBackground.TabIndex = 4;
            scBackground.TabStop = false;
            // 
            // gbSuchfelder
            // 
            gbSuchfelder.Controls.Add(btnSucheStarten);
            gbSuchfelder.Controls.Add(llEingabenLoeschen);
            gbSuchfelder.Controls.Add(groupBox2);
            gbSuchfelder.Controls.Add(label8);
            gbSuchfelder.Controls.Add(groupBox1);
            gbSuchfelder.Dock = DockStyle.Fill;
            gbSuchfelder.Font = Properties.Settings.Default.ArialStandardBold;
            gbSuchfelder.Location = new Point(0, 0);
            gbSuchfelder.Name = "gbSuchfelder";
            gbSuchfelder.Size = new Size(946, 273);
            gbSuchfelder.TabIndex = 0;
            gbSuchfelder.TabStop = false;
            gbSuchfelder.Text = "Suchfelder";
            // 
            // btnSucheStarten
            // 
            btnSucheStarten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSucheStarten.AutoSize = true;
            btnSucheStarten.BackColor = SystemColors.ControlLight;
            btnSucheStarten.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnSucheStarten.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnSucheStarten.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnSucheStarten.FlatStyle = FlatStyle.Flat;
            btnSucheStarten.Font = Properties.Settings.Default.ArialStandard;
            btnSucheStarten.Location = new Point(842, 16);
            btnSucheStarten.Name = "btnSucheStarten";
            btnSucheStarten.Size = new Size(95, 27);
            btnSucheStarten.TabIndex = 30;
            btnSucheStarten.Text = "Suche starten";
            btnSucheStarten.UseVisualStyleBackColor = false;
            btnSucheStarten.Click += btnSucheStarten_Click;
            // 
            // llEingabenLoeschen
            // 
            llEingabenLoeschen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            llEingabenLoeschen.AutoSize = true;
            llEingabenLoeschen.Font = Properties.Settings.Default.ArialStandard;
            llEingabenLoeschen.LinkBehavior = LinkBehavior.HoverUnderline;
            llEingabenLoeschen.Location = new Point(729, 22);
            llEingabenLoeschen.Name = "llEingabenLoeschen";
            llEingabenLoeschen.Size = new Size(107, 15);
            llEingabenLoeschen.TabIndex = 31;
            llEingabenLoeschen.TabStop = true;
            llEingabenLoeschen.Text = "Eingaben löschen";
            llEingabenLoeschen.Visible = false;
            llEingabenLoeschen.LinkClicked += llEingabenLoeschen_LinkClicked;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(pEntlDatBis);
            groupBox2.Controls.Add(pAufDatBis);
            groupBox2.Controls.Add(tbEntlassungsdatumBis);
            groupBox2.Controls.Add(tbAufnahmedatumBis);
            groupBox2.Controls.Add(lbEntlDatBis);
            groupBox2.Controls.Add(lbAufDatBis);
            groupBox2.Controls.Add(pEntlDatSet);
            groupBox2.Controls.Add(pAufDatSet);
            groupBox2.Controls.Add(pEntlDatVon);
            groupBox2.Controls.Add(pAufDatVon);
            groupBox2.Controls.Add(tbEntlassungsdatumVon);
            groupBox2.Controls.Add(lbAufnahmedatumVon);
            groupBox2.Controls.Add(lbEntlassungsdatumVon);
            groupBox2.Controls.Add(tbAufnahmedatumVon);
            groupBox2.Font = Properties.Settings.Default.ArialStandardBold;
            groupBox2.Location = new Point(9, 177);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(928, 85);
            groupBox2.TabIndex = 20;
            groupBox2.TabStop = false;
            groupBox2.Text = "Falldaten";
            // 
            // pEntlDatBis
            // 
            pEntlDatBis.BackgroundImage = Properties.Resources.calendar1;
            pEntlDatBis.BackgroundImageLayout = ImageLayout.Center;
            pEntlDatBis.Location = new Point(502, 48);
            pEntlDatBis.Name = "pEntlDatBis";
            pEntlDatBis.Size = new Size(21, 21);
            pEntlDatBis.TabIndex = 15;
            pEntlDatBis.MouseClick += pEntlDatBis_MouseClick;
            // 
            // pAufDatBis
            // 
            pAufDatBis.BackgroundImage = Properties.Resources.calendar1;
            pAufDatBis.BackgroundImageLayout = ImageLayout.Center;
            pAufDatBis.Location = new Point(502, 23);
            pAufDatBis.Name = "pAufDatBis";
            pAufDatBis.Size = new Size(21, 21);
            pAufDatBis.TabIndex = 15;
            pAufDatBis.MouseClick += pAufDatBis_MouseClick;
            // 
            // tbEntlassungsdatumBis
            // 
            tbEntlassungsdatumBis.BackColor = SystemColors.Window;
            tbEntlassungsdatumBis.BorderStyle = BorderStyle.FixedSingle;
            tbEntlassungsdatumBis.Font = Properties.Settings.Default.ArialStandard;
            tbEntlassungsdatumBis.Location = new Point(371, 48);
            tbEntlassungsdatumBis.Margin = new Padding(3, 1, 3, 3);
            tbEntlassungsdatumBis.Name = "tbEntlassungsdatumBis";
            tbEntlassungsdatumBis.Size = new Size(125, 21);
            tbEntlassungsdatumBis.TabIndex = 4;
            // 
            // tbAufnahmedatumBis
            // 
            tbAufnahmedatumBis.BackColor = SystemColors.Window;
            tbAufnahmedatumBis.BorderStyle = BorderStyle.FixedSingle;
            tbAufnahmedatumBis.Font = Properties.Settings.Default.ArialStandard;
            tbAufnahmedatumBis.Location = new Point(371, 23);
            tbAufnahmedatumBis.Name = "tbAufnahmedatumBis";
            tbAufnahmedatumBis.Size = new Size(125, 21);
            tbAufnahmedatumBis.TabIndex = 2;
            // 
            // lbEntlDatBis
            // 
            lbEntlDatBis.AutoSize = true;
            lbEntlDatBis.Font = Properties.Settings.Default.ArialStandard;
            lbEntlDatBis.Location = new Point(338, 50);
            lbEntlDatBis.Margin = new Padding(3, 5, 3, 0);
            lbEntlDatBis.Name = "lbEntlDatBis";
            lbEntlDatBis.Size = new Size(27, 15);
            lbEntlDatBis.TabIndex = 17;
            lbEntlDatBis.Text = "bis:";
            // 
            // lbAufDatBis
            // 
            lbAufDatBis.AutoSize = true;
            lbAufDatBis.Font = Properties.Settings.Default.ArialStandard;
            lbAufDatBis.Location = new Point(338, 25);
            lbAufDatBis.Margin = new Padding(3, 5, 3, 0);
            lbAufDatBis.Name = "lbAufDatBis";
            lbAufDatBis.Size = new Size(27, 15);
            lbAufDatBis.TabIndex = 16;
            lbAufDatBis.Text = "bis:";
            // 
            // pEntlDatSet
            // 
            pEntlDatSet.BackgroundImage = Properties.Resources.navigate_right1;
            pEntlDatSet.BackgroundImageLayout = ImageLayout.Center;
            pEntlDatSet.Location = new Point(311, 48);
            pEntlDatSet.Name = "pEntlDatSet";
            pEntlDatSet.Size = new Size(21, 21);
            pEntlDatSet.TabIndex = 15;
            pEntlDatSet.MouseClick += pEntlDatSet_MouseClick;
            // 
            // pAufDatSet
            // 
            pAufDatSet.BackgroundImage = Properties.Resources.navigate_right1;
            pAufDatSet.BackgroundImageLayout = ImageLayout.Center;
            pAufDatSet.Location = new Point(311, 23);
            pAufDatSet.Name = "pAufDatSet";
            pAufDatSet.Size = new Size(21, 21);
            pAufDatSet.TabIndex = 14;
            pAufDatSet.MouseClick += pAufDatSet_MouseClick;
            // 
            // pEntlDatVon
            // 
            pEntlDatVon.BackgroundImage = Properties.Resources.calendar1;
            pEntlDatVon.BackgroundImageLayout = ImageLayout.Center;
            pEntlDatVon.Location = new Point(284, 48);
            pEntlDatVon.Name = "pEntlDatVon";
            pEntlDatVon.Size = new Size(21, 21);
            pEntlDatVon.TabIndex = 15;
            pEntlDatVon.MouseClick += pEntlDatVon_MouseClick;
            // 
            // pAufDatVon
            // 
            pAufDatVon.BackgroundImage = Properties.Resources.calendar1;
            pAufDatVon.BackgroundImageLayout = ImageLayout.Center;
            pAufDatVon.Location = new Point(284, 23);
            pAufDatVon.Name = "pAufDatVon";
            pAufDatVon.Size = new Size(21, 21);
            pAufDatVon.TabIndex = 14;
            pAufDatVon.MouseClick += pAufDatVon_MouseClick;
            // 
            // tbEntlassungsdatumVon
            // 
            tbEntlassungsdatumVon.BackColor = SystemColors.Window;
            tbEntlassungsdatumVon.BorderStyle = BorderStyle.FixedSingle;
            tbEntlassungsdatumVon.Font = Properties.Settings.Default.ArialStandard;
            tbEntlassungsdatumVon.Location = new Point(153, 48);
            tbEntlassungsdatumVon.Margin = new Padding(3, 1, 3, 3);
            tbEntlassungsdatumVon.Name = "tbEntlassungsdatumVon";
            tbEntlassungsdatumVon.Size = new Size(125, 21);
            tbEntlassungsdatumVon.TabIndex = 3;
            // 
            // lbAufnahmedatumVon
            // 
            lbAufnahmedatumVon.AutoSize = true;
            lbAufnahmedatumVon.Font = Properties.Settings.Default.ArialStandard;
            lbAufnahmedatumVon.Location = new Point(10, 25);
            lbAufnahmedatumVon.Margin = new Padding(3, 5, 3, 0);
            lbAufnahmedatumVon.Name = "lbAufnahmedatumVon";
            lbAufnahmedatumVon.Size = new Size(123, 15);
            lbAufnahmedatumVon.TabIndex = 0;
            lbAufnahmedatumVon.Text = "Aufnahmedatum von:";
            // 
            // lbEntlassungsdatumVon
            // 
            lbEntlassungsdatumVon.AutoSize = true;
            lbEntlassungsdatumVon.Font = Properties.Settings.Default.ArialStandard;
            lbEntlassungsdatumVon.Location = new Point(10, 50);
            lbEntlassungsdatumVon.Margin = new Padding(3, 5, 3, 0);
            lbEntlassungsdatumVon.Name = "lbEntlassungsdatumVon";
            lbEntlassungsdatumVon.Size = new Size(137, 15);
            lbEntlassungsdatumVon.TabIndex = 1;
            lbEntlassungsdatumVon.Text = "Entlassungsdatum von:";
            // 
            // tbAufnahmedatumVon
            // 
            tbAufnahmedatumVon.BackColor = SystemColors.Window;
            tbAufnahmedatumVon.BorderStyle = BorderStyle.FixedSingle;
            tbAufnahmedatumVon.Font = Properties.Settings.Default.ArialStandard;
            tbAufnahmedatumVon.Location = new Point(153, 23);
            tbAufnahmedatumVon.Name = "tbAufnahmedatumVon";
            tbAufnahmedatumVon.Size = new Size(125, 21);
            tbAufnahmedatumVon.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = Properties.Settings.Default.ArialStandard;
            label8.Location = new Point(9, 22);
            label8.Margin = new Padding(3, 5, 3, 0);
            label8.Name = "label8";
            label8.Size = new Size(421, 15);
            label8.TabIndex = 13;
            label8.Text = "Mit der Fallsuche können Sie die Datenbank mit Suchkritieren durchsuchen.\r\n";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(pGebDat);
            groupBox1.Controls.Add(tbPlz);
            groupBox1.Controls.Add(tbGeburtsdatum);
            groupBox1.Controls.Add(tbFallnummer);
            groupBox1.Controls.Add(lbPlz);
            groupBox1.Controls.Add(lbIk);
            groupBox1.Controls.Add(lbGeburtsdatum);
            groupBox1.Controls.Add(lbFallnummer);
            groupBox1.Controls.Add(tbNachname);
            groupBox1.Controls.Add(lbVersId);
            groupBox1.Controls.Add(tbVorname);
            groupBox1.Controls.Add(lbVersNr);
            groupBox1.Controls.Add(tbVersNr);
            groupBox1.Controls.Add(lbVorNachname);
            groupBox1.Controls.Add(tbVersId);
            groupBox1.Controls.Add(tbIk);
            groupBox1.Font = Properties.Settings.Default.ArialStandardBold;
            groupBox1.Location = new Point(9, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(928, 131);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Patientendaten";
            // 
            // pGebDat
            // 
            pGebDat.BackgroundImage = Properties.Resources.calendar1;
            pGebDat.BackgroundImageLayout = ImageLayout.Center;
            pGebDat.Location = new Point(516, 48);
            pGebDat.Name = "pGebDat";
            pGebDat.Size = new Size(21, 21);
            pGebDat.TabIndex = 13;
            pGebDat.MouseClick += pGebDat_MouseClick;
            // 
            // tbPlz
            // 
            tbPlz.BackColor = SystemColors.Window;
            tbPlz.BorderStyle = BorderStyle.FixedSingle;
            tbPlz.Font = Properties.Settings.Default.ArialStandard;
            tbPlz.Location = new Point(385, 73);
            tbPlz.Margin = new Padding(3, 1, 3, 3);
            tbPlz.Name = "tbPlz";
            tbPlz.Size = new Size(125, 21);
            tbPlz.TabIndex = 8;
            // 
            // tbGeburtsdatum
            // 
            tbGeburtsdatum.BackColor = SystemColors.Window;
            tbGeburtsdatum.BorderStyle = BorderStyle.FixedSingle;
            tbGeburtsdatum.Font = Properties.Settings.Default.ArialStandard;
            tbGeburtsdatum.Location = new Point(385, 48);
            tbGeburtsdatum.Margin = new Padding(3, 1, 3, 3);
            tbGeburtsdatum.Name = "tbGeburtsdatum";
            tbGeburtsdatum.Size = new Size(125, 21);
            tbGeburtsdatum.TabIndex = 7;
            // 
            // tbFallnummer
            // 
            tbFallnummer.BackColor = SystemColors.Window;
            tbFallnummer.BorderStyle = BorderStyle.FixedSingle;
            tbFallnummer.Font = Properties.Settings.Default.ArialStandard;
            tbFallnummer.Location = new Point(146, 48);
            tbFallnummer.Margin = new Padding(3, 1, 3, 3);
            tbFallnummer.Name = "tbFallnummer";
            tbFallnummer.Size = new Size(125, 21);
            tbFallnummer.TabIndex = 2;
            // 
            // lbPlz
            // 
            lbPlz.AutoSize = true;
            lbPlz.Font = Properties.Settings.Default.ArialStandard;
            lbPlz.Location = new Point(284, 75);
            lbPlz.Margin = new Padding(10, 5, 3, 0);
            lbPlz.Name = "lbPlz";
            lbPlz.Size = new Size(73, 15);
            lbPlz.TabIndex = 12;
            lbPlz.Text = "Postleitzahl:";
            // 
            // lbIk
            // 
            lbIk.AutoSize = true;
            lbIk.Font = Properties.Settings.Default.ArialStandard;
            lbIk.Location = new Point(10, 25);
            lbIk.Margin = new Padding(3, 5, 3, 0);
            lbIk.Name = "lbIk";
            lbIk.Size = new Size(98, 15);
            lbIk.TabIndex = 0;
            lbIk.Text = "Krankenhaus IK:";
            // 
            // lbGeburtsdatum
            // 
            lbGeburtsdatum.AutoSize = true;
            lbGeburtsdatum.Font = Properties.Settings.Default.ArialStandard;
            lbGeburtsdatum.Location = new Point(284, 50);
            lbGeburtsdatum.Margin = new Padding(10, 5, 3, 0);
            lbGeburtsdatum.Name = "lbGeburtsdatum";
            lbGeburtsdatum.Size = new Size(89, 15);
            lbGeburtsdatum.TabIndex = 11;
            lbGeburtsdatum.Text = "Geburtsdatum:";
            // 
            // lbFallnummer
            // 
            lbFallnummer.AutoSize = true;
            lbFallnummer.Font = Properties.Settings.Default.ArialStandard;
            lbFallnummer.Location = new Point(10, 50);
            lbFallnummer.Margin = new Padding(3, 5, 3, 0);
            lbFallnummer.Name = "lbFallnummer";
            lbFallnummer.Size = new Size(77, 15);
            lbFallnummer.TabIndex = 1;
            lbFallnummer.Text = "Fallnummer:";
            // 
            // tbNachname
            // 
            tbNachname.BackColor = SystemColors.Window;
            tbNachname.BorderStyle = BorderStyle.FixedSingle;
            tbNachname.Font = Properties.Settings.Default.ArialStandard;
            tbNachname.Location = new Point(516, 23);
            tbNachname.Name = "tbNachname";
            tbNachname.Size = new Size(125, 21);
            tbNachname.TabIndex = 6;
            // 
            // lbVersId
            // 
            lbVersId.AutoSize = true;
            lbVersId.Font = Properties.Settings.Default.ArialStandard;
            lbVersId.Location = new Point(10, 75);
            lbVersId.Margin = new Padding(3, 5, 3, 0);
            lbVersId.Name = "lbVersId";
            lbVersId.Size = new Size(93, 15);
            lbVersId.TabIndex = 2;
            lbVersId.Text = "Versicherten ID:";
            // 
            // tbVorname
            // 
            tbVorname.BackColor = SystemColors.Window;
            tbVorname.BorderStyle = BorderStyle.FixedSingle;
            tbVorname.Font = Properties.Settings.Default.ArialStandard;
            tbVorname.Location = new Point(385, 23);
            tbVorname.Name = "tbVorname";
            tbVorname.Size = new Size(125, 21);
            tbVorname.TabIndex = 5;
            // 
            // lbVersNr
            // 
            lbVersNr.AutoSize = true;
            lbVersNr.Font = Properties.Settings.Default.ArialStandard;
            lbVersNr.Location = new Point(10, 100);
            lbVersNr.Margin = new Padding(3, 5, 3, 0);
            lbVersNr.Name = "lbVersNr";
            lbVersNr.Size = new Size(130, 15);
            lbVersNr.TabIndex = 3;
            lbVersNr.Text = "Versicherten Nummer:";
            // 
            // tbVersNr
            // 
            tbVersNr.BackColor = SystemColors.Window;
            tbVersNr.BorderStyle = BorderStyle.FixedSingle;
            tbVersNr.Font = Properties.Settings.Default.ArialStandard;
            tbVersNr.Location = new Point(146, 98);
            tbVersNr.Margin = new Padding(3, 1, 3, 3);
            tbVersNr.Name = "tbVersNr";
            tbVersNr.Size = new Size(125, 21);
            tbVersNr.TabIndex = 4;
            // 
            // lbVorNachname
            // 
            lbVorNachname.AutoSize = true;
            lbVorNachname.Font = Properties.Settings.Default.ArialStandard;
            lbVorNachname.Location = new Point(284, 25);
            lbVorNachname.Margin = new Padding(10, 5, 3, 0);
            lbVorNachname.Name = "lbVorNachname";
            lbVorNachname.Size = new Size(95, 15);
            lbVorNachname.TabIndex = 4;
            lbVorNachname.Text = "Vor-/Nachname:";
            // 
            // tbVersId
            // 
            tbVersId.BackColor = SystemColors.Window;
            tbVersId.BorderStyle = BorderStyle.FixedSingle;
            tbVersId.Font = Properties.Settings.Default.ArialStandard;
            tbVersId.Location = new Point(146, 73);
            tbVersId.Margin = new Padding(3, 1, 3, 3);
            tbVersId.Name = "tbVersId";
            tbVersId.Size = new Size(125, 21);
            tbVersId.TabIndex = 3;
            // 
            // tbIk
            // 
            tbIk.BackColor = SystemColors.Window;
            tbIk.BorderStyle = BorderStyle.FixedSingle;
            tbIk.Font = Properties.Settings.Default.ArialStandard;
            tbIk.Location = new Point(146, 23);
            tbIk.Name = "tbIk";
            tbIk.Size = new Size(125, 21);
            tbIk.TabIndex = 1;
            // 
            // dgvDaten
            // 
            dgvDaten.AllowUserToAddRows = false;
            dgvDaten.AllowUserToDeleteRows = false;
            dgvDaten.AllowUserToResizeColumns = false;
            dgvDaten.AllowUserToResizeRows = false;
            dgvDaten.BackgroundColor = Color.FromArgb(216, 224, 254);
            dgvDaten.BorderStyle = BorderStyle.Fixed3D;
            dgvDaten.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvDaten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvDaten.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDaten.Dock = DockStyle.Fill;
            dgvDaten.EnableHeadersVisualStyles = false;
            dgvDaten.Font = Properties.Settings.Default.ArialStandard;
            dgvDaten.Location = new Point(0, 0);
            dgvDaten.MinimumSize = new Size(0, 100);
            dgvDaten.Name = "dgvDaten";
            dgvDaten.ReadOnly = true;
            dgvDaten.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dgvDaten.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dgvDaten.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDaten.Size = new Size(946, 296);
            dgvDaten.TabIndex = 3;
            dgvDaten.CellDoubleClick += dgvDaten_CellDoubleClick;
            dgvDaten.KeyDown += dgvDaten_KeyDown;
            // 
            // FallsucheDb
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            AutoScrollMinSize = new Size(673, 450);
            CancelButton = btnClose;
            ClientSize = new Size(952, 615);
            Controls.Add(pBackground);
            Font = Properties.Settings.Default.ArialStandard;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(300, 200);
            Name = "FallsucheDb";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Fallsuche Datenbank";
            FormClosing += FallsucheDb_FormClosing;
            Load += FallsucheDb_Load;
            ResizeEnd += FallsucheDb_ResizeEnd;
            pBackground.ResumeLayout(false);
            pBackground.PerformLayout();
            scBackground.Panel1.ResumeLayout(false);
            scBackground.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scBackground).EndInit();
            scBackground.ResumeLayout(false);
            gbSuchfelder.ResumeLayout(false);
            gbSuchfelder.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dgvDaten).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
