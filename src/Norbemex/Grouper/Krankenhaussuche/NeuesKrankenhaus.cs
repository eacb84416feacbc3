/*
 * Runs a dialog for entering a new hospital: identifier, name, address, federal state and a
 * validity range. Clicking the add button validates the fields, shows errors in the red labels
 * beside them, and asks the shared master-data object whether the hospital already exists. If it
 * does not, the button adds it and exposes it through the public property. The two date fields can
 * be filled by typing or from a calendar picker that is created on demand inside the text box.
 * Window position, size and the close-after-adding choice are stored in the configuration.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Properties;

#endregion

namespace Norbemex.Grouper.Krankenhaussuche
{
    public partial class NeuesKrankenhaus : Form
    {
        /// <summary>
        /// These hold the lambdas last attached to a created picker; each call that creates a
        /// picker replaces them with closures over that picker and its text box.
        /// </summary>
        private EventHandler _dateTimePickerCloseUpEventHandler;
        private EventHandler _dateTimePickerFocusLostEventHandler;
        private EventHandler _dateTimePickerValueChangedEventHandler;

        private readonly StammStammdaten _stammStammdaten;

        /// <summary>
        /// Stays null until a hospital has been added successfully; only the add button sets it.
        /// </summary>
        public KrankenhausInfo KrankenhausInfo { get; private set; }

        public NeuesKrankenhaus(StammStammdaten stammStammdaten)
        {
            InitializeComponent();
            _stammStammdaten = stammStammdaten;
        }

        #region Events

        /// <summary>
        /// Restores the saved window placement first, then hides all error labels, then fills the
        /// state list and the checkbox. Setting the checkbox raises its CheckedChanged handler,
        /// which writes the same value back to the configuration.
        /// </summary>
        private void NeuesKrankenhaus_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.NeuesKrankenhaus);
            FehlerZuruecksetzen();
            InitialisiereEingabefelder(cbBundesland);
        }

        private void InitialisiereEingabefelder(ComboBox cb)
        {
            InitComboBox(cb, typeof(EnumBundesland));
            cbClose.Checked = Konfigurationen.Krankenhaussuche.CloseFormular;
        }

        /// <summary>
        /// Turns each enum member into an item holding its DescriptionAttribute text and the enum
        /// value, sorted by value. A member without the attribute gets a null Description.
        /// </summary>
        private void InitComboBox(ComboBox cb, Type type)
        {
            cb.DisplayMember = "Description";
            cb.ValueMember = "Value";
            cb.DataSource = Enum.GetValues(type)
                .Cast<Enum>()
                .Select(value => new
                {
                    (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute))
                        as DescriptionAttribute)?.Description,
                    value
                })
                .OrderBy(item => item.value)
                .ToList();
        }

        /// <summary>
        /// Each text box gets at most one picker. If a picker already exists,
        /// ControlContainsDateTimePicker syncs and reopens it and returns true, so the creation
        /// branch is skipped. Any exception is logged and shown instead of being thrown.
        /// </summary>
        private void DateTimePickerAnzeigen(TextBox tb)
        {
            try
            {
                if (!ControlContainsDateTimePicker(tb))
                {
                    var dtp = new DateTimePicker
                    {
                        Visible = false,
                        Format = DateTimePickerFormat.Custom,
                        CustomFormat = "dd.MM.yyyy",
                        Width = tb.Width,
                        Height = tb.Height
                    };
                    // The picker is a child of the text box, and the offset of (-1,-2) lays it
                    // over the box's own border.
                    tb.Controls.Add(dtp);
                    dtp.Location = new System.Drawing.Point(-1, -2);

                    _dateTimePickerCloseUpEventHandler = (sender, e) => DateTimePickerCloseUp(dtp);
                    _dateTimePickerFocusLostEventHandler = (sender, e) => DateTimePickerFocusLost(dtp, tb);
                    _dateTimePickerValueChangedEventHandler = (sender, e) => DateTimePickerValueChanged(dtp, tb);

                    dtp.CloseUp += _dateTimePickerCloseUpEventHandler;
                    dtp.LostFocus += _dateTimePickerFocusLostEventHandler;
                    dtp.ValueChanged += _dateTimePickerValueChangedEventHandler;

                    // Starts the picker at the typed date if that text parses; otherwise the
                    // picker keeps its default value.
                    SetValueFromDateTimePicker(dtp, tb.Text);
                    DateTimePickerSelectAndShow(dtp);
                }
            }
            catch (Exception ex)
            {
                const string error = "Beim öffnen des Datum Kalender ist ein Fehler aufgetreten.\r\n" + "Details: ";
                Messaging.Error(error + ex.Message);

                MessageBox.Show(error + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Besides checking, this has a side effect: on the first child picker it finds, it loads
        /// the current text, shows and opens the picker, and returns true.
        /// </summary>
        private bool ControlContainsDateTimePicker(Control parent)
        {
            foreach (var c in parent.Controls)
            {
                if (c.GetType() == typeof(DateTimePicker))
                {
                    var dtp = (DateTimePicker)c;
                    SetValueFromDateTimePicker(dtp, parent.Text);
                    DateTimePickerSelectAndShow(dtp);

                    return true;
                }
            }
            return false;
        }

        private void DateTimePickerCloseUp(DateTimePicker dtp)
        {
            DateTimePickerHideWhenVisible(dtp);
        }

        /// <summary>
        /// On leaving the picker, its value is always written back to the text box, even if the
        /// user changed nothing.
        /// </summary>
        private void DateTimePickerFocusLost(DateTimePicker dtp, TextBox tb)
        {
            DateTimePickerHideWhenVisible(dtp);
            tb.Text = dtp.Value.ToString("dd.MM.yyyy");
        }

        private void DateTimePickerHideWhenVisible(DateTimePicker dtp)
        {
            if (dtp.Visible == true)
            {
                dtp.Visible = false;
            }
        }

        private void DateTimePickerValueChanged(DateTimePicker dtp, TextBox tb)
        {
            tb.Text = dtp.Value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Clamps the parsed date into the picker's range, because assigning a Value outside
        /// MinDate..MaxDate throws. Text that does not convert leaves the picker value unchanged.
        /// </summary>
        private void SetValueFromDateTimePicker(DateTimePicker dtp, string newValue)
        {
            var date = Converting.ConvertObjectToDateTime(newValue);
            if (date != null)
            {
                DateTime parsedDate = date.Value;
                if (parsedDate > dtp.MaxDate)
                {
                    dtp.Value = dtp.MaxDate;
                    return;
                }

                if (parsedDate < dtp.MinDate)
                {
                    dtp.Value = dtp.MinDate;
                    return;
                }

                dtp.Value = parsedDate;
            }
        }

        private void DateTimePickerSelectAndShow(DateTimePicker dtp)
        {
            dtp.Visible = true;
            dtp.Select();
            // Alt+Down opens the drop-down calendar of the now-focused picker, so one click shows
            // the calendar right away.
            SendKeys.Send("%{DOWN}");
        }

        private void btnBis_Click(object sender, EventArgs e)
        {
            DateTimePickerAnzeigen(tbBis);
        }

        private void btnAb_Click(object sender, EventArgs e)
        {
            DateTimePickerAnzeigen(tbAb);
        }

        /// <summary>
        /// The order is: validate, clear old errors, build the record, check for duplicates, add
        /// it, then close if configured. On a duplicate the message from KrankenhausExists is shown
        /// and nothing is stored. Any exception is logged and shown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                NeuesKhFehler error;
                if (EingabeFelderUeberpruefen(out error))
                {
                    FehlerZuruecksetzen();

                    KrankenhausInfo kh = GetKrankenhausdaten();
                    string meldung;
                    if (!_stammStammdaten.KrankenhausExists(kh, out meldung))
                    {
                        _stammStammdaten.KrankenhausHinzufuegen(kh);
                        MessageBox.Show("Das Krankenhaus wurde erfolgreich hinzugefügt", Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        KrankenhausInfo = kh;
                        // Reads the configuration rather than the checkbox; the two stay equal
                        // because cbClose_CheckedChanged writes each change through.
                        if (Konfigurationen.Krankenhaussuche.CloseFormular)
                        {
                            Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Das Krankenhaus konnte nicht hinzugefügt werden.\r\n" + "Bitte überprüfen Sie Ihre Eingaben",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetzeFehler(error);
                }
            }
            catch (Exception ex)
            {
                const string error = "Beim Hinzufügen des neuen Krankenhaus ist ein Fehler aufgetreten.\r\n" + "Details: ";
                Messaging.Error(error + ex.Message);

                MessageBox.Show(error + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// All checks run, so several errors can be collected at once. The error object is created
        /// only when the first check fails, and a null result means the input is valid.
        /// </summary>
        private bool EingabeFelderUeberpruefen(out NeuesKhFehler error)
        {
            error = null;
            if (!Funktionen.IstGueltigeIk(tbIk.Text))
            {
                if (error == null)
                    error = new NeuesKhFehler();
                error.Ik = "Die IK muss ein 9-Stelliger nummerischer Wert sein.";
            }

            DateTime? ab = Converting.ConvertObjectToDateTime(tbAb.Text);
            if (ab == null)
            {
                if (error == null)
                    error = new NeuesKhFehler();
                error.Ab = "Gültig ab muss ein Datum sein.";
            }

            DateTime? bis = Converting.ConvertObjectToDateTime(tbBis.Text);
            if (bis == null)
            {
                if (error == null)
                    error = new NeuesKhFehler();
                error.Bis = "Gültig bis muss ein Datum sein.";
            }

            // The order check runs only when both dates parse. Its message overwrites any earlier
            // Ab text; for example, a valid start date later than a valid end date yields only the
            // ordering message on the Ab label.
            if (ab != null && bis != null && ab > bis)
            {
                if (error == null)
                    error = new NeuesKhFehler();
                error.Ab = "Gültig ab muss vor Gültig bis liegen.";
            }

            return error == null;
        }

        private void FehlerZuruecksetzen()
        {
            lbIkFehler.Text = string.Empty;
            lbIkFehler.Visible = false;
            lbAbFehler.Text = string.Empty;
            lbAbFehler.Visible = false;
            lbBisFehler.Text = string.Empty;
            lbBisFehler.Visible = false;
        }

        /// <summary>
        /// Every label is either set and shown or cleared and hidden, so errors left from an
        /// earlier attempt disappear once their field passes.
        /// </summary>
        private void SetzeFehler(NeuesKhFehler fehler)
        {
            if (!string.IsNullOrEmpty(fehler.Ik))
            {
                lbIkFehler.Text = fehler.Ik;
                lbIkFehler.Visible = true;
            }
            else
            {
                lbIkFehler.Text = string.Empty;
                lbIkFehler.Visible = false;
            }

            if (!string.IsNullOrEmpty(fehler.Ab))
            {
                lbAbFehler.Text = fehler.Ab;
                lbAbFehler.Visible = true;
            }
            else
            {
                lbAbFehler.Text = string.Empty;
                lbAbFehler.Visible = false;
            }

            if (!string.IsNullOrEmpty(fehler.Bis))
            {
                lbBisFehler.Text = fehler.Bis;
                lbBisFehler.Visible = true;
            }
            else
            {
                lbBisFehler.Text = string.Empty;
                lbBisFehler.Visible = false;
            }
        }

        /// <summary>
        /// Call this only after EingabeFelderUeberpruefen has returned true; the .Value calls on
        /// the two dates rely on both having parsed.
        /// </summary>
        private KrankenhausInfo GetKrankenhausdaten()
        {
            var kh = new KrankenhausInfo();
            kh.Ik = tbIk.Text;

            // If the selected value does not parse, TryParse leaves the enum's default value. The
            // state is then stored as the integer of the enum member, written as a string.
            Enum.TryParse(Converting.ConvertToString(cbBundesland.SelectedValue), out EnumBundesland bundesland);
            kh.Bundesland = Converting.ConvertToString((int)bundesland);

            kh.Ab = Converting.ConvertObjectToDateTime(tbAb.Text).Value;
            kh.Bis = Converting.ConvertObjectToDateTime(tbBis.Text).Value;

            kh.Name = tbName.Text;
            kh.Strasse = tbStrasse.Text;
            kh.Ort = tbOrt.Text;
            kh.Plz = tbPlz.Text;

            return kh;
        }

        private void tbPlz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters such as Backspace get through. Together with
            // MaxLength 5, this limits the postal code to at most five digits, although pasted
            // text can still bypass the key filter.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tbAb_Validated(object sender, EventArgs e)
        {
            SetDatum(tbAb);
        }

        private void tbBis_Validated(object sender, EventArgs e)
        {
            SetDatum(tbBis);
        }

        /// <summary>
        /// Rewrites parseable input in the dd.MM.yyyy form. Empty or unparseable text is left as it
        /// is, so the add button can still report it.
        /// </summary>
        private void SetDatum(TextBox tb)
        {
            if (!string.IsNullOrEmpty(tb.Text))
            {
                var datum = Converting.ConvertObjectToDateTime(tb.Text);
                if (datum != null)
                {
                    tb.Text = datum.Value.ToString("dd.MM.yyyy");
                }
            }
        }

        private void cbClose_CheckedChanged(object sender, EventArgs e)
        {
            Konfigurationen.Krankenhaussuche.CloseFormular = cbClose.Checked;
        }

        private void NeuesKrankenhaus_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.NeuesKrankenhaus, Location, WindowState);
        }

        private void NeuesKrankenhaus_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.NeuesKrankenhaus, Height, Width);
        }
    }

    #endregion
}
