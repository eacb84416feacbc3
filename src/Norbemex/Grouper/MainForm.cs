/*
 * Declares the state that MainForm keeps across its partial parts: processing objects for loading,
 * writing and saving, master data and grouper objects, the grid user controls for the case data,
 * DataSets for the current case and its grouper result, CoCheck filter tables, background workers,
 * a set of boolean flags, and the window's controls. Only declarations and initial values live
 * here, so every reference field starts as null and every flag as false until code elsewhere in
 * the class assigns them. Three read-only properties derive values from this state, and one
 * auto-property can be set only from inside MainForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Norbemex.Grouper.CoCheck;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Verarbeitung;
using Norbemex.Grouper.Xml;
using NORBEMEX.Lizenz;
using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Public, so any code holding the form can read or replace this object; it is null until
        /// assigned because reference fields default to null.
        /// </summary>
        public P21 P21;
        /// <summary>
        /// Each processing object below is a public field with no initializer, so callers must
        /// check for null or rely on the form having created it first. The field here is named
        /// VerarbeitungLeseGrp while its type is VerarbeitungLadeGrp, so a search by either name
        /// alone misses the other.
        /// </summary>
        public VerarbeitungLadeGrp VerarbeitungLeseGrp;
        public VerarbeitungLadeP21 VerarbeitungLadeP21;
        public VerarbeitungLadeGdr VerarbeitungLadeGdr;
        public VerarbeitungSchreibeP21 VerarbeitungSchreibeP21;
        public VerarbeitungSchreibeGrp VerarbeitungSchreibeGrp;
        public VerarbeitungSchreibeGrpVonDb VerarbeitungSchreibeGrpVonDb;
        public VerarbeitungSchreibeP21VonDb VerarbeitungSchreibeP21VonDb;
        public VerarbeitungSpeichernUndSchliessen VerarbeitungSpeichernUndSchliessen;
        public VerarbeitungSpeichernUndNeueDatei VerarbeitungSpeichernUndNeueDatei;
        public VerarbeitungSpeichernUndOeffnen VerarbeitungSpeichernUndOeffnen;
        public VerarbeitungSpeichernUndOeffnenDb VerarbeitungSpeichernUndOeffnenDb;
        public VerarbeitungSpeichernDb VerarbeitungSpeichernDb;
        
        /// <summary>
        /// Master data holders are internal, so only code in the same assembly can reach them.
        /// </summary>
        internal StammStammdaten StammStammdaten;
        internal GetDrgStammdaten GetDrgStammdaten;
        internal FallStammdaten FallStammdaten;
        /// <summary>
        /// The type is the lowercase `grouper` and the field is `Grouper`; C# is case-sensitive, so
        /// these are two distinct names.
        /// </summary>
        internal grouper Grouper;
        public UserControls.DataGridViewICD DgvIcd;
        public UserControls.DataGridViewOps DgvOps;
        public UserControls.DataGridViewFAB DgvFab;
        /// <summary>
        /// DgvGenEnt and DgvErfEnt are two separate instances of the same grid type,
        /// DataGridViewENT, so a change to that type affects both grids.
        /// </summary>
        public UserControls.DataGridViewENT DgvGenEnt;
        public UserControls.DataGridViewENT DgvErfEnt;
        public UserControls.DataGridViewRechnung DgvRechnung;
        public CoCheckUserControl CoCheckUserControl;
        /// <summary>
        /// Unlike the other grid controls this one is private, so outside code cannot reach it
        /// through the form.
        /// </summary>
        private UserControls.Leistungsgruppen LGUserControl;
        public XmlParameter XmlParameter;
        /// <summary>
        /// AktuellerFall and AktuellerFallGrouperErg are separate DataSet references; each is null
        /// until assigned, so code reading either must handle the null case.
        /// </summary>
        public DataSet AktuellerFall;
        public DataSet AktuellerFallGrouperErg;
        public bool IsGrouper;
        public bool IsDemo;
        /// <summary>
        /// Starts false; code outside the form can both read and set it because it is public.
        /// </summary>
        public bool NichtGespeicherteFallaenderungInDatei = false;
        public Produkt Produkt;
        public bool DatenbankDatenGeladen;
        /// <summary>
        /// Starts at 0 and is public, so any caller can overwrite the value before the form
        /// finishes.
        /// </summary>
        public int ExitCode = 0;
        public CoCheckPlus CoCheckPlus;
        private WeitereFalldatenForm _weitereDaten;
        /// <summary>
        /// Readonly, so it can be assigned only in a field initializer or a constructor and stays
        /// fixed for the life of the form; GetProduktvariante exposes it.
        /// </summary>
        private readonly EnumVariante _produktVariante;
        private DatenbankInfoFalldaten _dbInfoFalldaten;
        private DatenbankInfoGetDrg _dbInfoGetDrg;
        private DatenbankInfoStammdaten _dbInfoStammdaten;
        private DatenbankInfoGetDrgQs _dbInfoGetDrgQs;
        private DatenbankInfoStammdatenQs _dbInfoStammdatenQs;
        /// <summary>
        /// These private fields have no initializer and are null until set within MainForm.
        /// </summary>
        private BeginnGroup _startGroup;
        private DataSet _cbItems;
        private DataTable _dtFallsuche;
        private bool _isShowFall;
        private bool _isSelectKh;
        private bool _isLoad; // Flag: Programm wurde geladen
        private bool _showGrouperErg; // Flag: Grouper-Ergebnis anzeigen?
        private bool _doSaveNeuerFall; // Flag: Neuer Fall wird in neue DB Tabelle gespeichert
        /// <summary>
        /// Despite its underscore name this flag is public, so code outside the form can read and
        /// change it, unlike the private flags around it.
        /// </summary>
        public bool _fallaenderung; // Flag: Änderung im Falldaten angezeigten Fall
        private bool _isOle; // Flag: OLE Start
        private bool _letztenFallLaden; // Flag: soll letzter gefundener Fall geladen werden
        private bool _fallVonPositionLaden; // Flag: ein bestimmter Fall soll geladen werden
        private bool _paramDateiLoeschen; // Flag: Paramater Datei löschen
        private bool _doClick; // Flag: setzen um Click's zu automatisieren
        private bool _isPeppOnly; // Flag: hide DRG Bereich if pepp-only
        private bool _fallsucheGeladen;
        private bool _dbUpdateError;
        private bool _coCheckPopup;
        /// <summary>
        /// Starts at 0, so before any version has been set it refers to the first entry.
        /// </summary>
        private int _grpVersionLetzterIndex = 0; // Index letzter eingestellter GrpVersion
        private int _drgHideHeight;
        /// <summary>
        /// Tab pages are held as separate references, which lets code keep a page object around
        /// independently of where the tab control currently holds it.
        /// </summary>
        private TabPage _coCheckTabPage;
        private TabPage _morbiTabPage;
        private TabPage _LGTabPage;

        /// <summary>
        /// CoCheckWorker is public while _morbiWorker is private and explicitly null; the explicit
        /// null equals the default a reference field would get anyway.
        /// </summary>
        public BackgroundWorker CoCheckWorker;
        private BackgroundWorker _morbiWorker = null;
        private ErweiterteFallsuche _erweiterteFallsuche;
        /// <summary>
        /// The three CoCheck tables start null and the filter switch starts false, so code that
        /// reads the tables before they are filled must handle null.
        /// </summary>
        public DataTable CoCheckPruefDatensaetze = null;
        public DataTable CoCheckPruefFilter = null;
        public DataTable CoCheckPruefFilterMemory = null;
        public bool CoCheckPruefFilterAn = false;

        /// <summary>
        /// Private and without an initializer, so the array is null until assigned inside MainForm.
        /// </summary>
        private string[] _args;
        /// <summary>
        /// The result rows and the index are declared side by side but nothing here ties them
        /// together; code that replaces one must keep the other consistent by itself.
        /// </summary>
        private DataRow[] _fallSucheErgebnisse;
        private int _fallSucheErgebnisIndex;

        /// <summary>
        /// Controls of the window; the private ones are reachable only from code inside MainForm,
        /// including its other partial parts.
        /// </summary>
        private TextBox tbBasisfallwert;
        private Label lbBasisfallwert;
        private TabControl tcMain;
        private TabPage tabIcdOps;
        private SplitContainer splitContainerDiaOPS;
        private TabPage tabFab;
        private TabPage tabEnt;
        private GroupBox gbErfEnt;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private TextBox tbAbrArt;
        private ComboBox cbFallZusammen;
        private Label lbAbrArt;
        private Label lbFallZusammen;
        private TextBox tbTageNach;
        private TextBox tbTageVor;
        private Label lbNachstAnzTage;
        private Label lbVorstAnzTage;
        private TextBox tbNBE;
        private TextBox tbVBB;
        private Label lbNachBehEnde;
        private Label lbVorstBehBeginn;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewImageColumn dataGridViewImageColumn8;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn9;
        private DataGridViewImageColumn dataGridViewImageColumn10;
        private DataGridViewImageColumn dataGridViewImageColumn11;
        private DataGridViewImageColumn dataGridViewImageColumn12;
        private DataGridViewImageColumn dataGridViewImageColumn13;
        private ColorDialog colorDialog;
        private GroupBox gbFAB;
        private CheckBox cbICDZeilen;
        private CheckBox cbOPSZeilen;
        private CheckBox cbErfEntZeilen;
        private CheckBox cbFabZeilen;
        private GroupBox gbICD;
        private GroupBox gbOPS;
        private Panel panelDgvDrg;
        private SplitContainer splitContainerDgvDrg;
        private TabControl GroupErgtabControl;
        private TabPage tpDRG;
        private TabPage tpMorbi;
        private FlowLayoutPanel flpKontrolle;
        private Label lbPH1;
        private Label lbDrgErgOK1;
        private Label lbDrgErgDRG1;
        private Label lbPH2;
        private Label lbDrgErgOK2;
        private Label lbDrgErgDRG2;
        private Label lbDrgErgAlter;
        private Label lbDrgErgAlterOK;
        private Label lbDrgErgAlterDRG;
        private Label lbDrgErgBeatmung;
        private Label lbDrgErgBeatmungOK;
        private Label lbDrgErgBeatmungDRG;
        private Label lbDrgErgGeschlecht;
        private Label lbDrgErgGeschlechtOK;
        private Label lbDrgErgGeschlechtDRG;
        private Label lbDrgErgVerweildauer;
        private Label lbDrgErgVerweildauerOK;
        private Label lbDrgErgVerweildauerDRG;
        private Label lbDrgErgTagesfall;
        private Label lbDrgErgTagesfallOK;
        private Label lbDrgErgTagesfallDRG;
        private Label lbDrgErgEntlassungsgrund;
        private Label lbDrgErgEntlassungsgrundOK;
        private Label lbDrgErgEntlassungsgrundDRG;
        private Label lbDrgErgAufnahmeanlass;
        private Label lbDrgErgAufnahmeanlassOK;
        private Label lbDrgErgAufnahmeanlassDRG;
        private Label lbDrgErgAufnahmegewicht;
        private Label lbDrgErgAufnahmegewichtOK;
        private Label lbDrgErgAufnahmegewichtDRG;
        private Label lbDrgErgAufnahmegrund;
        private Label lbDrgErgAufnahmegrundOK;
        private Label lbDrgErgAufnahmegrundDRG;
        private Label lbHauptgruppeMDC;
        private Button btnMaxTb1;
        private TextBox tbHauptgruppeMDCText;
        private TextBox tbdurchVWD;
        private TextBox tbKostengewicht;
        private TextBox tbGrouperstatus;
        private TextBox tbGruppeDRG;
        private TextBox tbHauptgruppMDC;
        private Label lbdurchVWD;
        private Label lbKostengewicht;
        private Label lbGrouperstatus;
        private Label lbGruppeDRG;
        private TextBox tbPartition;
        private Label lbPartition;
        private TextBox tbGrouperstatusText;
        private Button btnMaxTb2;
        private TextBox tbGruppeDRGText;
        private TextBox tbUGVD;
        private Label lbUGVD;
        private TextBox tbPCCL;
        private Label lbPCCL;
        private TextBox tbOGVD;
        private TextBox tbVWDdesFalls;
        private Label lbOGVD;
        private Label lbVWDdesFalls;
        private TextBox tbEntgelthöhe;
        private Label lbEntgelthöhe;
        private CheckBox cbVerlegungsfallpauschale;
        private CheckBox cbAusnahmeWiederaufnahme;
        private SplitContainer splitContainerEntgelte;
        private GroupBox gbGenEnt;
        private CheckBox cbGenEntZeilen;
        /// <summary>
        /// cbICD and cbOPS are internal rather than private, so other classes in the same assembly
        /// can reach these combo boxes directly.
        /// </summary>
        internal ComboBox cbICD;
        internal ComboBox cbOPS;
        private Panel panelICD;
        private Panel panelOPS;
        private Panel panelFab;
        private Panel panelGenEnt;
        private Panel panelErfEnt;
        private PictureBox pbGrpInfo;
        private SplitContainer splitContainerDrgMinMax;
        private Button btnMinMax;
        private Label lbSumme;
        private TextBox tbSumme;
        private Label lbGrundpauschale;
        private TextBox tbGrundpauschale;
        private TextBox tbAbb2;
        private TextBox tbEmg2;
        private TextBox tbAbb3;
        private TextBox tbEmg3;
        private TextBox tbAgg3;
        private TextBox tbAgg2;
        private Label lbMorbiGruppe;
        private Label lbHmgSumme;
        private TextBox tbHmgSumme;
        private DataGridView dgvMorbi;
        private Label lbABB;
        private TextBox tbAbb1;
        private TextBox tbEmg1;
        private TextBox tbAgg1;
        private Label lbEMG;
        private Label lbAGG;
        private DataGridViewTextBoxColumn colNummer;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewTextBoxColumn colBetrag;
        private Panel panelBackground;
        private TextBox tbVerweildauerIntensiv;
        private Label lbVerweildauerIntensiv;
        private ProgressBar pbMorbi;
        private Panel panelMorbiProgress;
        private Label lbMorbiProgress;
        private TextBox tbAusgangsbetrag;
        private Label lbAusgangsbetrag;
        /// <summary>
        /// The menu strip and its items are internal, so classes in the same assembly can show,
        /// hide or change them without going through the form.
        /// </summary>
        internal MenuStrip MenuLeiste;
        internal ToolStripMenuItem txtDemoText;
        internal ToolStripMenuItem MenuLeisteFaelleZusammenfuheren;
        internal ToolStripMenuItem MenuLeisteFaelleZusammenfuherenOhneFPV;
        internal ToolStripMenuItem MenuLeisteRegeleditorStarten;
        internal ToolStripMenuItem MenuLeisteBatch;
        internal ToolStripMenuItem MenuLeisteHandbuch;
        internal ToolStripMenuItem MenuLeisteAlternativeDrg;
        internal ToolStripMenuItem MenuLeisteKhIndivEntgelte;
        internal ToolStripMenuItem MenuLeisteEntgelteInKraft;
        internal ToolStripMenuItem MenuLeisteFallzahlenDrg;
        private SplitContainer scGrpvBasisPflege;
        private SplitContainer scGrpvBasis;
        private Panel panel2;
        private TextBox tbPflegeEntgelt;
        private Label lbPflege;
        private SplitContainer splitContainerVwdPccl;
        private TabPage tabCoCheck;
        private Panel panelCoCheck;
        private ImageList imageListEntgelte;
        private TableLayoutPanel Navigationsleiste;
        /// <summary>
        /// These navigation controls are public, so code outside the form can enable, hide or
        /// relabel them; the other navigation controls are private.
        /// </summary>
        public Button NavigationBtnFallDuplizieren;
        public Button NavigationBtnFallLoeschen;
        public Button NavigationBtnProgressAbbrechen;
        private Button NavigationBtnFalldatenLetzterFall;
        private Button NavigationBtnFalldatenVor;
        private Label NavigationLbFalldatenVonGesamt;
        private TextBox NavigationTbFalldatenPosition;
        private Button NavigationBtnFalldatenZurueck;
        private Button NavigationBtnFalldatenErsterFall;
        private Button NavigationBtnErweiterteSuche;
        private Button NavigationBtnFallsucheVor;
        private TextBox NavigationTbFallsuche;
        private Button NavigationBtnFallsucheZurueck;
        private Label NavigationLbFalldatenVon;
        /// <summary>
        /// The progress bar and its label are public, so code outside the form can update them
        /// directly.
        /// </summary>
        public ProgressBar NavigationPbProgress;
        public Button NavigationBtnFallHinzufuegen;
        public Label NavigationLbProgress;
        private Button NavigationBtnFallsucheSuchen;
        private Button NavigationBtnFallsucheSuchenExakt;
        private TextBox tbAnzahlDialysen;
        private Label lbAnzahlDia;
        private TextBox tbEntbindung2;
        private TextBox tbEntbindung1;
        private Label lbEntbindung2;
        private Label lbEntbindung1;
        private TextBox tbAU;
        private TextBox tbIkAufnahmeKh;
        private Label lbAU;
        private Label lbIkAufnahme;
        private Panel pFabInfo;
        private Panel pFabInfoPlus;
        private Label lbDifferenz;
        private TextBox tbDifferenz;
        private GroupBox gbCoCheck;
        /// <summary>
        /// Fully qualified because its namespace is not among the imports at the top.
        /// </summary>
        private NORBEMEX.Fortschrittsanzeige.TaskBackgroundWorker taskBackgroundWorker1;
        private Button btnAbpinnen;
        private Label lbDrgErgEntlassungsgrund3;
        private Label lbDrgErgEntlassungsgrund3OK;
        private Label lbDrgErgEntlassungsgrund3DRG;
        private CheckBox cbAltDrg;
        private TabPage tpLG;
        private Panel panelLG;
        private Panel panel3;
        private ComboBox cbGrouperVersion;
        private Label lbGrouperVersion;
        private Panel panel1;
        private TextBox tbBasisfallwertPflege;
        private Label lbBasisfallwertPflege;
        private SplitContainer splitContainerKrankenhaus;
        private TableLayoutPanel tlpKK;
        private Label lbKIK;
        private TextBox tbKKIK;
        private TextBox tbIK;
        private Label lbKHIK;
        private Panel panel4;

        /// <summary>
        /// Derived from Produkt and IsDemo rather than stored, so it reflects their current values
        /// on every read.
        /// </summary>
        public bool IsP21Info
        {
            get
            {
                // True only when Produkt is null and IsDemo is false; for example, Produkt null
                // with IsDemo true gives false, and any non-null Produkt gives false whatever
                // IsDemo holds.
                return Produkt == null && !IsDemo ? true : false;
            }
        }

        /// <summary>
        /// Read-only access to the product variant; because the backing field is readonly, every
        /// read returns the value set at construction.
        /// </summary>
        public EnumVariante GetProduktvariante
        {
            get
            {
                return _produktVariante;
            }
        }

        /// <summary>
        /// Exposes _isOle without a setter, so outside code can check the flag but only MainForm
        /// can change it.
        /// </summary>
        public bool IsOle
        {
            get
            {
                return _isOle;
            }
        }

        /// <summary>
        /// Starts false; the private setter means only code inside MainForm, including its other
        /// partial parts, can set it.
        /// </summary>
        public bool IsTK { get; private set; } = false;
    }
}
