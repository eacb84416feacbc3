/*
 * Holds the startup steps that follow the constructor, and the licence queries used along the way.
 * GetDrgInit builds the grouper, menus, grids, the first case and the Verarbeitung workers, and
 * reports progress when a BackgroundWorker drives it; GetDrgInitCompleted rethrows any error from
 * that work. MainForm_Load adapts the UI to the licence, updates the case database if needed and
 * offers program updates. MainForm_Shown handles the command-line arguments, menus and demo text,
 * and offers to group stored cases that have no results. IsCoCheck, IsPlus and IstProduktPeppOnly
 * read flags of NORBEMEX.Lizenz.Produkt.GetDRG.
 */
namespace Norbemex.Grouper {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Enthält alle privaten Funktionen der MainForm 
    /// </summary>
    public partial class MainForm
    {        
        #region Private Methoden
                
        
        /// <summary>
        /// True only for a GetDRG product that has PEPP without DRG. DRG with PEPP gives false,
        /// PEPP alone gives true, and a product of another type gives false.
        /// </summary>
        private bool IstProduktPeppOnly(NORBEMEX.Lizenz.Produkt produkt)
        {
            var peppOnlyVariante = produkt as NORBEMEX.Lizenz.Produkt.GetDRG;
            if (peppOnlyVariante != null)
            {
                if (peppOnlyVariante.DRG)
                {
                    return false;
                }
                        
                return peppOnlyVariante.PEPP;
            }        
            
            return false;
        }
        

        /// <summary>
        /// The order matters: P21 is created before the Verarbeitung objects that receive it, and
        /// NeueDateiAnlegen runs after the grids are added. When called directly with a null
        /// sender, as in the XML start, every ReportProgress is skipped.
        /// </summary>
        private void GetDrgInit(object sender, System.ComponentModel.DoWorkEventArgs args)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;
            var backgroundWorker = sender as System.ComponentModel.BackgroundWorker;
            if (backgroundWorker != null)
            {
                // The first progress report goes through a second cast of the same sender, with an
                // explicit null check instead of the null-conditional call used below.
                backgroundWorker.ReportProgress(0, "Init Grouper");
            }
            
            Messaging.Alles("Grouper initialisieren");
            InitialisiereGrouper(Produkt);
            worker?.ReportProgress(0, "Init §21-Format Versionen");

            Messaging.Alles("§21-Format Versionen initialisieren");
            InitializeSpeichereMenuItems();
            worker?.ReportProgress(0, "Init Combobox Auslöser");

            Messaging.Alles("Combobox Auslöser initialisieren");
            InitializeValueChangedCBO();
            worker?.ReportProgress(0, "Init Tooltips");

            Messaging.Alles("ToolTips initialisieren");
            InitializeLabelToolTips();
            worker?.ReportProgress(0, "Init Form Bereiche");

            Messaging.Alles("Bereiche der Oberfläche initialisieren");
            InitSplitContainer();
            worker?.ReportProgress(0, "Init Programmvariante");

            Text = Konfigurationen.GetDrgNameUndVersion;
            // Created with an empty string here, and the same instance is passed to every
            // Verarbeitung object below.
            P21 = new P21(string.Empty);

            SetVariantenSpezielleAenderungen();
            worker?.ReportProgress(0, "Verbinde mit Datenbank");

            Messaging.Alles("Verbinde mit Datenbank");
            ZugriffStammdaten();
            worker?.ReportProgress(0, "Init Mapping");

            Messaging.Alles("Mapping initialisieren");
            worker?.ReportProgress(0, "Rufe Datenbankinformationen ab");
            
            FillCombobox();
            worker?.ReportProgress(0, "Füge DataGridViews hinzu");

            _weitereDaten = new WeitereFalldatenForm();
            DataGridViewsHinzufuegen();
            worker?.ReportProgress(0, "Lege Anzeigen fest");
            
            worker?.ReportProgress(0, "Lege ersten Fall an");
            NeueDateiAnlegen();
            
            worker?.ReportProgress(0, "Initialisiere Events");
         
            Messaging.Alles("Speicherabfragen initialisieren");
            InitializeSpeicherabfrageEvents();
            InitKeyDownEvents();
            
            worker?.ReportProgress(0, "Init Verarbeitungen");

            Messaging.Alles("Speicherabfragen initialisieren");
            VerarbeitungLeseGrp = new Verarbeitung.VerarbeitungLadeGrp(this, P21, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungLadeP21 = new Verarbeitung.VerarbeitungLadeP21(this, P21, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungLadeGdr = new Verarbeitung.VerarbeitungLadeGdr(this, P21, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSchreibeP21 = new Verarbeitung.VerarbeitungSchreibeP21(this, P21, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSchreibeGrp = new Verarbeitung.VerarbeitungSchreibeGrp(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSchreibeGrpVonDb = new Verarbeitung.VerarbeitungSchreibeGrpVonDb(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSchreibeP21VonDb = new Verarbeitung.VerarbeitungSchreibeP21VonDb(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);            
            VerarbeitungSpeichernUndSchliessen = new Verarbeitung.VerarbeitungSpeichernUndSchliessen(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSpeichernUndNeueDatei = new Verarbeitung.VerarbeitungSpeichernUndNeueDatei(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSpeichernUndOeffnen = new Verarbeitung.VerarbeitungSpeichernUndOeffnen(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            VerarbeitungSpeichernUndOeffnenDb = new Verarbeitung.VerarbeitungSpeichernUndOeffnenDb(this, P21, Grouper, NavigationPbProgress, NavigationLbProgress);
            // Unlike the other workers this one receives _startGroup instead of Grouper;
            // InitialeGruppierungVonNichtGruppiertenFaellen later uses it for batch grouping.
            VerarbeitungSpeichernDb = new Verarbeitung.VerarbeitungSpeichernDb(this, P21, _startGroup, NavigationPbProgress, NavigationLbProgress);
            
            FallAenderungZuruecksetzen(false);
            Messaging.Alles("Programmstart abgeschlossen");

            if (worker != null)
            {
                worker.ReportProgress(0, "Los gehts!");
            }                        
        }
        
        
        /// <summary>
        /// Errors from the background work are rethrown on completion. A
        /// KeineDatenbankVerbindungException is rethrown as a new exception of the same type, and
        /// any other error as a plain Exception. Both keep only the message, not the original stack
        /// trace.
        /// </summary>
        private void GetDrgInitCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var dbconnexception = e.Error as ProgrammStartEnde.KeineDatenbankVerbindungException;
                if (dbconnexception != null)
                {
                    throw new ProgrammStartEnde.KeineDatenbankVerbindungException(dbconnexception.Message);
                }
                throw new Exception(e.Error.Message);
            }
        }
        
        
        /// <summary>
        /// With CoCheck licensed and no Plus variant, a CoCheckUserControl fills panelCoCheck and
        /// its reload button starts a background check. In every other case the tab at index
        /// _tabCoCheck is removed from tcMain.
        /// </summary>
        private void InitCoCheck()
        {
            if (IsCoCheck(Produkt) && !IsPlus())
            {
                CoCheckUserControl = new UserControls.CoCheckUserControl(this, P21, IsPlus(), _startGroup);
         
                panelCoCheck.Controls.Add(CoCheckUserControl);
                CoCheckUserControl.Dock = DockStyle.Fill;
                CoCheckUserControl.BringToFront();

                CoCheckUserControl.btnNeuLaden.Click += CoCheckStarten;
            }
            else
            {
                tcMain.TabPages.RemoveAt(_tabCoCheck);
            }
        }
        

        private void CoCheckStarten(object sender, EventArgs e)
        {
            this.CoCheckImHintergrund(true);
        }


        /// <summary>
        /// _isLoad stays true for the whole load, from the menu setup to the update dialog, and is
        /// reset only at the end.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Messaging.Alles("MainForm Load Start");

            _isLoad = true;
            ProgrammStartEnde.AppStart.MenüLeistenSetzen(this);

            InitCoCheck();
            InitBeatmungTextbox();
            PrüfeLeistungsgruppenFunktionalität();

            // Both result pages are stored by index before ToggleMorbi and ToggleLeistungsgruppen
            // run, so indices 1 and 2 refer to the tab order as it is before those calls.
            _morbiTabPage = GroupErgtabControl.TabPages[1];
            _LGTabPage = GroupErgtabControl.TabPages[2];

            ToggleMorbi();
            ToggleLeistungsgruppen();

            PrepareGrouperFelder(IsGrouper);
            
            SetAllRecentOpenedFiles();
            
            IcdOpsAnzeigemodusUmschalten(false);

            SetUiFuerVariante();
           
            Farben.FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), DgvOps, false, string.Empty, string.Empty);
            Farben.FarbenFunktion.FarbenSetzenMenuStrip(MenuLeiste);
       
            string message;
            // Needs an update: the update runs and its success or failure is reported. No update
            // needed but a message returned: that message is shown as a warning. On a failed
            // update _dbUpdateError is set.
            if (DbFalldaten.FalldatenUpdate.FalldatenbankUpdateNotwendig(FallStammdaten, out message))
            {
                System.Windows.Forms.MessageBox.Show("Für die Fall Datenbank ist ein Update vorhanden." + System.Environment.NewLine + System.Environment.NewLine + "Das Update wird versucht jetzt auszuführen.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The wait cursor is reset in both branches before a message box appears.
                this.Cursor = Cursors.WaitCursor;
                if (!DbFalldaten.FalldatenUpdate.Update(FallStammdaten, out message))
                {
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _dbUpdateError = true;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Das Update für die Fall Datenbank wurde erfolgreich ausgeführt.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (!string.IsNullOrEmpty(message))
            {
                System.Windows.Forms.MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
            // The update dialog is shown only when the UpdateForm reports information to display.
            var updateCheck = new Update.UpdateForm();
            if (updateCheck.UpdateInformationenAnzeigen)
            {
                updateCheck.ShowDialog();
            }

            _isLoad = false;

            Messaging.Alles("MainForm Load Ende");
        }


        private void MainForm_Shown(object sender, EventArgs e)
        {
            Messaging.Alles("MainForm Shown Start");
            
            // Arguments are processed first, so a case or the database is loaded before the menus
            // are set up and the ungrouped-case prompt may start.
            AufrufparameterBearbeiten();
   
            InitialisiereMenuLeiste();
            InitialisiereMenuLeisteShortcuts();

            Norbemex.Grouper.Demodialog.DemoFunktionen.ShowDemoText(this);

            InitialeGruppierungVonNichtGruppiertenFaellen();
                           
            Messaging.Alles("MainForm Shown Ende");
        }


        /// <summary>
        /// Does nothing when the DbGrpMeldung option is off, when the case database has an empty
        /// connection string, or when the query for ungrouped cases returns a message. Exceptions
        /// are logged and shown, not rethrown.
        /// </summary>
        private void InitialeGruppierungVonNichtGruppiertenFaellen()
        {
            try
            {
                if (!Konfigurationen.DbOptionen.DbGrpMeldung)
                {
                    return;
                }
                
                if (((StammdatenBase)FallStammdaten).GetConnectionString() == string.Empty)
                {
                    return;
                }

                string message;
                var listeFallIds = FallStammdaten.GetAllleFaelleOhneGruppierungsergebnisse(out message);
                if (!string.IsNullOrEmpty(message))
                {
                    Messaging.Error(message);
                    System.Windows.Forms.MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return;
                }

                if (listeFallIds.Count > 0)
                {
                    DbFalldaten.GruppierenMeldung frmGruppieren;
                    // Picks singular or plural wording; for 3 cases the text reads "In der
                    // Datenbank sind 3 Fälle ohne Gruppierungsergebnisse vorhanden."
                    if (listeFallIds.Count == 1)
                    {
                        frmGruppieren = new DbFalldaten.GruppierenMeldung("In der Datenbank ist 1 Fall ohne Gruppierungsergebnisse vorhanden." + System.Environment.NewLine + "Soll der Fall gruppiert und das Ergebnis in der Datenbank gespeichert werden?");
                    }
                    else
                    {
                        frmGruppieren = new DbFalldaten.GruppierenMeldung(string.Format("In der Datenbank sind {0} Fälle ohne Gruppierungsergebnisse vorhanden.{1}Sollen die Fälle gruppiert und die Ergebnisse in der Datenbank gespeichert werden?", listeFallIds.Count, System.Environment.NewLine));                        
                    }

                    if (frmGruppieren.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The UI is prepared for the worker before the batch grouping of the found
                        // case IDs starts.
                        OberflaecheFuerWorkerVorbereiten();
                        VerarbeitungSpeichernDb.StartWorkInitialGruppierung(this.FallStammdaten, listeFallIds);
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        
        private void SetUiFuerVariante()
        {
            if (!IsPlus())    
            {
                pFabInfoPlus.Visible = false;
                // Without Plus the info panel is hidden and panelFab grows by that panel's height
                // minus 8. For example, 200 and 60 give a new height of 252.
                panelFab.Height = panelFab.Height + pFabInfoPlus.Height - 8;
                DgvGenEnt.RechnungsnummerAusblenden();
                MenuLeistePruefen.Visible = false;                
            }
            else
            {
                DgvGenEnt.UbernahmeButtonsAusblenden();
                DgvGenEnt.SetRechnungsnummerVisibility(true);
                DgvGenEnt.KostengewichtSpalteAktivieren();
                DgvFab.SetFachabteilungsnummerVisibility(true);
                DgvOps.SetFachabteilungsnummerVisibility(true);
                DgvIcd.SetFachabteilungsnummerVisibility(true);
                gbErfEnt.Text = "Rechnungen";
                gbGenEnt.Text = "Entgelte";
                cbErfEntZeilen.Visible = false;
                MenuLeisteSpeichernAktuellerFall.Visible = false;
                MenuLeisteSpeichernSeperator1.Visible = false;
                MenuLeisteNeueDatei.Visible = false;
                MenuLeisteRegeleditorStarten.Visible = false;                
            }

            if (IsDemo)
            {
                MenuLeisteUpdateInfo.Visible = false;
            }
        }


        /// <summary>
        /// Returns true when any argument equals "-log", ignoring case, so "-LOG" also matches;
        /// args must not be null, since its Length is read.
        /// </summary>
        public bool IstLogParameterVorhanden(string[] args)
        {
            if (args.Length == 0)
            {
                return false;
            }

            foreach (string value in args)
            {
                if (value.Equals("-log", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// With no arguments, arguments that fail CheckArgs, or "Db" as the first argument, the
        /// case database is opened. An invalid first argument only shows a hint and opens nothing.
        /// Otherwise further arguments set the load options by ref, the file is loaded, and the
        /// database is opened only if loading fails.
        /// </summary>
        public void AufrufparameterBearbeiten()
        {
            if (_args.Length == 0) // kein Start mit Parameter
            {
                OpenFromDbHelper(true);
                return;
            }
            
            Norbemex.Grouper.Datentypen.Programmstart programmstart;
            bool isArgsOk = MainAnzeigeFunktionen.CheckArgs(_args, out programmstart);
            if (isArgsOk)
            {
                if (programmstart.ErstesArgument == Norbemex.Grouper.Enumerationen.EnumArgsErstes.Db)
                {
                    OpenFromDbHelper(true);
                    return;
                }
            
                if (programmstart.ErstesArgument == Norbemex.Grouper.Enumerationen.EnumArgsErstes.Ungueltig)
                {
                    System.Windows.Forms.MessageBox.Show("Es wurde ein ungültiges erstes Argument übergeben." + System.Environment.NewLine + "Bitte übergeben Sie eine Datei mit der Dateiendung GRP, GDR oder geben Sie die Fall.csv der §21-Dateien an.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (programmstart.WeitereArgumente.Count > 0)
                {
                    // The ref fields set here (load last case, delete parameter file, ask after
                    // saving, OLE, load case at position) must be set before LadeDatenBeiStart
                    // reads them.
                    Aufrufparameter.DoWeitereArgumente(programmstart, ref _letztenFallLaden, ref _paramDateiLoeschen, ref _nachSpeichernFragen, ref _isOle, ref _fallVonPositionLaden);
                }
            
                if (programmstart.ErstesArgument == Norbemex.Grouper.Enumerationen.EnumArgsErstes.Db)
                {
                    OpenFromDbHelper(true);
                }
                else
                {
                    bool isDateiAktuell = LadeDatenBeiStart(programmstart, _args[0]);
                    if (!isDateiAktuell)
                    {
                        OpenFromDbHelper(true);
                    }
                }

                // Start als OLE-Variante -> KKH-Variante aktivieren
                if (IsOle)
                {
                    // An OLE start hides every menu and navigation entry for creating, opening,
                    // saving or changing the set of cases.
                    VarianteKkhAktivieren();
                }
            }
            else
            {
                OpenFromDbHelper(true);
                return;
            }
        }
        
        
        private void VarianteKkhAktivieren()
        {
            MenuLeisteNeueDatei.Visible = false;
            MenuLeisteOeffnen.Visible = false;
            MenuLeisteBatch.Visible = false;
            MenuLeisteSpeichernUnter.Visible = false;
            MenuLeisteSpeichernS21.Visible = false;
            MenuLeisteSpeichernDatenbank.Visible = false;
            MenuLeisteSpeichernSeperator1.Visible = false;
            MenuLeisteSpeichernSeperator2.Visible = false;
            MenuLeisteSpeichernFreiesFormat.Visible = false;
            NavigationBtnFallLoeschen.Visible = false;
            NavigationBtnFallDuplizieren.Visible = false;
            NavigationBtnFallHinzufuegen.Visible = false;            
        }
        

        /// <summary>
        /// Returns true only when the file was opened without an error message. A §21 start first
        /// needs a valid Fall.csv. The loaded case data is cleared before opening, and any
        /// exception is logged, shown and turned into false, which makes the caller fall back to
        /// the database.
        /// </summary>
        private bool LadeDatenBeiStart(Norbemex.Grouper.Datentypen.Programmstart programmstart, string dateiname)
        {
            try
            {
                string errorMessage;
                string fallCsvFehler;

                if (programmstart.ErstesArgument == Norbemex.Grouper.Enumerationen.EnumArgsErstes.P21 && !Aufrufparameter.IsFallCsvOk(dateiname, out fallCsvFehler))
                {
                    System.Windows.Forms.MessageBox.Show(fallCsvFehler, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                
                P21.DsFalldaten.Clear();
                PfadOpenFile = dateiname;
                _paramDateiname = dateiname;
                
                Aufrufparameter.DateiOeffnen(programmstart, this, dateiname, _letztenFallLaden, _fallVonPositionLaden, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // The window title shows the loaded path only after a successful open.
                Text = Konfigurationen.GetDrgNameUndVersion + " - " + PfadOpenFile;

                return true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                System.Windows.Forms.MessageBox.Show("Beim Laden der Datei ist folgender Fehler aufgetreten." + System.Environment.NewLine + System.Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// The KKH variant turns tbKKIK into a hospital name field with its own key handling and
        /// builds a "KT" or "KT PLUS" program name from the file version; version 5.2.1 gives
        /// "&lt;name&gt; KT 5.2.1". In every variant except KKH and ProUnlicensed, tbKKIK accepts
        /// digits only.
        /// </summary>
        private void SetVariantenSpezielleAenderungen()
        {
            if (_produktVariante == Norbemex.Grouper.Enumerationen.EnumVariante.Kkh)
            {
                 // KKH - Änderung Koordinaten IK und Krankenhausname
                tbIK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                lbKHIK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                tlpKK.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                tbKKIK.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                splitContainerKrankenhaus.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

                lbKIK.Text = "Krankenhausname:";
                tbKKIK.Width = 225;
                tbKKIK.PreviewKeyDown += TbKKIK_PreviewKeyDown;
                tbKKIK.KeyPress += TbKKIK_KeyPress;
                
                System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);                
                if (IsPlus())
                {
                    Konfigurationen.GetDrgNameUndVersion = string.Format("{0} KT PLUS {1}.{2}.{3}", Konfigurationen.GetDrgName, fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart);
                }
                else
                {
                    Konfigurationen.GetDrgNameUndVersion = string.Format("{0} KT {1}.{2}.{3}", Konfigurationen.GetDrgName, fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart);
                }
            }
            else if (_produktVariante == Norbemex.Grouper.Enumerationen.EnumVariante.ProUnlicensed)
            {
                lbAusgangsbetrag.AutoSize = false;
                // The label is made two lines tall plus 5 pixels; a height of 13 becomes 31.
                lbAusgangsbetrag.Height = (lbAusgangsbetrag.Height * 2) + 5;
                lbAusgangsbetrag.Text = "Entgelthöhe erfasst";                
            }
            else
            {
                tbKKIK.KeyPress += KeyPressNumericOnly;
            }
        }


        /// <summary>
        /// Marking Tab as an input key lets TbKKIK_KeyPress receive '\t' instead of focus moving on
        /// automatically.
        /// </summary>
        private void TbKKIK_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }


        /// <summary>
        /// On an empty field Tab only moves focus on. Enter, or Tab with text, looks up the
        /// hospital data. An empty admission date is replaced by 1 January of the grouping year
        /// derived from the grouper version. A successful lookup regroups the current case and then
        /// moves focus.
        /// </summary>
        private void TbKKIK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((string.IsNullOrEmpty(tbKKIK.Text)) && (e.KeyChar == '\t'))
            {
                this.SelectNextControl(this, true, true, true, true);
                return;            
            }

            if ((e.KeyChar == '\r') || (e.KeyChar == '\t'))
            {
                string aufnahmedatum = string.Empty;
                if (string.IsNullOrEmpty(tbAufnahmedatum.Text))
                {
                    aufnahmedatum = string.Format("01.01.{0}", Common.Funktionen.Funktionen.GetGruppierungsjahr(tbAufnahmedatum.Text, cbGrouperVersion.Text));
                }
                else
                {
                    aufnahmedatum = tbAufnahmedatum.Text;
                }

                if (MainAnzeigeFunktionen.KrankenhausdatenAnzeigen(_produktVariante, StammStammdaten, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text), aufnahmedatum, tbKKIK, tbIK, tbBasisfallwert, tbBasisfallwertPflege))
                {
                    GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
                    this.SelectNextControl(this, true, true, true, true);
                }
            }
        }


        /// <summary>
        /// Null gives false. Otherwise the product is cast to GetDRG, which throws for any other
        /// type. DRG or PEPP CheckTool licences give true unless this is a demo whose stored expiry
        /// date has passed.
        /// </summary>
        public bool IsCoCheck(NORBEMEX.Lizenz.Produkt produkt)
        {
            if (produkt == null)
            {
                return false;
            }

            if (((NORBEMEX.Lizenz.Produkt.GetDRG)produkt).DrgCheck || ((NORBEMEX.Lizenz.Produkt.GetDRG)produkt).PeppCheck)
            {
                if ((this.IsDemo) && (Demodialog.DemoFunktionen.CheckDemoabgelaufen(this._ablaufDatum)))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// False while Produkt is null; otherwise the IsPlus flag of the GetDRG cast, which throws
        /// for a product of another type.
        /// </summary>
        public bool IsPlus()
        {
            if (Produkt == null)
            {
                return false;
            }

            if (((NORBEMEX.Lizenz.Produkt.GetDRG)Produkt).IsPlus)
            {
                return true;
            }

            return false;
        }

        public string GetAblaufdatum()
        {
            return this._ablaufDatum;
        }

        #endregion
    }
}
