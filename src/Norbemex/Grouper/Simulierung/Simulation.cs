/*
 * Shows one hospital case in a Windows Forms window and regroups it as the user edits it. The case
 * is held in the AktuellerFall data set, which uses the tables Fall, Fall_gen, Icd and Ops plus
 * the grouped *_grp tables. A case is loaded through NeuenFallLaden, shown field by field in
 * ZeigeFallFalldaten, and its Icd and Ops rows are copied into the two grids, with grid row i
 * matching table row i. The public add, remove, toggle and edit methods change rows of
 * AktuellerFall directly and then call GruppierungsergebnisseAnzeigen. That method starts one
 * background grouping run on a copy of the case and merges the grouped tables back on completion.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.UserControls;

#endregion

namespace Norbemex.Grouper.Simulierung
{
    public partial class Simulation : Form
    {
        #region Fields

        private const string UngueltigesDatum = "Bitte geben Sie ein gültiges Datum ein.";

        private const string SpeichernFragen = "Möchten Sie die Änderungen speichern?";

        private const string Gruppierungsfehler = "Bei der Gruppierung ist ein Fehler aufgetragen.";

        private readonly List<string> _basisentgelte = new List<string>
        {
            "70",
            "80",
            "85",
            "86",
            "A1",
            "A8",
            "B1",
            "B8"
        };

        private readonly Dictionary<string, string> _fachabteilungstyp = new Dictionary<string, string>();

        /// <summary>
        /// Diagnosis grid. DiagnosenHinzufuegen adds exactly one grid row per Icd table row, even
        /// for rows without a code, so a grid row index can be used as an Icd table row index by
        /// the edit methods.
        /// </summary>
        public DataGridViewICD DgvIcd;

        /// <summary>
        /// Procedure grid. ProzedurenHinzufuegen adds one row per Ops table row in table order and
        /// passes the table index i, so grid and table indices match.
        /// </summary>
        public DataGridViewOps DgvOps;

        public bool FallNeuLaden = false;

        /// <summary>
        /// Performs the grouping itself. GruppierenImHintergrund calls its GetGrouperErgebnisse on
        /// a worker thread with a copy of the case, never with AktuellerFall.
        /// </summary>
        internal readonly BeginnGroup StartGroup;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox tbGebDatum;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.TextBox tbGeschlecht;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.TextBox tbAufnahmeGrund1;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox tbAufnahmeGrund2;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.TextBox tbAufnahmeAnlass;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.TextBox tbAufnahmeGewicht;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.TableLayoutPanel tlpFalldaten;

        private System.Windows.Forms.TextBox tbAbteilungstyp;

        private System.Windows.Forms.Panel panelAbteilungstyp;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Panel panelFallInfo;

        private System.Windows.Forms.TextBox tbIK;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.TextBox tbFallnummer;

        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.TextBox tbAlterJahre;

        private System.Windows.Forms.TextBox tbAlterTage;

        private System.Windows.Forms.Label label12;

        private System.Windows.Forms.TextBox tbTagesfall;

        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.TextBox tbEntlassungsDatum;

        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.TextBox tbEntlassungsGrund;

        private System.Windows.Forms.Label label15;

        private System.Windows.Forms.TextBox tbVerweildauer;

        private System.Windows.Forms.Label label16;

        private System.Windows.Forms.TextBox tbTageOhneBerechnung;

        private System.Windows.Forms.Label label17;

        private System.Windows.Forms.TextBox tbBeatmung;

        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.TableLayoutPanel tlpDataGridViews;

        private System.Windows.Forms.Panel panelICDVersion;

        private System.Windows.Forms.Label label22;

        private System.Windows.Forms.Label tbICDVersion;

        private System.Windows.Forms.Panel panelOPSVersion;

        private System.Windows.Forms.Label tbOPSVersion;

        private System.Windows.Forms.Label label25;

        private System.Windows.Forms.Label label26;

        private System.Windows.Forms.TextBox tbKGW;

        private System.Windows.Forms.TextBox tbPCCL;

        private System.Windows.Forms.Label label27;

        private System.Windows.Forms.TextBox tbDRG;

        private System.Windows.Forms.TextBox tbMDC;

        private System.Windows.Forms.Label lbDrg;

        private System.Windows.Forms.Label label29;

        private System.Windows.Forms.TextBox tbMDCText;

        private System.Windows.Forms.TextBox tbDRGText;

        private System.Windows.Forms.Label label30;

        private System.Windows.Forms.TextBox tbStatus;

        private System.Windows.Forms.Label label31;

        private System.Windows.Forms.TextBox tbPartition;

        private System.Windows.Forms.Label label32;

        private System.Windows.Forms.TextBox tbBasisentgelt;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.TextBox tbZuAbschlag;

        private System.Windows.Forms.Label label34;

        private System.Windows.Forms.TextBox tbZE;

        private System.Windows.Forms.Label label35;

        private System.Windows.Forms.TextBox tbGesamt;

        private System.Windows.Forms.Label label36;

        private System.Windows.Forms.TextBox tbKGWeff;

        private System.Windows.Forms.Label label37;

        private System.Windows.Forms.TextBox tb1TagAbschlag;

        private System.Windows.Forms.Label label38;

        private System.Windows.Forms.TextBox tbMVWD;

        private System.Windows.Forms.Label label39;

        private System.Windows.Forms.TextBox tb1TagZuschlag;

        private System.Windows.Forms.Label label40;

        private System.Windows.Forms.TextBox tbVerlegeFP;

        private System.Windows.Forms.Label label41;

        private System.Windows.Forms.TextBox tbAusnahmeWA;

        private System.Windows.Forms.SplitContainer splitContainer;

        private System.Windows.Forms.ToolTip toolTip;

        private int _aktuelleFallPosition;

        /// <summary>
        /// GetAufnahmedatum converts this box's displayed text, not a data set column, so it
        /// returns whatever the box currently shows.
        /// </summary>
        internal System.Windows.Forms.TextBox tbAufnahmeDatum;

        /// <summary>
        /// Every edit method writes into this data set. NeuenFallLaden replaces it as a whole, and
        /// the grouped tables of each run are merged into it. It is null until the first case is
        /// loaded, so the public accessors need a loaded case.
        /// </summary>
        internal DataSet AktuellerFall;

        /// <summary>
        /// Set to the very same DataSet instance as AktuellerFall once a grouping result has been
        /// displayed, not to a separate copy.
        /// </summary>
        internal DataSet AktuellerFallGrouperErg;

        private EventHandler _selectedIndexChangedEventHandler;

        private EventHandler _lostFocusEventHandler;

        private EventHandler _resizeEventHandler;

        private readonly GetDrgStammdaten _getDrgStammdaten;

        private readonly SimulationTyp _simulationWerte;

        internal ComboBox MyComboBox;

        private readonly DataSet _comboBoxItems;

        /// <summary>
        /// Identity of the case as loaded (IK, case number, discharging site, billing area),
        /// captured in ZeigeFallFalldaten before the grids are filled.
        /// </summary>
        private FallMerkmal _fallMerkmalAlt;

        /// <summary>
        /// Reset to false at the end of every load in FallLadenUndGruppieren.
        /// </summary>
        private bool _fallaenderung;

        private readonly StammStammdaten _stammdaten;

        /// <summary>
        /// Passed to CheckGrouperAufrufen for every regrouping after an edit; the check during
        /// loading passes true instead.
        /// </summary>
        private readonly bool _isGrouper;

        /// <summary>
        /// When true, NeuenFallLaden asks the source for case 1 whatever index it is given.
        /// </summary>
        private readonly bool _datenbankGeladen;

        private readonly FallStammdaten _fallStammdaten;

        private readonly bool _isPlus;

        private readonly List<string> _fallnummerListe;

        private int _maximaleFallPosition;

        private int _grouperJahr;

        private readonly bool _altDrgAnzeigen;

        /// <summary>
        /// Source of cases through GetCaseNr; it is also handed to the grouper for each run.
        /// </summary>
        private readonly P21 _p21;

        /// <summary>
        /// Allows at most one grouping run at a time. A new worker is created only when none exists
        /// or the previous one is no longer busy.
        /// </summary>
        private BackgroundWorker _grouperWorker;

        private System.Windows.Forms.DataGridView dgvEnt;

        private System.Windows.Forms.Panel panelEntgelte;

        private System.Windows.Forms.Panel pBackground;

        private System.Windows.Forms.TableLayoutPanel Navigationsleiste;

        private System.Windows.Forms.Button NavigationBtnFalldatenLetzterFall;

        private System.Windows.Forms.Button NavigationBtnFalldatenVor;

        private System.Windows.Forms.Label NavigationLbFalldatenVonGesamt;

        private System.Windows.Forms.TextBox NavigationTbFalldatenPosition;

        private System.Windows.Forms.Button NavigationBtnFalldatenZurueck;

        private System.Windows.Forms.Button NavigationBtnFalldatenErsterFall;

        private System.Windows.Forms.Label NavigationLbFalldatenVon;

        public System.Windows.Forms.Button NavigationBtnBeenden;

        private System.Windows.Forms.DataGridViewTextBoxColumn Zusatzentgelt;

        private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;

        private System.Windows.Forms.DataGridViewTextBoxColumn von;

        private System.Windows.Forms.DataGridViewTextBoxColumn bis;

        private System.Windows.Forms.DataGridViewTextBoxColumn ToB;

        private System.Windows.Forms.DataGridViewTextBoxColumn Anzahl;

        private System.Windows.Forms.DataGridViewTextBoxColumn eBetrag;

        private System.Windows.Forms.DataGridViewTextBoxColumn gBetrag;

        private System.Windows.Forms.SplitContainer scPflegeVerlegefall;

        private System.Windows.Forms.SplitContainer scBasisUndPflege;

        private System.Windows.Forms.SplitContainer scGrpvBasis;

        private System.Windows.Forms.Panel panelGrpVersion;

        private System.Windows.Forms.TextBox tbGrouperversion;

        private System.Windows.Forms.Label label21;

        private System.Windows.Forms.Panel panelBasis;

        private System.Windows.Forms.TextBox tbBasisfallwert;

        private System.Windows.Forms.Label label20;

        private System.Windows.Forms.Panel panelPflege;

        private System.Windows.Forms.Label lbBasisfallwertPflege;

        private System.Windows.Forms.TextBox tbBasisfallwertPflege;

        private System.Windows.Forms.Panel panelVerlegefall;

        private System.Windows.Forms.TextBox tbVerlegefall;

        private System.Windows.Forms.Label lbVerlegefall;

        private System.Windows.Forms.Label lbPflege;

        private System.Windows.Forms.TextBox tbPflege;

        private System.Windows.Forms.TextBox tbPflegeerloes;

        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.SplitContainer scPflegeGesamt;

        #endregion

        #region Properties


        #endregion

        /// <summary>
        /// InitializeComponent runs first because all later steps use the designer controls. The
        /// data fields and combo box items are set before the ICD and OPS grids are added and the
        /// events wired. Colours are applied last, over the controls present at that point.
        /// </summary>
        public Simulation(BeginnGroup startGroup, P21 p21, GetDrgStammdaten getDrgStammdaten, SimulationTyp simulationWerte, StammStammdaten stammdaten, bool isGrouper, bool datenbankGeladen, FallStammdaten fallStammdaten, bool isPlus, List<string> fallnummerListe, bool altDrgAnzeigen)
        {
            this.InitializeComponent();
            this.StartGroup = startGroup;
            this._p21 = p21;
            this._getDrgStammdaten = getDrgStammdaten;
            this._simulationWerte = simulationWerte;
            this._stammdaten = stammdaten;
            this._isGrouper = isGrouper;
            this._datenbankGeladen = datenbankGeladen;
            this._fallStammdaten = fallStammdaten;
            this._isPlus = isPlus;
            this._fallnummerListe = fallnummerListe;
            this._altDrgAnzeigen = altDrgAnzeigen;
            // The combo box items are fetched once here and kept for the lifetime of the window.
            this._comboBoxItems = this._getDrgStammdaten.GetComboboxItems();
            this.DataGridViewIcdHinzufuegen();
            this.DataGridViewOpsHinzufuegen();
            this.InitialisiereEvents();
            this.FuelleDictionary();
            FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
        }

        #region Methods

        /// <summary>
        /// Counts the Icd table rows as they stand, whatever their content. A
        /// NullReferenceException follows if no case has been loaded yet.
        /// </summary>
        public int GetIcdCount()
        {
            return this.AktuellerFall.Tables["Icd"].Rows.Count;
        }

        /// <summary>
        /// Returns the catalog version last written by ZeigeFallFalldaten, which new diagnoses are
        /// also added with.
        /// </summary>
        public string GetIcdKatalog()
        {
            return this.tbICDVersion.Text;
        }

        public string GetOpsKatalog()
        {
            return this.tbOPSVersion.Text;
        }

        public string GetAufnahmedatum()
        {
            return Converting.ConvertDateTimeOnlyDate(this.tbAufnahmeDatum.Text);
        }

        public string GetEntlassungsdatum()
        {
            return Converting.ConvertDateTimeOnlyDate(this.tbEntlassungsDatum.Text);
        }

        /// <summary>
        /// index is an Ops table row index. The row is removed first, then regrouping is requested,
        /// which starts only if CheckGrouperAufrufen allows it.
        /// </summary>
        public void ProzedurEntfernen(int index)
        {
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(this.AktuellerFall.Tables["Ops"], index);
            this.GruppierungsergebnisseAnzeigen();
        }

        public void ProzedurUmschalten(int index, bool isAktiv)
        {
            MainAnzeigeFunktionen.ProzedurUmschalten(this.AktuellerFall.Tables["Ops"], index, isAktiv);
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// The row is removed before the main diagnosis is moved, so hauptdiagnoseIndex is applied
        /// to the table with the removed row already gone. Example: removing row 0 of three shifts
        /// the former row 2 to index 1.
        /// </summary>
        public void DiagnoseEntfernen(int index, bool hauptdiagnoseEntfernt, int hauptdiagnoseIndex)
        {
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(this.AktuellerFall.Tables["Icd"], index);
            if (hauptdiagnoseEntfernt) MainAnzeigeFunktionen.HauptdiagnoseAendern(this.AktuellerFall.Tables["Icd"], hauptdiagnoseIndex);
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// Case details are read from the Fall table, and the code is inserted at index with the
        /// ICD catalog version currently shown.
        /// </summary>
        public void DiagnoseHinzufuegen(string icd, string bezeichnung, bool istHauptdiagnose, int index, string fabnr = "")
        {
            var fall = MainAnzeigeFunktionen.GetFalldatenInformationen(this.AktuellerFall.Tables["Fall"]);
            MainAnzeigeFunktionen.DiagnoseDemDataTableHinzufuegen(this.AktuellerFall.Tables["Icd"], fall, icd, this.tbICDVersion.Text, istHauptdiagnose, index, "");
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// Like DiagnoseHinzufuegen, but for the Ops table, with the procedure date and the shown
        /// OPS catalog version.
        /// </summary>
        public void ProzedurHinzufuegen(string ops, string bezeichnung, int index, string datum, string fabnr = "")
        {
            var fall = MainAnzeigeFunktionen.GetFalldatenInformationen(this.AktuellerFall.Tables["Fall"]);
            MainAnzeigeFunktionen.ProzedurDemDataTableHinzufuegen(
                this.AktuellerFall.Tables["Ops"],
                fall,
                ops,
                bezeichnung,
                this.tbOPSVersion.Text,
                index,
                datum,
                "");
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// Moves the main diagnosis marker to the given Icd row, then requests regrouping.
        /// </summary>
        public void HauptdiagnoseAendern(int index)
        {
            MainAnzeigeFunktionen.HauptdiagnoseAendern(this.AktuellerFall.Tables["Icd"], index);
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// Switches the active state of an Icd row. The row stays in the table.
        /// </summary>
        public void DiagnoseUmschalten(int index, bool isAktiv)
        {
            MainAnzeigeFunktionen.DiagnoseUmschalten(this.AktuellerFall.Tables["Icd"], index, isAktiv);
            this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// The localisation lives in column 7 of Icd and column 6 of Ops, the same indices the
        /// grid-filling methods read. Example: table "ops" compares unequal to "Icd", so column 6
        /// is written.
        /// </summary>
        public void LokalisationAnpassen(string lokalisation, int rowIndex, string table, bool istAktiv)
        {
            var columnIndex = string.Compare(table, "Icd", StringComparison.OrdinalIgnoreCase) == 0 ? 7 : 6;
            var neueLokalisation = MainAnzeigeFunktionen.ErmittleLokalisation4DataTable(lokalisation);
            // If the converted value equals the stored Lokalisation column, nothing is written and
            // no regrouping starts.
            if (neueLokalisation == MainAnzeigeFunktionen.ConvertToChar(this.AktuellerFall.Tables[table].Rows[rowIndex]["Lokalisation"])) return;

            this.AktuellerFall.Tables[table].Rows[rowIndex][columnIndex] = neueLokalisation;
            // Only changes to active rows start regrouping; for inactive rows the value is only
            // stored.
            if (istAktiv) this.GruppierungsergebnisseAnzeigen();
        }

        /// <summary>
        /// Column 7 of the Ops table holds the procedure date, as read by ProzedurenHinzufuegen.
        /// Unlike LokalisationAnpassen, the value is written even if it is unchanged.
        /// </summary>
        public void OpDatumAnpassen(string datum, int rowIndex, bool istAktiv)
        {
            this.AktuellerFall.Tables["Ops"].Rows[rowIndex][7] = datum;

            if (istAktiv) this.GruppierungsergebnisseAnzeigen();
        }

        #region CommonMethods

        /// <summary>
        /// The FallAenderung flags are reset after clearing, so the emptied grids start with no
        /// pending change.
        /// </summary>
        public void DataGridViewsBereinigen()
        {
            this.DgvIcd.DataGridViewBereinigen(false);
            this.DgvOps.DataGridViewBereinigen(false);
            this.dgvEnt.Rows.Clear();
            this.dgvEnt.Refresh();
            this.DgvIcd.FallAenderung = false;
            this.DgvOps.FallAenderung = false;
        }

        /// <summary>
        /// Reads column 6 (code), 7 (localisation), 9 (active flag) and 4 (HD/ND) of each row. The
        /// passed table itself can be modified here.
        /// </summary>
        public void DiagnosenHinzufuegen(DataTable tableIcd, bool sortieren = false)
        {
            for (var i = 0; i < tableIcd.Rows.Count; i++)
            {
                var icd = Converting.ConvertToString(tableIcd.Rows[i][6]);
                // A row without a code gets an empty grid row, so grid row i stays table row i.
                if (string.IsNullOrEmpty(icd))
                {
                    this.DgvIcd.AddRow();
                    continue;
                }
                var lokalisation = MainAnzeigeFunktionen.ConvertToChar(tableIcd.Rows[i][7]);
                var aktiv = Converting.ConvertToString(tableIcd.Rows[i][9]);
                var hauptdiagnose = String.Equals(tableIcd.Rows[i][4].ToString(), "HD", StringComparison.CurrentCultureIgnoreCase);

                // Only the first HD row the grid accepts keeps the mark; any later HD row is
                // rewritten to ND in the table. Example: rows HD, ND, HD end as HD, ND, ND.
                if (hauptdiagnose && !this.DgvIcd.KeineHauptdiagnoseGefunden())
                {
                    tableIcd.Rows[i][4] = "ND";
                    hauptdiagnose = false;
                }

                // With sortieren the row is added through ZeileHinzufuegen, which is not given the
                // main diagnosis flag.
                if (sortieren) this.DgvIcd.ZeileHinzufuegen(icd, lokalisation, aktiv, i, this.tbICDVersion.Text, "");
                else this.DgvIcd.ZeileHinzufuegenUndDataGridViewWerteSetzen(icd, lokalisation, aktiv, i, this.tbICDVersion.Text, hauptdiagnose, "");
                // An active flag of "N" marks the row inactive and changes its background; any
                // other value keeps the default.
                if (aktiv == "N") this.DgvIcd.HintergrundfarbeAendern(false, i);
            }
        }

        /// <summary>
        /// Reads column 5 (code), 6 (localisation), 7 (date) and 12 (active flag). Unlike
        /// diagnoses, rows without a code are not treated specially.
        /// </summary>
        public void ProzedurenHinzufuegen(DataTable tableOps)
        {
            for (var i = 0; i < tableOps.Rows.Count; i++)
            {
                var ops = Converting.ConvertToString(tableOps.Rows[i][5]);
                var datum = Converting.ConvertToString(tableOps.Rows[i][7]);
                var lokalisation = MainAnzeigeFunktionen.ConvertToChar(tableOps.Rows[i][6]);
                var aktiv = Converting.ConvertToString(tableOps.Rows[i][12]);

                this.DgvOps.ZeileHinzufuegenUndDataGridViewWerteSetzen(ops, this.tbOPSVersion.Text, datum, lokalisation, aktiv, i, "");
                if (aktiv == "N") this.DgvOps.HintergrundfarbeAendern(false, i);
            }
        }

        /// <summary>
        /// Finds the first Icd row whose column 4 equals "HD" exactly, so case matters here, unlike
        /// in DiagnosenHinzufuegen. With no such row the grid is left unchanged.
        /// </summary>
        public void HauptdiagnoseNeuSetzen()
        {
            var hauptdiagnoseIndex = -1;
            for (var i = 0; i < this.AktuellerFall.Tables["Icd"].Rows.Count; i++)
            {
                if (!this.AktuellerFall.Tables["Icd"].Rows[i][4].Equals("HD")) continue;
                hauptdiagnoseIndex = i;
                break;
            }

            if (hauptdiagnoseIndex == -1) return;
            this.DgvIcd.HauptdiagnoseAendern(hauptdiagnoseIndex, true);
        }

        #endregion

        #endregion

        #region Local Functions

        /// <summary>
        /// The control box is hidden on Unix systems, and the title joins product name and version
        /// without a separator. The stored case number is zero-based, so AktuelleFallnr 0 is shown
        /// as position 1. The start case then comes from the simulation values, not from the case
        /// source.
        /// </summary>
        private void LoadFunktion()
        {
            this.ControlBox = !Common.Funktionen.Funktionen.IsOsUnix();
            this.Text = Application.ProductName + Application.ProductVersion;
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Simulation);
            this.SetzeMaximaleFallanzahl();
            this.UpdateNavigation(this._simulationWerte.AktuelleFallnr + 1);
            this.FallLadenUndGruppieren(this.AktuelleFallPosition, true);
        }

        /// <summary>
        /// While FallWirdGeladen is true and drawing is paused, the grids are cleared and then
        /// refilled from the new case. Grouping needs CheckGrouperAufrufen(true, ...) here and
        /// CheckGrouperAufrufen(_isGrouper, ...) inside GruppierungsergebnisseAnzeigen. Because
        /// grouping finishes asynchronously, its result can arrive after drawing resumes. If the
        /// Fall table is empty, the grids stay empty and the title is not changed.
        /// </summary>
        private void FallLadenUndGruppieren(int index, bool simulationStart = false)
        {
            this.FallLadenSetzen(true);
            ZeichnenHandler.ZeichnenStop(this);
            this.DataGridViewsBereinigen();
            this.NeuenFallLaden(index, this._datenbankGeladen, simulationStart);

            if (this.AktuellerFall.Tables["Fall"].Rows.Count > 0)
            {
                this.ZeigeFallFalldaten(this.AktuellerFall);
                if (Grouper_Funktionen.GrouperFunktionen.CheckGrouperAufrufen(true, this.AktuellerFall))
                {
                    this.GruppierungsergebnisseAnzeigen();
                }

                // The title gets the case number from column 3 of the first Fall row.
                this.Text = string.Format($"{Application.ProductName + Application.ProductVersion} - Fallnummer: {this.AktuellerFall.Tables["Fall"].Rows[0][3]}");
            }

            ZeichnenHandler.ZeichnenStart(this);
            this.FallLadenSetzen(false);
            this._fallaenderung = false;
        }

        private void FallLadenSetzen(bool wert)
        {
            this.DgvIcd.FallWirdGeladen = wert;
            this.DgvOps.FallWirdGeladen = wert;
        }

        /// <summary>
        /// At the start of a simulation the prepared case from the simulation values is used as is.
        /// Otherwise GetCaseNr supplies it, and its length output is not used.
        /// </summary>
        internal void NeuenFallLaden(int index, bool datenbankGeladen, bool simulationStart = false)
        {
            if (simulationStart)
            {
                this.AktuellerFall = this._simulationWerte.AktuellerFall;
                return;
            }

            var falllaenge = -1;
            this.AktuellerFall = datenbankGeladen ? this._p21.GetCaseNr(1, out falllaenge, null, false, this._isPlus) : this._p21.GetCaseNr(index, out falllaenge, null, false, this._isPlus);
        }

        /// <summary>
        /// Reads only row 0 of Fall and Fall_gen, so both tables need at least one row.
        /// </summary>
        private void ZeigeFallFalldaten(DataSet aktuellerFall)
        {
            this.tbGebDatum.Text = MainAnzeigeFunktionen.ErmittleAnzeigeDatumAusJJJJMMTT(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][15]));
            // Keeps the birth date as first displayed in Tag.
            this.tbGebDatum.Tag = this.tbGebDatum.Text;
            this.tbGeschlecht.Text = Converting.GetGeschlechtFuerAnzeige(aktuellerFall.Tables["Fall"].Rows[0][9]);
            this.tbAufnahmeDatum.Text = MainAnzeigeFunktionen.ErmittleAnzeigeDatumAusJJJJMMTTHHNN(Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][12]));
            // The admission reason in column 14 is split into two two-character parts; for example
            // "0107" gives "01" and "07". Characters after the fourth are ignored, and a value
            // shorter than four characters leaves both boxes empty.
            if ((Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][14]).Length >= 4))
            {
                this.tbAufnahmeGrund1.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][14]).Substring(0, 2);
                this.tbAufnahmeGrund2.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][14]).Substring(2, 2);
            }
            else
            {
                this.tbAufnahmeGrund1.Text = "";
                this.tbAufnahmeGrund2.Text = "";
            }

            this.tbAufnahmeAnlass.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][13]);
            this.tbAufnahmeGewicht.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][17]);
            this.tbAbteilungstyp.Text = this.ErmittleFachabteilungstypText(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][8]));
            this.tbIK.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][0]);
            this.tbFallnummer.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][3]);
            this.tbAlterJahre.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][21]);
            this.tbAlterTage.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][20]);
            this.tbEntlassungsDatum.Text = MainAnzeigeFunktionen.ErmittleAnzeigeDatumAusJJJJMMTTHHNN(Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][18]));
            this.tbEntlassungsGrund.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][19]);
            this.tbTageOhneBerechnung.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][7]);
            this.tbBeatmung.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][25]);
            this.tbGrouperversion.Text = Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][11]);

            // The billing type comes from Fall_gen column 19 and Fall column 2. For Pepp the base
            // rate panels are collapsed and their text boxes are not written in this branch.
            if (MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(Converting.ConvertToInt32(aktuellerFall.Tables["Fall_gen"].Rows[0][19]), aktuellerFall.Tables["Fall"].Rows[0][2].ToString()) == EnumAbrechnungsart.Pepp)
            {
                this.scGrpvBasis.Panel2Collapsed = true;
                this.scBasisUndPflege.Panel2Collapsed = true;
            }
            else
            {
                // Formatted with two decimals in the current culture; for example 3500.5 shows as
                // "3.500,50" under a German culture.
                this.tbBasisfallwert.Text = Converting.ConvertToDouble(aktuellerFall.Tables["Fall_gen"].Rows[0][12]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                this.tbBasisfallwertPflege.Text = Converting.ConvertToDouble(aktuellerFall.Tables["Fall_gen"].Rows[0][22]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                this.scGrpvBasis.Panel2Collapsed = false;
                this.scBasisUndPflege.Panel2Collapsed = false;
            }

            this._fallMerkmalAlt = new FallMerkmal
            {
                Ik = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][0]),
                Fallnummer = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][3]),
                EntlassenderStandort = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][1]),
                Entgeltbereich = Converting.ConvertToString(aktuellerFall.Tables["Fall"].Rows[0][2])
            };

            // An empty value in Fall_gen column 10 always shows "Nein"; otherwise IstVerlegefall
            // decides.
            if (string.IsNullOrEmpty(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][10])))
            {
                this.tbVerlegefall.Text = "Nein";
            }
            else
            {
                this.tbVerlegefall.Text = MainAnzeigeFunktionen.IstVerlegefall(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][10])) ? "Ja" : "Nein";
            }

            // The catalog versions must be set before the grids are filled, since every added row
            // is given the text of these version labels.
            this.tbICDVersion.Text = Converting.ConvertToString(this._getDrgStammdaten.GetIcdKatalogVersion(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][5])));
            this.tbOPSVersion.Text = Converting.ConvertToString(this._getDrgStammdaten.GetOpsKatalogVersion(Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][6])));
            // Descriptions are filled in only after all rows of each grid exist.
            this.DiagnosenHinzufuegen(aktuellerFall.Tables["Icd"]);
            this.FuelleBezeichnungInTabelle(this.DgvIcd.GetDataGridView(), "Icd", 6, 13);
            this.ProzedurenHinzufuegen(aktuellerFall.Tables["Ops"]);
            this.FuelleBezeichnungInTabelle(this.DgvOps.GetDataGridView(), "Ops", 4, 13);
        }

        /// <summary>
        /// Regrouping after an edit is skipped entirely when CheckGrouperAufrufen refuses for this
        /// case.
        /// </summary>
        private void GruppierungsergebnisseAnzeigen()
        {
            if (!Grouper_Funktionen.GrouperFunktionen.CheckGrouperAufrufen(this._isGrouper, this.AktuellerFall)) return;
            this.GruppierenImHintergrund();
        }

        /// <summary>
        /// A request made while a run is busy returns at once and is not queued.
        /// </summary>
        private void GruppierenImHintergrund()
        {
            if (this._grouperWorker != null && this._grouperWorker.IsBusy) return;
            this._grouperWorker = new BackgroundWorker();
            // The copy and the grouper version are taken on the UI thread before the run starts,
            // so the worker touches neither AktuellerFall nor any control.
            var fallKopie = this.AktuellerFall.Copy();
            var grouperversion = this.tbGrouperversion.Text;
            this._grouperWorker.DoWork += (_, args) =>
            {
                // Grouping runs on a copy of the case data set taken when the run starts. The edits
                // made through this window up to that point are therefore what gets grouped.
                args.Result = this.StartGroup.GetGrouperErgebnisse(fallKopie, grouperversion, this._p21);
            };

            // Started from the UI thread, this handler runs back on the UI thread, so it may
            // change controls and AktuellerFall.
            this._grouperWorker.RunWorkerCompleted += (_, args) =>
            {
                try
                {
                    // After a grouping error only the message is shown; the grouped tables keep
                    // their previous content.
                    if (args.Error != null)
                    {
                        Messaging.HandleError(args.Error);
                        MessageBox.Show($@"Es ist ein Fehler beim ermitteln der Gruppierungergebnisse aufgetreten.{Environment.NewLine}{Environment.NewLine}Details: {args.Error.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (args.Result != null)
                    {
                        // The grouped tables of the copy are taken over into the case data set,
                        // which is saved with them and serves as the result.
                        foreach (var tabelle in new[] { "Fall_grp", "Icd_grp", "Ops_grp", "Ent_grp", "Fab_grp", "Erfb_grp" })
                        {
                            // Each grouped table is emptied before the merge, so rows from an
                            // earlier run do not remain. The table must exist in both data sets.
                            this.AktuellerFall.Tables[tabelle].Clear();
                            this.AktuellerFall.Tables[tabelle].Merge(((DataSet)args.Result).Tables[tabelle]);
                        }

                        // The display runs before the result is stored, so if displaying throws,
                        // AktuellerFallGrouperErg is not set.
                        this.ZeigeFallGruppierungsergebnisse(this.AktuellerFall, this.AktuellerFall);
                        this.AktuellerFallGrouperErg = this.AktuellerFall;
                    }
                }
                catch (Exception exception)
                {
                    Messaging.HandleError(exception);
                    MessageBox.Show($@"Es ist ein Fehler beim anzeigen der Gruppierungergebnisse aufgetreten.{Environment.NewLine}{Environment.NewLine}Details: {exception.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Navigation is enabled again in every outcome, including error and exception
                    // paths.
                    this.NavigationUmschalten(true);
                }
            };
            // Navigation is disabled before the run starts, so the case cannot be switched while
            // grouping runs.
            this.NavigationUmschalten(false);
            this._grouperWorker.RunWorkerAsync();
        }

        #endregion
    }
}
