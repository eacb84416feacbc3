/*
 * Startup and reset logic for the main form. It initialises the grouper, reads and writes the
 * configuration files and database connection settings, builds the data grids and combobox
 * contents, sets field defaults and restores the form after background workers finish.
 * InitialisiereGrouper sets IsGrouper, and most later steps branch on that flag. ZugriffStammdaten
 * must run before FillCombobox and DataGridViewsHinzufuegen, because both use GetDrgStammdaten.
 * FillCombobox must precede DataGridViewsHinzufuegen, which reads its "tblAbteilung" table, and
 * SetDefaultValues, which selects fixed combobox indices. IsPlus decides which entgelt grids
 * exist, and every method that touches those grids must get the same answer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Demodialog;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.ProgrammStartEnde;
using Norbemex.Grouper.UserControls;
using NORBEMEX.Lizenz;
using Norbemex.Grouper.Stammdaten;
using System.Data;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        #region Public Methods

        //Morbi
        public bool IsMorbi()
        {
            // Morbi needs an active grouper and the MorbiVerwenden setting before MorbiBatch
            // checks availability against the GetDrg master data.
            if (!IsGrouper) return false;

            if (!Konfigurationen.Optionen.Einstellungen.MorbiVerwenden) return false;
            string errormessage;
            var retWert = MorbiBatch.IstMorbiVorhanden(GetDrgStammdaten, out errormessage);
            // If the check returns an error message, the setting is switched off in the options.
            // Later calls then return false at the setting check and do not show the warning
            // again, but this call still returns the value from the check.
            if (Konfigurationen.Optionen.Einstellungen.MorbiVerwenden && !string.IsNullOrEmpty(errormessage))
            {
                Konfigurationen.Optionen.Einstellungen.MorbiVerwenden = false;
                MessageBox.Show(errormessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                Messaging.Error(errormessage);
            }
            
            return retWert;
        }
        public bool IsLG()
        {
            // Unlike IsMorbi, no availability check runs here; the setting alone decides once a
            // grouper is present.
            if (!IsGrouper) return false;

            return Konfigurationen.Optionen.Einstellungen.LGVerwenden;
        }
        
        public void ToggleMorbi()
        {
            // IsMorbi can show a warning box, so toggling may pop up a message. The Contains check
            // keeps the page from being added twice, and colours are reapplied to all tab control
            // children only after a fresh add.
            if (IsMorbi())
            {
                if (GroupErgtabControl.TabPages.Contains(_morbiTabPage)) return;
                GroupErgtabControl.TabPages.Add(_morbiTabPage);
                FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(GroupErgtabControl),null,false,"","");
            }
            else
            {
                if (GroupErgtabControl.TabPages.Contains(_morbiTabPage))
                    GroupErgtabControl.TabPages.Remove(_morbiTabPage);
            }
        }
        
        public void ToggleLeistungsgruppen()
        {
            if (IsLG())
            {
                // The LG tab content is refreshed by SetLeistungsgruppenReiter both when the page
                // is newly added and when it already exists, but colours are set only on the first
                // add.
                if (!GroupErgtabControl.TabPages.Contains(_LGTabPage))
                {
                    GroupErgtabControl.TabPages.Add(_LGTabPage);
                    SetLeistungsgruppenReiter();
                    FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(GroupErgtabControl), null, false, "", "");
                    return;
                }
                SetLeistungsgruppenReiter();
            }
            else
            {
                if (GroupErgtabControl.TabPages.Contains(_LGTabPage))
                    GroupErgtabControl.TabPages.Remove(_LGTabPage);
            }
        }

        #endregion

        #region Private Methods

        private void InitialisiereGrouper(Produkt produkt)
        {
            // The executable's file version gives the major.minor.build triple used in the window
            // title, e.g. version 3.2.1 yields "… 3.2.1".
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            var sPortOpen = string.Empty; // Die schon offenen Ports befinden sich in dieser String-Variablen.

            // With no product, only the title and GruppierenAbfrage are set and the method returns
            // before IsGrouper is assigned, so that flag keeps its earlier value.
            if (produkt == null)
            {
                var neuerText =
                    $"{Konstanten.P21INFO} {fileVersionInfo.FileMajorPart}.{fileVersionInfo.FileMinorPart}.{fileVersionInfo.FileBuildPart}";
                Konfigurationen.GetDrgNameUndVersion = neuerText;
                Text = neuerText;
                Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage = false;
                return;
            }
            
            // Prüft, ob ein Grouper verfügbar ist oder nicht.
            IsGrouper = produkt != null && AppStart.CheckGrouperDlls( produkt, out sPortOpen);
            if (!string.IsNullOrEmpty(sPortOpen))
                MessageBox.Show(sPortOpen, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            else // Die Ports sind alle frei.
            {
                try
                {
                    // For a demo, the dialog shows the expiry date, and an expired demo clears
                    // IsGrouper so GroupInit is not called.
                    if (IsDemo)
                    {
                        DemoFunktionen.ShowDemoDialog(_ablaufDatum);
                        if (DemoFunktionen.CheckDemoabgelaufen(_ablaufDatum))
                            IsGrouper = false; // Grouper wird nicht instanziiiert
                    }

                    if (IsGrouper)
                    {
                        // GOPT is set to "4" only when IcdAltDrg is on; otherwise it keeps
                        // whatever value it had before GroupInit.
                        if (Konfigurationen.Optionen.Einstellungen.IcdAltDrg)                        
                            Grouper.GOPT = "4";
                        
                        Grouper.GroupInit("");
                        
                    }  // Instanziiert den Grouper.
                }
                catch (Exception ex)
                {
                    // On failure the flag is cleared and the error logged. A new exception carries
                    // only the message text, not the original exception object.
                    IsGrouper = false;
                    Messaging.HandleError(ex);
                    throw new Exception("Fehler beim Initialisieren des Groupers." + Environment.NewLine + 
                                        Environment.NewLine + "Details: " + ex.Message);
                }
            }

            if (IsGrouper)
            {
                // DummyGroup runs one grouping per enabled DRG/PEPP flag right after the
                // BeginnGroup wrapper is created.
                _startGroup = new Grouper.BeginnGroup(Grouper);
                DummyGroup(produkt, IsDemo); // Wird für AufnSSB gebraucht um die Statici zu initialisieren
            }

            else
            {
                // Without a grouper, the title uses the literal "P21 Info" prefix and
                // GrpGruppieren is cleared in the settings.
                var neuerText = $"P21 Info {fileVersionInfo.FileMajorPart}.{fileVersionInfo.FileMinorPart}.{fileVersionInfo.FileBuildPart}";
                Konfigurationen.GetDrgNameUndVersion = neuerText;
                Konfigurationen.Optionen.Einstellungen.GrpGruppieren = false;
                Text = neuerText;
            }
        }

        private void InitKeyDownEvents()
        {
            // The listed text boxes get a Leave handler, not a KeyDown handler; calling this twice
            // would subscribe the handler twice.
            foreach (var textbox in new[]
            {
                tbVersNr, tbVorname, tbGeburtsdatum, tbGewicht,
                tbWohnort, tbPLZ, tbNachname, tbVersID,
                tbAlterJ, tbAlterTage, tbFallnummer, tbAufnahmedatum,
                tbEntlassdatum, tbVerweildauer, tbVerlegendesKH, tbTobVorMd, tbVBB, tbNBE, tbTageVor, tbTageNach,
                tbVerweildauerIntensiv
            })
                textbox.Leave += TextBox_Leave;
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Non-TextBox senders fall through the pattern match and are ignored; for text boxes
            // the trimmed text replaces the current text when focus leaves.
            if (sender is TextBox tb) tb.Text = MainAnzeigeFunktionen.TrimmTrennzeichen(tb.Text);
        }
        
        private void DummyGroup(Produkt produkt, bool isDemo)
        {
            // The product is cast to Produkt.GetDRG to read its DRG and PEPP flags; each enabled
            // flag triggers one grouping whose outputs are discarded.
            if (((Produkt.GetDRG)produkt).DRG)
                Grouper.Group(GetDummyInFall(EnumAbrechnungsart.Drg, isDemo), out _, out _);

            if (((Produkt.GetDRG)produkt).PEPP)
                Grouper.Group(GetDummyInFall(EnumAbrechnungsart.Pepp, isDemo), out _, out _);
        }

        private string GetDummyInFall(EnumAbrechnungsart abrechnungsart, bool isDemo)
        {
            // Every date is relative to today with a 25-year offset. Since DateTime.Today has no
            // time part, the admission stamp ends in "0000" (yesterday, midnight), and the birth
            // date falls one day more than 25 years back.
            var jahreZuruck = 25;
            var year = (DateTime.Today.AddYears(-jahreZuruck)).ToString("yyyy");
            var geburtsdatum = (DateTime.Today.AddYears(-jahreZuruck).AddDays(-1)).ToString("yyyyMMdd");
            var aufnahmedatum = (DateTime.Today.AddDays(-1)).ToString("yyyyMMddHHmm");
            // The discharge stamp is a fixed constant and does not follow today's date.
            var entlassDatum = new DateTime(2020,1,1).ToString("yyyyMMddHHmm");
            var jahr = new DateTime(2020, 1, 1).Year;  //dummyjahr;

            if (isDemo)
                jahr = Konfigurationen.Demo.Version;
            // With the default year 2020, testVersion is (2020-2001)*-1 = -19 and grouperversion
            // is (2020-2000)*-1 = -20. In a demo with Demo.Version 2024 they become -23 and -24.
            var testVersion = (jahr - 2001) * -1;
            var grouperversion = (jahr - 2000) * -1;

            // Fields are separated by '^' and segments by ';'. Field positions are fixed, so
            // inserting or removing a caret shifts every later field. The billing type enum goes
            // in as its integer value, and jahreZuruck is written into the first segment.
            var inFall = $"^^^^^^^{year}^^3^^^{aufnahmedatum}^E^0101^N^^0^{entlassDatum}^011^0^{jahreZuruck}^^^0^^0^^0^^^^^0000^0000^2;";
            inFall += $"^{testVersion}^{grouperversion}^0^1^{(int) abrechnungsart}^^{jahr}^^^^{geburtsdatum}^^^^;";
            inFall += "^^;A001^^^A;;^^^^^^";

            return inFall;
        }

        /// <summary>
        /// Einlesen der Konfigurationsdateien falls diese schon vorhanden ist 
        /// </summary>
        private void KonfigurationsdateienEinlesen(bool logParameterVorhanden)
        {
            // Files are read in a fixed sequence. OptionenConfigIni and EinstellungenInfo receive
            // the IsCoCheck and IsGrouper values current at call time, so results depend on
            // whether the grouper has already been initialised.
            try
            {
                UpdateInfo.Einlesen(); //Version
                UhrzeitenInfo.Einlesen(); //Uhrzeiten
                LizenznehmerInfo.Einlesen(); //00Ini - Lizenznehmer Config
                ZusatzEntgelteInfo.Einlesen(); //ZE.Ini - ACHTUNG: nur für getdrg kritisch zu sehen  
                OptionenConfigIni.Einlesen(IsCoCheck(Produkt));
                EinstellungenInfo.Einlesen(IsGrouper, logParameterVorhanden);
                // Demo, Ifap and KaufsachverhaltVerkaufenCodes files are read only for their
                // matching demo state or product variant.
                if(IsDemo)
                    DemoInfo.Einlesen();
                if (_produktVariante == EnumVariante.Ifap)
                    KrankenhausdatenInfo.Einlesen();
                if (_produktVariante == EnumVariante.KaufsachverhaltVerkaufenCodes) KrankenhaussucheInfo.Einlesen();
            }
            catch (Exception ex)
            {
                // Any reading error is logged and rethrown as a new exception whose text holds the
                // original message and stack trace.
                Messaging.HandleError(ex);
                throw new Exception($"Fehler beim Einlesen der Konfigurationsdateien: {ex.Message}{Environment.NewLine} + Details: {ex.StackTrace}");
            }
        }

        private void DatenbankVerbindungenInitialisieren()
        {
            try
            {
                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Start, "");
                
                // The info objects are stored in fields that KonfigurationsdateienSchreiben later
                // uses, so that method must not run before this one.
                _dbInfoGetDrg = new DatenbankInfoGetDrg();
                _dbInfoStammdaten = new DatenbankInfoStammdaten();
                _dbInfoFalldaten = new DatenbankInfoFalldaten();
                // Each Einlesen reports through its out flag whether that configuration is written
                // back further down; the GetDrgQs info has no flag and is not written here.
                _dbInfoFalldaten.Einlesen(out bool falldaten);      //Falldaten
                _dbInfoGetDrg.Einlesen(out bool getdrg);            //Getdrg
                _dbInfoStammdaten.Einlesen(out bool stammdaten);    //Stammdaten
                _dbInfoGetDrgQs = new DatenbankInfoGetDrgQs();
                _dbInfoGetDrgQs.Einlesen();
                // An empty QS connection string means IsTK is false and _dbInfoStammdatenQs is not
                // created. Code touching the QS objects is therefore guarded by IsTK.
                if (Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs.ConnectionString.Equals(string.Empty))
                {

                    IsTK = false;

                }
                else
                {

                    IsTK = true;
                    _dbInfoStammdatenQs = new DatenbankInfoStammdatenQs();
                    _dbInfoStammdatenQs.Einlesen();
                    
                }
                // Writing back happens only when the DrgParam folder is writable and the matching
                // flag from reading is true.
                if (Schreibrechte.HatOrdnerSchreibrechte(Konstanten.DrgParam))
                {
                    if (getdrg) _dbInfoGetDrg.Schreiben(Konfigurationen.Optionen.Datenbanken.GetDrgDaten);
                    if (stammdaten) _dbInfoStammdaten.Schreiben(Konfigurationen.Optionen.Datenbanken.StammDaten);
                    if (falldaten) _dbInfoFalldaten.Schreiben(Konfigurationen.Optionen.Datenbanken.FallDaten);
                }
            }
            catch (KeineDatenbankVerbindungException keineDatenbankVerbindungException)
            {
                Messaging.HandleError(keineDatenbankVerbindungException);
                MessageBox.Show(keineDatenbankVerbindungException.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit((int)ExitCodes.KeineDatenbankverbindung);
            }
            finally
            {
                Messaging.HandleInfo(MethodBase.GetCurrentMethod(), EnumTraceInfo.Ende, "");
            }
            
        }

        public void KonfigurationsdateienSchreiben()
        {
            try
            {
                // Unlike initialisation, all three main database configurations are written
                // without per-file flags, and the QS pair only when IsTK is set.
                if (Schreibrechte.HatOrdnerSchreibrechte(Konstanten.DrgParam))
                {
                    _dbInfoGetDrg.Schreiben(Konfigurationen.Optionen.Datenbanken.GetDrgDaten);
                    _dbInfoStammdaten.Schreiben(Konfigurationen.Optionen.Datenbanken.StammDaten);
                    _dbInfoFalldaten.Schreiben(Konfigurationen.Optionen.Datenbanken.FallDaten);

                    if (IsTK) 
                    { 
                    
                        _dbInfoGetDrgQs.Schreiben(Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs);
                        _dbInfoStammdatenQs.Schreiben(Konfigurationen.Optionen.Datenbanken.StammDatenQs);
                    
                    }
                }
                
                // Options and settings files are written even without folder write rights; only
                // the database configurations depend on that check.
                OptionenConfigIni.Schreiben(IsCoCheck(Produkt));
                EinstellungenInfo.Schreiben();

                if (_produktVariante == EnumVariante.Ifap)
                    KrankenhausdatenInfo.Schreiben();
                if (_produktVariante == EnumVariante.KaufsachverhaltVerkaufenCodes) KrankenhaussucheInfo.Schreiben();
            }
            catch (Exception ex)
            {
                // A failure is logged and swallowed. Any write after the failing one is skipped
                // and the caller gets no signal.
                Messaging.HandleError(ex);
            }
        }

        
        /// <summary>
        /// Lädt den ersten Fall als Startelement
        /// und prüft ob irgendein Fall vorhanden ist
        /// </summary>
        public void LadeErstenFall()
        {
            try
            {
                // Navigation is moved to position 1 before case number 1 is fetched from P21 and
                // shown; the title then gets the open file path appended.
                UpdateNavigation(1);
                ShowFall(P21.GetCaseNr(1, out _, null, false, IsPlus()));
                Text = Konfigurationen.GetDrgNameUndVersion + @" - " + PfadOpenFile;
            }
            catch (Exception exception)
            {
                // Errors are shown with a stop icon and not rethrown, so the form stays open on
                // the previous display.
                Messaging.HandleError(exception);
                MessageBox.Show(exception.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        public void LadeAktuellePositionErneut()
        {
            try
            {
                // Reloads the case at AktuelleFallPosition without moving the navigation, then
                // refreshes the title the same way.
                ShowFall(P21.GetCaseNr(AktuelleFallPosition, out _, null, false, IsPlus()));
                Text = Konfigurationen.GetDrgNameUndVersion + @" - " + PfadOpenFile;
            }
            catch (Exception exception)
            {
                Messaging.HandleError(exception);
                MessageBox.Show(exception.Message, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        public void PruefenAufNeuenFall()
        {
            // Acts only when _doSaveNeuerFall is set. It jumps to the last position and clears the
            // flag, so each new case moves the navigation once.
            if (!_doSaveNeuerFall) return;
            var maximaleFallpos = MaximaleFallPosition;
            UpdateNavigation(maximaleFallpos);
            _doSaveNeuerFall = false;
        }

        public void OberflaecheFuerWorkerVorbereiten()
        {
            // Locks buttons and navigation and shows progress; HauptformularfreigebenNachSperrung
            // undoes these steps in reverse.
            SchaltflaechenUmschalten(false);
            FortschrittsanzeigeAnzeigen(true);
            NavigationUmschalten(false);
        }
        
        /// <summary>
        /// Wird aktiviert wenn der Worker mit Datenbank speichern fertig ist
        /// Überprüfen ob es einen neuen Fall gibt
        /// </summary>
        public void WorkerFertigAllgemein()
        {
            // The form is unlocked first, then the search result is reset before the new-case
            // check, and change flags are cleared last.
            HauptformularfreigebenNachSperrung();
            ResetFallSucheErgebnis();
            PruefenAufNeuenFall();
            FallAenderungZuruecksetzen();
        }

        public void WorkerFertigSpeichernDateien()
        {
            HauptformularfreigebenNachSperrung();
            // After saving files, the new-case jump happens only when no database data is loaded.
            if (!DatenbankDatenGeladen)
                PruefenAufNeuenFall();
            FallAenderungZuruecksetzen();
        }

        public void WorkerFertigDatenbank()
        {
            HauptformularfreigebenNachSperrung();
            FallAenderungZuruecksetzen();
            // After a database worker, the database is opened only when neither database data is
            // loaded nor a file path is open; the out value is discarded.
            if (!DatenbankDatenGeladen && string.IsNullOrEmpty(PfadOpenFile))
                OpenFromDb(out _, true);
        }


        /// <summary>
        /// Hilfsfunktion welche nach einem Rechenvorgang alle Schaltflächen, Fortschrittsanzeige und Navigation wieder zurücksetzt
        /// </summary>
        public void HauptformularfreigebenNachSperrung()
        {
            // Progress is reset before it is hidden, so the next worker starts from an empty bar.
            FortschrittsanzeigeZuruecksetzen();
            FortschrittsanzeigeAnzeigen(false);
            NavigationUmschalten(true);
            SchaltflaechenUmschalten(true);

        }

        private void FallAenderungZuruecksetzen(bool neuesIK = false)
        {
            // _fallaenderung takes neuesIK, so passing true keeps the form marked as changed while
            // all grid flags are cleared.
            _fallaenderung = neuesIK;
            DgvIcd.FallAenderung = false;
            DgvOps.FallAenderung = false;
            DgvFab.FallAenderung = false;
            // The grid set must match the one built by DataGridViewsHinzufuegen: DgvErfEnt exists
            // only without Plus and DgvRechnung only with Plus.
            if (!IsPlus())
            {
                DgvGenEnt.FallAenderung = false;
                DgvErfEnt.FallAenderung = false;                
            }
            else
            {
                DgvGenEnt.FallAenderung = false;
                DgvRechnung.FallAenderung = false;
            }

            
            _weitereDaten.FallAenderung = false;

        }
        /// <summary>
        /// Hinzufügen der Datagridviews für ICD, OPS, FAB, GEN_ENT sowie ERF_ENT bzw. Rechnung
        /// </summary>

        private void DataGridViewsHinzufuegen()
        {
            // Needs GetDrgStammdaten, StammStammdaten and _cbItems to be set. Each grid is docked
            // to fill its panel and brought to the front over other panel controls.
            DgvIcd = new DataGridViewICD(
                this,
                EnumFormen.Hauptanzeige,
                GetDrgStammdaten,
                IsGrouper,
                Konfigurationen.Optionen.Einstellungen.IcdAltDrg);
            panelICD.Controls.Add(DgvIcd);
            DgvIcd.Dock = DockStyle.Fill;
            DgvIcd.BringToFront();

            DgvOps = new DataGridViewOps(
                this,
                EnumFormen.Hauptanzeige,
                GetDrgStammdaten,
                Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden);
            panelOPS.Controls.Add(DgvOps);
            DgvOps.Dock = DockStyle.Fill;
            DgvOps.BringToFront();


            DgvFab = new DataGridViewFAB(this, GetDrgStammdaten, IsGrouper, _cbItems.Tables["tblAbteilung"]);
            panelFab.Controls.Add(DgvFab);
            DgvFab.Dock = DockStyle.Fill;
            DgvFab.BringToFront();

            // Without Plus, panelGenEnt gets generated entgelte and panelErfEnt gets recorded
            // entgelte. With Plus, panelGenEnt shows the ErfassteEntgelte type and panelErfEnt
            // holds the Rechnung grid.
            if (!IsPlus())
            {
                DgvGenEnt = new DataGridViewENT(this, GetDrgStammdaten, StammStammdaten, EnumDgvEntTypen.GenerierteEntgelte,
                    IsPlus());
                panelGenEnt.Controls.Add(DgvGenEnt);
                DgvGenEnt.Dock = DockStyle.Fill;
                DgvGenEnt.BringToFront();

                DgvErfEnt = new DataGridViewENT(this, GetDrgStammdaten, StammStammdaten, EnumDgvEntTypen.ErfassteEntgelte,
                    IsPlus());
                panelErfEnt.Controls.Add(DgvErfEnt);
                DgvErfEnt.Dock = DockStyle.Fill;
                DgvErfEnt.BringToFront();
            }
            else
            {
                DgvGenEnt = new DataGridViewENT(this, GetDrgStammdaten, StammStammdaten, EnumDgvEntTypen.ErfassteEntgelte,
                    IsPlus());
                panelGenEnt.Controls.Add(DgvGenEnt);
                DgvGenEnt.Dock = DockStyle.Fill;
                DgvGenEnt.BringToFront();

                DgvRechnung = new DataGridViewRechnung(this);
                panelErfEnt.Controls.Add(DgvRechnung);
                DgvRechnung.Dock = DockStyle.Fill;
                DgvRechnung.BringToFront();
            }

        }
        /// <summary>
        /// Zuordnung und Anzeigen der Grouperfelder
        /// </summary>
        private void PrepareGrouperFelder(bool visible)
        {
            // DgvIcd and DgvOps must already exist, since their column visibility is set here.
            lbAbrechnungsart.Visible = visible;
            cbAbRechArt.Visible = visible;
            lbBasisfallwert.Visible = visible;
            tbBasisfallwert.Visible = visible;
            lbBasisfallwertPflege.Visible = visible;
            tbBasisfallwertPflege.Visible = visible;
            lbGrouperVersion.Visible = visible;
            cbGrouperVersion.Visible = visible;


            DgvIcd.SichtbarkeitDerIcdColumnsSetzen(visible);
            DgvOps.SichtbarkeitDerOpsColumnsSetzen(visible);
            lbAbrArt.Visible = visible;
            tbAbrArt.Visible = visible;
            cbTagesfall.Visible = visible;

            // Hiding collapses the DRG and entgelte split panels instead of only hiding their
            // controls.
            splitContainerDgvDrg.Panel2Collapsed = !visible;
            
            MenuLeisteSimulation.Visible = visible;
            MenuLeisteBasisfallwertDrg.Visible = visible;
            MenuLeisteBasisfallwertPepp.Visible = visible;
            splitContainerEntgelte.Panel1Collapsed = !visible;

            // When shown without a grouper, the fields stay visible but disabled; nothing here
            // re-enables them. The non-short-circuit & gives the same result as && for these
            // booleans.
            if (!IsGrouper & visible)
            {
                cbGrouperVersion.Enabled = false;
                cbAbRechArt.Enabled = false;
                tbBasisfallwert.Enabled = false;
                tbBasisfallwertPflege.Enabled = false;
                MenuLeisteBasisfallwertDrg.Enabled = false;
                MenuLeisteBasisfallwertPepp.Enabled = false;
            }
            // Alternative DRG visibility follows IsGrouper alone, regardless of the visible
            // argument.
            MenuLeisteAlternativeDrg.Visible = IsGrouper;           
        }

        /// <summary>
        /// Blendet die Info zu den Gruppierungsergebnissen ein oder aus
        /// </summary>
        private void GruppierungsergebnisseInfoAnzeigen(bool anzeigen)
        {           
            pbGrpInfo.Visible = anzeigen;            
        }

        /// <summary>
        /// Schließt alle Datenanbindungen
        /// </summary>
        private void DatenbankverbindungenSchliessen()
        {
            // Only databases reporting an open state are closed, so calling this twice does not
            // close any database again.
            if (Konfigurationen.Optionen.Datenbanken.GetDrgDaten.IsDatabaseOpen())
                Konfigurationen.Optionen.Datenbanken.GetDrgDaten.CloseDatabase();

            if (Konfigurationen.Optionen.Datenbanken.StammDaten.IsDatabaseOpen())
                Konfigurationen.Optionen.Datenbanken.StammDaten.CloseDatabase();

            if (Konfigurationen.Optionen.Datenbanken.FallDaten.IsDatabaseOpen())
                Konfigurationen.Optionen.Datenbanken.FallDaten.CloseDatabase();
        }

        internal void ZugriffStammdaten()
        {
            // The Qs option picks the QS or normal connection for GetDrg and Stamm master data;
            // case data has one connection only. Each call replaces the previous objects.
            GetDrgStammdaten = new GetDrgStammdaten(Konfigurationen.Optionen.Datenbanken.Qs
                    ? Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs
                    : Konfigurationen.Optionen.Datenbanken.GetDrgDaten);
            StammStammdaten = new StammStammdaten(Konfigurationen.Optionen.Datenbanken.Qs
                    ? Konfigurationen.Optionen.Datenbanken.StammDatenQs
                    : Konfigurationen.Optionen.Datenbanken.StammDaten);
            FallStammdaten = new FallStammdaten(Konfigurationen.Optionen.Datenbanken.FallDaten);
        }

        /// <summary>
        /// Wird nach dem Speichern-Worker ausgeführt
        /// </summary>
        private void DatenbankverbindungenAktualisieren()
        {
            // Master data access is rebuilt first, then every grid is pointed at the same GetDrg
            // database chosen by Qs. DgvErfEnt is updated only without Plus, and the Rechnung grid
            // is not updated here.
            ZugriffStammdaten();
            var datenbank = Konfigurationen.Optionen.Datenbanken.Qs ? Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs : Konfigurationen.Optionen.Datenbanken.GetDrgDaten;
            DgvGenEnt.SetzeNeueDatenbankverbindung(datenbank);
            if (!IsPlus())
                DgvErfEnt.SetzeNeueDatenbankverbindung(datenbank);
            
            DgvOps.SetzeNeueDatenbankverbindung(datenbank);
            DgvIcd.SetzeNeueDatenbankverbindung(datenbank);
            DgvFab.SetzeNeueDatenbankverbindung(datenbank);

        }
        
        /// <summary>
        /// List aller Combobox-Items aus der Datenbank getdrg aufbauen
        /// </summary>
        private void FillCombobox()
        {
            // The DataSet is also published in Konfigurationen.ComboboxItems. Items are appended,
            // so a second call would duplicate entries.
            _cbItems = GetDrgStammdaten.GetComboboxItems();
            Konfigurationen.ComboboxItems = _cbItems;
            foreach (DataRow dr in _cbItems.Tables["tblGeschlecht"].Rows)
                cbGeschlecht.Items.Add(dr[1].ToString());

            // Entries join column 0 and column 1 with three spaces, e.g. "01" and "X" become "01
            // X".
            foreach (DataRow dr in _cbItems.Tables["tblAufnahmegrund12"].Rows)
                cbAGR12.Items.Add(dr[0] + @"   " + dr[1]);

            foreach (DataRow dr in _cbItems.Tables["tblAufnahmegrund34"].Rows)
                cbAGR34.Items.Add(dr[0] + @"   " + dr[1]);

            foreach (DataRow dr in _cbItems.Tables["tblAufnahmeAnlass"].Rows)
                cbAAN.Items.Add(dr[0] + @"   " + dr[1]);

            foreach (DataRow dr in _cbItems.Tables["tblEntlGrund"].Rows)
                cbEGR.Items.Add(dr[0] + @"   " + dr[1]);

            foreach (DataRow dr in _cbItems.Tables["tblEinweisung"].Rows)
                cbEinweisung.Items.Add(dr[1].ToString());

            foreach (DataRow dr in _cbItems.Tables["tblAbteilungTyp"].Rows)
                cbFTYP.Items.Add(dr[0] + @"   " + dr[1]);

            // A blank first entry is added only when the table has rows, so index 0 means no
            // selection.
            if (_cbItems.Tables["tblFallZusammen"].Rows.Count > 0)
                cbFallZusammen.Items.Add("");

            foreach (DataRow dr in _cbItems.Tables["tblFallZusammen"].Rows)
                cbFallZusammen.Items.Add(dr[0] + @"   " + dr[1]);

            // Rows are added in reverse order, so the last table row becomes index 0, which
            // SetDefaultValues selects.
            for (var i = _cbItems.Tables["tblICDVers"].Rows.Count-1; i >=0;i--)
                cbICD.Items.Add(_cbItems.Tables["tblICDVers"].Rows[i][1].ToString());

            for (var i = _cbItems.Tables["tblOPSVers"].Rows.Count-1; i >=0;i--)
                cbOPS.Items.Add(_cbItems.Tables["tblOPSVers"].Rows[i][1].ToString());

            foreach (DataRow dr in _cbItems.Tables["tblAbRechArt"].Rows)
                cbAbRechArt.Items.Add(dr[1].ToString());

            // Padding width depends on the text in column 1. A '/' or an "AUF" prefix gets seven
            // spaces, a "1.0" prefix fifteen, anything else twelve. The '/' test is checked first.
            foreach (DataRow dr in _cbItems.Tables["tblGrouperVersion"].Rows)
            {
                if (dr[1].ToString().Contains('/'))
                    cbGrouperVersion.Items.Add(dr[1] + "       " + dr[0]);
                else if (dr[1].ToString().StartsWith("AUF"))
                    cbGrouperVersion.Items.Add(dr[1] + "       " + dr[0]);
                else if (dr[1].ToString().StartsWith("1.0"))
                    cbGrouperVersion.Items.Add(dr[1] + "               " + dr[0]);
                else
                    cbGrouperVersion.Items.Add(dr[1] + "            " + dr[0]);
            }

            // AUFDAT is preselected by text, then the standard version is derived from the saved
            // GrouperVersion index.
            cbGrouperVersion.Text = "AUFDAT";
            Funktionen.StandardGrouperVersionFestlegenFuerP21(GetGrouperVersionTextValueFromSelectedIndex());

            foreach (DataRow dr in _cbItems.Tables["tblbeatmung"].Rows)
                cbBeatmung.Items.Add(dr[1].ToString());
        }
        /// <summary>
        /// Rückgabe welche Version durch die ComboBox ausgewählt wurden
        /// </summary>
        /// <returns></returns>

        private string GetGrouperVersionTextValueFromSelectedIndex()
        {
            try
            {
                string grouperVersionAuswahl = string.Empty;
                // The saved index selects an item whose first space-separated token is returned,
                // e.g. "X/Y       7" yields "X/Y". A negative index yields AUFDAT, and an index
                // past the item count throws, is logged and also yields AUFDAT.
                if (Konfigurationen.Optionen.Einstellungen.GrouperVersion >= 0)
                {
                    grouperVersionAuswahl = cbGrouperVersion.Items[Konfigurationen.Optionen.Einstellungen.GrouperVersion].ToString().Split(' ')[0];
                }
                else
                {
                    grouperVersionAuswahl = "AUFDAT";
                }

                return grouperVersionAuswahl;
            }
            catch (Exception ex)
            {
                Messaging.Error(ex);
            }

            return "AUFDAT";
        }
        /// <summary>
        /// Setzt alle Textbox Felder im MainForm auf ihre Default-Werte
        /// </summary>
        private void SetDefaultValues()
        {
            // The fixed indices assume FillCombobox has run. cbAAN and cbGeschlecht need at least
            // three items, or SelectedIndex throws.
            tbBasisfallwert.Text = "0,00";
            tbBasisfallwertPflege.Text = "0,00";
            cbAAN.SelectedIndex = 2;
            cbAGR12.SelectedIndex = 0;
            cbAGR34.SelectedIndex = 0;
            pBeatmung.TextBox.Text = "0";
            cbEGR.SelectedIndex = 0;
            cbEinweisung.SelectedIndex = 0;
            cbGeschlecht.SelectedIndex = 2;
            if (cbFallZusammen.Items.Count > 0)
                cbFallZusammen.SelectedIndex = 0;
            tbAlterTage.Text = "0";
            tbAlterTage.Tag = tbAlterTage.Text;
            tbVerweildauer.Text = "0";
            tbVerweildauer.Tag = tbVerweildauer.Text;
            tbGewicht.Text = "0";
            tbGewicht.Tag = tbGewicht.Text;
            tbVBB.Text = string.Empty;
            tbNBE.Text = string.Empty;
            tbTageVor.Text = "0";
            tbTageNach.Text = "0";
            tbVerweildauerIntensiv.Text = "0";
            cbICD.SelectedIndex = 0;
            cbOPS.SelectedIndex = 0;
            lbAufdatWochentag.Text = string.Empty;
            lbEntlWochentag.Text = string.Empty;
            tbAlterJ.Text = "0";
            tbAlterJ.Tag = tbAlterJ.Text;
            tbGeburtsdatum.Text = string.Empty;
            tbGeburtsdatum.Tag = tbGeburtsdatum.Text;
            tbEntlassdatum.Text = string.Empty;
            tbEntlassdatum.Tag = tbEntlassdatum.Text;
            tbAufnahmedatum.Text = string.Empty;
            tbAufnahmedatum.Tag = tbAufnahmedatum.Text;
            tbTobVorMd.Text = "0";
            tbTobVorMd.Tag = tbTobVorMd.Text;
            tbTobNachMd.Text = "0";
            tbTobNachMd.Tag = tbTobNachMd.Text;
            // The saved Fachabteilungstyp is used only when it is a valid index; otherwise index 0
            // applies. The chosen index is also stored in the Tag.
            if (Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp > -1 &&
                Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp < cbFTYP.Items.Count)
                cbFTYP.SelectedIndex = Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp;
            else
                cbFTYP.SelectedIndex = 0;
            cbFTYP.Tag = cbFTYP.SelectedIndex;

            _weitereDaten.ResetView();
            // Without a grouper, grouper fields and results keep their current content.
            if (!IsGrouper) return;

            // An out-of-range saved version leaves the current selection, which is AUFDAT after
            // FillCombobox.
            if (Konfigurationen.Optionen.Einstellungen.GrouperVersion > -1 && Konfigurationen.Optionen.Einstellungen.GrouperVersion < cbGrouperVersion.Items.Count)
                cbGrouperVersion.SelectedIndex = Konfigurationen.Optionen.Einstellungen.GrouperVersion;
            cbAbRechArt.SelectedIndex = 0;


            DefaultValuesGruppierung();
            ErgebnisübersichtDefaultValues();
            tbAusgangsbetrag.Text = "0,00";
            EntgelthoeheFarbeAnpassen();

        }

        /// <summary>
        /// Result fields are cleared or set to zero, and the status is set to "0" with its matching
        /// text.
        /// </summary>
        private void DefaultValuesGruppierung()
        {
            //Tabseite Gruppierungsergebnisse
            tbHauptgruppMDC.Text = string.Empty;
            tbHauptgruppeMDCText.Text = string.Empty;
            tbGruppeDRG.Text = string.Empty;
            tbGruppeDRGText.Text = string.Empty;
            tbGrouperstatus.Text = "0";
            tbGrouperstatusText.Text = "normale Gruppierung";
            tbPartition.Text = string.Empty;
            tbKostengewicht.Text = "0";
            tbPCCL.Text = "0";
            tbEntgelthöhe.Text = "0,00";
            tbVWDdesFalls.Text = "0";
            tbdurchVWD.Text = "0";
            tbOGVD.Text = "0";
            tbUGVD.Text = "0";
            tbPflegeEntgelt.Text = "0";
            
            cbAusnahmeWiederaufnahme.Checked = false;
            cbVerlegungsfallpauschale.Checked = false;
        }
        #endregion
    }
}
