namespace Norbemex.Grouper.P21Filtern
{
    partial class P21Filteranzeige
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
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(P21Filteranzeige));
            this.pHintergrund = new System.Windows.Forms.Panel();
            this.cbNotShowDialog = new System.Windows.Forms.CheckBox();
            this.cbFilterVerwenden = new System.Windows.Forms.CheckBox();
            this.btnBestaetigen = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbDatei = new System.Windows.Forms.TextBox();
            this.rbNichtLaden = new System.Windows.Forms.RadioButton();
            this.rbLaden = new System.Windows.Forms.RadioButton();
            this.btnSelectDatei = new System.Windows.Forms.Button();
            this.gbEntgeltbereich = new System.Windows.Forms.GroupBox();
            this.cbPia = new System.Windows.Forms.CheckBox();
            this.cbPsy = new System.Windows.Forms.CheckBox();
            this.cbDrg = new System.Windows.Forms.CheckBox();
            this.groupBoxAufnahme = new System.Windows.Forms.GroupBox();
            this.dtpAufnahmeBis = new System.Windows.Forms.DateTimePicker();
            this.lbBisAufDat = new System.Windows.Forms.Label();
            this.dtpAufnahmeVon = new System.Windows.Forms.DateTimePicker();
            this.lbVonAufDat = new System.Windows.Forms.Label();
            this.cbVorstationaer = new System.Windows.Forms.CheckBox();
            this.cbZeitraumVerwenden = new System.Windows.Forms.CheckBox();
            this.cbTeilstationaer = new System.Windows.Forms.CheckBox();
            this.groupBoxEntlassung = new System.Windows.Forms.GroupBox();
            this.dtpEntlassungBis = new System.Windows.Forms.DateTimePicker();
            this.lbEntlBis = new System.Windows.Forms.Label();
            this.dtpEntlassungVon = new System.Windows.Forms.DateTimePicker();
            this.lbEntlVon = new System.Windows.Forms.Label();
            this.cbBegleitpersonen = new System.Windows.Forms.CheckBox();
            this.cbIvFaelle = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pHintergrund.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbEntgeltbereich.SuspendLayout();
            this.groupBoxAufnahme.SuspendLayout();
            this.groupBoxEntlassung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pHintergrund
            // 
            this.pHintergrund.Controls.Add(this.cbNotShowDialog);
            this.pHintergrund.Controls.Add(this.cbFilterVerwenden);
            this.pHintergrund.Controls.Add(this.btnBestaetigen);
            this.pHintergrund.Controls.Add(this.btnAbbrechen);
            this.pHintergrund.Controls.Add(this.gbFilter);
            this.pHintergrund.Controls.Add(this.label1);
            this.pHintergrund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHintergrund.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pHintergrund.Location = new System.Drawing.Point(0, 0);
            this.pHintergrund.Name = "pHintergrund";
            this.pHintergrund.Size = new System.Drawing.Size(657, 330);
            this.pHintergrund.TabIndex = 0;
            // 
            // cbNotShowDialog
            // 
            this.cbNotShowDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbNotShowDialog.AutoSize = true;
            this.cbNotShowDialog.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbNotShowDialog.Location = new System.Drawing.Point(195, 296);
            this.cbNotShowDialog.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbNotShowDialog.Name = "cbNotShowDialog";
            this.cbNotShowDialog.Size = new System.Drawing.Size(176, 19);
            this.cbNotShowDialog.TabIndex = 77;
            this.cbNotShowDialog.Text = "Dialog nicht mehr anzeigen";
            this.cbNotShowDialog.UseVisualStyleBackColor = true;
            // 
            // cbFilterVerwenden
            // 
            this.cbFilterVerwenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterVerwenden.AutoSize = true;
            this.cbFilterVerwenden.Checked = true;
            this.cbFilterVerwenden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFilterVerwenden.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbFilterVerwenden.Location = new System.Drawing.Point(12, 296);
            this.cbFilterVerwenden.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbFilterVerwenden.Name = "cbFilterVerwenden";
            this.cbFilterVerwenden.Size = new System.Drawing.Size(116, 19);
            this.cbFilterVerwenden.TabIndex = 24;
            this.cbFilterVerwenden.Text = "Filter verwenden";
            this.cbFilterVerwenden.UseVisualStyleBackColor = true;
            this.cbFilterVerwenden.CheckedChanged += new System.EventHandler(this.cbFilterVerwenden_CheckedChanged);
            // 
            // btnBestaetigen
            // 
            this.btnBestaetigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBestaetigen.AutoSize = true;
            this.btnBestaetigen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnBestaetigen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBestaetigen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnBestaetigen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnBestaetigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBestaetigen.Font = new System.Drawing.Font("Arial", 9F);
            this.btnBestaetigen.Location = new System.Drawing.Point(483, 291);
            this.btnBestaetigen.Name = "btnBestaetigen";
            this.btnBestaetigen.Size = new System.Drawing.Size(78, 27);
            this.btnBestaetigen.TabIndex = 76;
            this.btnBestaetigen.Text = "Bestätigen";
            this.btnBestaetigen.UseVisualStyleBackColor = false;
            this.btnBestaetigen.Click += new System.EventHandler(this.btnBestaetigen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAbbrechen.Location = new System.Drawing.Point(567, 291);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 75;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // gbFilter
            // 
            this.gbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFilter.Controls.Add(this.groupBox1);
            this.gbFilter.Controls.Add(this.gbEntgeltbereich);
            this.gbFilter.Controls.Add(this.groupBoxAufnahme);
            this.gbFilter.Controls.Add(this.cbVorstationaer);
            this.gbFilter.Controls.Add(this.cbZeitraumVerwenden);
            this.gbFilter.Controls.Add(this.cbTeilstationaer);
            this.gbFilter.Controls.Add(this.groupBoxEntlassung);
            this.gbFilter.Controls.Add(this.cbBegleitpersonen);
            this.gbFilter.Controls.Add(this.cbIvFaelle);
            this.gbFilter.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbFilter.Location = new System.Drawing.Point(12, 27);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(633, 258);
            this.gbFilter.TabIndex = 24;
            this.gbFilter.TabStop = false;
            this.gbFilter.Text = "Filter";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbDatei);
            this.groupBox1.Controls.Add(this.rbNichtLaden);
            this.groupBox1.Controls.Add(this.rbLaden);
            this.groupBox1.Controls.Add(this.btnSelectDatei);
            this.groupBox1.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.groupBox1.Location = new System.Drawing.Point(6, 174);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 78);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fallnummern";
            // 
            // tbDatei
            // 
            this.tbDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDatei.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbDatei.Location = new System.Drawing.Point(6, 20);
            this.tbDatei.Name = "tbDatei";
            this.tbDatei.Size = new System.Drawing.Size(573, 21);
            this.tbDatei.TabIndex = 27;
            // 
            // rbNichtLaden
            // 
            this.rbNichtLaden.AutoSize = true;
            this.rbNichtLaden.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.rbNichtLaden.Location = new System.Drawing.Point(179, 47);
            this.rbNichtLaden.Name = "rbNichtLaden";
            this.rbNichtLaden.Size = new System.Drawing.Size(192, 19);
            this.rbNichtLaden.TabIndex = 24;
            this.rbNichtLaden.Text = "Fälle aus der Datei nicht laden";
            this.toolTip.SetToolTip(this.rbNichtLaden, "Es werden alle Fälle aus den §21 Daten geladen, außer den Fällen, deren KH-intern" +
        "es-Kennzeichen (Fallnummer) in der Fallnummern Datei vorhanden sind");
            this.rbNichtLaden.UseVisualStyleBackColor = true;
            // 
            // rbLaden
            // 
            this.rbLaden.AutoSize = true;
            this.rbLaden.Checked = true;
            this.rbLaden.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.rbLaden.Location = new System.Drawing.Point(8, 47);
            this.rbLaden.Name = "rbLaden";
            this.rbLaden.Size = new System.Drawing.Size(163, 19);
            this.rbLaden.TabIndex = 25;
            this.rbLaden.TabStop = true;
            this.rbLaden.Text = "Fälle aus der Datei laden";
            this.toolTip.SetToolTip(this.rbLaden, "Es werden alle Fälle aus den §21 Daten geladen, deren KH-internes-Kennzeichen (F" +
        "allnummer) in der Fallnummern Datei vorhanden sind");
            this.rbLaden.UseVisualStyleBackColor = true;
            // 
            // btnSelectDatei
            // 
            this.btnSelectDatei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectDatei.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSelectDatei.Location = new System.Drawing.Point(585, 19);
            this.btnSelectDatei.Name = "btnSelectDatei";
            this.btnSelectDatei.Size = new System.Drawing.Size(30, 23);
            this.btnSelectDatei.TabIndex = 26;
            this.btnSelectDatei.Text = "...";
            this.btnSelectDatei.UseVisualStyleBackColor = true;
            this.btnSelectDatei.Click += new System.EventHandler(this.btnSelectDatei_Click);
            // 
            // gbEntgeltbereich
            // 
            this.gbEntgeltbereich.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEntgeltbereich.Controls.Add(this.cbPia);
            this.gbEntgeltbereich.Controls.Add(this.cbPsy);
            this.gbEntgeltbereich.Controls.Add(this.cbDrg);
            this.gbEntgeltbereich.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.gbEntgeltbereich.Location = new System.Drawing.Point(6, 121);
            this.gbEntgeltbereich.Name = "gbEntgeltbereich";
            this.gbEntgeltbereich.Size = new System.Drawing.Size(621, 45);
            this.gbEntgeltbereich.TabIndex = 19;
            this.gbEntgeltbereich.TabStop = false;
            this.gbEntgeltbereich.Text = "Entgeltbereich";
            // 
            // cbPia
            // 
            this.cbPia.AutoSize = true;
            this.cbPia.Checked = true;
            this.cbPia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPia.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbPia.Location = new System.Drawing.Point(347, 17);
            this.cbPia.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.cbPia.Name = "cbPia";
            this.cbPia.Size = new System.Drawing.Size(155, 19);
            this.cbPia.TabIndex = 26;
            this.cbPia.Text = "PIA-Fälle nicht einlesen";
            this.cbPia.UseVisualStyleBackColor = true;
            // 
            // cbPsy
            // 
            this.cbPsy.AutoSize = true;
            this.cbPsy.Checked = true;
            this.cbPsy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPsy.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbPsy.Location = new System.Drawing.Point(180, 17);
            this.cbPsy.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.cbPsy.Name = "cbPsy";
            this.cbPsy.Size = new System.Drawing.Size(159, 19);
            this.cbPsy.TabIndex = 25;
            this.cbPsy.Text = "PSY-Fälle nicht einlesen";
            this.cbPsy.UseVisualStyleBackColor = true;
            // 
            // cbDrg
            // 
            this.cbDrg.AutoSize = true;
            this.cbDrg.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbDrg.Location = new System.Drawing.Point(8, 17);
            this.cbDrg.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.cbDrg.Name = "cbDrg";
            this.cbDrg.Size = new System.Drawing.Size(164, 19);
            this.cbDrg.TabIndex = 24;
            this.cbDrg.Text = "DRG-Fälle nicht einlesen";
            this.cbDrg.UseVisualStyleBackColor = true;
            // 
            // groupBoxAufnahme
            // 
            this.groupBoxAufnahme.Controls.Add(this.dtpAufnahmeBis);
            this.groupBoxAufnahme.Controls.Add(this.lbBisAufDat);
            this.groupBoxAufnahme.Controls.Add(this.dtpAufnahmeVon);
            this.groupBoxAufnahme.Controls.Add(this.lbVonAufDat);
            this.groupBoxAufnahme.Enabled = false;
            this.groupBoxAufnahme.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.groupBoxAufnahme.Location = new System.Drawing.Point(6, 42);
            this.groupBoxAufnahme.Name = "groupBoxAufnahme";
            this.groupBoxAufnahme.Size = new System.Drawing.Size(156, 73);
            this.groupBoxAufnahme.TabIndex = 18;
            this.groupBoxAufnahme.TabStop = false;
            this.groupBoxAufnahme.Text = "Aufnahme";
            // 
            // dtpAufnahmeBis
            // 
            this.dtpAufnahmeBis.CustomFormat = "dd.MM.yyyy";
            this.dtpAufnahmeBis.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpAufnahmeBis.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dtpAufnahmeBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAufnahmeBis.Location = new System.Drawing.Point(46, 46);
            this.dtpAufnahmeBis.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.dtpAufnahmeBis.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAufnahmeBis.Name = "dtpAufnahmeBis";
            this.dtpAufnahmeBis.Size = new System.Drawing.Size(104, 21);
            this.dtpAufnahmeBis.TabIndex = 16;
            this.dtpAufnahmeBis.Value = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            // 
            // lbBisAufDat
            // 
            this.lbBisAufDat.AutoSize = true;
            this.lbBisAufDat.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBisAufDat.Location = new System.Drawing.Point(13, 49);
            this.lbBisAufDat.Name = "lbBisAufDat";
            this.lbBisAufDat.Size = new System.Drawing.Size(27, 15);
            this.lbBisAufDat.TabIndex = 15;
            this.lbBisAufDat.Text = "bis:";
            // 
            // dtpAufnahmeVon
            // 
            this.dtpAufnahmeVon.CustomFormat = "dd.MM.yyyy";
            this.dtpAufnahmeVon.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpAufnahmeVon.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dtpAufnahmeVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAufnahmeVon.Location = new System.Drawing.Point(46, 19);
            this.dtpAufnahmeVon.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.dtpAufnahmeVon.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAufnahmeVon.Name = "dtpAufnahmeVon";
            this.dtpAufnahmeVon.Size = new System.Drawing.Size(104, 21);
            this.dtpAufnahmeVon.TabIndex = 14;
            this.dtpAufnahmeVon.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // lbVonAufDat
            // 
            this.lbVonAufDat.AutoSize = true;
            this.lbVonAufDat.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbVonAufDat.Location = new System.Drawing.Point(11, 22);
            this.lbVonAufDat.Name = "lbVonAufDat";
            this.lbVonAufDat.Size = new System.Drawing.Size(29, 15);
            this.lbVonAufDat.TabIndex = 0;
            this.lbVonAufDat.Text = "von:";
            // 
            // cbVorstationaer
            // 
            this.cbVorstationaer.AutoSize = true;
            this.cbVorstationaer.Checked = true;
            this.cbVorstationaer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVorstationaer.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbVorstationaer.Location = new System.Drawing.Point(338, 98);
            this.cbVorstationaer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbVorstationaer.Name = "cbVorstationaer";
            this.cbVorstationaer.Size = new System.Drawing.Size(208, 19);
            this.cbVorstationaer.TabIndex = 23;
            this.cbVorstationaer.Text = "Vorstationäre Fälle nicht einlesen";
            this.cbVorstationaer.UseVisualStyleBackColor = true;
            // 
            // cbZeitraumVerwenden
            // 
            this.cbZeitraumVerwenden.AutoSize = true;
            this.cbZeitraumVerwenden.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbZeitraumVerwenden.Location = new System.Drawing.Point(6, 17);
            this.cbZeitraumVerwenden.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbZeitraumVerwenden.Name = "cbZeitraumVerwenden";
            this.cbZeitraumVerwenden.Size = new System.Drawing.Size(267, 19);
            this.cbZeitraumVerwenden.TabIndex = 1;
            this.cbZeitraumVerwenden.Text = "Nur Fälle im festgelegten Zeitraum einlesen";
            this.cbZeitraumVerwenden.UseVisualStyleBackColor = true;
            this.cbZeitraumVerwenden.CheckedChanged += new System.EventHandler(this.cbZeitraumVerwenden_CheckedChanged);
            // 
            // cbTeilstationaer
            // 
            this.cbTeilstationaer.AutoSize = true;
            this.cbTeilstationaer.Checked = true;
            this.cbTeilstationaer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTeilstationaer.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbTeilstationaer.Location = new System.Drawing.Point(338, 71);
            this.cbTeilstationaer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbTeilstationaer.Name = "cbTeilstationaer";
            this.cbTeilstationaer.Size = new System.Drawing.Size(210, 19);
            this.cbTeilstationaer.TabIndex = 22;
            this.cbTeilstationaer.Text = "Teilstationäre Fälle nicht einlesen";
            this.cbTeilstationaer.UseVisualStyleBackColor = true;
            // 
            // groupBoxEntlassung
            // 
            this.groupBoxEntlassung.Controls.Add(this.dtpEntlassungBis);
            this.groupBoxEntlassung.Controls.Add(this.lbEntlBis);
            this.groupBoxEntlassung.Controls.Add(this.dtpEntlassungVon);
            this.groupBoxEntlassung.Controls.Add(this.lbEntlVon);
            this.groupBoxEntlassung.Enabled = false;
            this.groupBoxEntlassung.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.groupBoxEntlassung.Location = new System.Drawing.Point(169, 42);
            this.groupBoxEntlassung.Name = "groupBoxEntlassung";
            this.groupBoxEntlassung.Size = new System.Drawing.Size(156, 73);
            this.groupBoxEntlassung.TabIndex = 19;
            this.groupBoxEntlassung.TabStop = false;
            this.groupBoxEntlassung.Text = "Entlassung";
            // 
            // dtpEntlassungBis
            // 
            this.dtpEntlassungBis.CustomFormat = "dd.MM.yyyy";
            this.dtpEntlassungBis.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpEntlassungBis.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dtpEntlassungBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEntlassungBis.Location = new System.Drawing.Point(46, 46);
            this.dtpEntlassungBis.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.dtpEntlassungBis.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEntlassungBis.Name = "dtpEntlassungBis";
            this.dtpEntlassungBis.Size = new System.Drawing.Size(104, 21);
            this.dtpEntlassungBis.TabIndex = 16;
            this.dtpEntlassungBis.Value = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            // 
            // lbEntlBis
            // 
            this.lbEntlBis.AutoSize = true;
            this.lbEntlBis.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntlBis.Location = new System.Drawing.Point(13, 49);
            this.lbEntlBis.Name = "lbEntlBis";
            this.lbEntlBis.Size = new System.Drawing.Size(27, 15);
            this.lbEntlBis.TabIndex = 15;
            this.lbEntlBis.Text = "bis:";
            // 
            // dtpEntlassungVon
            // 
            this.dtpEntlassungVon.CustomFormat = "dd.MM.yyyy";
            this.dtpEntlassungVon.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpEntlassungVon.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dtpEntlassungVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEntlassungVon.Location = new System.Drawing.Point(46, 19);
            this.dtpEntlassungVon.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.dtpEntlassungVon.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEntlassungVon.Name = "dtpEntlassungVon";
            this.dtpEntlassungVon.Size = new System.Drawing.Size(104, 21);
            this.dtpEntlassungVon.TabIndex = 14;
            this.dtpEntlassungVon.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // lbEntlVon
            // 
            this.lbEntlVon.AutoSize = true;
            this.lbEntlVon.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntlVon.Location = new System.Drawing.Point(11, 22);
            this.lbEntlVon.Name = "lbEntlVon";
            this.lbEntlVon.Size = new System.Drawing.Size(29, 15);
            this.lbEntlVon.TabIndex = 0;
            this.lbEntlVon.Text = "von:";
            // 
            // cbBegleitpersonen
            // 
            this.cbBegleitpersonen.AutoSize = true;
            this.cbBegleitpersonen.Checked = true;
            this.cbBegleitpersonen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBegleitpersonen.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbBegleitpersonen.Location = new System.Drawing.Point(338, 44);
            this.cbBegleitpersonen.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.cbBegleitpersonen.Name = "cbBegleitpersonen";
            this.cbBegleitpersonen.Size = new System.Drawing.Size(247, 19);
            this.cbBegleitpersonen.TabIndex = 21;
            this.cbBegleitpersonen.Text = "Fälle mit Begleitpersonen nicht einlesen";
            this.cbBegleitpersonen.UseVisualStyleBackColor = true;
            // 
            // cbIvFaelle
            // 
            this.cbIvFaelle.AutoSize = true;
            this.cbIvFaelle.Checked = true;
            this.cbIvFaelle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIvFaelle.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbIvFaelle.Location = new System.Drawing.Point(338, 17);
            this.cbIvFaelle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbIvFaelle.Name = "cbIvFaelle";
            this.cbIvFaelle.Size = new System.Drawing.Size(285, 19);
            this.cbIvFaelle.TabIndex = 20;
            this.cbIvFaelle.Text = "Fälle der integrierten Versorgung nicht einlesen";
            this.cbIvFaelle.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(491, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hier können Sie festlegen, ob und wie Sie die §21-Daten beim Einlesen Filtern mö" +
    "chten.";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 7500;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // P21Filteranzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(650, 330);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(657, 330);
            this.Controls.Add(this.pHintergrund);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "P21Filteranzeige";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtereinstellungen";
            this.pHintergrund.ResumeLayout(false);
            this.pHintergrund.PerformLayout();
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbEntgeltbereich.ResumeLayout(false);
            this.gbEntgeltbereich.PerformLayout();
            this.groupBoxAufnahme.ResumeLayout(false);
            this.groupBoxAufnahme.PerformLayout();
            this.groupBoxEntlassung.ResumeLayout(false);
            this.groupBoxEntlassung.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pHintergrund;
        private System.Windows.Forms.CheckBox cbZeitraumVerwenden;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbVorstationaer;
        private System.Windows.Forms.CheckBox cbTeilstationaer;
        private System.Windows.Forms.CheckBox cbBegleitpersonen;
        private System.Windows.Forms.CheckBox cbIvFaelle;
        private System.Windows.Forms.GroupBox groupBoxEntlassung;
        private System.Windows.Forms.DateTimePicker dtpEntlassungBis;
        private System.Windows.Forms.Label lbEntlBis;
        private System.Windows.Forms.DateTimePicker dtpEntlassungVon;
        private System.Windows.Forms.Label lbEntlVon;
        private System.Windows.Forms.GroupBox groupBoxAufnahme;
        private System.Windows.Forms.DateTimePicker dtpAufnahmeBis;
        private System.Windows.Forms.Label lbBisAufDat;
        private System.Windows.Forms.DateTimePicker dtpAufnahmeVon;
        private System.Windows.Forms.Label lbVonAufDat;
        private System.Windows.Forms.GroupBox gbFilter;
        private System.Windows.Forms.Button btnBestaetigen;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.CheckBox cbFilterVerwenden;
        private System.Windows.Forms.GroupBox gbEntgeltbereich;
        private System.Windows.Forms.CheckBox cbPia;
        private System.Windows.Forms.CheckBox cbPsy;
        private System.Windows.Forms.CheckBox cbDrg;
        private System.Windows.Forms.CheckBox cbNotShowDialog;
        private System.Windows.Forms.TextBox tbDatei;
        private System.Windows.Forms.Button btnSelectDatei;
        private System.Windows.Forms.RadioButton rbLaden;
        private System.Windows.Forms.RadioButton rbNichtLaden;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
