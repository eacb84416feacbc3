using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        /// <summary>
        ///     Erforderliche Designervariable.
        /// </summary>
        private IContainer components;

        /// <summary>
        ///     Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///     Erforderliche Methode für die Designerunterstützung.
        ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panelDgvDrg = new System.Windows.Forms.Panel();
            this.splitContainerDgvDrg = new System.Windows.Forms.SplitContainer();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabIcdOps = new System.Windows.Forms.TabPage();
            this.splitContainerDiaOPS = new System.Windows.Forms.SplitContainer();
            this.gbICD = new System.Windows.Forms.GroupBox();
            this.panelICD = new System.Windows.Forms.Panel();
            this.cbICD = new System.Windows.Forms.ComboBox();
            this.cbICDZeilen = new System.Windows.Forms.CheckBox();
            this.cbAltDrg = new System.Windows.Forms.CheckBox();
            this.gbOPS = new System.Windows.Forms.GroupBox();
            this.panelOPS = new System.Windows.Forms.Panel();
            this.cbOPSZeilen = new System.Windows.Forms.CheckBox();
            this.cbOPS = new System.Windows.Forms.ComboBox();
            this.tabEnt = new System.Windows.Forms.TabPage();
            this.splitContainerEntgelte = new System.Windows.Forms.SplitContainer();
            this.gbGenEnt = new System.Windows.Forms.GroupBox();
            this.panelGenEnt = new System.Windows.Forms.Panel();
            this.cbGenEntZeilen = new System.Windows.Forms.CheckBox();
            this.gbErfEnt = new System.Windows.Forms.GroupBox();
            this.panelErfEnt = new System.Windows.Forms.Panel();
            this.cbErfEntZeilen = new System.Windows.Forms.CheckBox();
            this.tabFab = new System.Windows.Forms.TabPage();
            this.gbFAB = new System.Windows.Forms.GroupBox();
            this.panelFab = new System.Windows.Forms.Panel();
            this.pFabInfo = new System.Windows.Forms.Panel();
            this.tbAbrArt = new System.Windows.Forms.TextBox();
            this.lbVerweildauerIntensiv = new System.Windows.Forms.Label();
            this.lbAbrArt = new System.Windows.Forms.Label();
            this.tbVerweildauerIntensiv = new System.Windows.Forms.TextBox();
            this.lbVorstBehBeginn = new System.Windows.Forms.Label();
            this.lbNachstAnzTage = new System.Windows.Forms.Label();
            this.tbVBB = new System.Windows.Forms.TextBox();
            this.cbFallZusammen = new System.Windows.Forms.ComboBox();
            this.lbFallZusammen = new System.Windows.Forms.Label();
            this.tbTageVor = new System.Windows.Forms.TextBox();
            this.tbTageNach = new System.Windows.Forms.TextBox();
            this.lbVorstAnzTage = new System.Windows.Forms.Label();
            this.lbNachBehEnde = new System.Windows.Forms.Label();
            this.tbNBE = new System.Windows.Forms.TextBox();
            this.pFabInfoPlus = new System.Windows.Forms.Panel();
            this.lbAnzahlDia = new System.Windows.Forms.Label();
            this.tbAnzahlDialysen = new System.Windows.Forms.TextBox();
            this.tbAU = new System.Windows.Forms.TextBox();
            this.lbAU = new System.Windows.Forms.Label();
            this.lbEntbindung1 = new System.Windows.Forms.Label();
            this.tbEntbindung1 = new System.Windows.Forms.TextBox();
            this.tbEntbindung2 = new System.Windows.Forms.TextBox();
            this.lbEntbindung2 = new System.Windows.Forms.Label();
            this.tbIkAufnahmeKh = new System.Windows.Forms.TextBox();
            this.lbIkAufnahme = new System.Windows.Forms.Label();
            this.cbFabZeilen = new System.Windows.Forms.CheckBox();
            this.tabCoCheck = new System.Windows.Forms.TabPage();
            this.gbCoCheck = new System.Windows.Forms.GroupBox();
            this.btnAbpinnen = new System.Windows.Forms.Button();
            this.panelCoCheck = new System.Windows.Forms.Panel();
            this.imageListEntgelte = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerDrgMinMax = new System.Windows.Forms.SplitContainer();
            this.btnMinMax = new System.Windows.Forms.Button();
            this.GroupErgtabControl = new System.Windows.Forms.TabControl();
            this.tpDRG = new System.Windows.Forms.TabPage();
            this.tbDifferenz = new System.Windows.Forms.TextBox();
            this.lbDifferenz = new System.Windows.Forms.Label();
            this.splitContainerVwdPccl = new System.Windows.Forms.SplitContainer();
            this.lbdurchVWD = new System.Windows.Forms.Label();
            this.tbdurchVWD = new System.Windows.Forms.TextBox();
            this.lbPCCL = new System.Windows.Forms.Label();
            this.tbPCCL = new System.Windows.Forms.TextBox();
            this.tbPflegeEntgelt = new System.Windows.Forms.TextBox();
            this.lbPflege = new System.Windows.Forms.Label();
            this.tbAusgangsbetrag = new System.Windows.Forms.TextBox();
            this.lbAusgangsbetrag = new System.Windows.Forms.Label();
            this.pbGrpInfo = new System.Windows.Forms.PictureBox();
            this.cbVerlegungsfallpauschale = new System.Windows.Forms.CheckBox();
            this.cbAusnahmeWiederaufnahme = new System.Windows.Forms.CheckBox();
            this.tbEntgelthöhe = new System.Windows.Forms.TextBox();
            this.lbEntgelthöhe = new System.Windows.Forms.Label();
            this.tbUGVD = new System.Windows.Forms.TextBox();
            this.lbUGVD = new System.Windows.Forms.Label();
            this.tbOGVD = new System.Windows.Forms.TextBox();
            this.tbVWDdesFalls = new System.Windows.Forms.TextBox();
            this.lbOGVD = new System.Windows.Forms.Label();
            this.lbVWDdesFalls = new System.Windows.Forms.Label();
            this.tbPartition = new System.Windows.Forms.TextBox();
            this.lbPartition = new System.Windows.Forms.Label();
            this.tbGrouperstatusText = new System.Windows.Forms.TextBox();
            this.btnMaxTb2 = new System.Windows.Forms.Button();
            this.tbGruppeDRGText = new System.Windows.Forms.TextBox();
            this.btnMaxTb1 = new System.Windows.Forms.Button();
            this.tbHauptgruppeMDCText = new System.Windows.Forms.TextBox();
            this.tbKostengewicht = new System.Windows.Forms.TextBox();
            this.tbGrouperstatus = new System.Windows.Forms.TextBox();
            this.tbGruppeDRG = new System.Windows.Forms.TextBox();
            this.tbHauptgruppMDC = new System.Windows.Forms.TextBox();
            this.lbKostengewicht = new System.Windows.Forms.Label();
            this.lbGrouperstatus = new System.Windows.Forms.Label();
            this.lbGruppeDRG = new System.Windows.Forms.Label();
            this.lbHauptgruppeMDC = new System.Windows.Forms.Label();
            this.flpKontrolle = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPH1 = new System.Windows.Forms.Label();
            this.lbDrgErgOK1 = new System.Windows.Forms.Label();
            this.lbDrgErgDRG1 = new System.Windows.Forms.Label();
            this.lbPH2 = new System.Windows.Forms.Label();
            this.lbDrgErgOK2 = new System.Windows.Forms.Label();
            this.lbDrgErgDRG2 = new System.Windows.Forms.Label();
            this.lbDrgErgAlter = new System.Windows.Forms.Label();
            this.lbDrgErgAlterOK = new System.Windows.Forms.Label();
            this.lbDrgErgAlterDRG = new System.Windows.Forms.Label();
            this.lbDrgErgBeatmung = new System.Windows.Forms.Label();
            this.lbDrgErgBeatmungOK = new System.Windows.Forms.Label();
            this.lbDrgErgBeatmungDRG = new System.Windows.Forms.Label();
            this.lbDrgErgGeschlecht = new System.Windows.Forms.Label();
            this.lbDrgErgGeschlechtOK = new System.Windows.Forms.Label();
            this.lbDrgErgGeschlechtDRG = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegewicht = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegewichtOK = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegewichtDRG = new System.Windows.Forms.Label();
            this.lbDrgErgVerweildauer = new System.Windows.Forms.Label();
            this.lbDrgErgVerweildauerOK = new System.Windows.Forms.Label();
            this.lbDrgErgVerweildauerDRG = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmeanlass = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmeanlassOK = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmeanlassDRG = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrund = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrundOK = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrundDRG = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegrund = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegrundOK = new System.Windows.Forms.Label();
            this.lbDrgErgAufnahmegrundDRG = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrund3 = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrund3OK = new System.Windows.Forms.Label();
            this.lbDrgErgEntlassungsgrund3DRG = new System.Windows.Forms.Label();
            this.lbDrgErgTagesfall = new System.Windows.Forms.Label();
            this.lbDrgErgTagesfallOK = new System.Windows.Forms.Label();
            this.lbDrgErgTagesfallDRG = new System.Windows.Forms.Label();
            this.tpMorbi = new System.Windows.Forms.TabPage();
            this.panelMorbiProgress = new System.Windows.Forms.Panel();
            this.lbMorbiProgress = new System.Windows.Forms.Label();
            this.pbMorbi = new System.Windows.Forms.ProgressBar();
            this.lbSumme = new System.Windows.Forms.Label();
            this.tbSumme = new System.Windows.Forms.TextBox();
            this.lbGrundpauschale = new System.Windows.Forms.Label();
            this.tbGrundpauschale = new System.Windows.Forms.TextBox();
            this.tbAbb2 = new System.Windows.Forms.TextBox();
            this.tbEmg2 = new System.Windows.Forms.TextBox();
            this.tbAbb3 = new System.Windows.Forms.TextBox();
            this.tbEmg3 = new System.Windows.Forms.TextBox();
            this.tbAgg3 = new System.Windows.Forms.TextBox();
            this.tbAgg2 = new System.Windows.Forms.TextBox();
            this.lbMorbiGruppe = new System.Windows.Forms.Label();
            this.lbHmgSumme = new System.Windows.Forms.Label();
            this.tbHmgSumme = new System.Windows.Forms.TextBox();
            this.dgvMorbi = new System.Windows.Forms.DataGridView();
            this.colNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbABB = new System.Windows.Forms.Label();
            this.tbAbb1 = new System.Windows.Forms.TextBox();
            this.tbEmg1 = new System.Windows.Forms.TextBox();
            this.tbAgg1 = new System.Windows.Forms.TextBox();
            this.lbEMG = new System.Windows.Forms.Label();
            this.lbAGG = new System.Windows.Forms.Label();
            this.tpLG = new System.Windows.Forms.TabPage();
            this.panelLG = new System.Windows.Forms.Panel();
            this.panelBackground = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.scGrpvBasisPflege = new System.Windows.Forms.SplitContainer();
            this.scGrpvBasis = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbGrouperVersion = new System.Windows.Forms.ComboBox();
            this.lbGrouperVersion = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbBasisfallwert = new System.Windows.Forms.TextBox();
            this.lbBasisfallwert = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbBasisfallwertPflege = new System.Windows.Forms.TextBox();
            this.lbBasisfallwertPflege = new System.Windows.Forms.Label();
            this.splitContainerKrankenhaus = new System.Windows.Forms.SplitContainer();
            this.tlpKK = new System.Windows.Forms.TableLayoutPanel();
            this.lbKIK = new System.Windows.Forms.Label();
            this.tbKKIK = new System.Windows.Forms.TextBox();
            this.tbIK = new System.Windows.Forms.TextBox();
            this.lbKHIK = new System.Windows.Forms.Label();
            this.Navigationsleiste = new System.Windows.Forms.TableLayoutPanel();
            this.NavigationTbFallsuche = new System.Windows.Forms.TextBox();
            this.NavigationBtnFallsucheZurueck = new System.Windows.Forms.Button();
            this.NavigationBtnFallsucheSuchen = new System.Windows.Forms.Button();
            this.NavigationBtnFallHinzufuegen = new System.Windows.Forms.Button();
            this.NavigationBtnFallDuplizieren = new System.Windows.Forms.Button();
            this.NavigationBtnFallLoeschen = new System.Windows.Forms.Button();
            this.NavigationBtnProgressAbbrechen = new System.Windows.Forms.Button();
            this.NavigationPbProgress = new System.Windows.Forms.ProgressBar();
            this.NavigationLbProgress = new System.Windows.Forms.Label();
            this.NavigationBtnFalldatenLetzterFall = new System.Windows.Forms.Button();
            this.NavigationBtnFalldatenVor = new System.Windows.Forms.Button();
            this.NavigationTbFalldatenPosition = new System.Windows.Forms.TextBox();
            this.NavigationBtnFalldatenZurueck = new System.Windows.Forms.Button();
            this.NavigationBtnFalldatenErsterFall = new System.Windows.Forms.Button();
            this.NavigationBtnErweiterteSuche = new System.Windows.Forms.Button();
            this.NavigationBtnFallsucheVor = new System.Windows.Forms.Button();
            this.NavigationBtnFallsucheSuchenExakt = new System.Windows.Forms.Button();
            this.NavigationLbFalldatenVon = new System.Windows.Forms.Label();
            this.NavigationLbFalldatenVonGesamt = new System.Windows.Forms.Label();
            this.NavigationLLResetFilter = new System.Windows.Forms.LinkLabel();
            this.MenuLeiste = new System.Windows.Forms.MenuStrip();
            this.MenuLeisteNeueDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteOeffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteOeffnenDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteOeffnenDatenbank = new System.Windows.Forms.ToolStripMenuItem();
            this.tssRecentItemsStart = new System.Windows.Forms.ToolStripSeparator();
            this.tssRecentItemsEnd = new System.Windows.Forms.ToolStripSeparator();
            this.MenuLeisteLastOpenedClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichernAktuellerFall = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichernSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuLeisteSpeichernS21 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2020 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2019 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2018 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2015 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2013 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2012 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2011 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2009 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2008 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2005 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mlsp2004 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichernDatenbank = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSpeichernSeperator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuLeisteSpeichernFreiesFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteAlternativeDrg = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteDrgEingruppierung = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteFaelleZusammenfuheren = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteFaelleZusammenfuherenOhneFPV = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteRegeleditorStarten = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeistePseudo21 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteNeueInstanz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteOptionen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.farbenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteFarben = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteResetFarben = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteKhIndivEntgelte = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteEntgelteInKraft = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteBasisfallwertDrg = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteBasisfallwertPepp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteFallzahlenDrg = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeistePruefen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteLizenz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteHandbuch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteUpdateInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLeisteBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.txtDemoText = new System.Windows.Forms.ToolStripMenuItem();
            this.gbPatientendaten = new System.Windows.Forms.GroupBox();
            this.tbWohnort = new System.Windows.Forms.TextBox();
            this.lbWohnort = new System.Windows.Forms.Label();
            this.tbGeburtsdatum = new System.Windows.Forms.TextBox();
            this.blAlterTage = new System.Windows.Forms.Label();
            this.lbPLZ = new System.Windows.Forms.Label();
            this.tbVersNr = new System.Windows.Forms.TextBox();
            this.tbPLZ = new System.Windows.Forms.TextBox();
            this.tbAlterJ = new System.Windows.Forms.TextBox();
            this.lbGewicht = new System.Windows.Forms.Label();
            this.lbVersNr = new System.Windows.Forms.Label();
            this.cbGeschlecht = new System.Windows.Forms.ComboBox();
            this.tbVersID = new System.Windows.Forms.TextBox();
            this.tbGewicht = new System.Windows.Forms.TextBox();
            this.lbGeschlecht = new System.Windows.Forms.Label();
            this.tbNachname = new System.Windows.Forms.TextBox();
            this.tbVorname = new System.Windows.Forms.TextBox();
            this.lbVorNachname = new System.Windows.Forms.Label();
            this.lbAlterJahre = new System.Windows.Forms.Label();
            this.lbGeburtsdatum = new System.Windows.Forms.Label();
            this.tbAlterTage = new System.Windows.Forms.TextBox();
            this.gbFalldaten = new System.Windows.Forms.GroupBox();
            this.lbEntlWochentag = new System.Windows.Forms.Label();
            this.lbAufdatWochentag = new System.Windows.Forms.Label();
            this.tbEntlWochentag = new System.Windows.Forms.TextBox();
            this.tbAufdatWochentag = new System.Windows.Forms.TextBox();
            this.pBeatmung = new Norbemex.Grouper.UserControls.MeineTextBox();
            this.cbBeatmung = new System.Windows.Forms.ComboBox();
            this.tbTobNachMd = new System.Windows.Forms.TextBox();
            this.lbTobNachMd = new System.Windows.Forms.Label();
            this.pbDuplikat = new System.Windows.Forms.PictureBox();
            this.tbEntlassdatum = new System.Windows.Forms.TextBox();
            this.tbAufnahmedatum = new System.Windows.Forms.TextBox();
            this.btnWeitereDaten = new System.Windows.Forms.Button();
            this.checkBoxVF = new System.Windows.Forms.CheckBox();
            this.tbVerlegendesKH = new System.Windows.Forms.TextBox();
            this.lbIKVerlKH = new System.Windows.Forms.Label();
            this.cbAGR34 = new System.Windows.Forms.ComboBox();
            this.lbBeatmung = new System.Windows.Forms.Label();
            this.cbAbRechArt = new System.Windows.Forms.ComboBox();
            this.lbAbrechnungsart = new System.Windows.Forms.Label();
            this.lbEinweisung = new System.Windows.Forms.Label();
            this.cbEinweisung = new System.Windows.Forms.ComboBox();
            this.cbAAN = new System.Windows.Forms.ComboBox();
            this.cbTagesfall = new System.Windows.Forms.CheckBox();
            this.lbAAN = new System.Windows.Forms.Label();
            this.cbFTYP = new System.Windows.Forms.ComboBox();
            this.lbFTYP = new System.Windows.Forms.Label();
            this.lbAGR = new System.Windows.Forms.Label();
            this.lbEGR = new System.Windows.Forms.Label();
            this.tbTobVorMd = new System.Windows.Forms.TextBox();
            this.cbAGR12 = new System.Windows.Forms.ComboBox();
            this.tbVerweildauer = new System.Windows.Forms.TextBox();
            this.cbEGR = new System.Windows.Forms.ComboBox();
            this.lbTobVorMd = new System.Windows.Forms.Label();
            this.lbVerweildauer = new System.Windows.Forms.Label();
            this.lbEntlassung = new System.Windows.Forms.Label();
            this.lbAufnahme = new System.Windows.Forms.Label();
            this.tbFallnummer = new System.Windows.Forms.TextBox();
            this.lbFallnummer = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.taskBackgroundWorker1 = new NORBEMEX.Fortschrittsanzeige.TaskBackgroundWorker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panelDgvDrg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDgvDrg)).BeginInit();
            this.splitContainerDgvDrg.Panel1.SuspendLayout();
            this.splitContainerDgvDrg.Panel2.SuspendLayout();
            this.splitContainerDgvDrg.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tabIcdOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDiaOPS)).BeginInit();
            this.splitContainerDiaOPS.Panel1.SuspendLayout();
            this.splitContainerDiaOPS.Panel2.SuspendLayout();
            this.splitContainerDiaOPS.SuspendLayout();
            this.gbICD.SuspendLayout();
            this.gbOPS.SuspendLayout();
            this.tabEnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEntgelte)).BeginInit();
            this.splitContainerEntgelte.Panel1.SuspendLayout();
            this.splitContainerEntgelte.Panel2.SuspendLayout();
            this.splitContainerEntgelte.SuspendLayout();
            this.gbGenEnt.SuspendLayout();
            this.gbErfEnt.SuspendLayout();
            this.tabFab.SuspendLayout();
            this.gbFAB.SuspendLayout();
            this.pFabInfo.SuspendLayout();
            this.pFabInfoPlus.SuspendLayout();
            this.tabCoCheck.SuspendLayout();
            this.gbCoCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDrgMinMax)).BeginInit();
            this.splitContainerDrgMinMax.Panel1.SuspendLayout();
            this.splitContainerDrgMinMax.Panel2.SuspendLayout();
            this.splitContainerDrgMinMax.SuspendLayout();
            this.GroupErgtabControl.SuspendLayout();
            this.tpDRG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerVwdPccl)).BeginInit();
            this.splitContainerVwdPccl.Panel1.SuspendLayout();
            this.splitContainerVwdPccl.Panel2.SuspendLayout();
            this.splitContainerVwdPccl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGrpInfo)).BeginInit();
            this.flpKontrolle.SuspendLayout();
            this.tpMorbi.SuspendLayout();
            this.panelMorbiProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMorbi)).BeginInit();
            this.tpLG.SuspendLayout();
            this.panelBackground.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGrpvBasisPflege)).BeginInit();
            this.scGrpvBasisPflege.Panel1.SuspendLayout();
            this.scGrpvBasisPflege.Panel2.SuspendLayout();
            this.scGrpvBasisPflege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGrpvBasis)).BeginInit();
            this.scGrpvBasis.Panel1.SuspendLayout();
            this.scGrpvBasis.Panel2.SuspendLayout();
            this.scGrpvBasis.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerKrankenhaus)).BeginInit();
            this.splitContainerKrankenhaus.Panel1.SuspendLayout();
            this.splitContainerKrankenhaus.Panel2.SuspendLayout();
            this.splitContainerKrankenhaus.SuspendLayout();
            this.tlpKK.SuspendLayout();
            this.Navigationsleiste.SuspendLayout();
            this.MenuLeiste.SuspendLayout();
            this.gbPatientendaten.SuspendLayout();
            this.gbFalldaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDuplikat)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDgvDrg
            // 
            this.panelDgvDrg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDgvDrg.Controls.Add(this.splitContainerDgvDrg);
            this.panelDgvDrg.Location = new System.Drawing.Point(12, 227);
            this.panelDgvDrg.Name = "panelDgvDrg";
            this.panelDgvDrg.Size = new System.Drawing.Size(1224, 598);
            this.panelDgvDrg.TabIndex = 73;
            // 
            // splitContainerDgvDrg
            // 
            this.splitContainerDgvDrg.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerDgvDrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDgvDrg.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDgvDrg.IsSplitterFixed = true;
            this.splitContainerDgvDrg.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDgvDrg.Name = "splitContainerDgvDrg";
            this.splitContainerDgvDrg.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDgvDrg.Panel1
            // 
            this.splitContainerDgvDrg.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerDgvDrg.Panel1.Controls.Add(this.tcMain);
            // 
            // splitContainerDgvDrg.Panel2
            // 
            this.splitContainerDgvDrg.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerDgvDrg.Panel2.Controls.Add(this.splitContainerDrgMinMax);
            this.splitContainerDgvDrg.Panel2MinSize = 0;
            this.splitContainerDgvDrg.Size = new System.Drawing.Size(1224, 598);
            this.splitContainerDgvDrg.SplitterDistance = 375;
            this.splitContainerDgvDrg.TabIndex = 0;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabIcdOps);
            this.tcMain.Controls.Add(this.tabEnt);
            this.tcMain.Controls.Add(this.tabFab);
            this.tcMain.Controls.Add(this.tabCoCheck);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcMain.ImageList = this.imageListEntgelte;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Margin = new System.Windows.Forms.Padding(2);
            this.tcMain.Name = "tcMain";
            this.tcMain.Padding = new System.Drawing.Point(80, 5);
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1224, 375);
            this.tcMain.TabIndex = 6;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tabIcdOps
            // 
            this.tabIcdOps.BackColor = System.Drawing.SystemColors.Control;
            this.tabIcdOps.Controls.Add(this.splitContainerDiaOPS);
            this.tabIcdOps.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabIcdOps.Location = new System.Drawing.Point(4, 29);
            this.tabIcdOps.Margin = new System.Windows.Forms.Padding(0);
            this.tabIcdOps.Name = "tabIcdOps";
            this.tabIcdOps.Padding = new System.Windows.Forms.Padding(3);
            this.tabIcdOps.Size = new System.Drawing.Size(1216, 342);
            this.tabIcdOps.TabIndex = 0;
            this.tabIcdOps.Text = "Diagnosen / Prozeduren";
            // 
            // splitContainerDiaOPS
            // 
            this.splitContainerDiaOPS.BackColor = System.Drawing.SystemColors.Highlight;
            this.splitContainerDiaOPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDiaOPS.Location = new System.Drawing.Point(3, 3);
            this.splitContainerDiaOPS.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerDiaOPS.Name = "splitContainerDiaOPS";
            this.splitContainerDiaOPS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDiaOPS.Panel1
            // 
            this.splitContainerDiaOPS.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerDiaOPS.Panel1.Controls.Add(this.gbICD);
            this.splitContainerDiaOPS.Panel1MinSize = 0;
            // 
            // splitContainerDiaOPS.Panel2
            // 
            this.splitContainerDiaOPS.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerDiaOPS.Panel2.Controls.Add(this.gbOPS);
            this.splitContainerDiaOPS.Panel2MinSize = 0;
            this.splitContainerDiaOPS.Size = new System.Drawing.Size(1210, 336);
            this.splitContainerDiaOPS.SplitterDistance = 159;
            this.splitContainerDiaOPS.SplitterWidth = 3;
            this.splitContainerDiaOPS.TabIndex = 6;
            this.splitContainerDiaOPS.TabStop = false;
            this.splitContainerDiaOPS.Tag = "Special:Splitter";
            this.splitContainerDiaOPS.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // gbICD
            // 
            this.gbICD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbICD.BackColor = System.Drawing.SystemColors.Control;
            this.gbICD.Controls.Add(this.panelICD);
            this.gbICD.Controls.Add(this.cbICD);
            this.gbICD.Controls.Add(this.cbICDZeilen);
            this.gbICD.Controls.Add(this.cbAltDrg);
            this.gbICD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbICD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbICD.Location = new System.Drawing.Point(0, 5);
            this.gbICD.Margin = new System.Windows.Forms.Padding(5);
            this.gbICD.Name = "gbICD";
            this.gbICD.Size = new System.Drawing.Size(1210, 149);
            this.gbICD.TabIndex = 6;
            this.gbICD.TabStop = false;
            this.gbICD.Text = "Diagnosedaten";
            // 
            // panelICD
            // 
            this.panelICD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelICD.BackColor = System.Drawing.SystemColors.Control;
            this.panelICD.Location = new System.Drawing.Point(7, 32);
            this.panelICD.Name = "panelICD";
            this.panelICD.Size = new System.Drawing.Size(1198, 111);
            this.panelICD.TabIndex = 3;
            // 
            // cbICD
            // 
            this.cbICD.BackColor = System.Drawing.SystemColors.Window;
            this.cbICD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbICD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbICD.Font = new System.Drawing.Font("Arial", 9F);
            this.cbICD.FormattingEnabled = true;
            this.cbICD.Location = new System.Drawing.Point(128, 0);
            this.cbICD.Name = "cbICD";
            this.cbICD.Size = new System.Drawing.Size(131, 23);
            this.cbICD.TabIndex = 1;
            this.cbICD.SelectedIndexChanged += new System.EventHandler(this.cbICD_SelectedIndexChanged);
            // 
            // cbICDZeilen
            // 
            this.cbICDZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbICDZeilen.AutoSize = true;
            this.cbICDZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbICDZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbICDZeilen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbICDZeilen.Location = new System.Drawing.Point(1046, 8);
            this.cbICDZeilen.Margin = new System.Windows.Forms.Padding(0);
            this.cbICDZeilen.Name = "cbICDZeilen";
            this.cbICDZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbICDZeilen.TabIndex = 2;
            this.cbICDZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbICDZeilen.UseVisualStyleBackColor = true;
            this.cbICDZeilen.CheckStateChanged += new System.EventHandler(this.cbICDZeilen_CheckStateChanged);
            // 
            // cbAltDrg
            // 
            this.cbAltDrg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAltDrg.AutoSize = true;
            this.cbAltDrg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAltDrg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAltDrg.Font = new System.Drawing.Font("Arial", 9F);
            this.cbAltDrg.Location = new System.Drawing.Point(878, 8);
            this.cbAltDrg.Margin = new System.Windows.Forms.Padding(0);
            this.cbAltDrg.Name = "cbAltDrg";
            this.cbAltDrg.Size = new System.Drawing.Size(162, 19);
            this.cbAltDrg.TabIndex = 4;
            this.cbAltDrg.Text = "Alternative DRG anzeigen";
            this.cbAltDrg.UseVisualStyleBackColor = true;
            this.cbAltDrg.CheckStateChanged += new System.EventHandler(this.cbAltDrg_CheckStateChanged);
            // 
            // gbOPS
            // 
            this.gbOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOPS.BackColor = System.Drawing.SystemColors.Control;
            this.gbOPS.Controls.Add(this.panelOPS);
            this.gbOPS.Controls.Add(this.cbOPSZeilen);
            this.gbOPS.Controls.Add(this.cbOPS);
            this.gbOPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbOPS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOPS.Location = new System.Drawing.Point(0, 5);
            this.gbOPS.Margin = new System.Windows.Forms.Padding(5);
            this.gbOPS.Name = "gbOPS";
            this.gbOPS.Size = new System.Drawing.Size(1210, 174);
            this.gbOPS.TabIndex = 8;
            this.gbOPS.TabStop = false;
            this.gbOPS.Text = "Operationsdaten";
            // 
            // panelOPS
            // 
            this.panelOPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOPS.BackColor = System.Drawing.SystemColors.Control;
            this.panelOPS.Location = new System.Drawing.Point(7, 32);
            this.panelOPS.Name = "panelOPS";
            this.panelOPS.Size = new System.Drawing.Size(1198, 136);
            this.panelOPS.TabIndex = 3;
            // 
            // cbOPSZeilen
            // 
            this.cbOPSZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOPSZeilen.AutoSize = true;
            this.cbOPSZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOPSZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOPSZeilen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbOPSZeilen.Location = new System.Drawing.Point(1046, 8);
            this.cbOPSZeilen.Margin = new System.Windows.Forms.Padding(0);
            this.cbOPSZeilen.Name = "cbOPSZeilen";
            this.cbOPSZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbOPSZeilen.TabIndex = 2;
            this.cbOPSZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbOPSZeilen.UseVisualStyleBackColor = true;
            this.cbOPSZeilen.CheckedChanged += new System.EventHandler(this.cbOPSZeilen_CheckedChanged);
            // 
            // cbOPS
            // 
            this.cbOPS.BackColor = System.Drawing.SystemColors.Window;
            this.cbOPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOPS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbOPS.Font = new System.Drawing.Font("Arial", 9F);
            this.cbOPS.FormattingEnabled = true;
            this.cbOPS.Location = new System.Drawing.Point(128, 0);
            this.cbOPS.Name = "cbOPS";
            this.cbOPS.Size = new System.Drawing.Size(131, 23);
            this.cbOPS.TabIndex = 1;
            this.cbOPS.SelectedIndexChanged += new System.EventHandler(this.cbOPS_SelectedIndexChanged);
            // 
            // tabEnt
            // 
            this.tabEnt.BackColor = System.Drawing.SystemColors.Control;
            this.tabEnt.Controls.Add(this.splitContainerEntgelte);
            this.tabEnt.Location = new System.Drawing.Point(4, 29);
            this.tabEnt.Margin = new System.Windows.Forms.Padding(0);
            this.tabEnt.Name = "tabEnt";
            this.tabEnt.Size = new System.Drawing.Size(1216, 342);
            this.tabEnt.TabIndex = 2;
            this.tabEnt.Text = "Entgelte";
            // 
            // splitContainerEntgelte
            // 
            this.splitContainerEntgelte.BackColor = System.Drawing.SystemColors.Highlight;
            this.splitContainerEntgelte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEntgelte.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEntgelte.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainerEntgelte.Name = "splitContainerEntgelte";
            this.splitContainerEntgelte.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEntgelte.Panel1
            // 
            this.splitContainerEntgelte.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerEntgelte.Panel1.Controls.Add(this.gbGenEnt);
            this.splitContainerEntgelte.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerEntgelte.Panel1MinSize = 0;
            // 
            // splitContainerEntgelte.Panel2
            // 
            this.splitContainerEntgelte.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerEntgelte.Panel2.Controls.Add(this.gbErfEnt);
            this.splitContainerEntgelte.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerEntgelte.Panel2MinSize = 0;
            this.splitContainerEntgelte.Size = new System.Drawing.Size(1216, 342);
            this.splitContainerEntgelte.SplitterDistance = 141;
            this.splitContainerEntgelte.SplitterWidth = 3;
            this.splitContainerEntgelte.TabIndex = 1;
            this.splitContainerEntgelte.TabStop = false;
            this.splitContainerEntgelte.Tag = "Special:Splitter";
            this.splitContainerEntgelte.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerEntgelte_SplitterMoved);
            // 
            // gbGenEnt
            // 
            this.gbGenEnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGenEnt.Controls.Add(this.panelGenEnt);
            this.gbGenEnt.Controls.Add(this.cbGenEntZeilen);
            this.gbGenEnt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGenEnt.Location = new System.Drawing.Point(0, 5);
            this.gbGenEnt.Margin = new System.Windows.Forms.Padding(5);
            this.gbGenEnt.Name = "gbGenEnt";
            this.gbGenEnt.Size = new System.Drawing.Size(1214, 126);
            this.gbGenEnt.TabIndex = 0;
            this.gbGenEnt.TabStop = false;
            this.gbGenEnt.Text = "Generierte Entgelte";
            // 
            // panelGenEnt
            // 
            this.panelGenEnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGenEnt.Location = new System.Drawing.Point(7, 32);
            this.panelGenEnt.Name = "panelGenEnt";
            this.panelGenEnt.Size = new System.Drawing.Size(1201, 88);
            this.panelGenEnt.TabIndex = 12;
            // 
            // cbGenEntZeilen
            // 
            this.cbGenEntZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGenEntZeilen.AutoSize = true;
            this.cbGenEntZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbGenEntZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGenEntZeilen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbGenEntZeilen.Location = new System.Drawing.Point(1051, 9);
            this.cbGenEntZeilen.Name = "cbGenEntZeilen";
            this.cbGenEntZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbGenEntZeilen.TabIndex = 9;
            this.cbGenEntZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbGenEntZeilen.UseVisualStyleBackColor = true;
            this.cbGenEntZeilen.CheckedChanged += new System.EventHandler(this.cbGenEntZeilen_CheckedChanged);
            // 
            // gbErfEnt
            // 
            this.gbErfEnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbErfEnt.Controls.Add(this.panelErfEnt);
            this.gbErfEnt.Controls.Add(this.cbErfEntZeilen);
            this.gbErfEnt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbErfEnt.Location = new System.Drawing.Point(0, 5);
            this.gbErfEnt.Margin = new System.Windows.Forms.Padding(5);
            this.gbErfEnt.Name = "gbErfEnt";
            this.gbErfEnt.Size = new System.Drawing.Size(1214, 198);
            this.gbErfEnt.TabIndex = 0;
            this.gbErfEnt.TabStop = false;
            this.gbErfEnt.Text = "Erfasste Entgelte";
            // 
            // panelErfEnt
            // 
            this.panelErfEnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelErfEnt.Location = new System.Drawing.Point(7, 32);
            this.panelErfEnt.Name = "panelErfEnt";
            this.panelErfEnt.Size = new System.Drawing.Size(1203, 165);
            this.panelErfEnt.TabIndex = 10;
            // 
            // cbErfEntZeilen
            // 
            this.cbErfEntZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbErfEntZeilen.AutoSize = true;
            this.cbErfEntZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbErfEntZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbErfEntZeilen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbErfEntZeilen.Location = new System.Drawing.Point(1050, 9);
            this.cbErfEntZeilen.Name = "cbErfEntZeilen";
            this.cbErfEntZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbErfEntZeilen.TabIndex = 8;
            this.cbErfEntZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbErfEntZeilen.UseVisualStyleBackColor = true;
            this.cbErfEntZeilen.CheckedChanged += new System.EventHandler(this.cbErfEntZeilen_CheckedChanged);
            // 
            // tabFab
            // 
            this.tabFab.BackColor = System.Drawing.SystemColors.Control;
            this.tabFab.Controls.Add(this.gbFAB);
            this.tabFab.Location = new System.Drawing.Point(4, 29);
            this.tabFab.Name = "tabFab";
            this.tabFab.Padding = new System.Windows.Forms.Padding(3);
            this.tabFab.Size = new System.Drawing.Size(1216, 342);
            this.tabFab.TabIndex = 1;
            this.tabFab.Text = "Fachabteilungen";
            // 
            // gbFAB
            // 
            this.gbFAB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFAB.Controls.Add(this.panelFab);
            this.gbFAB.Controls.Add(this.pFabInfo);
            this.gbFAB.Controls.Add(this.pFabInfoPlus);
            this.gbFAB.Controls.Add(this.cbFabZeilen);
            this.gbFAB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFAB.Location = new System.Drawing.Point(0, 5);
            this.gbFAB.Name = "gbFAB";
            this.gbFAB.Size = new System.Drawing.Size(1210, 331);
            this.gbFAB.TabIndex = 53;
            this.gbFAB.TabStop = false;
            this.gbFAB.Text = "Fachabteilungshistorie";
            // 
            // panelFab
            // 
            this.panelFab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFab.Location = new System.Drawing.Point(6, 33);
            this.panelFab.Name = "panelFab";
            this.panelFab.Size = new System.Drawing.Size(1198, 181);
            this.panelFab.TabIndex = 54;
            // 
            // pFabInfo
            // 
            this.pFabInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFabInfo.Controls.Add(this.tbAbrArt);
            this.pFabInfo.Controls.Add(this.lbVerweildauerIntensiv);
            this.pFabInfo.Controls.Add(this.lbAbrArt);
            this.pFabInfo.Controls.Add(this.tbVerweildauerIntensiv);
            this.pFabInfo.Controls.Add(this.lbVorstBehBeginn);
            this.pFabInfo.Controls.Add(this.lbNachstAnzTage);
            this.pFabInfo.Controls.Add(this.tbVBB);
            this.pFabInfo.Controls.Add(this.cbFallZusammen);
            this.pFabInfo.Controls.Add(this.lbFallZusammen);
            this.pFabInfo.Controls.Add(this.tbTageVor);
            this.pFabInfo.Controls.Add(this.tbTageNach);
            this.pFabInfo.Controls.Add(this.lbVorstAnzTage);
            this.pFabInfo.Controls.Add(this.lbNachBehEnde);
            this.pFabInfo.Controls.Add(this.tbNBE);
            this.pFabInfo.Location = new System.Drawing.Point(6, 273);
            this.pFabInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pFabInfo.Name = "pFabInfo";
            this.pFabInfo.Size = new System.Drawing.Size(1198, 52);
            this.pFabInfo.TabIndex = 57;
            // 
            // tbAbrArt
            // 
            this.tbAbrArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAbrArt.BackColor = System.Drawing.SystemColors.Control;
            this.tbAbrArt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAbrArt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.tbAbrArt.Location = new System.Drawing.Point(1015, 30);
            this.tbAbrArt.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tbAbrArt.Name = "tbAbrArt";
            this.tbAbrArt.ReadOnly = true;
            this.tbAbrArt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAbrArt.Size = new System.Drawing.Size(45, 14);
            this.tbAbrArt.TabIndex = 50;
            this.tbAbrArt.Tag = "Skip";
            this.tbAbrArt.Visible = false;
            // 
            // lbVerweildauerIntensiv
            // 
            this.lbVerweildauerIntensiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVerweildauerIntensiv.AutoSize = true;
            this.lbVerweildauerIntensiv.Font = new System.Drawing.Font("Arial", 9F);
            this.lbVerweildauerIntensiv.Location = new System.Drawing.Point(665, 30);
            this.lbVerweildauerIntensiv.Name = "lbVerweildauerIntensiv";
            this.lbVerweildauerIntensiv.Size = new System.Drawing.Size(123, 15);
            this.lbVerweildauerIntensiv.TabIndex = 55;
            this.lbVerweildauerIntensiv.Text = "Verweildauer Intensiv";
            // 
            // lbAbrArt
            // 
            this.lbAbrArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAbrArt.Font = new System.Drawing.Font("Arial", 9F);
            this.lbAbrArt.Location = new System.Drawing.Point(917, 30);
            this.lbAbrArt.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbAbrArt.Name = "lbAbrArt";
            this.lbAbrArt.Size = new System.Drawing.Size(98, 17);
            this.lbAbrArt.TabIndex = 48;
            this.lbAbrArt.Text = "Abrechnungsart:";
            this.lbAbrArt.Visible = false;
            // 
            // tbVerweildauerIntensiv
            // 
            this.tbVerweildauerIntensiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbVerweildauerIntensiv.BackColor = System.Drawing.SystemColors.Window;
            this.tbVerweildauerIntensiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerweildauerIntensiv.Font = new System.Drawing.Font("Arial", 9F);
            this.tbVerweildauerIntensiv.Location = new System.Drawing.Point(794, 28);
            this.tbVerweildauerIntensiv.MaxLength = 4;
            this.tbVerweildauerIntensiv.Name = "tbVerweildauerIntensiv";
            this.tbVerweildauerIntensiv.Size = new System.Drawing.Size(100, 21);
            this.tbVerweildauerIntensiv.TabIndex = 6;
            this.tbVerweildauerIntensiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbVorstBehBeginn
            // 
            this.lbVorstBehBeginn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVorstBehBeginn.AutoSize = true;
            this.lbVorstBehBeginn.Font = new System.Drawing.Font("Arial", 9F);
            this.lbVorstBehBeginn.Location = new System.Drawing.Point(3, 6);
            this.lbVorstBehBeginn.Name = "lbVorstBehBeginn";
            this.lbVorstBehBeginn.Size = new System.Drawing.Size(191, 15);
            this.lbVorstBehBeginn.TabIndex = 39;
            this.lbVorstBehBeginn.Text = "Vorstationäre Behandlung Beginn";
            // 
            // lbNachstAnzTage
            // 
            this.lbNachstAnzTage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNachstAnzTage.AutoSize = true;
            this.lbNachstAnzTage.Font = new System.Drawing.Font("Arial", 9F);
            this.lbNachstAnzTage.Location = new System.Drawing.Point(426, 30);
            this.lbNachstAnzTage.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbNachstAnzTage.Name = "lbNachstAnzTage";
            this.lbNachstAnzTage.Size = new System.Drawing.Size(73, 15);
            this.lbNachstAnzTage.TabIndex = 44;
            this.lbNachstAnzTage.Text = "Anzahl Tage";
            // 
            // tbVBB
            // 
            this.tbVBB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbVBB.BackColor = System.Drawing.SystemColors.Window;
            this.tbVBB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVBB.Font = new System.Drawing.Font("Arial", 9F);
            this.tbVBB.Location = new System.Drawing.Point(200, 1);
            this.tbVBB.MaxLength = 16;
            this.tbVBB.Name = "tbVBB";
            this.tbVBB.Size = new System.Drawing.Size(100, 21);
            this.tbVBB.TabIndex = 1;
            this.tbVBB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVBB.Validated += new System.EventHandler(this.CheckTextboxDatum);
            // 
            // cbFallZusammen
            // 
            this.cbFallZusammen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFallZusammen.BackColor = System.Drawing.SystemColors.Window;
            this.cbFallZusammen.DisplayMember = "sArt";
            this.cbFallZusammen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFallZusammen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFallZusammen.Font = new System.Drawing.Font("Arial", 9F);
            this.cbFallZusammen.FormattingEnabled = true;
            this.cbFallZusammen.Location = new System.Drawing.Point(794, 0);
            this.cbFallZusammen.Name = "cbFallZusammen";
            this.cbFallZusammen.Size = new System.Drawing.Size(401, 23);
            this.cbFallZusammen.TabIndex = 3;
            // 
            // lbFallZusammen
            // 
            this.lbFallZusammen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFallZusammen.AutoSize = true;
            this.lbFallZusammen.Font = new System.Drawing.Font("Arial", 9F);
            this.lbFallZusammen.Location = new System.Drawing.Point(618, 6);
            this.lbFallZusammen.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbFallZusammen.Name = "lbFallZusammen";
            this.lbFallZusammen.Size = new System.Drawing.Size(170, 15);
            this.lbFallZusammen.TabIndex = 47;
            this.lbFallZusammen.Text = "Fallzusammenführungsgrund";
            // 
            // tbTageVor
            // 
            this.tbTageVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTageVor.BackColor = System.Drawing.SystemColors.Window;
            this.tbTageVor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTageVor.Font = new System.Drawing.Font("Arial", 9F);
            this.tbTageVor.Location = new System.Drawing.Point(200, 28);
            this.tbTageVor.MaxLength = 4;
            this.tbTageVor.Name = "tbTageVor";
            this.tbTageVor.Size = new System.Drawing.Size(100, 21);
            this.tbTageVor.TabIndex = 4;
            this.tbTageVor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTageVor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericOnly);
            // 
            // tbTageNach
            // 
            this.tbTageNach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTageNach.BackColor = System.Drawing.SystemColors.Window;
            this.tbTageNach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTageNach.Font = new System.Drawing.Font("Arial", 9F);
            this.tbTageNach.Location = new System.Drawing.Point(505, 28);
            this.tbTageNach.MaxLength = 4;
            this.tbTageNach.Name = "tbTageNach";
            this.tbTageNach.Size = new System.Drawing.Size(100, 21);
            this.tbTageNach.TabIndex = 5;
            this.tbTageNach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTageNach.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericOnly);
            // 
            // lbVorstAnzTage
            // 
            this.lbVorstAnzTage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVorstAnzTage.AutoSize = true;
            this.lbVorstAnzTage.Font = new System.Drawing.Font("Arial", 9F);
            this.lbVorstAnzTage.Location = new System.Drawing.Point(121, 30);
            this.lbVorstAnzTage.Name = "lbVorstAnzTage";
            this.lbVorstAnzTage.Size = new System.Drawing.Size(73, 15);
            this.lbVorstAnzTage.TabIndex = 43;
            this.lbVorstAnzTage.Text = "Anzahl Tage";
            // 
            // lbNachBehEnde
            // 
            this.lbNachBehEnde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNachBehEnde.AutoSize = true;
            this.lbNachBehEnde.Font = new System.Drawing.Font("Arial", 9F);
            this.lbNachBehEnde.Location = new System.Drawing.Point(306, 6);
            this.lbNachBehEnde.Name = "lbNachBehEnde";
            this.lbNachBehEnde.Size = new System.Drawing.Size(193, 15);
            this.lbNachBehEnde.TabIndex = 40;
            this.lbNachBehEnde.Text = "Nachstationäre Behandlung Ende";
            // 
            // tbNBE
            // 
            this.tbNBE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbNBE.BackColor = System.Drawing.SystemColors.Window;
            this.tbNBE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNBE.Font = new System.Drawing.Font("Arial", 9F);
            this.tbNBE.Location = new System.Drawing.Point(505, 1);
            this.tbNBE.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tbNBE.MaxLength = 16;
            this.tbNBE.Name = "tbNBE";
            this.tbNBE.Size = new System.Drawing.Size(100, 21);
            this.tbNBE.TabIndex = 2;
            this.tbNBE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNBE.Validated += new System.EventHandler(this.CheckTextboxDatum);
            // 
            // pFabInfoPlus
            // 
            this.pFabInfoPlus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFabInfoPlus.Controls.Add(this.lbAnzahlDia);
            this.pFabInfoPlus.Controls.Add(this.tbAnzahlDialysen);
            this.pFabInfoPlus.Controls.Add(this.tbAU);
            this.pFabInfoPlus.Controls.Add(this.lbAU);
            this.pFabInfoPlus.Controls.Add(this.lbEntbindung1);
            this.pFabInfoPlus.Controls.Add(this.tbEntbindung1);
            this.pFabInfoPlus.Controls.Add(this.tbEntbindung2);
            this.pFabInfoPlus.Controls.Add(this.lbEntbindung2);
            this.pFabInfoPlus.Controls.Add(this.tbIkAufnahmeKh);
            this.pFabInfoPlus.Controls.Add(this.lbIkAufnahme);
            this.pFabInfoPlus.Location = new System.Drawing.Point(6, 212);
            this.pFabInfoPlus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pFabInfoPlus.Name = "pFabInfoPlus";
            this.pFabInfoPlus.Size = new System.Drawing.Size(1198, 61);
            this.pFabInfoPlus.TabIndex = 56;
            // 
            // lbAnzahlDia
            // 
            this.lbAnzahlDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAnzahlDia.AutoSize = true;
            this.lbAnzahlDia.Font = new System.Drawing.Font("Arial", 9F);
            this.lbAnzahlDia.Location = new System.Drawing.Point(673, 37);
            this.lbAnzahlDia.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lbAnzahlDia.Name = "lbAnzahlDia";
            this.lbAnzahlDia.Size = new System.Drawing.Size(115, 15);
            this.lbAnzahlDia.TabIndex = 63;
            this.lbAnzahlDia.Text = "Anzahl der Dialysen";
            // 
            // tbAnzahlDialysen
            // 
            this.tbAnzahlDialysen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
