namespace Norbemex.Grouper
{
   partial class SpeichernDialog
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
			System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(SpeichernDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dtpSDAufnahmeBis = new System.Windows.Forms.DateTimePicker();
			this.lbBisAufDat = new System.Windows.Forms.Label();
			this.dtpSDAufnahmeVon = new System.Windows.Forms.DateTimePicker();
			this.lbVonAufDat = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtpSDEntlassungBis = new System.Windows.Forms.DateTimePicker();
			this.lbEntlBis = new System.Windows.Forms.Label();
			this.dtpSDEntlassungVon = new System.Windows.Forms.DateTimePicker();
			this.lbEntlVon = new System.Windows.Forms.Label();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.cbSDDialog = new System.Windows.Forms.CheckBox();
			this.pBackground = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(283, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Speichern der Daten aus dem Bereich zwischen ...";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dtpSDAufnahmeBis);
			this.groupBox1.Controls.Add(this.lbBisAufDat);
			this.groupBox1.Controls.Add(this.dtpSDAufnahmeVon);
			this.groupBox1.Controls.Add(this.lbVonAufDat);
			this.groupBox1.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
			this.groupBox1.Location = new System.Drawing.Point(16, 39);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(156, 73);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Aufnahme";
			// 
			// dtpSDAufnahmeBis
			// 
			this.dtpSDAufnahmeBis.CustomFormat = "dd.MM.yyyy";
			this.dtpSDAufnahmeBis.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
			this.dtpSDAufnahmeBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.dtpSDAufnahmeBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSDAufnahmeBis.Location = new System.Drawing.Point(46, 46);
			this.dtpSDAufnahmeBis.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
			this.dtpSDAufnahmeBis.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpSDAufnahmeBis.Name = "dtpSDAufnahmeBis";
			this.dtpSDAufnahmeBis.Size = new System.Drawing.Size(104, 21);
			this.dtpSDAufnahmeBis.TabIndex = 16;
			this.dtpSDAufnahmeBis.Value = new System.DateTime(2016, 4, 19, 0, 0, 0, 0);
			// 
			// lbBisAufDat
			// 
			this.lbBisAufDat.AutoSize = true;
			this.lbBisAufDat.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.lbBisAufDat.Location = new System.Drawing.Point(13, 49);
			this.lbBisAufDat.Name = "lbBisAufDat";
			this.lbBisAufDat.Size = new System.Drawing.Size(27, 15);
			this.lbBisAufDat.TabIndex = 15;
			this.lbBisAufDat.Text = "bis:";
			// 
			// dtpSDAufnahmeVon
			// 
			this.dtpSDAufnahmeVon.CustomFormat = "dd.MM.yyyy";
			this.dtpSDAufnahmeVon.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
			this.dtpSDAufnahmeVon.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.dtpSDAufnahmeVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSDAufnahmeVon.Location = new System.Drawing.Point(46, 19);
			this.dtpSDAufnahmeVon.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
			this.dtpSDAufnahmeVon.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpSDAufnahmeVon.Name = "dtpSDAufnahmeVon";
			this.dtpSDAufnahmeVon.Size = new System.Drawing.Size(104, 21);
			this.dtpSDAufnahmeVon.TabIndex = 14;
			this.dtpSDAufnahmeVon.Value = new System.DateTime(2016, 4, 2, 0, 0, 0, 0);
			// 
			// lbVonAufDat
			// 
			this.lbVonAufDat.AutoSize = true;
			this.lbVonAufDat.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.lbVonAufDat.Location = new System.Drawing.Point(11, 22);
			this.lbVonAufDat.Name = "lbVonAufDat";
			this.lbVonAufDat.Size = new System.Drawing.Size(29, 15);
			this.lbVonAufDat.TabIndex = 0;
			this.lbVonAufDat.Text = "von:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.dtpSDEntlassungBis);
			this.groupBox2.Controls.Add(this.lbEntlBis);
			this.groupBox2.Controls.Add(this.dtpSDEntlassungVon);
			this.groupBox2.Controls.Add(this.lbEntlVon);
			this.groupBox2.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
			this.groupBox2.Location = new System.Drawing.Point(179, 39);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(156, 73);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Entlassung";
			// 
			// dtpSDEntlassungBis
			// 
			this.dtpSDEntlassungBis.CustomFormat = "dd.MM.yyyy";
			this.dtpSDEntlassungBis.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
			this.dtpSDEntlassungBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.dtpSDEntlassungBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSDEntlassungBis.Location = new System.Drawing.Point(46, 46);
			this.dtpSDEntlassungBis.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
			this.dtpSDEntlassungBis.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpSDEntlassungBis.Name = "dtpSDEntlassungBis";
			this.dtpSDEntlassungBis.Size = new System.Drawing.Size(104, 21);
			this.dtpSDEntlassungBis.TabIndex = 16;
			this.dtpSDEntlassungBis.Value = new System.DateTime(2016, 4, 18, 0, 0, 0, 0);
			// 
			// lbEntlBis
			// 
			this.lbEntlBis.AutoSize = true;
			this.lbEntlBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.lbEntlBis.Location = new System.Drawing.Point(13, 49);
			this.lbEntlBis.Name = "lbEntlBis";
			this.lbEntlBis.Size = new System.Drawing.Size(27, 15);
			this.lbEntlBis.TabIndex = 15;
			this.lbEntlBis.Text = "bis:";
			// 
			// dtpSDEntlassungVon
			// 
			this.dtpSDEntlassungVon.CustomFormat = "dd.MM.yyyy";
			this.dtpSDEntlassungVon.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
			this.dtpSDEntlassungVon.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.dtpSDEntlassungVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSDEntlassungVon.Location = new System.Drawing.Point(46, 19);
			this.dtpSDEntlassungVon.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
			this.dtpSDEntlassungVon.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpSDEntlassungVon.Name = "dtpSDEntlassungVon";
			this.dtpSDEntlassungVon.Size = new System.Drawing.Size(104, 21);
			this.dtpSDEntlassungVon.TabIndex = 14;
			this.dtpSDEntlassungVon.Value = new System.DateTime(2016, 4, 27, 0, 0, 0, 0);
			// 
			// lbEntlVon
			// 
			this.lbEntlVon.AutoSize = true;
			this.lbEntlVon.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.lbEntlVon.Location = new System.Drawing.Point(11, 22);
			this.lbEntlVon.Name = "lbEntlVon";
			this.lbEntlVon.Size = new System.Drawing.Size(29, 15);
			this.lbEntlVon.TabIndex = 0;
			this.lbEntlVon.Text = "von:";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.btnAbbrechen.Location = new System.Drawing.Point(248, 118);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(87, 23);
			this.btnAbbrechen.TabIndex = 18;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = false;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.btnOK.Location = new System.Drawing.Point(155, 118);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(87, 23);
			this.btnOK.TabIndex = 19;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cbSDDialog
			// 
			this.cbSDDialog.AutoSize = true;
			this.cbSDDialog.FlatAppearance.BorderSize = 0;
			this.cbSDDialog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.cbSDDialog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cbSDDialog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cbSDDialog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbSDDialog.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
			this.cbSDDialog.Location = new System.Drawing.Point(16, 120);
			this.cbSDDialog.Name = "cbSDDialog";
			this.cbSDDialog.Size = new System.Drawing.Size(112, 19);
			this.cbSDDialog.TabIndex = 20;
			this.cbSDDialog.Text = "Dialog anzeigen";
			this.cbSDDialog.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.cbSDDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbSDDialog.UseVisualStyleBackColor = true;
			// 
			// pBackground
			// 
			this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBackground.Location = new System.Drawing.Point(0, 0);
			this.pBackground.Name = "pBackground";
			this.pBackground.Size = new System.Drawing.Size(347, 148);
			this.pBackground.TabIndex = 21;
			// 
			// SpeichernDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(347, 148);
			this.Controls.Add(this.cbSDDialog);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pBackground);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpeichernDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SpeichernDialog";
			this.Load += new System.EventHandler(this.SpeichernDialog_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

      }

      #endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lbVonAufDat;
		private System.Windows.Forms.DateTimePicker dtpSDAufnahmeVon;
		private System.Windows.Forms.Label lbBisAufDat;
		private System.Windows.Forms.DateTimePicker dtpSDAufnahmeBis;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DateTimePicker dtpSDEntlassungBis;
		private System.Windows.Forms.Label lbEntlBis;
		private System.Windows.Forms.DateTimePicker dtpSDEntlassungVon;
		private System.Windows.Forms.Label lbEntlVon;
		private System.Windows.Forms.Button btnAbbrechen;
      private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.CheckBox cbSDDialog;
      private System.Windows.Forms.Panel pBackground;   
   }
}
