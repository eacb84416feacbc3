 /*
  * Handles the main form's events for one case. Edits to bound fields mark the case as changed,
  * and a new age in years recalculates the birth date and regroups the case. Closing the options
  * dialog reapplies the settings that changed. The file also creates an empty new case and fills
  * the shared FallFilter list from the filtered cases. Before saving, FallUeberpruefen checks the
  * case in a fixed order and stops at the first failure. Only in the Plus variant with database
  * data does it also check departments, invoices and charges, and those checks gather every faulty
  * row into one message.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Norbemex.Grouper.Datentypen;
using static Norbemex.Grouper.Konfigurationen;
using Norbemex.Grouper.Enumerationen;
using static Norbemex.Grouper.Konstanten;
using NORBEMEX.IniParser;



using static Common.Funktionen.Funktionen;
using Common.Funktionen;

using Norbemex.Grouper;


namespace Norbemex.Grouper
{
    public partial class MainForm
    {
        /// <summary>
        /// Wenn man das AlterJ Feld Verlässt soll gleich mit Vor / Nachname und Geburtsdatum geprüft werden
        /// Ausnahmen: 
        /// 1. Wenn Nichts verändert wurde, passiert auch Nichts
        /// 2. Wenn der Fall geladen oder ein Entgeltergebnis angezeigt wird, passiert auch Nichts
        /// 3. Wenn das Alter überschrieben wird, soll auch das Geburstsdatum angepasst werden
        /// </summary>
        private void tbAlterJ_Validated(object sender, EventArgs e)
        {
            // While a case is being shown or a grouper result is displayed, the field is filled by
            // code rather than by the user, so nothing is recalculated.
            if (_isShowFall || _showGrouperErg) return;
            // The Tag holds the last text this handler processed, so comparing Text with Tag tells
            // a real edit apart from leaving the field unchanged.
            if (string.IsNullOrEmpty(tbAlterJ.Text))
            {
                // A cleared field that was already empty when last processed is not a change, so
                // the case is not regrouped again.
                if (tbAlterJ.Text.Equals(tbAlterJ.Tag))
                {
                    return;
                }

                // The empty value is stored as processed and the case is regrouped without an age
                // in years; the birth date is left as it is.
                tbAlterJ.Tag = tbAlterJ.Text;
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
                return;
            }
            // Leaving the field with the same value as last time does nothing, which avoids
            // regrouping on every focus change.
            if (tbAlterJ.Text.Equals(tbAlterJ.Tag))
            {
                return;
            }
            // Only a parsable integer updates the Tag and the birth date. Text that does not parse
            // skips this block but still clears the age in days and regroups below.
            if (int.TryParse(tbAlterJ.Text, out int alterNeu))
            {
                // The Tag is set to the re-stringified number, so "045" is stored as "45". A later
                // "45" then counts as unchanged, while "045" typed again differs from the Tag.
                tbAlterJ.Tag = Converting.ConvertToString(alterNeu);
                // The new birth date is derived from the new age and the admission date. Text and
                // Tag are set together, so the birth date field does not see its own update as a
                // fresh edit.
                if (GeburtsdatumAnpassen(alterNeu, tbAufnahmedatum.Text, tbGeburtsdatum.Text, out string gebDatumnNeu))
                {
                    tbGeburtsdatum.Text = gebDatumnNeu;
                    tbGeburtsdatum.Tag = gebDatumnNeu;
                }
            }
            // An age in years and an age in days are not kept side by side: setting years clears
            // days, both the display and the Tag, before the case is regrouped.
            tbAlterTage.Text = string.Empty;
            tbAlterTage.Tag = string.Empty;
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        #region Handle_Focus
        /// <summary>
        /// Damit auch Tabulator gültiges IK erhält, muss auf dgv gewechselt werden
        /// </summary>
        private void tbIK_Enter(object sender, EventArgs e)
        {
            DgvIcd.Focus();
        }
        #endregion

        #region Neuen Fall Hinzufügen
        private void NeuenFallHinzufuegen(bool neuerFall = true)
        {
            try
            {
                // The loading flag is raised first, so the resets and field assignments below are
                // treated as loading by whatever checks that flag, not as user edits.
                SetFallWirdGeladen(true);
                ResetAnzeige();
                GrouperFlagsZuruecksetzen();
                // The previous grouper result is dropped, so the new case cannot show stale
                // results.
                AktuellerFallGrouperErg = null;
                // The hospital IK is prefilled from the configuration only in the Kompakt variant;
                // Professionell and any other variant start with an empty IK.
                tbIK.Text = GetKrankenhausIk(_produktVariante);
                // The tables are emptied before the new rows are added. The dataset is reused, not
                // replaced, so references to AktuellerFall stay valid.
                AktuellenFallBereinigenUndNeuenFallAnlegen();
                // The empty case is stored once at once, then marked as changed, so leaving it
                // later asks whether to save.
                AktuellenFallSpeichern(false);
                SetFallaenderungTrue();
                // With neuerFall false, the current case is only replaced by an empty one; the
                // highest case position and the navigation are left alone.
                if (neuerFall)
                {
                    MaximaleFallPosition++;
                    UpdateNavigation(MaximaleFallPosition);
                }
                AktualisiereDgvEntgelteText();
                SetFallWirdGeladen(false);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Sets the change flag only while no case is being shown, no grouper result is displayed
        /// and no hospital is being selected. Programmatic filling therefore never counts as a user
        /// edit; only the user can make the case dirty.
        /// </summary>
        private void SetFallaenderungTrue()
        {
            if (!_isShowFall && !_showGrouperErg && !_isSelectKh)
            {
                _fallaenderung = true;
            }
        }

        /// <summary>
        /// Clears every table of the current case. It then adds exactly one empty row to "Fall" and
        /// one to "Fall_gen", so code that reads row 0 of these tables finds a row; the other
        /// tables stay empty.
        /// </summary>
        private void AktuellenFallBereinigenUndNeuenFallAnlegen()
        {
            foreach (DataTable item in AktuellerFall.Tables)
            {
                item.Rows.Clear();
            }
            AktuellerFall.Tables["Fall"].Rows.Add();
            AktuellerFall.Tables["Fall_gen"].Rows.Add();
        }

        private string GetKrankenhausIk(EnumVariante variante)
        {
            // Kompakt returns the configured Krankenhausdaten.Ik; every other variant returns an
            // empty string, so the user has to enter the IK.
            switch (variante)
            {
                case EnumVariante.Kompakt:
                    return Konfigurationen.Optionen.Krankenhausdaten.Ik;
                case EnumVariante.Professionell:
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }
        #endregion


        #region Eventhandler
        /// <summary>
        /// Um den Combobox Hintergrund am SplitterPanel2 farblich anzupassen muss
        /// das ganze Form neu gezeichnet werden.
        /// </summary>
        private void cbAGR34_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void checkBoxVF_CheckedChanged(object sender, EventArgs e)
        {
            // The flag check comes first, so a case that is being loaded or displayed is neither
            // marked changed nor regrouped.
            if (_isShowFall || _showGrouperErg) return;
            SetFallaenderungTrue();
            GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        private void cbTagesfall_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the VF box, this only marks the case as changed and does not regroup.
            SetFallaenderungTrue();
        }
        #endregion

        #region Änderungen
        //Damit man nach den Wert frägt ob gespeichert werden soll
        private void InitializeSpeicherabfrageEvents()
        {
            // Both control lists must include every field whose edit should trigger the save
            // prompt; a field left out here is not tracked.
            ComboBox[] comboBoxes =
            {
                cbGeschlecht, cbAGR12, cbAGR34, cbAAN, cbEGR, cbEinweisung,
                cbAbRechArt, cbFTYP, cbICD, cbOPS, cbFallZusammen, cbGrouperVersion
            };

            TextBox[] textBoxes =
            {
                tbVersNr,
                tbPLZ, tbVorname, tbNachname, tbVersID, tbAlterJ, tbAlterTage,
                tbGewicht, tbKKIK, tbFallnummer, tbWohnort, tbVerweildauer, 
                tbVerlegendesKH, tbTobVorMd, tbTobNachMd, tbVBB, tbTageVor, tbNBE, tbTageNach,
                tbGeburtsdatum, tbAufnahmedatum, tbEntlassdatum, pBeatmung.TextBox
            };

            // Combo boxes are hooked on both TextChanged and SelectedValueChanged, so typed text
            // and list choices both mark the case. All these handlers only call
            // SetFallaenderungTrue.
            foreach (ComboBox comboBox in comboBoxes)
            {
                comboBox.TextChanged += ComboBoxes_TextChanged;
                comboBox.SelectedValueChanged += Cb_SelectedValueChanged;
            }

            // The list includes the TextBox inside pBeatmung, because its edits do not pass
            // through a TextBox field of the form itself.
            foreach (TextBox textBox in textBoxes)
            {
                textBox.TextChanged += TextBoxes_TextChanged;
            }

            // The captured-charges grid is tracked through its cell events only outside the Plus
            // variant. In Plus, FallWurdeGeaendert reads the grids' own flags instead.
            if (!IsPlus())
            {
                DataGridView[] dataGridViews =
                {
                    DgvErfEnt.GetDataGridView()
                };

                foreach (DataGridView name in dataGridViews)
                {
                    name.CellValueChanged += DataGridViews_CellValueChanged;
                }
            }
        }

        private void Cb_SelectedValueChanged(object sender, EventArgs e)
        {
            SetFallaenderungTrue();
        }

        /// <summary>
        /// Wenn ein Wert geändert wurde, so soll beim Wechsel/Schließen gefragt werden ob der Fall gespeichert werden soll
        /// </summary>
        private bool FallWurdeGeaendert()
        {
            // The form's own flag is combined with each grid's and the extra-data dialog's change
            // flags. Plus also counts invoices, and counts generated charges only when they were
            // manipulated. The other variants count the captured-charges grid instead.
            if (IsPlus())
            {
                return _fallaenderung || DgvIcd.FallAenderung || DgvOps.FallAenderung ||
                       DgvFab.FallAenderung || _weitereDaten.FallAenderung || DgvRechnung.FallAenderung ||
                       (DgvGenEnt.FallAenderung && DgvGenEnt.ManipulierteEntgelte);
            }

            return _fallaenderung || DgvIcd.FallAenderung || DgvOps.FallAenderung ||
                   DgvFab.FallAenderung || DgvErfEnt.FallAenderung || _weitereDaten.FallAenderung;
        }

        private void DataGridViews_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SetFallaenderungTrue();
        }

        private void TextBoxes_TextChanged(object sender, EventArgs e)
        {
            SetFallaenderungTrue();
        }

        private void ComboBoxes_TextChanged(object sender, EventArgs e)
        {
            SetFallaenderungTrue();
        }
        #endregion

        #region Optionen
        private void OptionenOeffnen(EnumOptionen enumOptionen)
        {
            // These four settings are snapshotted before the dialog opens, so afterwards only what
            // the user actually changed is reapplied.
            var color1 = Konfigurationen.Optionen.Einstellungen.WochenblockFarbe;
            var wochen = Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden;
            var rtob = Konfigurationen.Optionen.Einstellungen.RToB;
            var hervorheben = Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben;
            // Database connections are closed while the dialog is open and refreshed afterwards,
            // so changed connection settings take effect.
            DatenbankverbindungenSchliessen();

            Optionen f = new Optionen(enumOptionen, _produktVariante, IsGrouper, this, IsCoCheck(Produkt));
            f.ShowDialog();
            DatenbankverbindungenAktualisieren();
            IcdOpsAnzeigemodusUmschalten(false);
            KonfigurationsdateienSchreiben();
            PrüfeLeistungsgruppenFunktionalität();
            if (!IsPlus())
            {
                // Captured-charge highlighting is refreshed only when its setting changed; in the
                // Plus variant it is skipped entirely.
                ErfEntgeltHervorhebungAktualisieren(hervorheben, Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben);
            }
            //RTOB
            if (rtob != Konfigurationen.Optionen.Einstellungen.RToB)
            {
                // A changed RToB setting passes "1" or "0" to the grouper, which is then exited
                // and initialised again. Setting the value alone without reinitialising would not
                // apply it.
                Grouper.RTOB = Konfigurationen.Optionen.Einstellungen.RToB ? "1" : "0";
                Grouper.GroupExit();
                Grouper.GroupInit("");
            }

            //Wochenblock
            if (wochen == Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden && !wochen)
            {
                return;
            }

            // Example: a setting that stays on while the colour changes from one value to another
            // re-activates the block colours with the new colour. If the colour is unchanged, this
            // returns without redrawing.
            if (wochen == Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden && wochen)
            {
                if (color1 == Konfigurationen.Optionen.Einstellungen.WochenblockFarbe)
                {
                    return;
                }

                DgvOps.BlockfarbenAktivieren();
                return;
            }

            if (wochen != Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden &&
                !Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden)
            {
                DgvOps.SetWochenblockVerwenden(Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden);
                DgvOps.BlockfarbenDeaktivieren();
                return;
            }

            if (wochen != Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden &&
                Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden)
            {
                DgvOps.SetWochenblockVerwenden(Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden);
                DgvOps.BlockfarbenAktivieren();
            }
        }

        private void ErfEntgeltHervorhebungAktualisieren(bool vorher, bool nachher)
        {
            // Switching highlighting on re-runs the comparison that colours mismatching charges.
            // Switching it off only removes the background colours. An unchanged setting does
            // nothing.
            if (vorher != nachher)
            {
                if (nachher)
                {
                    PruefeAufUngleichheitenInEntgelten();
                    return;
                }

                DgvErfEnt.HintergrundfarbenDeaktivieren();
            }
        }

        private void KrankenhausIkAktualisieren()
        {
            // Fills the IK from the configuration only when the field is empty and a configured IK
            // exists; an IK the user typed is never overwritten.
            if (string.IsNullOrEmpty(tbIK.Text) && !string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Ik))
            {
                tbIK.Text = Konfigurationen.Optionen.Krankenhausdaten.Ik;
            }
        }
        #endregion

        #region Grouperversion
        private void cbGrouperVersion_Format(object sender, ListControlConvertEventArgs e)
        {
            // The displayed text is cut to its first seven characters and trimmed. Setting
            // FormattingEnabled to false in the DropDown handler suspends this while the list is
            // open, so the full entries are shown there.
            e.Value = e.Value.ToString().Substring(0, 7);
            e.Value = e.Value.ToString().Trim();   
        }

        private void cbGrouperVersion_DropDown(object sender, EventArgs e)
        {
            // The current index is saved and the selection cleared while the list is open.
            // DropDownClosed restores it if the user closes the list without choosing.
            _grpVersionLetzterIndex = cbGrouperVersion.SelectedIndex;
            cbGrouperVersion.SelectedIndex = -1;
            cbGrouperVersion.FormattingEnabled = false;
        }

        private void cbGrouperVersion_DropDownClosed(object sender, EventArgs e)
        {
            // An index still at -1 means nothing was picked, so the version selected before
            // opening returns. A new choice is kept as is.
            if (cbGrouperVersion.SelectedIndex == -1)
            {
                cbGrouperVersion.SelectedIndex = _grpVersionLetzterIndex;
            }

            cbGrouperVersion.FormattingEnabled = true;
            // Moving focus to the tab control takes it off the combo box once the list closes.
            tcMain.Focus();
        }
        #endregion

        #region Fallliste

        /// <summary>
        /// Speicherung der gefilterten Fälle in Konfigurationsdatei
        /// </summary>
        public List<FallInDatumBereich> GetFaelleZumSpeichernAusFilter()
        {
            // The shared FallFilter.FallSpeichern list is cleared and refilled on every call. The
            // same list object is returned, so a previously returned list changes with the next
            // call here or in CheckAufenthaltsbereich.
            Konfigurationen.FallFilter.FallSpeichern.Clear();
            foreach (string nummer in FilterFallnummerListe)
            {
                // With database data loaded, only the case number is stored and the IK stays
                // unset. Otherwise the case is looked up in P21 to read its IK and case number.
                if (DatenbankDatenGeladen)
                {
                    Konfigurationen.FallFilter.FallSpeichern.Add(new FallInDatumBereich() { Fallnummer = nummer });
                }
                else
                {
                    // A case number with no position in P21 adds no entry, so the result can be
                    // shorter than FilterFallnummerListe.
                    int? pos = MainAnzeigeFunktionen.GetFallPosition(P21, nummer);

                    if (pos != null)
                    {
                        // The position found is passed plus one to GetCaseNr. The IK is read from
                        // column 0 and the case number from column 3 of the first "Fall" row of
                        // the loaded case.
                        var dsFall = P21.GetCaseNr(pos.Value + 1, out int _, null, false, IsPlus());
                        Konfigurationen.FallFilter.FallSpeichern.Add(new FallInDatumBereich() { Ik = Converting.ConvertToString(dsFall.Tables["Fall"].Rows[0][0]), Fallnummer = Converting.ConvertToString(dsFall.Tables["Fall"].Rows[0][3]) });
                    }
                }
            }

            return Konfigurationen.FallFilter.FallSpeichern;
        }

        public List<FallInDatumBereich> CheckAufenthaltsbereich()
        {
            // Rebuilds the shared FallSpeichern list from every row of P21's "Fall" table,
            // replacing the result of any earlier filter call.
            Konfigurationen.FallFilter.FallSpeichern.Clear();

            foreach (DataRow row in P21.DsFalldaten.Tables["Fall"].Rows)
            {
                // A missing or unparsable date stays at DateTime.MinValue, so it falls inside a
                // range only when that range's lower bound is itself MinValue.
                var aufwann = DateTime.MinValue;
                var entwann = DateTime.MinValue;

                var aufnahme = Converting.ConvertObjectToDateTime(row[12]);
                if (aufnahme != null)
                {
                    aufwann = aufnahme.Value;
                }

                var entlassung = Converting.ConvertObjectToDateTime(row[18]);
                if (entlassung != null)
                {
                    entwann = entlassung.Value;
                }

                // Both ranges include the lower bound and exclude the upper one, and either one is
                // enough. Example: with AufnahmeBis set to 31.03, a case admitted on 31.03 does
                // not match by admission but can still match through its discharge date.
                if ((aufwann >= Konfigurationen.FallFilter.AufnahmeVon && aufwann < Konfigurationen.FallFilter.AufnahmeBis) || (entwann >= Konfigurationen.FallFilter.EntlassungVon && entwann < Konfigurationen.FallFilter.EntlassungBis))
                {
                    // The stored entry takes the IK from column 0 and the case number from column
                    // 3, the same columns GetFaelleZumSpeichernAusFilter reads.
                    Konfigurationen.FallFilter.FallSpeichern.Add(new FallInDatumBereich() { Ik = Converting.ConvertToString(row[0]), Fallnummer = Converting.ConvertToString(row[3]) });
                }
            }
            return Konfigurationen.FallFilter.FallSpeichern;
        }
        #endregion

        #region FallUeberpruefen
        /// <summary>
        /// Schaut ob der Fall überprüft werden kann.
        /// </summary>
        /// <returns>Gibt zurück ob der Fall korrekt ist oder nicht.</returns>
        public bool FallUeberpruefen()
        {
            try
            {
                // The wait cursor is reset in finally, so it returns to normal after both a return
                // and the rethrown exception.
                Cursor = Cursors.WaitCursor;

                // A missing IK opens the options dialog for hospital data, but only in the Kompakt
                // variant, through OeffneOptionen. If the data is complete afterwards, the
                // configured IK is taken over and checking goes on; otherwise the check fails.
                if (string.IsNullOrEmpty(tbIK.Text))
                {
                    MessageBox.Show(
                        @"Bitte geben Sie ein IK für den Fall an.",
                        Konfigurationen.GetDrgNameUndVersion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);

                    if (OeffneOptionen())
                    {
                        tbIK.Text = Konfigurationen.Optionen.Krankenhausdaten.Ik;
                    }
                    else
                    {
                        return false;
                    }
                }

                // IstGueltigeIk also runs on an IK that was just filled in from the options.
                if (!IstGueltigeIk(tbIK.Text))
                {
                    MessageBox.Show(
                        @"Das IK für den Fall muss 9 Zeichen lang sein.",
                        Konfigurationen.GetDrgNameUndVersion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return false;
                }

                // The case number is required only outside the Plus variant.
                if (string.IsNullOrEmpty(tbFallnummer.Text) && !IsPlus())
                {
                    MessageBox.Show(
                        @"Bitte geben Sie eine Fallnummer für den Fall an.",
                        Konfigurationen.GetDrgNameUndVersion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return false;
                }

                // The checks below run only in Plus with database data. Each returns false at its
                // first failure, so the user sees one message at a time, in this order.
                if (IsPlus() && DatenbankDatenGeladen)
                {
                    if (string.IsNullOrEmpty(tbAufnahmedatum.Text))
                    {
                        MessageBox.Show(
                            @"Bitte geben Sie ein Aufnahmedatum für den Fall an.",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (string.IsNullOrEmpty(tbEntlassdatum.Text))
                    {
                        MessageBox.Show(
                            @"Bitte geben Sie ein Entlassdatum für den Fall an.",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (MainAnzeigeFunktionen.GeburtsdatumNachAufnahmetag(tbGeburtsdatum.Text,
                        tbAufnahmedatum.Text))
                    {
                        MessageBox.Show(
                            @"Das Geburtsdatum ist nach dem Aufnahmetag.",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (string.IsNullOrEmpty(tbVersNr.Text))
                    {
                        MessageBox.Show(
                            @"Bitte erfassen Sie die Vers. Nr des Versicherten.",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (!MainAnzeigeFunktionen.AufnahmegewichtFuerBabyVorhanden(tbAlterTage.Text, tbAlterJ.Text, tbGewicht.Text))
                    {
                        MessageBox.Show(
                            "Bei Alter in Jahren = 0 muss das Aufnahmegewicht angegeben werden.",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (!string.IsNullOrEmpty(tbIkAufnahmeKh.Text))
                    {
                        if (!IstGueltigeIk(tbIkAufnahmeKh.Text))
                        {
                            // Before the message appears, the tab holding the faulty data is
                            // selected. Tab 2 is used for the admitting hospital IK and department
                            // problems, tab 1 for invoices and charges, and tab 0 for unknown
                            // department numbers.
                            tcMain.SelectedIndex = 2;
                            MessageBox.Show(
                                @"Das IK für das aufnahme Krankenhaus muss 9 Zeichen lang sein.",
                                Konfigurationen.GetDrgNameUndVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }

                    // For EnumFabGueltigPlus.Error no tab is chosen, but the stored error message
                    // is still shown and the check fails.
                    var fabPrüfung = IsPlusFallpruefungFabnr(out string errorFab);

                    switch (fabPrüfung)
                    {
                        case EnumFabGueltigPlus.KeineFachabteilung:
                            tcMain.SelectedIndex = 2;
                            break;
                        case EnumFabGueltigPlus.UngueltigeFachabteilungsnummer:
                            tcMain.SelectedIndex = 0;
                            break;
                    }

                    if (fabPrüfung != EnumFabGueltigPlus.Ok)
                    {
                        MessageBox.Show(
                            errorFab + "",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (!IsPlusFallpruefungRechnung(out string errorRech))
                    {
                        tcMain.SelectedIndex = 1;
                        MessageBox.Show(
                            errorRech + "",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (!IsPlusFallpruefungEntgelte(out string errorEnt))
                    {
                        tcMain.SelectedIndex = 1;
                        MessageBox.Show(
                            errorEnt + "",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (!IsPlusFallpruefungFachabteilungen(out string errorFa))
                    {
                        tcMain.SelectedIndex = 2;
                        MessageBox.Show(
                            errorFa + "",
                            Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                // Unexpected errors are logged and shown, then rethrown, so the caller still sees
                // the exception. Only the cursor is restored in finally.
                var message = "Bei der Fallprüfung ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + ex.Message;
                Messaging.Error(message);
                MessageBox.Show(message,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Überprüft ob die Fachabteilungsnummern in ICD Diagnosen und OPS, in den Fachabteilungen begründet sind.
        /// </summary>
        private EnumFabGueltigPlus IsPlusFallpruefungFabnr(out string error)
        {
            try
            { 
                error = string.Empty;
                 // With no department rows, the case fails at once with KeineFachabteilung. Only
                 // when departments exist is each ICD and OPS department number compared with
                 // them.
                 if (AktuellerFall.Tables["Fab"].Rows.Count == 0)
                 {
                    error = @"Bitte geben Sie mind. eine Fachabteilung an.";
                    return EnumFabGueltigPlus.KeineFachabteilung;
                }
                else if (!FachabteilungsnummerExists(out error))
                {
                    return EnumFabGueltigPlus.UngueltigeFachabteilungsnummer;
                }

                return EnumFabGueltigPlus.Ok;
            }
            catch (Exception ex)
            {
                // Exceptions are turned into an error text and EnumFabGueltigPlus.Error, not
                // rethrown, so FallUeberpruefen shows them as an ordinary failed check.
                error = "Bei der Fallprüfung ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + ex.Message;
                Messaging.Error(ex.Message);
                return EnumFabGueltigPlus.Error;
            }
        }

        private bool IsPlusFallpruefungRechnung(out string error)
        {
            try
            {
                error = string.Empty;
                // Checks run in order: at least one invoice, then every invoice complete, then
                // every charge's invoice number present among the invoices.
                if (!DgvRechnung.IstEineRechnungVorhanden())
                {
                    error = @"Bitte geben Sie mind. eine Rechnung an.";
                    return false;
                }

                if (!DgvRechnung.AlleRechnungenValidieren(out List<string> rechNummern))
                {
                    error = @"Bitte füllen Sie die fehlenden Felder für folgende Rechnung(en) aus:" + Environment.NewLine + Environment.NewLine;
                    var counter = 1;

                    // Only the first 12 incomplete invoice numbers are listed. With 15 incomplete
                    // invoices, the message names 12 of them and the rest are left out.
                    foreach (var rechNr in rechNummern)
                    {
                        if(counter > 12) break;

                        error += $"Rech. Nr.: {rechNr}" + Environment.NewLine;

                        counter++;
                    }
                    return false;
                }

                // rechNummern is reused for the charge invoice numbers that match no invoice, one
                // message line each. The error is still empty at this point, because the previous
                // check passed.
                if (!RechnungsnummerExists(out rechNummern))
                {
                    foreach (var rechnungsnummer in rechNummern)
                    {
                        error += $"Die Rechnungsnummer \"{rechnungsnummer}\" (Entgelt) existiert nicht." + Environment.NewLine;
                        
                    }
                    return false;
                }
                return true;
                
            }
            catch (Exception ex)
            {
                error = "Bei der Fallprüfung (Rechnungen) ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + ex.Message;
                Messaging.Error(ex.Message);
                return false;
            }
        }

        private bool IsPlusFallpruefungEntgelte(out string error)
        {
            try
            {
                error = string.Empty;
                // Charges are checked only when the generated charges were manipulated; otherwise
                // this check always passes.
                if (DgvGenEnt.ManipulierteEntgelte)
                {
                    if (AktuellerFall.Tables["Ent"].Rows.Count == 0)
                    {
                        error = "Es muss mind. ein Entgelt erfasst werden.";
                        return false;
                    }
    
                    if (!EntgeltAbrechnungsdatumGueltig(out error))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                error = "Bei der Fallprüfung (Entgelte) ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + ex.Message;
                Messaging.Error(ex.Message);
                return false;
            } 
        }

        private bool IsPlusFallpruefungFachabteilungen(out string error)
        {
            try
            {
                error = string.Empty;
                // FachabteilungsdatumGueltig fills error itself, so this wrapper only adds
                // exception handling.
                if (!FachabteilungsdatumGueltig(out error))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = "Bei der Fallprüfung (Fachabteilung) ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + ex.Message;
                Messaging.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks every "Ent" row and collects all problems instead of stopping at the first.
        /// Positions are 1-based, so the third row is reported as "Zeile 3". The method succeeds
        /// only when no text was collected.
        /// </summary>
        private bool EntgeltAbrechnungsdatumGueltig(out string error)
        {
            error = string.Empty;
            var pos = 0;
            foreach (DataRow row in AktuellerFall.Tables["Ent"].Rows)
            {
                pos++;
                // Columns 7 and 8 hold the from and to dates, and column 5 the code shown in
                // messages. An empty date field is reported once for the row, and the later checks
                // are skipped for it.
                if (string.IsNullOrEmpty(Converting.ConvertToString(row[7])) || string.IsNullOrEmpty(Converting.ConvertToString(row[8])))
                {
                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                    error += $"Für das Entgelt \"{row[5]}\" (Zeile {pos}) müssen die Felder \"von\" und \"bis\" eingetragen werden.";
                }
                else
                {
                    DateTime? anfDat = Converting.ConvertObjectToDateTime(row[7]);
                    DateTime? enDat = Converting.ConvertObjectToDateTime(row[8]);

                    // If either date does not parse, the row is neither reported nor checked
                    // further.
                    if (anfDat.HasValue && enDat.HasValue)
                    {
                        // From and to are compared including the time of day. The admission and
                        // discharge comparisons below use only the date.
                        if (anfDat.Value > enDat.Value)
                        {
                            if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                            error += $"Beim Entgelt \"{row[5]}\" (Zeile {pos}) liegt das Datum \"von\" nach \"bis\".";
                        }
                        else
                        {
                            var entCode = Converting.ConvertToString(row[5]);
                            var aufdat = Converting.ConvertObjectToDateTime(tbAufnahmedatum.Text);

                            if (aufdat.HasValue)
                            {
                                // Codes starting with "41" may begin before admission. Example:
                                // admission 05.03 and from 01.03 on a code starting "40" gives an
                                // error, while a code starting "41" passes. After this error,
                                // continue skips the discharge check for the row.
                                if (aufdat.Value.Date > anfDat.Value.Date && !entCode.StartsWith("41"))
                                {
                                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                                    error += $"Beim Entgelt \"{row[5]}\" (Zeile {pos}) liegt das Datum \"von\" vor dem Aufnahmedatum.";
                                    continue;
                                }
                            }

                            var endat = Converting.ConvertObjectToDateTime(tbEntlassdatum.Text);

                            if (endat.HasValue)
                            {
                                // Codes starting with "42" may end after discharge. If admission
                                // or discharge cannot be parsed, the matching check is skipped.
                                if (enDat.Value.Date > endat.Value.Date && !entCode.StartsWith("42"))
                                {
                                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                                    error += $"Beim Entgelt \"{row[5]}\" (Zeile {pos}) liegt das Datum \"bis\" nach dem Entlassdatum.";
                                }
                            }
                        }
                    }
                }
            }
            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Works like the charge check, but on "Fab" rows with from and to in columns 6 and 7. No
        /// code is exempt from the admission and discharge limits, and the department in column 5
        /// names each row in the messages.
        /// </summary>
        private bool FachabteilungsdatumGueltig(out string error)
        {
            error = string.Empty;
            var pos = 0;
            foreach (DataRow row in AktuellerFall.Tables["Fab"].Rows)
            {
                pos++;
                if (string.IsNullOrEmpty(Converting.ConvertToString(row[6])) || string.IsNullOrEmpty(Converting.ConvertToString(row[7])))
                {
                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                    error += $"Für die Fachabteilung \"{row[5]}\" (Zeile {pos}) müssen die Felder \"von\" und \"bis\" eingetragen werden.";
                }
                else
                {
                    DateTime? anfDat = Converting.ConvertObjectToDateTime(row[6]);
                    DateTime? enDat = Converting.ConvertObjectToDateTime(row[7]);

                    if (anfDat.HasValue && enDat.HasValue)
                    {
                        if (anfDat.Value > enDat.Value)
                        {
                            if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                            error += $"Bei der Fachabteilung \"{row[5]}\" (Zeile {pos}) liegt das Datum \"von\" nach \"bis\".";
                        }
                        else
                        {
                            var aufdat = Converting.ConvertObjectToDateTime(tbAufnahmedatum.Text);
                            if (aufdat.HasValue)
                            {
                                if (aufdat.Value.Date > anfDat.Value.Date)
                                {
                                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                                    error += $"Bei der Fachabteilung \"{row[5]}\" (Zeile {pos}) liegt das Datum \"von\" vor dem Aufnahmedatum.";
                                    continue;
                                }
                            }

                            var endat = Converting.ConvertObjectToDateTime(tbEntlassdatum.Text);
                            if (endat.HasValue)
                            {
                                if (enDat.Value.Date > endat.Value.Date)
                                {
                                    if (!string.IsNullOrEmpty(error)) error += Environment.NewLine;
                                    error += $"Bei der Fachabteilung \"{row[5]}\" (Zeile {pos}) liegt das Datum \"bis\" nach dem Entlassdatum.";
                                }
                            }
                        }
                    }
                }
            }
            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Collects unknown department numbers from diagnoses and procedures into one text. The
        /// closing hint is added only when at least one number was missing.
        /// </summary>
        private bool FachabteilungsnummerExists(out string error)
        {
            error = string.Empty;

            // Diagnosen
            if (!FachabteilungsnummerExists("Icd", out var indexes))
            {
                foreach (var index in indexes)
                {
                    error += $"Die Fachabteilungsnummer \"{index}\" (Diagnosen) existiert nicht." + Environment.NewLine;
                }
            }

            // Prozeduren
            if (!FachabteilungsnummerExists("Ops", out indexes))
            {
                foreach (var index in indexes)
                {
                    error += $"Die Fachabteilungsnummer \"{index}\" (Prozeduren) existiert nicht." + Environment.NewLine;
                }
            }

            if (!string.IsNullOrEmpty(error))
                error += Environment.NewLine + "Bitte wählen Sie eine Fachabteilungsnummer aus welche in den Fachabteilungen vorhanden ist.";

            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Each ICD or OPS row's department number, column 15 in both tables, must equal column 11
        /// of some "Fab" row. Every miss is added to indexes, so the same number can be listed more
        /// than once. Any other table name checks nothing and returns true.
        /// </summary>
        private bool FachabteilungsnummerExists(string tabelle, out List<string> indexes)
        {
            indexes = new List<string>();

            var pos = -1;
            if (tabelle.Equals("Icd", StringComparison.OrdinalIgnoreCase))
            {
                pos = 15;
            }
            else if (tabelle.Equals("Ops", StringComparison.OrdinalIgnoreCase))
            {
                pos = 15;
            }

            if (pos != -1)
            {
                foreach (DataRow rowTabelle in AktuellerFall.Tables[tabelle].Rows)
                {
                    var fabnr = Converting.ConvertToString(rowTabelle[pos]);
                    string fabndnr;
                    var found = false;

                    foreach (DataRow rowFab in AktuellerFall.Tables["Fab"].Rows)
                    {
                        fabndnr = Converting.ConvertToString(rowFab[11]);

                        // The values are compared as plain strings, so an empty number matches
                        // only an empty number.
                        if (fabnr.Equals(fabndnr))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        indexes.Add(fabnr);
                    }
                }
            }
            return indexes.Count <= 0;
        }

        /// <summary>
        /// Each charge's invoice number in column 16 must equal column 4 of some "Rechnung" row.
        /// Unmatched numbers are collected, duplicates included, and the result is true only when
        /// none were found.
        /// </summary>
        private bool RechnungsnummerExists(out List<string> indexes)
        {
            indexes = new List<string>();
            foreach (DataRow rowEnt in AktuellerFall.Tables["Ent"].Rows)
            {
                var  rechnungnr = Converting.ConvertToString(rowEnt[16]);

                string rechnung;
                var found = false;

                foreach (DataRow rechRow in AktuellerFall.Tables["Rechnung"].Rows)
                {
                    rechnung = Converting.ConvertToString(rechRow[4]);

                    if (rechnungnr.Equals(rechnung))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    indexes.Add(rechnungnr);
                }

            }
            return indexes.Count <= 0;
        }

        /// <summary>
        /// Only the Kompakt variant opens the hospital data options. The result is true only when
        /// the data is complete afterwards; every other variant returns false without showing a
        /// dialog.
        /// </summary>
        private bool OeffneOptionen()
        {
            if (_produktVariante == EnumVariante.Kompakt)
            {
                OptionenOeffnen(EnumOptionen.Krankenhausdaten);

                if (KrankenhausdatenKomplett(false))
                {
                    return true;
                }

                return false;
            }
            return false;
        }
        #endregion
    }
}
