namespace Norbemex.Grouper.Exportieren
{
    partial class Export
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Export));
            this.pHintergrund = new System.Windows.Forms.Panel();
            this.tlpMenuLeiste = new System.Windows.Forms.TableLayoutPanel();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnStarten = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnLaden = new System.Windows.Forms.Button();
            this.pFortschritt = new System.Windows.Forms.Panel();
            this.btnFortschrittAbbrechen = new System.Windows.Forms.Button();
            this.pbFortschritt = new System.Windows.Forms.ProgressBar();
            this.tlpAuswahl = new System.Windows.Forms.TableLayoutPanel();
            this.gbListe = new System.Windows.Forms.GroupBox();
            this.tcListen = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.pAuswahlListe = new System.Windows.Forms.Panel();
            this.pFesteFelder = new System.Windows.Forms.Panel();
            this.pBtnHintergrund = new System.Windows.Forms.Panel();
            this.btnAddRemoveAll = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnAddRemoveOne = new System.Windows.Forms.Button();
            this.tlpAuswahl2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbEnt = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudAnzahlEnt = new System.Windows.Forms.NumericUpDown();
            this.cbEntOneField = new System.Windows.Forms.CheckBox();
            this.cbEntGrpUse = new System.Windows.Forms.CheckBox();
            this.cbEntAlle = new System.Windows.Forms.CheckBox();
            this.lbAnzahlEnt = new System.Windows.Forms.Label();
            this.cbEntUse = new System.Windows.Forms.CheckBox();
            this.gbFab = new System.Windows.Forms.GroupBox();
            this.pFab = new System.Windows.Forms.Panel();
            this.nudAnzahlFab = new System.Windows.Forms.NumericUpDown();
            this.cbFabOneField = new System.Windows.Forms.CheckBox();
            this.cbFabGrpUse = new System.Windows.Forms.CheckBox();
            this.cbFabAlle = new System.Windows.Forms.CheckBox();
            this.lbAnzahlFab = new System.Windows.Forms.Label();
            this.cbFabUse = new System.Windows.Forms.CheckBox();
            this.gbOps = new System.Windows.Forms.GroupBox();
            this.pOps = new System.Windows.Forms.Panel();
            this.nudAnzahlOps = new System.Windows.Forms.NumericUpDown();
            this.cbOpsOneField = new System.Windows.Forms.CheckBox();
            this.cbOpsGrpUse = new System.Windows.Forms.CheckBox();
            this.cbOpsAlle = new System.Windows.Forms.CheckBox();
            this.lbAnzahlOps = new System.Windows.Forms.Label();
            this.cbOpsUse = new System.Windows.Forms.CheckBox();
            this.gbIcd = new System.Windows.Forms.GroupBox();
            this.pIcd = new System.Windows.Forms.Panel();
            this.nudAnzahlIcd = new System.Windows.Forms.NumericUpDown();
            this.cbIcdOneField = new System.Windows.Forms.CheckBox();
            this.cbIcdGrpUse = new System.Windows.Forms.CheckBox();
            this.cbIcdAlle = new System.Windows.Forms.CheckBox();
            this.lbAnzahlIcd = new System.Windows.Forms.Label();
            this.cbIcdUse = new System.Windows.Forms.CheckBox();
            this.cbNurOps = new System.Windows.Forms.CheckBox();
            this.lwAuswahl = new Norbemex.Grouper.UserControls.ListViewWithReordering();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pHintergrund.SuspendLayout();
            this.tlpMenuLeiste.SuspendLayout();
            this.pFortschritt.SuspendLayout();
            this.tlpAuswahl.SuspendLayout();
            this.gbListe.SuspendLayout();
            this.tcListen.SuspendLayout();
            this.gbAuswahl.SuspendLayout();
            this.pAuswahlListe.SuspendLayout();
            this.pBtnHintergrund.SuspendLayout();
            this.tlpAuswahl2.SuspendLayout();
            this.gbEnt.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlEnt)).BeginInit();
            this.gbFab.SuspendLayout();
            this.pFab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlFab)).BeginInit();
            this.gbOps.SuspendLayout();
            this.pOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlOps)).BeginInit();
            this.gbIcd.SuspendLayout();
            this.pIcd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlIcd)).BeginInit();
            this.SuspendLayout();
            // 
            // pHintergrund
            // 
            this.pHintergrund.Controls.Add(this.tlpMenuLeiste);
            this.pHintergrund.Controls.Add(this.tlpAuswahl);
            this.pHintergrund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHintergrund.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pHintergrund.Location = new System.Drawing.Point(0, 0);
            this.pHintergrund.Name = "pHintergrund";
            this.pHintergrund.Size = new System.Drawing.Size(895, 605);
            this.pHintergrund.TabIndex = 0;
            // 
            // tlpMenuLeiste
            // 
            this.tlpMenuLeiste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMenuLeiste.ColumnCount = 5;
            this.tlpMenuLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenuLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenuLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenuLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenuLeiste.Controls.Add(this.btnAbbrechen, 4, 0);
            this.tlpMenuLeiste.Controls.Add(this.btnStarten, 3, 0);
            this.tlpMenuLeiste.Controls.Add(this.btnSpeichern, 2, 0);
            this.tlpMenuLeiste.Controls.Add(this.btnLaden, 1, 0);
            this.tlpMenuLeiste.Controls.Add(this.pFortschritt, 0, 0);
            this.tlpMenuLeiste.Location = new System.Drawing.Point(0, 575);
            this.tlpMenuLeiste.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMenuLeiste.Name = "tlpMenuLeiste";
            this.tlpMenuLeiste.RowCount = 1;
            this.tlpMenuLeiste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuLeiste.Size = new System.Drawing.Size(895, 30);
            this.tlpMenuLeiste.TabIndex = 1;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Image = global::Norbemex.Grouper.Properties.Resources.delete2;
            this.btnAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(799, 3);
            this.btnAbbrechen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(95, 23);
            this.btnAbbrechen.TabIndex = 19;
            this.btnAbbrechen.Tag = "Skip";
            this.btnAbbrechen.Text = "Schließen";
            this.btnAbbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnStarten
            // 
            this.btnStarten.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnStarten.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnStarten.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStarten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStarten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnStarten.Image = global::Norbemex.Grouper.Properties.Resources.media_play_green;
            this.btnStarten.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStarten.Location = new System.Drawing.Point(722, 3);
            this.btnStarten.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnStarten.Name = "btnStarten";
            this.btnStarten.Size = new System.Drawing.Size(75, 23);
            this.btnStarten.TabIndex = 20;
            this.btnStarten.Tag = "Skip";
            this.btnStarten.Text = "Starten";
            this.btnStarten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStarten.UseVisualStyleBackColor = true;
            this.btnStarten.Click += new System.EventHandler(this.btnStarten_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnSpeichern.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSpeichern.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeichern.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSpeichern.Image = global::Norbemex.Grouper.Properties.Resources.floppy_disk_blue1;
            this.btnSpeichern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.Location = new System.Drawing.Point(585, 3);
            this.btnSpeichern.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(135, 23);
            this.btnSpeichern.TabIndex = 17;
            this.btnSpeichern.Tag = "Skip";
            this.btnSpeichern.Text = "Format Speichern";
            this.btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnLaden
            // 
            this.btnLaden.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLaden.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnLaden.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnLaden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLaden.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnLaden.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnLaden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLaden.Location = new System.Drawing.Point(468, 3);
            this.btnLaden.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnLaden.Name = "btnLaden";
            this.btnLaden.Size = new System.Drawing.Size(115, 23);
            this.btnLaden.TabIndex = 18;
            this.btnLaden.Tag = "Skip";
            this.btnLaden.Text = "Format Öffnen";
            this.btnLaden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLaden.UseVisualStyleBackColor = true;
            this.btnLaden.Click += new System.EventHandler(this.btnLaden_Click);
            // 
            // pFortschritt
            // 
            this.pFortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFortschritt.Controls.Add(this.btnFortschrittAbbrechen);
            this.pFortschritt.Controls.Add(this.pbFortschritt);
            this.pFortschritt.Location = new System.Drawing.Point(0, 0);
            this.pFortschritt.Margin = new System.Windows.Forms.Padding(0);
            this.pFortschritt.Name = "pFortschritt";
            this.pFortschritt.Size = new System.Drawing.Size(467, 30);
            this.pFortschritt.TabIndex = 21;
            this.pFortschritt.Visible = false;
            // 
            // btnFortschrittAbbrechen
            // 
            this.btnFortschrittAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFortschrittAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFortschrittAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFortschrittAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnFortschrittAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFortschrittAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnFortschrittAbbrechen.Image = global::Norbemex.Grouper.Properties.Resources.delete2;
            this.btnFortschrittAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFortschrittAbbrechen.Location = new System.Drawing.Point(153, 4);
            this.btnFortschrittAbbrechen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnFortschrittAbbrechen.Name = "btnFortschrittAbbrechen";
            this.btnFortschrittAbbrechen.Size = new System.Drawing.Size(95, 23);
            this.btnFortschrittAbbrechen.TabIndex = 20;
            this.btnFortschrittAbbrechen.Tag = "Skip";
            this.btnFortschrittAbbrechen.Text = "Abbrechen";
            this.btnFortschrittAbbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFortschrittAbbrechen.UseVisualStyleBackColor = true;
            this.btnFortschrittAbbrechen.Click += new System.EventHandler(this.btnFortschrittAbbrechen_Click);
            // 
            // pbFortschritt
            // 
            this.pbFortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbFortschritt.Location = new System.Drawing.Point(3, 4);
            this.pbFortschritt.Name = "pbFortschritt";
            this.pbFortschritt.Size = new System.Drawing.Size(146, 23);
            this.pbFortschritt.TabIndex = 0;
            // 
            // tlpAuswahl
            // 
            this.tlpAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAuswahl.ColumnCount = 4;
            this.tlpAuswahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuswahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlpAuswahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAuswahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAuswahl.Controls.Add(this.gbListe, 0, 0);
            this.tlpAuswahl.Controls.Add(this.gbAuswahl, 3, 0);
            this.tlpAuswahl.Controls.Add(this.pBtnHintergrund, 2, 0);
            this.tlpAuswahl.Controls.Add(this.tlpAuswahl2, 1, 0);
            this.tlpAuswahl.Location = new System.Drawing.Point(0, 0);
            this.tlpAuswahl.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAuswahl.Name = "tlpAuswahl";
            this.tlpAuswahl.RowCount = 1;
            this.tlpAuswahl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAuswahl.Size = new System.Drawing.Size(895, 575);
            this.tlpAuswahl.TabIndex = 0;
            // 
            // gbListe
            // 
            this.gbListe.Controls.Add(this.tcListen);
            this.gbListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbListe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbListe.Location = new System.Drawing.Point(3, 3);
            this.gbListe.Name = "gbListe";
            this.gbListe.Size = new System.Drawing.Size(296, 569);
            this.gbListe.TabIndex = 0;
            this.gbListe.TabStop = false;
            this.gbListe.Text = "Auswählbare Felder";
            // 
            // tcListen
            // 
            this.tcListen.Controls.Add(this.tabPage1);
            this.tcListen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcListen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tcListen.Location = new System.Drawing.Point(3, 17);
            this.tcListen.Name = "tcListen";
            this.tcListen.SelectedIndex = 0;
            this.tcListen.Size = new System.Drawing.Size(290, 549);
            this.tcListen.TabIndex = 0;
            this.tcListen.SelectedIndexChanged += new System.EventHandler(this.tcListen_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(282, 521);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "...";
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.pAuswahlListe);
            this.gbAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAuswahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbAuswahl.Location = new System.Drawing.Point(595, 3);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(297, 569);
            this.gbAuswahl.TabIndex = 1;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Ausgewählte Felder";
            // 
            // pAuswahlListe
            // 
            this.pAuswahlListe.Controls.Add(this.pFesteFelder);
            this.pAuswahlListe.Controls.Add(this.lwAuswahl);
            this.pAuswahlListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAuswahlListe.Location = new System.Drawing.Point(3, 17);
            this.pAuswahlListe.Name = "pAuswahlListe";
            this.pAuswahlListe.Size = new System.Drawing.Size(291, 549);
            this.pAuswahlListe.TabIndex = 3;
            // 
            // pFesteFelder
            // 
            this.pFesteFelder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFesteFelder.Location = new System.Drawing.Point(3, 0);
            this.pFesteFelder.Margin = new System.Windows.Forms.Padding(0);
            this.pFesteFelder.Name = "pFesteFelder";
            this.pFesteFelder.Size = new System.Drawing.Size(285, 82);
            this.pFesteFelder.TabIndex = 3;
            // 
            // pBtnHintergrund
            // 
            this.pBtnHintergrund.Controls.Add(this.btnAddRemoveAll);
            this.pBtnHintergrund.Controls.Add(this.btnAddRemoveOne);
            this.pBtnHintergrund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBtnHintergrund.Location = new System.Drawing.Point(562, 0);
            this.pBtnHintergrund.Margin = new System.Windows.Forms.Padding(0);
            this.pBtnHintergrund.Name = "pBtnHintergrund";
            this.pBtnHintergrund.Size = new System.Drawing.Size(30, 575);
            this.pBtnHintergrund.TabIndex = 2;
            // 
            // btnAddRemoveAll
            // 
            this.btnAddRemoveAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddRemoveAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAddRemoveAll.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAddRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAddRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRemoveAll.ImageIndex = 3;
            this.btnAddRemoveAll.ImageList = this.imageList;
            this.btnAddRemoveAll.Location = new System.Drawing.Point(1, 290);
            this.btnAddRemoveAll.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAddRemoveAll.Name = "btnAddRemoveAll";
            this.btnAddRemoveAll.Size = new System.Drawing.Size(28, 28);
            this.btnAddRemoveAll.TabIndex = 12;
            this.btnAddRemoveAll.Tag = "Skip";
            this.btnAddRemoveAll.UseVisualStyleBackColor = true;
            this.btnAddRemoveAll.Click += new System.EventHandler(this.btnAddRemoveAll_Click);
            // 
            // imageList
            // 
            // The ImageStream of Export.resx did not come with the source: blank placeholders, one per key below.
            this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "navigate_left.png");
            this.imageList.Images.SetKeyName(1, "navigate_left2.png");
            this.imageList.Images.SetKeyName(2, "navigate_right.png");
            this.imageList.Images.SetKeyName(3, "navigate_right2.png");
            // 
            // btnAddRemoveOne
            // 
            this.btnAddRemoveOne.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddRemoveOne.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAddRemoveOne.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAddRemoveOne.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAddRemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRemoveOne.ImageIndex = 2;
            this.btnAddRemoveOne.ImageList = this.imageList;
            this.btnAddRemoveOne.Location = new System.Drawing.Point(1, 256);
            this.btnAddRemoveOne.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAddRemoveOne.Name = "btnAddRemoveOne";
            this.btnAddRemoveOne.Size = new System.Drawing.Size(28, 28);
            this.btnAddRemoveOne.TabIndex = 11;
            this.btnAddRemoveOne.Tag = "Skip";
            this.btnAddRemoveOne.UseVisualStyleBackColor = true;
            this.btnAddRemoveOne.Click += new System.EventHandler(this.btnAddRemoveOne_Click);
            // 
            // tlpAuswahl2
            // 
            this.tlpAuswahl2.ColumnCount = 1;
            this.tlpAuswahl2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAuswahl2.Controls.Add(this.gbEnt, 0, 3);
            this.tlpAuswahl2.Controls.Add(this.gbFab, 0, 2);
            this.tlpAuswahl2.Controls.Add(this.gbOps, 0, 1);
            this.tlpAuswahl2.Controls.Add(this.gbIcd, 0, 0);
            this.tlpAuswahl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAuswahl2.Location = new System.Drawing.Point(302, 0);
            this.tlpAuswahl2.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAuswahl2.Name = "tlpAuswahl2";
            this.tlpAuswahl2.RowCount = 4;
            this.tlpAuswahl2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAuswahl2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAuswahl2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAuswahl2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAuswahl2.Size = new System.Drawing.Size(260, 575);
            this.tlpAuswahl2.TabIndex = 3;
            // 
            // gbEnt
            // 
            this.gbEnt.Controls.Add(this.panel1);
            this.gbEnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEnt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbEnt.Location = new System.Drawing.Point(3, 432);
            this.gbEnt.Name = "gbEnt";
            this.gbEnt.Size = new System.Drawing.Size(254, 140);
            this.gbEnt.TabIndex = 3;
            this.gbEnt.TabStop = false;
            this.gbEnt.Text = "Entgelte";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudAnzahlEnt);
            this.panel1.Controls.Add(this.cbEntOneField);
            this.panel1.Controls.Add(this.cbEntGrpUse);
            this.panel1.Controls.Add(this.cbEntAlle);
            this.panel1.Controls.Add(this.lbAnzahlEnt);
            this.panel1.Controls.Add(this.cbEntUse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 120);
            this.panel1.TabIndex = 5;
            // 
            // nudAnzahlEnt
            // 
            this.nudAnzahlEnt.Enabled = false;
            this.nudAnzahlEnt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.nudAnzahlEnt.Location = new System.Drawing.Point(53, 52);
            this.nudAnzahlEnt.Margin = new System.Windows.Forms.Padding(1);
            this.nudAnzahlEnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlEnt.Name = "nudAnzahlEnt";
            this.nudAnzahlEnt.Size = new System.Drawing.Size(65, 21);
            this.nudAnzahlEnt.TabIndex = 8;
            this.nudAnzahlEnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnzahlEnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbEntOneField
            // 
            this.cbEntOneField.Enabled = false;
            this.cbEntOneField.Location = new System.Drawing.Point(4, 78);
            this.cbEntOneField.Name = "cbEntOneField";
            this.cbEntOneField.Size = new System.Drawing.Size(241, 35);
            this.cbEntOneField.TabIndex = 5;
            this.cbEntOneField.Text = "Entgelte in einem Feld ausgeben";
            this.cbEntOneField.UseVisualStyleBackColor = true;
            // 
            // cbEntGrpUse
            // 
            this.cbEntGrpUse.AutoSize = true;
            this.cbEntGrpUse.Location = new System.Drawing.Point(4, 29);
            this.cbEntGrpUse.Name = "cbEntGrpUse";
            this.cbEntGrpUse.Size = new System.Drawing.Size(224, 19);
            this.cbEntGrpUse.TabIndex = 4;
            this.cbEntGrpUse.Text = "Gruppierungsergebnisse ausgeben";
            this.cbEntGrpUse.UseVisualStyleBackColor = true;
            this.cbEntGrpUse.Visible = false;
            // 
            // cbEntAlle
            // 
            this.cbEntAlle.AutoSize = true;
            this.cbEntAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbEntAlle.Checked = true;
            this.cbEntAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEntAlle.Enabled = false;
            this.cbEntAlle.Location = new System.Drawing.Point(122, 53);
            this.cbEntAlle.Name = "cbEntAlle";
            this.cbEntAlle.Size = new System.Drawing.Size(46, 19);
            this.cbEntAlle.TabIndex = 3;
            this.cbEntAlle.Text = "Alle";
            this.cbEntAlle.UseVisualStyleBackColor = true;
            // 
            // lbAnzahlEnt
            // 
            this.lbAnzahlEnt.AutoSize = true;
            this.lbAnzahlEnt.Location = new System.Drawing.Point(3, 54);
            this.lbAnzahlEnt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAnzahlEnt.Name = "lbAnzahlEnt";
            this.lbAnzahlEnt.Size = new System.Drawing.Size(46, 15);
            this.lbAnzahlEnt.TabIndex = 1;
            this.lbAnzahlEnt.Text = "Anzahl:";
            // 
            // cbEntUse
            // 
            this.cbEntUse.AutoSize = true;
            this.cbEntUse.Location = new System.Drawing.Point(4, 4);
            this.cbEntUse.Name = "cbEntUse";
            this.cbEntUse.Size = new System.Drawing.Size(130, 19);
            this.cbEntUse.TabIndex = 0;
            this.cbEntUse.Text = "Entgelte ausgeben";
            this.cbEntUse.UseVisualStyleBackColor = true;
            // 
            // gbFab
            // 
            this.gbFab.Controls.Add(this.pFab);
            this.gbFab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFab.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbFab.Location = new System.Drawing.Point(3, 289);
            this.gbFab.Name = "gbFab";
            this.gbFab.Size = new System.Drawing.Size(254, 137);
            this.gbFab.TabIndex = 2;
            this.gbFab.TabStop = false;
            this.gbFab.Text = "Fachabteilungen";
            // 
            // pFab
            // 
            this.pFab.Controls.Add(this.nudAnzahlFab);
            this.pFab.Controls.Add(this.cbFabOneField);
            this.pFab.Controls.Add(this.cbFabGrpUse);
            this.pFab.Controls.Add(this.cbFabAlle);
            this.pFab.Controls.Add(this.lbAnzahlFab);
            this.pFab.Controls.Add(this.cbFabUse);
            this.pFab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFab.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pFab.Location = new System.Drawing.Point(3, 17);
            this.pFab.Name = "pFab";
            this.pFab.Size = new System.Drawing.Size(248, 117);
            this.pFab.TabIndex = 4;
            // 
            // nudAnzahlFab
            // 
            this.nudAnzahlFab.Enabled = false;
            this.nudAnzahlFab.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.nudAnzahlFab.Location = new System.Drawing.Point(53, 52);
            this.nudAnzahlFab.Margin = new System.Windows.Forms.Padding(1);
            this.nudAnzahlFab.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlFab.Name = "nudAnzahlFab";
            this.nudAnzahlFab.Size = new System.Drawing.Size(65, 21);
            this.nudAnzahlFab.TabIndex = 8;
            this.nudAnzahlFab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnzahlFab.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbFabOneField
            // 
            this.cbFabOneField.Enabled = false;
            this.cbFabOneField.Location = new System.Drawing.Point(4, 78);
            this.cbFabOneField.Name = "cbFabOneField";
            this.cbFabOneField.Size = new System.Drawing.Size(241, 35);
            this.cbFabOneField.TabIndex = 5;
            this.cbFabOneField.Text = "Fachabteilungen in einem Feld ausgeben";
            this.cbFabOneField.UseVisualStyleBackColor = true;
            // 
            // cbFabGrpUse
            // 
            this.cbFabGrpUse.AutoSize = true;
            this.cbFabGrpUse.Location = new System.Drawing.Point(4, 29);
            this.cbFabGrpUse.Name = "cbFabGrpUse";
            this.cbFabGrpUse.Size = new System.Drawing.Size(224, 19);
            this.cbFabGrpUse.TabIndex = 4;
            this.cbFabGrpUse.Text = "Gruppierungsergebnisse ausgeben";
            this.cbFabGrpUse.UseVisualStyleBackColor = true;
            this.cbFabGrpUse.Visible = false;
            // 
            // cbFabAlle
            // 
            this.cbFabAlle.AutoSize = true;
            this.cbFabAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbFabAlle.Checked = true;
            this.cbFabAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFabAlle.Enabled = false;
            this.cbFabAlle.Location = new System.Drawing.Point(122, 53);
            this.cbFabAlle.Name = "cbFabAlle";
            this.cbFabAlle.Size = new System.Drawing.Size(46, 19);
            this.cbFabAlle.TabIndex = 3;
            this.cbFabAlle.Text = "Alle";
            this.cbFabAlle.UseVisualStyleBackColor = true;
            // 
            // lbAnzahlFab
            // 
            this.lbAnzahlFab.AutoSize = true;
            this.lbAnzahlFab.Location = new System.Drawing.Point(3, 54);
            this.lbAnzahlFab.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAnzahlFab.Name = "lbAnzahlFab";
            this.lbAnzahlFab.Size = new System.Drawing.Size(46, 15);
            this.lbAnzahlFab.TabIndex = 1;
            this.lbAnzahlFab.Text = "Anzahl:";
            // 
            // cbFabUse
            // 
            this.cbFabUse.AutoSize = true;
            this.cbFabUse.Location = new System.Drawing.Point(4, 4);
            this.cbFabUse.Name = "cbFabUse";
            this.cbFabUse.Size = new System.Drawing.Size(177, 19);
            this.cbFabUse.TabIndex = 0;
            this.cbFabUse.Text = "Fachabteilungen ausgeben";
            this.cbFabUse.UseVisualStyleBackColor = true;
            // 
            // gbOps
            // 
            this.gbOps.Controls.Add(this.pOps);
            this.gbOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOps.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbOps.Location = new System.Drawing.Point(3, 146);
            this.gbOps.Name = "gbOps";
            this.gbOps.Size = new System.Drawing.Size(254, 137);
            this.gbOps.TabIndex = 1;
            this.gbOps.TabStop = false;
            this.gbOps.Text = "Prozeduren";
            // 
            // pOps
            // 
            this.pOps.Controls.Add(this.cbNurOps);
            this.pOps.Controls.Add(this.nudAnzahlOps);
            this.pOps.Controls.Add(this.cbOpsOneField);
            this.pOps.Controls.Add(this.cbOpsGrpUse);
            this.pOps.Controls.Add(this.cbOpsAlle);
            this.pOps.Controls.Add(this.lbAnzahlOps);
            this.pOps.Controls.Add(this.cbOpsUse);
            this.pOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pOps.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pOps.Location = new System.Drawing.Point(3, 17);
            this.pOps.Name = "pOps";
            this.pOps.Size = new System.Drawing.Size(248, 117);
            this.pOps.TabIndex = 3;
            // 
            // nudAnzahlOps
            // 
            this.nudAnzahlOps.Enabled = false;
            this.nudAnzahlOps.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.nudAnzahlOps.Location = new System.Drawing.Point(53, 73);
            this.nudAnzahlOps.Margin = new System.Windows.Forms.Padding(1);
            this.nudAnzahlOps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlOps.Name = "nudAnzahlOps";
            this.nudAnzahlOps.Size = new System.Drawing.Size(65, 21);
            this.nudAnzahlOps.TabIndex = 7;
            this.nudAnzahlOps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnzahlOps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbOpsOneField
            // 
            this.cbOpsOneField.AutoSize = true;
            this.cbOpsOneField.Enabled = false;
            this.cbOpsOneField.Location = new System.Drawing.Point(4, 96);
            this.cbOpsOneField.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbOpsOneField.Name = "cbOpsOneField";
            this.cbOpsOneField.Size = new System.Drawing.Size(226, 19);
            this.cbOpsOneField.TabIndex = 5;
            this.cbOpsOneField.Text = "Prozeduren in einem Feld ausgeben";
            this.cbOpsOneField.UseVisualStyleBackColor = true;
            // 
            // cbOpsGrpUse
            // 
            this.cbOpsGrpUse.AutoSize = true;
            this.cbOpsGrpUse.Location = new System.Drawing.Point(4, 50);
            this.cbOpsGrpUse.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbOpsGrpUse.Name = "cbOpsGrpUse";
            this.cbOpsGrpUse.Size = new System.Drawing.Size(224, 19);
            this.cbOpsGrpUse.TabIndex = 4;
            this.cbOpsGrpUse.Text = "Gruppierungsergebnisse ausgeben";
            this.cbOpsGrpUse.UseVisualStyleBackColor = true;
            this.cbOpsGrpUse.Visible = false;
            // 
            // cbOpsAlle
            // 
            this.cbOpsAlle.AutoSize = true;
            this.cbOpsAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOpsAlle.Checked = true;
            this.cbOpsAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOpsAlle.Enabled = false;
            this.cbOpsAlle.Location = new System.Drawing.Point(122, 74);
            this.cbOpsAlle.Name = "cbOpsAlle";
            this.cbOpsAlle.Size = new System.Drawing.Size(46, 19);
            this.cbOpsAlle.TabIndex = 3;
            this.cbOpsAlle.Text = "Alle";
            this.cbOpsAlle.UseVisualStyleBackColor = true;
            // 
            // lbAnzahlOps
            // 
            this.lbAnzahlOps.AutoSize = true;
            this.lbAnzahlOps.Location = new System.Drawing.Point(3, 75);
            this.lbAnzahlOps.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAnzahlOps.Name = "lbAnzahlOps";
            this.lbAnzahlOps.Size = new System.Drawing.Size(46, 15);
            this.lbAnzahlOps.TabIndex = 1;
            this.lbAnzahlOps.Text = "Anzahl:";
            // 
            // cbOpsUse
            // 
            this.cbOpsUse.AutoSize = true;
            this.cbOpsUse.Location = new System.Drawing.Point(4, 4);
            this.cbOpsUse.Name = "cbOpsUse";
            this.cbOpsUse.Size = new System.Drawing.Size(148, 19);
            this.cbOpsUse.TabIndex = 0;
            this.cbOpsUse.Text = "Prozeduren ausgeben";
            this.cbOpsUse.UseVisualStyleBackColor = true;
            // 
            // gbIcd
            // 
            this.gbIcd.Controls.Add(this.pIcd);
            this.gbIcd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIcd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbIcd.Location = new System.Drawing.Point(3, 3);
            this.gbIcd.Name = "gbIcd";
            this.gbIcd.Size = new System.Drawing.Size(254, 137);
            this.gbIcd.TabIndex = 0;
            this.gbIcd.TabStop = false;
            this.gbIcd.Text = "Diagnosen";
            // 
            // pIcd
            // 
            this.pIcd.Controls.Add(this.nudAnzahlIcd);
            this.pIcd.Controls.Add(this.cbIcdOneField);
            this.pIcd.Controls.Add(this.cbIcdGrpUse);
            this.pIcd.Controls.Add(this.cbIcdAlle);
            this.pIcd.Controls.Add(this.lbAnzahlIcd);
            this.pIcd.Controls.Add(this.cbIcdUse);
            this.pIcd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pIcd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pIcd.Location = new System.Drawing.Point(3, 17);
            this.pIcd.Name = "pIcd";
            this.pIcd.Size = new System.Drawing.Size(248, 117);
            this.pIcd.TabIndex = 2;
            // 
            // nudAnzahlIcd
            // 
            this.nudAnzahlIcd.Enabled = false;
            this.nudAnzahlIcd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.nudAnzahlIcd.Location = new System.Drawing.Point(53, 52);
            this.nudAnzahlIcd.Margin = new System.Windows.Forms.Padding(1);
            this.nudAnzahlIcd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlIcd.Name = "nudAnzahlIcd";
            this.nudAnzahlIcd.Size = new System.Drawing.Size(65, 21);
            this.nudAnzahlIcd.TabIndex = 6;
            this.nudAnzahlIcd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnzahlIcd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbIcdOneField
            // 
            this.cbIcdOneField.AutoSize = true;
            this.cbIcdOneField.Enabled = false;
            this.cbIcdOneField.Location = new System.Drawing.Point(4, 78);
            this.cbIcdOneField.Name = "cbIcdOneField";
            this.cbIcdOneField.Size = new System.Drawing.Size(224, 19);
            this.cbIcdOneField.TabIndex = 5;
            this.cbIcdOneField.Text = "Diagnosen in einem Feld ausgeben";
            this.cbIcdOneField.UseVisualStyleBackColor = true;
            // 
            // cbIcdGrpUse
            // 
            this.cbIcdGrpUse.AutoSize = true;
            this.cbIcdGrpUse.Location = new System.Drawing.Point(4, 29);
            this.cbIcdGrpUse.Name = "cbIcdGrpUse";
            this.cbIcdGrpUse.Size = new System.Drawing.Size(224, 19);
            this.cbIcdGrpUse.TabIndex = 4;
            this.cbIcdGrpUse.Text = "Gruppierungsergebnisse ausgeben";
            this.cbIcdGrpUse.UseVisualStyleBackColor = true;
            this.cbIcdGrpUse.Visible = false;
            // 
            // cbIcdAlle
            // 
            this.cbIcdAlle.AutoSize = true;
            this.cbIcdAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbIcdAlle.Checked = true;
            this.cbIcdAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIcdAlle.Enabled = false;
            this.cbIcdAlle.Location = new System.Drawing.Point(122, 53);
            this.cbIcdAlle.Name = "cbIcdAlle";
            this.cbIcdAlle.Size = new System.Drawing.Size(46, 19);
            this.cbIcdAlle.TabIndex = 3;
            this.cbIcdAlle.Text = "Alle";
            this.cbIcdAlle.UseVisualStyleBackColor = true;
            // 
            // lbAnzahlIcd
            // 
            this.lbAnzahlIcd.AutoSize = true;
            this.lbAnzahlIcd.Location = new System.Drawing.Point(3, 54);
            this.lbAnzahlIcd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbAnzahlIcd.Name = "lbAnzahlIcd";
            this.lbAnzahlIcd.Size = new System.Drawing.Size(46, 15);
            this.lbAnzahlIcd.TabIndex = 1;
            this.lbAnzahlIcd.Text = "Anzahl:";
            // 
            // cbIcdUse
            // 
            this.cbIcdUse.AutoSize = true;
            this.cbIcdUse.Location = new System.Drawing.Point(4, 4);
            this.cbIcdUse.Name = "cbIcdUse";
            this.cbIcdUse.Size = new System.Drawing.Size(146, 19);
            this.cbIcdUse.TabIndex = 0;
            this.cbIcdUse.Text = "Diagnosen ausgeben";
            this.cbIcdUse.UseVisualStyleBackColor = true;
            // 
            // cbNurOps
            // 
            this.cbNurOps.AutoSize = true;
            this.cbNurOps.Enabled = false;
            this.cbNurOps.Location = new System.Drawing.Point(4, 27);
            this.cbNurOps.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbNurOps.Name = "cbNurOps";
            this.cbNurOps.Size = new System.Drawing.Size(164, 19);
            this.cbNurOps.TabIndex = 8;
            this.cbNurOps.Text = "Nur Ops-Kode ausgeben";
            this.cbNurOps.UseVisualStyleBackColor = true;
            // 
            // lwAuswahl
            // 
            this.lwAuswahl.AllowDrop = true;
            this.lwAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lwAuswahl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lwAuswahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lwAuswahl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lwAuswahl.HideSelection = false;
            this.lwAuswahl.Location = new System.Drawing.Point(3, 82);
            this.lwAuswahl.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lwAuswahl.Name = "lwAuswahl";
            this.lwAuswahl.ShowItemToolTips = true;
            this.lwAuswahl.Size = new System.Drawing.Size(285, 464);
            this.lwAuswahl.TabIndex = 2;
            this.lwAuswahl.Tag = "Skip";
            this.lwAuswahl.UseCompatibleStateImageBehavior = false;
            this.lwAuswahl.View = System.Windows.Forms.View.Details;
            this.lwAuswahl.Enter += new System.EventHandler(this.lwAuswahl_Enter);
            // 
            // Export
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(735, 580);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(895, 605);
            this.Controls.Add(this.pHintergrund);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Export_FormClosing);
            this.Load += new System.EventHandler(this.Export_Load);
            this.ResizeEnd += new System.EventHandler(this.Export_ResizeEnd);
            this.Resize += new System.EventHandler(this.Export_Resize);
            this.pHintergrund.ResumeLayout(false);
            this.tlpMenuLeiste.ResumeLayout(false);
            this.pFortschritt.ResumeLayout(false);
            this.tlpAuswahl.ResumeLayout(false);
            this.gbListe.ResumeLayout(false);
            this.tcListen.ResumeLayout(false);
            this.gbAuswahl.ResumeLayout(false);
            this.pAuswahlListe.ResumeLayout(false);
            this.pBtnHintergrund.ResumeLayout(false);
            this.tlpAuswahl2.ResumeLayout(false);
            this.gbEnt.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlEnt)).EndInit();
            this.gbFab.ResumeLayout(false);
            this.pFab.ResumeLayout(false);
            this.pFab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlFab)).EndInit();
            this.gbOps.ResumeLayout(false);
            this.pOps.ResumeLayout(false);
            this.pOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlOps)).EndInit();
            this.gbIcd.ResumeLayout(false);
            this.pIcd.ResumeLayout(false);
            this.pIcd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlIcd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pHintergrund;
        private System.Windows.Forms.TableLayoutPanel tlpMenuLeiste;
        private System.Windows.Forms.TableLayoutPanel tlpAuswahl;
        private System.Windows.Forms.GroupBox gbListe;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.Panel pBtnHintergrund;
        private System.Windows.Forms.Button btnAddRemoveOne;
        private System.Windows.Forms.Button btnAddRemoveAll;
        public System.Windows.Forms.Button btnStarten;
        public System.Windows.Forms.Button btnAbbrechen;
        public System.Windows.Forms.Button btnLaden;
        public System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.TabControl tcListen;
        private System.Windows.Forms.TabPage tabPage1;
        private Norbemex.Grouper.UserControls.ListViewWithReordering lwAuswahl;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel pAuswahlListe;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel tlpAuswahl2;
        private System.Windows.Forms.GroupBox gbIcd;
        private System.Windows.Forms.GroupBox gbEnt;
        private System.Windows.Forms.GroupBox gbFab;
        private System.Windows.Forms.GroupBox gbOps;
        private System.Windows.Forms.Panel pIcd;
        private System.Windows.Forms.Label lbAnzahlIcd;
        private System.Windows.Forms.CheckBox cbIcdUse;
        private System.Windows.Forms.CheckBox cbIcdAlle;
        private System.Windows.Forms.CheckBox cbIcdGrpUse;
        private System.Windows.Forms.CheckBox cbIcdOneField;
        private System.Windows.Forms.Panel pOps;
        private System.Windows.Forms.CheckBox cbOpsOneField;
        private System.Windows.Forms.CheckBox cbOpsGrpUse;
        private System.Windows.Forms.CheckBox cbOpsAlle;
        private System.Windows.Forms.Label lbAnzahlOps;
        private System.Windows.Forms.CheckBox cbOpsUse;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbEntOneField;
        private System.Windows.Forms.CheckBox cbEntGrpUse;
        private System.Windows.Forms.CheckBox cbEntAlle;
        private System.Windows.Forms.Label lbAnzahlEnt;
        private System.Windows.Forms.CheckBox cbEntUse;
        private System.Windows.Forms.Panel pFab;
        private System.Windows.Forms.CheckBox cbFabOneField;
        private System.Windows.Forms.CheckBox cbFabGrpUse;
        private System.Windows.Forms.CheckBox cbFabAlle;
        private System.Windows.Forms.Label lbAnzahlFab;
        private System.Windows.Forms.CheckBox cbFabUse;
        private System.Windows.Forms.NumericUpDown nudAnzahlIcd;
        private System.Windows.Forms.NumericUpDown nudAnzahlEnt;
        private System.Windows.Forms.NumericUpDown nudAnzahlFab;
        private System.Windows.Forms.NumericUpDown nudAnzahlOps;
        private System.Windows.Forms.Panel pFortschritt;
        public System.Windows.Forms.Button btnFortschrittAbbrechen;
        private System.Windows.Forms.ProgressBar pbFortschritt;
        private System.Windows.Forms.Panel pFesteFelder;
        private System.Windows.Forms.CheckBox cbNurOps;
    }
}
