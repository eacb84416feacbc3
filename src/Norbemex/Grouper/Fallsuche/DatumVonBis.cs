/*
 * Shows a modal dialog that collects a from/to date range as text and returns it as one "von-bis"
 * string. The constructor stores a label prefix and an earlier range, and the Load handler uses
 * them to set the labels and fill both boxes. Each box is checked and rewritten to "dd.MM.yyyy
 * HH:mm" when it loses focus. Its calendar button lays a DateTimePicker over the box, and changes
 * in the picker are written back to the box. Confirming gives DialogResult.OK when at least one
 * box has text and Ignore when both are empty; the link clears both boxes and also gives Ignore.
 */
using Common.Funktionen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper.Fallsuche
{
    public partial class DatumVonBis : Form
    {
        /// <summary>
        /// Prefix for both labels: for example, "Aufnahme" gives "Aufnahme von:" and "Aufnahme
        /// bis:".
        /// </summary>
        private readonly string _text;
        /// <summary>
        /// Earlier range in the same "von-bis" form that GetBereich builds; null or empty leaves
        /// both boxes blank.
        /// </summary>
        private readonly string _datum;

        /// <summary>
        /// These hold the handlers of the picker created most recently, so opening the second box's
        /// picker overwrites the first box's handlers here.
        /// </summary>
        private EventHandler _dateTimePickerCloseUpEventHandler;
        private EventHandler _dateTimePickerFocusLostEventHandler;
        private EventHandler _dateTimePickerValueChangedEventHandler;

        public DatumVonBis(string text, string datum)
        {
            _text = text;
            _datum = datum;

            InitializeComponent();
            Farben.FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
        }

        /// <summary>
        /// An empty box means an open end: an empty von becomes DateTime.MinValue and an empty bis
        /// becomes DateTime.MaxValue, both in "dd.MM.yyyy HH:mm". The two parts are joined with
        /// '-', the same separator VorhandenesDatumLaden splits on.
        /// </summary>
        public string GetBereich()
        {
            var von = string.IsNullOrEmpty(tbVon.Text) ? DateTime.MinValue.ToString("dd.MM.yyyy HH:mm") : tbVon.Text;
            var bis = string.IsNullOrEmpty(tbBis.Text) ? DateTime.MaxValue.ToString("dd.MM.yyyy HH:mm") : tbBis.Text;

            return von + "-" + bis;
        }

        private void LabelTexteAnpassen()
        {
            lbVon.Text = _text + " von:";
            lbBis.Text = _text + " bis:";
        }

        /// <summary>
        /// Splits on '-': the first part fills tbVon and the second fills tbBis. A value without
        /// '-' fills only tbVon, and any parts after the second are ignored.
        /// </summary>
        private void VorhandenesDatumLaden()
        {
            if (string.IsNullOrEmpty(_datum))
                return;

            var split = _datum.Split('-');
            if (split.Length >= 1)
                tbVon.Text = split[0];
            if (split.Length >= 2)
                tbBis.Text = split[1];
        }

        private void GueltigesDatumEingeben()
        {
            MessageBox.Show("Bitte geben Sie ein gültiges Datum ein", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Empty text is valid, which allows an open end. Text that parses is rewritten in the
        /// fixed format so that GetBereich's output is uniform. Text that does not parse shows a
        /// warning and returns false; the Validating handlers turn that into e.Cancel, so focus
        /// stays in the box.
        /// </summary>
        private bool DatumPruefenUndAnpassen(TextBox tb)
        {
            if (string.IsNullOrEmpty(tb.Text))
                return true;

            var datum = Converting.ConvertObjectToDateTime(tb.Text);
            if (datum == null)
            {
                GueltigesDatumEingeben();
                return false;
            }

            tb.Text = datum.Value.ToString("dd.MM.yyyy HH:mm");
            return true;
        }

        /// <summary>
        /// True only when both boxes are empty; btnOk_Click then reports Ignore instead of OK.
        /// </summary>
        private bool TextboxenLeer()
        {
            return string.IsNullOrEmpty(tbVon.Text) && string.IsNullOrEmpty(tbBis.Text);
        }

        /// <summary>
        /// The first click creates a picker for this box and keeps it as a child of the box. Later
        /// clicks go through ControlContainsDateTimePicker, which reuses and reopens the existing
        /// picker.
        /// </summary>
        private void DateTimePickerAnzeigen(TextBox tb)
        {
            if (!ControlContainsDateTimePicker(tb))
            {
                var dtp = new DateTimePicker
                {
                    Visible = false,
                    Format = DateTimePickerFormat.Custom,
                    CustomFormat = "dd.MM.yyyy HH:mm",
                    Width = tb.Width,
                    Height = tb.Height
                };

                tb.Controls.Add(dtp);
                // Set after adding, so the offset is relative to the text box and the picker
                // covers it.
                dtp.Location = new Point(-1, -2);

                _dateTimePickerCloseUpEventHandler = (sender, e) => { DateTimePickerCloseUp(dtp); };
                _dateTimePickerFocusLostEventHandler = (sender, e) => { DateTimePickerFocusLost(dtp, tb); };
                _dateTimePickerValueChangedEventHandler = (sender, e) => { DateTimePickerValueChanged(dtp, tb); };

                dtp.CloseUp += _dateTimePickerCloseUpEventHandler;
                dtp.LostFocus += _dateTimePickerFocusLostEventHandler;
                dtp.ValueChanged += _dateTimePickerValueChangedEventHandler;

                // Starts the picker at the box's current date; if the text does not parse, the
                // picker keeps its default value.
                SetValueFromDateTimePicker(dtp, tb.Text);
                DateTimePickerSelectAndShow(dtp);
            }
        }

        /// <summary>
        /// Clamps the parsed date into MinDate..MaxDate, because assigning a value outside that
        /// range to Value throws ArgumentOutOfRangeException. Text that does not parse leaves Value
        /// unchanged.
        /// </summary>
        private void SetValueFromDateTimePicker(DateTimePicker dtp, string newValue)
        {
            var date = Converting.ConvertObjectToDateTime(newValue);

            if (date != null)
            {
                DateTime value = (DateTime)date;
                if (value > dtp.MaxDate)
                {
                    dtp.Value = dtp.MaxDate;
                }
                else if (value < dtp.MinDate)
                {
                    dtp.Value = dtp.MinDate;
                }
                else
                {
                    dtp.Value = value;
                }
            }
        }

        private void DateTimePickerSelectAndShow(DateTimePicker dtp)
        {
            dtp.Visible = true;
            dtp.Select();
            // Alt+Down opens the focused picker's drop-down calendar; Select must run first so the
            // keystroke reaches the picker.
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Leaving the picker hides it and copies its value into the box, even if ValueChanged
        /// never fired.
        /// </summary>
        private void DateTimePickerFocusLost(DateTimePicker dtp, TextBox tb)
        {
            DateTimePickerHideWhenVisible(dtp);
            tb.Text = dtp.Value.ToString("dd.MM.yyyy HH:mm");
        }

        private void DateTimePickerCloseUp(DateTimePicker dtp)
        {
            DateTimePickerHideWhenVisible(dtp);
        }

        private void DateTimePickerValueChanged(DateTimePicker dtp, TextBox tb)
        {
            tb.Text = dtp.Value.ToString("dd.MM.yyyy HH:mm");
        }

        private void DateTimePickerHideWhenVisible(DateTimePicker dtp)
        {
            if (dtp.Visible)
                dtp.Visible = false;
        }

        /// <summary>
        /// Side effect: when a picker is found, it is refreshed from the box's text and reopened
        /// before the method returns true, so DateTimePickerAnzeigen only handles the case where no
        /// picker exists.
        /// </summary>
        private bool ControlContainsDateTimePicker(Control parent)
        {
            foreach (var control in parent.Controls)
            {
                if (control.GetType() == typeof(DateTimePicker))
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)control;
                    SetValueFromDateTimePicker(dateTimePicker, parent.Text);
                    DateTimePickerSelectAndShow(dateTimePicker);
                    return true;
                }
            }
            return false;
        }

        private void DatumVonBis_Load(object sender, EventArgs e)
        {
            LabelTexteAnpassen();
            VorhandenesDatumLaden();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = TextboxenLeer() ? DialogResult.Ignore : DialogResult.OK;
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so the dialog ends with Cancel.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbVon_Validating(object sender, CancelEventArgs e)
        {
            if (!DatumPruefenUndAnpassen(tbVon))
                e.Cancel = true;
        }

        private void tbBis_Validating(object sender, CancelEventArgs e)
        {
            if (!DatumPruefenUndAnpassen(tbBis))
                e.Cancel = true;
        }

        private void lbEntfernen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tbVon.Text = string.Empty;
            tbBis.Text = string.Empty;
            // Setting DialogResult ends the modal dialog with Ignore, the same result as
            // confirming with both boxes empty.
            DialogResult = DialogResult.Ignore;
        }

        private void btnVonDtp_Click(object sender, EventArgs e)
        {
            DateTimePickerAnzeigen(tbVon);
        }

        private void btnBisDtp_Click(object sender, EventArgs e)
        {
            DateTimePickerAnzeigen(tbBis);
        }
    }
}
