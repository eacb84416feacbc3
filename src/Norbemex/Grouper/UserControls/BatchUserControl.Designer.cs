namespace Norbemex.Grouper.UserControls
{
  partial class BatchUserControl
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lbKonfErr;
    private System.Windows.Forms.Label lbZielErr;
    private System.Windows.Forms.Label lbQuellErr;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox coCheckBereich;
    private System.Windows.Forms.RadioButton rbPeppCheck21;
    private System.Windows.Forms.RadioButton rbPeppCheck;
    private System.Windows.Forms.RadioButton rbDrgCheck21;
    private System.Windows.Forms.RadioButton rbDrgCheck;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton rbGroup21;
    private System.Windows.Forms.RadioButton rbGroup;
    private System.Windows.Forms.Button btnKonfEdit;
    private System.Windows.Forms.Button btnKonfSuche;
    private System.Windows.Forms.TextBox tbKonf;
    private System.Windows.Forms.Label lbKonf;
    private System.Windows.Forms.Button btnZielEdit;
    private System.Windows.Forms.Button btnZielSuche;
    private System.Windows.Forms.TextBox tbZiel;
    private System.Windows.Forms.Label lbZiel;
    private System.Windows.Forms.Button btnQuellEdit;
    private System.Windows.Forms.Button btnQuellSuche;
    private System.Windows.Forms.TextBox tbQuell;
    private System.Windows.Forms.Label lbQuell;
    private System.Windows.Forms.Panel pBackground;
    public System.Windows.Forms.Button btnAbbrechen;
    private System.Windows.Forms.ProgressBar progressBar;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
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

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.label5 = new System.Windows.Forms.Label();
      this.lbKonfErr = new System.Windows.Forms.Label();
      this.lbZielErr = new System.Windows.Forms.Label();
      this.lbQuellErr = new System.Windows.Forms.Label();
      this.btnAbbrechen = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.coCheckBereich = new System.Windows.Forms.GroupBox();
      this.rbPeppCheck21 = new System.Windows.Forms.RadioButton();
      this.rbPeppCheck = new System.Windows.Forms.RadioButton();
      this.rbDrgCheck21 = new System.Windows.Forms.RadioButton();
      this.rbDrgCheck = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.rbGroup21 = new System.Windows.Forms.RadioButton();
      this.rbGroup = new System.Windows.Forms.RadioButton();
      this.btnKonfEdit = new System.Windows.Forms.Button();
      this.btnKonfSuche = new System.Windows.Forms.Button();
      this.tbKonf = new System.Windows.Forms.TextBox();
      this.lbKonf = new System.Windows.Forms.Label();
      this.btnZielEdit = new System.Windows.Forms.Button();
      this.btnZielSuche = new System.Windows.Forms.Button();
      this.tbZiel = new System.Windows.Forms.TextBox();
      this.lbZiel = new System.Windows.Forms.Label();
      this.btnQuellEdit = new System.Windows.Forms.Button();
      this.btnQuellSuche = new System.Windows.Forms.Button();
      this.tbQuell = new System.Windows.Forms.TextBox();
      this.lbQuell = new System.Windows.Forms.Label();
      this.pBackground = new System.Windows.Forms.Panel();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.coCheckBereich.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.pBackground.SuspendLayout();
      this.SuspendLayout();
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.label5.Location = new System.Drawing.Point(182, 27);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(39, 15);
      this.label5.TabIndex = 1;
      this.label5.Text = "PEPP";
      // 
      // lbKonfErr
      // 
      this.lbKonfErr.AutoSize = true;
      this.lbKonfErr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbKonfErr.ForeColor = System.Drawing.Color.Red;
      this.lbKonfErr.Location = new System.Drawing.Point(2, 127);
      this.lbKonfErr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbKonfErr.Name = "lbKonfErr";
      this.lbKonfErr.Size = new System.Drawing.Size(12, 15);
      this.lbKonfErr.TabIndex = 38;
      this.lbKonfErr.Tag = "Skip";
      this.lbKonfErr.Text = "*";
      this.lbKonfErr.Visible = false;
      // 
      // lbZielErr
      // 
      this.lbZielErr.AutoSize = true;
      this.lbZielErr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbZielErr.ForeColor = System.Drawing.Color.Red;
      this.lbZielErr.Location = new System.Drawing.Point(2, 77);
      this.lbZielErr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbZielErr.Name = "lbZielErr";
      this.lbZielErr.Size = new System.Drawing.Size(12, 15);
      this.lbZielErr.TabIndex = 37;
      this.lbZielErr.Tag = "Skip";
      this.lbZielErr.Text = "*";
      this.lbZielErr.Visible = false;
      // 
      // lbQuellErr
      // 
      this.lbQuellErr.AutoSize = true;
      this.lbQuellErr.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbQuellErr.ForeColor = System.Drawing.Color.Red;
      this.lbQuellErr.Location = new System.Drawing.Point(2, 27);
      this.lbQuellErr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbQuellErr.Name = "lbQuellErr";
      this.lbQuellErr.Size = new System.Drawing.Size(12, 15);
      this.lbQuellErr.TabIndex = 36;
      this.lbQuellErr.Tag = "Skip";
      this.lbQuellErr.Text = "*";
      this.lbQuellErr.Visible = false;
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnAbbrechen.Location = new System.Drawing.Point(443, 293);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(86, 25);
      this.btnAbbrechen.TabIndex = 35;
      this.btnAbbrechen.Text = "Abbrechen";
      this.btnAbbrechen.UseVisualStyleBackColor = false;
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnOk.Image = ((System.Drawing.Image)(global::Norbemex.Grouper.Properties.Resources.media_play_green));
      this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOk.Location = new System.Drawing.Point(362, 293);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 25);
      this.btnOk.TabIndex = 34;
      this.btnOk.Text = "Starten";
      this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnOk.UseVisualStyleBackColor = false;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.label4.Location = new System.Drawing.Point(6, 27);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(34, 15);
      this.label4.TabIndex = 0;
      this.label4.Text = "DRG";
      // 
      // coCheckBereich
      // 
      this.coCheckBereich.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.coCheckBereich.BackColor = System.Drawing.SystemColors.Control;
      this.coCheckBereich.Controls.Add(this.rbPeppCheck21);
      this.coCheckBereich.Controls.Add(this.rbPeppCheck);
      this.coCheckBereich.Controls.Add(this.rbDrgCheck21);
      this.coCheckBereich.Controls.Add(this.rbDrgCheck);
      this.coCheckBereich.Controls.Add(this.label5);
      this.coCheckBereich.Controls.Add(this.label4);
      this.coCheckBereich.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
      this.coCheckBereich.Location = new System.Drawing.Point(15, 214);
      this.coCheckBereich.Name = "coCheckBereich";
      this.coCheckBereich.Size = new System.Drawing.Size(341, 105);
      this.coCheckBereich.TabIndex = 33;
      this.coCheckBereich.TabStop = false;
      this.coCheckBereich.Text = "Batch - Prüfen";
      // 
      // rbPeppCheck21
      // 
      this.rbPeppCheck21.AutoSize = true;
      this.rbPeppCheck21.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbPeppCheck21.FlatAppearance.BorderSize = 0;
      this.rbPeppCheck21.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbPeppCheck21.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbPeppCheck21.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbPeppCheck21.Location = new System.Drawing.Point(185, 72);
      this.rbPeppCheck21.Name = "rbPeppCheck21";
      this.rbPeppCheck21.Size = new System.Drawing.Size(130, 19);
      this.rbPeppCheck21.TabIndex = 6;
      this.rbPeppCheck21.Text = "Prüfen § 21 - PEPP";
      this.rbPeppCheck21.UseVisualStyleBackColor = true;
      // 
      // rbPeppCheck
      // 
      this.rbPeppCheck.AutoSize = true;
      this.rbPeppCheck.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbPeppCheck.FlatAppearance.BorderSize = 0;
      this.rbPeppCheck.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbPeppCheck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbPeppCheck.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbPeppCheck.Location = new System.Drawing.Point(185, 46);
      this.rbPeppCheck.Name = "rbPeppCheck";
      this.rbPeppCheck.Size = new System.Drawing.Size(151, 19);
      this.rbPeppCheck.TabIndex = 5;
      this.rbPeppCheck.Text = "Prüfen flexibles Format";
      this.rbPeppCheck.UseVisualStyleBackColor = true;
      // 
      // rbDrgCheck21
      // 
      this.rbDrgCheck21.AutoSize = true;
      this.rbDrgCheck21.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbDrgCheck21.FlatAppearance.BorderSize = 0;
      this.rbDrgCheck21.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbDrgCheck21.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbDrgCheck21.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbDrgCheck21.Location = new System.Drawing.Point(7, 72);
      this.rbDrgCheck21.Name = "rbDrgCheck21";
      this.rbDrgCheck21.Size = new System.Drawing.Size(88, 19);
      this.rbDrgCheck21.TabIndex = 4;
      this.rbDrgCheck21.Text = "Prüfen § 21";
      this.rbDrgCheck21.UseVisualStyleBackColor = true;
      // 
      // rbDrgCheck
      // 
      this.rbDrgCheck.AutoSize = true;
      this.rbDrgCheck.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbDrgCheck.FlatAppearance.BorderSize = 0;
      this.rbDrgCheck.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbDrgCheck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbDrgCheck.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbDrgCheck.Location = new System.Drawing.Point(7, 46);
      this.rbDrgCheck.Name = "rbDrgCheck";
      this.rbDrgCheck.Size = new System.Drawing.Size(151, 19);
      this.rbDrgCheck.TabIndex = 3;
      this.rbDrgCheck.Text = "Prüfen flexibles Format";
      this.rbDrgCheck.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.rbGroup21);
      this.groupBox1.Controls.Add(this.rbGroup);
      this.groupBox1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
      this.groupBox1.Location = new System.Drawing.Point(15, 154);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(341, 54);
      this.groupBox1.TabIndex = 32;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Batch - Groupen";
      // 
      // rbGroup21
      // 
      this.rbGroup21.AutoSize = true;
      this.rbGroup21.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbGroup21.FlatAppearance.BorderSize = 0;
      this.rbGroup21.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbGroup21.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbGroup21.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbGroup21.Location = new System.Drawing.Point(185, 22);
      this.rbGroup21.Name = "rbGroup21";
      this.rbGroup21.Size = new System.Drawing.Size(100, 19);
      this.rbGroup21.TabIndex = 1;
      this.rbGroup21.Text = "Groupen § 21";
      this.rbGroup21.UseVisualStyleBackColor = true;
      // 
      // rbGroup
      // 
      this.rbGroup.AutoSize = true;
      this.rbGroup.BackColor = System.Drawing.SystemColors.Control;
      this.rbGroup.Checked = true;
      this.rbGroup.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rbGroup.FlatAppearance.BorderSize = 0;
      this.rbGroup.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbGroup.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.rbGroup.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.rbGroup.Location = new System.Drawing.Point(7, 22);
      this.rbGroup.Name = "rbGroup";
      this.rbGroup.Size = new System.Drawing.Size(163, 19);
      this.rbGroup.TabIndex = 0;
      this.rbGroup.TabStop = true;
      this.rbGroup.Tag = "";
      this.rbGroup.Text = "Groupen flexibles Format";
      this.rbGroup.UseVisualStyleBackColor = true;
      // 
      // btnKonfEdit
      // 
      this.btnKonfEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnKonfEdit.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnKonfEdit.Enabled = false;
      this.btnKonfEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnKonfEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnKonfEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnKonfEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKonfEdit.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnKonfEdit.Location = new System.Drawing.Point(443, 125);
      this.btnKonfEdit.Name = "btnKonfEdit";
      this.btnKonfEdit.Size = new System.Drawing.Size(86, 25);
      this.btnKonfEdit.TabIndex = 31;
      this.btnKonfEdit.TabStop = false;
      this.btnKonfEdit.Text = "Bearbeiten";
      this.btnKonfEdit.UseVisualStyleBackColor = false;
      // 
      // btnKonfSuche
      // 
      this.btnKonfSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnKonfSuche.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnKonfSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnKonfSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnKonfSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnKonfSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKonfSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnKonfSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
      this.btnKonfSuche.Location = new System.Drawing.Point(402, 126);
      this.btnKonfSuche.Name = "btnKonfSuche";
      this.btnKonfSuche.Size = new System.Drawing.Size(35, 23);
      this.btnKonfSuche.TabIndex = 30;
      this.btnKonfSuche.TabStop = false;
      this.btnKonfSuche.UseVisualStyleBackColor = false;
      this.btnKonfSuche.Click += new System.EventHandler(this.btnKonfSuche_Click);
      // 
      // tbKonf
      // 
      this.tbKonf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbKonf.BackColor = System.Drawing.SystemColors.Window;
      this.tbKonf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbKonf.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.tbKonf.Location = new System.Drawing.Point(15, 127);
      this.tbKonf.Name = "tbKonf";
      this.tbKonf.Size = new System.Drawing.Size(381, 21);
      this.tbKonf.TabIndex = 29;
      this.tbKonf.TextChanged += new System.EventHandler(this.tbKonf_TextChanged);
      // 
      // lbKonf
      // 
      this.lbKonf.AutoSize = true;
      this.lbKonf.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbKonf.Location = new System.Drawing.Point(13, 111);
      this.lbKonf.Name = "lbKonf";
      this.lbKonf.Size = new System.Drawing.Size(114, 15);
      this.lbKonf.TabIndex = 28;
      this.lbKonf.Text = "Konfigurationsdatei";
      // 
      // btnZielEdit
      // 
      this.btnZielEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZielEdit.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnZielEdit.Enabled = false;
      this.btnZielEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnZielEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnZielEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnZielEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnZielEdit.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnZielEdit.Location = new System.Drawing.Point(443, 75);
      this.btnZielEdit.Name = "btnZielEdit";
      this.btnZielEdit.Size = new System.Drawing.Size(86, 25);
      this.btnZielEdit.TabIndex = 27;
      this.btnZielEdit.TabStop = false;
      this.btnZielEdit.Text = "Bearbeiten";
      this.btnZielEdit.UseVisualStyleBackColor = false;
      // 
      // btnZielSuche
      // 
      this.btnZielSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZielSuche.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnZielSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnZielSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnZielSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnZielSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnZielSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnZielSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
      this.btnZielSuche.Location = new System.Drawing.Point(402, 76);
      this.btnZielSuche.Name = "btnZielSuche";
      this.btnZielSuche.Size = new System.Drawing.Size(35, 23);
      this.btnZielSuche.TabIndex = 26;
      this.btnZielSuche.TabStop = false;
      this.btnZielSuche.UseVisualStyleBackColor = false;
      this.btnZielSuche.Click += new System.EventHandler(this.btnZielSuche_Click);
      // 
      // tbZiel
      // 
      this.tbZiel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbZiel.BackColor = System.Drawing.SystemColors.Window;
      this.tbZiel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbZiel.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.tbZiel.Location = new System.Drawing.Point(15, 77);
      this.tbZiel.Name = "tbZiel";
      this.tbZiel.Size = new System.Drawing.Size(381, 21);
      this.tbZiel.TabIndex = 25;
      this.tbZiel.TextChanged += new System.EventHandler(this.tbZiel_TextChanged);
      // 
      // lbZiel
      // 
      this.lbZiel.AutoSize = true;
      this.lbZiel.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbZiel.Location = new System.Drawing.Point(13, 61);
      this.lbZiel.Name = "lbZiel";
      this.lbZiel.Size = new System.Drawing.Size(54, 15);
      this.lbZiel.TabIndex = 24;
      this.lbZiel.Text = "Zieldatei";
      // 
      // btnQuellEdit
      // 
      this.btnQuellEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnQuellEdit.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnQuellEdit.Enabled = false;
      this.btnQuellEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnQuellEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnQuellEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnQuellEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnQuellEdit.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnQuellEdit.Location = new System.Drawing.Point(443, 25);
      this.btnQuellEdit.Name = "btnQuellEdit";
      this.btnQuellEdit.Size = new System.Drawing.Size(86, 25);
      this.btnQuellEdit.TabIndex = 23;
      this.btnQuellEdit.TabStop = false;
      this.btnQuellEdit.Text = "Bearbeiten";
      this.btnQuellEdit.UseVisualStyleBackColor = false;
      // 
      // btnQuellSuche
      // 
      this.btnQuellSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnQuellSuche.BackColor = System.Drawing.SystemColors.ControlLight;
      this.btnQuellSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.btnQuellSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnQuellSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.btnQuellSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnQuellSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.btnQuellSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
      this.btnQuellSuche.Location = new System.Drawing.Point(402, 26);
      this.btnQuellSuche.Name = "btnQuellSuche";
      this.btnQuellSuche.Size = new System.Drawing.Size(35, 23);
      this.btnQuellSuche.TabIndex = 22;
      this.btnQuellSuche.TabStop = false;
      this.btnQuellSuche.UseVisualStyleBackColor = false;
      this.btnQuellSuche.Click += new System.EventHandler(this.btnQuellSuche_Click);
      // 
      // tbQuell
      // 
      this.tbQuell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbQuell.BackColor = System.Drawing.SystemColors.Window;
      this.tbQuell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbQuell.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.tbQuell.Location = new System.Drawing.Point(15, 27);
      this.tbQuell.Name = "tbQuell";
      this.tbQuell.Size = new System.Drawing.Size(381, 21);
      this.tbQuell.TabIndex = 21;
      this.tbQuell.TextChanged += new System.EventHandler(this.tbQuell_TextChanged);
      this.tbQuell.Validated += new System.EventHandler(this.tbQuell_Validated);
      // 
      // lbQuell
      // 
      this.lbQuell.AutoSize = true;
      this.lbQuell.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
      this.lbQuell.Location = new System.Drawing.Point(13, 11);
      this.lbQuell.Name = "lbQuell";
      this.lbQuell.Size = new System.Drawing.Size(63, 15);
      this.lbQuell.TabIndex = 20;
      this.lbQuell.Text = "Quelldatei";
      // 
      // pBackground
      // 
      this.pBackground.Controls.Add(this.progressBar);
      this.pBackground.Controls.Add(this.btnKonfSuche);
      this.pBackground.Controls.Add(this.btnKonfEdit);
      this.pBackground.Controls.Add(this.btnZielSuche);
      this.pBackground.Controls.Add(this.btnZielEdit);
      this.pBackground.Controls.Add(this.btnQuellSuche);
      this.pBackground.Controls.Add(this.btnQuellEdit);
      this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pBackground.Location = new System.Drawing.Point(0, 0);
      this.pBackground.Name = "pBackground";
      this.pBackground.Size = new System.Drawing.Size(538, 326);
      this.pBackground.TabIndex = 39;
      // 
      // progressBar
      // 
      this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBar.Location = new System.Drawing.Point(362, 264);
      this.progressBar.MarqueeAnimationSpeed = 33;
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(167, 23);
      this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.progressBar.TabIndex = 0;
      this.progressBar.Visible = false;
      // 
      // BatchUserControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.lbKonfErr);
      this.Controls.Add(this.lbZielErr);
      this.Controls.Add(this.lbQuellErr);
      this.Controls.Add(this.btnAbbrechen);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.coCheckBereich);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.tbKonf);
      this.Controls.Add(this.lbKonf);
      this.Controls.Add(this.tbZiel);
      this.Controls.Add(this.lbZiel);
      this.Controls.Add(this.tbQuell);
      this.Controls.Add(this.lbQuell);
      this.Controls.Add(this.pBackground);
      this.MinimumSize = new System.Drawing.Size(538, 326);
      this.Name = "BatchUserControl";
      this.Size = new System.Drawing.Size(538, 326);
      this.Load += new System.EventHandler(this.Batch_Load);
      this.coCheckBereich.ResumeLayout(false);
      this.coCheckBereich.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.pBackground.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
