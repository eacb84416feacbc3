/*
 * Handles the main form's menu and button actions: DRG grouping, the rule editor, case merging,
 * Pseudo21, options, colours, hospital-specific fees, undo, the licence dialog, the recently
 * opened files under File/Open, and the navigation and case search controls. Several handlers
 * first check product or licence flags and then either run the feature or open a handbook PDF
 * through Funktionen.TryOpenPdf. Failures are usually logged through Messaging.HandleError and
 * shown in a message box titled with Konfigurationen.GetDrgNameUndVersion. Many paths branch on
 * DatenbankDatenGeladen, choosing between database data (FallStammdaten) and file data (P21). The
 * recent-file list Konfigurationen.RecentOpenedItems is kept in step with
 * MenuLeisteOeffnen.DropDownItems, where list index i sits at menu index i + 3.
 */
using System;
using System.Drawing;
using System.IO;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DRGEingruppierung;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Lizenz;
using Norbemex.Grouper.Pseudonymisierung;
using Norbemex.Grouper.Regeleditor;
using Norbemex.Grouper.ProgrammStartEnde;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Verarbeitung;
using Norbemex.Grouper.Zusammenführung;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.UserControls;
using Funktionen = Common.Funktionen.Funktionen;
using Common.Funktionen;
using Norbemex.Grouper.Werbung;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        #region Methoden


        #region DRG-Eingruppierung Menu + Button

        /// <summary>
        /// Aktiviert die DRG Eingruppierung oder öffnet die Eingruppierung Anzeige.
        /// </summary>
        /// <param name="error"></param>
        private void DrgEingruppierungKlickFunktion(out string error)
        {
            try
            {
                // The out parameter is cleared first, so every path that returns without a problem
                // leaves it empty.
                error = string.Empty;
                // At least one row is required in the "Fall" table of the current case data set;
                // otherwise the method returns with a message in error and opens nothing.
                if (AktuellerFall.Tables["Fall"].Rows.Count == 0)
                {
                    error = "Für die DRG-Eingruppierung muss mindestens ein Fall vorhanden sein.";
                    return;
                }
                // The grouping only starts when a grouping is available and the product includes
                // DRG grouping; in every other case the else branch opens the handbook PDF
                // instead.
                if (DrgEingruppierung.EingruppierungVorhanden() && AppStart.IsDrgEingruppierung(Produkt))
                {
                    // The billing-type combo box text is compared with the description of
                    // EnumAbrechnungsart.Drg, so any other billing type is rejected with a message
                    // in error.
                    if (cbAbRechArt.Text != EnumExtensions.GetDescription(EnumAbrechnungsart.Drg))
                    {
                        error =
                            "Die DRG-Eingruppierung darf nur mit DRG Fällen aufgerufen werden.";
                        return;
                    }
                    string connectionString = string.Empty;
                    // SQL Server gets the plain connection string; every other database type gets
                    // the variant that includes the provider.
                    if (GetDrgStammdaten.DbVerbindung.DatabaseType.Equals(EnumDatenbankArt.SqlServer))
                    {
                        connectionString = GetDrgStammdaten.GetConnectionString();
                    }
                    else
                    {
                        connectionString = GetDrgStammdaten.GetConnectionStringMitProvider();
                    }
                    // The current case data, P21, the grouper and the chosen connection string are
                    // handed to the grouping call.
                    DrgEingruppierung.StarteDrgEingruppierung(P21, connectionString, Grouper, AktuellerFall);
                }
                else
                {
                    string pdfName;
                    // On failure, TryOpenPdf fills error and pdfName. The raw error is logged
                    // first, then error is overwritten with a user-facing text. An empty pdfName
                    // means no path was resolved, so that text names the fixed document under
                    // DRGHOME; otherwise it names the resolved path.
                    if (!Funktionen.TryOpenPdf("DRG-Eingruppierungsanzeige.pdf", out error, out pdfName))
                    {
                        Messaging.HandleError(new Exception(error));
                        if (string.IsNullOrEmpty(pdfName))
                        {
                            error = "Es ist ein Fehler beim Öffnen des Dokuments \"" + "DRG-Eingruppierungsanzeige.pdf" +
                                "\" unter DRGHOME aufgetreten." + Environment.NewLine + Environment.NewLine +
                                "Details: " + error;
                        }
                        else
                        {
                            error = "Es ist ein Fehler beim Öffnen des Dokuments \"" + pdfName +
                                "\" aufgetreten." + Environment.NewLine + Environment.NewLine +
                                "Details: " + error;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Here error is reset to empty and the exception is shown directly in a message
                // box, so this failure is reported here and not through the out parameter.
                error = string.Empty;
                var fehlertext = "Beim Anzeigen der DRG-Eingruppierung ist ein Fehler aufgetreten." +
                                    Environment.NewLine +
                                    "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(fehlertext, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }

        }

        #endregion

        /// <summary>
        /// Starte den Regeleditor.
        /// </summary>
        private void RegeleditorStartenKlickFunktion()
        {
            // In demo mode the rule editor is not started. Only its handbook PDF is opened, with
            // the same two message variants as the other handbook fallbacks (fixed name under
            // DRGHOME, or the resolved path).
            if (IsDemo)
            {
                string dokuPfad;
                if (!Funktionen.TryOpenPdf("Regeleditor_HB.pdf", out string error, out dokuPfad))
                {
                    Messaging.HandleError(new Exception(error));
                    if (string.IsNullOrEmpty(dokuPfad))
                    {
                        MessageBox.Show("Es ist ein Fehler beim Öffnen des Dokuments \"" + "Regeleditor_HB.pdf" +
                            "\" unter DRGHOME aufgetreten." + Environment.NewLine + Environment.NewLine +
                            "Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Es ist ein Fehler beim Öffnen des Dokuments \"" + dokuPfad + "\" aufgetreten." +
                            Environment.NewLine + Environment.NewLine +
                            "Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // StarteRegeleditor reports failure by returning false and filling message, which
                // is shown as an error.
                if (!RegeleditorFunktionen.StarteRegeleditor(out var message))
                {
                    MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region Fallzusammenführung
        /// <summary>
        /// Mindestens 2 Fälle sind für die Funktion Fallzusammenfuehren notwendig.
        /// </summary>
        /// <returns>True => mind. 2 Fälle vor handen, False => weniger als 2 Fälle</returns>
        private bool FallzusammenfuehrungGenugFaelle()
        {
            // The case count comes from the database (GetMaxAnzahlFaelle) when database data is
            // loaded, and from P21.FallAnzahl(null) otherwise. With exactly one case, 1 <= 1
            // holds, so a warning appears and the method returns false.
            if (DatenbankDatenGeladen)
            {
                if (FallStammdaten.GetMaxAnzahlFaelle() <= 1)
                {
                    MessageBox.Show(@"Für die Fallzusammenführung werden mind. 2 Fälle benötigt.",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                if (P21.FallAnzahl(null) <= 1)
                {
                    MessageBox.Show(@"Für die Fallzusammenführung werden mind. 2 Fälle benötigt.",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Prüft die Lizenz, führt eine Fallzusammenführung durch oder öffnet die Anzeige der Fallzusammenführung.
        /// </summary>
        private void FaelleZusammenfuherenKlickFunktion(string param = "")
        {
            // The save prompt and the undo come before the case-count check, so a user can save or
            // discard changes and still be stopped for having too few cases.
            try
            {
                //Lizenzabfrage
                if (ZusammenFunktionen.ShowFallZusammen() && AppStart.IsZusammenfuehrung(Produkt))
                {
                    //Frage ob aktueller Fall gespeichert werden soll, falls nein, Änderungen rückgängig machen.
                    var speichernErgebnis = SpeichernUndErgebnis(false, false);
                    //Abbruch
                    if (speichernErgebnis == EnumSpeichernDialog.Abbrechen)
                    {
                        // Cancel leaves the current case and its unsaved changes untouched.
                        return;
                    }
                    if (speichernErgebnis == EnumSpeichernDialog.Nein)
                    {
                        // The user chose not to save, so pending changes are discarded without
                        // asking again (fragen false), with reloading requested (neuLaden true).
                        UndoChanges(false, true);
                    }
                    //Falze zusammenführen
                    if (!FallzusammenfuehrungGenugFaelle())
                    {
                        return;
                    }
                    try
                    {
                        // The optional param is passed through unchanged; it defaults to an empty
                        // string.
                        var fzs = ZusammenFunktionen.StarteFallzusammenführung(AktuellerFall, P21, Grouper,
                            DatenbankDatenGeladen, FallStammdaten, param);
                        // Only the Abgeschlossen result refreshes the view; any other result
                        // leaves position and display as they were.
                        if (fzs == EnumZusammen.Abgeschlossen)
                        {
                             // The maximum case position is recomputed first, so the case loaded
                             // next is the one at the new last position.
                             SetzeMaximaleFallanzahl();
                             if (DatenbankDatenGeladen)
                             {
                                  // With database data the case is loaded through the navigation;
                                  // with file data it is loaded directly from P21 via LadeFall.
                                  NavigationLadeFallVonPositionStarten(MaximaleFallPosition, false);
                             }
                             else
                             {
                                  LadeFall(MaximaleFallPosition, out string fehler);
                             }
                             // Marks the file as having case changes not yet written, so later
                             // save prompts take the merge into account.
                             NichtGespeicherteFallaenderungInDatei = true;
                        }
                    }
                    catch (FZSException fZSException)
                    {
                        // A FZSException message is shown as it is; any other exception gets a
                        // generic prefix about calling the case merge.
                        Messaging.HandleError(fZSException);
                        MessageBox.Show(fZSException.Message, Konfigurationen.GetDrgNameUndVersion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        Messaging.HandleError(ex);
                        MessageBox.Show("Es ist ein Fehler beim Aufruf der Fallzusammenführung aufgetreten." +
                                        Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Without the licence or the product feature, the handbook PDF for case
                    // merging is opened instead, with the same two error-message variants as
                    // elsewhere.
                    if (!Funktionen.TryOpenPdf("Fallzusammenführung.pdf", out var error, out var pdfName))
                    {
                        Messaging.HandleError(new Exception(error));
                        if (string.IsNullOrEmpty(pdfName))
                        {
                            MessageBox.Show("Es ist ein Fehler beim Öffnen des Dokuments \"" + "Fallzusammenführung.pdf" +
                                "\" unter DRGHOME aufgetreten." + Environment.NewLine + Environment.NewLine +
                                "Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Es ist ein Fehler beim Öffnen des Dokuments \"" + pdfName + "\" aufgetreten." +
                                Environment.NewLine + Environment.NewLine +
                                "Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown by the licence check, the save prompt or the PDF
                // fallback; errors inside the merge itself are handled by the inner catch blocks.
                var fehlertext = $"Beim Anzeigen der Fallzusammenführung ist ein Fehler aufgetreten." +
                                 Environment.NewLine +
                                 "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(fehlertext, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Pseudo21

        /// <summary>
        /// Starte Pseudo21 nachdem der aktuell angezeigte Fall gespeichert wurden ist.
        /// </summary>
        private void Pseudo21Starten()
        {
            try
            {
                // Cancel aborts. Yes writes the changes with GetP21 before the dialog opens, so
                // the dialog works on the saved state.
                var speichernErgebnis = SpeichernUndErgebnis(false, false);
                if (speichernErgebnis == EnumSpeichernDialog.Abbrechen)
                {
                    return;
                }
                if (speichernErgebnis == EnumSpeichernDialog.Ja)
                {
                    AenderungenSpeichern(EnumSpeichernMethoden.GetP21, true);
                }
                PseudoAnzeige pseudoAnzeige = null;
                if (DatenbankDatenGeladen)
                {
                    // The second argument is true when the opened file path ends in ".csv",
                    // ignoring case. The fourth, "cases present", comes from MaximaleFallPosition
                    // for database data and from P21.FallAnzahl(null) for file data.
                    pseudoAnzeige = new PseudoAnzeige(P21, PfadOpenFile.EndsWith(".csv", StringComparison.OrdinalIgnoreCase),
                        PfadOpenFile, MaximaleFallPosition > 0, DatenbankDatenGeladen, FallStammdaten, FilterFallnummerListe, 
                        IsPlus());
                }
                else
                {
                    pseudoAnzeige = new PseudoAnzeige(P21, PfadOpenFile.EndsWith(".csv", StringComparison.OrdinalIgnoreCase),
                        PfadOpenFile, P21.FallAnzahl(null) > 0, DatenbankDatenGeladen, FallStammdaten, FilterFallnummerListe,
                        IsPlus());
                }
                // The dialog is modal, so the reload check below runs only after it has closed.
                pseudoAnzeige.ShowDialog();

                // The current case is reloaded if the dialog pseudonymised the loaded cases, or if
                // the user declined to save; a load problem is shown as a warning, not an error.
                if (pseudoAnzeige.GeladeneFaellePseudonymisiert || speichernErgebnis == EnumSpeichernDialog.Nein)
                {
                    LadeFall(AktuelleFallPosition, out var fehler);
                    if (!string.IsNullOrEmpty(fehler))
                    {
                        MessageBox.Show(fehler, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                string mldng = "Beim Anzeigen von Pseudo21 ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Einstellungen Button/MenuItem

        /// <summary>
        /// Opens the options on the Einstellungen page, then refreshes the hospital IK, the Morbi
        /// view and the Leistungsgruppen view, since the dialog may have changed the settings they
        /// depend on.
        /// </summary>
        private void EinstellungenKlickFunktion()
        {
            try
            {
                OptionenOeffnen(EnumOptionen.Einstellungen);
                KrankenhausIkAktualisieren();
                ToggleMorbi();
                ToggleLeistungsgruppen();
            }
            catch (Exception ex)
            {
                string mldng = "Beim Anzeigen der Optionen ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Farben Dialog + Reset

        /// <summary>
        /// Öffnet den Manuellen Fallbearbeitung Farbwähler und wendet sie, wenn gespeichert auf der Oberfläche an.
        /// </summary>
        private void FarbenKlickFunktion()
        {
            try
            {
                FarbenDialog farbenDialog = new FarbenDialog();
                farbenDialog.ShowDialog();
                // Colours are applied only if the dialog was saved. All controls, DgvOps and the
                // menu strip are recoloured, using the previous valid and invalid text box
                // backgrounds. The grouper results are then redrawn so they pick up the new
                // colours.
                if (farbenDialog.Gespeichert())
                {
                    FarbenFunktion.FarbenSetzen(this.GetAllControls(), DgvOps, false, farbenDialog.TextBoxHintergrundGueltigAlt, farbenDialog.TextBoxHintergrundUngueltigAlt);
                    FarbenFunktion.FarbenSetzenMenuStrip(MenuLeiste);
                    GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
                }
            }
            catch (Exception ex)
            {
                string mldng = "Beim Anzeigen des Farben-Dialog ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Setzt Oberfläche auf Ursprünglich Farben zurück.
        /// </summary>
        private void FarbenResetKlickFunktion()
        {
            try
            {
                // After the reset the grouper results are redrawn, as in the colour dialog path,
                // so result colours match the restored scheme.
                FarbenFunktion.ResetColors(this.GetAllControls(), DgvOps, MenuLeiste);
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
            catch (Exception ex)
            {
                string mldng = "Beim Zurücksetzen der Farben ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Öffnet die Krankenhaus-indiv - Anzeige
        /// </summary>
        private void KhIndivEntgelteKlickFunktion()
        {
            try
            {
                // A null or empty IK ends the method quietly; the fee display is opened only with
                // a hospital IK.
                string ikKrankenhaus = IstKrankenhausIkAngegeben(_produktVariante);
                if (string.IsNullOrEmpty(ikKrankenhaus))
                {
                    return;
                }

                MainAnzeigeFunktionen.EntgelteIndivAnzeigen(this, _produktVariante, StammStammdaten, ikKrankenhaus);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(
                    "Beim anzeigen der Krankenhaus individuellen Entgelten ist ein Fehler aufgetreten!" +
                    Environment.NewLine + "Details: " + ex.Message,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Öffnet den Entgelte in Kraft - Anzeige
        /// </summary>
        private void EntgelteInKraftKlickFunktion()
        {
            try
            {
                // Same IK precondition as the hospital-specific fees: a null or empty IK stops the
                // method before anything is shown.
                string ikKrankenhaus = IstKrankenhausIkAngegeben(_produktVariante);
                if (string.IsNullOrEmpty(ikKrankenhaus))
                {
                    return;
                }

                MainAnzeigeFunktionen.EntgelteInKraftAnzeigen(this, _produktVariante, StammStammdaten, ikKrankenhaus);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(
                    "Beim anzeigen der Krankenhaus individuellen Entgelten in Kraft ist ein Fehler aufgetreten!" +
                    Environment.NewLine + "Details: " + ex.Message,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Änderungen am Fall rückgängig machen.
        /// </summary>
        /// <param name="fragen">Fragen ob Änderungen rückgängig gemacht werden sollen?</param>
        private void UndoChanges(bool fragen, bool neuLaden = false)
        {
            try
            {
                // Nothing happens unless the current case was changed.
                if (!FallWurdeGeaendert())
                {
                    return;
                }

                // With fragen set, only Yes continues; both No and Cancel leave the changes in
                // place.
                if (fragen && MessageBox.Show("Möchten Sie wirklich alle Änderungen rückgängig machen?", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) != DialogResult.Yes)
                {
                    return;
                }

                if (AktuellerFall != null)
                {
                    // With database data the case is reloaded at its position, clamped to the case
                    // count. For example, position 7 with only 5 cases reloads position 5.
                    if (DatenbankDatenGeladen)
                    {
                        var maxAnzahlFaelle = FallStammdaten.GetMaxAnzahlFaelle();
                        if (AktuelleFallPosition > maxAnzahlFaelle)
                        {
                            NavigationLadeFallVonPositionStarten(maxAnzahlFaelle, true);
                        }
                        else
                        {
                            NavigationLadeFallVonPositionStarten(AktuelleFallPosition, true);
                        }
                    }
                    else
                    {
                        // Es ist keine Datei geladen und der erste Fall wird neu angelegt.
                        if (string.IsNullOrEmpty(PfadOpenFile))
                        {
                            // The change flag is cleared before the new file is created, so
                            // creating it does not trigger another save prompt.
                            NichtGespeicherteFallaenderungInDatei = false;
                            NeueDateiAnlegen();
                            return;
                        }

                        // Wenn *.grp -> alle Falle gelöscht, und Undo, dann wird ein neuer Fall angelegt.
                        if (!string.IsNullOrEmpty(PfadOpenFile) && P21.FallAnzahl(null) == 0)
                        {
                            NeuenFallHinzufuegen(false);
                            return;
                        }

                        // Sicherheitscheck ob Fallposition etwa zu hoch steht.
                        if (AktuelleFallPosition > P21.FallAnzahl(null))
                        {
                            // The position is beyond the last case in the file. The maximum is
                            // recomputed, and the view then either returns to the original case or
                            // steps back one position.
                            SetzeMaximaleFallanzahl();
                            if (AktuellerFall.Tables["Fall_gen"].Rows.Count > 0)
                            {
                                // A non-empty value in column 21 of the first Fall_gen row selects
                                // ZumOriginalFall; if that reports an error, the view steps back
                                // one position instead.
                                if (!string.IsNullOrEmpty(Converting.ConvertToString(AktuellerFall.Tables["Fall_gen"].Rows[0][21])))
                                {
                                    ZumOriginalFall(out var fehler, true);
                                    if (!string.IsNullOrEmpty(fehler))
                                    {
                                        UpdateNavigation(AktuelleFallPosition - 1);
                                    }
                                }
                                else
                                {
                                    // eine Position zurück navigieren
                                    UpdateNavigation(AktuelleFallPosition - 1);
                                }
                            }
                            else
                            {
                                // eine Position zurück navigieren
                                UpdateNavigation(AktuelleFallPosition - 1);
                            }
                        }
                        // With neuLaden set, the case number at the current position is looked up
                        // in P21 and that case is shown again, discarding its in-memory edits.
                        if (neuLaden)
                        {
                            ShowFall(P21.GetCaseNr(AktuelleFallPosition, out int _, null, false, IsPlus()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                // The error is logged and rethrown, so each caller must handle it; the merge and
                // Pseudo21 handlers do so through their own catch blocks.
                throw;
            }
        }

        /// <summary>
        /// Zeigt Lizenzdialog an.
        /// </summary>
        public void LizenzKlickFunktion()
        {
            try
            {
                // The licence dialog always runs, since it is the left operand. Only a failed
                // result in the Grouper product outside demo mode ends the process, with exit code
                // KeineGueltigeLizenz.
                if (!LizenzPruefung.LizenzschluesselAnpassen(Produkt) && IsGrouper && !IsDemo)
                {
                    Environment.Exit(ExitCodes.KeineGueltigeLizenz);
                } 
            }
            catch (Exception ex)
            {
                string mldng = "Beim Anzeigen des Lizenzdialog ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Letzuletzt geöffnete Dateien
        /// <summary>
        /// Fügt die zuletzt geöffneten Dateien zu den Menü- Einträgen unter Datei/Öffnen hinzu.
        /// Added im Menüstreifen 'datei', 'öffnen', 5 Elemente für die letzt geöffneten Dateien (1: DRG..., 2: FAB...).
        /// </summary>
        private void SetAllRecentOpenedFiles()
        {
            // Each insert goes to the top of the recent-file block, so the list is walked from its
            // end. For [A, B, C], C is inserted, then B above it, then A, giving A, B, C. At
            // start-up only the menu is filled; the list stays as loaded.
            for (int i = Konfigurationen.RecentOpenedItems.Count - 1; i >= 0; i--)
            {
                var filename = Konfigurationen.RecentOpenedItems[i];
                AddRecentOpenedFile(filename,true);
            }
        }
        /// <summary>
        /// Füge Eintrag mit filename unter Datei/Öffnen/Zuletzt geöffnet/
        /// </summary>
        /// <param name="filename"></param>
        private void AddRecentOpenedFile(string filename, bool programmStart = false)
        {
            if (programmStart)
            {
                InsertRecentFileItem(GetNewRecentFileToolStripItem(filename));
            }
            else
            {
                //Falls die Datei enthalten ist, automtisch loeschen und einfuegen, somit immer ganz oben. 
                if (Konfigurationen.RecentOpenedItems.Contains(filename))
                {
                    // An entry already in the list is removed first, so re-adding it moves it to
                    // the top without creating a duplicate.
                    RemoveRecentFileItem(filename);
                }

                //Falls Liste 5 Einträge enthält, letzten Eintrag löschen(5!=4)
                if (Konfigurationen.RecentOpenedItems.Count >= 5)
                {
                    // At 5 or more entries the last one is dropped, so the list holds at most 5
                    // after the insert.
                    RemoveRecentFileItem(Konfigurationen.RecentOpenedItems.Count - 1);
                }

                //Eintrag hinzufügen
                InsertRecentFileItem(filename, GetNewRecentFileToolStripItem(filename));
            }
            // New items all start as "1: ..."; renumbering afterwards gives each entry its real
            // position.
            RenameListItems();

            // The clear command is disabled after clearing, and adding any file turns it back on.
            if (!MenuLeisteLastOpenedClearList.Enabled)
            {
                MenuLeisteLastOpenedClearList.Enabled = true;
            }

            // nur wenn vorhanden
            if (Konfigurationen.RecentOpenedItems.Count > 0)
            {
                // The separator after the recent-file block is shown once there is at least one
                // entry; RemoveRecentFileItem hides it again when the list becomes empty.
                tssRecentItemsEnd.Visible = true;
            }
        }

        private void InsertRecentFileItem(string filename, ToolStripItem item)
        {
            // Inserting at list index 0 matches inserting at menu index 3, which keeps the list
            // and the menu in the same order.
            Konfigurationen.RecentOpenedItems.Insert(0, filename);
            InsertRecentFileItem(item);
        }
        /// <summary>
        /// Ordnet item an die erste Stelle der Zuletzt geöffneten Dateien im Menue.
        /// </summary>
        /// <param name="item"></param>
        private void InsertRecentFileItem(ToolStripItem item)
        {
            // The recent-file block starts at dropdown index 3; the three items before it stay
            // fixed.
            this.MenuLeisteOeffnen.DropDownItems.Insert(3, item);
        }

        /// <summary>
        /// Versuche die Datei, die im Menu Datei/Öffnen/Zuletzt geöffnet liegt zu entfernen.
        /// </summary>
        /// <param name="filename">Pfad der Datei</param>
        private void RemoveRecentFileItem(string filename)
        {
            // FindIndex returns -1 for an unknown path, and the index overload ignores negative
            // values, so an unknown path removes nothing.
            int itemIndex = Konfigurationen.RecentOpenedItems.FindIndex(x => x.Equals(filename));
            RemoveRecentFileItem(itemIndex);
        }

        /// <summary>
        /// Versuche die Datei, die im Menu Datei/Öffnen/Zuletzt geöffnet an der Stelle index liegt, zu entfernen.
        /// </summary>
        /// <param name="index">Eine Zahl zwischen 0 und Anzahl der Zuletzt geöffneter Dateien -1</param>
        private void RemoveRecentFileItem(int index)
        {
            // Menu index and list index differ by the three fixed leading items. Both are removed
            // together so they stay aligned.
            if (index >= 0 && index <= Konfigurationen.RecentOpenedItems.Count)
            {
                this.MenuLeisteOeffnen.DropDownItems.RemoveAt(index + 3);
                Konfigurationen.RecentOpenedItems.RemoveAt(index);
            }
            if (Konfigurationen.RecentOpenedItems.Count == 0)
            {
                tssRecentItemsEnd.Visible = false;
            }
        }

        /// <summary>
        /// Versucht den Falldaten FZS/GRP/ZDR/INP/GJS/TAB zu öffnen.
        /// </summary>
        /// <param name="filename">Filename der zuö öffnenden Datei.</param>
        private void RecentFileOpen(string filename)
        {
            // A file that no longer exists is reported as information and removed from the list
            // and menu, so it is not offered again.
            if (!File.Exists(filename))
            {
                MessageBox.Show("Die Datei \"" + filename + "\" existiert nicht mehr." + Environment.NewLine + Environment.NewLine +
                    "Die Falldaten können nicht geladen werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                RemoveRecentFileItem(filename);
                return;
            }
            // The target path is remembered before the save prompt and cleared again on Cancel.
            PfadOpenFileNachSpeichern = filename;
            if (IsP21Info)
            {
                WerbungFunktionen.ShowWerbung();
            }

            // Yes saves first: to the database when database data is loaded, otherwise as a
            // P21/GRP file, handing VerarbeitungSpeichernUndOeffnen over for both processing
            // arguments. No and NichtNotwendig clear the unsaved-change flag, open the file
            // directly, and then let the parameter-file cleanup run on _paramDateiname.
            switch (NachSpeichernFragen(AktuellerFall, FallWurdeGeaendert(), this, _nachSpeichernFragen, NichtGespeicherteFallaenderungInDatei))
            {
                case EnumSpeichernDialog.Ja:
                    if (DatenbankDatenGeladen)
                    {
                        MainAnzeigeSpeichern.SpeichernInDbAusfuehren(this, FallStammdaten, false, Konfigurationen.ErstesSpeichernGrp, VerarbeitungSpeichernDb,
                            Konfigurationen.Optionen.Einstellungen.GrpGruppieren, false, true, false, false);
                    }
                    else
                    {
                        SpeichernAlsP21Grp(VerarbeitungSpeichernUndOeffnen, VerarbeitungSpeichernUndOeffnen, false);
                        NichtGespeicherteFallaenderungInDatei = false;
                    }
                    break;
                case EnumSpeichernDialog.Abbrechen:
                    PfadOpenFileNachSpeichern = string.Empty;
                    return;
                case EnumSpeichernDialog.Nein:
                case EnumSpeichernDialog.NichtNotwendig:
                    NichtGespeicherteFallaenderungInDatei = false;
                    DateiOffnen();
                    Aufrufparameter.ParamDateiLoeschen(ref _paramDateiname, _paramDateiLoeschen);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Erstellt einen neuen Eintrag unter Datei/Öffnen/Zuletzt geöffnet
        /// </summary>
        /// <param name="filename">Der DateiPfad der Datei die geöffnet wurden ist.</param>
        /// <returns></returns>
        private ToolStripItem GetNewRecentFileToolStripItem(string filename)
        {
            // The "1: " prefix is temporary and RenameListItems replaces it. Tag keeps the full
            // path, which the renumbering reads back.
            ToolStripMenuItem recentFile = new ToolStripMenuItem()
            {
                Text = "1: " + filename,
                Tag = filename,
                Font = Settings.Default.ArialStandard,
                BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund)
            };
            // Text is black when the brightness value of the panel background is above 130, and
            // white otherwise, so it stays readable on light and dark panels.
            recentFile.ForeColor = FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Konfigurationen.Farben.Panel.Hintergrund)) > 130 ? Color.Black : Color.White;
            // The handler captures filename, so each item opens the path it was created for, even
            // after renumbering.
            recentFile.Click += (sender, e) =>
            {
                RecentFileOpen(filename);
            };
            return recentFile;
        }

        /// <summary>
        /// Benennt alle Einträge unter Datei/Öffnen/Zuletzt geöffnet um.
        /// </summary>
        private void RenameListItems()
        {
            // The loop covers Count - 5 items from index 3, which leaves five fixed items: three
            // before the block and two after it. With 8 dropdown items, indices 3 to 5 become
            // "1:", "2:" and "3:" followed by their Tag path.
            for (int i = 3; i - 3 < MenuLeisteOeffnen.DropDownItems.Count - 5; i++)
            {
                MenuLeisteOeffnen.DropDownItems[i].Text = $"{i - 2}: {MenuLeisteOeffnen.DropDownItems[i].Tag}";
            }
        }

        /// <summary>
        /// Entfernt alle Einträge unter Datei/Öffnen/Zuletzt geöffnet.
        /// </summary>
        private void RemoveAllRecentFileItems()
        {
            // The menu items must be removed before the list is cleared, because their removal
            // relies on the list count.
            RemoveAllRecentFiles();
            Konfigurationen.RecentOpenedItems.Clear();
            tssRecentItemsEnd.Visible = false;
        }

        /// <summary>
        /// Entfernt die Einträge unter Datei/Öffnen/Zuletzt geöffnet.
        /// </summary>
        private void RemoveAllRecentFiles()
        {
            // Removes menu indexes 2 + Count down to 3. Going backwards keeps the remaining
            // indexes valid; with 2 entries, index 4 is removed, then index 3.
            for (int i = 2 + Konfigurationen.RecentOpenedItems.Count; i > 2; i--)
            {
                MenuLeisteOeffnen.DropDownItems.RemoveAt(i);
            }
        }

        /// <summary>
        /// Entferne alle Eintraege unter Datei/Öffnen/Zuletzt geöffnet.
        /// </summary>
        private void MenuLeisteLastOpenedClearList_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveAllRecentFileItems();
                // The clear command stays disabled until AddRecentOpenedFile turns it back on.
                MenuLeisteLastOpenedClearList.Enabled = false;
            }
            catch (Exception ex)
            {
                // The message text refers to opening a recently opened file, although this handler
                // clears the list.
                string mldng = "Beim Öffnen einer zuletzt geöffneten Datei ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Setzt die Maximale-/ Aktuelle Fallpostion auf Basis der Datenbank oder der Datei.
        /// Deaktiviert alle Buttons die nichts tun würde.
        /// </summary>
        /// <param name="aktivieren"></param>
        private void NavigationUmschalten(bool aktivieren)
        {
            NavigationTbFallsuche.Enabled = aktivieren;
            NavigationBtnFallsucheSuchen.Enabled = aktivieren;
            NavigationBtnFallsucheSuchenExakt.Enabled = aktivieren;
            NavigationBtnErweiterteSuche.Enabled = aktivieren;
            NavigationTbFalldatenPosition.Enabled = aktivieren;
            NavigationBtnFallLoeschen.Enabled = aktivieren;
            NavigationBtnFallHinzufuegen.Enabled = aktivieren;
            NavigationBtnFallDuplizieren.Enabled = aktivieren;

            // Deactivating also turns off the paging and search-result arrows. Activating does not
            // switch them on directly; the calls below recompute their state from the positions.
            if (!aktivieren)
            {
                NavigationBtnFalldatenErsterFall.Enabled = aktivieren;
                NavigationBtnFalldatenZurueck.Enabled = aktivieren;
                NavigationBtnFalldatenVor.Enabled = aktivieren;
                NavigationBtnFalldatenLetzterFall.Enabled = aktivieren;
                NavigationBtnFallsucheVor.Enabled = aktivieren;
                NavigationBtnFallsucheZurueck.Enabled = aktivieren;
            }
            if (aktivieren)
            {
                // Editing functions need at least one case, and search needs more than one. For
                // example, MaximaleFallPosition 1 enables editing but not search.
                NavigationBearbeitungsfunktionenEinAusschalten(MaximaleFallPosition > 0);
                NavigationSuchfunktionenEinAusschalten(MaximaleFallPosition > 1);
                UpdateNavigationButtons(AktuelleFallPosition, MaximaleFallPosition);
                NavigationFallsucheVorZurueckSchalten();
            }
        }

        /// <summary>
        /// Setze alle Fallsuchergebniswerte auf den Standardwert, falscher Wert darf nicht hinzufuegen werden können.
        /// </summary>
        private void ResetFallSucheErgebnis()
        {
            // Clearing the results and setting the index to 0 means the arrows, updated right
            // after, have nothing left to page through.
            _fallSucheErgebnisse = null;
            _fallSucheErgebnisIndex = 0;
            NavigationTbFallsuche.Text = string.Empty;
            NavigationFallsucheVorZurueckSchalten();
        }

        /// <summary>
        /// Schaltet die Fallsuche an oder aus.
        /// </summary>
        /// <param name="aktiv"></param>
        private void FallSucheToggle(bool aktiv)
        {
            // Only the search input and the two search buttons change here; the result arrows are
            // left as they are.
            NavigationBtnFallsucheSuchen.Enabled = aktiv;
            NavigationBtnFallsucheSuchenExakt.Enabled = aktiv;
            NavigationTbFallsuche.Enabled = aktiv;
        }

        /// <summary>
        /// Wird ausgeführt, wenn eine beliebige Taste in der Fallsuche verwendet wird.
        /// Wenn 'Enter' gedrückt wird, wird die Suche ausgeführt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationTbFallsuche_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the same substring search as the search button, not the exact search.
            if (e.KeyChar == (char)Keys.Enter)
            {
                NavigationFallsucheAusfuehren(NavigationTbFallsuche.Text);
            }
        }

        /// <summary>
        /// Fallsuche Like Suchen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationBtnFallsucheSuchen_Click(object sender, EventArgs e)
        {
            NavigationFallsucheAusfuehren(NavigationTbFallsuche.Text);
        }

        /// <summary>
        /// Fallsuche Exakt suchen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationBtnFallsucheSuchenExakt_Click(object sender, EventArgs e)
        {
            // Passing like false switches the search to an exact match of the case number.
            NavigationFallsucheAusfuehren(NavigationTbFallsuche.Text, false);
        }

        /// <summary>
        /// Fallsucheergebnisse zurück blättern.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationBtnFallsucheZurueck_Click(object sender, EventArgs e)
        {
            // Moves one step back through the stored search results.
            NavigationFallsucheErgebnisAusfuehren(EnumNavigationFallsuche.Zurueck);
        }

        /// <summary>
        /// Fallsucheergebnisse vor blättern.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationBtnFallsucheVor_Click(object sender, EventArgs e)
        {
            // Moves one step forward through the stored search results.
            NavigationFallsucheErgebnisAusfuehren(EnumNavigationFallsuche.Vor);
        }

        /// <summary>
        /// Führt die Fallsuche für den angegebenen String aus.
        /// </summary>
        /// <param name="fallnummer">Teilstring der zu suchenden Fallnummer.</param>
        public void NavigationFallsucheAusfuehren(string fallnummer, bool like = true)
        {
            try
            {
                // A successful search shows the first hit. Any error text is shown as information
                // and resets the search, whatever the search returned.
                if (FallnummerSuchen(fallnummer, out var error, like))
                {
                    NavigationFallsucheErgebnisAusfuehren(EnumNavigationFallsuche.ErsteSuche);
                }

                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResetFallSucheErgebnis();
                }
            }
            catch (Exception ex)
            {
                string mldng = "Beim Ausführen der Fallsuche ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zeigt die Fallsucheergebnisse an.
        /// </summary>
        /// <param name="enumNavigation">Bestimmt ob vors, zurück</param>
        private void NavigationFallsucheErgebnisAusfuehren(EnumNavigationFallsuche enumNavigation)
        {
            try
            {
                // The arrows are updated on every call, including after a reset, so they match the
                // remaining results.
                FallsucheErgebnisAnzeigen(enumNavigation, out var error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResetFallSucheErgebnis();
                }
                NavigationFallsucheVorZurueckSchalten();
            }
            catch (Exception ex)
            {
                // Unexpected exceptions while paging through results are logged and shown as
                // errors, while expected problems come back in error and appear only as
                // information.
                string mldng = "Bei der Fallsuche ist ein Fehler aufgetreten." +
                                        Environment.NewLine +
                                        "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(mldng, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
