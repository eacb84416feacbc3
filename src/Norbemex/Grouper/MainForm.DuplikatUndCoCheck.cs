/*
 * Handles the current case in the main form: duplicating it, jumping back from a duplicate to its
 * original, running CoCheck checks in the background or in a CoCheckPlus window, reacting to a
 * window message that opens a case file named in auto.ini, and several smaller UI actions. Most
 * methods work on the shared AktuellerFall DataSet. The key of a case sits in columns 0 to 3 of
 * its rows: IK, Standort, Entgeltbereich and Fallnummer. DatenbankDatenGeladen decides whether a
 * case is looked up or stored through the database helpers or through the P21 file data. A
 * duplicate keeps its original's case number in Fall_gen column 21, which links the duplicate and
 * navigation methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Norbemex.CoCheck;
using Norbemex.Grouper.CoCheck;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.UserControls;
using Norbemex.Grouper.Popup;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        #region Duplikat
        /// <summary>
        /// Double-clicking the duplicate marker jumps to the original case. ZumOriginalFall leaves
        /// error empty when it has nothing to report, so the message box appears only for real
        /// errors.
        /// </summary>
        private void pbDuplikat_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string error;
            ZumOriginalFall(out error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Builds the original's key from the current case: IK, Standort and Entgeltbereich from
        /// Fall columns 0 to 2, Abrechnungsart from Fall_gen column 19, and the original's number
        /// from Fall_gen column 21. With undo set, the save prompt is skipped.
        /// </summary>
        private void ZumOriginalFall(out string error, bool undo = false)
        {
            error = string.Empty;
            try
            {
                if (!undo)
                {
                    // Choosing Cancel in the save prompt stops before anything is loaded, so the
                    // current case and the navigation stay as they are.
                    if (SpeichernUndErgebnis(DatenbankDatenGeladen) == EnumSpeichernDialog.Abbrechen)
                    {
                        return;
                    }
                }
                string ik = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][0]);
                string standort = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][1]);
                string entgeltbereich = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][2]);
                string fallnummer = Converting.ConvertToString(AktuellerFall.Tables["Fall_gen"].Rows[0][21]);
                string abr = Converting.ConvertToString(AktuellerFall.Tables["Fall_gen"].Rows[0][19]);
                // An empty column 21 means the current case is not a duplicate, so there is no
                // original to go to.
                if (string.IsNullOrEmpty(fallnummer))
                {
                    return;
                }
                FallMerkmal merkmaleOriginalFall = new FallMerkmal
                {
                    Ik = ik,
                    EntlassenderStandort = standort,
                    Entgeltbereich = entgeltbereich,
                    Fallnummer = fallnummer,
                    Abrechnungsart = abr
                };

                if (DatenbankDatenGeladen)
                {
                    int neuePosition;
                    // The database branch loads the original into P21.DsFalldaten. If loading
                    // fails, the data is reopened from the database, and the error from OpenFromDb
                    // replaces the loader's error.
                    if (!FalldatenDbFunktionen.LoadFallVonMerkmalen(FallStammdaten, P21.DsFalldaten, merkmaleOriginalFall, out error, out neuePosition, true, IsPlus()))
                    {
                        OpenFromDb(out error);
                        return;
                    }
                    // A position of zero or less means there is nowhere to navigate, so the view
                    // is left unchanged.
                    if (neuePosition <= 0)
                    {
                        return;
                    }
                    SetzeMaximaleFallanzahl();
                    UpdateNavigation(neuePosition);
                    int length;
                    // The navigation shows neuePosition, but the case displayed is read from
                    // position 1 of the freshly loaded P21 data.
                    ShowFall(P21.GetCaseNr(1, out length, null, false, IsPlus()));
                    return;
                }
                int fallPos;
                // The file branch searches the P21 data starting after the current position. The
                // returned fallPos gets 1 added because navigation positions count from 1. For
                // example, fallPos 4 is shown as position 5.
                AktuellerFall = P21.GetFallSet(ik, standort, entgeltbereich, fallnummer, AktuelleFallPosition + 1, out fallPos, false, null, IsPlus());
                SetzeMaximaleFallanzahl();
                UpdateNavigation(fallPos + 1);
                ShowFall(AktuellerFall);
            }
            catch (P21FallNichtGefundenException ex)
            {
                // When the original no longer exists, the link is removed so the next double-click
                // does not fail the same way again.
                Messaging.HandleError(ex);
                MessageBox.Show(
                    "Der Original Fall konnte nicht gefunden werden!" + Environment.NewLine +
                    "Der Fall wurde entweder gelöscht oder die Fallnummer hat sich geändert." + Environment.NewLine +
                    Environment.NewLine + "Der Verweis auf den Original Fall wird entfernt.",
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                VerweisAufOriginalEntfernen();
            }
            catch (Exception ex)
            {
                // Other failures are only logged and returned in error. The caller is the one that
                // shows the message box.
                error = "Beim Anzeigen des Original Fall ist ein Fehler aufgetreten." + Environment.NewLine +
                        "Details: " + ex.Message;
                Messaging.Error(error);
            }
        }
        private void NavigationBtnFallDuplizieren_Click(object sender, EventArgs e)
        {
            string error;
            DuplikatErzeugen(out error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Clears the link to the original and resets the duplicate display. It sets _fallaenderung
        /// so that the cleared link counts as an unsaved change.
        /// </summary>
        private void VerweisAufOriginalEntfernen()
        {
            AktuellerFall.Tables["Fall_gen"].Rows[0][21] = "";
            ResetDuplikat();
            _fallaenderung = true;
        }
        /// <summary>
        /// Saves the current case if needed, then turns the in-memory case into a duplicate through
        /// DuplikatHinzufuegen.
        /// </summary>
        private void DuplikatErzeugen(out string error)
        {
            try
            {
                error = string.Empty;
                bool maximaleFallAnzahl = false;
                if (DatenbankDatenGeladen)
                {
                    // maximaleFallAnzahl is true when the number of stored cases is one less than
                    // MaximaleFallPosition. For example, this is 10 stored cases with
                    // MaximaleFallPosition 11, where navigation is one place past the stored
                    // cases.
                    if (FallStammdaten.GetMaxAnzahlFaelle() == (MaximaleFallPosition - 1))
                    {
                        maximaleFallAnzahl = true;
                    }
                }
                else
                {
                    if (P21.DsFalldaten.Tables["Fall"].Rows.Count == (MaximaleFallPosition - 1))
                    {
                        maximaleFallAnzahl = true;
                    }
                }
                // The flag is passed on to the save dialog, and its answer decides what happens
                // next.
                EnumSpeichernDialog dialog = SpeichernUndErgebnis(maximaleFallAnzahl);

                if (dialog == EnumSpeichernDialog.Abbrechen)
                {
                    return;
                }
                if ((dialog == EnumSpeichernDialog.Ja) || (dialog == EnumSpeichernDialog.NichtNotwendig))
                {
                    // After Ja or NichtNotwendig while the navigation sits past the stored cases,
                    // the duplicate is refused and the user is asked to save the new case first.
                    if (maximaleFallAnzahl)
                    {
                        error = "Bitte speichern Sie zuerst den neuen Fall ab.";
                        return;
                    }
                    // After an explicit save, the case at the current position is shown again, so
                    // the duplicate starts from the stored state.
                    if (dialog == EnumSpeichernDialog.Ja)
                    {
                        int length;
                        ShowFall(P21.GetCaseNr(AktuelleFallPosition, out length, null, false, IsPlus()));
                    }
                }
                // Any answer other than Abbrechen reaches this point, including answers that did
                // not save. In that case the copy takes the unsaved edits with it.
                DuplikatHinzufuegen();
            }
            catch (Exception ex)
            {
                error = "Beim erzeugen des Duplikats ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " +
                        ex.Message;
                Messaging.Error(error);
            }
        }
        /// <summary>
        /// Rewrites the case in memory into its copy: it links the copy to the old number, puts a
        /// new number on every key, stores the copy and moves navigation to the new last position.
        /// Errors are only logged, and the caller gets no error text from here.
        /// </summary>
        private void DuplikatHinzufuegen()
        {
            try
            {
                string ik = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][0]);
                string standort = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][1]);
                string entgeltbereich = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][2]);
                string abrart = Converting.ConvertToString(AktuellerFall.Tables["Fall_gen"].Rows[0][19]);
                // The old number must be read before FallmerkmaleAnpassen overwrites column 3 in
                // every table.
                string oldfallnummer = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][3]);
                string newfallnummer = GetNeueFallnummer(ik, standort, entgeltbereich, abrart);

                // Column 21 of Fall_gen is the link that ZumOriginalFall and
                // VerweisAufOriginalEntfernen read and clear later.
                AktuellerFall.Tables["Fall_gen"].Rows[0][21] = oldfallnummer;
                FallmerkmaleAnpassen(ik, newfallnummer, entgeltbereich, standort);
                MainAnzeigeSpeichern.SetAktuelleFallMerkmale(_fallmerkmalAlt, "", "", "", "", "");
                tbFallnummer.Text = newfallnummer;
                SetDuplikat(oldfallnummer);
                AktuellenFallSpeichern();
                // The stored copy counts as one more case, so the highest position grows by one
                // and navigation jumps to it.
                MaximaleFallPosition++;
                UpdateNavigation(MaximaleFallPosition);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }
        /// <summary>
        /// Draws numbers of eight random digits plus "_gen", for example "04718293_gen", until the
        /// active store reports the number as unused. The database check uses IK, number and
        /// Abrechnungsart, while the file check gets the whole FallMerkmal including Standort and
        /// Entgeltbereich.
        /// </summary>
        private string GetNeueFallnummer(string ik, string standort, string entgeltbereich, string abr)
        {
            FallMerkmal fallMerkmalNeu = new FallMerkmal
            {
                Ik = ik,
                EntlassenderStandort = standort,
                Entgeltbereich = entgeltbereich,
                Abrechnungsart = abr
            };

            string error = null;
            if (DatenbankDatenGeladen)
            {
                do
                {
                    fallMerkmalNeu.Fallnummer = GetRandomString(8) + "_gen";
                } while (FalldatenDsZuDb.FallBereitsVorhanden(FallStammdaten, fallMerkmalNeu.Ik, fallMerkmalNeu.Fallnummer,
                    fallMerkmalNeu.Abrechnungsart, out error));
                return fallMerkmalNeu.Fallnummer;
            }
            do
            {
                fallMerkmalNeu.Fallnummer = GetRandomString(8) + "_gen";
            } while (P21.FallExists(fallMerkmalNeu, out error));

            return fallMerkmalNeu.Fallnummer;
        }
        /// <summary>
        /// Returns length characters drawn from the ten digits, so leading zeros can occur. A new
        /// Random object is created on every call.
        /// </summary>
        private string GetRandomString(int length)
        {
            const string chars = "0123456789";
            Random random = new Random();
            return new string(Enumerable.Repeat(chars, length).Select(s => s[random.Next(s.Length)]).ToArray());
        }
        /// <summary>
        /// Writes IK, Standort, Entgeltbereich and Fallnummer into columns 0 to 3 of every row of
        /// the twelve listed tables. Tables not in the list keep their old key, and empty tables
        /// are unchanged. A name missing from AktuellerFall makes the indexer return null, so the
        /// loop throws.
        /// </summary>
        private void FallmerkmaleAnpassen(string ik, string fallnummer, string entgeltbereich, string standort)
        {
            List<string> tablenames = new List<string> { "Fall", "Fall_gen", "Fall_grp", "Fab", "Fab_grp", "Icd", "Icd_grp", "Ops", "Ops_grp", "Ent", "Ent_grp", "Erfb_grp" };
            foreach (var tablename in tablenames)
            {
                foreach (DataRow row in AktuellerFall.Tables[tablename].Rows)
                {
                    row[0] = ik;
                    row[3] = fallnummer;
                    row[2] = entgeltbereich;
                    row[1] = standort;
                }
            }
        }

        #endregion

        #region Allgemeine Form-Funktionen

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd also fires after the window is moved, so the current size is stored then
            // as well.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Hauptformular, Height, Width);
        }
        #endregion
        #region CoCheck im Hintergrund

        /// <summary>
        /// Stößt eine CoCheck Suche im Hintergrund an.
        /// </summary>
        /// <param name="click">Wenn explizit nach "nicht grün den Hintergrundcheck aktuell starten möchte.</param>
        public void CoCheckImHintergrund(bool click = false)
        {
            // Only one check runs at a time. A call while the worker is busy is dropped and not
            // queued.
            if (CoCheckWorker != null && CoCheckWorker.IsBusy)
                return;

            // Without an explicit request, a check runs only while _doCoCheck is set. A completed
            // display clears that flag.
            if (!click && !_doCoCheck)
                return;

            // Each run gets a new worker. A progress report with a string UserState is shown as a
            // warning box by CoCheckWorker_ProgressChanged.
            CoCheckWorker = new BackgroundWorker { WorkerReportsProgress = true };
            CoCheckWorker.ProgressChanged += CoCheckWorker_ProgressChanged;
            CoCheckWorker.DoWork += (sender, args) =>
            {
                // The result of DoCocheck goes into args.Result and is read in the completion
                // handler below.
                args.Result = DoCocheck(tbAufnahmedatum.Text, CoCheckWorker);
            };
            // The completion handler checks in order: a worker error shows and logs the message, a
            // null result ends without clearing _doCoCheck, and otherwise the list is displayed.
            // The finally block turns buttons and navigation back on in every case.
            CoCheckWorker.RunWorkerCompleted += (sender, args) =>
            {
                try
                {
                    if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Messaging.Error(args.Error.Message);
                        return;
                    }
                    if (args.Result == null)
                        return;

                    List<Norbemex.CoCheck.CoCheckDatentypen.PrueffehlerAnzeige> list = args.Result as List<Norbemex.CoCheck.CoCheckDatentypen.PrueffehlerAnzeige>;
                    // A non-empty list replaces the shown findings, together with the base rate
                    // texts. An empty list only empties the panel.
                    if (list.Count > 0)
                    {
                        CoCheckUserControl.Bereinigen();
                        CoCheckUserControl.ShowCoCheck(new BindingList<Norbemex.CoCheck.CoCheckDatentypen.PrueffehlerAnzeige>(list), tbBasisfallwert.Text, tbBasisfallwertPflege.Text);
                    }
                    else
                    {
                        CoCheckUserControl.ToogleProgress(false);
                        CoCheckUserControl.Bereinigen();
                        CoCheckUserControl.Refresh();
                    }
                    // Reached only after a displayed result, so a failed or empty-result run
                    // leaves the check pending for the next automatic call.
                    _doCoCheck = false;
                }
                catch (Exception e)
                {
                    CoCheckUserControl.ToogleProgress(false);
                    CoCheckUserControl.Bereinigen();
                    string error = "Beim Anzeigen der CoCheck Ergebnisse ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message;
                    Messaging.Error(error);
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                finally
                {
                    CoCheckUserControl.ToogleProgress(false);
                    SchaltflaechenUmschalten(true);
                    NavigationUmschalten(true);
                }
            };

            // Buttons and navigation are disabled before the worker starts and are enabled again
            // only in the completion handler's finally block.
            CoCheckUserControl.ToogleProgress(true);
            SchaltflaechenUmschalten(false);
            NavigationUmschalten(false);
            CoCheckWorker.RunWorkerAsync();
            CoCheckUserControl.Refresh();
        }
        private void CoCheckWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reports without a string UserState are ignored.
            string msg = e.UserState as string;
            if (msg != null)
            {
                MessageBox.Show(msg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region Update
        private void MenuLeisteUpdateInfo_Click(object sender, EventArgs e)
        {
            MainAnzeigeFunktionen.UpdateInformationenOeffnen();
        }
        #endregion

        #region Neue Instanz + AutoIni
        protected override void WndProc(ref Message message)
        {
            // Only window message number 1024 triggers the auto.ini read, and only in the
            // KlinikTwin variant. Other variants log an error. Every message, including this one,
            // still goes to base.WndProc.
            if (message.Msg == 1024)
            {
                if (_produktVariante == EnumVariante.KlinikTwin)
                {
                    ReadAutoIniFile();
                }
                else
                {
                    Messaging.Error($"Produktvariante nicht KT, sondern '{_produktVariante}'");
                }
            }
            base.WndProc(ref message);
        }

        /// <summary>
        /// Reads auto.ini and carries out its action. Only action "01" is known, and it opens the
        /// case file named in Datei. Every failure path clears Datei and Aktion so old values are
        /// not reused. On success they are cleared in StarteAufrufparameterBearbeitenAutoIni.
        /// </summary>
        private void ReadAutoIniFile()
        {
            try
            {
                Messaging.Info("In ReadAutoIniFile");
                string error;
                if (AutoIni.Einlesen(out error))
                {
                    switch (Konfigurationen.AutoIni.Aktion)
                    {
                        case "01":
                            {
                                if (!OpenAutoIniGdrFile(Konfigurationen.AutoIni.Datei, out error))
                                {
                                    AutoIniParameterBereinigen();
                                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                                    Messaging.Error(error);
                                }
                                break;
                            }
                        default:
                            {
                                AutoIniParameterBereinigen();
                                error =
                                    $"Unbekannte Aktion:'{Konfigurationen.AutoIni.Aktion}' in Datei:'{AutoIni.Dateipfad}' beim externen Aufruf.";
                                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                Messaging.Error(error);
                                break;
                            }
                    }
                }
                else
                {
                    AutoIniParameterBereinigen();
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    Messaging.Error(error);
                }
                Messaging.Info("Verlasse ReadAutoIniFile");
            }
            catch (Exception e)
            {
                AutoIniParameterBereinigen();
                MessageBox.Show("Fehler beim öffnen der Datei auto.ini." + Environment.NewLine + "Details: " + e.Message,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Messaging.HandleError(e);
            }
        }

        /// <summary>
        /// Puts the file path into _args[0], so that AufrufparameterBearbeiten handles it like a
        /// file given on the command line. Further arguments are kept only when there are more than
        /// one. Otherwise _args becomes a one-element array.
        /// </summary>
        private bool OpenAutoIniGdrFile(string datei, out string error)
        {
            try
            {
                Messaging.Info("In OpenAutoIniGdrFile");
                error = string.Empty;
                if (!File.Exists(datei))
                {
                    error = "Die Datei '" + datei + "' existiert nicht.";
                    return false;
                }
                if (_args.Length > 1)
                {
                    _args[0] = datei;
                }
                else
                {
                    _args = new[] { datei };
                }
                StarteAufrufparameterBearbeitenAutoIni();
                Messaging.Info("Verlasse OpenAutoIniGdrFile");
                return true;
            }
            catch (Exception e)
            {
                error = "Fehler beim öffnen der Datei '" + datei + "'." + Environment.NewLine + "Details: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// AufrufparameterBearbeiten errors are shown and logged here. The auto.ini values are
        /// cleared in finally whether opening worked or not.
        /// </summary>
        public void StarteAufrufparameterBearbeitenAutoIni()
        {
            try
            {
                AufrufparameterBearbeiten();
            }
            catch (Exception e)
            {
                MessageBox.Show(
                    "Fehler beim öffnen der Falldatei aus auto.ini." + Environment.NewLine + "Details: " + e.Message,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Messaging.HandleError(e);
            }
            finally
            {
                AutoIniParameterBereinigen();
            }
        }

        private void AutoIniParameterBereinigen()
        {
            Konfigurationen.AutoIni.Datei = string.Empty;
            Konfigurationen.AutoIni.Aktion = string.Empty;
        }

        private void MenuLeisteNeueInstanz_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts another GetDRG.exe from DrgHome at the current position. With a database
        /// connection, configuration files are written first and "-db -pos 7" is passed for
        /// position 7. Otherwise the data file must exist, and its quoted path comes before "-pos
        /// 7".
        /// </summary>
        private bool NeueInstanzOeffnen(bool datenbankverbindungAktiv, string dateipfad, out string error)
        {
            try
            {
                error = string.Empty;
                string grouperDir = Path.Combine(Konstanten.DrgHome, "GetDRG.exe");
                if (datenbankverbindungAktiv)
                {
                    KonfigurationsdateienSchreiben();
                    if (!MainAnzeigeFunktionen.StartProcess(grouperDir, $"-db -pos {AktuelleFallPosition}", out error))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!File.Exists(dateipfad))
                    {
                        error =
                            "Bevor Sie einen Fall in einer weiteren Instanz anzeigen können, müssen Sie in dieser Instanz Falldaten einlesen.";
                        return false;
                    }
                    if (!MainAnzeigeFunktionen.StartProcess(grouperDir, $"\"{dateipfad}\" -pos {AktuelleFallPosition}",
                        out error))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                error = "Beim Aufrufen der zweiten Instanz ist ein Fehler aufgetreten." + Environment.NewLine +
                        "Details: " + e.Message;
                return false;
            }
        }

        #endregion

        #region CoCheckPlus
        /// <summary>
        /// Menu entry for the CoCheckPlus check. The finally block restores the normal cursor even
        /// when showing the results throws.
        /// </summary>
        private void MenuLeistePruefen_Click(object sender, EventArgs e)
        {
            try
            {
                CoCheckPlusAnzeigenMitPruefung();
            }
            catch (Exception ex)
            {
                string error = "Fehler beim Anzeigen der Prüffehler." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Stores the current case unless told it is not needed, closes any earlier CoCheckPlus
        /// window and creates a new one for AktuellerFall. Technical errors come first and show a
        /// message box. Check findings open the window. Without either, the old check tables are
        /// cleared and the user is told no errors were found. An empty result list shows nothing.
        /// </summary>
        public void CoCheckPlusAnzeigenMitPruefung(bool speichernUnnoetig = false)
        {
            Cursor = Cursors.WaitCursor;
            if (!speichernUnnoetig)
            {
                AktuellenFallSpeichern(false);
            }

            CloseCoCheckPlus();
            CoCheckPlus = new CoCheckPlus(AktuellerFall, GetKrankenhausname(), GetDrgStammdaten, StammStammdaten, false);
            Cursor = Cursors.Default;
            if (CoCheckPlus.Ergebnisse.Count > 0)
            {
                if (CoCheckPlus.Ergebnisse.SelectMany(x => x.Rft).Count() > 0)
                {
                    // Technical errors are searched across all results, but the message is built
                    // from the first result's Rft list only.
                    MessageBox.Show(GetDvTechnischeFehler(CoCheckPlus.Ergebnisse[0].Rft), Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (CoCheckPlus.Ergebnisse.SelectMany(x => x.Rfi).Count() > 0)
                {
                    CoCheckPlus.Show();
                    return;
                }
                AltePrueffehlerEntfernen();
                MessageBox.Show("Es konnten keine Prüffehler gefunden werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Adds one "Details:" line per technical error under a fixed header. An empty list returns
        /// only the header.
        /// </summary>
        private string GetDvTechnischeFehler(List<Norbemex.CoCheck.CoCheckPlusApi.RFT_S> rfts)
        {
            try
            {
                string message = "Fehler bei der CoCheck Prüfung:";
                foreach (var rft in rfts)
                {
                    message += Environment.NewLine + "Details: " + rft.FHL_TXT;
                }
                return message;
            }
            catch (Exception e)
            {
                string error = "Fehler beim Zusammenstellen der Fehlerliste aus CoCheck." + Environment.NewLine + "Details: " + e.Message;
                Messaging.Error(error);
                return error;
            }
        }
        public void CloseCoCheckPlus()
        {
            // Closes the window only in the Plus variant and only if one has been created.
            if (IsPlus() && CoCheckPlus != null)
            {
                CoCheckPlus.Close();
            }
        }
        private void FallnummerAktualisieren()
        {
            // Fills the number box and _fallmerkmalAlt.Fallnummer from Fall column 3 only when the
            // box is empty, so a typed number is kept.
            if (string.IsNullOrEmpty(tbFallnummer.Text))
            {
                tbFallnummer.Text = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][3]);
                _fallmerkmalAlt.Fallnummer = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][3]);
            }
        }
        private void AltePrueffehlerEntfernen()
        {
            // Empties the stored check fee, error and action rows of the current case, so findings
            // from earlier checks do not remain after a clean check.
            AktuellerFall.Tables["Pruefentgelt"].Clear();
            AktuellerFall.Tables["Prueffehler"].Clear();
            AktuellerFall.Tables["Pruefaktion"].Clear();
        }
        #endregion

        #region BeatmungenTExtbox

        /// <summary>
        /// After a pick in cbBeatmung, closes the list and shows the overlay box pBeatmung holding
        /// the first space-separated word of the combo text, with the caret at its end. For
        /// example, "24 Stunden" becomes "24".
        /// </summary>
        private void MyComboBoxSelectedIndexChangedFunktion(MeineTextBox tb)
        {
            cbBeatmung.DroppedDown = false;
            tb.Visible = true;
            tb.TextBox.Focus();
            tb.TextBox.Text = ErmittleTextBoxText(cbBeatmung.Text);
            tb.TextBox.Select(tb.TextBox.TextLength, 0);
        }
        private string ErmittleTextBoxText(string text)
        {
            // Split always returns at least one element, so an empty combo text yields an empty
            // first element.
            string[] tmp = text.Split(' ');
            if (tmp.Length < 1)
            {
                return text;
            }
            return tmp[0];
        }
        private void MyComboBoxLostFocusFunktion(MeineTextBox tb)
        {
            // Leaving the combo leaves the overlay box visible, so it goes on covering the combo's
            // text.
            cbBeatmung.DroppedDown = false;
            tb.Visible = true;
        }

        private void tbBeatmung_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt != null)
                TextBoxMouseUpFunktion(txt);
        }
        private void TextBoxMouseUpFunktion(TextBox textBox)
        {
            // Selecting all on mouse-up lets a click replace the value instead of inserting into
            // it.
            textBox.SelectAll();
        }
        private void MyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyComboBoxSelectedIndexChangedFunktion(pBeatmung);
        }

        private void MyComboBox_Leave(object sender, EventArgs e)
        {
            MyComboBoxLostFocusFunktion(pBeatmung);
        }

        private void MyComboBox_DropDown(object sender, EventArgs e)
        {
            // The overlay is hidden while the list is open and shown again by
            // cbBeatmung_DropDownClosed.
            pBeatmung.Visible = false;
        }
        private void InitBeatmungTextbox()
        {
            // The overlay box accepts keys only through KeyPressNumericOnly, selects all on click
            // and is validated by tbBeatmung_Validated. InitKeyDownEvent ties its key handling to
            // cbBeatmung.
            pBeatmung.TextBox.KeyPress += KeyPressNumericOnly;
            pBeatmung.TextBox.MouseUp += tbBeatmung_MouseUp;
            pBeatmung.TextBox.Validated += tbBeatmung_Validated;
            pBeatmung.InitKeyDownEvent(cbBeatmung);
        }
        #endregion

        #region Beatmung
        private void cbBeatmung_DropDownClosed(object sender, EventArgs e)
        {
            pBeatmung.Visible = true;
        }
        #endregion

        #region Filter entfernen

        /// <summary>
        /// Removes the filter but stays on the same case. The number at the current filtered
        /// position (positions count from 1, the list from 0) is looked up in the unfiltered data
        /// before the lists are cleared. If it is not found, the first case is loaded. Any failure
        /// also falls back to the first case.
        /// </summary>
        private void FilterZurueckSetzen()
        {
            try
            {
                int? fallpos = DatenbankDatenGeladen ? GetFallPositionDb(FilterFallnummerListe[AktuelleFallPosition - 1]) : MainAnzeigeFunktionen.GetFallPosition(P21, FilterFallnummerListe[AktuelleFallPosition - 1]);
                FilterFallnummerListe.Clear();
                ErwSucheFilterstrings.Clear();
                if (fallpos.HasValue)
                {
                    SetzeMaximaleFallanzahl();
                    // The found position counts from 0, so 1 is added for navigation.
                    UpdateNavigation(fallpos.Value + 1);
                }
                else
                {
                    NavigationLadeFallVonPositionStarten(1, false);
                }
                NavigationLLResetFilter.Visible = false;
            }
            catch (Exception ex)
            {
                string error = "Beim auflösen des Filter ist ein Fehler aufgetreten." + Environment.NewLine + "Es wird der erste Fall geladen." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FilterFallnummerListe.Clear();
                NavigationLLResetFilter.Visible = false;
                NavigationLadeFallVonPositionStarten(1, false);
            }
        }
        private void NavigationLLResetFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FilterZurueckSetzen();
        }
        #endregion

        #region CoCheck in Fenster abpinnen

        /// <summary>
        /// Moves the CoCheck control into a popup window and takes its tab out of tcMain. The tab
        /// page is kept in _coCheckTabPage so it can be restored when the popup closes.
        /// </summary>
        private void btnAbpinnen_Click(object sender, EventArgs e)
        {
            PopupForm popup = new PopupForm(EnumPopupForm.CoCheck);
            popup.panelUserControl.Controls.Add(CoCheckUserControl);
            popup.FormClosing += PopupCoCheckClosing;
            _coCheckTabPage = tcMain.TabPages[_tabCoCheck];
            tcMain.TabPages.RemoveAt(_tabCoCheck);
            popup.Show();
            popup.BringToFront();
            _coCheckPopup = true;
        }
        private void PopupCoCheckClosing(object sender, FormClosingEventArgs e)
        {
            // The tab goes back at the same index _tabCoCheck. The control returns to panelCoCheck
            // and fills it again.
            tcMain.TabPages.Insert(_tabCoCheck, _coCheckTabPage);
            panelCoCheck.Controls.Add(CoCheckUserControl);
            CoCheckUserControl.Dock = DockStyle.Fill;
            CoCheckUserControl.BringToFront();
            _coCheckPopup = false;
        }
        #endregion

        #region FilterMerker
        public void ResetCoCheckSuche()
        {
            // Clears the stored check records, filter, filter memory and the filter flag together.
            CoCheckPruefDatensaetze = null;
            CoCheckPruefFilter = null;
            CoCheckPruefFilterMemory = null;
            CoCheckPruefFilterAn = false;
        }
        #endregion

        #region ICD Alt-DRGS anzeigen

        /// <summary>
        /// Ignored while _isLoad is set. Otherwise the option is set and the grouper is shut down
        /// and started again, so the new option takes effect.
        /// </summary>
        public void SetGopt(string value)
        {
            if (_isLoad)
            {
                return;
            }
            Grouper.GOPT = value;
            Grouper.GroupExit();
            Grouper.GroupInit("");
        }
        private void cbAltDrg_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked switches the grouper option to "4", shows the alternative DRG column and
            // groups the current case again. Unchecked switches to "1" and hides the column
            // without regrouping.
            if (cbAltDrg.Checked)
            {
                Konfigurationen.Optionen.Einstellungen.IcdAltDrg = true;
                SetGopt("4");
                DgvIcd.AltDrgAnzeigen(true);
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
            else
            {
                Konfigurationen.Optionen.Einstellungen.IcdAltDrg = false;
                SetGopt("1");
                DgvIcd.AltDrgAnzeigen(false);
            }
        }
        #endregion

        public EnumAbrechnungsart GetAbrechnungsartVonFall()
        {
            // Takes the billing type from Fall_gen column 19 as a number and the Entgeltbereich
            // text from Fall column 2.
            return MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(Converting.ConvertToInt32(AktuellerFall.Tables["Fall_gen"].Rows[0][19]), AktuellerFall.Tables["Fall"].Rows[0][2].ToString());
        }
        public void SetAltDrgAnzeigeName(EnumAbrechnungsart enumAbr)
        {
            // The check box says PEPP only for the Pepp billing type and DRG for every other type.
            cbAltDrg.Text = enumAbr.Equals(EnumAbrechnungsart.Pepp) ? "Alternative PEPP anzeigen" : "Alternative DRG anzeigen";
        }
        public bool PrüfeLeistungsgruppenFunktionalität()
        {
            // Reading the systematik tests whether the service group tables exist. Success sets
            // only LGAktiviert and leaves LGVerwenden unchanged, while any exception turns off
            // both.
            try
            {
                StammStammdaten.GetSystematik(true);
                Konfigurationen.Optionen.Einstellungen.LGAktiviert = true;
                return true;
            }
            catch (Exception)
            {
                Konfigurationen.Optionen.Einstellungen.LGAktiviert = false;
                Konfigurationen.Optionen.Einstellungen.LGVerwenden = false;
                Messaging.Error("Die Datenbank Tabellen für die Leistungsgruppen sind nicht vorhanden. Die Funktion wird deaktiviert.");
                return false;
            }
        }

        #region Update GETDRG Datenbank
        internal void UpdateGetDRGDatenbank()
        {
            // Runs UpdateGetDRGDB.exe from the program folder if it exists. The window is visible
            // only when the TRACELEVEL variable is exactly "5".
            string grouperDir = Path.Combine(Application.StartupPath, "UpdateGetDRGDB.exe");
            if (!File.Exists(grouperDir))
            {
                return;
            }
            Messaging.Alles("GetDRG Datenbank aktualisieren.");
            Process process = new Process();
            process.StartInfo.FileName = grouperDir;
            if (Environment.GetEnvironmentVariable("TRACELEVEL") == "5")
            {
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            }
            else
            {
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }
            process.Start();
            // Blocks the calling thread for up to 300000 ms (five minutes). The method returns
            // after the wait whether the process has finished or not.
            process.WaitForExit(300000);
        }

        #endregion
        #endregion
    }
}
