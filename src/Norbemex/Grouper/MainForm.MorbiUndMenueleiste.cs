/*
 * Part of the main form that links the grouping result tabs, the menu bar and several input fields
 * to the form's processing functions. Codecheck and the Morbi run both read the input string that
 * _startGroup builds from the dataset AktuellerFall. Morbi runs on a BackgroundWorker when its tab
 * is selected, while Leistungsgruppen are computed on the UI thread when theirs is. Edits to age
 * in days and length of stay re-run grouping only when the text differs from the value kept in the
 * control's Tag. The new, open and database-open paths first ask about unsaved case changes before
 * they act.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.InterneFunktionen;
using Norbemex.Grouper.Zusammenführung;
using JetBrains.Annotations;
using Norbemex.CoCheck;
using Norbemex.Grouper.DefHandbuch;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Main class of the DRG Grouper
    /// </summary>
    public partial class MainForm : Form
    {
        #region ##### Codecheck

        /// <summary>
        /// Startet für die Falldaten im Dataset Codecheck
        /// </summary>
        /// <param name="aufnahmedatum">Aufnahmedatum des aktuellen Falls</param>
        /// <param name="worker">Property für wenn die Codecheck im Hintergrund durchgeführt wird</param>
        /// <returns>Prüffehleranzeige Liste</returns>
        private List<CoCheckDatentypen.PrueffehlerAnzeige> DoCocheckBatch(string aufnahmedatum, BackgroundWorker worker)
        {
            // Every failure path returns null instead of throwing. Without a worker the reason
            // goes to a MessageBox, and with a worker it goes to the worker's progress report, so
            // this method opens no dialog when a worker is passed in.
            try
            {
                // With no row in table Fall there is nothing to check, so null is returned without
                // any message.
                if (AktuellerFall.Tables["Fall"].Rows.Count == 0)
                {
                    return null;
                }
                // DoCoCheck below reads the string through GetInString, so it has to be built from
                // the current dataset, version and P21 data first.
                _startGroup.BuildInString(AktuellerFall, Konfigurationen.GroupversionAktuell, P21);
                
                // The admission date is only tested for being convertible. An empty or unreadable
                // date ends the check with null and no message, and the converted value is not
                // passed on.
                var datum = Converting.ConvertObjectToDateTime(aufnahmedatum);
                if (!datum.HasValue)
                {
                    return null;
                }
                var cc = new CoCheckBatch();
                string errMsg;
                // Initialisation has to succeed before DoCoCheck may be called; on failure errMsg
                // holds the reason that is reported below.
                if (!cc.InitCocheck(out errMsg))
                {
                    if (worker == null)
                    {
                        MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        worker.ReportProgress(0, errMsg);
                    }
                    return null;
                }

                // errMsg now receives the check's own message, which is only shown when no list
                // comes back.
                List<CoCheckDatentypen.PrueffehlerAnzeige> prueffehlerAnzeigen = cc.DoCoCheck(_startGroup.GetInString, out errMsg);
                // Each run has its own temp files, so they are removed whether or not a list came
                // back.
                cc.DoCleanUp();
                if (prueffehlerAnzeigen == null)
                {
                    if (worker == null)
                    {
                        MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        worker.ReportProgress(0, errMsg);
                    }
                    return null;
                }
                // Only null counts as failure here; an empty list is returned as it is.
                return prueffehlerAnzeigen;
            }
            catch (Exception ex)
            {
                // Any exception, including one from BuildInString or the date conversion, is
                // logged first and then reported in the same two ways as the other failures.
                Messaging.HandleError(ex);
                var errMsg = "Es ist ein Fehler beim vorbereiten von Codecheck aufgetreten!" + Environment.NewLine +
                             "Grund: " + ex.Message;
                if (worker == null)
                {
                    MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    worker.ReportProgress(0, errMsg);
                }
                return null;
            }
        }
       
        #endregion

        #region ##### Alternative Geburtsgewichte  /  Alterstage

        /// <summary>
        /// Speichert die Änderungen an der Textbox "Alter in Tage" 
        /// ab und startet eine neue Gruppierung.
        /// </summary>
        private void tbAlterTage_Validated(object sender, EventArgs e)
        {
            // Wenn der Wert nicht verändert wurde, nicht reagieren
            if (Equals(tbAlterTage.Tag, tbAlterTage.Text))
            {
                return;
            }
            // Nur wenn alter in Tage gefüllt wurde
            if (!tbAlterTage.Text.Equals(string.Empty))
            {
                // Wert im Geburtsdatum entfernen
                tbGeburtsdatum.Text = string.Empty;
                // Tag is cleared as well, so the stored last value matches the emptied birth date
                // field.
                tbGeburtsdatum.Tag = string.Empty;
                // Wert in AlterJ entfernen
                tbAlterJ.Text = string.Empty;
                tbAlterJ.Tag = string.Empty;
            }

            // Tag is stored before grouping, so a later Validated with unchanged text returns
            // early. An emptied field is stored here too, but it leaves birth date and age in
            // years as they were.
            tbAlterTage.Tag = tbAlterTage.Text;

            // Gruppierung ausführen
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }
        #endregion

        #region ##### Morbi

        /// <summary>
        /// Anzeige der Morbi-Ergebnisse
        /// </summary>
        /// <param name="ergebnisse"></param>
        private void ShowMorbiErgebnisse(MorbiDatentypen.MorbiErgebnisse ergebnisse)
        {
            // Old HMG rows are removed first because the loop below only appends rows. The text
            // fields are overwritten below in any case.
            if (dgvMorbi.Rows.Count > 0)
            {
                ClearMorbi();
            }            
            // Each of the three groups Agg, Emg and Abb fills number, label and amount. An empty
            // or null amount leaves the amount field blank. Any other amount is shown with four
            // decimals in the current culture, e.g. 1234.5 becomes 1.234,5000 under German
            // settings.
            tbAgg1.Text = ergebnisse.NummerAgg;
            tbAgg2.Text = ergebnisse.BezeichnungAgg;
            tbAgg3.Text = string.IsNullOrEmpty(ergebnisse.BetragAgg) ? string.Empty : Converting.ConvertToDouble(ergebnisse.BetragAgg).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);

            tbEmg1.Text = ergebnisse.NummerEmg;
            tbEmg2.Text = ergebnisse.BezeichnungEmg;
            tbEmg3.Text = string.IsNullOrEmpty(ergebnisse.BetragEmg) ? string.Empty : Converting.ConvertToDouble(ergebnisse.BetragEmg).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);

            tbAbb1.Text = ergebnisse.NummerAbb;
            tbAbb2.Text = ergebnisse.BezeichnungAbb;
            tbAbb3.Text = string.IsNullOrEmpty(ergebnisse.BetragAbb) ? string.Empty : Converting.ConvertToDouble(ergebnisse.BetragAbb).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);

            // Base amount and total are always converted and formatted with four decimals, with no
            // emptiness test.
            tbGrundpauschale.Text = Converting.ConvertToDouble(ergebnisse.Grundpauschale).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);
            tbSumme.Text = Converting.ConvertToDouble(ergebnisse.Gesamtbetrag).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);

            foreach (var hmgs in ergebnisse.ListeHmgs)
            {
                // Each HMG appends one row and then fills the last row, so the grid keeps the
                // order of ListeHmgs.
                dgvMorbi.Rows.Add();
                dgvMorbi.Rows[dgvMorbi.Rows.Count - 1].Cells["colNummer"].Value = hmgs.NummerHmg;
                dgvMorbi.Rows[dgvMorbi.Rows.Count - 1].Cells["colBezeichnung"].Value = hmgs.Bezeichnung;
                dgvMorbi.Rows[dgvMorbi.Rows.Count - 1].Cells["colBetrag"].Value = Converting.ConvertToDouble(hmgs.BetragHmg).ToString("N4", CultureInfo.CurrentCulture.NumberFormat);
            }
            // The HMG sum is taken over as delivered, without the four-decimal formatting used for
            // the row amounts.
            tbHmgSumme.Text = ergebnisse.SummeHmg;

            // Diagnosis flags are set last, after all result fields are filled, from the result's
            // own diagnosis list.
            MorbiDiagnoseflagsSetzen(ergebnisse.ListeDiagnosen);
        }

        /// <summary>
        /// setzt die morbi Flags in die Diagnosen
        /// </summary>
        private void MorbiDiagnoseflagsSetzen(List<MorbiDatentypen.MorbiDiags> morbiDiags)
        {
            // Passed by reference so that SetzeMorbiRsa can raise it. Any value above zero after
            // the loop switches the Morbi display in the ICD grid on.
            int morbiFlag = 0;

            // Each entry passes its list position i and its flag converted to an integer. An empty
            // list leaves morbiFlag at 0, which switches the Morbi display off below.
            for (int i = 0; i < morbiDiags.Count; i++)
            {
                // suche diag im DGV
                DgvIcd.SetzeMorbiRsa(i, Converting.ConvertToInt32(morbiDiags[i].Flag), ref morbiFlag);
            }

            if (morbiFlag > 0)
            {
                DgvIcd.ToggleMorbi(true);
            }
            else
            {
                DgvIcd.ToggleMorbi(false);
            }
        }

        /// <summary>
        /// Leert die Morbitextfelder und die Betragstextfelder und zusätzlich die Morbi-Tabelle
        /// </summary>
        private void ClearMorbi()
        {
            tbAgg1.Text = string.Empty;
            tbAgg2.Text = string.Empty;
            tbAgg3.Text = string.Empty;
            tbEmg1.Text = string.Empty;
            tbEmg2.Text = string.Empty;
            tbEmg3.Text = string.Empty;
            tbAbb1.Text = string.Empty;
            tbAbb2.Text = string.Empty;
            tbAbb3.Text = string.Empty;
            // The three sums are reset to fixed text with a comma and four places. This text does
            // not go through the current culture, unlike the values written by
            // ShowMorbiErgebnisse.
            tbGrundpauschale.Text = @"0,0000";
            tbSumme.Text = @"0,0000";
            tbHmgSumme.Text = @"0,0000";
            // Clearing the rows is what lets ShowMorbiErgebnisse append a fresh HMG list instead
            // of adding to the old one.
            dgvMorbi.Rows.Clear();
            dgvMorbi.Refresh();
        }
       
        /// <summary>
        /// Prüft ob der Tab "Morbi" aktiv ist.
        /// </summary>
        /// <returns>true, wenn bei aktivierten Morbi der Tab gerade aktiv ist</returns>
        private bool IstMorbiTabAktiv()
        {
            // Delegates to IstTabAktiv, which also returns false while Morbi is switched off in
            // the settings.
            return IstTabAktiv(_morbiTabPage);
        }
        #endregion

        #region ##### Leistungsgruppen

        /// <summary>
        /// Prüft ob der Tab "Leistungsgruppe" aktiv ist.
        /// </summary>
        /// <returns>true, wenn bei aktivierten Leistungsgruppen der Tab gerade aktiv ist</returns>
        private bool IstLGTabAktiv()
        {
            // Same checks as for Morbi, here tied to the LGVerwenden setting.
            return IstTabAktiv(_LGTabPage);
        }

        /// <summary>
        /// Prüft ob der Tab "tab" aktiv ist.
        /// </summary>
        /// <returns>true, wenn der Tab gerade aktiv ist</returns>
        private bool IstTabAktiv(TabPage tab)
        {
            // A tab whose feature is disabled counts as inactive even while it is selected. For
            // example, with MorbiVerwenden false this returns false for the Morbi tab whatever
            // SelectedTab is.
            if (tab == _morbiTabPage && !(Konfigurationen.Optionen.Einstellungen.MorbiVerwenden))
            {
                return false;
            }
            if (tab == _LGTabPage && !(Konfigurationen.Optionen.Einstellungen.LGVerwenden))
            {
                return false;
            }
            // A tab that is not in the control's TabPages is never active. The selection is
            // compared only after all three checks pass.
            if (!GroupErgtabControl.TabPages.Contains(tab))
            {
                return false;
            }

            return GroupErgtabControl.SelectedTab == tab;
        }

        /// <summary>
        /// Startet Funktionen, wenn Tab gewechselt wurde
        /// </summary>
        private void GroupErgtabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Morbi computation starts only when Fall_grp has rows, that is once a grouping
            // result exists. The LG tab is computed on every selection, on the UI thread.
            if (GroupErgtabControl.SelectedTab == _morbiTabPage)
            {
                if (AktuellerFall.Tables["Fall_grp"].Rows.Count > 0)
                {
                    MorbiImHintergrund(tbAufnahmedatum.Text);
                }
            }
            else if (GroupErgtabControl.SelectedTab == _LGTabPage)
            {
                ErmittleLeistungsgruppen();
            }
        }

        private void ErmittleLeistungsgruppen()
        {
            int lgRc;
            
            try
            {
                // The trace level is set on the static GetLG class before each call, so its
                // logging follows the current setting.
                GetLG.GetLG.TRACELEVEL = Messaging.GetTracelevelValue();
                
                lgRc =
                    GetLG.GetLG.Get(AktuellerFall,
                        Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik,
                        Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr,
                        Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT);
                // Only return code 0 shows results, read from the table Lg of the same dataset
                // that was passed in. Any other code leaves the display unchanged and shows no
                // message.
                if (lgRc == 0)
                {
                    ShowLGErgebnisse(AktuellerFall.Tables["Lg"]);
                }
            }
            catch (Exception f)
            {
                // An exception is shown to the user and logged, and the tab gets no new results.
                System.Windows.Forms.MessageBox.Show(@"Beim Ermitteln der Leistungsgruppe ist ein Fehler aufgetreten." +
                                                   Environment.NewLine + @"Details: " + f.Message);
                Messaging.Error(f);
            }
        }

        private void ShowLGErgebnisse(DataTable dtLeistungsgruppen)
        {
            // The user control is created once, with the first table. Later calls hand the new
            // table to the existing control instead of building another one.
            if (LGUserControl == null)
            {
                LGUserControl = new UserControls.Leistungsgruppen(dtLeistungsgruppen);
            }
            else
            {
                LGUserControl.DtLeistungsgruppen = dtLeistungsgruppen;
            }

            // On first display the control is added, docked to fill the panel and shown. Once it
            // is already in the panel, Leistungsgruppen_Show is called after the table has been
            // set above.
            if (!panelLG.Controls.Contains(LGUserControl))
            {
                panelLG.Controls.Add(LGUserControl);
                LGUserControl.Dock = DockStyle.Fill;
                LGUserControl.BringToFront();
                LGUserControl.Show();
            }
            else
            {
                LGUserControl.Leistungsgruppen_Show();
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn die Leistungsgruppen berechnet wurden
        /// </summary>
        [PublicAPI]
        internal void SetLeistungsgruppenReiter()
        {
            // The tab is looked up by its key tpLG and its caption is set.
            GroupErgtabControl.TabPages["tpLG"].Text = @"Leistungsgruppen";
        }


        #endregion

        #region ##### Morbi / Leistungsgruppen im Hintergrund

        private void ShowMorbiProgress()
        {
            // Shown right before the Morbi worker starts and hidden again in the worker's
            // completion handler.
            pbMorbi.Enabled = true;
            panelMorbiProgress.Visible = true;
        }

        private void HideMorbiProgress()
        {
            panelMorbiProgress.Visible = false;
            pbMorbi.Enabled = false;
        }

        private void MorbiImHintergrund(string aufnahmedatum)
        {
            // Only one Morbi run at a time: while the previous worker is busy, a further tab
            // selection is ignored, not queued.
            if (_morbiWorker != null && _morbiWorker.IsBusy)
            {
                return;
            }

            // A new worker for each run means the handlers below are attached once per worker and
            // never pile up on a shared instance.
            _morbiWorker = new BackgroundWorker();
            
            _morbiWorker.DoWork += (sender, args) =>
            {
                string errMsg;
                // DoWork runs on a thread-pool thread and touches no controls. It uses the
                // admission date captured at start and the input string that _startGroup holds
                // when the work runs. An exception here reaches the completion handler as
                // args.Error.
                args.Result = MorbiBatch.GetMorbiErgebnisse(aufnahmedatum, _startGroup.GetInString, Konfigurationen.Optionen.Einstellungen.MorbiVerwenden, GetDrgStammdaten, out errMsg);
            };

            _morbiWorker.RunWorkerCompleted += (sender, args) =>
            {
                try
                {
                    // Result must not be read when Error is set, because the completion arguments
                    // throw on Result access in that case. The error is shown and logged, and the
                    // finally block still restores the UI.
                    if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Messaging.Error(args.Error.Message);
                        return;
                    }
                    // A null result shows nothing and leaves the previous Morbi fields in place.
                    if (args.Result != null)
                    {
                        ShowMorbiErgebnisse((MorbiDatentypen.MorbiErgebnisse)args.Result);
                    }

                }
                finally
                {
                    // finally restores the progress panel, the buttons and the navigation on every
                    // outcome, including the early return after an error.
                    HideMorbiProgress();
                    SchaltflaechenUmschalten(true);
                    NavigationUmschalten(true);
                }
            };

            // Buttons and navigation are disabled before the worker starts, so the user cannot use
            // them while the run is in progress. The completion handler enables them again.
            ShowMorbiProgress();
            SchaltflaechenUmschalten(false);
            NavigationUmschalten(false);
            _morbiWorker.RunWorkerAsync();
        }

        #endregion

        #region ##### Handbuch-Anzeige über Programm

        private void tbHauptgruppMDC_MouseDown(object sender, MouseEventArgs e)
        {
            string errMsg;
            // Errors from the manual lookup are already logged inside ZeigeDefinitionsHandbuch;
            // here they are also shown to the user.
            ZeigeDefinitionsHandbuch(e.Button, tbHauptgruppMDC.Text, tbAufnahmedatum.Text, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tbGruppeDRG_MouseDown(object sender, MouseEventArgs e)
        {
            string errMsg;
            ZeigeDefinitionsHandbuch(e.Button, tbHauptgruppMDC.Text, tbAufnahmedatum.Text, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ZeigeDefinitionsHandbuch(MouseButtons klick, string mdc, string aufnahmedatum, out string errMsg)
        {
            errMsg = string.Empty;
            // On Unix no manual is shown, and errMsg stays empty, so callers show no message.
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                return;
            }

            // Only a right click with a non-empty MDC goes on. Any other button, or an empty
            // field, returns with an empty errMsg.
            if (klick != MouseButtons.Right || String.IsNullOrEmpty(mdc))
            {
                return;
            }

            // The grouping year is derived from the admission date and the current grouper
            // version, and passed as text together with the MDC.
            DefHandbuchAnzeigen.ZeigeDefHandbuch(Common.Funktionen.Funktionen.GetGruppierungsjahr(aufnahmedatum, Konfigurationen.GroupversionAktuell).ToString(),
                                                 mdc, GetDrgStammdaten, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                Messaging.Error(errMsg);
            }
        }
        #endregion

        #region ##### Navigation, Interne Funktionen

        /// <summary>
        /// Behandelt Steuerungs und Funktionstasten
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each navigation key acts only while the matching navigation button is enabled, so
            // key and button follow the same availability.
            switch (keyData)
            {
                case Keys.Alt | Keys.Right:                                                       // Alt + Pfeil rechts
                    if (NavigationBtnFalldatenVor.Enabled)                                        // Falldatenerhebung zum nächsten aus der vorhandenen Gruppe wecheln
                    {
                        // Positions count from 1, as the jump to the first case shows. Next and
                        // previous are the current position plus or minus one, e.g. from 4 to 5 or
                        // to 3.
                        NavigationLadeFallVonPositionStarten(AktuelleFallPosition + 1, false);
                    }
                    break;
                case Keys.Alt | Keys.Left:                                                        // Alt + Pfeil links
                    if (NavigationBtnFalldatenZurueck.Enabled)                                    // Falldatenerhebung zum vorherigen aus der vorhandenen Gruppe wechseln
                    {
                        NavigationLadeFallVonPositionStarten(AktuelleFallPosition - 1, false);
                    }
                    break;
                case Keys.Alt | Keys.Shift | Keys.Left:                                           // Alt + Umschalt + Pfeil links
                    if (NavigationBtnFalldatenErsterFall.Enabled)                                 // Falldatenerhebung zum ersten aus der vorhandenen Gruppe wechseln
                    {
                        NavigationLadeFallVonPositionStarten(1, false);
                    }
                    break;
                case Keys.Alt | Keys.Shift | Keys.Right:                                                  // Alt + Umschalt + Pfeil rechts
                    if (NavigationBtnFalldatenLetzterFall.Enabled)                                            // Falldatenerhebung zum letzten aus der vorhandenen Gruppe wechseln
                    {
                        NavigationLadeFallVonPositionStarten(MaximaleFallPosition, false);
                    }
                    break;
                case Keys.Alt | Keys.F10:                                                  // Alt + F10
                    // Opens the internal functions dialog, which only appears once grouping
                    // results exist.
                    InterneFunktionenAnzeigen();                                           // Anzeige der internen Funktionen
                    break;
                case Keys.F | Keys.Control:                                                // Strg + F
                    // Ctrl+F moves the focus to the case search box.
                    NavigationTbFallsuche.Focus();
                    break;
            }

            // The base method is always called, so these keys also go on to standard processing,
            // including any menu shortcut bound to the same combination.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Ruft die interne Funktionen auf und lädt das Dataset Fall_grp in die Textboxen
        /// </summary>
        private void InterneFunktionenAnzeigen()
        {
            try
            {
                // Without a row in Fall_grp there is no grouping result to show, so nothing opens.
                if (AktuellerFall.Tables["Fall_grp"].Rows.Count <= 0)
                {
                    return;
                }

                InterneFunktionenAnzeige dlg = new InterneFunktionenAnzeige(AktuellerFall.Tables["Fall_grp"]);
                // Shown modally. Errors while building or showing the dialog are only passed to
                // HandleError.
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }
        #endregion

        #region ##### Verweildauer
        private void tbVerweildauer_Validated(object sender, EventArgs e)
        {
            // While _isShowFall is set and _showGrouperErg is not, validation does nothing, and
            // Tag is not updated either.
            if (_isShowFall && !_showGrouperErg)
            {
                return;
            }
            if (Equals(tbVerweildauer.Tag, tbVerweildauer.Text))
            {
                return;
            }
            // Unlike age in days, Tag is stored only after grouping. If grouping throws, the next
            // validation with the same text runs grouping again.
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            tbVerweildauer.Tag = tbVerweildauer.Text;
        }
        #endregion

        #region ##### Dateimenü "Datei..."

        public void DateiLeer(string datei)
        {
            // Information message naming the file that produced no cases.
            MessageBox.Show("Es konnten keine Fälle geladen werden." + Environment.NewLine +
                            "Die Datei \"" + datei + "\" enthält keine Falldaten.", Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Neue Datei anlegen
        /// </summary>
        private void MenuLeisteNeueDatei_Click(object sender, EventArgs e)
        {
            NeueDateiKlickFunktion();
        }

       
        /// <summary>
        /// Datei öffnen
        /// </summary>
        private void MenuLeisteOeffnenDatei_Click(object sender, EventArgs e)
        {
            DateiOeffnenKlickFunktion();
        }

        /// <summary>
        /// Datenbankfall öffnen
        /// </summary>
        private void MenuLeisteOeffnenDatenbank_Click(object sender, EventArgs e)
        {
            // CoCheck Dialog schließen falls dieser geöffnet ist
            CloseCoCheckPlus();

            DatenbankFallOeffnenKlickFunktion();
        }

        /// <summary>
        /// Aktuellen Fall Speichern
        /// </summary>
        private void MenuLeisteSpeichernAktuellerFall_Click(object sender, EventArgs e)
        {
            AktuellenFallSpeichernKlickFunktion(false);
        }
        /// <summary>
        /// Falldatenerhebung speichern unter...
        /// </summary>
        private void MenuLeisteSpeichernUnter_Click(object sender, EventArgs e)
        {
            SpeicherUnterKlickFunktion();
        }

        private void SpeichernS21_Click(object sender, EventArgs e)
        {
            // The clicked item itself is passed on, so one handler can serve several menu entries.
            // A sender that is not a ToolStripMenuItem is ignored.
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                SpeichernP21KlickFunktion(menuItem);
            }
        }

        /// <summary>
        /// // Datenbankfall speichern
        /// </summary>
        private void MenuLeisteSpeichernDatenbank_Click(object sender, EventArgs e)
        {
            // CoCheck Dialog schließen falls dieser geöffnet ist (da mit diesem geöffneten dialog kein Save des Datenbankfalles weitergeht)
            CloseCoCheckPlus();

            // With database data loaded, the current case is saved through the normal save path
            // with its flag set to true. Otherwise the separate database save function is used.
            if (DatenbankDatenGeladen)
            {
                AktuellenFallSpeichernKlickFunktion(true);
            }
            else
            {
                SpeichernDatenbankKlickFunktion();
            }
        }
        /// <summary>
        /// Freies Speichern in CSV / OLE Datei
        /// </summary>
        private void MenuLeisteSpeichernFreiesFormat_Click(object sender, EventArgs e)
        {
            ExportMitFreienFormat();
        }

        /// <summary>
        /// Grouper-Drucken
        /// </summary>
        private void MenuLeisteDrucken_Click(object sender, EventArgs e)
        {
            // Printing proceeds only when the preview call returns true.
            if (!DruckvorschauOeffnen())
            {
                return;
            }
            
            DruckenKlickFunktion();
        }

        #endregion

        #region ##### Dateimenü "Grouper..."

        /// <summary>
        /// Grouper Ergebnisse Andere DRG, MDC, PCCL Anzeige 
        /// </summary>
        private void MenuLeisteAlternativeDrg_Click(object sender, EventArgs e)
        {
            AlternativeGruppierungsergebniseAnzeigen();
        }

        /// <summary>
        /// Simulation - NUB abgleich und OPS (Mapping)
        /// </summary>
        private void MenuLeisteSimulation_Click(object sender, EventArgs e)
        {
            SimulationKlickFunktion();
        }

        /// <summary>
        /// Anzeige Eingruppierung
        /// </summary>
        private void MenuLeisteDrgEingruppierung_Click(object sender, EventArgs e)
        {
            string errMsg;
            DrgEingruppierungKlickFunktion(out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fälle zusammenführen (Daten Einlesen)
        /// </summary>
        private void MenuLeisteFaelleZusammenfuheren_Click(object sender, EventArgs e)
        {
            // The empty argument and -NOFPV select the two variants of the same merge function.
            FaelleZusammenfuherenKlickFunktion("");
        }

        /// <summary>
        /// Fälle zusammenführen ohne FPVs
        /// </summary>
        private void MenuLeisteFaelleZusammenfuherenOhneFPV_Click(object sender, EventArgs e)
        {
            FaelleZusammenfuherenKlickFunktion(@"-NOFPV");
        }

        /// <summary>
        /// Regeleditor starten
        /// </summary>
        private void MenuLeisteRegeleditorStarten_Click(object sender, EventArgs e)
        {
            RegeleditorStartenKlickFunktion();
        }
        /// <summary>
        /// pseudo21
        /// </summary>
        private void MenuLeistePseudo21_Click(object sender, EventArgs e)
        {
            Pseudo21Starten();
        }

        #endregion

        #region ##### Dateimenü "Optionen..."

        /// <summary>
        /// Einstellungen
        /// </summary>
        private void MenuLeisteEinstellungen_Click(object sender, EventArgs e)
        {
            EinstellungenKlickFunktion();
        }


        /// <summary>
        /// Farben
        /// </summary>
        private void MenuLeisteFarben_Click(object sender, EventArgs e)
        {
            FarbenKlickFunktion();
        }

        /// <summary>
        /// Farben zurücksetzen
        /// </summary>
        private void MenuLeisteResetFarben_Click(object sender, EventArgs e)
        {
            FarbenResetKlickFunktion();
        }


        /// <summary>
        /// Krankenhausindividuelle Entgelte
        /// </summary>
        private void MenuLeisteKhIndivEntgelte_Click(object sender, EventArgs e)
        {
            KhIndivEntgelteKlickFunktion();
        }

        /// <summary>
        /// Entgelte in Kraft
        /// </summary>
        private void MenuLeisteEntgelteInKraft_Click(object sender, EventArgs e)
        {
            EntgelteInKraftKlickFunktion();
        }

        /// <summary>
        /// Basisfallwert
        /// </summary>
        private void MenuLeisteBasisfallwertDrg_Click(object sender, EventArgs e)
        {
            // The same edit function serves DRG and PEPP; the billing kind passed in chooses
            // between them.
            BasisfallwertBearbeiten(_produktVariante, EnumAbrechnungsart.Drg, false);
        }

        /// <summary>
        /// Basisfallwert
        /// </summary>
        private void MenuLeisteBasisfallwertPepp_Click(object sender, EventArgs e)
        {
            BasisfallwertBearbeiten(_produktVariante, EnumAbrechnungsart.Pepp, false);
        }

        /// <summary>
        /// Vereinbarten DRG-Fallzahlen
        /// </summary>
        private void MenuLeisteFallzahlenDrg_Click(object sender, EventArgs e)
        {
            DrgFallzahlenAnzeigen();
        }
        #endregion

        #region ##### Dateimenü "Hilfe..."

        /// <summary>
        /// GetDRG-Info
        /// </summary>
        private void MenuLeisteInfo_Click(object sender, EventArgs e)
        {
            // Info gets the form, whether the variant is GetDRG_Professional, the PEPP-only state,
            // the master data and the result of IsPlus().
            Info form = new Info(this, _produktVariante == EnumVariante.GetDRG_Professional, _isPeppOnly, StammStammdaten, IsPlus());
            form.ShowDialog();
        }

        /// <summary>
        /// Pool-Statistik
        /// </summary>
        private void MenuLeisteBatch_Click(object sender, EventArgs e)
        {
            // Passes the result of ShowFallZusammen and whether the current product has CoCheck.
            Batch dlg = new Batch(ZusammenFunktionen.ShowFallZusammen(), IsCoCheck(Produkt), StammStammdaten);
            dlg.ShowDialog();
        }


        /// <summary>
        /// Undo - letzte MDE-Änderung des aktuellen Falls rückgängig machen, falls vorhanden
        /// </summary>
        private void MenuLeisteUndo_Click(object sender, EventArgs e)
        {
            UndoChanges(true, true);
        }
        /// <summary>
        /// Lizenz ändern (nur mit Netzwerk-Lizenz möglich)
        /// </summary>
        private void MenuLeisteLizenz_Click(object sender, EventArgs e)
        {
            LizenzKlickFunktion();
        }

        /// <summary>
        /// Handbuch öffnen
        /// </summary>
        private void MenuLeisteHandbuch_Click(object sender, EventArgs e)
        {
            MainAnzeigeFunktionen.GetDrgHandbuchOeffnen(_produktVariante, IsPlus(), IsP21Info);
        }

        /// <summary>
        /// Ende
        /// </summary>
        private void MenuLeisteBeenden_Click(object sender, EventArgs e)
        {
            // Close goes through the form's normal closing events.
            Close();
        }
        #endregion

        #region ##### MenuLeiste Vorbereitung

        /// <summary>
        /// Versteckt "Kalulationshilfe" und "Basisfallwert"
        /// wenn die Bentzerrolle auf Erfasser eingestellt ist.
        /// </summary>
        private void InitialisiereMenuLeiste()
        {
            // Users with role ERFASSER do not see the settings, fee, base rate and case count
            // items. The shortcut setup below skips the same items for that role.
            if (Konfigurationen.Benutzerrolle == Konfigurationen.BenutzerRolle.ERFASSER)
            {
                MenuLeisteEinstellungen.Visible = false;
                MenuLeisteKhIndivEntgelte.Visible = false;
                MenuLeisteEntgelteInKraft.Visible = false;
                MenuLeisteBasisfallwertDrg.Visible = false;
                MenuLeisteBasisfallwertPepp.Visible = false;
                MenuLeisteFallzahlenDrg.Visible = false;
            }
        }

        /// <summary>
        /// Vergibt die Tastur Kurzwahlen für die Menüs.
        /// </summary>
        private void InitialisiereMenuLeisteShortcuts()
        {
            // In OLE mode no shortcuts are assigned for new, open, database open, batch or save.
            // The assignments after this block apply in every mode.
            if (!IsOle)
            {
                MenuLeisteNeueDatei.ShortcutKeys = System.Windows.Forms.Keys.F3;
                MenuLeisteBatch.ShortcutKeys = System.Windows.Forms.Keys.F11;
                MenuLeisteOeffnenDatei.ShortcutKeys = System.Windows.Forms.Keys.F5;
                MenuLeisteOeffnenDatenbank.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
                MenuLeisteOeffnenDatenbank.ShortcutKeyDisplayString = "Strg+F5";
                // Ctrl+S goes to database save when IsPlus() is true and to Save As otherwise, so
                // the combination is bound to only one item.
                if (IsPlus())
                {
                    MenuLeisteSpeichernDatenbank.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
                    MenuLeisteSpeichernDatenbank.ShortcutKeyDisplayString =
                        "Strg+S";
                }
                else
                {
                    MenuLeisteSpeichernUnter.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
                    MenuLeisteSpeichernUnter.ShortcutKeyDisplayString =
                        "Strg+S";
                }
            }

            MenuLeisteDrucken.ShortcutKeys = System.Windows.Forms.Keys.F7;
            MenuLeisteInfo.ShortcutKeys = System.Windows.Forms.Keys.F10;
            MenuLeisteBeenden.ShortcutKeys = System.Windows.Forms.Keys.F12;
            if (!IsPlus())
            {
                // F6 for saving the current case is assigned only when IsPlus() is false.
                MenuLeisteSpeichernAktuellerFall.ShortcutKeys = System.Windows.Forms.Keys.F6;
            }
            if (Konfigurationen.Benutzerrolle != Konfigurationen.BenutzerRolle.ERFASSER)
            {
                MenuLeisteEinstellungen.ShortcutKeys = System.Windows.Forms.Keys.F9;
                MenuLeisteKhIndivEntgelte.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
                MenuLeisteEntgelteInKraft.ShortcutKeys = ((System.Windows.Forms.Keys) (((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.K)));
                MenuLeisteEntgelteInKraft.ShortcutKeyDisplayString = "Strg+Umschalt+K";
                MenuLeisteBasisfallwertDrg.ShortcutKeys = ((System.Windows.Forms.Keys) (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
                MenuLeisteBasisfallwertPepp.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            }
            MenuLeisteLizenz.ShortcutKeys = ((System.Windows.Forms.Keys) (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            MenuLeisteHandbuch.ShortcutKeys = System.Windows.Forms.Keys.F1;
            MenuLeisteAlternativeDrg.ShortcutKeys = System.Windows.Forms.Keys.F8;
            MenuLeisteAlternativeDrg.ShortcutKeyDisplayString = "F8";
        }
        #endregion

        #region ##### MenuLeiste Funktionen

        #region ##### Neue Datei

        /// <summary>
        /// The answer to the unsaved-changes question decides the path. A new file is created
        /// directly only on No, on the ignore answer, or when saving is not needed.
        /// </summary>
        public void NeueDateiKlickFunktion()
        {
            // Nachfragsdialog "nicht gespeicherte Fälle vorhanden"
            switch (NachSpeichernFragen(AktuellerFall, FallWurdeGeaendert(), this, _nachSpeichernFragen, NichtGespeicherteFallaenderungInDatei))
            {
                case EnumSpeichernDialog.Ja:
                    // Falldaten nach Datenbank speichern
                    if (DatenbankDatenGeladen)
                    {
                            // Soll auch in der Datenbank gespeichert werden?
                            MainAnzeigeSpeichern.SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSpeichernDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren, true, false, false, false);
                            // After the database save this method returns at once, and
                            // NichtGespeicherteFallaenderungInDatei is not reset here. Of the four
                            // trailing flags, the first is true on this call.
                            return;
                    }
                    else
                    {
                        // Falldaten nach P21 speichern
                        SpeichernAlsP21Grp(VerarbeitungSpeichernUndNeueDatei, VerarbeitungSpeichernUndNeueDatei, false);
                        // The flag is cleared after the P21 save call, which receives the same
                        // value for both of its first two parameters. No new file is created in
                        // this method on this path.
                        NichtGespeicherteFallaenderungInDatei = false;
                        break;
                    }
                case EnumSpeichernDialog.Abbrechen:
                    return;
                case EnumSpeichernDialog.Nein:
                case EnumSpeichernDialog.ObwohlAbgefragtTrotzdemNichtSpeichern:
                case EnumSpeichernDialog.NichtNotwendig:
                    NichtGespeicherteFallaenderungInDatei = false;
                    // Unsaved changes are marked as handled before the new file replaces the
                    // current case.
                    NeueDateiAnlegen();
                    // Wenn geladen lade diese wieder nach dem löschen des Aktuellen Falls
                    if (IsPlus())
                    {
                        // With IsPlus() true, the ManipulierteEntgelte marker of the fee grid is
                        // reset along with the case.
                        DgvGenEnt.ManipulierteEntgelte = false;
                    }
                    break;
            }
        }


        #endregion

        #region ##### Datei Öffnen

        private void DateiOeffnenKlickFunktion()
        {
            try
            {
                if (IsP21Info)
                {
                    // ShowWerbung runs before the unsaved-changes question, so it also runs when
                    // the user then cancels.
                    Norbemex.Grouper.Werbung.WerbungFunktionen.ShowWerbung();
                }
                // Nachfragsdialog "nicht gespeicherte Fälle vorhanden"
                switch (NachSpeichernFragen(AktuellerFall, FallWurdeGeaendert(), this, _nachSpeichernFragen, NichtGespeicherteFallaenderungInDatei))
                {
                    case EnumSpeichernDialog.Ja:
                        // Falldaten nach Datenbank speichern
                        if (DatenbankDatenGeladen)
                        {
                                // Soll auch in der Datenbank gespeichert werden?
                                MainAnzeigeSpeichern.SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSpeichernDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren, false, true, false, false);
                        }
                        else
                        {
                            // Falldaten nach P21 speichern
                            SpeichernAlsP21Grp(VerarbeitungSpeichernUndOeffnen, VerarbeitungSpeichernUndOeffnen, false);
                            NichtGespeicherteFallaenderungInDatei = false;
                        }
                        // On this path the database save call has the second of the four trailing
                        // flags set. The code then leaves the switch through break instead of
                        // returning.
                        break;
                    case EnumSpeichernDialog.Abbrechen:
                        return;
                    case EnumSpeichernDialog.Nein:
                    case EnumSpeichernDialog.ObwohlAbgefragtTrotzdemNichtSpeichern:
                    case EnumSpeichernDialog.NichtNotwendig:
                        NichtGespeicherteFallaenderungInDatei = false;
                        DateiOffnen();
                        // Parameter nach start öffnen
                        Aufrufparameter.ParamDateiLoeschen(ref _paramDateiname, _paramDateiLoeschen);
                        break;
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown, and PfadOpenFile is emptied.
                Messaging.HandleError(ex);
                MessageBox.Show(@"Beim Laden der Datei ist folgender Fehler aufgetreten." + Environment.NewLine + Environment.NewLine +
                                "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                PfadOpenFile = string.Empty;
            }
        }
        #endregion


        #region ##### Datei Datenbank Öffnen

        private void DatenbankFallOeffnenKlickFunktion()
        {
            // Nachfragsdialog "nicht gespeicherte Fälle vorhanden"
            switch (NachSpeichernFragen(AktuellerFall, FallWurdeGeaendert(), this, _nachSpeichernFragen, NichtGespeicherteFallaenderungInDatei))
            {
                case EnumSpeichernDialog.Ja:
                    // The case number filter is cleared on both the save path and the discard
                    // path, before the next database case is loaded.
                    FilterFallnummerListe.Clear();
                    // Falldaten nach Datenbank speichern
                    if (DatenbankDatenGeladen)
                    {
                            // This call sets the last of the four trailing flags, which sets it
                            // apart from the new-file and open-file callers.
                            MainAnzeigeSpeichern.SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSpeichernDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren, false, false, false, true);
                    }
                    else
                    {
                        // Falldaten nach P21 speichern
                        SpeichernAlsP21Grp(VerarbeitungSpeichernUndOeffnenDb, VerarbeitungSpeichernUndOeffnenDb, false);
                        NichtGespeicherteFallaenderungInDatei = false;
                    }
                    break;
                // There is no case for Abbrechen, so a cancel answer matches nothing in the switch
                // and nothing happens.
                case EnumSpeichernDialog.Nein:
                case EnumSpeichernDialog.ObwohlAbgefragtTrotzdemNichtSpeichern:
                case EnumSpeichernDialog.NichtNotwendig:
                    FilterFallnummerListe.Clear();
                    NichtGespeicherteFallaenderungInDatei = false;
                    OpenFromDbHelper(false);
                    break;
            }
        }
        #endregion
        #endregion
    }
}
