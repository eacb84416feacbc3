/*
 * Loads the shared P21Filter settings into the controls, lets the user edit them, then validates
 * and writes them back when the user confirms. The flow on confirm is FilterOk first, then
 * SaveFilter, which stores every control value and, if a path is given, reads the case-number file
 * into FallnummernListe through FallnummernDateiEinlesen. The dialog closes with OK only when all
 * of that succeeds, or when filtering is switched off. Cancel writes nothing back. The
 * FilterDialogAnzeigen flag is the one value that is stored on every confirm click, before any
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Norbemex.Grouper.P21Filtern
{
    public partial class P21Filteranzeige : Form
    {
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before colours are
        /// applied and before SetFilter fills them.
        /// </summary>
        public P21Filteranzeige()
        {
            InitializeComponent();
            Farben.FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
            SetFilter();
        }

        /// <summary>
        ///Trägt in den jeweiligen Felder vorhandene Einstellungen ein.
        /// </summary>
        private void SetFilter()
        {
            // Always starts unchecked, whatever FilterDialogAnzeigen currently holds.
            cbNotShowDialog.Checked = false;
            // Assigning Checked raises CheckedChanged only when the value differs from the
            // designer default. The defaults already match the enabled state (filter checked with
            // gbFilter enabled, period unchecked with both date boxes disabled), so gbFilter and
            // the date group boxes end up consistent either way.
            cbFilterVerwenden.Checked = Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden;
            cbZeitraumVerwenden.Checked = Konfigurationen.P21FilterSettings.P21Filter.ZeitraumVerwenden;
            cbIvFaelle.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhneIvFaelle;
            cbTeilstationaer.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhneTeilstationaereFaelle;
            cbVorstationaer.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhneVorstationaereFaelle;
            cbBegleitpersonen.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhneBegleitpersonen;
            cbDrg.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhneDrgFaelle;
            cbPsy.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhnePsyFaelle;
            cbPia.Checked = Konfigurationen.P21FilterSettings.P21Filter.OhnePiaFaelle;

            // A DateTimePicker throws when the value lies outside its MinDate..MaxDate range
            // (01.01.1900 to 31.12.2200). The first failing assignment skips the remaining ones:
            // pickers already assigned keep the stored value, and the rest keep their designer
            // defaults.
            try
            {
                dtpAufnahmeVon.Value = Konfigurationen.P21FilterSettings.P21Filter.AufnahmeVon;
                dtpAufnahmeBis.Value = Konfigurationen.P21FilterSettings.P21Filter.AufnahmeBis;
                dtpEntlassungVon.Value = Konfigurationen.P21FilterSettings.P21Filter.EntlassungVon;
                dtpEntlassungBis.Value = Konfigurationen.P21FilterSettings.P21Filter.EntlassungBis;
            }
            catch (Exception)
            {
                //Es werden Standardwerter gesetzt.
            }

            tbDatei.Text = Konfigurationen.P21FilterSettings.P21Filter.FallnummernDatei;
            // Both radio buttons are set explicitly, so exactly one is checked and it matches
            // FallnummernEinlesen.
            rbLaden.Checked = Konfigurationen.P21FilterSettings.P21Filter.FallnummernEinlesen;
            rbNichtLaden.Checked = !Konfigurationen.P21FilterSettings.P21Filter.FallnummernEinlesen;
        }

        /// <summary>
        /// Speichert die getroffenen Filter Einstellungen in der Globalen Variable P21Filter
        /// </summary>
        /// <param name="error">Der Fehler beim Einlesen der Fallnummern Datei</param>
        /// <returns>True bei speichern erfolgreich</returns>
        private bool SaveFilter(out string error)
        {
            error = string.Empty;

            // Start dates are cut to midnight and end dates moved to 23:59:59, so the whole end
            // day is inside the range. Example: a picker showing 15.03.2020 14:10 gives von
            // 15.03.2020 00:00:00 and bis 15.03.2020 23:59:59.
            DateTime aufnahmeVon = new DateTime(this.dtpAufnahmeVon.Value.Year, this.dtpAufnahmeVon.Value.Month, this.dtpAufnahmeVon.Value.Day, 0, 0, 0);
            DateTime entlassungVon = new DateTime(this.dtpEntlassungVon.Value.Year, this.dtpEntlassungVon.Value.Month, this.dtpEntlassungVon.Value.Day, 0, 0, 0);
            DateTime aufnahmeBis = new DateTime(this.dtpAufnahmeBis.Value.Year, this.dtpAufnahmeBis.Value.Month, this.dtpAufnahmeBis.Value.Day, 23, 59, 59);
            DateTime entlassungBis = new DateTime(this.dtpEntlassungBis.Value.Year, this.dtpEntlassungBis.Value.Month, this.dtpEntlassungBis.Value.Day, 23, 59, 59);
             
            // Every value is stored before the file is read. If reading then fails, these values
            // are already written, while FallnummernVerwenden and FallnummernListe keep their
            // previous values.
            Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden = cbFilterVerwenden.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.ZeitraumVerwenden = cbZeitraumVerwenden.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.AufnahmeVon = aufnahmeVon;
            Konfigurationen.P21FilterSettings.P21Filter.AufnahmeBis = aufnahmeBis;
            Konfigurationen.P21FilterSettings.P21Filter.EntlassungVon = entlassungVon;
            Konfigurationen.P21FilterSettings.P21Filter.EntlassungBis = entlassungBis;
            Konfigurationen.P21FilterSettings.P21Filter.OhneIvFaelle = cbIvFaelle.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhneTeilstationaereFaelle = cbTeilstationaer.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhneVorstationaereFaelle = cbVorstationaer.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhneBegleitpersonen = cbBegleitpersonen.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhneDrgFaelle = cbDrg.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhnePsyFaelle = cbPsy.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.OhnePiaFaelle = cbPia.Checked;
            Konfigurationen.P21FilterSettings.P21Filter.FallnummernDatei = tbDatei.Text;
            Konfigurationen.P21FilterSettings.P21Filter.FallnummernEinlesen = rbLaden.Checked;

            // An empty path turns case-number filtering off and leaves FallnummernListe as it was.
            if (!String.IsNullOrEmpty(tbDatei.Text))
            {
                if (!FallnummernDateiEinlesen(tbDatei.Text, out error))
                {
                    return false;
                }
                // This is set only after the list was read. Otherwise it is reset to false.
                Konfigurationen.P21FilterSettings.P21Filter.FallnummernVerwenden = true;
            }
            else
            {
                Konfigurationen.P21FilterSettings.P21Filter.FallnummernVerwenden = false;
            }

            return true;
        }

        /// <summary>
        /// Lädt die Fallnummern Datei (1 Fallnummer pro Zeile).
        /// </summary>
        /// <param name="dateipfad">Der Pfad zur Datei</param>
        /// <param name="error">Der Fehler (if any)</param>
        /// <returns>True bei einlesen erfolgreich</returns>
        private bool FallnummernDateiEinlesen(string dateipfad, out string error)
        {
            error = String.Empty;
            try
            {
                // Each line becomes one entry as read: empty lines and duplicates are kept, and
                // nothing is trimmed. The list is replaced only when the whole file was read; on
                // an exception the message is passed back through error.
                var lines = File.ReadAllLines(dateipfad);
                Konfigurationen.P21FilterSettings.P21Filter.FallnummernListe = new List<string>(lines);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft ob die vorgenommenen Einstellungen ok sind.
        /// </summary>
        /// <param name="error">Gibt an, wo ein Fehler bei der Datumsangabe ist.</param>
        /// <returns>Gibt an ob alle Einstellungen ok sind.</returns>
        private bool FilterOk(out string error)
        {
            error = String.Empty;

            // A checked box means that billing area is excluded, so at least one of the three must
            // stay unchecked or nothing would be read.
            if (cbDrg.Checked && cbPsy.Checked && cbPia.Checked)
            {
                error = "Bitte wählen Sie mindestens einen Entgeltbereich aus, welcher nicht gefiltert werden soll.";
                return false;
            }

            // The dates are checked only when the period filter is on. The comparisons are strict,
            // so equal von and bis dates pass. They also require the admission start to be no
            // later than the discharge start, and the admission end no later than the discharge
            // end. Example: Aufnahme von 10.02. with Entlassung von 01.02. fails the third check.
            if (cbZeitraumVerwenden.Checked)
            {
                // The raw picker values are compared here, including any time of day, not the
                // normalised dates that SaveFilter builds.
                if (this.dtpAufnahmeVon.Value > this.dtpAufnahmeBis.Value)
                {
                    error = "Das Aufnahmedatum von muss vor dem Aufnahmedatum bis liegen.";
                    return false;
                }

                if (this.dtpEntlassungVon.Value > this.dtpEntlassungBis.Value)
                {
                    error = "Das Entlassdatum von muss vor dem Entlassdatum bis liegen.";
                    return false;
                }

                if (this.dtpAufnahmeVon.Value > this.dtpEntlassungVon.Value)
                {
                    error = "Das Aufnahmedatum von muss vor dem Entlassdatum von liegen.";
                    return false;
                }

                if (this.dtpAufnahmeBis.Value > this.dtpEntlassungBis.Value)
                {
                    error = "Das Aufnahmedatum bis muss vor dem Entlassdatum bis liegen.";
                    return false;
                }
            }

            // Only existence is checked here. Errors while actually reading the file surface later
            // in SaveFilter.
            if (!String.IsNullOrEmpty(tbDatei.Text) && !File.Exists(tbDatei.Text))
            {
                error = "Die Datei '" + tbDatei.Text + "' existiert nicht.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lässt die Zeitraumgruppenboxen klickbar machen, wenn Haken bei Zeitraum gesetzt wird.
        /// </summary>
        /// <param name="sender">Der Absender</param>
        /// <param name="e">Die Eventargs</param>
        private void cbZeitraumVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            // Both date boxes follow the checkbox, so the dates can only be edited while the
            // period filter is on.
            this.groupBoxAufnahme.Enabled = cbZeitraumVerwenden.Checked;
            this.groupBoxEntlassung.Enabled = cbZeitraumVerwenden.Checked;
        }

        /// <summary>
        /// Alle Filtermöglichkeiten aktivieren.
        /// </summary>
        /// <param name="sender">Der Absender</param>
        /// <param name="e">Die Eventargs</param>
        private void cbFilterVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            gbFilter.Enabled = cbFilterVerwenden.Checked;
        }

        /// <summary>
        /// Nimmt alle vorgenommenen Einstellungen bei Button Bestätigung.
        /// </summary>
        /// <param name="sender">Der Absender</param>
        /// <param name="e">Die Eventargs</param>
        private void btnBestaetigen_Click(object sender, EventArgs e)
        {

            // This is stored before validation, so the flag is kept even if an error message
            // follows and the dialog stays open.
            Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = !cbNotShowDialog.Checked;

            // With filtering off, no validation runs and no other setting is written. Only
            // FilterVerwenden is set to false, and all other stored values stay as they were.
            if (cbFilterVerwenden.Checked == true)
            {
                string error;
                if (FilterOk(out error))
                {
                    if (!SaveFilter(out error))
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Setting DialogResult on a modal form closes it. On any error path the method
                    // returns without setting it, so the dialog stays open for correction.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden = false;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Abbruch bei Klick auf Abbruch Button.
        /// </summary>
        /// <param name="sender">Der Absender</param>
        /// <param name="e">Die Eventargs</param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the
            // CancelButton, so Escape ends the dialog the same way without writing anything.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Benutzer wählt die Datei manuell aus.
        /// </summary>
        /// <param name="sender">Der Absender</param>
        /// <param name="e">Die Eventargs</param>
        private void btnSelectDatei_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty result leaves the text box unchanged. Exceptions from the file
                // dialog go to Messaging.HandleError instead of propagating.
                var pfad = Common.Funktionen.Funktionen.OpenFileDialog("");
                if (String.IsNullOrEmpty(pfad)) return;

                tbDatei.Text = pfad;
            }
            catch (Exception e1)
            {
                Messaging.HandleError(e1);
            }
        }
    }
}
