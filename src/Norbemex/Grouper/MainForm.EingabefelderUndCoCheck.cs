/*
 * Handles the main form's input fields for dates, weight and the hospital identifier, the layout
 * of the ICD/OPS and DRG panels, loading cases from the case database, and running CoCheck for the
 * current case. Each text box keeps its last accepted value in its Tag, so a Validated or
 * Validating handler can skip re-grouping when the text is unchanged; accepted changes end in
 * GrouperErgebnisseUndAnzeigen for AktuellerFall. Admission date changes also recompute age,
 * length of stay and the ICD/OPS catalogue selection. CoCheck goes through DoCocheck, which picks
 * a batch or an API path by operating system; the API path can first send related history cases
 * found in P21.DsFalldaten. The API path reports problems either in a message box or through a
 * BackgroundWorker.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Norbemex.CoCheck;
using static Norbemex.CoCheck.CoCheckDatentypen;
using Norbemex.Grouper.DbFalldaten;
using Common.Funktionen;
using Norbemex.Grouper.ErweiterteOptionen;

namespace Norbemex.Grouper
{
    public partial class MainForm
    {
        #region TextBox Events
        /// <summary>
        /// Normalises a changed birth date, derives the age in years or days from it and the
        /// admission date, and re-groups. The Tag holds the last accepted text, so leaving the
        /// field without editing it does nothing.
        /// </summary>
        private void tbGeburtsdatum_Validated(object sender, EventArgs e)
        {
            // A cleared field is not reformatted. It only re-groups once. After Tag is set here,
            // the equality check below returns, so the age fields keep their old values.
            if (string.IsNullOrEmpty(tbGeburtsdatum.Text))
            {
                if (tbGeburtsdatum.Text.Equals(tbGeburtsdatum.Tag))
                {
                    return;
                }

                tbGeburtsdatum.Tag = tbGeburtsdatum.Text;
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }

            if (tbGeburtsdatum.Text.Equals(tbGeburtsdatum.Tag))
            {
                return;
            }

            // Reformats the entry to dd.MM.yyyy. It must run before Tag is set, so that Tag and
            // Text compare equal on the next validation.
            tbGeburtsdatum.Text = MainAnzeigeFunktionen.DatumEingabeUeberpruefen(tbGeburtsdatum.Text, "dd.MM.yyyy");
            tbGeburtsdatum.Tag = tbGeburtsdatum.Text;
            tbAlterTage.Text = string.Empty;
            tbAlterTage.Tag = tbAlterTage.Text;

            int jahre, tage;

            // When AlterInJahreAnpassen returns true, only the year count is used: years above 0
            // fill the year field, otherwise it is cleared. When it returns false, a positive day
            // count fills the days field instead. Either way, exactly one of the two age fields
            // ends up filled, or neither.
            if (Funktionen.AlterInJahreAnpassen(tbGeburtsdatum.Text, tbAufnahmedatum.Text, out jahre, out tage))
                {
                if (jahre > 0)
                {
                    tbAlterJ.Text = jahre.ConvertToString();
                    tbAlterJ.Tag = tbAlterJ.Text;
                    tbAlterTage.Text = string.Empty;
                    tbAlterTage.Tag = tbAlterTage.Text;
                }
                    else
                {
                    tbAlterJ.Text = string.Empty;
                    tbAlterJ.Tag = string.Empty;
                }
            }
            else if (tage > 0)
            {
                tbAlterTage.Text = tage.ConvertToString();
                tbAlterTage.Tag = tbAlterTage.Text;
                tbAlterJ.Text = string.Empty;
                tbAlterJ.Tag = tbAlterJ.Text;
            }
            else
            {
                tbAlterJ.Text = string.Empty;
                tbAlterJ.Tag = string.Empty;
            }

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// Blocks every key except control keys such as backspace, digits and the dot, because the
        /// birth date is entered as dd.MM.yyyy without a time.
        /// </summary>
        private void tbGeburtsdatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also allows space and colon, because admission dates may carry a time in the dd.MM.yyyy
        /// HH:mm form that DatumOk accepts.
        /// </summary>
        private void tbAufnahmedatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ' ' && e.KeyChar != ':')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the order of two dates and shows a message when it is violated. With juenger
        /// true, the comparison date must be the same as or later than the input. For example,
        /// admission 10.03.2024 against discharge 05.03.2024 fails, while equal dates pass. An
        /// empty or unparseable date on either side counts as valid, so the check only applies once
        /// both dates are present.
        /// </summary>
        private bool DatumBereichOk(TextBox eingabe, string nameEingabe, string nameVergleich, string wertVergleich, bool juenger)
        {
            if (string.IsNullOrEmpty(wertVergleich))
            {
                return true;
            }

            var ok = false;
            var datum1 = eingabe.Text.ConvertObjectToDateTime();
            var datum2 = wertVergleich.ConvertObjectToDateTime();
            
            if (datum1.HasValue && datum2.HasValue)
            {
                if (juenger && datum2.Value >= datum1.Value)
                {
                    ok = true;
                }
                else if (!juenger && datum1.Value >= datum2.Value)
                {
                    ok = true;
                }

                if (!ok)
                {
                    MessageBox.Show("Das " + nameEingabe + " muss " + (juenger ? "jünger" : "älter") + " als das " + nameVergleich + " sein.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs on leaving the admission date field. DatumOk first normalises the text, then the
        /// order against the discharge date is enforced. Only after that are the age, length of
        /// stay, tooltip, grouping and catalogue versions updated. Setting e.Cancel keeps the focus
        /// in the field until the input is acceptable.
        /// </summary>
        private void tbAufnahmedatum_Validating(object sender, CancelEventArgs e)
        {
            string text;
            if (DatumOk(tbAufnahmedatum, lbAufdatWochentag, Konfigurationen.Uhrzeiten.Aufnahmeuhrzeit, out text))
            {
                if (!DatumBereichOk(tbAufnahmedatum, lbAufnahme.Text, lbEntlassung.Text, tbEntlassdatum.Text, true))
                {
                    e.Cancel = true;
                    return;
                }

                int jahre, tage;
                // Unlike the birth-date handler, the other age field is set to "0" here instead of
                // being cleared. When the call returns true with zero years, neither age field is
                // touched.
                if(Funktionen.AlterInJahreAnpassen(tbGeburtsdatum.Text, tbAufnahmedatum.Text, out jahre, out tage))
                {
                    if (jahre > 0)
                    {
                        tbAlterJ.Text = jahre.ConvertToString();
                        tbAlterJ.Tag = tbAlterJ.Text;
                        tbAlterTage.Text = "0";
                        tbAlterTage.Tag = tbAlterTage.Text;
                    }
                }
                else if (tage > 0)
                {
                    tbAlterTage.Text = tage.ConvertToString();
                    tbAlterTage.Tag = tbAlterTage.Text;
                    tbAlterJ.Text = "0";
                    tbAlterJ.Tag = tbAlterJ.Text;
                }

                UpdateVerweildauer();
                toolTip.SetToolTip(lbAufdatWochentag, text);
                
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
                // The catalogue selection follows the admission year. Both methods leave the combo
                // boxes alone once codes have been entered.
                ChangeIcdVersion(tbAufnahmedatum.Text);
                ChangeOpsVersion(tbAufnahmedatum.Text);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Picks the ICD catalogue that matches the admission year, but only while the ICD grid
        /// holds no codes, so codes already entered keep their catalogue. Years up to 2002 select
        /// the last list entry and 2003 the one before it. Any later year selects the first entry
        /// whose text contains that year, for example "2021". When no entry matches, the selection
        /// stays as it is.
        /// </summary>
        private void ChangeIcdVersion(string aufnahmedatum)
        {
            if (DgvIcd.HasAnyIcd())
            {
                return;
            }

            var datum = aufnahmedatum.ConvertObjectToDateTime();
            if (!datum.HasValue)
            {
                return;
            }

            var jahr = datum.Value.Year;
            if (jahr <= 2002)
            {
                cbICD.SelectedIndex = cbICD.Items.Count - 1;
                return;
            }

            if (jahr == 2003)
            {
                cbICD.SelectedIndex = cbICD.Items.Count - 2;
                return;
            }

            var year = jahr.ConvertToString();
            int index = -1;
            for (int i = 0; i < cbICD.Items.Count; i++)
            {
                if (cbICD.Items[i].ToString().Contains(year))
                {
                    index = i;
                    break;
                }
            }

            if (index > -1)
            {
                cbICD.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Same rule as ChangeIcdVersion, applied to the OPS list, but with offsets one further
        /// from the end: years up to 2002 select the second-to-last entry and 2003 the
        /// third-to-last. The lookup by year text also starts from the top and stops at the first
        /// match.
        /// </summary>
        private void ChangeOpsVersion(string aufnahmedatum)
        {
            if (DgvOps.HasAnyOps())
            {
                return;
            }

            var datum = aufnahmedatum.ConvertObjectToDateTime();
            if (!datum.HasValue)
            {
                return;
            }

            var jahr = datum.Value.Year;
            if (jahr <= 2002)
            {
                cbOPS.SelectedIndex = cbOPS.Items.Count - 2;
                return;
            }

            if (jahr == 2003)
            {
                cbOPS.SelectedIndex = cbOPS.Items.Count - 3;
                return;
            }

            var year = jahr.ConvertToString();
            int index = -1;
            for (int i = 0; i < cbOPS.Items.Count; i++)
            {
                if (cbOPS.Items[i].ToString().Contains(year))
                {
                    index = i;
                    break;
                }
            }

            if (index > -1)
            {
                cbOPS.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Same key filter as the admission date, so a discharge time can be typed after the date.
        /// </summary>
        private void tbEntlassdatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ' ' && e.KeyChar != ':')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirrors the admission handler with the order check reversed: the discharge must be the
        /// same as or later than the admission. Age and catalogue versions are not recomputed here.
        /// </summary>
        private void tbEntlassdatum_Validating(object sender, CancelEventArgs e)
        {
            string text;
            if (DatumOk(tbEntlassdatum, lbEntlWochentag, Konfigurationen.Uhrzeiten.Entlassuhrzeit, out text))
            {
                if (!DatumBereichOk(tbEntlassdatum, lbEntlassung.Text, lbAufnahme.Text, tbAufnahmedatum.Text, false))
                {
                    e.Cancel = true;
                    return;
                }

                UpdateVerweildauer();
                toolTip.SetToolTip(lbEntlWochentag, text);

                // The last department's discharge date is aligned with the new discharge date.
                // Grouping is triggered here only when that call returns false.
                if (!DgvFab.LetzteFachabteilungEntlassdatumAnpassen(tbEntlassdatum.Text.ConvertObjectToDateTime()))
                {
                    GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates and normalises a date-time text box. Returns false only when the text cannot
        /// be turned into a date. An empty box is accepted and clears its Tag. Text equal to the
        /// stored Tag is accepted without parsing again. toolTipText is only filled when a new
        /// value is accepted; on the other paths it stays empty.
        /// </summary>
        private bool DatumOk(TextBox textBox, Label label, string uhrzeit, out string toolTipText)
        {
            toolTipText = string.Empty;
            if (string.IsNullOrEmpty(textBox.Text))
            {
                textBox.Tag = string.Empty;
                return true;
            }

            if (textBox.Text.Equals(textBox.Tag))
            {
                return true;
            }

            var datum = MainAnzeigeFunktionen.DatumEingabeUeberpruefen(textBox.Text, "dd.MM.yyyy HH:mm");

            if (string.IsNullOrEmpty(datum))
            {
                return false;
            }

            // The configured default time is only applied when the box had no accepted value
            // before. Editing an existing date-time keeps the time the user typed.
            if (string.IsNullOrEmpty(textBox.Tag.ConvertToString()))
            {
                datum = GetDatumMitCustomUhrzeit(datum, uhrzeit);
            }
            
            textBox.Text = datum;
            textBox.Tag = datum;
            // Tag is set to the normalised text before returning, so the next validation of
            // unchanged text takes the early return above.
            MainAnzeigeFunktionen.SetWochentag(label, textBox.Text, out toolTipText);
            return true;
        }

        /// <summary>
        /// Replaces a midnight time with the configured time. For example, with uhrzeit "08:00",
        /// "05.03.2024 00:00" becomes "05.03.2024 08:00", while "05.03.2024 14:30" stays unchanged.
        /// A time of exactly 00:00 typed on purpose is replaced as well. An empty uhrzeit or an
        /// unparseable date returns the input unchanged.
        /// </summary>
        private string GetDatumMitCustomUhrzeit(string datum, string uhrzeit)
        {
            if (!string.IsNullOrEmpty(uhrzeit))
            {
                DateTime? dt = datum.ConvertObjectToDateTime();
                if (dt.HasValue)
                {
                    if (dt.Value.TimeOfDay.Equals(new TimeSpan(0, 0, 0)))
                    {
                        datum = dt.Value.ToString("dd.MM.yyyy") + " " + uhrzeit;
                    }
                }
            }

            return datum;
        }

        /// <summary>
        /// Opens the hospital data lookup on double click. Results are written into the IK, base
        /// rate and nursing base rate boxes, and the case is re-grouped when the lookup reports a
        /// change.
        /// </summary>
        private void tbKKIK_DoubleClick(object sender, EventArgs e)
        {
            string dateLookup = string.Empty;
            // Without an admission date, the lookup uses 1 January of the grouping year taken from
            // the grouper version. For example, a grouping year of 2023 gives "01.01.2023".
            if (string.IsNullOrEmpty(tbAufnahmedatum.Text))
            {
                dateLookup = string.Format("01.01.{0}", Funktionen.GetGruppierungsjahr(tbAufnahmedatum.Text, cbGrouperVersion.Text));
            }
            else
            {
                dateLookup = tbAufnahmedatum.Text;
            }

            if (MainAnzeigeFunktionen.KrankenhausdatenAnzeigen(_produktVariante, StammStammdaten, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text), dateLookup, tbKKIK, tbIK, tbBasisfallwert, tbBasisfallwertPflege))
            {
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
        }
        #endregion

        /// <summary>
        /// Enables or disables all the listed menu entries together, so they cannot be used while
        /// the form is busy with a long task.
        /// </summary>
        public void SchaltflaechenUmschalten(bool value)
        {
            MenuLeisteNeueDatei.Enabled = value;
            MenuLeisteOeffnen.Enabled = value;
            MenuLeisteSpeichern.Enabled = value;
            MenuLeisteDrucken.Enabled = value;
            MenuLeisteExtras.Enabled = value;
            MenuLeisteOptionen.Enabled = value;
            MenuLeisteUndo.Enabled = value;
        }

        /// <summary>
        /// Re-groups only when the weight text differs from the last accepted value. The static
        /// Equals also handles a Tag that is still null.
        /// </summary>
        private void tbGewicht_Validated(object sender, EventArgs e)
        {
            if (Equals(tbGewicht.Tag, tbGewicht.Text))
            {
                return;
            }

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            tbGewicht.Tag = tbGewicht.Text;
        }

        /// <summary>
        /// Looks up the stored position of a case number in the database and returns it reduced by
        /// one, so a stored value of 5 yields 4. Returns null when no row is found. A non-numeric
        /// fallNr makes Convert.ToInt32 throw.
        /// </summary>
        private int? GetFallPositionDb(string fallNr)
        {
            var dt = FallStammdaten.SelectPositionVonFallnummerDb(Convert.ToInt32(fallNr));
            if (dt != null && dt.Rows.Count > 0)
            {
                return (Converting.ConvertToInt32(dt.Rows[0][0]) - 1);
            }

            return null;
        }

        /// <summary>
        /// Collapses or restores the lower DRG panel. _drgHideHeight carries the freed height from
        /// the collapse to the later restore. For example, a 200-pixel container with a 12-pixel
        /// Panel1 stores 188. The outer splitter moves down by 188 on collapse and back up by 188
        /// on restore.
        /// </summary>
        private void btnMinMax_Click(object sender, EventArgs e)
        {
            if (splitContainerDrgMinMax.Panel2Collapsed)
            {
                splitContainerDrgMinMax.Panel2Collapsed = false;
                splitContainerDgvDrg.SplitterDistance -= _drgHideHeight;
                btnMinMax.Image = Norbemex.Grouper.Properties.Resources.Down10x11;
            }
            else
            {
                // The height must be measured before collapsing, because afterwards Panel2 no
                // longer takes up space.
                _drgHideHeight = splitContainerDrgMinMax.Height - splitContainerDrgMinMax.Panel1.Height;
                splitContainerDgvDrg.SplitterDistance += _drgHideHeight;
                splitContainerDrgMinMax.Panel2Collapsed = true;
                btnMinMax.Image = Norbemex.Grouper.Properties.Resources.Up10x11;
            }
        }

        /// <summary>
        /// Keeps the DRG header strip 12 pixels high. Because Panel1 is fixed, resizing the form
        /// only changes the lower panel. Double-clicking either the ICD or the OPS group box
        /// toggles how the two are arranged.
        /// </summary>
        private void InitSplitContainer()
        {
            splitContainerDrgMinMax.SplitterDistance = 12;
            splitContainerDrgMinMax.FixedPanel = FixedPanel.Panel1;
            gbICD.DoubleClick += GroupBoxClick;
            gbOPS.DoubleClick += GroupBoxClick;
        }

        private void GroupBoxClick(object sender, EventArgs e)
        {
            IcdOpsAnzeigemodusUmschalten(true);
        }

        /// <summary>
        /// With doppelklick true, the ICD/OPS arrangement flips and the new state is saved to the
        /// settings. With false, the saved setting is applied, but only if the current orientation
        /// differs from it. Both paths then refresh the alternative-DRG checkbox: it is hidden in
        /// P21Info mode and otherwise follows the stored option.
        /// </summary>
        private void IcdOpsAnzeigemodusUmschalten(bool doppelklick)
        {
            if (doppelklick)
            {
                if (splitContainerDiaOPS.Orientation == Orientation.Horizontal)
                {
                    IcdOpsAnzeigeVertikal();
                }
                else
                {
                    IcdOpsAnzeigeHorizontal();
                }

                Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen = splitContainerDiaOPS.Orientation == Orientation.Vertical;
            }
            else
            {
                if (Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen && splitContainerDiaOPS.Orientation == Orientation.Horizontal)
                {
                    IcdOpsAnzeigeVertikal();
                }
                else if (!Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen && splitContainerDiaOPS.Orientation == Orientation.Vertical)
                {
                    IcdOpsAnzeigeHorizontal();
                }
            }
            
            if (IsP21Info)
            {
                cbAltDrg.Visible = false;
            }
            else
            {
                cbAltDrg.Checked = Konfigurationen.Optionen.Einstellungen.IcdAltDrg;
            }
        }

        /// <summary>
        /// Side-by-side layout: the orientation is switched first, so that the half-width splitter
        /// distance is measured along the new axis. Each panel then gets a minimum width of 425
        /// pixels.
        /// </summary>
        private void IcdOpsAnzeigeVertikal()
        {
            splitContainerDiaOPS.Orientation = Orientation.Vertical;
            splitContainerDiaOPS.SplitterDistance = splitContainerDiaOPS.Width / 2;
            splitContainerDiaOPS.Panel1MinSize = 425;
            splitContainerDiaOPS.Panel2MinSize = 425;
        }

        /// <summary>
        /// The 425-pixel minima are cleared first, so they do not restrict the stacked layout where
        /// the panels share the height. Then the splitter is placed at half height.
        /// </summary>
        private void IcdOpsAnzeigeHorizontal()
        {
            splitContainerDiaOPS.Panel1MinSize = 0;
            splitContainerDiaOPS.Panel2MinSize = 0;
            splitContainerDiaOPS.SplitterDistance = splitContainerDiaOPS.Height / 2;
            splitContainerDiaOPS.Orientation = Orientation.Horizontal;
        }

        /// <summary>
        /// Switching tabs may force a repaint. Opening the CoCheck tab also starts a CoCheck run in
        /// the background when the CoCheck control exists.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReDrawDataGridViews(tcMain.SelectedIndex);

            //Codecheck
            if (CoCheckUserControl != null && tcMain.SelectedIndex == _tabCoCheck)
            {
                CoCheckImHintergrund(false);
            }
        }

        /// <summary>
        /// Only on Unix: widening each panel of the selected tab by one pixel and shrinking it back
        /// forces a relayout of its grids. Tabs 0 to 3 map to their panels; any other index does
        /// nothing.
        /// </summary>
        private void ReDrawDataGridViews(int selectedIndex)
        {
            if (!Funktionen.IsOsUnix())
            {
                return;
            }

            switch (selectedIndex)
            {
                case 0:
                    panelICD.Width = panelICD.Width + 1;
                    panelICD.Width = panelICD.Width - 1;
                    panelOPS.Width = panelOPS.Width + 1;
                    panelOPS.Width = panelOPS.Width -1;
                    break;
                case 1:
                    panelErfEnt.Width = panelErfEnt.Width + 1;
                    panelErfEnt.Width = panelErfEnt.Width - 1;
                    panelGenEnt.Width = panelGenEnt.Width + 1;
                    panelGenEnt.Width = panelGenEnt.Width - 1;
                    break;
                case 2:
                    panelFab.Width = panelFab.Width + 1;
                    panelFab.Width = panelFab.Width - 1;
                    break;
                case 3:
                    panelCoCheck.Width = panelCoCheck.Width + 1;
                    panelCoCheck.Width = panelCoCheck.Width - 1;
                    break;
            }
        }

        /// <summary>
        /// Shows the DRG case-count dialog modally. Any exception is logged and shown with its
        /// message, rather than being passed to the caller.
        /// </summary>
        private void DrgFallzahlenAnzeigen()
        {
            try
            {
                var dlg = new DrgFallzahlenAnzeige(StammStammdaten);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show("Bei dem Dialog der DRG-Fallzahlen ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Connects to the case database and shows a case. At program start, failures and
        /// exceptions stay silent. Otherwise a failure message is logged and shown. Nothing happens
        /// after a database update error.
        /// </summary>
        public void OpenFromDbHelper(bool programmstart)
        {
            try
            {
                if (_dbUpdateError)
                {
                    return;
                }
                
                string meldung;
                if (!OpenFromDb(out meldung))
                {
                    if (!programmstart)
                    {
                        Messaging.Warnung(meldung);
                        MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // _letztenFallLaden loads the last position. Otherwise a configured start
                    // position is used when it lies between 1 and MaximaleFallPosition, for
                    // example 3 of 10. Every other case falls back to case number 1 from P21.
                    if (_letztenFallLaden)
                    {
                        NavigationLadeFallVonPositionStarten(MaximaleFallPosition, false);
                    }
                    else //Falldaten-Datei wurde direkt in der DB geöffnet
                    {
                        int maxFall;
                        if (_fallVonPositionLaden)
                        {

                            if (Konfigurationen.OeffneDateiAnPosition > 0 && Konfigurationen.OeffneDateiAnPosition <= MaximaleFallPosition)
                            {
                                LadeEingegebenenFallVonPosition(Converting.ConvertToString(Konfigurationen.OeffneDateiAnPosition));
                            }
                            else
                            {
                                ShowFall(P21.GetCaseNr(1, out maxFall, null, false, IsPlus()));
                            }
                        }
                        else
                        {
                            ShowFall(P21.GetCaseNr(1, out maxFall, null, false, IsPlus()));
                        }
                    }

                    // When the connection has no database name configured, the name is asked from
                    // the server. The window title shows the database only when a name is known.
                    if (string.IsNullOrEmpty(FallStammdaten.DbVerbindung.Datenbankname))
                    {
                        var datenbank = FallStammdaten.GetDatenbankname();
                        if (string.IsNullOrEmpty(datenbank))
                        {
                            Text = Konfigurationen.GetDrgNameUndVersion + " - Verbunden mit dem Server: " + FallStammdaten.DbVerbindung.Server;
                        }
                        else
                        {
                            Text = Konfigurationen.GetDrgNameUndVersion + " - Verbunden mit dem Server: " + FallStammdaten.DbVerbindung.Server + " - Datenbank: " + datenbank;
                        }
                    }
                    else
                    {
                        Text = Konfigurationen.GetDrgNameUndVersion + " - Verbunden mit dem Server: " + FallStammdaten.DbVerbindung.Server + " - Datenbank: " + FallStammdaten.DbVerbindung.Datenbankname;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!programmstart)
                {
                    Messaging.HandleError(ex);
                    MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Checks the connection, sets up navigation and loads one case. It returns false with a
        /// user message when the connection string is empty, the test open fails, the database
        /// holds no cases, or the positional load fails. DatenbankDatenGeladen is set before the
        /// case count is read and is reset on every later failure.
        /// </summary>
        private bool OpenFromDb(out string msg, bool ladeNachNeuenFallSpeichern = false)
        {
            msg = string.Empty;
            if (FallStammdaten.DbVerbindung.ConnectionString.Equals(string.Empty) || !FallStammdaten.DbVerbindung.TestOpenDataBase())
            {
                msg = "Die Verbindung zu der Falldaten-Datenbank konnte nicht hergestellt werden." + Environment.NewLine + "Bitte überprüfen Sie die Datenbankverbindung.";
                return false;
            }

            DatenbankDatenGeladen = true;
            SetzeMaximaleFallanzahl();
            UpdateNavigation(1);
            ResetFallSucheErgebnis();

            // An empty database leaves navigation at position 0, so the navigation controls show
            // no case.
            if (MaximaleFallPosition == 0)
            {
                msg = "In der Datenbank sind keine Falldaten vorhanden.";
                DatenbankDatenGeladen = false;
                UpdateNavigation(0);
                return false;
            }

            // After a new case has been saved, the case is found again by its stored features in
            // _fallmerkmalAlt. If that search fails, the call repeats without this flag and loads
            // from the current position. The outcome of that reload is not passed on, and this
            // call still returns true.
            if (ladeNachNeuenFallSpeichern)
            {
                int fallPosition;
                if (!FalldatenDbFunktionen.LoadFallVonMerkmalen(FallStammdaten, P21.DsFalldaten, _fallmerkmalAlt, out msg, out fallPosition, false, IsPlus()))
                {
                    OpenFromDb(out msg);
                }
                else if (fallPosition > 0)
                {
                    UpdateNavigation(fallPosition);
                    if (string.IsNullOrEmpty(FallStammdaten.DbVerbindung.Datenbankname))
                    {
                        Text = Konfigurationen.GetDrgNameUndVersion + " - Verbunden mit dem Server: " + FallStammdaten.DbVerbindung.Server;
                    }
                    else
                    {
                        Text = Konfigurationen.GetDrgNameUndVersion + " - Verbunden mit der Datenbank " + FallStammdaten.DbVerbindung.Datenbankname + " auf dem Server: " + FallStammdaten.DbVerbindung.Server;
                    }
                }
            }
            else
            {
                string message;
                // Loads the case at AktuelleFallPosition into P21.DsFalldaten. The second message
                // output is not used here.
                if (!FalldatenDbFunktionen.LoadFallVonPosition(null, FallStammdaten, P21.DsFalldaten, AktuelleFallPosition, out msg, out message, true, IsPlus()))
                {
                    DatenbankDatenGeladen = false;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the CoCheck path by operating system: the batch variant on Unix, the API variant
        /// elsewhere. Both pass the optional worker along, so errors can be reported from a
        /// background thread.
        /// </summary>
        private List<PrueffehlerAnzeige> DoCocheck(string aufnahmedatum, BackgroundWorker worker = null)
        {
            if (Funktionen.IsOsUnix())
            {
                return DoCocheckBatch(aufnahmedatum, worker);
            }
            else
            {
                return DoCocheckApi(aufnahmedatum, worker);
            }
        }

        /// <summary>
        /// Collects earlier or later cases of the same insured person for the CoCheck history. It
        /// matches on the insured ID when one exists, otherwise on the patient number, and always
        /// excludes the current case number. Only cases whose date in column 12 lies within 12
        /// months either side of date count. For example, 15.06.2023 covers 15.06.2022 to
        /// 15.06.2024 inclusive. Returns null rather than an empty list when nothing qualifies, and
        /// also when an error is logged.
        /// </summary>
        private List<DataSet> GetHistorienfälle(string fallnummer, string versichternId, string patientenId, DateTime date)
        {
            try
            {
                List<DataRow> fallHist;
                var dsHistFälle = new List<DataSet>();

                if (!string.IsNullOrEmpty(versichternId))
                {
                    fallHist = P21.DsFalldaten.Tables["Fall"].Select("[KH-internes-Kennzeichen] <> '" + EscapeFilterWert(fallnummer) + "' AND [Versicherten-ID] = '" + EscapeFilterWert(versichternId) + "'").ToList();
                }
                else if (!string.IsNullOrEmpty(patientenId))
                {
                    fallHist = P21.DsFalldaten.Tables["Fall"].Select("[KH-internes-Kennzeichen] <> '" + EscapeFilterWert(fallnummer) + "' AND [Patientennummer] = '" + EscapeFilterWert(patientenId) + "'").ToList();
                }
                else
                {
                    return null;
                }

                if (fallHist == null || fallHist.Count() <= 0)
                {
                    return null;
                }

                var minDatum = date.AddMonths(-12);
                var maxDatum = date.AddMonths(12);

                foreach (var histFall in fallHist)
                {
                    // Rows whose date cannot be parsed are skipped, not treated as out of range.
                    var arDatum = histFall[12].ConvertObjectToDateTime();
                    if (!arDatum.HasValue)
                    {
                        continue;
                    }

                    if (arDatum >= minDatum && arDatum <= maxDatum)
                    {
                        // Columns 0 to 3 must hold IK, location, fee area and case number, in the
                        // order GetFallSet expects them.
                        var ik = histFall[0].ConvertToString();
                        var standort = histFall[1].ConvertToString();
                        var entgeltbereich = histFall[2].ConvertToString();
                        var fallnummerHistorie = histFall[3].ConvertToString();
                        int maxFall;
                        dsHistFälle.Add(P21.GetFallSet(ik, standort, entgeltbereich, fallnummerHistorie, 0, out maxFall, false, null, IsPlus()));
                    }
                }

                return dsHistFälle.Count > 0 ? dsHistFälle : null;
            }
            catch (Exception e)
            {
                Messaging.Error("Beim Ermitteln der Historienfälle ist ein Fehler aufgetreten. Details: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes so that a value cannot end the quoted literal in a
        /// DataTable.Select filter. For example, O'Neil becomes O''Neil. Null becomes an empty
        /// string.
        /// </summary>
        private static string EscapeFilterWert(string wert)
        {
            return wert == null ? string.Empty : wert.Replace("'", "''");
        }

        /// <summary>
        /// Builds the input string for the current case, optionally sends the history cases first,
        /// runs CoCheck and returns its findings, or null on any failure. Messages go to a message
        /// box when worker is null, and otherwise through worker.ReportProgress(0, text), so no
        /// dialog is opened from a background thread.
        /// </summary>
        private List<PrueffehlerAnzeige> DoCocheckApi(string aufnahmedatum, BackgroundWorker worker)
        {
            string error = string.Empty;
            try
            {
                // A case without a Fall row has nothing to check.
                if (AktuellerFall.Tables["Fall"].Rows.Count == 0)
                {
                    return null;
                }

                _startGroup.BuildInString(AktuellerFall, Konfigurationen.GroupversionAktuell, P21);

                var datumAufnahme = aufnahmedatum.ConvertObjectToDateTime();
                if (!datumAufnahme.HasValue)
                {
                    return null;
                }

                //CoCheck Historie
                if (Konfigurationen.CoCheckOptionen.Historie)
                {
                    // Columns 3, 4 and 23 of the Fall row supply the case number, insured ID and
                    // patient number used to search for history cases.
                    var fallnr = AktuellerFall.Tables["Fall"].Rows[0][3].ConvertToString();
                    var versichertenId = AktuellerFall.Tables["Fall"].Rows[0][4].ConvertToString();
                    var patientenId = AktuellerFall.Tables["Fall"].Rows[0][23].ConvertToString();
                    var dsHist = GetHistorienfälle(fallnr, versichertenId, patientenId, datumAufnahme.Value);
                    if (dsHist != null)
                    {
                        error = string.Empty;
                        foreach (var ds in dsHist)
                        {
                            // _startGroup keeps one shared input string. Each history case
                            // overwrites it, which is why the current case's string is built again
                            // after this loop.
                            _startGroup.BuildInString(ds, Konfigurationen.GroupversionAktuell, P21);

                            Messaging.Info("CoCheck Historie Eingabestring: '" + _startGroup.GetInString + "'");
                            // A negative return from any history call aborts the whole check with
                            // null, and no result is returned for the current case.
                            if (CoCheckApi.DoCocheckHistorie(_startGroup.GetInString, out error) < 0)
                            {
                                if (worker == null)
                                {
                                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    worker.ReportProgress(0, error);
                                }

                                return null;
                            }
                        }
                    }
                }

                _startGroup.BuildInString(AktuellerFall, Konfigurationen.GroupversionAktuell, P21);

                Messaging.Info("CoCheck Eingabestring: '" + _startGroup.GetInString + "'");
                // A negative return code means the check itself failed and yields null. A
                // non-negative code goes on to reading the result.
                if (CoCheckApi.DoCocheck(_startGroup.GetInString, out error) < 0)
                {
                    if (worker == null)
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        worker.ReportProgress(0, error);
                    }

                    return null;
                }

                int errorCount = 0;
                var retval = CoCheckApi.GetCocheckergebnis(out errorCount, out error);
                if (retval == null)
                {
                    if (worker == null)
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        worker.ReportProgress(0, error);
                    }

                    return null;
                }

                // A message returned alongside a valid result is shown as information only. The
                // findings are still returned.
                if (!string.IsNullOrEmpty(error))
                {
                    if (worker == null)
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        worker.ReportProgress(0, error);
                    }
                }

                // Faulty result entries are counted, not returned. The message uses "Meldung" for
                // one and "Meldungen" for more, and points to the trace file.
                if (errorCount > 0)
                {
                    var fehler = errorCount == 1 ? "Meldung" : "Meldungen";
                    error = string.Format("Bei den CoCheck Ergebnissen gab {0} fehlerhafte {1}.{2}", errorCount, fehler, Environment.NewLine) + "Genauere Informationen dazu finden Sie in der Trace-Datei";
                    if (worker == null)
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        worker.ReportProgress(0, error);
                    }
                }

                return retval;
            }
            catch (Exception e)
            {
                // Exceptions are logged and reported the same way as the other errors. Execution
                // then falls through to the final return of null.
                Messaging.HandleError(e);
                var fehler = "Es ist ein Fehler beim vorbereiten von Codecheck aufgetreten!" + Environment.NewLine + "Grund: " + e.Message;
                if (worker == null)
                {
                    MessageBox.Show(fehler, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    worker.ReportProgress(0, fehler);
                }
            }

            return null;
        }
    }
}
