/*
 * Lets the user move between patient cases, search for them and add or delete them on the main
 * form, and keeps the position box, the count label, the buttons and the progress bar in step with
 * this. Each action has two paths: when DatenbankDatenGeladen is set, each load brings one case
 * into P21.DsFalldaten and it is read back with GetCaseNr(1); otherwise the whole file is in P21
 * and cases are addressed by their position. When FilterFallnummerListe is not empty it replaces
 * the full set, so positions and the maximum count refer to that list. The quick search keeps its
 * hits in _fallSucheErgebnisse, with the current hit in _fallSucheErgebnisIndex. Loaders call
 * SetzeMaximaleFallanzahl before UpdateNavigation, because the button states are worked out from
 * MaximaleFallPosition.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Enumerationen;
using Common.Funktionen;
using Norbemex.Grouper.Fallsuche;


namespace Norbemex.Grouper
{
    public partial class MainForm
    {
        /// <summary>
        /// Moves the quick-search cursor one hit forward or back and shows that case; any other
        /// enum value shows the current hit again. At either end it returns without an error and
        /// without a reload. With two hits at index 1, Vor returns at once, because 1 &gt;= 2 - 1.
        /// </summary>
        private void FallsucheErgebnisAnzeigen(EnumNavigationFallsuche enumFallsuche, out string error)
        {
            try
            {
                // The out parameter is assigned before anything can return or throw, so every exit
                // leaves it set.
                error = string.Empty;
                FallMerkmal fallmerkmale = new FallMerkmal();

                if (enumFallsuche == EnumNavigationFallsuche.Vor)
                {
                    if (_fallSucheErgebnisIndex >= _fallSucheErgebnisse.Count() - 1)
                    {
                        return;
                    }
                    _fallSucheErgebnisIndex++;
                }
                else if (enumFallsuche == EnumNavigationFallsuche.Zurueck)
                {
                    if (_fallSucheErgebnisIndex == 0)
                    {
                        return;
                    }
                    _fallSucheErgebnisIndex--;
                }

                int index = -1;
                if (DatenbankDatenGeladen)
                {
                    // In database mode the first column of a hit row is read as a position number.
                    // That position is loaded with a null filter list, so it refers to the
                    // unfiltered case set.
                    if (GetFallnummerVonFall(_fallSucheErgebnisIndex, out index))
                    {
                        string alleFallnummern;

                        if (FalldatenDbFunktionen.LoadFallVonPosition(null, FallStammdaten, P21.DsFalldaten, index, out error, out alleFallnummern, true, IsPlus()))
                        {
                            int max;
                            // The database load puts only that one case into the dataset, so its
                            // first entry is the case that was found.
                            ShowFall(P21.GetCaseNr(1, out max, null, false, IsPlus()));
                            SetzeMaximaleFallanzahl();
                            UpdateNavigation(index);
                        }
                    }
                    else
                    {
                        error = "Der gesuchte Fall konnte nicht gefunden werden.";
                        return;
                    }                    
                }
                else
                {
                    // In file mode the first four columns of the hit (IK, site, billing area, case
                    // number) locate the case. The out index is taken as zero-based, so the
                    // navigation gets index + 1, the 1-based position the buttons expect.
                    fallmerkmale = GetFallMerkmale(_fallSucheErgebnisIndex);
                    AktuellerFall = P21.GetFallSet(fallmerkmale.Ik, fallmerkmale.EntlassenderStandort, fallmerkmale.Entgeltbereich, fallmerkmale.Fallnummer, AktuelleFallPosition + 1, out index, false, null, IsPlus());
                    SetzeMaximaleFallanzahl();
                    UpdateNavigation(index + 1);
                    ShowFall(AktuellerFall);
                }
            }
            catch (Exception ex)
            {
                error = "Bei der Fallsuche ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
            }
        }

        /// <summary>
        /// Copies the first four columns of a search hit into a FallMerkmal, in the order the Fall
        /// table's Select returns them. It throws if index is outside _fallSucheErgebnisse.
        /// </summary>
        private FallMerkmal GetFallMerkmale(int index)
        {
            FallMerkmal fallMerkmal = new FallMerkmal();
            fallMerkmal.Ik = Converting.ConvertToString(_fallSucheErgebnisse[index].ItemArray[0]);
            fallMerkmal.EntlassenderStandort = Converting.ConvertToString(_fallSucheErgebnisse[index].ItemArray[1]);
            fallMerkmal.Entgeltbereich = Converting.ConvertToString(_fallSucheErgebnisse[index].ItemArray[2]);
            fallMerkmal.Fallnummer = Converting.ConvertToString(_fallSucheErgebnisse[index].ItemArray[3]);

            return fallMerkmal;
        }

        /// <summary>
        /// Reads the first column of a database hit as an integer position. The -1 does not
        /// survive, because TryParse writes 0 when it fails. So on false the caller gets 0, and has
        /// to check the return value rather than the position.
        /// </summary>
        private bool GetFallnummerVonFall(int index, out int position)
        {
            position = -1;
            if (int.TryParse(Converting.ConvertToString(_fallSucheErgebnisse[index].ItemArray[0]), out position))
            {
                return true;
            }
            return false;
        }

        private void NavigationFallsucheVorZurueckSchalten()
        {
            // The back button depends only on the index, so it is set even when there are no
            // results.
            NavigationBtnFallsucheZurueck.Enabled = _fallSucheErgebnisIndex > 0;

            if (_fallSucheErgebnisse == null)
            {
                NavigationBtnFallsucheVor.Enabled = false;
                return;
            }
            NavigationBtnFallsucheVor.Enabled = _fallSucheErgebnisIndex < _fallSucheErgebnisse.Count() - 1;
        }

        /// <summary>
        /// Runs the quick search on the hospital-internal case number, either as a substring match
        /// (like) or as an exact match. On success the cursor is set to the first hit. An empty
        /// input, or no hits, clears the previous results and returns false with a message in
        /// error.
        /// </summary>
        private bool FallnummerSuchen(string fallnummer, out string error, bool like = true)
        {
            error = string.Empty;

            if (string.IsNullOrEmpty(fallnummer))
            {
                error = "Bitte tragen Sie eine Fallnummer im Suchfeld ein.";
                ResetFallSucheErgebnis();
                return false;
            }

            try
            {
                string filter = string.Empty;
                // Doubling single quotes keeps the value inside the quoted literal of the
                // DataTable filter expression: O'Neil becomes 'O''Neil'.
                string filterWert = fallnummer.Replace("'", "''");
                if(like)
                {
                    // In LIKE mode the wildcard characters in the input are put in brackets, so a
                    // % or * the user types is matched as a literal character.
                    filter = "[KH-internes-Kennzeichen] LIKE '%" + LikeWertMaskieren(filterWert) + "%'";
                }
                else
                {
                    filter = "[KH-internes-Kennzeichen] = '" + filterWert + "'";
                }

                if (DatenbankDatenGeladen)
                {
                    // The database function receives the raw input and the like flag; the filter
                    // string built above is used only for the in-memory Select below.
                    _fallSucheErgebnisse = FalldatenDbFunktionen.HoleAllePositionWoFallnummerLike(FallStammdaten, fallnummer, like);
                }
                else
                {
                    _fallSucheErgebnisse = P21.DsFalldaten.Tables["Fall"].Select(filter);
                }

                if (_fallSucheErgebnisse.Count() > 0)
                {
                    _fallSucheErgebnisIndex = 0;
                    return true;
                }
                else
                {
                    error = "Es wurden keine Fälle gefunden.";
                    ResetFallSucheErgebnis();
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = "Bei der Fallsuche ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Warnung(error);
                return false;
            }
        }

        /// <summary>
        /// Puts each [, ], * and % in brackets, which is how a DataColumn expression LIKE matches
        /// these characters literally: "50%*" becomes "50[%][*]". Single quotes must already be
        /// doubled by the caller.
        /// </summary>
        private static string LikeWertMaskieren(string wert)
        {
            return Regex.Replace(wert, @"[\[\]\*%]", "[$0]");
        }

        /// <summary>
        /// Opens the extended search. In database mode ErweiterteFallsucheDbAusfuehren does all the
        /// work. Otherwise a single case number wins over a list of numbers: it clears any filter
        /// and jumps to that case, while a list becomes the new filter. If neither is returned,
        /// only the filter strings are kept, so the dialog can show them again.
        /// </summary>
        private void NavigationBtnErweiterteSuche_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DatenbankDatenGeladen)
                {
                    ErweiterteFallsucheDbAusfuehren();
                }
                else
                {
                    string error;
                    ErweiterteFallsucheErgebnis ergebnis = ZeigeErweiterteFallsuche(out error);

                    if (string.IsNullOrEmpty(error))
                    {
                        ErwSucheFilterstrings = ergebnis.Filter;

                        if (!string.IsNullOrEmpty(ergebnis.Fallnummer))
                        {
                            FilterFallnummerListe.Clear();
                            NavigationLLResetFilter.Visible = false;
                            FallAnhandDerFallnummerLaden(ergebnis.Fallnummer);
                        }
                        else if (ergebnis.FallnummerListe.Count > 0)
                        {
                            SetFilterFuerHauptanzeige(ergebnis);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Die erweiterte Fallsuche konnte nicht gestartet werden." + Environment.NewLine + "Grund: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                string error = "Beim Aufruf der erweiterten Fallsuche ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                // The exception is passed to Messaging.HandleError, and the user also sees a
                // message box.
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Makes the list of case numbers from the extended search the filter for the main display,
        /// then shows the first filtered case. If that fails, the filter is cleared and the first
        /// unfiltered case is loaded in its place. The reset link is shown only when the filtered
        /// load reported no error.
        /// </summary>
        public void SetFilterFuerHauptanzeige(ErweiterteFallsucheErgebnis filter)
        {
            ResetFallSucheErgebnis();
            FallSucheToggle(false);
            FilterFallnummerListe = filter.FallnummerListe;
            string error;
            // The last argument is false, so the user is asked about unsaved changes before the
            // filtered case replaces the current one.
            NavigationLadeFallVonPosition(1, out error, false);

            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show("Fehler beim Laden vom gefilterten Fall." + Environment.NewLine + "Grund: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                FilterFallnummerListe.Clear();
                NavigationLadeFallVonPositionStarten(1);
            }
            else
            {
                NavigationLLResetFilter.Visible = true;
            }
        }

        /// <summary>
        /// Database variant of the extended search. The dialog gets the ICD and OPS versions from
        /// the second column of the last row of their tables, along with the current filter
        /// strings. After the modal dialog closes, a numeric case number is loaded directly. A list
        /// of numbers becomes the filter. A non-numeric number with an empty list does nothing.
        /// </summary>
        public void ErweiterteFallsucheDbAusfuehren()
        {
            string icdVersion = _cbItems.Tables["tblICDVers"].Rows[_cbItems.Tables["tblICDVers"].Rows.Count - 1][1].ToString();
            string opsVersion = _cbItems.Tables["tblOPSVers"].Rows[_cbItems.Tables["tblOPSVers"].Rows.Count - 1][1].ToString();
            _erweiterteFallsuche = new ErweiterteFallsuche(P21, GetDrgStammdaten, Grouper, FallStammdaten, icdVersion, opsVersion, _cbItems.Tables["tblGrouperVersion"], IsGrouper, ErwSucheFilterstrings);
            _erweiterteFallsuche.ShowDialog();
            ErweiterteFallsucheErgebnis ergebnis = _erweiterteFallsuche.GetErweiterteFallsucheErgebnis();

            int fallnummer;
            if (!string.IsNullOrEmpty(ergebnis.Fallnummer) && int.TryParse(ergebnis.Fallnummer, out fallnummer))
            {
                string errors;
                int position;
                // If the case number cannot be loaded, the database is opened again and the error
                // text is dropped.
                if (!FalldatenDbFunktionen.LoadFallVonFallNr(FallStammdaten, P21.DsFalldaten, fallnummer, out errors, out position, IsPlus()))
                {
                    OpenFromDb(out errors, false);
                    return;
                }

                // The case is shown only for a position above zero; any other position leaves the
                // display as it was.
                if (position > 0)
                {
                    SetzeMaximaleFallanzahl();
                    UpdateNavigation(position);
                    int max;
                    ShowFall(P21.GetCaseNr(1, out max, null, false, IsPlus()));
                    return;
                }
            }
            else if (ergebnis.FallnummerListe.Count > 0)
            {
                ErwSucheFilterstrings = ergebnis.Filter;
                SetFilterFuerHauptanzeige(ergebnis);
            }
        }

        /// <summary>
        /// Prepares and runs the in-memory extended search and returns its result. An empty result
        /// with an empty error means the user cancelled, and the caller then does nothing. A file
        /// with at most one case is rejected with an error instead.
        /// </summary>
        public ErweiterteFallsucheErgebnis ZeigeErweiterteFallsuche(out string error)
        {
            if (P21.FallAnzahl() <= 1)
            {
                error = "Es gibt nur einen Fall zum anzeigen.";
                return new ErweiterteFallsucheErgebnis();
            }

            try
            {
                error = string.Empty;

                // Unsaved changes are handled first. After saving, the cached search table is
                // dropped (filters kept) so it is built again from the saved data. Declining
                // undoes the edits, and cancelling ends the search.
                switch (SpeichernUndErgebnis())
                {
                    case EnumSpeichernDialog.Ja:
                        ClearDSFallsuche(false);
                        break;
                    case EnumSpeichernDialog.Nein:
                        UndoChanges(false);
                        break;
                    case EnumSpeichernDialog.Abbrechen:
                        return new ErweiterteFallsucheErgebnis();
                }

                // The search table is built only when none is cached. The loader can be cancelled,
                // which ends the search without an error.
                if (!_fallsucheGeladen)
                {
                    if(LadeFaelleFuerFallsuche(P21.DsFalldaten, IsGrouper, P21, _startGroup, out _dtFallsuche) == EnumErwFallsucheLadenErgebnis.Abbrechen)
                    {
                        return new ErweiterteFallsucheErgebnis();
                    }
                }

                if (_dtFallsuche == null)
                {
                    error = "Es konnten keine Fälle für die erweitere Fallsuche geladen werden.";
                    return new ErweiterteFallsucheErgebnis();
                }
                else
                {
                    // The table name is set on every run, so the dialog always gets a table named
                    // Fallsuche.
                    _dtFallsuche.TableName = "Fallsuche";
                }

                return ErweiterteFallsucheAusfuehren(_dtFallsuche, P21, GetDrgStammdaten, Grouper);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                error = ex.Message;
                return new ErweiterteFallsucheErgebnis();
            }
        }

        /// <summary>
        /// Drops the cached extended-search table so that the next search builds it again. By
        /// default it also removes the active filter and its strings and hides the reset link; pass
        /// false to keep the filter.
        /// </summary>
        public void ClearDSFallsuche(bool clearFilter = true)
        {
            _dtFallsuche = null;
            _fallsucheGeladen = false;
            if (clearFilter)
            {
                FilterFallnummerListe.Clear();
                ErwSucheFilterstrings.Clear();
                NavigationLLResetFilter.Visible = false;
            }
        }

        /// <summary>
        /// Current 1-based case position. The setter also writes it to the position box, formatted
        /// with N0 in the current culture (1234 shows as 1.234 under a German culture), but it does
        /// not change the buttons; UpdateNavigation does that.
        /// </summary>
        public int AktuelleFallPosition
        {
            get
            {
                return _aktuelleFallPosition;
            }
            set
            {
                _aktuelleFallPosition = value;
                NavigationTbFalldatenPosition.Text = value.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
            }
        }

        /// <summary>
        /// Number of cases that can be reached. The setter writes the count label and turns the
        /// edit and search controls on or off.
        /// </summary>
        public int MaximaleFallPosition
        {
            get
            {
                return _maximaleFallPosition;
            }
            set
            {
                _maximaleFallPosition = value;
                // With a filter active, the label shows the filtered count against the total, for
                // example "12 (gefiltert) von 3.400"; the total comes from the database or from
                // the rows of the Fall table.
                if (FilterFallnummerListe.Count > 0)
                {
                    if (DatenbankDatenGeladen)
                    {
                        NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " (gefiltert) von " + FallStammdaten.GetMaxAnzahlFaelle().ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
                    }
                    else
                    {
                        NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + " (gefiltert) von " + P21.DsFalldaten.Tables["Fall"].Rows.Count.ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
                    }
                }
                else
                {
                    NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
                }
                // Editing needs at least one case; searching needs at least two.
                NavigationBearbeitungsfunktionenEinAusschalten(value > 0);
                NavigationSuchfunktionenEinAusschalten(value > 1);
            }
        }

        /// <summary>
        /// Turns delete, add and duplicate on or off together, assigning Enabled only when it
        /// differs from the wanted value.
        /// </summary>
        private void NavigationBearbeitungsfunktionenEinAusschalten(bool value)
        {
            if (NavigationBtnFallLoeschen.Enabled != value)
            {
                NavigationBtnFallLoeschen.Enabled = value;
            }
            if (NavigationBtnFallHinzufuegen.Enabled != value)
            {
                NavigationBtnFallHinzufuegen.Enabled = value;
            }
            if (NavigationBtnFallDuplizieren.Enabled != value)
            {
                NavigationBtnFallDuplizieren.Enabled = value;
            }
        }

        private void NavigationSuchfunktionenEinAusschalten(bool value)
        {
            // While a filter is active, enabling leaves the quick-search controls as they are;
            // disabling always applies. The extended search and the position box always follow the
            // value.
            if(FilterFallnummerListe.Count == 0 || !value)
            {
                if (NavigationBtnFallsucheSuchen.Enabled != value)
                {
                    NavigationBtnFallsucheSuchen.Enabled = value;
                }
                if (NavigationBtnFallsucheSuchenExakt.Enabled != value)
                {
                    NavigationBtnFallsucheSuchenExakt.Enabled = value;
                }
                if (NavigationTbFallsuche.Enabled != value)
                {
                    NavigationTbFallsuche.Enabled = value;
                }
            }
            if (NavigationBtnErweiterteSuche.Enabled != value)
            {
                NavigationBtnErweiterteSuche.Enabled = value;
            }
            if (NavigationTbFalldatenPosition.Enabled != value)
            {
                NavigationTbFalldatenPosition.Enabled = value;
            }
        }

        private void NavigationBtnFalldatenErsterFall_Click(object sender, EventArgs e)
        {
            NavigationLadeFallVonPositionStarten(1, false);
        }

        private void NavigationBtnFalldatenZurueck_Click(object sender, EventArgs e)
        {
            // Back and forward pass positions without a range check. In file mode LadeFall rejects
            // positions out of range; in database mode the check is left to LoadFallVonPosition.
            NavigationLadeFallVonPositionStarten(AktuelleFallPosition - 1);
        }

        private void NavigationBtnFalldatenVor_Click(object sender, EventArgs e)
        {
            NavigationLadeFallVonPositionStarten(AktuelleFallPosition + 1);
        }

        private void NavigationBtnFalldatenLetzterFall_Click(object sender, EventArgs e)
        {
            NavigationLadeFallVonPositionStarten(MaximaleFallPosition);
        }

        /// <summary>
        /// Only the Return key starts a jump to the position that was typed in.
        /// </summary>
        private void NavigationTbFalldatenPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LadeEingegebenenFallVonPosition(NavigationTbFalldatenPosition.Text);
            }
        }

        /// <summary>
        /// Entry point for the navigation buttons and the position box. Any error text or exception
        /// from the load is shown to the user in a message box.
        /// </summary>
        private void NavigationLadeFallVonPositionStarten(int position, bool fallAenderungIgnorieren = false)
        {
            try
            {
                string error;
                NavigationLadeFallVonPosition(position, out error, fallAenderungIgnorieren);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                string error = "Beim Wechsel der Fallposition ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }           
        }

        /// <summary>
        /// Loads the case at a 1-based position. Unless fallAenderungIgnorieren is true, the user
        /// is first asked about unsaved changes, and cancelling returns with an empty error. In
        /// database mode the filter list is passed on, so positions count within the filter.
        /// </summary>
        private void NavigationLadeFallVonPosition(int neuePosition, out string error, bool fallAenderungIgnorieren = false)
        {
            try
            {
                error = string.Empty;
                if (!fallAenderungIgnorieren)
                {
                    if (SpeichernUndErgebnis(false, true) == EnumSpeichernDialog.Abbrechen)
                    {
                        return;
                    }                    
                }

                if (DatenbankDatenGeladen)
                {
                    string alleFallnummern;
                    if (!FalldatenDbFunktionen.LoadFallVonPosition(FilterFallnummerListe, FallStammdaten, P21.DsFalldaten, neuePosition, out error, out alleFallnummern, true, IsPlus()))
                    {
                        // On a failed database load a warning is shown, and error stays set, so a
                        // caller such as NavigationLadeFallVonPositionStarten also reports it.
                        Messaging.Warnung(error);
                        return;
                    }
                    else
                    {
                        LadeFallDb(neuePosition);
                    }
                }
                else
                {
                    LadeFall(neuePosition, out error);
                }
            }
            catch (Exception ex)
            {
                error = "Beim anzeigen des ersten Fall ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
            }
        }

        /// <summary>
        /// Loads the case at the current maximum position; any error text is ignored.
        /// </summary>
        public void LadeLetztenFall()
        {
            string error;
            LadeFall(MaximaleFallPosition, out error);
        }

        /// <summary>
        /// Loads a given position. If that fails, it reports the error and falls back to the first
        /// case. Konfigurationen.OeffneDateiAnPosition is reset to -1 in both cases.
        /// </summary>
        public void LadeFallvonPosition(int pos)
        {
            string error;
            LadeFall(pos, out error);
            if (!string.IsNullOrEmpty(error))
            {
                Messaging.Error(error);
                LadeErstenFall();
            }
            Konfigurationen.OeffneDateiAnPosition = -1;
        }

        /// <summary>
        /// In-memory loader for a 1-based position. Positions below 1 or above the maximum, or any
        /// position when the maximum is below 1, return an error; for example, position 0 or
        /// MaximaleFallPosition + 1 gives "An der Position ... gibt es keinen Fall."
        /// </summary>
        private void LadeFall(int position, out string error)
        {
            error = string.Empty;
            if (position < 1 || position > MaximaleFallPosition || MaximaleFallPosition < 1)
            {
                error = string.Format("An der Position '{0}' gibt es keinen Fall.", position);
                return;
            }

            // Position 1 returns without error and without loading when P21 has no cases or no
            // file path is set.
            if ((position == 1 && P21.FallAnzahl() == 0) || (position == 1 && string.IsNullOrEmpty(PfadOpenFile)))
            {
                return;
            }

            if (FilterFallnummerListe.Count > 0)
            {
                // With a filter, the position selects a case number from the list (position - 1),
                // which is then looked up in P21. The lookup returns a zero-based index, and
                // GetCaseNr takes that index plus one: for the list ["A","B"], position 2 looks up
                // "B", and if "B" is at index 7 then GetCaseNr(8) is used.
                int? fallPosition = MainAnzeigeFunktionen.GetFallPosition(P21, FilterFallnummerListe[position - 1]);
                if(fallPosition.HasValue)
                {
                    int max;
                    AktuellerFall = P21.GetCaseNr(fallPosition.Value + 1, out max, null, false, IsPlus());
                }
                else
                {
                    error = "Fehler beim Laden von Fall mt der Fallnummer '" + FilterFallnummerListe[position - 1] + "'.";
                    return;
                }               
            }
            else
            {
                int max;
                AktuellerFall = P21.GetCaseNr(position, out max, null, false, IsPlus());
            }

            SetzeMaximaleFallanzahl();
            UpdateNavigation(position);
            ShowFall(AktuellerFall);
        }

        /// <summary>
        /// Shows the case just loaded from the database. The dataset holds only that case, so it is
        /// always entry 1, while the navigation shows the requested position.
        /// </summary>
        private void LadeFallDb(int neuePosition)
        {
            int max;
            AktuellerFall = P21.GetCaseNr(1, out max, null, false, IsPlus());
            SetzeMaximaleFallanzahl();
            UpdateNavigation(neuePosition);
            ShowFall(AktuellerFall);
        }

        /// <summary>
        /// Sets the position box and the button states. Negative positions are ignored, so the -1
        /// that marks a failed lookup does not change the display.
        /// </summary>
        public void UpdateNavigation(int position)
        {
            try
            {
                if(position >= 0)
                {
                    AktuelleFallPosition = position;
                    UpdateNavigationButtons(position, MaximaleFallPosition);                    
                }
            }
            catch (Exception ex)
            {
                string error = "Beim aktualisieren der Navigationsleiste ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Decides the button states from the position and the maximum. pos 1 of 5 allows only
        /// forward, pos 3 of 5 both directions, pos 5 of 5 only back. Combinations that match no
        /// branch, such as pos 0 with a maximum of 5, leave the buttons as they were.
        /// </summary>
        private void UpdateNavigationButtons(int pos, int max)
        {
            //beides 1 = wenn genau ein Fall
            //beides 0 = Wenn noch keine Datei ausgesucht wurde (pos und max = 0)
            if(pos == 1 && max == 1 || pos == 0 && max == 0)
            {
                UpdateNavigationButtonSchaltung(false, false);
            }
            else if(pos == 1)
            {
                UpdateNavigationButtonSchaltung(false, true);
            }
            else if((pos > 1 && pos < max))
            {
                UpdateNavigationButtonSchaltung(true, true);
            }
            else if(pos == max)
            {
                UpdateNavigationButtonSchaltung(true, false);
            }
        }

        /// <summary>
        /// The first-case button is paired with back, and the last-case button with forward.
        /// </summary>
        private void UpdateNavigationButtonSchaltung(bool zurueck, bool vor)
        {
            NavigationBtnFalldatenErsterFall.Enabled = zurueck;
            NavigationBtnFalldatenZurueck.Enabled = zurueck;
            NavigationBtnFalldatenVor.Enabled = vor;
            NavigationBtnFalldatenLetzterFall.Enabled = vor;
        }

        /// <summary>
        /// Removes everything but digits, so text formatted with N0 such as "1.234" can be typed
        /// back and reads as 1234. Input that leaves no digits, or too many digits for an int, is
        /// ignored.
        /// </summary>
        private void LadeEingegebenenFallVonPosition(string positionText)
        {
            if (string.IsNullOrEmpty(positionText))
                return;
    
            positionText = Regex.Replace(positionText, "[^0-9]", "");

            int position;
            if(int.TryParse(positionText, out position))
            {
                NavigationLadeFallVonPositionStarten(position);
            }
        }

        /// <summary>
        /// Works out the reachable case count: an active filter takes precedence, then the database
        /// count, then the number of cases in P21. If that throws, the count is set to 0, which
        /// also turns off editing and searching through the setter.
        /// </summary>
        public void SetzeMaximaleFallanzahl()
        {
            try
            {
                if(FilterFallnummerListe.Count > 0)
                {
                    MaximaleFallPosition = FilterFallnummerListe.Count;
                }
                else
                {
                    if (DatenbankDatenGeladen)
                    {
                        MaximaleFallPosition = FallStammdaten.GetMaxAnzahlFaelle();
                    }
                    else
                    {
                        MaximaleFallPosition = P21.FallAnzahl();
                    }
                }

            }
            catch (Exception)
            {
                MaximaleFallPosition = 0;
            }
        }

        private void FortschrittsanzeigeZuruecksetzen()
        {
            NavigationLbProgress.Text = string.Empty;
            NavigationPbProgress.Value = 0;
        }

        /// <summary>
        /// The maximum is changed only for positive values. It is set before the value, because a
        /// ProgressBar throws when Value lies outside Minimum..Maximum, so the new value must be
        /// checked against the new range.
        /// </summary>
        public void FortschrittsanzeigeSetzen(string text, int value, int maxWert = -1)
        {
            if(maxWert > 0)
            {
                NavigationPbProgress.Maximum = maxWert;
            }
            NavigationLbProgress.Text = text;
            NavigationPbProgress.Value = value;
        }

        /// <summary>
        /// Shows or hides the bar together with its cancel button; the label text is not touched.
        /// </summary>
        private void FortschrittsanzeigeAnzeigen(bool aktivieren)
        {
            NavigationPbProgress.Visible = aktivieren;
            NavigationBtnProgressAbbrechen.Visible = aktivieren;
        }

        private void NavigationBtnProgressAbbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                VerarbeitungAbbrechen();
            }
            catch (Exception ex)
            {
                string error = "Beim Abbruch der Verarbeitung ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }          
        }

        /// <summary>
        /// Asks each background job that currently exists to stop; jobs not created are skipped
        /// through the null-conditional calls.
        /// </summary>
        private void VerarbeitungAbbrechen()
        {
            VerarbeitungLeseGrp?.Abbrechen();
            VerarbeitungLadeP21?.Abbrechen();
            VerarbeitungLadeGdr?.Abbrechen();
            VerarbeitungSchreibeP21?.Abbrechen();
            VerarbeitungSchreibeGrp?.Abbrechen();
            VerarbeitungSpeichernUndSchliessen?.Abbrechen();
            VerarbeitungSpeichernUndNeueDatei?.Abbrechen();
            VerarbeitungSpeichernUndOeffnen?.Abbrechen();
            VerarbeitungSpeichernDb?.Abbrechen();
            VerarbeitungSchreibeGrpVonDb?.Abbrechen();
            VerarbeitungSchreibeP21VonDb?.Abbrechen();
        }

        /// <summary>
        /// When the stored case count is below the displayed maximum, the button only steps back
        /// one position, with no prompt and no delete. Otherwise the user has to confirm before the
        /// case is deleted.
        /// </summary>
        private void NavigationBtnFallLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                if (NavigationNichtExistierendenFallLoeschen())
                {
                    NavigationLadeFallVonPositionStarten(AktuelleFallPosition - 1);
                }
                else if (NavigationFallLoeschenFragen())
                {
                    string error;
                    NavigationFallLoeschen(out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                string error = "Beim Löschen eines Fall ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }          
        }

        private void CopyAktuellerFall(DataSet aktuellerFall, int aktuellePosition)
        {
        }

        /// <summary>
        /// True when the stored count (from the database or from P21) is lower than
        /// MaximaleFallPosition, so the highest position has no stored case behind it.
        /// </summary>
        private bool NavigationNichtExistierendenFallLoeschen()
        {
            if(DatenbankDatenGeladen)
            {
                if(FallStammdaten.GetMaxAnzahlFaelle() < MaximaleFallPosition)
                {
                    return true;
                }
            }
            else
            {
                if (P21.FallAnzahl() < MaximaleFallPosition)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false without asking when column 3 of the current Fall row (the case number
        /// shown) is empty. The prompt shows that number and the IK from column 0. Only Yes
        /// confirms; No and Cancel both count as false.
        /// </summary>
        private bool NavigationFallLoeschenFragen()
        {
            if (string.IsNullOrEmpty(AktuellerFall.Tables["Fall"].Rows[0][3].ToString()))
            {
                return false;
            }
            return MessageBox.Show(string.Format("Wollen Sie wirklich den aktuellen Fall" + Environment.NewLine + "Fallnr = {0}" + Environment.NewLine + "IK = {1}" + Environment.NewLine + "löschen?", AktuellerFall.Tables["Fall"].Rows[0][3], AktuellerFall.Tables["Fall"].Rows[0][0]), Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Deletes the case identified by _fallmerkmalAlt, then fixes the filter, count and
        /// position and shows the case that follows. In database mode a failed delete returns at
        /// once with error set. A successful delete empties the dataset, because the next case is
        /// loaded from the database again.
        /// </summary>
        private void NavigationFallLoeschen(out string error)
        {
            try
            {
                error = string.Empty;
                if (DatenbankDatenGeladen)
                {
                    string fallnummer = Converting.ConvertToString(AktuellerFall.Tables["Fall"].Rows[0][3]);
                    if(FalldatenDbFunktionen.DeleteVonDb(FallStammdaten, _fallmerkmalAlt, out error))
                    {
                        P21.DsFalldaten.Clear();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    P21.DeleteFall(P21.DsFalldaten, _fallmerkmalAlt);
                }

                // The deleted case is also removed from an active filter, at its position in the
                // list, so the filtered positions stay in line with the numbers that remain.
                if(FilterFallnummerListe.Count > 0)
                {
                    FilterFallnummerListe.RemoveAt(AktuelleFallPosition - 1);
                }

                if (!DatenbankDatenGeladen)
                {
                    // Only file mode marks the file as changed; in database mode the delete is
                    // already stored.
                    NichtGespeicherteFallaenderungInDatei = true;
                }

                SetzeMaximaleFallanzahl();

                int max;
                // Position adjustment after the count has shrunk. At position 3 of 5 the maximum
                // becomes 4 and the position becomes 2. At position 5 of 5, 5 is above the new
                // maximum of 4, so the navigation moves to 4.
                if (AktuelleFallPosition <= MaximaleFallPosition)
                {
                    AktuelleFallPosition = AktuelleFallPosition - 1;
                }
                else
                {
                    UpdateNavigation(MaximaleFallPosition);
                }

                if(MaximaleFallPosition > 0)
                {
                    // Deleting the first case leaves position 0, which is raised to 1 here.
                    if (AktuelleFallPosition <= 0)
                    {
                        UpdateNavigation(1);
                    }
                    else
                    {
                        UpdateNavigation(AktuelleFallPosition);
                    }
                    // Lade jetzt den aktuellen Fall
                    if (DatenbankDatenGeladen)
                    {
                        string alleFallnummern;
                        if (!FalldatenDbFunktionen.LoadFallVonPosition(FilterFallnummerListe, FallStammdaten, P21.DsFalldaten, AktuelleFallPosition, out error, out alleFallnummern, true, IsPlus()))
                        {
                            Messaging.Warnung(error);
                        }
                        else
                        {
                            LadeFallDb(AktuelleFallPosition);
                        }
                    }
                    else
                    {
                        if(FilterFallnummerListe.Count > 0)
                        {
                            // With a filter, the new position is resolved through the filter list
                            // and the zero-based index of P21 in the same way as in LadeFall.
                            int? fallPosition = MainAnzeigeFunktionen.GetFallPosition(P21, FilterFallnummerListe[AktuelleFallPosition - 1]);
                            if(fallPosition.HasValue)
                            {
                                AktuellerFall = P21.GetCaseNr(fallPosition.Value + 1, out max, null, false, IsPlus());
                            }
                        }
                        else
                        {
                            AktuellerFall = P21.GetCaseNr(AktuelleFallPosition, out max, null, false, IsPlus());
                        }                        
                    }

                    ShowFall(AktuellerFall);
                }
                else
                {
                    // When no case is left, a new empty case is started so the form still has a
                    // case to show.
                    NeuenFallHinzufuegen(false);
                }
            }
            catch (Exception ex)
            {
                error = "Es ist ein Fehler beim Löschen des Falles aufgetreten." + Environment.NewLine + Environment.NewLine +  "Details: " + ex.Message;
                Messaging.Error(error);
            }
        }

        /// <summary>
        /// Adds a new case after the user has dealt with unsaved changes. In file mode it requires
        /// a file path, so the first case has to be saved before another one can be added. For
        /// IsPlus the flag for manually changed charges is cleared on the new case.
        /// </summary>
        private void NavigationBtnFallHinzufuegen_Click(object sender, EventArgs e)
        {
            try
            {
                if (SpeichernUndErgebnis() == EnumSpeichernDialog.Abbrechen)
                {
                    return;
                }

                if (DatenbankDatenGeladen)
                {
                    NeuenFallHinzufuegen(true);
                    if (IsPlus())
                    {
                        DgvGenEnt.ManipulierteEntgelte = false;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(PfadOpenFile))
                    {
                        MessageBox.Show("Bitte speichern Sie erst den ersten Fall ab.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    SetzeMaximaleFallanzahl();
                    NeuenFallHinzufuegen(true);
                    if (IsPlus())
                    {
                        DgvGenEnt.ManipulierteEntgelte = false;
                    }
                }
            }
            catch (Exception ex)
            {
                string error = "Beim Hinzufügen eines Fall ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }          
        }

        /// <summary>
        /// Writes the ventilation hours from the text box into column 25 of the current Fall row
        /// and regroups the case. It returns without a change while _isShowFall or _showGrouperErg
        /// is set, when no grouper version is selected, when IsGrouper is false, or when there is
        /// no case row.
        /// </summary>
        private void tbBeatmung_Validated(object sender, EventArgs e)
        {
            try
            {
                if (_isShowFall ||
                cbGrouperVersion.SelectedIndex == -1 ||
                _showGrouperErg)
                {
                    return;
                }

                if (!IsGrouper ||
                    AktuellerFall == null)
                    return;

                if (AktuellerFall.Tables["Fall"].Rows.Count == 0)
                    return;

                // The raw text of the box is stored unparsed; any conversion happens later in the
                // grouping.
                AktuellerFall.Tables["Fall"].Rows[0][25] = pBeatmung.TextBox.Text;
                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
            }
            catch (Exception ex)
            {           
                string error = "Beim Ändern der Beatmungsstunden ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + ex.Message;
                Messaging.HandleError(ex);
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Hides the duplicate marker and clears the case number held in its Tag.
        /// </summary>
        private void ResetDuplikat()
        {
            pbDuplikat.Visible = false;
            pbDuplikat.Tag = string.Empty;
        }

        /// <summary>
        /// Stores the case number of the duplicated case in the icon's Tag, where the double-click
        /// jump named in the tooltip can read it, then makes the icon visible.
        /// </summary>
        private void SetDuplikat(string fallnummer)
        {
            pbDuplikat.Tag = fallnummer;
            toolTip.SetToolTip(pbDuplikat, "Dieser Fall ist ein Duplikat von \"" + fallnummer + "\"" + Environment.NewLine + "Per Doppelklick können Sie auf den Original Fall wechseln.");
            pbDuplikat.Visible = true;
        }
    }
}
