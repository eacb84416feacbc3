/*
 * Handles saving and closing for the main case-entry form. AenderungenSpeichern checks hospital
 * master data when saving to P21 in the Sektor variant. It then has AktuellenFallSpeichern rebuild
 * the Fall and Fall_gen rows from the input controls, and swaps the edited case into the P21
 * dataset at its old position. Before that swap it captures the old case number, because the save
 * overwrites it and the filter list still needs it. CloseMainForm runs on FormClosing and either
 * cancels the close, starts a save, or runs the shutdown cleanup. Smaller helpers reset the result
 * overview, toggle the grids' loading flag and derive names and birth dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ProgrammStartEnde;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Verarbeitung;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Hauptfenster von GetDRG.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Resets the result overview: each of the nine check labels gets the green dot image and
        /// each matching DRG label loses its image, so no marker from an earlier grouping stays
        /// visible.
        /// </summary>
        private void ErgebnisübersichtDefaultValues()
        {
            var label = new[]
            {
                lbDrgErgAlterOK,
                lbDrgErgBeatmungOK,
                lbDrgErgGeschlechtOK,
                lbDrgErgVerweildauerOK,
                lbDrgErgTagesfallOK,
                lbDrgErgEntlassungsgrundOK,
                lbDrgErgAufnahmeanlassOK,
                lbDrgErgAufnahmegewichtOK,
                lbDrgErgAufnahmegrundOK
            };

            var labelDrg = new[]
            {
                lbDrgErgAlterDRG,
                lbDrgErgBeatmungDRG,
                lbDrgErgGeschlechtDRG,
                lbDrgErgVerweildauerDRG,
                lbDrgErgTagesfallDRG,
                lbDrgErgEntlassungsgrundDRG,
                lbDrgErgAufnahmeanlassDRG,
                lbDrgErgAufnahmegewichtDRG,
                lbDrgErgAufnahmegrundDRG
            };

            foreach (var lb in label)
            {
                lb.Image = Properties.Resources.Punkt_Gruen;
            }

            foreach (var lb in labelDrg)
            {
                lb.Image = null;
            }
        }

        /// <summary>
        /// The window position is saved first, so it is stored even when the close is cancelled
        /// further down.
        /// </summary>
        private void CloseMainForm(object sender, FormClosingEventArgs e)
        {
            // Position speichern
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Hauptformular, Location, WindowState);

            // Closing while a load or write worker runs is refused outright, before any save
            // question is asked.
            if (AnyBackgroundworkerBusy())
            {
                MessageBox.Show("Bitte beenden Sie erst den Lade- oder Schreibvorgang.", Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
                return;
            }

            switch (NachSpeichernFragen(AktuellerFall, FallWurdeGeaendert(),
                this, _nachSpeichernFragen,
                NichtGespeicherteFallaenderungInDatei))
            {
                // The close is cancelled in this branch even though a save starts. Closing is left
                // to the processing callback passed to the save call, which runs once the database
                // or P21 save is done.
                case EnumSpeichernDialog.Ja: // Die Daten speichern
                    if (DatenbankDatenGeladen)
                        MainAnzeigeSpeichern.SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp,
                            VerarbeitungSpeichernDb, Konfigurationen.Optionen.Einstellungen.GrpGruppieren, false, false, true);

                    else
                        SpeichernAlsP21Grp(VerarbeitungSpeichernUndSchliessen, VerarbeitungSpeichernUndSchliessen);
                    e.Cancel = true; // Schliessen abbrechen
                    break;

                case EnumSpeichernDialog.Abbrechen:
                    e.Cancel = true;
                    break;

                // Only when nothing is to be saved does shutdown run, in this order: keep the
                // clipboard text, delete the parameter file if requested, write the configuration
                // files, then final cleanup with the exit code.
                case EnumSpeichernDialog.Nein:
                case EnumSpeichernDialog.NichtNotwendig:
                    SpeichereZwischenablageInformationen();
                    Aufrufparameter.ParamDateiLoeschen(ref _paramDateiname, _paramDateiLoeschen);
                    KonfigurationsdateienSchreiben();
                    AppEnde.AufräumenVorEnde(this, ExitCode);
                    break;
            }
        }

        private void SpeichereZwischenablageInformationen()
        {
            try
            {
                // Reads the current clipboard text and sets it again. In WinForms,
                // Clipboard.SetText places data so that it stays available after the application
                // exits. Clipboard access can throw, for example when another process holds it, so
                // errors are only reported.
                if (Clipboard.ContainsText())
                {
                    Clipboard.SetText(Clipboard.GetText());
                }
            }
            catch (Exception exception)
            {
                Messaging.Error("Fehler beim Speichern der Clipboard Information. Details: " + exception.Message);
            }
        }

        /// <summary>
        /// Shows the extra case data modally in the configured background colour. Focus then goes
        /// back to the ICD grid.
        /// </summary>
        private void OpenWeitereFalldaten(object sender, EventArgs e)
        {
            _weitereDaten.BackColor = Properties.Settings.Default.BackgroundColor;
            _weitereDaten.ShowDialog();
            DgvIcd.Focus();
        }

        /// <summary>
        /// Mirrors the visible text of the selected billing type into tbAbrArt.
        /// </summary>
        private void cbAbRechArt_SelectedValueChanged(object sender, EventArgs e)
        {
            tbAbrArt.Text = ((ComboBox)sender).Text;
        }

        /// <summary>
        /// Rebuilds the P21 Krankenhaus table as exactly one row. Any existing row is cleared, an
        /// empty row is added, and its columns are filled by index from the hospital options.
        /// Column 10 is always an empty string. Returns false after logging and showing the message
        /// if any conversion or assignment throws.
        /// </summary>
        private bool TrySetKrankenhausTabelleP21()
        {
            try
            {
                if (P21.DsFalldaten.Tables["Krankenhaus"].Rows.Count > 0)
                    P21.DsFalldaten.Tables["Krankenhaus"].Clear();

                P21.DsFalldaten.Tables["Krankenhaus"].Rows.Add(new object[] {});
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][0] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.Ik);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][1] = Konfigurationen.Optionen.Krankenhausdaten.Name;
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][2] = MainAnzeigeSpeichern.GetKrankenhausArt(Konfigurationen.Optionen.Krankenhausdaten.ArtKh);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][3] = MainAnzeigeSpeichern.GetKrankenhausTraeger(Konfigurationen.Optionen.Krankenhausdaten.TraegerKh);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][4] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][7] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.BpflV);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][10] = string.Empty;
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][11] = Convert.ToInt32(Konfigurationen.Optionen.Krankenhausdaten.VersorgungspflichtPsy);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][5] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][8] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy);

                // Behandlungsplätze
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][6] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzeDrg);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][9] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzePepp);
                P21.DsFalldaten.Tables["Krankenhaus"].Rows[0][12] = Converting.ConvertToInt32(Konfigurationen.Optionen.Krankenhausdaten.MerkmalBesondereEinrichtung);
                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show("Es ist ein Fehler beim füllen der Krankenhausdaten aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reports true when the Krankenhaus table already has a row or when no required option is
        /// missing. On the first check (zweitePruefung false) it lists the missing fields in a
        /// message. The second check returns false silently. Example: if IK and Name are empty, the
        /// message lists those two lines and the result is false.
        /// </summary>
        private bool KrankenhausdatenKomplett(bool zweitePruefung)
        {
            if (P21.DsFalldaten.Tables["Krankenhaus"].Rows.Count > 0)
                return true;
            var feldnamenKrankenhaus = KrankenhausEinstellungenKomplet();
            if (feldnamenKrankenhaus.Count == 0)
                return true;
            if (!zweitePruefung)
            {
                var meldung = "Bevor die Falldaten gespeichert werden können, müssen alle Muss-Felder für die Krankenhaus.csv ausgefüllt sein." + Environment.NewLine +
                              "Folgende Felder sind noch auszufüllen:" + Environment.NewLine;
                foreach (var feld in feldnamenKrankenhaus)
                {
                    meldung += Environment.NewLine + "   - " + feld;
                }
                MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        /// <summary>
        /// Collects the display names of every missing required hospital setting, in a fixed order;
        /// an empty list means complete. Art and Träger are checked after mapping through the
        /// GetKrankenhaus helpers, so a configured value that maps to blank also counts as missing.
        /// </summary>
        private List<string> KrankenhausEinstellungenKomplet()
        {
            List<string> feldnamenKrankenhaus = new List<string>();
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Ik))
                feldnamenKrankenhaus.Add("IK des Krankenhaus");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr))
                feldnamenKrankenhaus.Add("Krankenhausstandortnummer");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Name))
                feldnamenKrankenhaus.Add("Name des Krankenhaus");
            if (string.IsNullOrWhiteSpace(Converting.ConvertToString(MainAnzeigeSpeichern.GetKrankenhausArt(Konfigurationen.Optionen.Krankenhausdaten.ArtKh))))
                feldnamenKrankenhaus.Add("Art des Krankenhaus");
            if (string.IsNullOrWhiteSpace(Converting.ConvertToString(MainAnzeigeSpeichern.GetKrankenhausTraeger(Konfigurationen.Optionen.Krankenhausdaten.TraegerKh))))
                feldnamenKrankenhaus.Add("Art der Trägerschaft");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten))
                feldnamenKrankenhaus.Add("Anzahl der aufgestellten Betten (DRG)");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg))
                feldnamenKrankenhaus.Add("Anzahl der aufgestellten Intensivbetten (DRG)");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.BpflV))
                feldnamenKrankenhaus.Add("Anzahl der aufgestellten Betten (PSY) - BPflV");
            if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy))
                feldnamenKrankenhaus.Add("Anzahl der aufgestellten Intensivbetten PSY");
            return feldnamenKrankenhaus;
        }

        /// <summary>
        /// Falldaten in ein Dataset speichern
        /// </summary>
        /// <param name="speichernMethoden"></param>
        /// <param name="simulation"></param>
        /// <returns></returns>
        public bool AenderungenSpeichern(EnumSpeichernMethoden speichernMethoden, bool simulation = false)
        {
            // Any exception in the steps below is logged and turns into false. The finally block
            // clears the case-search dataset on success and failure alike.
            try
            {
                // Hospital data is required only for P21 saves in the Sektor variant. If it is
                // incomplete, the options dialog opens on the hospital page and the check is
                // repeated without a message; if still incomplete, the save stops before the case
                // is touched.
                if (speichernMethoden == EnumSpeichernMethoden.SpeichernP21
                    && _produktVariante == EnumVariante.Sektor)
                {
                    if (!KrankenhausdatenKomplett(false)) // Krankenhaus nicht vollständig, also Pop-Up und ggf Optionen Anzeigen
                    {
                        OptionenOeffnen(EnumOptionen.Krankenhausdaten);
                        if (!KrankenhausdatenKomplett(true)) // Auch nach Optionsfenster ist die Krankenhaus nicht vollständig,  also mit abbruch ausköppen.
                            return false;
                    }

                    if (!TrySetKrankenhausTabelleP21()) return false;
                }

                // Sicherung der Fallnummer
                var fallnummerCompare = (DatenbankDatenGeladen) ? Converting.ConvertToString(_fallmerkmalAlt.FallNr) : _fallmerkmalAlt.Fallnummer;

                // Fall and Fall_gen must be rebuilt from the controls before the header data is
                // copied into the dependent tables below.
                AktuellenFallSpeichern(simulation);
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fall_gen");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fall_grp");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fab");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fab_grp");

                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Icd");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Icd_grp");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ops");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ops_grp");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ent");
                FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ent_grp");

                // The ICD table is changed only for the insert into P21 and restored right after
                // AddFallAt. Any new step placed between the two calls sees the changed state.
                P21.ChangeHdPosition(AktuellerFall.Tables["Icd"]);

                // The old version of the case is removed first, so that the insert below replaces
                // it instead of adding a duplicate.
                MainAnzeigeSpeichern.DeleteFallFromDatatset(AktuellerFall.Tables["Fall"].Rows[0], AktuellerFall.Tables["Fall_gen"].Rows[0], _fallmerkmalAlt, P21);

                // The insert index is one less than AktuelleFallPosition unless that is 0.
                // Example: position 5 inserts at index 4; position 0 inserts at 0.
                P21.AddFallAt(AktuellerFall, P21.DsFalldaten, AktuelleFallPosition > 0 ? AktuelleFallPosition - 1 : AktuelleFallPosition);

                P21.ChangeHdPositionBack(AktuellerFall.Tables["Icd"]);

                // Resets the change flag and updates the extended search table, so that later
                // close or navigation does not ask to save this case again.
                FallAenderungZuruecksetzen(false);
                Fallsuche.Fallsuche.FallInErweiterteFallsucheÄndern(AktuellerFall, _dtFallsuche, IsGrouper);

                // The filter list is updated only while a case-number filter is active, meaning
                // the list is not empty.
                if (FilterFallnummerListe.Count > 0)
                {
                    FilterFallnummerListeAktualisieren(fallnummerCompare);
                }

                return true;
            }
            catch (Exception error)
            {
                Messaging.HandleError(error);
                return false;
            }
            finally
            {
                ClearDSFallsuche(false);
            }
        }

        /// <summary>
        /// Keeps the active case-number filter in step with a saved case. In database mode it uses
        /// only the old number: it does nothing when that number is empty and adds it when it is
        /// not listed. In file mode it compares against the new number in Fall column 3.
        /// </summary>
        private void FilterFallnummerListeAktualisieren(string fallnummerCompare)
        {
            if (DatenbankDatenGeladen)
            {
                if (fallnummerCompare == string.Empty)
                {
                    return;
                }

                if (!FilterFallnummerListe.Contains(fallnummerCompare))
                {
                    //es wurde eine neue (bis dato nicht vorhandene Fallnummer eingetragen
                    FilterFallnummerListe.Add(fallnummerCompare);
                }
            }
            else
            {
                var fallnummerNeu = Convert.ToString(AktuellerFall.Tables["Fall"].Rows[0][3]);
                var fallnrListePassend = FilterFallnummerListe.Contains(fallnummerCompare);

                // Example: list ["A","B"], old "B", new "C" gives ["A","C"], keeping the position.
                // If "B" is listed and unchanged, nothing happens. If the old number is not
                // listed, the new number is appended.
                if (fallnrListePassend && fallnummerNeu != fallnummerCompare)
                {
                    //zu einer passenden Fallnr eine Änderung gemacht
                    var fallIndex = FilterFallnummerListe.IndexOf(fallnummerCompare);

                    FilterFallnummerListe[fallIndex] = fallnummerNeu;
                }
                else if (!fallnrListePassend)
                {
                    //es wurde eine neue (bis dato nicht vorhandene Fallnummer eingetragen
                    FilterFallnummerListe.Add(fallnummerNeu);
                }
            }
        }

        /// <summary>
        /// Ermittel die GRP Version fuer den Speicherung im Dataset
        /// </summary>
        /// <param name="version"></param>
        /// <param name="datum"></param>
        /// <param name="simulation"></param>
        /// <returns></returns>
        private string ErmittleGRPVersion4Save(string version, string datum, bool simulation)
        {
            var result = version;

            // A grouper version starting with "AUFDAT" is resolved to a year when saving. If the
            // admission date converts, its year is used, for example "2021"; otherwise the current
            // year is used. Simulations keep the text as is. Every other version is returned
            // unchanged.
            if (version.StartsWith("AUFDAT"))
            {
                if (simulation)
                    return version;

                var sAufdat = Converting.ConvertObjectToDateTime(datum);
                if (!sAufdat.HasValue)
                    return DateTime.Today.Year.ToString();
                return sAufdat.Value.Year.ToString();
            }

            return result;
        }

        /// <summary>
        /// Builds new Fall and Fall_gen rows from the form controls and makes them the only rows of
        /// AktuellerFall. Values read from the existing Fall_gen row (column 20, and columns 12 and
        /// 22 for non-DRG billing) must be read before those rows are cleared below.
        /// </summary>
        private void AktuellenFallSpeichern(bool simulation = false)
        {
            //Wenn Dataset noch keinen Aktuellen Fall hat, ihn hinzufügen
            if (AktuellerFall == null)
            {
                // Clone copies only the schema of the P21 dataset, so a first case starts with
                // empty tables of the same structure.
                AktuellerFall = P21.DsFalldaten.Clone();
            }

            var count = 0.0;

            // The rows are created from the P21 tables only for their column layout. They are
            // copied into AktuellerFall by ItemArray at the end, because a DataRow of one table
            // cannot be added to another.
            var fall = P21.DsFalldaten.Tables["Fall"].NewRow();
            var gen = P21.DsFalldaten.Tables["Fall_gen"].NewRow();

            //Verweildauer wird nicht geändert
            if (AktuellerFall.Tables["Fall_gen"].Rows.Count > 0) count = Converting.ConvertToDouble(AktuellerFall.Tables["Fall_gen"].Rows[0][20]);

            fall[0] = MainAnzeigeSpeichern.ErmittleIk4DataSet(tbIK.Text);
            fall[3] = tbFallnummer.Text;
            fall[10] = tbPLZ.Text;
            fall[4] = tbVersID.Text;
            fall[20] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbAlterTage.Text);
            fall[21] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbAlterJ.Text);

            //Geburtsjahr - Geburtsdatum oder Alter in Jahren
            if (!string.IsNullOrEmpty(tbGeburtsdatum.Text))
            {
                // Birth year comes from the birth date if one is entered. Otherwise it is computed
                // as admission year minus age in years, for example 2023 − 40 = 1983. A
                // non-numeric age makes Convert.ToInt32 throw, which aborts the save via the
                // caller's catch.
                fall[7] = Converting.ConvertDatumInFormat(tbGeburtsdatum.Text, "yyyy", "");
            }
            else if (tbAlterJ.Text != string.Empty && !string.IsNullOrEmpty(tbAufnahmedatum.Text))
            {
                var aDate = Converting.ConvertObjectToDateTime(tbAufnahmedatum.Text);

                if (aDate != null)
                {
                    fall[7] = ((DateTime)aDate).Year - Convert.ToInt32(tbAlterJ.Text);
                }
            }

            // The health insurer IK (column 6) is written only in the Sektor variant.
            if (_produktVariante == EnumVariante.Sektor)
            {
                fall[6] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbKKIK.Text);
            }

            fall[17] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbGewicht.Text);
            fall[23] = tbVersNr.Text;
            fall[30] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbVerlegendesKH.Text);
            fall[36] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbVerweildauerIntensiv.Text);
            fall[26] = MainAnzeigeSpeichern.ErmittleDatum4DataSet(tbVBB.Text);
            fall[28] = MainAnzeigeSpeichern.ErmittleDatum4DataSet(tbNBE.Text);
            fall[27] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbTageVor.Text);
            fall[29] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbTageNach.Text);
            fall[12] = MainAnzeigeSpeichern.ErmittleDatumUndUhrzeit(tbAufnahmedatum.Text);
            fall[18] = MainAnzeigeSpeichern.ErmittleDatumUndUhrzeit(tbEntlassdatum.Text);
            fall[14] = MainAnzeigeFunktionen.ErmittleAufnahmegrundFromanzeige(cbAGR12, cbAGR34);

            fall[13] = MainAnzeigeFunktionen.ErmittleAufnahmeAnlassFromAnzeige(cbAAN);
            fall[19] = MainAnzeigeFunktionen.ErmittleEntlassgrundFromAnzeige(cbEGR);
            fall[25] = MainAnzeigeSpeichern.ErmittleInt4DataSet(pBeatmung.TextBox.Text);
            fall[16] = MainAnzeigeFunktionen.ErmittleFallzusammenFromAnzeige(cbFallZusammen);

            fall[9] = Converting.GetGeschlechtFuerDataSet(cbGeschlecht.Text);
            fall[11] = tbWohnort.Text;

            // Columns 41 to 45 are filled only in the Plus variant and are stored as raw text.
            if (IsPlus())
            {
                fall[41] = tbIkAufnahmeKh.Text;
                fall[42] = tbAnzahlDialysen.Text;
                fall[43] = tbEntbindung1.Text;
                fall[44] = tbEntbindung2.Text;
                fall[45] = tbAU.Text;
            }

            // Column 37 is set only when a length of stay is entered; otherwise it keeps the new
            // row's default.
            if (!string.IsNullOrEmpty(tbVerweildauer.Text))
            {
                fall[37] = Converting.ConvertToInt32(tbVerweildauer.Text);
            }

            gen[0] = MainAnzeigeSpeichern.ErmittleIk4DataSet(tbIK.Text);
            gen[3] = tbFallnummer.Text;

            gen[17] = tbVorname.Text;
            gen[18] = tbNachname.Text;

            gen[23] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbTobVorMd.Text);
            gen[7] = MainAnzeigeSpeichern.ErmittleInt4DataSet(tbTobNachMd.Text);

            gen[8] = MainAnzeigeFunktionen.ErmittleFabTypFromAnzeige(cbFTYP);
            gen[5] = GetDrgStammdaten.GetIcdKatalogVersion(cbICD.Text).ToString();
            gen[6] = GetDrgStammdaten.GetOpsKatalogVersion(cbOPS.Text).ToString();
            // The flag is stored as the character '1' or '0', not as a number or bool.
            gen[10] = checkBoxVF.Checked ? '1' : '0';


            gen[11] = ErmittleGRPVersion4Save(cbGrouperVersion.Text, tbAufnahmedatum.Text, simulation);

            var eAbrechnungsart = MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text);
            var abrechnungsart = (int)eAbrechnungsart;

            gen[19] = abrechnungsart;
            gen[15] = Converting.ConvertGermanDateTimeToEnglish(tbGeburtsdatum.Text);
            //Speichern der Entlassenden FAB
            gen[14] = Common.Funktionen.Funktionen.GetEntlassendeFachabteilung(AktuellerFall.Tables["Fab"]);

            // For DRG billing, both base rates come from the form and column 20 keeps the earlier
            // length of stay. For any other type, the form rate goes into column 13, and columns
            // 12, 20 and 22 are carried over from the existing row only if one exists.
            if (abrechnungsart == (int)EnumAbrechnungsart.Drg)
            {
                //P21-Abrechnungsart
                gen[12] = Converting.ConvertToDouble(tbBasisfallwert.Text);
                gen[22] = Converting.ConvertToDouble(tbBasisfallwertPflege.Text);
                gen[20] = count;
            }
            else
            {
                gen[13] = Converting.ConvertToDouble(tbBasisfallwert.Text);

                if (AktuellerFall.Tables["Fall_gen"].Rows.Count > 0)
                {
                    //Setzte die Werte die in den Informationen nicht gesetzt werden.
                    gen[12] = AktuellerFall.Tables["Fall_gen"].Rows[0][12];
                    gen[20] = count;
                    gen[22] = AktuellerFall.Tables["Fall_gen"].Rows[0][22];
                    gen[20] = count;
                }
            }

            // The extra-data dialog may change both rows through the ref parameters, so it runs
            // after all form values are set and before the rows are stored.
            _weitereDaten.SaveChange(0, ref fall, ref gen);

            if (AktuellerFall.Tables["Fall"].Rows.Count > 0)
                AktuellerFall.Tables["Fall"].Rows.Clear();
            if (AktuellerFall.Tables["Fall_gen"].Rows.Count > 0)
                AktuellerFall.Tables["Fall_gen"].Rows.Clear();

            #region Schluss

            // The duplicate marker is taken from the picture box's Tag after the rows have been
            // cleared, so it reflects the current display.
            gen[21] = pbDuplikat.Tag;

            AktuellerFall.Tables["Fall"].Rows.Add(fall.ItemArray);
            AktuellerFall.Tables["Fall_gen"].Rows.Add(gen.ItemArray);

            #endregion Schluss
        }

        /// <summary>
        /// Sets the loading flag on the form and passes it to every case grid. DgvErfEnt is skipped
        /// in the Plus variant.
        /// </summary>
        private void SetFallWirdGeladen(bool wert)
        {
            _isShowFall = wert;

            DgvIcd.FallWirdGeladen = wert;
            DgvOps.FallWirdGeladen = wert;
            DgvFab.FallWirdGeladen = wert;
            if (!IsPlus())
                DgvErfEnt.FallWirdGeladen = wert;
            DgvGenEnt.FallWirdGeladen = wert;
        }

        /// <summary>
        /// Returns the name of the first hospital row whose validity range contains the admission
        /// date. KhGueltigAb is inclusive and KhGueltigBis exclusive: with range 01.01.2020 to
        /// 01.01.2021, an admission on 01.01.2021 is not matched. Rows with any unconvertible date
        /// are skipped. A null table or no match gives an empty string.
        /// </summary>
        private string GetKrankenhausnameVonDataTable(DataTable dataTable, string aufnahmedatum)
        {
            if (dataTable == null)
                return string.Empty;

            foreach (DataRow krankenhaus in dataTable.Rows)
            {
                var gueltigAb = Converting.ConvertObjectToDateTime(krankenhaus["KhGueltigAb"]);
                var gueltigBis = Converting.ConvertObjectToDateTime(krankenhaus["KhGueltigBis"]);
                var aDate = Converting.ConvertObjectToDateTime(aufnahmedatum);

                if (gueltigAb == null || gueltigBis == null || aDate == null)
                    continue;
                if (aDate >= gueltigAb && aDate < gueltigBis)
                    return Converting.ConvertToString(krankenhaus["Name"]);
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the given birth date if it converts. Otherwise it builds the first of the month
        /// from year and month, with month 0 meaning January. Example: 1980 and 7 give
        /// "01.07.1980"; 1980 and 0 give "01.01.1980". A year of 0 or after the current year leaves
        /// the result empty. A month above 12 makes the DateTime constructor throw.
        /// </summary>
        private string GetGeburtsdatum(string geburtsdatum, int geburtsjahr, int geburtsmonat)
        {
            var germanGeburtsdatum = Converting.ConvertDatumInFormat(geburtsdatum, "dd.MM.yyyy", "yyyyMMdd");
            if (string.IsNullOrEmpty(germanGeburtsdatum))
            {
                var germanGeburtsjahr = Converting.ConvertToInt32(geburtsjahr);
                if (germanGeburtsjahr != 0 && germanGeburtsjahr <= DateTime.Now.Year)
                {
                    var germanMonat = Converting.ConvertToInt32(geburtsmonat);
                    if (germanMonat != 0)
                    {
                        var dateBirth = new DateTime(germanGeburtsjahr, germanMonat, 1);
                        germanGeburtsdatum = dateBirth.ToString("dd.MM.yyyy");
                    }
                    else
                    {
                        var dateBirth = new DateTime(germanGeburtsjahr, 1, 1);
                        germanGeburtsdatum = dateBirth.ToString("dd.MM.yyyy");
                    }
                }
            }

            return germanGeburtsdatum;
        }
    }
}
