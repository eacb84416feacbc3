/*
 * Handles the main form's open case, which is held in the AktuellerFall DataSet. It decides
 * whether and how to save changes, switches the layout between DRG and PEPP billing, fills in base
 * rates, and writes edits from combo boxes and grids back into the tables "Fall", "Fall_gen",
 * "Icd", "Ops", "Fab" and "Rechnung" by fixed column index. Most edit paths write one cell and
 * then call GrouperErgebnisseUndAnzeigen to regroup and refresh the display. The flags _isShowFall
 * and _showGrouperErg stop the change handlers from writing back or regrouping while a case or
 * grouper result is being shown. The public edit methods take row indexes that address the
 * DataTables directly, so grid rows must stay in the same order as table rows.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ErweiterteOptionen;
using Norbemex.Grouper.Properties;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns NichtNotwendig if nothing changed, Ja after a successful save, Nein if the user
        /// declines, and Abbrechen on Cancel, on a failed check or on a failed save. The caller
        /// uses the result to decide whether it may go on, for example by loading another case.
        /// </summary>
        private EnumSpeichernDialog SpeichernUndErgebnis(bool duplikat = false,
            bool anderenFallLaden = false)
        {
            // With no changes there is no prompt and no save, so the caller can go on at once.
            if (FallWurdeGeaendert() == false)
            {
                return EnumSpeichernDialog.NichtNotwendig;
            }
            // When _nachSpeichernFragen is false the answer counts as Yes, so the save runs
            // without a dialog.
            var dialogResult = _nachSpeichernFragen
                ? MessageBox.Show("Möchten Sie die Änderungen speichern?",
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning)
                : DialogResult.Yes;

            switch (dialogResult)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    // A failed case check returns Abbrechen before anything is written.
                    if (FallUeberpruefen() == false)
                    {
                        return EnumSpeichernDialog.Abbrechen;
                    }

                    // Database path: the current case is stored on the form first, then SaveInDb
                    // gets the current data together with the master data and _fallmerkmalAlt.
                    if (DatenbankDatenGeladen)
                    {
                        AktuellenFallSpeichern(false);

                        string meldung;

                        if (DbFalldaten.FalldatenDbFunktionen.SaveInDb(out meldung, true,
                                AktuellerFall, FallStammdaten, _fallmerkmalAlt,
                                IsPlus()) == false)
                        {
                            // SaveInDb fills meldung only on the failure path used here. The
                            // message is shown and Abbrechen returned, so the caller keeps the
                            // case open instead of dropping the edits.
                            MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return EnumSpeichernDialog.Abbrechen;
                        }

                        AenderungenSpeichern(EnumSpeichernMethoden.DatenOhneFragen, false);
                    }
                    else
                    {
                        string fehlermeldungIkDiagnose;
                        // File path: if FallExistiertBereits reports a conflict, its out message
                        // is shown and the save is cancelled.
                        if (FallExistiertBereits(out fehlermeldungIkDiagnose))
                        {
                            MessageBox.Show(
                                fehlermeldungIkDiagnose,
                                Konfigurationen.GetDrgNameUndVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return EnumSpeichernDialog.Abbrechen;
                        }
                        AenderungenSpeichern(EnumSpeichernMethoden.DatenOhneFragen, false);
                        // On the file path the changes are only flagged as pending here; nothing
                        // is written to a file in this method.
                        NichtGespeicherteFallaenderungInDatei = true;
                    }

                    return EnumSpeichernDialog.Ja;
                case System.Windows.Forms.DialogResult.No:
                    // When another case is about to be loaded, declining returns Nein without
                    // undoing anything.
                    if (anderenFallLaden)
                    {
                        return EnumSpeichernDialog.Nein;
                    }
                    // Otherwise declining undoes the edits, unless duplikat is set, in which case
                    // they are left in place.
                    if (duplikat == false)
                    {
                        UndoChanges(false, false);
                    }
                    return EnumSpeichernDialog.Nein;
                // Cancel, and any other dialog result, maps to Abbrechen.
                default:
                    return EnumSpeichernDialog.Abbrechen;
            }
        }

        /// <summary>
        /// Decides only from its arguments, in this order of precedence. With prompts off and any
        /// change, the result is Ja. A change in another case asks about taking it over into files.
        /// No case, or no change, gives NichtNotwendig. Otherwise the ordinary save prompt is
        /// shown. Example: nachSpeichernFragen false and both change flags false skip the first two
        /// branches and return NichtNotwendig.
        /// </summary>
        private EnumSpeichernDialog NachSpeichernFragen(DataSet aktuellerFall,
            bool fallaenderung, MainForm mainform, bool nachSpeichernFragen,
            bool fallaenderungBeiAnderemFall)
        {
            if (nachSpeichernFragen == false
                && (fallaenderung || fallaenderungBeiAnderemFall))
            {
                return EnumSpeichernDialog.Ja;
            }
            // A change in another case wins over the current case's state: Yes gives Ja, No gives
            // Nein, Cancel gives Abbrechen.
            if (fallaenderungBeiAnderemFall)
            {
                var dialogResult = MessageBox.Show(
                    "Möchten Sie, dass die Änderungen in die Datei(en) übernommen werden?",
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                if (dialogResult != DialogResult.Cancel)
                {
                    if (dialogResult == DialogResult.Yes)
                    {
                        return EnumSpeichernDialog.Ja;
                    }
                }
                else
                {
                    return EnumSpeichernDialog.Abbrechen;
                }
                return EnumSpeichernDialog.Nein;
            }
            // aktuellerFall is only tested for null here and not otherwise read.
            if (aktuellerFall == null 
                || fallaenderung == false)
            {
                return EnumSpeichernDialog.NichtNotwendig;
            }
            // Same three-way mapping as above, now for the current case's own changes.
            var result = MessageBox.Show("Möchten Sie die Änderungen speichern?",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Cancel)
            {
                if (result == DialogResult.Yes)
                {
                    return EnumSpeichernDialog.Ja;
                }
            }
            else
            {
                return EnumSpeichernDialog.Abbrechen;
            }
            return EnumSpeichernDialog.Nein;
        }

        /// <summary>
        /// Moving either splitter gives focus back to the main tab control.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            tcMain.Focus();
        }

        private void splitContainerEntgelte_SplitterMoved(object sender, SplitterEventArgs e)
        {
            tcMain.Focus();
        }

        /// <summary>
        /// Toggles tbHauptgruppeMDCText between a one-line box 21 px high and a multiline box whose
        /// height TextboxHoeheErmitteln computes from its text, font and width. The button image
        /// shows the state. If the DRG text box is expanded too, it is collapsed by clicking its
        /// button, so at most one of the two stays expanded.
        /// </summary>
        private void btnMaxTb1_Click(object sender, EventArgs e)
        {
            if (!tbHauptgruppeMDCText.Multiline)
            {
                // BringToFront puts the taller box above neighbouring controls in the z-order, so
                // it is not hidden behind them.
                tbHauptgruppeMDCText.BringToFront();
                tbHauptgruppeMDCText.Multiline = true;
                tbHauptgruppeMDCText.Height = MainAnzeigeFunktionen.TextboxHoeheErmitteln(tbHauptgruppeMDCText, tbHauptgruppeMDCText.Text, tbHauptgruppeMDCText.Font, tbHauptgruppeMDCText.Width);
                btnMaxTb1.Image = Resources.navigate_open;
            }
            else
            {
                tbHauptgruppeMDCText.Multiline = false;
                tbHauptgruppeMDCText.Height = 21;
                btnMaxTb1.Image = Resources.navigate_close;
            }

            // _doClick stops a ping-pong. Without it, btnMaxTb2's handler would see this box
            // expanded and click btnMaxTb1 again, collapsing the box that was just opened.
            if (tbGruppeDRGText.Multiline && _doClick == false)
            {
                _doClick = true;
                btnMaxTb2.PerformClick();
                _doClick = false;
            }
        }

        /// <summary>
        /// Mirror of btnMaxTb1_Click for tbGruppeDRGText, sharing the same _doClick guard, so that
        /// expanding one box collapses the other.
        /// </summary>
        private void btnMaxTb2_Click(object sender, EventArgs e)
        {
            if (!tbGruppeDRGText.Multiline)
            {
                tbGruppeDRGText.BringToFront();
                tbGruppeDRGText.Multiline = true;
                tbGruppeDRGText.Height = MainAnzeigeFunktionen.TextboxHoeheErmitteln(tbGruppeDRGText, tbGruppeDRGText.Text, tbGruppeDRGText.Font, tbGruppeDRGText.Width);
                btnMaxTb2.Image = Resources.navigate_open;
            }
            else
            {
                tbGruppeDRGText.Multiline = false;
                tbGruppeDRGText.Height = 21;
                btnMaxTb2.Image = Resources.navigate_close;
            }

            if (tbHauptgruppeMDCText.Multiline && _doClick == false)
            {
                _doClick = true;
                btnMaxTb1.PerformClick();
                _doClick = false;
            }
        }

        /// <summary>
        /// Attaches one hover handler to seven labels. The tooltip text is set on hover, not here.
        /// </summary>
        private void InitializeLabelToolTips()
        {
            var labels = new[] { lbdurchVWD, lbVWDdesFalls, lbOGVD, lbUGVD, lbAGR, lbAAN, lbEGR };

            foreach (var label in labels)
            {
                label.MouseHover += Label_MouseHover;
            }

            //Basic settings...
            ZeigeToolTip.UseAnimation = true;
            ZeigeToolTip.UseFading = true;
        }

        private void Label_MouseHover(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Selection is by the control's Name string, so a renamed label silently loses its
            // tooltip. A label not listed here gets none.
            switch (label.Name)
            {
                case "lbdurchVWD":
                    ZeigeToolTip.SetToolTip(label, "durchschnittliche Verweildauer der DRG");
                    break;

                case "lbVWDdesFalls":
                    ZeigeToolTip.SetToolTip(label, "Verweildauer des Falls");
                    break;

                case "lbOGVD":
                    ZeigeToolTip.SetToolTip(label, "Obere Grenzverweildauer 1. Tag");
                    break;

                case "lbUGVD":
                    ZeigeToolTip.SetToolTip(label, "Untere Grenzverweildauer 1. Tag");
                    break;

                case "lbAGR":
                    ZeigeToolTip.SetToolTip(label, "Aufnahmegrund");
                    break;

                case "lbAAN":
                    ZeigeToolTip.SetToolTip(label, "Aufnahmeanlass");
                    break;

                case "lbEGR":
                    ZeigeToolTip.SetToolTip(label, "Entlassungsgrund");
                    break;
            }
        }

        /// <summary>
        /// Fills the two base-rate boxes from Fall_gen columns 12 and 22. If either box then reads
        /// zero, it falls back to a lookup by billing type, the IK box text and the discharge date.
        /// Expects row 0 to exist in both "Fall" and "Fall_gen".
        /// </summary>
        private void SetBasisfallwerte()
        {
            // The billing type comes from Fall_gen column 19 together with Fall column 2. None is
            // treated as Drg for the rest of the method.
            int abrechnungsartEnum = (int)MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(
                Converting.ConvertToInt32(AktuellerFall.Tables["Fall_gen"].Rows[0][19]),
                AktuellerFall.Tables["Fall"].Rows[0][2].ToString());

            if (abrechnungsartEnum == (int)EnumAbrechnungsart.None)
            {
                abrechnungsartEnum = (int)EnumAbrechnungsart.Drg;
            }

            // For PEPP the boxes are not refilled from the table. Whatever text they already hold
            // decides below whether the lookup runs.
            if (abrechnungsartEnum != (int)EnumAbrechnungsart.Pepp)
            {
                tbBasisfallwert.Text = Converting
                    .ConvertToDouble(AktuellerFall.Tables["Fall_gen"].Rows[0][12])
                    .ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                tbBasisfallwertPflege.Text = Converting
                    .ConvertToDouble(AktuellerFall.Tables["Fall_gen"].Rows[0][22])
                    .ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
            }
            // The zero tests read the text boxes, not the table, so a value typed or left in a box
            // counts the same as a stored one.
            bool basisfallWertZero = Converting.ConvertToDouble(tbBasisfallwert.Text)
                .Equals(0d);
            bool basisfallwertPflegeZero = Converting.ConvertToDouble(tbBasisfallwertPflege.Text)
                .Equals(0d);

            if (basisfallWertZero || basisfallwertPflegeZero)
            {
                var entlassungsdatum = Converting.ConvertObjectToDateTime(AktuellerFall
                    .Tables["Fall"].Rows[0][12]);
                // Without a discharge date in Fall column 12 no lookup is made, and zero values
                // stay as they are.
                if (entlassungsdatum != null)
                {
                    var basisfallwert = BasisfallwerteFunktionen
                        .GetBasisfallwertFuerFall(this.StammStammdaten,
                            abrechnungsartEnum, tbIK.Text, entlassungsdatum.Value);
                    // Only boxes that read zero are overwritten, so a nonzero stored rate wins
                    // over the lookup. Prozent goes to Fall_gen column 20 only when the main base
                    // rate was looked up.
                    if (basisfallWertZero)
                    {
                        tbBasisfallwert.Text = basisfallwert.BasisfallWert.ToString(
                            "N2", CultureInfo.CurrentCulture.NumberFormat);
                        AktuellerFall.Tables["Fall_gen"]
                            .Rows[0][20] =
                            basisfallwert.Prozent;
                    }

                    if (basisfallwertPflegeZero)
                    {
                        tbBasisfallwertPflege.Text = basisfallwert.BasisfallWertPflege
                            .ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Re-derives base rates after a billing type change. It does nothing while a case is being
        /// shown or when no case is loaded.
        /// </summary>
        private void SetBasisfallwertBeiAbrechnungsartwechsel()
        {
            if (_isShowFall)
            {
                return;
            }
            if (AktuellerFall == null)
            {
                return;
            }
            // Clearing both boxes first means the zero checks in SetBasisfallwerte read the fresh
            // state, not the rates of the previous billing type.
            tbBasisfallwert.Text = String.Empty;
            tbBasisfallwertPflege.Text = String.Empty;
            SetBasisfallwerte();
        }

        /// <summary>
        /// Switches only the layout. The billing type is written to the case in
        /// ComboBox_SelectedValueChanged. Any text other than the PEPP description, including an
        /// empty one, gives the DRG layout.
        /// </summary>
        private void cbAbRechArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The PEPP layout hides the fields that exist only for DRG: stay-length limits,
            // partition, care fee, the readmission and transfer checkboxes and the care base rate.
            if (cbAbRechArt.Text == EnumAbrechnungsart.Pepp.GetDescription())
            {
                // Reiter DRG umbenennen
                tpDRG.Text = EnumAbrechnungsart.Pepp.GetDescription();

                lbdurchVWD.Visible = false;
                lbOGVD.Visible = false;
                lbUGVD.Visible = false;
                lbPartition.Visible = false;

                lbPflege.Visible = false;
                cbAusnahmeWiederaufnahme.Visible = false;
                cbVerlegungsfallpauschale.Visible = false;

                tbdurchVWD.Visible = false;
                tbOGVD.Visible = false;
                tbUGVD.Visible = false;
                tbPartition.Visible = false;
                tbPflegeEntgelt.Visible = false;

                lbGruppeDRG.Text = "Gruppe PEPP";

                // The department grid is switched to its PEPP mode as well, so its columns follow
                // the same billing type as the form.
                DgvFab.SetPepp(true);

                BasisfallwertPflegeVerstecken(true);
                splitContainerVwdPccl.Panel1Collapsed = true;

                lbTobVorMd.Visible = false;
                tbTobVorMd.Visible = false;
            }
            else
            {
                // Reiter DRG umbenennen
                tpDRG.Text = EnumAbrechnungsart.Drg.GetDescription();

                lbdurchVWD.Visible = true;
                lbOGVD.Visible = true;
                lbUGVD.Visible = true;
                lbPartition.Visible = true;

                lbPflege.Visible = true;
                cbAusnahmeWiederaufnahme.Visible = true;
                cbVerlegungsfallpauschale.Visible = true;

                tbdurchVWD.Visible = true;
                tbOGVD.Visible = true;
                tbUGVD.Visible = true;
                tbPartition.Visible = true;
                tbPflegeEntgelt.Visible = true;

                lbGruppeDRG.Text = "Gruppe DRG";

                DgvFab.SetPepp(false);

                BasisfallwertPflegeVerstecken(false);
                // Showing the DRG layout again restores every control hidden in the PEPP branch,
                // including the collapsed panel.
                splitContainerVwdPccl.Panel1Collapsed = false;

                lbTobVorMd.Visible = true;
                tbTobVorMd.Visible = true;
            }
        }

        /// <summary>
        /// Maps the billing type code to an Entgeltbereich and passes it to _weitereDaten.
        /// </summary>
        private void SetEntgeltbereichNachAbrechungsartWechsel(int abrechnungsart)
        {
            _weitereDaten.SetEntgeltbereich(
                MainAnzeigeFunktionen.GetEntgeltbereichVonAbrechnungsart(abrechnungsart));
        }

        /// <summary>
        /// Eight combo boxes share one handler, which tells them apart by Name.
        /// </summary>
        private void InitializeValueChangedCBO()
        {
            var cbs = new[] { cbAGR12, cbAGR34, cbAAN, cbEGR, cbFTYP, cbAbRechArt, cbGeschlecht, cbGrouperVersion };

            foreach (var cb in cbs)
            {
                cb.SelectedValueChanged += ComboBox_SelectedValueChanged;
            }
        }

        /// <summary>
        /// The tooltip is updated to the selected item on every change, even while a case is
        /// loading. Write-back and regrouping happen only outside loading, with a grouper version
        /// selected, in grouper mode and with a case loaded. Exceptions are shown and handed to
        /// Messaging.HandleError, not rethrown.
        /// </summary>
        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            try
            {
                string comboBoxText = Convert.ToString(comboBox.SelectedItem);
                ZeigeToolTip.SetToolTip(comboBox, comboBoxText);

                // While a case or result is shown, the combo boxes are set from the data. Writing
                // them back or regrouping at that point would act on half-loaded values.
                if (_isShowFall || cbGrouperVersion.SelectedIndex == -1 || _showGrouperErg)
                {
                    return;
                }
                if (IsGrouper == false || AktuellerFall == null) { return; }

                switch (comboBox.Name)
                {
                    case "cbAGR34":
                    // Both admission-reason boxes feed one combined value, so a change in either
                    // one rewrites Fall column 14 from both.
                    case "cbAGR12":
                        AktuellerFall.Tables["Fall"].Rows[0][14] =
                            MainAnzeigeFunktionen.ErmittleAufnahmegrundFromanzeige(cbAGR12, cbAGR34);
                        break;
                    case "cbAAN":
                        AktuellerFall.Tables["Fall"].Rows[0][13] =
                            MainAnzeigeFunktionen.ErmittleAufnahmeAnlassFromAnzeige(comboBox);
                        break;
                    case "cbEGR":
                        AktuellerFall.Tables["Fall"].Rows[0][19] =
                            MainAnzeigeFunktionen.ErmittleEntlassgrundFromAnzeige(comboBox);
                        break;
                    case "cbFTYP":
                        AktuellerFall.Tables["Fall_gen"].Rows[0][8] =
                            MainAnzeigeFunktionen.ErmittleFabTypFromAnzeige(comboBox);
                        break;
                    // The code goes to Fall_gen column 19 before the base rates are rebuilt,
                    // because SetBasisfallwerte reads the billing type back from that column.
                    case "cbAbRechArt":
                        int abrechnungsart = (int)MainAnzeigeFunktionen
                            .GetAbrechnungsartAsEnum(cbAbRechArt.Text);
                        AktuellerFall.Tables["Fall_gen"].Rows[0][19] = abrechnungsart;
                        SetEntgeltbereichNachAbrechungsartWechsel(abrechnungsart);
                        SetBasisfallwertBeiAbrechnungsartwechsel();
                        break;
                    case "cbGeschlecht":
                        AktuellerFall.Tables["Fall"].Rows[0][9] =
                            Converting.GetGeschlechtFuerDataSet(comboBoxText);
                        break;
                    case "cbGrouperVersion":
                    {
                        // Tag holds the version last applied. If the text equals it, the method
                        // returns before regrouping, so reselecting the same version does not
                        // trigger a new grouping run.
                        if (Converting.ConvertToString(comboBox.Tag).Equals(comboBox.Text))
                        {
                            return;
                        }
                        // An empty version text stores nothing, but the break still leads to a
                        // regroup below.
                        if (!String.IsNullOrEmpty(comboBox.Text))
                        {
                            AktuellerFall.Tables["Fall_gen"].Rows[0][11] = comboBox.Text;
                            // The global current version is taken from the table cell just
                            // written, so it always matches the case data.
                            Konfigurationen.GroupversionAktuell = AktuellerFall.Tables["Fall_gen"].Rows[0][11].ToString();
                            comboBox.Tag = comboBox.Text;
                        }
                        break;
                    }
                }
                // Every accepted change ends in one regroup with the updated case.
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
            catch (Exception ex)
            {
                Messaging.Error("Fehler bei " + comboBox.Name + "." + Environment.NewLine + "Details: " + ex.Message);
                Messaging.HandleError(ex);
            }
        }

        private void SetProgramnameUndVersion(string name)
        {
            var versionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly()
                .Location);

            Konfigurationen.GetDrgNameUndVersion = string.Format("{0} {1}.{2}.{3}", name,
                versionInfo.FileMajorPart, versionInfo.FileMinorPart,
                versionInfo.FileBuildPart);
            Konfigurationen.GetVersion = string.Format("{0}.{1}.{2}", versionInfo.FileMajorPart,
                versionInfo.FileMinorPart, versionInfo.FileBuildPart);
        }

        public string GetEntlassungsdatum()
        {
            return tbEntlassdatum.Text;
        }

        /// <summary>
        /// Passes the checkbox state to the ICD grid's multiline setting.
        /// </summary>
        private void cbICDZeilen_CheckStateChanged(object sender, EventArgs e)
        {
            DgvIcd.MultilineSetzen(cbICDZeilen.Checked);
        }

        /// <summary>
        /// On a change of ICD catalog, rebuilds the ICD grid from the "Icd" table and writes the
        /// new catalog year into column 5 of every row, then regroups once. Returns early while
        /// loading or when no case is loaded.
        /// </summary>
        private void cbICD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AktuellerFall == null || _isShowFall || _showGrouperErg)
            {
                return;
            }

            DgvIcd.DataGridViewBereinigen(false);
            int icdKatalogJahr = GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text);
            for (int i = 0; i < AktuellerFall.Tables["Icd"].Rows.Count; i++)
            {
                var diagnoseIcd = AktuellerFall.Tables["Icd"].Rows[i][6].ToString();
                var lokalisation = MainAnzeigeFunktionen.ConvertToChar(AktuellerFall.Tables["Icd"].Rows[i][7]);
                var diagnoseAktiv = AktuellerFall.Tables["Icd"].Rows[i][9].ToString();
                // A row is the main diagnosis when column 4 equals "HD", ignoring case.
                var istHauptdiagnose = string.Equals(AktuellerFall.Tables["Icd"].Rows[i][4].ToString(), "HD", StringComparison.CurrentCultureIgnoreCase);
                AktuellerFall.Tables["Icd"].Rows[i][5] = icdKatalogJahr;
                // A row without a code gets an empty grid row, so grid row i stays table row i.
                if (string.IsNullOrEmpty(diagnoseIcd))
                {
                    DgvIcd.AddRow();
                    continue;
                }
                DgvIcd.ZeileHinzufuegenUndDataGridViewWerteSetzen(diagnoseIcd, lokalisation, diagnoseAktiv, i, icdKatalogJahr.ToString(), istHauptdiagnose);

                // Only the exact value "N" in column 9 marks a row inactive for the background
                // colour.
                if (diagnoseAktiv == "N")
                {
                    DgvIcd.HintergrundfarbeAendern(false, i);
                }
            }
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// The table row is removed first. hauptdiagnoseIndex is then applied to the shortened
        /// table, so it must use the row positions after the removal.
        /// </summary>
        public void DiagnoseEntfernen(int index, bool hauptdiagnoseEntfernt, int hauptdiagnoseIndex)
        {
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(AktuellerFall.Tables["Icd"], index);

            if (hauptdiagnoseEntfernt)
            {
                MainAnzeigeFunktionen.HauptdiagnoseAendern(AktuellerFall.Tables["Icd"], hauptdiagnoseIndex);
            }
            GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
        }

        /// <summary>
        /// gruppieren false lets a caller change the main diagnosis without regrouping, for example
        /// as part of a larger change.
        /// </summary>
        public void HauptdiagnoseAendern(int index, bool gruppieren)
        {
            MainAnzeigeFunktionen.HauptdiagnoseAendern(AktuellerFall.Tables["Icd"], index);

            if (gruppieren)
            {
                GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
            }
        }

        public void DiagnoseUmschalten(int index, bool isAktiv)
        {
            MainAnzeigeFunktionen.DiagnoseUmschalten(AktuellerFall.Tables["Icd"], index, isAktiv);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
        }

        /// <summary>
        /// Case header data from the "Fall" table and the current ICD catalog year go with the new
        /// row. index chooses its position in the "Icd" table.
        /// </summary>
        public void DiagnoseHinzufuegen(string icd, string bezeichnung, bool istHauptdiagnose, int index, string fabnr)
        {
            Fall falldaten = MainAnzeigeFunktionen.GetFalldatenInformationen(AktuellerFall.Tables["Fall"]);

            MainAnzeigeFunktionen.DiagnoseDemDataTableHinzufuegen(AktuellerFall.Tables["Icd"], falldaten, icd,
                GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text).ToString(), istHauptdiagnose, index, fabnr);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
        }

        /// <summary>
        /// The localisation sits in column 7 of "Icd" and in column 6 of any other table. A result
        /// of '0' from ErmittleLokalisation4DataTable is stored as DBNull. The method regroups only
        /// when the row is active, because an inactive row does not affect the result.
        /// </summary>
        public void LokalisationAnpassen(string lokalisation, int rowIndex, string table, bool istAktiv)
        {
            int col = string.Compare(table, "Icd", StringComparison.OrdinalIgnoreCase) == 0 ? 7 : 6;

            char ergebnis = MainAnzeigeFunktionen.ErmittleLokalisation4DataTable(lokalisation);

            if (ergebnis.Equals('0'))
            {
                AktuellerFall.Tables[table].Rows[rowIndex][col] = DBNull.Value;
            }
            else
            {
                AktuellerFall.Tables[table].Rows[rowIndex][col] = ergebnis;
            }

            if (istAktiv)
            {
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
        }

        /// <summary>
        /// Writes column 15 for "Icd" and "Ops" and column 11 for "Fab". Any other table name is
        /// ignored, and no regroup follows.
        /// </summary>
        public void FachabteilungsnummerAnpassen(string fabNr, int rowIndex, string table)
        {
            if (table.Equals("Icd", StringComparison.OrdinalIgnoreCase))
            {
                AktuellerFall.Tables[table].Rows[rowIndex][15] = fabNr;
            }
            else if (table.Equals("Ops", StringComparison.OrdinalIgnoreCase))
            {
                AktuellerFall.Tables[table].Rows[rowIndex][15] = fabNr;
            }
            else if (table.Equals("Fab", StringComparison.OrdinalIgnoreCase))
            {
                AktuellerFall.Tables[table].Rows[rowIndex][11] = fabNr;
            }
        }

        /// <summary>
        /// Writes the invoice number into column 4 without regrouping.
        /// </summary>
        public void RechnungsnummerAnpassen(string nummer, int rowIndex)
        {
            AktuellerFall.Tables["Rechnung"].Rows[rowIndex][4] = nummer;
        }

        public int GetIcdCount()
        {
            return AktuellerFall.Tables["Icd"].Rows.Count;
        }

        /// <summary>
        /// The catalog year is derived from the combo box text each time, not cached.
        /// </summary>
        public string GetIcdKatalog()
        {
            return GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text).ToString();
        }

        public string GetIcdKatalogName()
        {
            return cbICD.Text;
        }

        /// <summary>
        /// Rebuilds the OPS grid like the ICD rebuild above. Here the catalog year goes only to the
        /// grid and is not written into the "Ops" table. Columns read: code 5, localisation 6, date
        /// 7, active flag 12.
        /// </summary>
        private void cbOPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AktuellerFall == null || _isShowFall || _showGrouperErg)
            {
                return;
            }

            DgvOps.DataGridViewBereinigen(false);

            for (int i = 0; i < AktuellerFall.Tables["Ops"].Rows.Count; i++)
            {
                var opsAktiv = AktuellerFall.Tables["Ops"].Rows[i][12].ToString();

                DgvOps.ZeileHinzufuegenUndDataGridViewWerteSetzen(
                    AktuellerFall.Tables["Ops"].Rows[i][5].ToString(),
                    GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text).ToString(),
                    AktuellerFall.Tables["Ops"].Rows[i][7].ToString(),
                    MainAnzeigeFunktionen.ConvertToChar(AktuellerFall.Tables["Ops"].Rows[i][6]),
                    opsAktiv,
                    i);

                if (opsAktiv == "N")
                {
                    DgvOps.HintergrundfarbeAendern(false, i);
                }
            }
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// The procedure date is column 7. Inactive rows skip the regroup.
        /// </summary>
        public void OpDatumAnpassen(string datum, int rowIndex, bool istAktiv)
        {
            AktuellerFall.Tables["Ops"].Rows[rowIndex][7] = datum;

            if (istAktiv)
            {
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
        }

        /// <summary>
        /// Adds a row carrying case header data and the current OPS catalog year at position index,
        /// then regroups.
        /// </summary>
        public void ProzedurHinzufuegen(string ops, string bezeichnung, int index, string datum, string fabnr)
        {
            Fall falldaten = MainAnzeigeFunktionen.GetFalldatenInformationen(AktuellerFall.Tables["Fall"]);

            MainAnzeigeFunktionen.ProzedurDemDataTableHinzufuegen(AktuellerFall.Tables["Ops"], falldaten, ops,
                bezeichnung, GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text).ToString(), index, datum, fabnr);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        public void ProzedurUmschalten(int index, bool isAktiv)
        {
            MainAnzeigeFunktionen.ProzedurUmschalten(AktuellerFall.Tables["Ops"], index, isAktiv);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
        }

        /// <summary>
        /// Removal shifts later rows up, so indexes held by the grid must follow the same order.
        /// </summary>
        public void ProzedurEntfernen(int index)
        {
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(AktuellerFall.Tables["Ops"], index);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        public string GetOpsKatalog()
        {
            return GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text).ToString();
        }

        /// <summary>
        /// Adds a department row with its dates, place of treatment and number, then regroups.
        /// </summary>
        public void FachabteilungHinzufuegen(string fab, int index, string aufnahmedatum, string entlassdatum,
            string behandlungsort, string fabnr)
        {
            Fall falldaten = MainAnzeigeFunktionen.GetFalldatenInformationen(AktuellerFall.Tables["Fall"]);

            MainAnzeigeFunktionen.FachabteilungDemDataTableHinzufuegen(AktuellerFall.Tables["Fab"], falldaten, fab,
                aufnahmedatum, entlassdatum, behandlungsort, index, fabnr);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        public void FachabteilungEntfernen(int index)
        {
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(AktuellerFall.Tables["Fab"], index);

            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// Admission and discharge dates of a department are columns 6 and 7. Both regroup, since
        /// they change the stay periods.
        /// </summary>
        public void FabAufnahmedatumAnpassen(string datum, int rowIndex)
        {
            AktuellerFall.Tables["Fab"].Rows[rowIndex][6] = datum;
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        public void FabEntlassdatumAnpassen(string datum, int rowIndex)
        {
            AktuellerFall.Tables["Fab"].Rows[rowIndex][7] = datum;
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// Place of treatment (column 4) and department type (column 12) are stored without
        /// regrouping.
        /// </summary>
        public void BehandlungsortAnpassen(string behandlungsort, int rowIndex)
        {
            AktuellerFall.Tables["Fab"].Rows[rowIndex][4] = behandlungsort;
        }

        public void FachabteilungstypAnpassen(string fabTyp, int rowIndex)
        {
            AktuellerFall.Tables["Fab"].Rows[rowIndex][12] = fabTyp;
        }

        /// <summary>
        /// The bool is turned into the stored intensive-bed value by GetIntensivBettenValueVonBool,
        /// column 8, then regrouped.
        /// </summary>
        public void FabIntensivBettenAnpassen(bool intensivBetten, int rowIndex)
        {
            AktuellerFall.Tables["Fab"].Rows[rowIndex][8] =
                    MainAnzeigeFunktionen.GetIntensivBettenValueVonBool(intensivBetten);
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        public string GetFachabteilungsTyp()
        {
            return cbFTYP.Text;
        }

        /// <summary>
        /// Decides whether the fees tab shows the supplementary-fee marker. Plus mode checks only
        /// the generated-fees grid, and P21 mode only the recorded-fees grid. Otherwise the
        /// generated grid is checked first, and the recorded grid only if that result is not Ja, so
        /// the marker shows when either grid reports supplements.
        /// </summary>
        private void AktualisiereDgvEntgelteText()
        {
            EnumEntZusatzEntgelt sindZusatzengelteVorhanden;
            if (IsPlus())
            {
                sindZusatzengelteVorhanden = DgvGenEnt.SindZusatzengelteVorhanden(MainAnzeigeFunktionen
                    .GetAbrechnungsartAsEnum(cbAbRechArt.Text), IsP21Info);
            }
            else if (IsP21Info)
            {
                sindZusatzengelteVorhanden = DgvErfEnt.SindZusatzengelteVorhanden(MainAnzeigeFunktionen
                    .GetAbrechnungsartAsEnum(cbAbRechArt.Text), IsP21Info);
            }
            else
            {
                sindZusatzengelteVorhanden = DgvGenEnt.SindZusatzengelteVorhanden(MainAnzeigeFunktionen
                    .GetAbrechnungsartAsEnum(cbAbRechArt.Text), IsP21Info);

                if (sindZusatzengelteVorhanden != EnumEntZusatzEntgelt.Ja)
                {
                    sindZusatzengelteVorhanden = DgvErfEnt.SindZusatzengelteVorhanden(MainAnzeigeFunktionen
                        .GetAbrechnungsartAsEnum(cbAbRechArt.Text), IsP21Info);
                }
            }

            // Ignorieren and Nein both show the plain tab. Only Ja adds the marker.
            switch (sindZusatzengelteVorhanden)
            {
                case EnumEntZusatzEntgelt.Ignorieren:
                    EntgelteTabPageAnpassen(false);
                    break;
                case EnumEntZusatzEntgelt.Nein:
                    EntgelteTabPageAnpassen(false);
                    break;
                case EnumEntZusatzEntgelt.Ja:
                    EntgelteTabPageAnpassen(true);
                    break;
            }
        }

        /// <summary>
        /// Assumes the fees tab is page index 1 of tcMain. The title changes together with the
        /// icon.
        /// </summary>
        private void EntgelteTabPageAnpassen(bool zusatzentgelteVorhanden)
        {
            if (zusatzentgelteVorhanden)
            {
                tcMain.TabPages[1].ImageIndex = 0;
                //0 indem fall ist die Warnung (Ausrufezeichen) mit drinn. -1 Ohne
                tcMain.TabPages[1].Text = "Entgelte und Zusatzengelte";
            }
            else
            {
                tcMain.TabPages[1].ImageIndex = -1;
                //0 indem fall ist die Warnung (Ausrufezeichen) mit drinn. -1 Ohne
                tcMain.TabPages[1].Text = "Entgelte";
            }
        }

        /// <summary>
        /// Runs only in Plus mode and expects AktuellerFall with "Ent" and "Ent_grp" tables.
        /// </summary>
        private void EntgelteFuerPlusHinzufügen()
        {
            if (IsPlus())
            {
                // Wenn die Manipulierten Entgelte nicht in ent, sondern nur in entgrp vorhanden sind, wird entgrp in ent kopiert
                if (AktuellerFall.Tables["Ent"].Rows.Count == 0)
                {
                    GenerierteEntgelteInEntTableKopieren(
                        AktuellerFall.Tables["Ent_grp"]);
                }

                // The grid is marked as showing manipulated fees whether or not a copy just took
                // place.
                DgvGenEnt.ManipulierteEntgelte = true;
            }
        }
    }
}
