using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.Simulierung {
    partial class Simulation
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Simulation));
            this.tbGebDatum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeschlecht = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAufnahmeDatum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbAufnahmeGrund1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAufnahmeGrund2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAufnahmeAnlass = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbAufnahmeGewicht = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tlpFalldaten = new System.Windows.Forms.TableLayoutPanel();
            this.panelAbteilungstyp = new System.Windows.Forms.Panel();
            this.tbAbteilungstyp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelFallInfo = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.tbFallnummer = new System.Windows.Forms.TextBox();
            this.tbIK = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbAlterJahre = new System.Windows.Forms.TextBox();
            this.tbAlterTage = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbTagesfall = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbEntlassungsDatum = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbEntlassungsGrund = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbVerweildauer = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbTageOhneBerechnung = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbBeatmung = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tlpDataGridViews = new System.Windows.Forms.TableLayoutPanel();
            this.panelOPSVersion = new System.Windows.Forms.Panel();
            this.tbOPSVersion = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panelICDVersion = new System.Windows.Forms.Panel();
            this.tbICDVersion = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbKGW = new System.Windows.Forms.TextBox();
            this.tbPCCL = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbDRG = new System.Windows.Forms.TextBox();
            this.tbMDC = new System.Windows.Forms.TextBox();
            this.lbDrg = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbMDCText = new System.Windows.Forms.TextBox();
            this.tbDRGText = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbPartition = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbBasisentgelt = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbZuAbschlag = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbZE = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbGesamt = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbKGWeff = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tb1TagAbschlag = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbMVWD = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tb1TagZuschlag = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbVerlegeFP = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbAusnahmeWA = new System.Windows.Forms.TextBox();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panelEntgelte = new System.Windows.Forms.Panel();
            this.dgvEnt = new System.Windows.Forms.DataGridView();
            this.Zusatzentgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.von = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pBackground = new System.Windows.Forms.Panel();
            this.scPflegeGesamt = new System.Windows.Forms.SplitContainer();
            this.label19 = new System.Windows.Forms.Label();
            this.tbPflegeerloes = new System.Windows.Forms.TextBox();
            this.tbPflege = new System.Windows.Forms.TextBox();
            this.lbPflege = new System.Windows.Forms.Label();
            this.Navigationsleiste = new System.Windows.Forms.TableLayoutPanel();
            this.NavigationBtnFalldatenLetzterFall = new System.Windows.Forms.Button();
            this.NavigationBtnFalldatenVor = new System.Windows.Forms.Button();
            this.NavigationLbFalldatenVonGesamt = new System.Windows.Forms.Label();
            this.NavigationTbFalldatenPosition = new System.Windows.Forms.TextBox();
            this.NavigationBtnFalldatenZurueck = new System.Windows.Forms.Button();
            this.NavigationBtnFalldatenErsterFall = new System.Windows.Forms.Button();
            this.NavigationLbFalldatenVon = new System.Windows.Forms.Label();
            this.NavigationBtnBeenden = new System.Windows.Forms.Button();
            this.scPflegeVerlegefall = new System.Windows.Forms.SplitContainer();
            this.scBasisUndPflege = new System.Windows.Forms.SplitContainer();
            this.scGrpvBasis = new System.Windows.Forms.SplitContainer();
            this.panelGrpVersion = new System.Windows.Forms.Panel();
            this.tbGrouperversion = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panelBasis = new System.Windows.Forms.Panel();
            this.tbBasisfallwert = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panelPflege = new System.Windows.Forms.Panel();
            this.lbBasisfallwertPflege = new System.Windows.Forms.Label();
            this.tbBasisfallwertPflege = new System.Windows.Forms.TextBox();
            this.panelVerlegefall = new System.Windows.Forms.Panel();
            this.tbVerlegefall = new System.Windows.Forms.TextBox();
            this.lbVerlegefall = new System.Windows.Forms.Label();
            this.tlpFalldaten.SuspendLayout();
            this.panelAbteilungstyp.SuspendLayout();
            this.panelFallInfo.SuspendLayout();
            this.tlpDataGridViews.SuspendLayout();
            this.panelOPSVersion.SuspendLayout();
            this.panelICDVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelEntgelte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnt)).BeginInit();
            this.pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPflegeGesamt)).BeginInit();
            this.scPflegeGesamt.Panel1.SuspendLayout();
            this.scPflegeGesamt.Panel2.SuspendLayout();
            this.scPflegeGesamt.SuspendLayout();
            this.Navigationsleiste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPflegeVerlegefall)).BeginInit();
            this.scPflegeVerlegefall.Panel1.SuspendLayout();
            this.scPflegeVerlegefall.Panel2.SuspendLayout();
            this.scPflegeVerlegefall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBasisUndPflege)).BeginInit();
            this.scBasisUndPflege.Panel1.SuspendLayout();
            this.scBasisUndPflege.Panel2.SuspendLayout();
            this.scBasisUndPflege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGrpvBasis)).BeginInit();
            this.scGrpvBasis.Panel1.SuspendLayout();
            this.scGrpvBasis.Panel2.SuspendLayout();
            this.scGrpvBasis.SuspendLayout();
            this.panelGrpVersion.SuspendLayout();
            this.panelBasis.SuspendLayout();
            this.panelPflege.SuspendLayout();
            this.panelVerlegefall.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGebDatum
            // 
            this.tbGebDatum.BackColor = System.Drawing.SystemColors.Window;
            this.tbGebDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGebDatum.Font = Settings.Default.ArialStandard;
            this.tbGebDatum.Location = new System.Drawing.Point(15, 25);
            this.tbGebDatum.Name = "tbGebDatum";
            this.tbGebDatum.Size = new System.Drawing.Size(100, 21);
            this.tbGebDatum.TabIndex = 0;
            this.tbGebDatum.Validated += new System.EventHandler(this.BerechneNeuesAlter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Geburtsdatum";
            this.toolTip.SetToolTip(this.label1, "Geburtsdatum");
            // 
            // tbGeschlecht
            // 
            this.tbGeschlecht.BackColor = System.Drawing.SystemColors.Window;
            this.tbGeschlecht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGeschlecht.Font = Settings.Default.ArialStandard;
            this.tbGeschlecht.Location = new System.Drawing.Point(121, 25);
            this.tbGeschlecht.Name = "tbGeschlecht";
            this.tbGeschlecht.Size = new System.Drawing.Size(100, 21);
            this.tbGeschlecht.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = Settings.Default.ArialStandard;
            this.label2.Location = new System.Drawing.Point(118, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Geschlecht";
            // 
            // tbAufnahmeDatum
            // 
            this.tbAufnahmeDatum.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmeDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmeDatum.Font = Settings.Default.ArialStandard;
            this.tbAufnahmeDatum.Location = new System.Drawing.Point(227, 25);
            this.tbAufnahmeDatum.Name = "tbAufnahmeDatum";
            this.tbAufnahmeDatum.Size = new System.Drawing.Size(127, 21);
            this.tbAufnahmeDatum.TabIndex = 4;
            this.tbAufnahmeDatum.Validated += new System.EventHandler(this.BerechneNeuesAlter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = Settings.Default.ArialStandard;
            this.label3.Location = new System.Drawing.Point(224, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Aufnahme";
            this.toolTip.SetToolTip(this.label3, "Aufnahmedatum");
            // 
            // tbAufnahmeGrund1
            // 
            this.tbAufnahmeGrund1.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmeGrund1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmeGrund1.Font = Settings.Default.ArialStandard;
            this.tbAufnahmeGrund1.Location = new System.Drawing.Point(360, 25);
            this.tbAufnahmeGrund1.Name = "tbAufnahmeGrund1";
            this.tbAufnahmeGrund1.Size = new System.Drawing.Size(70, 21);
            this.tbAufnahmeGrund1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = Settings.Default.ArialStandard;
            this.label4.Location = new System.Drawing.Point(357, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Grund 1";
            this.toolTip.SetToolTip(this.label4, "Aufnahmegrund 1");
            // 
            // tbAufnahmeGrund2
            // 
            this.tbAufnahmeGrund2.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmeGrund2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmeGrund2.Font = Settings.Default.ArialStandard;
            this.tbAufnahmeGrund2.Location = new System.Drawing.Point(436, 25);
            this.tbAufnahmeGrund2.Name = "tbAufnahmeGrund2";
            this.tbAufnahmeGrund2.Size = new System.Drawing.Size(70, 21);
            this.tbAufnahmeGrund2.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = Settings.Default.ArialStandard;
            this.label5.Location = new System.Drawing.Point(433, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Grund 2";
            this.toolTip.SetToolTip(this.label5, "Aufnahmegrund 2");
            // 
            // tbAufnahmeAnlass
            // 
            this.tbAufnahmeAnlass.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmeAnlass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmeAnlass.Font = Settings.Default.ArialStandard;
            this.tbAufnahmeAnlass.Location = new System.Drawing.Point(512, 25);
            this.tbAufnahmeAnlass.Name = "tbAufnahmeAnlass";
            this.tbAufnahmeAnlass.Size = new System.Drawing.Size(70, 21);
            this.tbAufnahmeAnlass.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = Settings.Default.ArialStandard;
            this.label6.Location = new System.Drawing.Point(509, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Anlass";
            this.toolTip.SetToolTip(this.label6, "Aufnahmeanlass");
            // 
            // tbAufnahmeGewicht
            // 
            this.tbAufnahmeGewicht.BackColor = System.Drawing.SystemColors.Window;
            this.tbAufnahmeGewicht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAufnahmeGewicht.Font = Settings.Default.ArialStandard;
            this.tbAufnahmeGewicht.Location = new System.Drawing.Point(588, 25);
            this.tbAufnahmeGewicht.Name = "tbAufnahmeGewicht";
            this.tbAufnahmeGewicht.Size = new System.Drawing.Size(70, 21);
            this.tbAufnahmeGewicht.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = Settings.Default.ArialStandard;
            this.label7.Location = new System.Drawing.Point(585, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "Gewicht";
            this.toolTip.SetToolTip(this.label7, "Aufnahmegewicht");
            // 
            // tlpFalldaten
            // 
            this.tlpFalldaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpFalldaten.ColumnCount = 2;
            this.tlpFalldaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFalldaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.tlpFalldaten.Controls.Add(this.panelAbteilungstyp, 0, 0);
            this.tlpFalldaten.Controls.Add(this.panelFallInfo, 1, 0);
            this.tlpFalldaten.Location = new System.Drawing.Point(661, 9);
            this.tlpFalldaten.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFalldaten.Name = "tlpFalldaten";
            this.tlpFalldaten.RowCount = 1;
            this.tlpFalldaten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpFalldaten.Size = new System.Drawing.Size(338, 39);
            this.tlpFalldaten.TabIndex = 14;
            // 
            // panelAbteilungstyp
            // 
            this.panelAbteilungstyp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAbteilungstyp.Controls.Add(this.tbAbteilungstyp);
            this.panelAbteilungstyp.Controls.Add(this.label8);
            this.panelAbteilungstyp.Location = new System.Drawing.Point(0, 0);
            this.panelAbteilungstyp.Margin = new System.Windows.Forms.Padding(0);
            this.panelAbteilungstyp.Name = "panelAbteilungstyp";
            this.panelAbteilungstyp.Size = new System.Drawing.Size(115, 40);
            this.panelAbteilungstyp.TabIndex = 14;
            // 
            // tbAbteilungstyp
            // 
            this.tbAbteilungstyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAbteilungstyp.BackColor = System.Drawing.SystemColors.Window;
            this.tbAbteilungstyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAbteilungstyp.Font = Settings.Default.ArialStandard;
            this.tbAbteilungstyp.Location = new System.Drawing.Point(3, 16);
            this.tbAbteilungstyp.Name = "tbAbteilungstyp";
            this.tbAbteilungstyp.Size = new System.Drawing.Size(109, 21);
            this.tbAbteilungstyp.TabIndex = 14;
            this.tbAbteilungstyp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAbteilungstyp_KeyPress);
            this.tbAbteilungstyp.Validated += new System.EventHandler(this.tbAbteilungstyp_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = Settings.Default.ArialStandard;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.TabIndex = 16;
            this.label8.Text = "Abteilungstyp";
            // 
            // panelFallInfo
            // 
            this.panelFallInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFallInfo.Controls.Add(this.label10);
            this.panelFallInfo.Controls.Add(this.tbFallnummer);
            this.panelFallInfo.Controls.Add(this.tbIK);
            this.panelFallInfo.Controls.Add(this.label9);
            this.panelFallInfo.Location = new System.Drawing.Point(115, 0);
            this.panelFallInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panelFallInfo.Name = "panelFallInfo";
            this.panelFallInfo.Size = new System.Drawing.Size(223, 40);
            this.panelFallInfo.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = Settings.Default.ArialStandard;
            this.label10.Location = new System.Drawing.Point(96, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 15);
            this.label10.TabIndex = 19;
            this.label10.Text = "Fallnummer";
            this.toolTip.SetToolTip(this.label10, "Krankenhaus internes Kennzeichen");
            // 
            // tbFallnummer
            // 
            this.tbFallnummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFallnummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbFallnummer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFallnummer.Font = Settings.Default.ArialStandard;
            this.tbFallnummer.Location = new System.Drawing.Point(99, 16);
            this.tbFallnummer.Name = "tbFallnummer";
            this.tbFallnummer.Size = new System.Drawing.Size(121, 21);
            this.tbFallnummer.TabIndex = 16;
            // 
            // tbIK
            // 
            this.tbIK.BackColor = System.Drawing.SystemColors.Window;
            this.tbIK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIK.Font = Settings.Default.ArialStandard;
            this.tbIK.Location = new System.Drawing.Point(3, 16);
            this.tbIK.Name = "tbIK";
            this.tbIK.Size = new System.Drawing.Size(90, 21);
            this.tbIK.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = Settings.Default.ArialStandard;
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 15);
            this.label9.TabIndex = 17;
            this.label9.Text = "IK";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = Settings.Default.ArialStandard;
            this.label11.Location = new System.Drawing.Point(12, 53);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 15);
            this.label11.TabIndex = 15;
            this.label11.Text = "Alter Jahre";
            this.toolTip.SetToolTip(this.label11, "Alter in Jahren");
            // 
            // tbAlterJahre
            // 
            this.tbAlterJahre.BackColor = System.Drawing.SystemColors.Window;
            this.tbAlterJahre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAlterJahre.Font = Settings.Default.ArialStandard;
            this.tbAlterJahre.Location = new System.Drawing.Point(15, 69);
            this.tbAlterJahre.Name = "tbAlterJahre";
            this.tbAlterJahre.Size = new System.Drawing.Size(62, 21);
            this.tbAlterJahre.TabIndex = 18;
            this.tbAlterJahre.Validated += new System.EventHandler(this.tbAlterJahre_Validated);
            // 
            // tbAlterTage
            // 
            this.tbAlterTage.BackColor = System.Drawing.SystemColors.Window;
            this.tbAlterTage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAlterTage.Font = Settings.Default.ArialStandard;
            this.tbAlterTage.Location = new System.Drawing.Point(83, 69);
            this.tbAlterTage.Name = "tbAlterTage";
            this.tbAlterTage.Size = new System.Drawing.Size(58, 21);
            this.tbAlterTage.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = Settings.Default.ArialStandard;
            this.label12.Location = new System.Drawing.Point(80, 53);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 15);
            this.label12.TabIndex = 18;
            this.label12.Text = "Alter Tage";
            this.toolTip.SetToolTip(this.label12, "Alter in Tagen");
            // 
            // tbTagesfall
            // 
            this.tbTagesfall.BackColor = System.Drawing.SystemColors.Window;
            this.tbTagesfall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTagesfall.Font = Settings.Default.ArialStandard;
            this.tbTagesfall.Location = new System.Drawing.Point(147, 69);
            this.tbTagesfall.Name = "tbTagesfall";
            this.tbTagesfall.Size = new System.Drawing.Size(54, 21);
            this.tbTagesfall.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = Settings.Default.ArialStandard;
            this.label13.Location = new System.Drawing.Point(144, 53);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 15);
            this.label13.TabIndex = 20;
            this.label13.Text = "Tagesfall";
            // 
            // tbEntlassungsDatum
            // 
            this.tbEntlassungsDatum.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntlassungsDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntlassungsDatum.Font = Settings.Default.ArialStandard;
            this.tbEntlassungsDatum.Location = new System.Drawing.Point(207, 69);
            this.tbEntlassungsDatum.Name = "tbEntlassungsDatum";
            this.tbEntlassungsDatum.Size = new System.Drawing.Size(111, 21);
            this.tbEntlassungsDatum.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = Settings.Default.ArialStandard;
            this.label14.Location = new System.Drawing.Point(204, 53);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 15);
            this.label14.TabIndex = 22;
            this.label14.Text = "Entlassung";
            this.toolTip.SetToolTip(this.label14, "Entlassungsdatum");
            // 
            // tbEntlassungsGrund
            // 
            this.tbEntlassungsGrund.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntlassungsGrund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntlassungsGrund.Font = Settings.Default.ArialStandard;
            this.tbEntlassungsGrund.Location = new System.Drawing.Point(324, 69);
            this.tbEntlassungsGrund.Name = "tbEntlassungsGrund";
            this.tbEntlassungsGrund.Size = new System.Drawing.Size(61, 21);
            this.tbEntlassungsGrund.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = Settings.Default.ArialStandard;
            this.label15.Location = new System.Drawing.Point(321, 53);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 15);
            this.label15.TabIndex = 24;
            this.label15.Text = "Grund";
            this.toolTip.SetToolTip(this.label15, "Entlassungsgrund");
            // 
            // tbVerweildauer
            // 
            this.tbVerweildauer.BackColor = System.Drawing.SystemColors.Window;
            this.tbVerweildauer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerweildauer.Font = Settings.Default.ArialStandard;
            this.tbVerweildauer.Location = new System.Drawing.Point(391, 69);
            this.tbVerweildauer.Name = "tbVerweildauer";
            this.tbVerweildauer.Size = new System.Drawing.Size(78, 21);
            this.tbVerweildauer.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = Settings.Default.ArialStandard;
            this.label16.Location = new System.Drawing.Point(388, 53);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 15);
            this.label16.TabIndex = 26;
            this.label16.Text = "Verweildauer";
            // 
            // tbTageOhneBerechnung
            // 
            this.tbTageOhneBerechnung.BackColor = System.Drawing.SystemColors.Window;
            this.tbTageOhneBerechnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTageOhneBerechnung.Font = Settings.Default.ArialStandard;
            this.tbTageOhneBerechnung.Location = new System.Drawing.Point(475, 69);
            this.tbTageOhneBerechnung.Name = "tbTageOhneBerechnung";
            this.tbTageOhneBerechnung.Size = new System.Drawing.Size(40, 21);
            this.tbTageOhneBerechnung.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = Settings.Default.ArialStandard;
            this.label17.Location = new System.Drawing.Point(472, 53);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 15);
            this.label17.TabIndex = 28;
            this.label17.Text = "ToB";
            this.toolTip.SetToolTip(this.label17, "Tage ohne Berechnung");
            // 
            // tbBeatmung
            // 
            this.tbBeatmung.BackColor = System.Drawing.SystemColors.Window;
            this.tbBeatmung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBeatmung.Font = Settings.Default.ArialStandard;
            this.tbBeatmung.Location = new System.Drawing.Point(520, 69);
            this.tbBeatmung.Name = "tbBeatmung";
            this.tbBeatmung.Size = new System.Drawing.Size(70, 21);
            this.tbBeatmung.TabIndex = 32;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = Settings.Default.ArialStandard;
            this.label18.Location = new System.Drawing.Point(517, 53);
            this.label18.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 15);
            this.label18.TabIndex = 30;
            this.label18.Text = "Beatmung";
            // 
            // tlpDataGridViews
            // 
            this.tlpDataGridViews.ColumnCount = 2;
            this.tlpDataGridViews.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDataGridViews.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDataGridViews.Controls.Add(this.panelOPSVersion, 1, 0);
            this.tlpDataGridViews.Controls.Add(this.panelICDVersion, 0, 0);
            this.tlpDataGridViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataGridViews.Location = new System.Drawing.Point(0, 0);
            this.tlpDataGridViews.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDataGridViews.Name = "tlpDataGridViews";
            this.tlpDataGridViews.RowCount = 2;
            this.tlpDataGridViews.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpDataGridViews.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDataGridViews.Size = new System.Drawing.Size(981, 420);
            this.tlpDataGridViews.TabIndex = 40;
            // 
            // panelOPSVersion
            // 
            this.panelOPSVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOPSVersion.Controls.Add(this.tbOPSVersion);
            this.panelOPSVersion.Controls.Add(this.label25);
            this.panelOPSVersion.Location = new System.Drawing.Point(490, 0);
            this.panelOPSVersion.Margin = new System.Windows.Forms.Padding(0);
            this.panelOPSVersion.Name = "panelOPSVersion";
            this.panelOPSVersion.Size = new System.Drawing.Size(491, 35);
            this.panelOPSVersion.TabIndex = 41;
            // 
            // tbOPSVersion
            // 
            this.tbOPSVersion.AutoSize = true;
            this.tbOPSVersion.Font = Settings.Default.ArialStandardBold;
            this.tbOPSVersion.Location = new System.Drawing.Point(86, 10);
            this.tbOPSVersion.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.tbOPSVersion.Name = "tbOPSVersion";
            this.tbOPSVersion.Size = new System.Drawing.Size(67, 15);
            this.tbOPSVersion.TabIndex = 40;
            this.tbOPSVersion.Text = "unbekannt";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = Settings.Default.ArialStandard;
            this.label25.Location = new System.Drawing.Point(3, 10);
            this.label25.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 15);
            this.label25.TabIndex = 39;
            this.label25.Text = "OPS-Version";
            // 
            // panelICDVersion
            // 
            this.panelICDVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelICDVersion.Controls.Add(this.tbICDVersion);
            this.panelICDVersion.Controls.Add(this.label22);
            this.panelICDVersion.Location = new System.Drawing.Point(0, 0);
            this.panelICDVersion.Margin = new System.Windows.Forms.Padding(0);
            this.panelICDVersion.Name = "panelICDVersion";
            this.panelICDVersion.Size = new System.Drawing.Size(490, 35);
            this.panelICDVersion.TabIndex = 38;
            // 
            // tbICDVersion
            // 
            this.tbICDVersion.AutoSize = true;
            this.tbICDVersion.Font = Settings.Default.ArialStandardBold;
            this.tbICDVersion.Location = new System.Drawing.Point(82, 10);
            this.tbICDVersion.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.tbICDVersion.Name = "tbICDVersion";
            this.tbICDVersion.Size = new System.Drawing.Size(67, 15);
            this.tbICDVersion.TabIndex = 40;
            this.tbICDVersion.Text = "unbekannt";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = Settings.Default.ArialStandard;
            this.label22.Location = new System.Drawing.Point(3, 10);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 15);
            this.label22.TabIndex = 39;
            this.label22.Text = "ICD-Version";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Font = Settings.Default.ArialStandard;
            this.label26.Location = new System.Drawing.Point(12, 601);
            this.label26.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 15);
            this.label26.TabIndex = 39;
            this.label26.Text = "KGW";
            this.toolTip.SetToolTip(this.label26, "Kostengewicht");
            // 
            // tbKGW
            // 
            this.tbKGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbKGW.BackColor = System.Drawing.SystemColors.Control;
            this.tbKGW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKGW.Font = Settings.Default.ArialStandard;
            this.tbKGW.Location = new System.Drawing.Point(59, 599);
            this.tbKGW.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tbKGW.Name = "tbKGW";
            this.tbKGW.ReadOnly = true;
            this.tbKGW.Size = new System.Drawing.Size(50, 21);
            this.tbKGW.TabIndex = 64;
            this.tbKGW.Text = "0";
            this.tbKGW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPCCL
            // 
            this.tbPCCL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPCCL.BackColor = System.Drawing.SystemColors.Control;
            this.tbPCCL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPCCL.Font = Settings.Default.ArialStandard;
            this.tbPCCL.Location = new System.Drawing.Point(59, 573);
            this.tbPCCL.Name = "tbPCCL";
            this.tbPCCL.ReadOnly = true;
            this.tbPCCL.Size = new System.Drawing.Size(30, 21);
            this.tbPCCL.TabIndex = 50;
            this.tbPCCL.Text = "0";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Font = Settings.Default.ArialStandard;
            this.label27.Location = new System.Drawing.Point(12, 575);
            this.label27.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 15);
            this.label27.TabIndex = 42;
            this.label27.Text = "PCCL";
            // 
            // tbDRG
            // 
            this.tbDRG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDRG.BackColor = System.Drawing.SystemColors.Control;
            this.tbDRG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDRG.Font = Settings.Default.ArialStandard;
            this.tbDRG.Location = new System.Drawing.Point(59, 547);
            this.tbDRG.Name = "tbDRG";
            this.tbDRG.ReadOnly = true;
            this.tbDRG.Size = new System.Drawing.Size(71, 21);
            this.tbDRG.TabIndex = 46;
            // 
            // tbMDC
            // 
            this.tbMDC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbMDC.BackColor = System.Drawing.SystemColors.Control;
            this.tbMDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMDC.Font = Settings.Default.ArialStandard;
            this.tbMDC.Location = new System.Drawing.Point(59, 521);
            this.tbMDC.Name = "tbMDC";
            this.tbMDC.ReadOnly = true;
            this.tbMDC.Size = new System.Drawing.Size(71, 21);
            this.tbMDC.TabIndex = 42;
            // 
            // lbDrg
            // 
            this.lbDrg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDrg.AutoSize = true;
            this.lbDrg.Font = Settings.Default.ArialStandard;
            this.lbDrg.Location = new System.Drawing.Point(12, 549);
            this.lbDrg.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbDrg.Name = "lbDrg";
            this.lbDrg.Size = new System.Drawing.Size(34, 15);
            this.lbDrg.TabIndex = 45;
            this.lbDrg.Text = "DRG";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Font = Settings.Default.ArialStandard;
            this.label29.Location = new System.Drawing.Point(12, 523);
            this.label29.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 15);
            this.label29.TabIndex = 46;
            this.label29.Text = "MDC";
            // 
            // tbMDCText
            // 
            this.tbMDCText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMDCText.BackColor = System.Drawing.SystemColors.Control;
            this.tbMDCText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMDCText.Font = Settings.Default.ArialStandard;
            this.tbMDCText.Location = new System.Drawing.Point(136, 521);
            this.tbMDCText.Name = "tbMDCText";
            this.tbMDCText.ReadOnly = true;
            this.tbMDCText.Size = new System.Drawing.Size(860, 21);
            this.tbMDCText.TabIndex = 44;
            // 
            // tbDRGText
            // 
            this.tbDRGText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDRGText.BackColor = System.Drawing.SystemColors.Control;
            this.tbDRGText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDRGText.Font = Settings.Default.ArialStandard;
            this.tbDRGText.Location = new System.Drawing.Point(136, 547);
            this.tbDRGText.Name = "tbDRGText";
            this.tbDRGText.ReadOnly = true;
            this.tbDRGText.Size = new System.Drawing.Size(860, 21);
            this.tbDRGText.TabIndex = 48;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Font = Settings.Default.ArialStandard;
            this.label30.Location = new System.Drawing.Point(95, 575);
            this.label30.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 15);
            this.label30.TabIndex = 49;
            this.label30.Text = "Status";
            // 
            // tbStatus
            // 
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStatus.Font = Settings.Default.ArialStandard;
            this.tbStatus.Location = new System.Drawing.Point(143, 573);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(30, 21);
            this.tbStatus.TabIndex = 52;
            this.tbStatus.Text = "0";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.Font = Settings.Default.ArialStandard;
            this.label31.Location = new System.Drawing.Point(179, 575);
            this.label31.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 15);
            this.label31.TabIndex = 51;
            this.label31.Text = "Partition";
            // 
            // tbPartition
            // 
            this.tbPartition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPartition.BackColor = System.Drawing.SystemColors.Control;
            this.tbPartition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPartition.Font = Settings.Default.ArialStandard;
            this.tbPartition.Location = new System.Drawing.Point(237, 573);
            this.tbPartition.Name = "tbPartition";
            this.tbPartition.ReadOnly = true;
            this.tbPartition.Size = new System.Drawing.Size(71, 21);
            this.tbPartition.TabIndex = 54;
            this.tbPartition.Text = "operative";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Font = Settings.Default.ArialStandard;
            this.label32.Location = new System.Drawing.Point(314, 575);
            this.label32.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(67, 15);
            this.label32.TabIndex = 53;
            this.label32.Text = "DRG-Erlös";
            // 
            // tbBasisentgelt
            // 
            this.tbBasisentgelt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbBasisentgelt.BackColor = System.Drawing.SystemColors.Control;
            this.tbBasisentgelt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBasisentgelt.Font = Settings.Default.ArialStandard;
            this.tbBasisentgelt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbBasisentgelt.Location = new System.Drawing.Point(387, 573);
            this.tbBasisentgelt.Name = "tbBasisentgelt";
            this.tbBasisentgelt.ReadOnly = true;
            this.tbBasisentgelt.Size = new System.Drawing.Size(66, 21);
            this.tbBasisentgelt.TabIndex = 56;
            this.tbBasisentgelt.Text = "0,00";
            this.tbBasisentgelt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Font = Settings.Default.ArialStandard;
            this.label33.Location = new System.Drawing.Point(459, 575);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 15);
            this.label33.TabIndex = 55;
            this.label33.Text = "Zu-/Abschlag";
            this.toolTip.SetToolTip(this.label33, "Summe der Zu- und Abschläge");
            // 
            // tbZuAbschlag
            // 
            this.tbZuAbschlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbZuAbschlag.BackColor = System.Drawing.SystemColors.Control;
            this.tbZuAbschlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZuAbschlag.Font = Settings.Default.ArialStandard;
            this.tbZuAbschlag.ForeColor = System.Drawing.Color.Blue;
            this.tbZuAbschlag.Location = new System.Drawing.Point(544, 573);
            this.tbZuAbschlag.Name = "tbZuAbschlag";
            this.tbZuAbschlag.ReadOnly = true;
            this.tbZuAbschlag.Size = new System.Drawing.Size(66, 21);
            this.tbZuAbschlag.TabIndex = 58;
            this.tbZuAbschlag.Text = "0,00";
            this.tbZuAbschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label34.AutoSize = true;
            this.label34.Font = Settings.Default.ArialStandard;
            this.label34.Location = new System.Drawing.Point(616, 575);
            this.label34.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(22, 15);
            this.label34.TabIndex = 57;
            this.label34.Text = "ZE";
            this.toolTip.SetToolTip(this.label34, "Summe des Zusatzentgelt");
            // 
            // tbZE
            // 
            this.tbZE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbZE.BackColor = System.Drawing.SystemColors.Control;
            this.tbZE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZE.Font = Settings.Default.ArialStandard;
            this.tbZE.ForeColor = System.Drawing.Color.Blue;
            this.tbZE.Location = new System.Drawing.Point(644, 573);
            this.tbZE.Name = "tbZE";
            this.tbZE.ReadOnly = true;
            this.tbZE.Size = new System.Drawing.Size(66, 21);
            this.tbZE.TabIndex = 60;
            this.tbZE.Text = "0,00";
            this.tbZE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = Settings.Default.ArialStandard;
            this.label35.Location = new System.Drawing.Point(6, 2);
            this.label35.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 15);
            this.label35.TabIndex = 59;
            this.label35.Text = "Gesamt";
            // 
            // tbGesamt
            // 
            this.tbGesamt.BackColor = System.Drawing.SystemColors.Control;
            this.tbGesamt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGesamt.Font = Settings.Default.ArialStandard;
            this.tbGesamt.Location = new System.Drawing.Point(63, 0);
            this.tbGesamt.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.tbGesamt.Name = "tbGesamt";
            this.tbGesamt.ReadOnly = true;
            this.tbGesamt.Size = new System.Drawing.Size(72, 21);
            this.tbGesamt.TabIndex = 62;
            this.tbGesamt.Text = "0,00";
            this.tbGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label36.AutoSize = true;
            this.label36.Font = Settings.Default.ArialStandard;
            this.label36.Location = new System.Drawing.Point(112, 601);
            this.label36.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 15);
            this.label36.TabIndex = 61;
            this.label36.Text = "KGW-eff";
            this.toolTip.SetToolTip(this.label36, "Effektives Kostengewicht");
            // 
            // tbKGWeff
            // 
            this.tbKGWeff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbKGWeff.BackColor = System.Drawing.SystemColors.Control;
            this.tbKGWeff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKGWeff.Font = Settings.Default.ArialStandard;
            this.tbKGWeff.Location = new System.Drawing.Point(170, 599);
            this.tbKGWeff.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tbKGWeff.Name = "tbKGWeff";
            this.tbKGWeff.ReadOnly = true;
            this.tbKGWeff.Size = new System.Drawing.Size(51, 21);
            this.tbKGWeff.TabIndex = 66;
            this.tbKGWeff.Text = "0";
            this.tbKGWeff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label37.AutoSize = true;
            this.label37.Font = Settings.Default.ArialStandard;
            this.label37.Location = new System.Drawing.Point(227, 601);
            this.label37.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 15);
            this.label37.TabIndex = 63;
            this.label37.Text = "1. Tag Abschlag";
            // 
            // tb1TagAbschlag
            // 
            this.tb1TagAbschlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb1TagAbschlag.BackColor = System.Drawing.SystemColors.Control;
            this.tb1TagAbschlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb1TagAbschlag.Font = Settings.Default.ArialStandard;
            this.tb1TagAbschlag.Location = new System.Drawing.Point(326, 599);
            this.tb1TagAbschlag.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tb1TagAbschlag.Name = "tb1TagAbschlag";
            this.tb1TagAbschlag.ReadOnly = true;
            this.tb1TagAbschlag.Size = new System.Drawing.Size(35, 21);
            this.tb1TagAbschlag.TabIndex = 68;
            this.tb1TagAbschlag.Text = "0";
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label38.AutoSize = true;
            this.label38.Font = Settings.Default.ArialStandard;
            this.label38.Location = new System.Drawing.Point(368, 603);
            this.label38.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 15);
            this.label38.TabIndex = 65;
            this.label38.Text = "MVWD";
            this.toolTip.SetToolTip(this.label38, "Mittlere Verweildauer");
            // 
            // tbMVWD
            // 
            this.tbMVWD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbMVWD.BackColor = System.Drawing.SystemColors.Control;
            this.tbMVWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMVWD.Location = new System.Drawing.Point(416, 600);
            this.tbMVWD.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tbMVWD.Name = "tbMVWD";
            this.tbMVWD.ReadOnly = true;
            this.tbMVWD.Size = new System.Drawing.Size(35, 20);
            this.tbMVWD.TabIndex = 70;
            this.tbMVWD.Text = "0";
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label39.AutoSize = true;
            this.label39.Font = Settings.Default.ArialStandard;
            this.label39.Location = new System.Drawing.Point(457, 601);
            this.label39.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(94, 15);
            this.label39.TabIndex = 67;
            this.label39.Text = "1. Tag Zuschlag";
            // 
            // tb1TagZuschlag
            // 
            this.tb1TagZuschlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb1TagZuschlag.BackColor = System.Drawing.SystemColors.Control;
            this.tb1TagZuschlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb1TagZuschlag.Font = Settings.Default.ArialStandard;
            this.tb1TagZuschlag.Location = new System.Drawing.Point(557, 599);
            this.tb1TagZuschlag.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tb1TagZuschlag.Name = "tb1TagZuschlag";
            this.tb1TagZuschlag.ReadOnly = true;
            this.tb1TagZuschlag.Size = new System.Drawing.Size(35, 21);
            this.tb1TagZuschlag.TabIndex = 72;
            this.tb1TagZuschlag.Text = "0";
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label40.AutoSize = true;
            this.label40.Font = Settings.Default.ArialStandard;
            this.label40.Location = new System.Drawing.Point(598, 601);
            this.label40.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 15);
            this.label40.TabIndex = 69;
            this.label40.Text = "Verlege-FP";
            this.toolTip.SetToolTip(this.label40, "Verlegefachpauschale");
            // 
            // tbVerlegeFP
            // 
            this.tbVerlegeFP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbVerlegeFP.BackColor = System.Drawing.SystemColors.Control;
            this.tbVerlegeFP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerlegeFP.Font = Settings.Default.ArialStandard;
            this.tbVerlegeFP.Location = new System.Drawing.Point(671, 599);
            this.tbVerlegeFP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tbVerlegeFP.Name = "tbVerlegeFP";
            this.tbVerlegeFP.ReadOnly = true;
            this.tbVerlegeFP.Size = new System.Drawing.Size(35, 21);
            this.tbVerlegeFP.TabIndex = 74;
            this.tbVerlegeFP.Text = "Nein";
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label41.AutoSize = true;
            this.label41.Font = Settings.Default.ArialStandard;
            this.label41.Location = new System.Drawing.Point(712, 601);
            this.label41.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(89, 15);
            this.label41.TabIndex = 71;
            this.label41.Text = "Ausnahme-WA";
            this.toolTip.SetToolTip(this.label41, "Ausnahme Wiederaufnahme");
            // 
            // tbAusnahmeWA
            // 
            this.tbAusnahmeWA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAusnahmeWA.BackColor = System.Drawing.SystemColors.Control;
            this.tbAusnahmeWA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAusnahmeWA.Font = Settings.Default.ArialStandard;
            this.tbAusnahmeWA.Location = new System.Drawing.Point(807, 599);
            this.tbAusnahmeWA.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tbAusnahmeWA.Name = "tbAusnahmeWA";
            this.tbAusnahmeWA.ReadOnly = true;
            this.tbAusnahmeWA.Size = new System.Drawing.Size(35, 21);
            this.tbAusnahmeWA.TabIndex = 76;
            this.tbAusnahmeWA.Text = "Nein";
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.BackColor = System.Drawing.SystemColors.Highlight;
            this.splitContainer.Location = new System.Drawing.Point(15, 95);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel1.Controls.Add(this.tlpDataGridViews);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel2.Controls.Add(this.panelEntgelte);
            this.splitContainer.Panel2Collapsed = true;
            this.splitContainer.Panel2MinSize = 0;
            this.splitContainer.Size = new System.Drawing.Size(981, 420);
            this.splitContainer.SplitterDistance = 375;
            this.splitContainer.SplitterWidth = 3;
            this.splitContainer.TabIndex = 41;
            // 
            // panelEntgelte
            // 
            this.panelEntgelte.Controls.Add(this.dgvEnt);
            this.panelEntgelte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntgelte.Location = new System.Drawing.Point(0, 0);
            this.panelEntgelte.Name = "panelEntgelte";
            this.panelEntgelte.Padding = new System.Windows.Forms.Padding(3);
            this.panelEntgelte.Size = new System.Drawing.Size(150, 46);
            this.panelEntgelte.TabIndex = 2;
            // 
            // dgvEnt
            // 
            this.dgvEnt.AllowUserToAddRows = false;
            this.dgvEnt.AllowUserToResizeColumns = false;
            this.dgvEnt.AllowUserToResizeRows = false;
            this.dgvEnt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvEnt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEnt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEnt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Zusatzentgelt,
            this.Bezeichnung,
            this.von,
            this.bis,
            this.ToB,
            this.Anzahl,
            this.eBetrag,
            this.gBetrag});
            this.dgvEnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEnt.EnableHeadersVisualStyles = false;
            this.dgvEnt.Font = Settings.Default.ArialStandard;
            this.dgvEnt.Location = new System.Drawing.Point(3, 3);
            this.dgvEnt.Name = "dgvEnt";
            this.dgvEnt.RowHeadersVisible = false;
            this.dgvEnt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dgvEnt.RowTemplate.Height = 18;
            this.dgvEnt.Size = new System.Drawing.Size(144, 40);
            this.dgvEnt.TabIndex = 1;
            this.dgvEnt.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvEnt_ColumnHeaderMouseClick);
            // 
            // Zusatzentgelt
            // 
            this.Zusatzentgelt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Zusatzentgelt.HeaderText = "Zusatzentgelt";
            this.Zusatzentgelt.Name = "Zusatzentgelt";
            this.Zusatzentgelt.ReadOnly = true;
            this.Zusatzentgelt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Zusatzentgelt.Width = 105;
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bezeichnung.DefaultCellStyle = dataGridViewCellStyle2;
            this.Bezeichnung.HeaderText = "Bezeichnung";
            this.Bezeichnung.Name = "Bezeichnung";
            this.Bezeichnung.ReadOnly = true;
            this.Bezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // von
            // 
            this.von.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.von.DefaultCellStyle = dataGridViewCellStyle3;
            this.von.HeaderText = "von";
            this.von.MinimumWidth = 70;
            this.von.Name = "von";
            this.von.ReadOnly = true;
            this.von.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.von.Width = 70;
            // 
            // bis
            // 
            this.bis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.bis.DefaultCellStyle = dataGridViewCellStyle4;
            this.bis.HeaderText = "bis";
            this.bis.MinimumWidth = 70;
            this.bis.Name = "bis";
            this.bis.ReadOnly = true;
            this.bis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.bis.Width = 70;
            // 
            // ToB
            // 
            this.ToB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ToB.DefaultCellStyle = dataGridViewCellStyle5;
            this.ToB.HeaderText = "ToB";
            this.ToB.Name = "ToB";
            this.ToB.ReadOnly = true;
            this.ToB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ToB.Width = 53;
            // 
            // Anzahl
            // 
            this.Anzahl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Anzahl.DefaultCellStyle = dataGridViewCellStyle6;
            this.Anzahl.HeaderText = "Anzahl";
            this.Anzahl.Name = "Anzahl";
            this.Anzahl.ReadOnly = true;
            this.Anzahl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Anzahl.Width = 68;
            // 
            // eBetrag
            // 
            this.eBetrag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.eBetrag.DefaultCellStyle = dataGridViewCellStyle7;
            this.eBetrag.HeaderText = "E - Betrag";
            this.eBetrag.Name = "eBetrag";
            this.eBetrag.ReadOnly = true;
            this.eBetrag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.eBetrag.Width = 86;
            // 
            // gBetrag
            // 
            this.gBetrag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.gBetrag.DefaultCellStyle = dataGridViewCellStyle8;
            this.gBetrag.HeaderText = "G - Betrag";
            this.gBetrag.Name = "gBetrag";
            this.gBetrag.ReadOnly = true;
            this.gBetrag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gBetrag.Width = 68;
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.scPflegeGesamt);
            this.pBackground.Controls.Add(this.tbStatus);
            this.pBackground.Controls.Add(this.tbPflege);
            this.pBackground.Controls.Add(this.label30);
            this.pBackground.Controls.Add(this.tbMVWD);
            this.pBackground.Controls.Add(this.lbPflege);
            this.pBackground.Controls.Add(this.label38);
            this.pBackground.Controls.Add(this.label18);
            this.pBackground.Controls.Add(this.tb1TagAbschlag);
            this.pBackground.Controls.Add(this.Navigationsleiste);
            this.pBackground.Controls.Add(this.label37);
            this.pBackground.Controls.Add(this.tbAusnahmeWA);
            this.pBackground.Controls.Add(this.tbKGWeff);
            this.pBackground.Controls.Add(this.scPflegeVerlegefall);
            this.pBackground.Controls.Add(this.label36);
            this.pBackground.Controls.Add(this.label41);
            this.pBackground.Controls.Add(this.label39);
            this.pBackground.Controls.Add(this.tbVerlegeFP);
            this.pBackground.Controls.Add(this.tbPartition);
            this.pBackground.Controls.Add(this.label31);
            this.pBackground.Controls.Add(this.tb1TagZuschlag);
            this.pBackground.Controls.Add(this.label40);
            this.pBackground.Controls.Add(this.label34);
            this.pBackground.Controls.Add(this.tbZE);
            this.pBackground.Controls.Add(this.label32);
            this.pBackground.Controls.Add(this.tbBasisentgelt);
            this.pBackground.Controls.Add(this.label33);
            this.pBackground.Controls.Add(this.tbZuAbschlag);
            this.pBackground.Controls.Add(this.tbBeatmung);
            this.pBackground.Controls.Add(this.tbAlterTage);
            this.pBackground.Controls.Add(this.label17);
            this.pBackground.Controls.Add(this.label12);
            this.pBackground.Controls.Add(this.tbTageOhneBerechnung);
            this.pBackground.Controls.Add(this.tbTagesfall);
            this.pBackground.Controls.Add(this.label16);
            this.pBackground.Controls.Add(this.label13);
            this.pBackground.Controls.Add(this.tbVerweildauer);
            this.pBackground.Controls.Add(this.tbEntlassungsDatum);
            this.pBackground.Controls.Add(this.label15);
            this.pBackground.Controls.Add(this.label14);
            this.pBackground.Controls.Add(this.tbEntlassungsGrund);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(1008, 661);
            this.pBackground.TabIndex = 79;
            // 
            // scPflegeGesamt
            // 
            this.scPflegeGesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scPflegeGesamt.Location = new System.Drawing.Point(712, 573);
            this.scPflegeGesamt.Name = "scPflegeGesamt";
            // 
            // scPflegeGesamt.Panel1
            // 
            this.scPflegeGesamt.Panel1.Controls.Add(this.label19);
            this.scPflegeGesamt.Panel1.Controls.Add(this.tbPflegeerloes);
            // 
            // scPflegeGesamt.Panel2
            // 
            this.scPflegeGesamt.Panel2.Controls.Add(this.label35);
            this.scPflegeGesamt.Panel2.Controls.Add(this.tbGesamt);
            this.scPflegeGesamt.Size = new System.Drawing.Size(287, 25);
            this.scPflegeGesamt.SplitterDistance = 148;
            this.scPflegeGesamt.SplitterWidth = 1;
            this.scPflegeGesamt.TabIndex = 83;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = Settings.Default.ArialStandard;
            this.label19.Location = new System.Drawing.Point(4, 2);
            this.label19.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 15);
            this.label19.TabIndex = 81;
            this.label19.Text = "Pflegeerlös";
            // 
            // tbPflegeerloes
            // 
            this.tbPflegeerloes.BackColor = System.Drawing.SystemColors.Control;
            this.tbPflegeerloes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPflegeerloes.Font = Settings.Default.ArialStandard;
            this.tbPflegeerloes.Location = new System.Drawing.Point(80, 0);
            this.tbPflegeerloes.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.tbPflegeerloes.Name = "tbPflegeerloes";
            this.tbPflegeerloes.ReadOnly = true;
            this.tbPflegeerloes.Size = new System.Drawing.Size(66, 21);
            this.tbPflegeerloes.TabIndex = 82;
            this.tbPflegeerloes.Text = "0,00";
            this.tbPflegeerloes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPflege
            // 
            this.tbPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPflege.BackColor = System.Drawing.SystemColors.Control;
            this.tbPflege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPflege.Font = Settings.Default.ArialStandard;
            this.tbPflege.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbPflege.Location = new System.Drawing.Point(924, 599);
            this.tbPflege.Name = "tbPflege";
            this.tbPflege.ReadOnly = true;
            this.tbPflege.Size = new System.Drawing.Size(72, 21);
            this.tbPflege.TabIndex = 80;
            this.tbPflege.Text = "0,00";
            this.tbPflege.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPflege.Visible = false;
            // 
            // lbPflege
            // 
            this.lbPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbPflege.AutoSize = true;
            this.lbPflege.Font = new System.Drawing.Font("Arial", 9F);
            this.lbPflege.Location = new System.Drawing.Point(848, 601);
            this.lbPflege.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPflege.Name = "lbPflege";
            this.lbPflege.Size = new System.Drawing.Size(73, 15);
            this.lbPflege.TabIndex = 79;
            this.lbPflege.Text = "KGW Pflege";
            this.lbPflege.Visible = false;
            // 
            // Navigationsleiste
            // 
            this.Navigationsleiste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Navigationsleiste.ColumnCount = 9;
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Navigationsleiste.Controls.Add(this.NavigationBtnFalldatenLetzterFall, 6, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationBtnFalldatenVor, 5, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationLbFalldatenVonGesamt, 4, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationTbFalldatenPosition, 2, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationBtnFalldatenZurueck, 1, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationBtnFalldatenErsterFall, 0, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationLbFalldatenVon, 3, 0);
            this.Navigationsleiste.Controls.Add(this.NavigationBtnBeenden, 8, 0);
            this.Navigationsleiste.Location = new System.Drawing.Point(0, 631);
            this.Navigationsleiste.Margin = new System.Windows.Forms.Padding(0);
            this.Navigationsleiste.Name = "Navigationsleiste";
            this.Navigationsleiste.RowCount = 1;
            this.Navigationsleiste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Navigationsleiste.Size = new System.Drawing.Size(1008, 30);
            this.Navigationsleiste.TabIndex = 78;
            // 
            // NavigationBtnFalldatenLetzterFall
            // 
            this.NavigationBtnFalldatenLetzterFall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.NavigationBtnFalldatenLetzterFall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NavigationBtnFalldatenLetzterFall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.NavigationBtnFalldatenLetzterFall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NavigationBtnFalldatenLetzterFall.Image = global::Norbemex.Grouper.Properties.Resources.navigate_end1;
            this.NavigationBtnFalldatenLetzterFall.Location = new System.Drawing.Point(170, 3);
            this.NavigationBtnFalldatenLetzterFall.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.NavigationBtnFalldatenLetzterFall.Name = "NavigationBtnFalldatenLetzterFall";
            this.NavigationBtnFalldatenLetzterFall.Size = new System.Drawing.Size(23, 23);
            this.NavigationBtnFalldatenLetzterFall.TabIndex = 11;
            this.NavigationBtnFalldatenLetzterFall.Tag = "Skip";
            this.NavigationBtnFalldatenLetzterFall.UseVisualStyleBackColor = true;
            this.NavigationBtnFalldatenLetzterFall.Click += new System.EventHandler(this.NavigationBtnFalldatenLetzterFall_Click);
            // 
            // NavigationBtnFalldatenVor
            // 
            this.NavigationBtnFalldatenVor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.NavigationBtnFalldatenVor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NavigationBtnFalldatenVor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.NavigationBtnFalldatenVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NavigationBtnFalldatenVor.Image = global::Norbemex.Grouper.Properties.Resources.navigate_right1;
            this.NavigationBtnFalldatenVor.Location = new System.Drawing.Point(145, 3);
            this.NavigationBtnFalldatenVor.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.NavigationBtnFalldatenVor.Name = "NavigationBtnFalldatenVor";
            this.NavigationBtnFalldatenVor.Size = new System.Drawing.Size(23, 23);
            this.NavigationBtnFalldatenVor.TabIndex = 10;
            this.NavigationBtnFalldatenVor.Tag = "Skip";
            this.NavigationBtnFalldatenVor.UseVisualStyleBackColor = true;
            this.NavigationBtnFalldatenVor.Click += new System.EventHandler(this.NavigationBtnFalldatenVor_Click);
            // 
            // NavigationLbFalldatenVonGesamt
            // 
            this.NavigationLbFalldatenVonGesamt.AutoSize = true;
            this.NavigationLbFalldatenVonGesamt.Font = Settings.Default.ArialStandard;
            this.NavigationLbFalldatenVonGesamt.Location = new System.Drawing.Point(129, 7);
            this.NavigationLbFalldatenVonGesamt.Margin = new System.Windows.Forms.Padding(0, 7, 1, 0);
            this.NavigationLbFalldatenVonGesamt.Name = "NavigationLbFalldatenVonGesamt";
            this.NavigationLbFalldatenVonGesamt.Size = new System.Drawing.Size(14, 15);
            this.NavigationLbFalldatenVonGesamt.TabIndex = 9;
            this.NavigationLbFalldatenVonGesamt.Text = "X";
            // 
            // NavigationTbFalldatenPosition
            // 
            this.NavigationTbFalldatenPosition.Font = Settings.Default.ArialStandard;
            this.NavigationTbFalldatenPosition.Location = new System.Drawing.Point(51, 4);
            this.NavigationTbFalldatenPosition.Margin = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.NavigationTbFalldatenPosition.Name = "NavigationTbFalldatenPosition";
            this.NavigationTbFalldatenPosition.Size = new System.Drawing.Size(50, 21);
            this.NavigationTbFalldatenPosition.TabIndex = 7;
            this.NavigationTbFalldatenPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NavigationTbFalldatenPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NavigationTbFalldatenPosition_KeyDown);
            // 
            // NavigationBtnFalldatenZurueck
            // 
            this.NavigationBtnFalldatenZurueck.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.NavigationBtnFalldatenZurueck.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NavigationBtnFalldatenZurueck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.NavigationBtnFalldatenZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NavigationBtnFalldatenZurueck.Image = global::Norbemex.Grouper.Properties.Resources.navigate_left1;
            this.NavigationBtnFalldatenZurueck.Location = new System.Drawing.Point(26, 3);
            this.NavigationBtnFalldatenZurueck.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.NavigationBtnFalldatenZurueck.Name = "NavigationBtnFalldatenZurueck";
            this.NavigationBtnFalldatenZurueck.Size = new System.Drawing.Size(23, 23);
            this.NavigationBtnFalldatenZurueck.TabIndex = 6;
            this.NavigationBtnFalldatenZurueck.Tag = "Skip";
            this.NavigationBtnFalldatenZurueck.UseVisualStyleBackColor = true;
            this.NavigationBtnFalldatenZurueck.Click += new System.EventHandler(this.NavigationBtnFalldatenZurueck_Click);
            // 
            // NavigationBtnFalldatenErsterFall
            // 
            this.NavigationBtnFalldatenErsterFall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.NavigationBtnFalldatenErsterFall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NavigationBtnFalldatenErsterFall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.NavigationBtnFalldatenErsterFall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NavigationBtnFalldatenErsterFall.Image = global::Norbemex.Grouper.Properties.Resources.navigate_beginning1;
            this.NavigationBtnFalldatenErsterFall.Location = new System.Drawing.Point(1, 3);
            this.NavigationBtnFalldatenErsterFall.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.NavigationBtnFalldatenErsterFall.Name = "NavigationBtnFalldatenErsterFall";
            this.NavigationBtnFalldatenErsterFall.Size = new System.Drawing.Size(23, 23);
            this.NavigationBtnFalldatenErsterFall.TabIndex = 5;
            this.NavigationBtnFalldatenErsterFall.Tag = "Skip";
            this.NavigationBtnFalldatenErsterFall.UseVisualStyleBackColor = true;
            this.NavigationBtnFalldatenErsterFall.Click += new System.EventHandler(this.NavigationBtnFalldatenErsterFall_Click);
            // 
            // NavigationLbFalldatenVon
            // 
            this.NavigationLbFalldatenVon.AutoSize = true;
            this.NavigationLbFalldatenVon.Font = Settings.Default.ArialStandard;
            this.NavigationLbFalldatenVon.Location = new System.Drawing.Point(103, 7);
            this.NavigationLbFalldatenVon.Margin = new System.Windows.Forms.Padding(1, 7, 0, 0);
            this.NavigationLbFalldatenVon.Name = "NavigationLbFalldatenVon";
            this.NavigationLbFalldatenVon.Size = new System.Drawing.Size(26, 15);
            this.NavigationLbFalldatenVon.TabIndex = 8;
            this.NavigationLbFalldatenVon.Text = "von";
            // 
            // NavigationBtnBeenden
            // 
            this.NavigationBtnBeenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.NavigationBtnBeenden.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.NavigationBtnBeenden.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NavigationBtnBeenden.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.NavigationBtnBeenden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NavigationBtnBeenden.Font = Settings.Default.ArialStandard;
            this.NavigationBtnBeenden.Image = global::Norbemex.Grouper.Properties.Resources.delete2;
            this.NavigationBtnBeenden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavigationBtnBeenden.Location = new System.Drawing.Point(922, 3);
            this.NavigationBtnBeenden.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.NavigationBtnBeenden.Name = "NavigationBtnBeenden";
            this.NavigationBtnBeenden.Size = new System.Drawing.Size(85, 23);
            this.NavigationBtnBeenden.TabIndex = 16;
            this.NavigationBtnBeenden.Tag = "Skip";
            this.NavigationBtnBeenden.Text = "Beenden";
            this.NavigationBtnBeenden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NavigationBtnBeenden.UseVisualStyleBackColor = true;
            this.NavigationBtnBeenden.Click += new System.EventHandler(this.NavigationBtnBeenden_Click);
            // 
            // scPflegeVerlegefall
            // 
            this.scPflegeVerlegefall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.scPflegeVerlegefall.IsSplitterFixed = true;
            this.scPflegeVerlegefall.Location = new System.Drawing.Point(594, 51);
            this.scPflegeVerlegefall.Name = "scPflegeVerlegefall";
            // 
            // scPflegeVerlegefall.Panel1
            // 
            this.scPflegeVerlegefall.Panel1.Controls.Add(this.scBasisUndPflege);
            // 
            // scPflegeVerlegefall.Panel2
            // 
            this.scPflegeVerlegefall.Panel2.Controls.Add(this.panelVerlegefall);
            this.scPflegeVerlegefall.Size = new System.Drawing.Size(405, 41);
            this.scPflegeVerlegefall.SplitterDistance = 328;
            this.scPflegeVerlegefall.SplitterWidth = 1;
            this.scPflegeVerlegefall.TabIndex = 43;
            // 
            // scBasisUndPflege
            // 
            this.scBasisUndPflege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBasisUndPflege.IsSplitterFixed = true;
            this.scBasisUndPflege.Location = new System.Drawing.Point(0, 0);
            this.scBasisUndPflege.Name = "scBasisUndPflege";
            // 
            // scBasisUndPflege.Panel1
            // 
            this.scBasisUndPflege.Panel1.Controls.Add(this.scGrpvBasis);
            // 
            // scBasisUndPflege.Panel2
            // 
            this.scBasisUndPflege.Panel2.Controls.Add(this.panelPflege);
            this.scBasisUndPflege.Size = new System.Drawing.Size(328, 41);
            this.scBasisUndPflege.SplitterDistance = 205;
            this.scBasisUndPflege.SplitterWidth = 1;
            this.scBasisUndPflege.TabIndex = 0;
            // 
            // scGrpvBasis
            // 
            this.scGrpvBasis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGrpvBasis.IsSplitterFixed = true;
            this.scGrpvBasis.Location = new System.Drawing.Point(0, 0);
            this.scGrpvBasis.Name = "scGrpvBasis";
            // 
            // scGrpvBasis.Panel1
            // 
            this.scGrpvBasis.Panel1.Controls.Add(this.panelGrpVersion);
            // 
            // scGrpvBasis.Panel2
            // 
            this.scGrpvBasis.Panel2.Controls.Add(this.panelBasis);
            this.scGrpvBasis.Size = new System.Drawing.Size(205, 41);
            this.scGrpvBasis.SplitterDistance = 108;
            this.scGrpvBasis.SplitterWidth = 1;
            this.scGrpvBasis.TabIndex = 0;
            // 
            // panelGrpVersion
            // 
            this.panelGrpVersion.Controls.Add(this.tbGrouperversion);
            this.panelGrpVersion.Controls.Add(this.label21);
            this.panelGrpVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrpVersion.Location = new System.Drawing.Point(0, 0);
            this.panelGrpVersion.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrpVersion.Name = "panelGrpVersion";
            this.panelGrpVersion.Size = new System.Drawing.Size(108, 41);
            this.panelGrpVersion.TabIndex = 1;
            // 
            // tbGrouperversion
            // 
            this.tbGrouperversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGrouperversion.BackColor = System.Drawing.SystemColors.Window;
            this.tbGrouperversion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGrouperversion.Font = Settings.Default.ArialStandard;
            this.tbGrouperversion.Location = new System.Drawing.Point(2, 18);
            this.tbGrouperversion.Name = "tbGrouperversion";
            this.tbGrouperversion.Size = new System.Drawing.Size(103, 21);
            this.tbGrouperversion.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = Settings.Default.ArialStandard;
            this.label21.Location = new System.Drawing.Point(-1, 2);
            this.label21.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 15);
            this.label21.TabIndex = 36;
            this.label21.Text = "Grouper Version";
            // 
            // panelBasis
            // 
            this.panelBasis.Controls.Add(this.tbBasisfallwert);
            this.panelBasis.Controls.Add(this.label20);
            this.panelBasis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasis.Location = new System.Drawing.Point(0, 0);
            this.panelBasis.Margin = new System.Windows.Forms.Padding(0);
            this.panelBasis.Name = "panelBasis";
            this.panelBasis.Size = new System.Drawing.Size(96, 41);
            this.panelBasis.TabIndex = 2;
            // 
            // tbBasisfallwert
            // 
            this.tbBasisfallwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBasisfallwert.BackColor = System.Drawing.SystemColors.Window;
            this.tbBasisfallwert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBasisfallwert.Font = Settings.Default.ArialStandard;
            this.tbBasisfallwert.Location = new System.Drawing.Point(3, 18);
            this.tbBasisfallwert.Name = "tbBasisfallwert";
            this.tbBasisfallwert.Size = new System.Drawing.Size(90, 21);
            this.tbBasisfallwert.TabIndex = 35;
            this.tbBasisfallwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = Settings.Default.ArialStandard;
            this.label20.Location = new System.Drawing.Point(0, 2);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 15);
            this.label20.TabIndex = 34;
            this.label20.Text = "Basisfallwert";
            // 
            // panelPflege
            // 
            this.panelPflege.Controls.Add(this.lbBasisfallwertPflege);
            this.panelPflege.Controls.Add(this.tbBasisfallwertPflege);
            this.panelPflege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPflege.Location = new System.Drawing.Point(0, 0);
            this.panelPflege.Margin = new System.Windows.Forms.Padding(0);
            this.panelPflege.Name = "panelPflege";
            this.panelPflege.Size = new System.Drawing.Size(122, 41);
            this.panelPflege.TabIndex = 3;
            // 
            // lbBasisfallwertPflege
            // 
            this.lbBasisfallwertPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBasisfallwertPflege.AutoSize = true;
            this.lbBasisfallwertPflege.Font = Settings.Default.ArialStandard;
            this.lbBasisfallwertPflege.Location = new System.Drawing.Point(0, 2);
            this.lbBasisfallwertPflege.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbBasisfallwertPflege.Name = "lbBasisfallwertPflege";
            this.lbBasisfallwertPflege.Size = new System.Drawing.Size(102, 15);
            this.lbBasisfallwertPflege.TabIndex = 80;
            this.lbBasisfallwertPflege.Text = "Pflegeentgeltwert";
            // 
            // tbBasisfallwertPflege
            // 
            this.tbBasisfallwertPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBasisfallwertPflege.BackColor = System.Drawing.SystemColors.Window;
            this.tbBasisfallwertPflege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBasisfallwertPflege.Font = Settings.Default.ArialStandard;
            this.tbBasisfallwertPflege.Location = new System.Drawing.Point(3, 18);
            this.tbBasisfallwertPflege.Name = "tbBasisfallwertPflege";
            this.tbBasisfallwertPflege.Size = new System.Drawing.Size(116, 21);
            this.tbBasisfallwertPflege.TabIndex = 36;
            this.tbBasisfallwertPflege.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelVerlegefall
            // 
            this.panelVerlegefall.Controls.Add(this.tbVerlegefall);
            this.panelVerlegefall.Controls.Add(this.lbVerlegefall);
            this.panelVerlegefall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVerlegefall.Location = new System.Drawing.Point(0, 0);
            this.panelVerlegefall.Margin = new System.Windows.Forms.Padding(0);
            this.panelVerlegefall.Name = "panelVerlegefall";
            this.panelVerlegefall.Size = new System.Drawing.Size(76, 41);
            this.panelVerlegefall.TabIndex = 4;
            // 
            // tbVerlegefall
            // 
            this.tbVerlegefall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVerlegefall.BackColor = System.Drawing.SystemColors.Window;
            this.tbVerlegefall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerlegefall.Font = Settings.Default.ArialStandard;
            this.tbVerlegefall.Location = new System.Drawing.Point(3, 18);
            this.tbVerlegefall.Name = "tbVerlegefall";
            this.tbVerlegefall.Size = new System.Drawing.Size(70, 21);
            this.tbVerlegefall.TabIndex = 37;
            // 
            // lbVerlegefall
            // 
            this.lbVerlegefall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVerlegefall.AutoSize = true;
            this.lbVerlegefall.Font = Settings.Default.ArialStandard;
            this.lbVerlegefall.Location = new System.Drawing.Point(0, 2);
            this.lbVerlegefall.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbVerlegefall.Name = "lbVerlegefall";
            this.lbVerlegefall.Size = new System.Drawing.Size(64, 15);
            this.lbVerlegefall.TabIndex = 32;
            this.lbVerlegefall.Text = "Verlegefall";
            // 
            // Simulation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1005, 400);
            this.CancelButton = this.NavigationBtnBeenden;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.tbDRGText);
            this.Controls.Add(this.tbMDCText);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lbDrg);
            this.Controls.Add(this.tbMDC);
            this.Controls.Add(this.tbDRG);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.tbPCCL);
            this.Controls.Add(this.tbKGW);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.tbAlterJahre);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tlpFalldaten);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbAufnahmeGewicht);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbAufnahmeAnlass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbAufnahmeGrund2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbAufnahmeGrund1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbAufnahmeDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGeschlecht);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbGebDatum);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Simulation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Simulation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Simulation_FormClosing);
            this.Load += new System.EventHandler(this.SimulationNeu_Load);
            this.ResizeBegin += new System.EventHandler(this.Simulation_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.Simulation_ResizeEnd);
            this.tlpFalldaten.ResumeLayout(false);
            this.panelAbteilungstyp.ResumeLayout(false);
            this.panelAbteilungstyp.PerformLayout();
            this.panelFallInfo.ResumeLayout(false);
            this.panelFallInfo.PerformLayout();
            this.tlpDataGridViews.ResumeLayout(false);
            this.panelOPSVersion.ResumeLayout(false);
            this.panelOPSVersion.PerformLayout();
            this.panelICDVersion.ResumeLayout(false);
            this.panelICDVersion.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelEntgelte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnt)).EndInit();
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.scPflegeGesamt.Panel1.ResumeLayout(false);
            this.scPflegeGesamt.Panel1.PerformLayout();
            this.scPflegeGesamt.Panel2.ResumeLayout(false);
            this.scPflegeGesamt.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPflegeGesamt)).EndInit();
            this.scPflegeGesamt.ResumeLayout(false);
            this.Navigationsleiste.ResumeLayout(false);
            this.Navigationsleiste.PerformLayout();
            this.scPflegeVerlegefall.Panel1.ResumeLayout(false);
            this.scPflegeVerlegefall.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPflegeVerlegefall)).EndInit();
            this.scPflegeVerlegefall.ResumeLayout(false);
            this.scBasisUndPflege.Panel1.ResumeLayout(false);
            this.scBasisUndPflege.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scBasisUndPflege)).EndInit();
            this.scBasisUndPflege.ResumeLayout(false);
            this.scGrpvBasis.Panel1.ResumeLayout(false);
            this.scGrpvBasis.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scGrpvBasis)).EndInit();
            this.scGrpvBasis.ResumeLayout(false);
            this.panelGrpVersion.ResumeLayout(false);
            this.panelGrpVersion.PerformLayout();
            this.panelBasis.ResumeLayout(false);
            this.panelBasis.PerformLayout();
            this.panelPflege.ResumeLayout(false);
            this.panelPflege.PerformLayout();
            this.panelVerlegefall.ResumeLayout(false);
            this.panelVerlegefall.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
