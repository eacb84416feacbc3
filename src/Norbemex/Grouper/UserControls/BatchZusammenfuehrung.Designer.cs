namespace Norbemex.Grouper.UserControls
{
    partial class BatchZusammenfuehrung
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAusgangError = new System.Windows.Forms.Label();
            this.lbEingangError = new System.Windows.Forms.Label();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAusgangSuche = new System.Windows.Forms.Button();
            this.tbAusgang = new System.Windows.Forms.TextBox();
            this.lbAusgang = new System.Windows.Forms.Label();
            this.btnEingangSuche = new System.Windows.Forms.Button();
            this.tbEingang = new System.Windows.Forms.TextBox();
            this.lbEingang = new System.Windows.Forms.Label();
            this.pBackground = new System.Windows.Forms.Panel();
            this.btnTraceOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTrace = new System.Windows.Forms.TextBox();
            this.btnEingangOpen = new System.Windows.Forms.Button();
            this.btnAusgangOpen = new System.Windows.Forms.Button();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAusgangError
            // 
            this.lbAusgangError.AutoSize = true;
            this.lbAusgangError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAusgangError.ForeColor = System.Drawing.Color.Red;
            this.lbAusgangError.Location = new System.Drawing.Point(2, 77);
            this.lbAusgangError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbAusgangError.Name = "lbAusgangError";
            this.lbAusgangError.Size = new System.Drawing.Size(12, 15);
            this.lbAusgangError.TabIndex = 51;
            this.lbAusgangError.Tag = "Skip";
            this.lbAusgangError.Text = "*";
            this.lbAusgangError.Visible = false;
            // 
            // lbEingangError
            // 
            this.lbEingangError.AutoSize = true;
            this.lbEingangError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEingangError.ForeColor = System.Drawing.Color.Red;
            this.lbEingangError.Location = new System.Drawing.Point(2, 27);
            this.lbEingangError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbEingangError.Name = "lbEingangError";
            this.lbEingangError.Size = new System.Drawing.Size(12, 15);
            this.lbEingangError.TabIndex = 50;
            this.lbEingangError.Tag = "Skip";
            this.lbEingangError.Text = "*";
            this.lbEingangError.Visible = false;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(443, 166);
            this.btnAbbrechen.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(86, 25);
            this.btnAbbrechen.TabIndex = 49;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Image = global::Norbemex.Grouper.Properties.Resources.media_play_green;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(362, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 48;
            this.btnOk.Text = "Starten";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAusgangSuche
            // 
            this.btnAusgangSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAusgangSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAusgangSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAusgangSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAusgangSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAusgangSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAusgangSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAusgangSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnAusgangSuche.Location = new System.Drawing.Point(402, 76);
            this.btnAusgangSuche.Name = "btnAusgangSuche";
            this.btnAusgangSuche.Size = new System.Drawing.Size(35, 23);
            this.btnAusgangSuche.TabIndex = 46;
            this.btnAusgangSuche.TabStop = false;
            this.btnAusgangSuche.UseVisualStyleBackColor = false;
            this.btnAusgangSuche.Click += new System.EventHandler(this.btnAusgangSuche_Click);
            // 
            // tbAusgang
            // 
            this.tbAusgang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAusgang.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusgang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAusgang.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAusgang.Location = new System.Drawing.Point(15, 77);
            this.tbAusgang.Name = "tbAusgang";
            this.tbAusgang.Size = new System.Drawing.Size(381, 21);
            this.tbAusgang.TabIndex = 45;
            this.tbAusgang.TextChanged += new System.EventHandler(this.tbAusgang_TextChanged);
            // 
            // lbAusgang
            // 
            this.lbAusgang.AutoSize = true;
            this.lbAusgang.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAusgang.Location = new System.Drawing.Point(13, 61);
            this.lbAusgang.Name = "lbAusgang";
            this.lbAusgang.Size = new System.Drawing.Size(117, 15);
            this.lbAusgang.TabIndex = 44;
            this.lbAusgang.Text = "Ausgabeverzeichnis";
            // 
            // btnEingangSuche
            // 
            this.btnEingangSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEingangSuche.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnEingangSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnEingangSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnEingangSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnEingangSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEingangSuche.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnEingangSuche.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnEingangSuche.Location = new System.Drawing.Point(402, 26);
            this.btnEingangSuche.Name = "btnEingangSuche";
            this.btnEingangSuche.Size = new System.Drawing.Size(35, 23);
            this.btnEingangSuche.TabIndex = 42;
            this.btnEingangSuche.TabStop = false;
            this.btnEingangSuche.UseVisualStyleBackColor = false;
            this.btnEingangSuche.Click += new System.EventHandler(this.btnEingangSuche_Click);
            // 
            // tbEingang
            // 
            this.tbEingang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEingang.BackColor = System.Drawing.SystemColors.Window;
            this.tbEingang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEingang.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEingang.Location = new System.Drawing.Point(15, 27);
            this.tbEingang.Name = "tbEingang";
            this.tbEingang.Size = new System.Drawing.Size(381, 21);
            this.tbEingang.TabIndex = 41;
            this.tbEingang.TextChanged += new System.EventHandler(this.tbEingang_TextChanged);
            // 
            // lbEingang
            // 
            this.lbEingang.AutoSize = true;
            this.lbEingang.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEingang.Location = new System.Drawing.Point(13, 11);
            this.lbEingang.Name = "lbEingang";
            this.lbEingang.Size = new System.Drawing.Size(121, 15);
            this.lbEingang.TabIndex = 40;
            this.lbEingang.Text = "Eingangsverzeichnis";
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.btnTraceOpen);
            this.pBackground.Controls.Add(this.label1);
            this.pBackground.Controls.Add(this.tbTrace);
            this.pBackground.Controls.Add(this.btnEingangOpen);
            this.pBackground.Controls.Add(this.btnAusgangOpen);
            this.pBackground.Controls.Add(this.btnEingangSuche);
            this.pBackground.Controls.Add(this.btnAusgangSuche);
            this.pBackground.Controls.Add(this.btnOk);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(538, 326);
            this.pBackground.TabIndex = 52;
            // 
            // btnTraceOpen
            // 
            this.btnTraceOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTraceOpen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTraceOpen.Enabled = false;
            this.btnTraceOpen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnTraceOpen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnTraceOpen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnTraceOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraceOpen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnTraceOpen.Location = new System.Drawing.Point(443, 125);
            this.btnTraceOpen.Name = "btnTraceOpen";
            this.btnTraceOpen.Size = new System.Drawing.Size(86, 25);
            this.btnTraceOpen.TabIndex = 54;
            this.btnTraceOpen.TabStop = false;
            this.btnTraceOpen.Text = "Öffnen";
            this.btnTraceOpen.UseVisualStyleBackColor = false;
            this.btnTraceOpen.Click += new System.EventHandler(this.btnTraceOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "Zusammenführung Tracedatei";
            // 
            // tbTrace
            // 
            this.tbTrace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTrace.BackColor = System.Drawing.SystemColors.Window;
            this.tbTrace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTrace.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbTrace.Location = new System.Drawing.Point(15, 127);
            this.tbTrace.Name = "tbTrace";
            this.tbTrace.ReadOnly = true;
            this.tbTrace.Size = new System.Drawing.Size(422, 21);
            this.tbTrace.TabIndex = 53;
            this.tbTrace.TextChanged += new System.EventHandler(this.tbTrace_TextChanged);
            // 
            // btnEingangOpen
            // 
            this.btnEingangOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEingangOpen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnEingangOpen.Enabled = false;
            this.btnEingangOpen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnEingangOpen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnEingangOpen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnEingangOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEingangOpen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnEingangOpen.Location = new System.Drawing.Point(443, 25);
            this.btnEingangOpen.Name = "btnEingangOpen";
            this.btnEingangOpen.Size = new System.Drawing.Size(86, 25);
            this.btnEingangOpen.TabIndex = 51;
            this.btnEingangOpen.TabStop = false;
            this.btnEingangOpen.Text = "Öffnen";
            this.btnEingangOpen.UseVisualStyleBackColor = false;
            this.btnEingangOpen.Click += new System.EventHandler(this.btnEingangOpen_Click);
            // 
            // btnAusgangOpen
            // 
            this.btnAusgangOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAusgangOpen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAusgangOpen.Enabled = false;
            this.btnAusgangOpen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAusgangOpen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAusgangOpen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAusgangOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAusgangOpen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAusgangOpen.Location = new System.Drawing.Point(443, 75);
            this.btnAusgangOpen.Name = "btnAusgangOpen";
            this.btnAusgangOpen.Size = new System.Drawing.Size(86, 25);
            this.btnAusgangOpen.TabIndex = 50;
            this.btnAusgangOpen.TabStop = false;
            this.btnAusgangOpen.Text = "Öffnen";
            this.btnAusgangOpen.UseVisualStyleBackColor = false;
            this.btnAusgangOpen.Click += new System.EventHandler(this.btnAusgangOpen_Click);
            // 
            // BatchZusammenfuehrung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbAusgangError);
            this.Controls.Add(this.lbEingangError);
            this.Controls.Add(this.tbAusgang);
            this.Controls.Add(this.lbAusgang);
            this.Controls.Add(this.tbEingang);
            this.Controls.Add(this.lbEingang);
            this.Controls.Add(this.pBackground);
            this.MinimumSize = new System.Drawing.Size(538, 326);
            this.Name = "BatchZusammenfuehrung";
            this.Size = new System.Drawing.Size(538, 326);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAusgangError;
        private System.Windows.Forms.Label lbEingangError;
        public System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAusgangSuche;
        private System.Windows.Forms.TextBox tbAusgang;
        private System.Windows.Forms.Label lbAusgang;
        private System.Windows.Forms.Button btnEingangSuche;
        private System.Windows.Forms.TextBox tbEingang;
        private System.Windows.Forms.Label lbEingang;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Button btnAusgangOpen;
        private System.Windows.Forms.Button btnEingangOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTrace;
        private System.Windows.Forms.Button btnTraceOpen;
    }
}
