namespace Norbemex.Grouper.Pseudonymisierung
{
    partial class PseudoAnzeige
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(PseudoAnzeige));
            this.pBackground = new System.Windows.Forms.Panel();
            this.lbPlzError = new System.Windows.Forms.Label();
            this.lbIkkError = new System.Windows.Forms.Label();
            this.lbIkError = new System.Windows.Forms.Label();
            this.lbFormatAktuell = new System.Windows.Forms.Label();
            this.lbFormatNeuste = new System.Windows.Forms.Label();
            this.lbProg = new System.Windows.Forms.Label();
            this.cbPseudoLoaded = new System.Windows.Forms.CheckBox();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.rbNewFormat = new System.Windows.Forms.RadioButton();
            this.rbFormat = new System.Windows.Forms.RadioButton();
            this.PLZ = new System.Windows.Forms.Label();
            this.IKK = new System.Windows.Forms.Label();
            this.cbIKK = new System.Windows.Forms.CheckBox();
            this.tbPLZ = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.tbIK = new System.Windows.Forms.TextBox();
            this.tbIKK = new System.Windows.Forms.TextBox();
            this.IK = new System.Windows.Forms.Label();
            this.lbIn = new System.Windows.Forms.Label();
            this.tbIn = new System.Windows.Forms.TextBox();
            this.btnIn = new System.Windows.Forms.Button();
            this.tbOut = new System.Windows.Forms.TextBox();
            this.lbOut = new System.Windows.Forms.Label();
            this.btnOut = new System.Windows.Forms.Button();
            this.lbInError = new System.Windows.Forms.Label();
            this.lbOutError = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnStop = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.splitContainer);
            this.pBackground.Controls.Add(this.lbPlzError);
            this.pBackground.Controls.Add(this.lbIkkError);
            this.pBackground.Controls.Add(this.lbIkError);
            this.pBackground.Controls.Add(this.lbFormatAktuell);
            this.pBackground.Controls.Add(this.lbFormatNeuste);
            this.pBackground.Controls.Add(this.cbPseudoLoaded);
            this.pBackground.Controls.Add(this.ProgressBar);
            this.pBackground.Controls.Add(this.rbNewFormat);
            this.pBackground.Controls.Add(this.rbFormat);
            this.pBackground.Controls.Add(this.PLZ);
            this.pBackground.Controls.Add(this.IKK);
            this.pBackground.Controls.Add(this.cbIKK);
            this.pBackground.Controls.Add(this.tbPLZ);
            this.pBackground.Controls.Add(this.btnStart);
            this.pBackground.Controls.Add(this.tbIK);
            this.pBackground.Controls.Add(this.tbIKK);
            this.pBackground.Controls.Add(this.IK);
            this.pBackground.Controls.Add(this.lbIn);
            this.pBackground.Controls.Add(this.tbIn);
            this.pBackground.Controls.Add(this.btnIn);
            this.pBackground.Controls.Add(this.tbOut);
            this.pBackground.Controls.Add(this.lbOut);
            this.pBackground.Controls.Add(this.btnOut);
            this.pBackground.Controls.Add(this.lbInError);
            this.pBackground.Controls.Add(this.lbOutError);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(689, 302);
            this.pBackground.TabIndex = 0;
            // 
            // lbPlzError
            // 
            this.lbPlzError.AutoSize = true;
            this.lbPlzError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbPlzError.ForeColor = System.Drawing.Color.Red;
            this.lbPlzError.Location = new System.Drawing.Point(105, 164);
            this.lbPlzError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPlzError.Name = "lbPlzError";
            this.lbPlzError.Size = new System.Drawing.Size(12, 15);
            this.lbPlzError.TabIndex = 139;
            this.lbPlzError.Tag = "Skip";
            this.lbPlzError.Text = "*";
            this.lbPlzError.Visible = false;
            // 
            // lbIkkError
            // 
            this.lbIkkError.AutoSize = true;
            this.lbIkkError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbIkkError.ForeColor = System.Drawing.Color.Red;
            this.lbIkkError.Location = new System.Drawing.Point(230, 137);
            this.lbIkkError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIkkError.Name = "lbIkkError";
            this.lbIkkError.Size = new System.Drawing.Size(12, 15);
            this.lbIkkError.TabIndex = 138;
            this.lbIkkError.Tag = "Skip";
            this.lbIkkError.Text = "*";
            this.lbIkkError.Visible = false;
            // 
            // lbIkError
            // 
            this.lbIkError.AutoSize = true;
            this.lbIkError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbIkError.ForeColor = System.Drawing.Color.Red;
            this.lbIkError.Location = new System.Drawing.Point(137, 110);
            this.lbIkError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIkError.Name = "lbIkError";
            this.lbIkError.Size = new System.Drawing.Size(12, 15);
            this.lbIkError.TabIndex = 137;
            this.lbIkError.Tag = "Skip";
            this.lbIkError.Text = "*";
            this.lbIkError.Visible = false;
            // 
            // lbFormatAktuell
            // 
            this.lbFormatAktuell.AutoSize = true;
            this.lbFormatAktuell.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFormatAktuell.Location = new System.Drawing.Point(117, 190);
            this.lbFormatAktuell.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbFormatAktuell.Name = "lbFormatAktuell";
            this.lbFormatAktuell.Size = new System.Drawing.Size(0, 15);
            this.lbFormatAktuell.TabIndex = 134;
            // 
            // lbFormatNeuste
            // 
            this.lbFormatNeuste.AutoSize = true;
            this.lbFormatNeuste.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFormatNeuste.Location = new System.Drawing.Point(289, 190);
            this.lbFormatNeuste.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbFormatNeuste.Name = "lbFormatNeuste";
            this.lbFormatNeuste.Size = new System.Drawing.Size(49, 15);
            this.lbFormatNeuste.TabIndex = 133;
            this.lbFormatNeuste.Text = "( ???? )";
            // 
            // lbProg
            // 
            this.lbProg.AutoSize = true;
            this.lbProg.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbProg.Location = new System.Drawing.Point(0, 10);
            this.lbProg.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbProg.Name = "lbProg";
            this.lbProg.Size = new System.Drawing.Size(0, 15);
            this.lbProg.TabIndex = 132;
            // 
            // cbPseudoLoaded
            // 
            this.cbPseudoLoaded.AutoSize = true;
            this.cbPseudoLoaded.Checked = true;
            this.cbPseudoLoaded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPseudoLoaded.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPseudoLoaded.Location = new System.Drawing.Point(108, 14);
            this.cbPseudoLoaded.Name = "cbPseudoLoaded";
            this.cbPseudoLoaded.Size = new System.Drawing.Size(205, 19);
            this.cbPseudoLoaded.TabIndex = 131;
            this.cbPseudoLoaded.Text = "Aktuelle Fälle pseudonymisieren";
            this.cbPseudoLoaded.UseVisualStyleBackColor = true;
            this.cbPseudoLoaded.CheckedChanged += new System.EventHandler(this.cbPseudoLoaded_CheckedChanged);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(10, 263);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(671, 27);
            this.ProgressBar.TabIndex = 121;
            // 
            // rbNewFormat
            // 
            this.rbNewFormat.AutoSize = true;
            this.rbNewFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNewFormat.Location = new System.Drawing.Point(172, 188);
            this.rbNewFormat.Name = "rbNewFormat";
            this.rbNewFormat.Size = new System.Drawing.Size(114, 19);
            this.rbNewFormat.TabIndex = 126;
            this.rbNewFormat.Text = "Neustes Format";
            this.rbNewFormat.UseVisualStyleBackColor = true;
            // 
            // rbFormat
            // 
            this.rbFormat.AutoSize = true;
            this.rbFormat.Checked = true;
            this.rbFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormat.Location = new System.Drawing.Point(18, 188);
            this.rbFormat.Name = "rbFormat";
            this.rbFormat.Size = new System.Drawing.Size(96, 19);
            this.rbFormat.TabIndex = 125;
            this.rbFormat.TabStop = true;
            this.rbFormat.Text = "Datei Format";
            this.rbFormat.UseVisualStyleBackColor = true;
            // 
            // PLZ
            // 
            this.PLZ.AutoSize = true;
            this.PLZ.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.PLZ.Location = new System.Drawing.Point(15, 164);
            this.PLZ.Name = "PLZ";
            this.PLZ.Size = new System.Drawing.Size(32, 15);
            this.PLZ.TabIndex = 129;
            this.PLZ.Text = "PLZ:";
            // 
            // IKK
            // 
            this.IKK.AutoSize = true;
            this.IKK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.IKK.Location = new System.Drawing.Point(15, 137);
            this.IKK.Name = "IKK";
            this.IKK.Size = new System.Drawing.Size(29, 15);
            this.IKK.TabIndex = 128;
            this.IKK.Text = "IKK:";
            // 
            // cbIKK
            // 
            this.cbIKK.AutoSize = true;
            this.cbIKK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIKK.Location = new System.Drawing.Point(137, 136);
            this.cbIKK.Name = "cbIKK";
            this.cbIKK.Size = new System.Drawing.Size(87, 19);
            this.cbIKK.TabIndex = 124;
            this.cbIKK.Text = "Verwenden";
            this.cbIKK.UseVisualStyleBackColor = true;
            this.cbIKK.CheckedChanged += new System.EventHandler(this.cbIKK_CheckedChanged);
            // 
            // tbPLZ
            // 
            this.tbPLZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPLZ.Location = new System.Drawing.Point(53, 161);
            this.tbPLZ.MaxLength = 5;
            this.tbPLZ.Name = "tbPLZ";
            this.tbPLZ.Size = new System.Drawing.Size(46, 21);
            this.tbPLZ.TabIndex = 130;
            this.tbPLZ.Text = "90461";
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnStart.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnStart.Image = global::Norbemex.Grouper.Properties.Resources.media_play_green;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.Location = new System.Drawing.Point(10, 228);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(77, 29);
            this.btnStart.TabIndex = 114;
            this.btnStart.Text = "Starten";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tbIK
            // 
            this.tbIK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIK.Location = new System.Drawing.Point(53, 107);
            this.tbIK.MaxLength = 9;
            this.tbIK.Name = "tbIK";
            this.tbIK.Size = new System.Drawing.Size(78, 21);
            this.tbIK.TabIndex = 122;
            this.tbIK.Text = "123456780";
            // 
            // tbIKK
            // 
            this.tbIKK.Enabled = false;
            this.tbIKK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIKK.Location = new System.Drawing.Point(53, 134);
            this.tbIKK.MaxLength = 9;
            this.tbIKK.Name = "tbIKK";
            this.tbIKK.Size = new System.Drawing.Size(78, 21);
            this.tbIKK.TabIndex = 123;
            this.tbIKK.Text = "123456780";
            // 
            // IK
            // 
            this.IK.AutoSize = true;
            this.IK.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.IK.Location = new System.Drawing.Point(15, 110);
            this.IK.Name = "IK";
            this.IK.Size = new System.Drawing.Size(21, 15);
            this.IK.TabIndex = 127;
            this.IK.Text = "IK:";
            // 
            // lbIn
            // 
            this.lbIn.AutoSize = true;
            this.lbIn.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbIn.Location = new System.Drawing.Point(15, 15);
            this.lbIn.Name = "lbIn";
            this.lbIn.Size = new System.Drawing.Size(87, 15);
            this.lbIn.TabIndex = 115;
            this.lbIn.Text = "Eingangsdatei";
            // 
            // tbIn
            // 
            this.tbIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIn.BackColor = System.Drawing.SystemColors.Window;
            this.tbIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIn.Enabled = false;
            this.tbIn.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbIn.Location = new System.Drawing.Point(18, 33);
            this.tbIn.Name = "tbIn";
            this.tbIn.Size = new System.Drawing.Size(622, 21);
            this.tbIn.TabIndex = 116;
            this.tbIn.TextChanged += new System.EventHandler(this.tbIn_TextChanged);
            // 
            // btnIn
            // 
            this.btnIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnIn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnIn.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnIn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnIn.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnIn.Location = new System.Drawing.Point(646, 32);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(35, 22);
            this.btnIn.TabIndex = 117;
            this.btnIn.TabStop = false;
            this.btnIn.UseVisualStyleBackColor = false;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // tbOut
            // 
            this.tbOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOut.BackColor = System.Drawing.SystemColors.Window;
            this.tbOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOut.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbOut.Location = new System.Drawing.Point(18, 80);
            this.tbOut.Name = "tbOut";
            this.tbOut.Size = new System.Drawing.Size(622, 21);
            this.tbOut.TabIndex = 119;
            // 
            // lbOut
            // 
            this.lbOut.AutoSize = true;
            this.lbOut.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbOut.Location = new System.Drawing.Point(15, 62);
            this.lbOut.Name = "lbOut";
            this.lbOut.Size = new System.Drawing.Size(82, 15);
            this.lbOut.TabIndex = 118;
            this.lbOut.Text = "Ausgabepfad";
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnOut.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOut.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnOut.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOut.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnOut.Image = global::Norbemex.Grouper.Properties.Resources.folder1;
            this.btnOut.Location = new System.Drawing.Point(646, 79);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(35, 22);
            this.btnOut.TabIndex = 120;
            this.btnOut.TabStop = false;
            this.btnOut.UseVisualStyleBackColor = false;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // lbInError
            // 
            this.lbInError.AutoSize = true;
            this.lbInError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbInError.ForeColor = System.Drawing.Color.Red;
            this.lbInError.Location = new System.Drawing.Point(319, 14);
            this.lbInError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbInError.Name = "lbInError";
            this.lbInError.Size = new System.Drawing.Size(12, 15);
            this.lbInError.TabIndex = 135;
            this.lbInError.Tag = "Skip";
            this.lbInError.Text = "*";
            this.lbInError.Visible = false;
            // 
            // lbOutError
            // 
            this.lbOutError.AutoSize = true;
            this.lbOutError.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbOutError.ForeColor = System.Drawing.Color.Red;
            this.lbOutError.Location = new System.Drawing.Point(103, 62);
            this.lbOutError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbOutError.Name = "lbOutError";
            this.lbOutError.Size = new System.Drawing.Size(12, 15);
            this.lbOutError.TabIndex = 136;
            this.lbOutError.Tag = "Skip";
            this.lbOutError.Text = "*";
            this.lbOutError.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnStop.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnStop.Image = global::Norbemex.Grouper.Properties.Resources.delete1;
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.Location = new System.Drawing.Point(0, 3);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(96, 29);
            this.btnStop.TabIndex = 140;
            this.btnStop.Text = "Abbrechen";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(93, 225);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.btnStop);
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1MinSize = 102;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.lbProg);
            this.splitContainer.Size = new System.Drawing.Size(588, 35);
            this.splitContainer.SplitterDistance = 102;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 141;
            // 
            // PseudoAnzeige
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(680, 300);
            this.ClientSize = new System.Drawing.Size(689, 302);
            this.Controls.Add(this.pBackground);
            this.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PseudoAnzeige";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pseudo 21";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PseudoAnzeige_FormClosing);
            this.Load += new System.EventHandler(this.PseudoAnzeige_Load);
            this.ResizeEnd += new System.EventHandler(this.PseudoAnzeige_ResizeEnd);
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Label lbFormatAktuell;
        private System.Windows.Forms.Label lbFormatNeuste;
        private System.Windows.Forms.Label lbProg;
        private System.Windows.Forms.CheckBox cbPseudoLoaded;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.RadioButton rbNewFormat;
        private System.Windows.Forms.RadioButton rbFormat;
        private System.Windows.Forms.Label PLZ;
        private System.Windows.Forms.Label IKK;
        private System.Windows.Forms.CheckBox cbIKK;
        private System.Windows.Forms.TextBox tbPLZ;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox tbIK;
        private System.Windows.Forms.TextBox tbIKK;
        private System.Windows.Forms.Label IK;
        private System.Windows.Forms.Label lbIn;
        private System.Windows.Forms.TextBox tbIn;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.TextBox tbOut;
        private System.Windows.Forms.Label lbOut;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Label lbInError;
        private System.Windows.Forms.Label lbOutError;
        private System.Windows.Forms.Label lbPlzError;
        private System.Windows.Forms.Label lbIkkError;
        private System.Windows.Forms.Label lbIkError;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.SplitContainer splitContainer;
    }
}
