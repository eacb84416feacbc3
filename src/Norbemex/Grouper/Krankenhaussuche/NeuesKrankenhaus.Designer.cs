namespace Norbemex.Grouper.Krankenhaussuche
{
    partial class NeuesKrankenhaus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(NeuesKrankenhaus));
            this.pBackground = new System.Windows.Forms.Panel();
            this.cbClose = new System.Windows.Forms.CheckBox();
            this.gbKh = new System.Windows.Forms.GroupBox();
            this.lbBisFehler = new System.Windows.Forms.Label();
            this.lbAbFehler = new System.Windows.Forms.Label();
            this.lbIkFehler = new System.Windows.Forms.Label();
            this.btnBis = new System.Windows.Forms.Button();
            this.btnAb = new System.Windows.Forms.Button();
            this.cbBundesland = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbBis = new System.Windows.Forms.TextBox();
            this.tbAb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPlz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbOrt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbIk = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbAnzahl = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.pBackground.SuspendLayout();
            this.gbKh.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.cbClose);
            this.pBackground.Controls.Add(this.gbKh);
            this.pBackground.Controls.Add(this.lbAnzahl);
            this.pBackground.Controls.Add(this.btnOk);
            this.pBackground.Controls.Add(this.btnAbbrechen);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(581, 332);
            this.pBackground.TabIndex = 0;
            // 
            // cbClose
            // 
            this.cbClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbClose.AutoSize = true;
            this.cbClose.Location = new System.Drawing.Point(12, 298);
            this.cbClose.Name = "cbClose";
            this.cbClose.Size = new System.Drawing.Size(257, 19);
            this.cbClose.TabIndex = 9;
            this.cbClose.Text = "Formular nach dem Hinzufügen schließen";
            this.cbClose.UseVisualStyleBackColor = true;
            this.cbClose.CheckedChanged += new System.EventHandler(this.cbClose_CheckedChanged);
            // 
            // gbKh
            // 
            this.gbKh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbKh.Controls.Add(this.lbBisFehler);
            this.gbKh.Controls.Add(this.lbAbFehler);
            this.gbKh.Controls.Add(this.lbIkFehler);
            this.gbKh.Controls.Add(this.btnBis);
            this.gbKh.Controls.Add(this.btnAb);
            this.gbKh.Controls.Add(this.cbBundesland);
            this.gbKh.Controls.Add(this.label8);
            this.gbKh.Controls.Add(this.label7);
            this.gbKh.Controls.Add(this.tbBis);
            this.gbKh.Controls.Add(this.tbAb);
            this.gbKh.Controls.Add(this.label6);
            this.gbKh.Controls.Add(this.label5);
            this.gbKh.Controls.Add(this.tbPlz);
            this.gbKh.Controls.Add(this.label4);
            this.gbKh.Controls.Add(this.tbOrt);
            this.gbKh.Controls.Add(this.label3);
            this.gbKh.Controls.Add(this.tbStrasse);
            this.gbKh.Controls.Add(this.tbName);
            this.gbKh.Controls.Add(this.tbIk);
            this.gbKh.Controls.Add(this.label2);
            this.gbKh.Controls.Add(this.label1);
            this.gbKh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKh.Location = new System.Drawing.Point(12, 68);
            this.gbKh.Name = "gbKh";
            this.gbKh.Size = new System.Drawing.Size(557, 219);
            this.gbKh.TabIndex = 8;
            this.gbKh.TabStop = false;
            this.gbKh.Text = "Krankenhaus Informationen";
            // 
            // lbBisFehler
            // 
            this.lbBisFehler.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.lbBisFehler.AutoEllipsis = true;
            this.lbBisFehler.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBisFehler.ForeColor = System.Drawing.Color.Red;
            this.lbBisFehler.Location = new System.Drawing.Point(303, 184);
            this.lbBisFehler.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbBisFehler.Name = "lbBisFehler";
            this.lbBisFehler.Size = new System.Drawing.Size(248, 21);
            this.lbBisFehler.TabIndex = 26;
            // 
            // lbAbFehler
            // 
            this.lbAbFehler.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.lbAbFehler.AutoEllipsis = true;
            this.lbAbFehler.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAbFehler.ForeColor = System.Drawing.Color.Red;
            this.lbAbFehler.Location = new System.Drawing.Point(303, 157);
            this.lbAbFehler.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbAbFehler.Name = "lbAbFehler";
            this.lbAbFehler.Size = new System.Drawing.Size(248, 18);
            this.lbAbFehler.TabIndex = 25;
            // 
            // lbIkFehler
            // 
            this.lbIkFehler.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.lbIkFehler.AutoEllipsis = true;
            this.lbIkFehler.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbIkFehler.ForeColor = System.Drawing.Color.Red;
            this.lbIkFehler.Location = new System.Drawing.Point(264, 22);
            this.lbIkFehler.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbIkFehler.Name = "lbIkFehler";
            this.lbIkFehler.Size = new System.Drawing.Size(287, 21);
            this.lbIkFehler.TabIndex = 24;
            // 
            // btnBis
            // 
            this.btnBis.AutoSize = true;
            this.btnBis.BackColor = System.Drawing.SystemColors.Control;
            this.btnBis.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnBis.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnBis.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnBis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnBis.Image = global::Norbemex.Grouper.Properties.Resources.calendar1;
            this.btnBis.Location = new System.Drawing.Point(267, 179);
            this.btnBis.Name = "btnBis";
            this.btnBis.Size = new System.Drawing.Size(30, 25);
            this.btnBis.TabIndex = 23;
            this.btnBis.Tag = "Skip";
            this.btnBis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBis.UseVisualStyleBackColor = false;
            this.btnBis.Click += new System.EventHandler(this.btnBis_Click);
            // 
            // btnAb
            // 
            this.btnAb.AutoSize = true;
            this.btnAb.BackColor = System.Drawing.SystemColors.Control;
            this.btnAb.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAb.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAb.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAb.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAb.Image = global::Norbemex.Grouper.Properties.Resources.calendar1;
            this.btnAb.Location = new System.Drawing.Point(267, 152);
            this.btnAb.Name = "btnAb";
            this.btnAb.Size = new System.Drawing.Size(30, 25);
            this.btnAb.TabIndex = 22;
            this.btnAb.Tag = "Skip";
            this.btnAb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAb.UseVisualStyleBackColor = false;
            this.btnAb.Click += new System.EventHandler(this.btnAb_Click);
            // 
            // cbBundesland
            // 
            this.cbBundesland.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.cbBundesland.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbBundesland.FormattingEnabled = true;
            this.cbBundesland.Location = new System.Drawing.Point(350, 127);
            this.cbBundesland.Name = "cbBundesland";
            this.cbBundesland.Size = new System.Drawing.Size(201, 23);
            this.cbBundesland.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label8.Location = new System.Drawing.Point(267, 130);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 15);
            this.label8.TabIndex = 20;
            this.label8.Text = "Bundesland:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label7.Location = new System.Drawing.Point(6, 184);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 15);
            this.label7.TabIndex = 19;
            this.label7.Text = "Gültig bis:";
            // 
            // tbBis
            // 
            this.tbBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBis.Location = new System.Drawing.Point(148, 181);
            this.tbBis.Name = "tbBis";
            this.tbBis.Size = new System.Drawing.Size(113, 21);
            this.tbBis.TabIndex = 18;
            this.tbBis.Validated += new System.EventHandler(this.tbBis_Validated);
            // 
            // tbAb
            // 
            this.tbAb.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAb.Location = new System.Drawing.Point(148, 154);
            this.tbAb.Name = "tbAb";
            this.tbAb.Size = new System.Drawing.Size(113, 21);
            this.tbAb.TabIndex = 17;
            this.tbAb.Validated += new System.EventHandler(this.tbAb_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label6.Location = new System.Drawing.Point(6, 157);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Gültig ab:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label5.Location = new System.Drawing.Point(6, 130);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Postleitzahl:";
            // 
            // tbPlz
            // 
            this.tbPlz.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbPlz.Location = new System.Drawing.Point(148, 127);
            this.tbPlz.MaxLength = 5;
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(95, 21);
            this.tbPlz.TabIndex = 14;
            this.tbPlz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPlz_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label4.Location = new System.Drawing.Point(6, 103);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Ort:";
            // 
            // tbOrt
            // 
            this.tbOrt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.tbOrt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbOrt.Location = new System.Drawing.Point(148, 100);
            this.tbOrt.MaxLength = 255;
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.Size = new System.Drawing.Size(403, 21);
            this.tbOrt.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "Straße:";
            // 
            // tbStrasse
            // 
            this.tbStrasse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.tbStrasse.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbStrasse.Location = new System.Drawing.Point(148, 73);
            this.tbStrasse.MaxLength = 255;
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(403, 21);
            this.tbStrasse.TabIndex = 10;
            // 
            // tbName
            // 
            this.tbName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.tbName.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbName.Location = new System.Drawing.Point(148, 46);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(403, 21);
            this.tbName.TabIndex = 9;
            // 
            // tbIk
            // 
            this.tbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbIk.Location = new System.Drawing.Point(148, 19);
            this.tbIk.MaxLength = 9;
            this.tbIk.Name = "tbIk";
            this.tbIk.Size = new System.Drawing.Size(110, 21);
            this.tbIk.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Krankenhausname:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Institutionskennzeichen:";
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.lbAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAnzahl.Location = new System.Drawing.Point(12, 10);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(557, 55);
            this.lbAnzahl.TabIndex = 7;
            this.lbAnzahl.Text = resources.GetString("lbAnzahl.Text");
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.AutoSize = true;
            this.btnOk.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOk.Location = new System.Drawing.Point(376, 293);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Hinzufügen";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(478, 293);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(91, 27);
            this.btnAbbrechen.TabIndex = 5;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            // 
            // NeuesKrankenhaus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(581, 332);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(581, 332);
            this.Controls.Add(this.pBackground);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "NeuesKrankenhaus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Krankenhaus hinzufügen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NeuesKrankenhaus_FormClosing);
            this.Load += new System.EventHandler(this.NeuesKrankenhaus_Load);
            this.ResizeEnd += new System.EventHandler(this.NeuesKrankenhaus_ResizeEnd);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.gbKh.ResumeLayout(false);
            this.gbKh.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lbAnzahl;
        private System.Windows.Forms.GroupBox gbKh;
        private System.Windows.Forms.TextBox tbBis;
        private System.Windows.Forms.TextBox tbAb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbPlz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbOrt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStrasse;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbIk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbBundesland;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnBis;
        private System.Windows.Forms.Button btnAb;
        private System.Windows.Forms.Label lbBisFehler;
        private System.Windows.Forms.Label lbAbFehler;
        private System.Windows.Forms.Label lbIkFehler;
        private System.Windows.Forms.CheckBox cbClose;
    }
}
