/*
 * Builds the main window and runs the startup checks in a fixed order: logging options, tracing,
 * DRGHOME, product and variant, demo status, native libraries, configuration files and database
 * connections. A failed check shows a stop message, logs it and ends the process through
 * Environment.Exit with the ExitCode that check set. The grouper is created only after the product
 * is known, because IsCoCheck and IsPlus read Produkt. Startup then splits in two. With XML call
 * parameters one case is grouped without a window and the process exits. Otherwise a splash screen
 * runs GetDrgInit as background work.
 */
namespace Norbemex.Grouper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using Enumerationen;
    using Datentypen;
    using ProgrammStartEnde;
    using UserControls;

    /// <summary>
    /// Enthält alle nicht privaten (public, internal, protected) Methoden der MainForm 
    /// </summary>
    /// <remarks>Enthält ausschließlich Methoden, die für Ausführung des Programms benötigt werden, nicht
    /// Testmethoden, die von außerhalb aufgerufen werden.</remarks>
    public partial class MainForm : Form
    {
        #region Eigenschaften

        public ToolTip ZeigeToolTip = new ToolTip();

        /// <summary>
        /// Filled by AppStart.CheckIsDemoVariante; IsCoCheck compares it against the demo expiry,
        /// and GetAblaufdatum exposes it.
        /// </summary>
        private string _ablaufDatum = string.Empty;

        /// <summary>
        /// Set by LadeDatenBeiStart to the file given on the command line and appended to the
        /// window title once loading succeeds.
        /// </summary>
        public string PfadOpenFile = string.Empty;

        public string PfadOpenFileNachSpeichern = string.Empty;
        
        private readonly DataSet _dsGesuchteFaelle = new DataSet();
        private FallMerkmal _fallmerkmalAlt = new FallMerkmal();
        
        private bool _doCoCheck = true;
        /// <summary>
        /// Defaults to true and is passed by ref to Aufrufparameter.DoWeitereArgumente, so extra
        /// call arguments can switch it off.
        /// </summary>
        private bool _nachSpeichernFragen = true;
        
        /// <summary>
        /// Holds the command-line file name after LadeDatenBeiStart has accepted the first
        /// argument.
        /// </summary>
        private string _paramDateiname = string.Empty;

        private int _aktuelleFallPosition = 1;
        private int _maximaleFallPosition = 1;

        /// <summary>
        /// Index in tcMain of the tab that InitCoCheck removes when CoCheck is not licensed or the
        /// product is a Plus variant; it must match the designer's tab order.
        /// </summary>
        private int _tabCoCheck = 3;

        public List<string> FilterFallnummerListe = new List<string>();

        public List<ErweiterteFallsucheFilter> ErwSucheFilterstrings = new List<ErweiterteFallsucheFilter>();
                
        #endregion


        #region Konstruktoren

        public MainForm(string[] args)
        {            
            InitializeComponent();
            
            MenuLeiste.Renderer = new MyToolStripRenderer();
            _args = args;
            SetProgramnameUndVersion(Konfigurationen.GetDrgName);

            // Must run before InitialisiereTrace, so that a Tracelevel of 4 set for "-log" is
            // already in the options when tracing starts.
            bool isLogParameterSet = LogParameterVerarbeiten(args);

            Messaging.InitialisiereTrace(Konstanten.TracePath, Konfigurationen.Optionen.Tracelevel);

            Messaging.System("- - -> Starte " + Konfigurationen.GetDrgNameUndVersion + AppStart.GetArgsAsString(_args));

            string errorMessage = string.Empty;

            Messaging.Alles("DRGHOME Prüfen");
            // On failure CheckDrghome supplies both the message and the exit code, and the process
            // ends here before any product data is read.
            if (!AppStart.CheckDrghome(out errorMessage, out ExitCode))
            {
                System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Messaging.Alles("DRGHOME Prüfen -> Fehler -> Programmende");
                System.Environment.Exit(ExitCode);
            }

            Messaging.Alles("Produktvariante ermitteln");        
            // Produkt and _produktVariante are filled by ref; a non-Ok ExitCode ends the process.
            AppStart.ErmittleProduktundVariante(ref Produkt, ref _produktVariante, out errorMessage, out ExitCode);
            if (ExitCode != ExitCodes.Ok)
            {
                System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Messaging.Alles("Produktvariante ermitteln -> Fehler -> Programmende");
                System.Environment.Exit(ExitCode);
            }
        
            // Placed after the product lookup because IsCoCheck and IsPlus return false while
            // Produkt is null.
            this.Grouper = new grouper(IsCoCheck(Produkt), IsPlus());

            Messaging.Alles("Prüfen auf Demoversion");
            this.IsDemo = AppStart.CheckIsDemoVariante(ref _ablaufDatum, ref Produkt, out errorMessage, out ExitCode);
            if (IsDemo)
            {
                // For a demo the product and variant are read again before the exit code of the
                // demo check is evaluated.
                AppStart.ProduktvarianteErneuern(ref Produkt, ref _produktVariante);
            }

            if (ExitCode != ExitCodes.Ok)
            {
                System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Messaging.Alles("Prüfen auf Demoversion -> Fehler -> Programmende");
                System.Environment.Exit(ExitCode);
            }

            Messaging.Alles("Prüfe Bibliotheken");

            // Library checks are skipped entirely while unit tests are active.
            if (!Konfigurationen.Tests.IsUnitTestAktiv)
            {
                if (!AppStart.CheckDlls32Und64Bit(Application.StartupPath, out errorMessage, out ExitCode))
                {
                    System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Messaging.Alles("Prüfe Bibliotheken -> Fehler -> Programmende");
                    System.Environment.Exit(ExitCode);
                }

                // The product-specific DLL check runs only when IsP21Info is false, and it casts
                // Produkt to GetDRG.
                if (!IsP21Info)
                {
                    if (!AppStart.CheckDllExists((NORBEMEX.Lizenz.Produkt.GetDRG)Produkt, out errorMessage, out ExitCode))
                    {
                        Messaging.Error(errorMessage);
                        System.Windows.Forms.MessageBox.Show(errorMessage, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Messaging.Alles("Prüfe Bibliotheken Part 2 -> Fehler -> Programmende");
                        System.Environment.Exit(ExitCode);
                    }
                }        
            }

            Messaging.Alles("Konfigurationsdateien einlesen");

            // The flag tells the configuration reader whether "-log" was given; it is true even if
            // setting the desktop trace path or level failed.
            KonfigurationsdateienEinlesen(isLogParameterSet);

            UpdateGetDRGDatenbank();

            Messaging.Alles("Datenbankverbindungen initialisieren");
            // Providers are registered before DatenbankVerbindungenInitialisieren opens the
            // connections.
            Database.DatenbankHelfer.SetEnumProviders();
            DatenbankVerbindungenInitialisieren();
            
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Hauptformular);   
            
            _isPeppOnly = IstProduktPeppOnly(Produkt);
            // A PEPP-only licence replaces the program name and version set at the start of the
            // constructor.
            if (_isPeppOnly)
            {
                SetProgramnameUndVersion(Konfigurationen.GetPeppName);
            }

            // When XML call parameters are present the window is never shown, because
            // XmlStartDurchfuehren ends the process.
            if (Xml.XmlFunktionen.StartMitXmlAufrufparametern(args, out XmlParameter))
            {
                XmlStartDurchfuehren(XmlParameter);
            }
            else
            {
                var splashScreen = new NORBEMEX.Fortschrittsanzeige.SplashScreen(new Ladebildschirm.SplashScreen(IsP21Info, _produktVariante == EnumVariante.Kkh, _isPeppOnly, IsPlus()));
                splashScreen.SetDoWorkMethod(this.GetDrgInit);
                splashScreen.SetWorkerCompletedEvent(this.GetDrgInitCompleted);
                // ShowDialog is modal, so the constructor does not return while the splash screen
                // is open; GetDrgInit runs as its work method and GetDrgInitCompleted receives the
                // result.
                splashScreen.ShowDialog();
            }
        }
        
        
        /// <summary>
        /// Never returns. Every path ends the process, a successful run with ExitCode and an error
        /// with ExitCodes.UnbekannterFehler, and errors go only to the log.
        /// </summary>
        private void XmlStartDurchfuehren(Xml.XmlParameter xmlParameter)
        {
            try
            {
                string fehler;
                if (!Xml.XmlFunktionen.AufrufparameterOk(XmlParameter, out fehler))
                {
                    Messaging.Error(fehler);
                    System.Environment.Exit(ExitCodes.UnbekannterFehler);
                }

                // Runs the full initialisation on the calling thread with no sender, so GetDrgInit
                // skips every progress report.
                this.GetDrgInit(null, null);

                // Fall aus Datei lesen.
                Xml.XmlKlasse xmeXmlKlasse = Xml.XmlFunktionen.GetEingabedateiAlsKlasse(XmlParameter.Eingabedatei);

                // The case converted from the input file becomes the current case, which is then
                // grouped.
                this.AktuellerFall = Xml.XmlFunktionen.ConvertXmlKlasseZuDataSet(this.P21, xmeXmlKlasse);
                // Base case values from the input file are written to the master data database
                // before grouping, so the grouping below can use them.
                Xml.XmlFunktionen.InsertBasisfallwerteInDatenbank(xmeXmlKlasse, this.StammStammdaten);

                // Aktuelle Groupversion setzen.
                Konfigurationen.GroupversionAktuell = "AUFDAT";

                // Gruppieren
                DataSet ds = this.GetGrouperErgebnisse(this.AktuellerFall);
                // Builds the result by combining the grouper, the result DataSet and the input XML
                // class.
                Xml.XmlKlasse xmlKlasseErgebnis = Xml.XmlFunktionen.XmlKlasseAusGruppierungsergebnisErzeugen(this.Grouper, ds, xmeXmlKlasse);

                // Ausgabedatei erzeugen.
                Xml.XmlFunktionen.AusgabedateiErzeugen(xmlParameter.Ausgabedatei, xmlKlasseErgebnis);

                // Programm Ende.
                AppEnde.AufräumenVorEnde(this, ExitCode);
                System.Environment.Exit(ExitCode);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.Message);
                System.Environment.Exit(ExitCodes.UnbekannterFehler);
            }
        }
        

        /// <summary>
        /// Returns whether "-log" was passed. If so, it sets the desktop trace path and then the
        /// trace level. Tracelevel becomes 4 only when both steps succeed. A failed step shows its
        /// message but does not stop startup.
        /// </summary>
        private bool LogParameterVerarbeiten(string[] args)
        {
            bool isLogParameterSet = this.IstLogParameterVorhanden(args);
            if (isLogParameterSet)
            {
                string errorMessage;
                if (AppStart.SetTracePathDesktop(out errorMessage))
                {
                    if (AppStart.SetTraceLevelDesktop(out errorMessage))
                    {
                        Konfigurationen.Optionen.Tracelevel = 4;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(errorMessage);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(errorMessage);
                }
            }

            return isLogParameterSet;
        }


        #endregion
    }
}
