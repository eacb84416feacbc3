using System;
using System.Drawing;
using System.Windows.Forms;

using NORBEMEX;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the case-entry fields and DRG result controls, loading images from MainForm's
        /// resources.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(MainForm));
            //
            // tbAnzahlDialysen
            //
            this.tbAnzahlDialysen.BackColor = System.Drawing.SystemColors.Window;
            this.tbAnzahlDialysen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAnzahlDialysen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbAnzahlDialysen.Location = new System.Drawing.Point(794, 35);
            this.tbAnzahlDialysen.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbAnzahlDialysen.MaxLength = 4;
            this.tbAnzahlDialysen.Name = "tbAnzahlDialysen";
            this.tbAnzahlDialysen.Size = new System.Drawing.Size(100, 21);
            this.tbAnzahlDialysen.TabIndex = 5;
            this.tbAnzahlDialysen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlDialysen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericOnly);
            // 
            // tbAU
            // 
            this.tbAU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAU.BackColor = System.Drawing.SystemColors.Window;
            this.tbAU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAU.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbAU.Location = new System.Drawing.Point(200, 35);
            this.tbAU.MaxLength = 16;
            this.tbAU.Name = "tbAU";
            this.tbAU.Size = new System.Drawing.Size(100, 21);
            this.tbAU.TabIndex = 3;
            this.tbAU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAU.Validated += new EventHandler(CheckTextboxDatum);
            // 
            // lbAU
            // 
            this.lbAU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAU.AutoSize = true;
            this.lbAU.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.lbAU.Location = new System.Drawing.Point(91, 37);
            this.lbAU.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lbAU.Name = "lbAU";
            this.lbAU.Size = new System.Drawing.Size(103, 15);
            this.lbAU.TabIndex = 41;
            this.lbAU.Text = "Arbeitsunfähig ab";
            // 
            // lbEntbindung1
            // 
            this.lbEntbindung1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbEntbindung1.AutoSize = true;
            this.lbEntbindung1.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.lbEntbindung1.Location = new System.Drawing.Point(395, 10);
            this.lbEntbindung1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lbEntbindung1.Name = "lbEntbindung1";
            this.lbEntbindung1.Size = new System.Drawing.Size(104, 15);
            this.lbEntbindung1.TabIndex = 59;
            this.lbEntbindung1.Text = "Entbindungstag 1";
            // 
            // tbEntbindung1
            // 
            this.tbEntbindung1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbEntbindung1.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntbindung1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntbindung1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbEntbindung1.Location = new System.Drawing.Point(505, 8);
            this.tbEntbindung1.MaxLength = 16;
            this.tbEntbindung1.Name = "tbEntbindung1";
            this.tbEntbindung1.Size = new System.Drawing.Size(100, 21);
            this.tbEntbindung1.TabIndex = 2;
            this.tbEntbindung1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEntbindung1.Validated += new EventHandler(this.CheckTextboxDatum);
            // 
            // tbEntbindung2
            // 
            this.tbEntbindung2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbEntbindung2.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntbindung2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntbindung2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbEntbindung2.Location = new System.Drawing.Point(505, 35);
            this.tbEntbindung2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tbEntbindung2.MaxLength = 16;
            this.tbEntbindung2.Name = "tbEntbindung2";
            this.tbEntbindung2.Size = new System.Drawing.Size(100, 21);
            this.tbEntbindung2.TabIndex = 4;
            this.tbEntbindung2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEntbindung2.Validated += new EventHandler(CheckTextboxDatum);
            //
            // lbEntbindung2
            // 
            this.lbEntbindung2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbEntbindung2.AutoSize = true;
            this.lbEntbindung2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbEntbindung2.Location = new System.Drawing.Point(395, 37);
            this.lbEntbindung2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lbEntbindung2.Name = "lbEntbindung2";
            this.lbEntbindung2.Size = new System.Drawing.Size(104, 15);
            this.lbEntbindung2.TabIndex = 60;
            this.lbEntbindung2.Text = "Entbindungstag 2";
            // 
            // tbIkAufnahmeKh
            // 
            this.tbIkAufnahmeKh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbIkAufnahmeKh.BackColor = System.Drawing.SystemColors.Window;
            this.tbIkAufnahmeKh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIkAufnahmeKh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbIkAufnahmeKh.Location = new System.Drawing.Point(200, 8);
            this.tbIkAufnahmeKh.MaxLength = 9;
            this.tbIkAufnahmeKh.Name = "tbIkAufnahmeKh";
            this.tbIkAufnahmeKh.Size = new System.Drawing.Size(100, 21);
            this.tbIkAufnahmeKh.TabIndex = 1;
            this.tbIkAufnahmeKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIkAufnahmeKh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressNumericOnly);
            // 
            // lbIkAufnahme
            // 
            this.lbIkAufnahme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbIkAufnahme.AutoSize = true;
            this.lbIkAufnahme.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbIkAufnahme.Location = new System.Drawing.Point(69, 10);
            this.lbIkAufnahme.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lbIkAufnahme.Name = "lbIkAufnahme";
            this.lbIkAufnahme.Size = new System.Drawing.Size(125, 15);
            this.lbIkAufnahme.TabIndex = 40;
            this.lbIkAufnahme.Text = "IK aufn. Krankenhaus";
            // 
            // cbFabZeilen
            // 
            this.cbFabZeilen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbFabZeilen.AutoSize = true;
            this.cbFabZeilen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbFabZeilen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFabZeilen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbFabZeilen.Location = new System.Drawing.Point(1045, 10);
            this.cbFabZeilen.Name = "cbFabZeilen";
            this.cbFabZeilen.Size = new System.Drawing.Size(158, 19);
            this.cbFabZeilen.TabIndex = 52;
            this.cbFabZeilen.Text = "Mehrere Zeilen anzeigen";
            this.cbFabZeilen.UseVisualStyleBackColor = true;
            this.cbFabZeilen.CheckedChanged += new EventHandler(this.cbFabZeilen_CheckedChanged);
            // 
            // tabCoCheck
            // 
            this.tabCoCheck.BackColor = System.Drawing.SystemColors.Control;
            this.tabCoCheck.Controls.Add(this.gbCoCheck);
            this.tabCoCheck.Location = new System.Drawing.Point(4, 29);
            this.tabCoCheck.Name = "tabCoCheck";
            this.tabCoCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tabCoCheck.Size = new System.Drawing.Size(1216, 342);
            this.tabCoCheck.TabIndex = 3;
            this.tabCoCheck.Text = "CoCheck";
            // 
            // gbCoCheck
            // 
            this.gbCoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCoCheck.Controls.Add(this.btnAbpinnen);
            this.gbCoCheck.Controls.Add(this.panelCoCheck);
            this.gbCoCheck.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbCoCheck.Location = new System.Drawing.Point(0, 5);
            this.gbCoCheck.Name = "gbCoCheck";
            this.gbCoCheck.Size = new System.Drawing.Size(1210, 336);
            this.gbCoCheck.TabIndex = 5;
            this.gbCoCheck.TabStop = false;
            this.gbCoCheck.Text = "CoCheck Ergebnisse";
            // 
            // btnAbpinnen
            // 
            this.btnAbpinnen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnAbpinnen.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnAbpinnen.FlatAppearance.MouseOverBackColor = SystemColors.GradientActiveCaption;
            this.btnAbpinnen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbpinnen.Image = Norbemex.Grouper.Properties.Resources.pin_grey;
            this.btnAbpinnen.Location = new System.Drawing.Point(1177, 9);
            this.btnAbpinnen.Name = "btnAbpinnen";
            this.btnAbpinnen.Size = new System.Drawing.Size(30, 26);
            this.btnAbpinnen.TabIndex = 6;
            this.btnAbpinnen.Tag = "Skip";
            this.toolTip.SetToolTip(this.btnAbpinnen, "CoCheck in einem eigenen Fenster anzeigen");
            this.btnAbpinnen.UseVisualStyleBackColor = true;
            this.btnAbpinnen.Click += new EventHandler(this.btnAbpinnen_Click);
            // 
            // panelCoCheck
            // 
            this.panelCoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCoCheck.Location = new System.Drawing.Point(4, 39);
            this.panelCoCheck.Margin = new System.Windows.Forms.Padding(1);
            this.panelCoCheck.Name = "panelCoCheck";
            this.panelCoCheck.Size = new System.Drawing.Size(1202, 293);
            this.panelCoCheck.TabIndex = 4;
            // 
            // imageListEntgelte
            // 
            this.imageListEntgelte.Images.Add(Norbemex.Grouper.Properties.Resources.sign_warning); // ImageStream aus MainForm.resx fehlt: Platzhalter
            this.imageListEntgelte.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEntgelte.Images.SetKeyName(0, "sign_warning3.png");
            // splitContainerDrgMinMax
            // 
            this.splitContainerDrgMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDrgMinMax.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerDrgMinMax.IsSplitterFixed = true;
            this.splitContainerDrgMinMax.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDrgMinMax.Name = "splitContainerDrgMinMax";
            this.splitContainerDrgMinMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerDrgMinMax.Panel1.Controls.Add(this.btnMinMax);
            this.splitContainerDrgMinMax.Panel1MinSize = 20;
            this.splitContainerDrgMinMax.Panel2.Controls.Add(this.GroupErgtabControl);
            this.splitContainerDrgMinMax.Panel2MinSize = 10;
            this.splitContainerDrgMinMax.Size = new System.Drawing.Size(1224, 219);
            this.splitContainerDrgMinMax.SplitterDistance = 25;
            this.splitContainerDrgMinMax.SplitterWidth = 1;
            this.splitContainerDrgMinMax.TabIndex = 1;
            // 
            // btnMinMax
            // 
            this.btnMinMax.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMinMax.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMinMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinMax.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnMinMax.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnMinMax.Image = Norbemex.Grouper.Properties.Resources.Down10x11;
            this.btnMinMax.Location = new System.Drawing.Point(0, 0);
            this.btnMinMax.Margin = new System.Windows.Forms.Padding(0);
            this.btnMinMax.Name = "btnMinMax";
            this.btnMinMax.Size = new System.Drawing.Size(1224, 25);
            this.btnMinMax.TabIndex = 0;
            this.btnMinMax.Tag = "Special:HideButton";
            this.btnMinMax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMinMax.UseVisualStyleBackColor = false;
            this.btnMinMax.Click += new EventHandler(this.btnMinMax_Click);
            // 
            // GroupErgtabControl
            // 
            this.GroupErgtabControl.Controls.Add(this.tpDRG);
            this.GroupErgtabControl.Controls.Add(this.tpMorbi);
            this.GroupErgtabControl.Controls.Add(this.tpLG);
            this.GroupErgtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupErgtabControl.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GroupErgtabControl.Location = new System.Drawing.Point(0, 0);
            this.GroupErgtabControl.Name = "GroupErgtabControl";
            this.GroupErgtabControl.SelectedIndex = 0;
            this.GroupErgtabControl.Size = new System.Drawing.Size(1224, 193);
            this.GroupErgtabControl.TabIndex = 0;
            this.GroupErgtabControl.SelectedIndexChanged += new EventHandler(this.GroupErgtabControl_SelectedIndexChanged);
            // 
            // tpDRG
            // 
            this.tpDRG.BackColor = System.Drawing.SystemColors.Control;
            this.tpDRG.Controls.Add(this.tbDifferenz);
            this.tpDRG.Controls.Add(this.lbDifferenz);
            this.tpDRG.Controls.Add(this.splitContainerVwdPccl);
            this.tpDRG.Controls.Add(this.tbPflegeEntgelt);
            this.tpDRG.Controls.Add(this.lbPflege);
            this.tpDRG.Controls.Add(this.tbAusgangsbetrag);
            this.tpDRG.Controls.Add(this.lbAusgangsbetrag);
            this.tpDRG.Controls.Add(this.pbGrpInfo);
            this.tpDRG.Controls.Add(this.cbVerlegungsfallpauschale);
            this.tpDRG.Controls.Add(this.cbAusnahmeWiederaufnahme);
            this.tpDRG.Controls.Add(this.tbEntgelthöhe);
            this.tpDRG.Controls.Add(this.lbEntgelthöhe);
            this.tpDRG.Controls.Add(this.tbUGVD);
            this.tpDRG.Controls.Add(this.lbUGVD);
            this.tpDRG.Controls.Add(this.tbOGVD);
            this.tpDRG.Controls.Add(this.tbVWDdesFalls);
            this.tpDRG.Controls.Add(this.lbOGVD);
            this.tpDRG.Controls.Add(this.lbVWDdesFalls);
            this.tpDRG.Controls.Add(this.tbPartition);
            this.tpDRG.Controls.Add(this.lbPartition);
            this.tpDRG.Controls.Add(this.tbGrouperstatusText);
            this.tpDRG.Controls.Add(this.btnMaxTb2);
            this.tpDRG.Controls.Add(this.tbGruppeDRGText);
            this.tpDRG.Controls.Add(this.btnMaxTb1);
            this.tpDRG.Controls.Add(this.tbHauptgruppeMDCText);
            this.tpDRG.Controls.Add(this.tbKostengewicht);
            this.tpDRG.Controls.Add(this.tbGrouperstatus);
            this.tpDRG.Controls.Add(this.tbGruppeDRG);
            this.tpDRG.Controls.Add(this.tbHauptgruppMDC);
            this.tpDRG.Controls.Add(this.lbKostengewicht);
            this.tpDRG.Controls.Add(this.lbGrouperstatus);
            this.tpDRG.Controls.Add(this.lbGruppeDRG);
            this.tpDRG.Controls.Add(this.lbHauptgruppeMDC);
            this.tpDRG.Controls.Add(this.flpKontrolle);
            this.tpDRG.Location = new System.Drawing.Point(4, 25);
            this.tpDRG.Name = "tpDRG";
            this.tpDRG.Padding = new System.Windows.Forms.Padding(3);
            this.tpDRG.Size = new System.Drawing.Size(1216, 164);
            this.tpDRG.TabIndex = 0;
            this.tpDRG.Text = "DRG";
            // 
            // tbDifferenz
            // 
            this.tbDifferenz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDifferenz.BackColor = System.Drawing.SystemColors.Control;
            this.tbDifferenz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDifferenz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tbDifferenz.Location = new System.Drawing.Point(698, 126);
            this.tbDifferenz.Name = "tbDifferenz";
            this.tbDifferenz.ReadOnly = true;
            this.tbDifferenz.Size = new System.Drawing.Size(74, 14);
            this.tbDifferenz.TabIndex = 79;
            this.tbDifferenz.TabStop = false;
            this.tbDifferenz.Tag = "Skip";
            this.tbDifferenz.Text = "0,00";
            this.tbDifferenz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDifferenz.Visible = false;
            // 
            // lbDifferenz
            // 
            this.lbDifferenz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDifferenz.AutoSize = true;
            this.lbDifferenz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDifferenz.Location = new System.Drawing.Point(590, 126);
            this.lbDifferenz.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbDifferenz.Name = "lbDifferenz";
            this.lbDifferenz.Size = new System.Drawing.Size(55, 15);
            this.lbDifferenz.TabIndex = 78;
            this.lbDifferenz.Text = "Differenz";
            this.toolTip.SetToolTip(this.lbDifferenz, "Differenz von Entgelthöhe und Ausgangsbetrag");
            this.lbDifferenz.Visible = false;
            // 
            // splitContainerVwdPccl
            // 
            this.splitContainerVwdPccl.IsSplitterFixed = true;
            this.splitContainerVwdPccl.Location = new System.Drawing.Point(203, 77);
            this.splitContainerVwdPccl.Name = "splitContainerVwdPccl";
            // 
            // splitContainerVwdPccl.Panel1
            // 
            this.splitContainerVwdPccl.Panel1.Controls.Add(this.lbdurchVWD);
            this.splitContainerVwdPccl.Panel1.Controls.Add(this.tbdurchVWD);
            // 
            // splitContainerVwdPccl.Panel2
            // 
            this.splitContainerVwdPccl.Panel2.Controls.Add(this.lbPCCL);
            this.splitContainerVwdPccl.Panel2.Controls.Add(this.tbPCCL);
            this.splitContainerVwdPccl.Size = new System.Drawing.Size(382, 23);
            this.splitContainerVwdPccl.SplitterDistance = 195;
            this.splitContainerVwdPccl.SplitterWidth = 3;
            this.splitContainerVwdPccl.TabIndex = 76;
            // 
            // lbdurchVWD
            // 
            this.lbdurchVWD.AutoSize = true;
            this.lbdurchVWD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbdurchVWD.Location = new System.Drawing.Point(0, 3);
            this.lbdurchVWD.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.lbdurchVWD.Name = "lbdurchVWD";
            this.lbdurchVWD.Size = new System.Drawing.Size(114, 15);
            this.lbdurchVWD.TabIndex = 5;
            this.lbdurchVWD.Text = "durch. VWD d. DRG";
            // 
            // tbdurchVWD
            // 
            this.tbdurchVWD.BackColor = System.Drawing.SystemColors.Window;
            this.tbdurchVWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbdurchVWD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbdurchVWD.ForeColor = System.Drawing.Color.Red;
            this.tbdurchVWD.Location = new System.Drawing.Point(133, 1);
            this.tbdurchVWD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbdurchVWD.Name = "tbdurchVWD";
            this.tbdurchVWD.ReadOnly = true;
            this.tbdurchVWD.Size = new System.Drawing.Size(60, 21);
            this.tbdurchVWD.TabIndex = 16;
            this.tbdurchVWD.TabStop = false;
            this.tbdurchVWD.Tag = "SkipRed";
            this.tbdurchVWD.Text = "0";
            this.tbdurchVWD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbdurchVWD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbdurchVWD_MouseDown);
            // 
            // lbPCCL
            // 
            this.lbPCCL.AutoSize = true;
            this.lbPCCL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbPCCL.Location = new System.Drawing.Point(9, 3);
            this.lbPCCL.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.lbPCCL.Name = "lbPCCL";
            this.lbPCCL.Size = new System.Drawing.Size(124, 15);
            this.lbPCCL.TabIndex = 22;
            this.lbPCCL.Text = "Schweregrad (PCCL)";
            // 
            // tbPCCL
            // 
            this.tbPCCL.BackColor = System.Drawing.SystemColors.Window;
            this.tbPCCL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPCCL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbPCCL.ForeColor = System.Drawing.Color.Red;
            this.tbPCCL.Location = new System.Drawing.Point(136, 1);
            this.tbPCCL.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.tbPCCL.Name = "tbPCCL";
            this.tbPCCL.ReadOnly = true;
            this.tbPCCL.Size = new System.Drawing.Size(47, 21);
            this.tbPCCL.TabIndex = 11;
            this.tbPCCL.TabStop = false;
            this.tbPCCL.Tag = "SkipRed";
            this.tbPCCL.Text = "0";
            this.tbPCCL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPflegeEntgelt
            // 
            this.tbPflegeEntgelt.BackColor = System.Drawing.SystemColors.Window;
            this.tbPflegeEntgelt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPflegeEntgelt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbPflegeEntgelt.ForeColor = System.Drawing.Color.Red;
            this.tbPflegeEntgelt.Location = new System.Drawing.Point(137, 124);
            this.tbPflegeEntgelt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbPflegeEntgelt.Name = "tbPflegeEntgelt";
            this.tbPflegeEntgelt.ReadOnly = true;
            this.tbPflegeEntgelt.Size = new System.Drawing.Size(60, 21);
            this.tbPflegeEntgelt.TabIndex = 32;
            this.tbPflegeEntgelt.TabStop = false;
            this.tbPflegeEntgelt.Tag = "SkipRed";
            this.tbPflegeEntgelt.Text = "0";
            this.tbPflegeEntgelt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPflege
            // 
            this.lbPflege.AutoSize = true;
            this.lbPflege.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbPflege.Location = new System.Drawing.Point(6, 126);
            this.lbPflege.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPflege.Name = "lbPflege";
            this.lbPflege.Size = new System.Drawing.Size(126, 15);
            this.lbPflege.TabIndex = 31;
            this.lbPflege.Text = "Kostengewicht Pflege";
            // 
            // tbAusgangsbetrag
            // 
            this.tbAusgangsbetrag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAusgangsbetrag.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusgangsbetrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAusgangsbetrag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbAusgangsbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbAusgangsbetrag.Location = new System.Drawing.Point(691, 101);
            this.tbAusgangsbetrag.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbAusgangsbetrag.Name = "tbAusgangsbetrag";
            this.tbAusgangsbetrag.ReadOnly = true;
            this.tbAusgangsbetrag.Size = new System.Drawing.Size(83, 21);
            this.tbAusgangsbetrag.TabIndex = 30;
            this.tbAusgangsbetrag.TabStop = false;
            this.tbAusgangsbetrag.Tag = "";
            this.tbAusgangsbetrag.Text = "0,00";
            this.tbAusgangsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbAusgangsbetrag
            // 
            this.lbAusgangsbetrag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAusgangsbetrag.AutoSize = true;
            this.lbAusgangsbetrag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbAusgangsbetrag.Location = new System.Drawing.Point(590, 103);
            this.lbAusgangsbetrag.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbAusgangsbetrag.Name = "lbAusgangsbetrag";
            this.lbAusgangsbetrag.Size = new System.Drawing.Size(98, 15);
            this.lbAusgangsbetrag.TabIndex = 29;
            this.lbAusgangsbetrag.Text = "Ausgangsbetrag";
            // 
            // pbGrpInfo
            // 
            this.pbGrpInfo.Image = Norbemex.Grouper.Properties.Resources.sign_warning;
            this.pbGrpInfo.Location = new System.Drawing.Point(405, 113);
            this.pbGrpInfo.Name = "pbGrpInfo";
            this.pbGrpInfo.Size = new System.Drawing.Size(32, 32);
            this.pbGrpInfo.TabIndex = 27;
            this.pbGrpInfo.TabStop = false;
            this.toolTip.SetToolTip(this.pbGrpInfo, "Gruppierungsergebnisse werden von der eingelesenen GRP-Datei verwendet");
            this.pbGrpInfo.Visible = false;
            // 
            // cbVerlegungsfallpauschale
            // 
            this.cbVerlegungsfallpauschale.AutoCheck = false;
            this.cbVerlegungsfallpauschale.AutoSize = true;
            this.cbVerlegungsfallpauschale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbVerlegungsfallpauschale.FlatAppearance.BorderSize = 0;
            this.cbVerlegungsfallpauschale.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cbVerlegungsfallpauschale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cbVerlegungsfallpauschale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cbVerlegungsfallpauschale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVerlegungsfallpauschale.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbVerlegungsfallpauschale.ImageIndex = 0;
            this.cbVerlegungsfallpauschale.Location = new System.Drawing.Point(201, 147);
            this.cbVerlegungsfallpauschale.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbVerlegungsfallpauschale.Name = "cbVerlegungsfallpauschale";
            this.cbVerlegungsfallpauschale.Size = new System.Drawing.Size(159, 19);
            this.cbVerlegungsfallpauschale.TabIndex = 18;
            this.cbVerlegungsfallpauschale.TabStop = false;
            this.cbVerlegungsfallpauschale.Text = "Verlegungsfallpauschale";
            this.cbVerlegungsfallpauschale.UseVisualStyleBackColor = true;
            // 
            // cbAusnahmeWiederaufnahme
            // 
            this.cbAusnahmeWiederaufnahme.AutoCheck = false;
            this.cbAusnahmeWiederaufnahme.AutoSize = true;
            this.cbAusnahmeWiederaufnahme.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAusnahmeWiederaufnahme.FlatAppearance.BorderSize = 0;
            this.cbAusnahmeWiederaufnahme.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cbAusnahmeWiederaufnahme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cbAusnahmeWiederaufnahme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cbAusnahmeWiederaufnahme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAusnahmeWiederaufnahme.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbAusnahmeWiederaufnahme.ImageIndex = 0;
            this.cbAusnahmeWiederaufnahme.Location = new System.Drawing.Point(6, 147);
            this.cbAusnahmeWiederaufnahme.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbAusnahmeWiederaufnahme.Name = "cbAusnahmeWiederaufnahme";
            this.cbAusnahmeWiederaufnahme.Size = new System.Drawing.Size(181, 19);
            this.cbAusnahmeWiederaufnahme.TabIndex = 15;
            this.cbAusnahmeWiederaufnahme.TabStop = false;
            this.cbAusnahmeWiederaufnahme.Text = "Ausnahme Wiederaufnahme";
            this.cbAusnahmeWiederaufnahme.UseVisualStyleBackColor = true;
            // 
            // tbEntgelthöhe
            // 
            this.tbEntgelthöhe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEntgelthöhe.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntgelthöhe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntgelthöhe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbEntgelthöhe.ForeColor = System.Drawing.Color.Red;
            this.tbEntgelthöhe.Location = new System.Drawing.Point(691, 78);
            this.tbEntgelthöhe.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbEntgelthöhe.Name = "tbEntgelthöhe";
            this.tbEntgelthöhe.ReadOnly = true;
            this.tbEntgelthöhe.Size = new System.Drawing.Size(83, 21);
            this.tbEntgelthöhe.TabIndex = 12;
            this.tbEntgelthöhe.TabStop = false;
            this.tbEntgelthöhe.Tag = "Special:Entgelt";
            this.tbEntgelthöhe.Text = "0,00";
            this.tbEntgelthöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbEntgelthöhe
            // 
            this.lbEntgelthöhe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEntgelthöhe.AutoSize = true;
            this.lbEntgelthöhe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbEntgelthöhe.Location = new System.Drawing.Point(590, 80);
            this.lbEntgelthöhe.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbEntgelthöhe.Name = "lbEntgelthöhe";
            this.lbEntgelthöhe.Size = new System.Drawing.Size(73, 15);
            this.lbEntgelthöhe.TabIndex = 26;
            this.lbEntgelthöhe.Text = "Entgelthöhe";
            // 
            // tbUGVD
            // 
            this.tbUGVD.BackColor = System.Drawing.SystemColors.Window;
            this.tbUGVD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbUGVD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbUGVD.ForeColor = System.Drawing.Color.Red;
            this.tbUGVD.Location = new System.Drawing.Point(336, 124);
            this.tbUGVD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbUGVD.Name = "tbUGVD";
            this.tbUGVD.ReadOnly = true;
            this.tbUGVD.Size = new System.Drawing.Size(60, 21);
            this.tbUGVD.TabIndex = 17;
            this.tbUGVD.TabStop = false;
            this.tbUGVD.Tag = "SkipRed";
            this.tbUGVD.Text = "0";
            this.tbUGVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbUGVD
            // 
            this.lbUGVD.AutoSize = true;
            this.lbUGVD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUGVD.Location = new System.Drawing.Point(203, 126);
            this.lbUGVD.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbUGVD.Name = "lbUGVD";
            this.lbUGVD.Size = new System.Drawing.Size(77, 15);
            this.lbUGVD.TabIndex = 24;
            this.lbUGVD.Text = "UGVD 1. Tag";
            // 
            // tbOGVD
            // 
            this.tbOGVD.BackColor = System.Drawing.SystemColors.Window;
            this.tbOGVD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOGVD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbOGVD.ForeColor = System.Drawing.Color.Red;
            this.tbOGVD.Location = new System.Drawing.Point(336, 101);
            this.tbOGVD.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbOGVD.Name = "tbOGVD";
            this.tbOGVD.ReadOnly = true;
            this.tbOGVD.Size = new System.Drawing.Size(60, 21);
            this.tbOGVD.TabIndex = 14;
            this.tbOGVD.TabStop = false;
            this.tbOGVD.Tag = "SkipRed";
            this.tbOGVD.Text = "0";
            this.tbOGVD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVWDdesFalls
            // 
            this.tbVWDdesFalls.BackColor = System.Drawing.SystemColors.Window;
            this.tbVWDdesFalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVWDdesFalls.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbVWDdesFalls.ForeColor = System.Drawing.Color.Red;
            this.tbVWDdesFalls.Location = new System.Drawing.Point(137, 78);
            this.tbVWDdesFalls.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbVWDdesFalls.Name = "tbVWDdesFalls";
            this.tbVWDdesFalls.ReadOnly = true;
            this.tbVWDdesFalls.Size = new System.Drawing.Size(60, 21);
            this.tbVWDdesFalls.TabIndex = 13;
            this.tbVWDdesFalls.TabStop = false;
            this.tbVWDdesFalls.Tag = "SkipRed";
            this.tbVWDdesFalls.Text = "0";
            this.tbVWDdesFalls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbOGVD
            // 
            this.lbOGVD.AutoSize = true;
            this.lbOGVD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbOGVD.Location = new System.Drawing.Point(203, 103);
            this.lbOGVD.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbOGVD.Name = "lbOGVD";
            this.lbOGVD.Size = new System.Drawing.Size(77, 15);
            this.lbOGVD.TabIndex = 19;
            this.lbOGVD.Text = "OGVD 1. Tag";
            // 
            // lbVWDdesFalls
            // 
            this.lbVWDdesFalls.AutoSize = true;
            this.lbVWDdesFalls.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbVWDdesFalls.Location = new System.Drawing.Point(6, 80);
            this.lbVWDdesFalls.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbVWDdesFalls.Name = "lbVWDdesFalls";
            this.lbVWDdesFalls.Size = new System.Drawing.Size(88, 15);
            this.lbVWDdesFalls.TabIndex = 18;
            this.lbVWDdesFalls.Text = "VWD des Falls";
            // 
            // tbPartition
            // 
            this.tbPartition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPartition.BackColor = System.Drawing.SystemColors.Window;
            this.tbPartition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPartition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbPartition.ForeColor = System.Drawing.Color.Blue;
            this.tbPartition.Location = new System.Drawing.Point(691, 55);
            this.tbPartition.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbPartition.Name = "tbPartition";
            this.tbPartition.ReadOnly = true;
            this.tbPartition.Size = new System.Drawing.Size(83, 21);
            this.tbPartition.TabIndex = 9;
            this.tbPartition.TabStop = false;
            this.tbPartition.Tag = "SkipBlue";
            this.tbPartition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPartition
            // 
            this.lbPartition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPartition.AutoSize = true;
            this.lbPartition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbPartition.Location = new System.Drawing.Point(590, 57);
            this.lbPartition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPartition.Name = "lbPartition";
            this.lbPartition.Size = new System.Drawing.Size(52, 15);
            this.lbPartition.TabIndex = 16;
            this.lbPartition.Text = "Partition";
            // 
            // tbGrouperstatusText
            // 
            this.tbGrouperstatusText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGrouperstatusText.BackColor = System.Drawing.SystemColors.Window;
            this.tbGrouperstatusText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGrouperstatusText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbGrouperstatusText.ForeColor = System.Drawing.Color.Blue;
            this.tbGrouperstatusText.Location = new System.Drawing.Point(203, 55);
            this.tbGrouperstatusText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbGrouperstatusText.Name = "tbGrouperstatusText";
            this.tbGrouperstatusText.ReadOnly = true;
            this.tbGrouperstatusText.Size = new System.Drawing.Size(381, 21);
            this.tbGrouperstatusText.TabIndex = 8;
            this.tbGrouperstatusText.TabStop = false;
            this.tbGrouperstatusText.Tag = "SkipBlue";
            this.tbGrouperstatusText.Text = "normale Gruppierung";
            // 
            // btnMaxTb2
            // 
            this.btnMaxTb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxTb2.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMaxTb2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnMaxTb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaxTb2.Image = Norbemex.Grouper.Properties.Resources.navigate_open;
            this.btnMaxTb2.Location = new System.Drawing.Point(777, 32);
            this.btnMaxTb2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnMaxTb2.Name = "btnMaxTb2";
            this.btnMaxTb2.Size = new System.Drawing.Size(21, 20);
            this.btnMaxTb2.TabIndex = 6;
            this.btnMaxTb2.Tag = "Skip";
            this.btnMaxTb2.UseVisualStyleBackColor = true;
            this.btnMaxTb2.Click += new EventHandler(this.btnMaxTb2_Click);
            // 
            // tbGruppeDRGText
            // 
            this.tbGruppeDRGText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGruppeDRGText.BackColor = System.Drawing.SystemColors.Window;
            this.tbGruppeDRGText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGruppeDRGText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbGruppeDRGText.ForeColor = System.Drawing.Color.Blue;
            this.tbGruppeDRGText.Location = new System.Drawing.Point(203, 32);
            this.tbGruppeDRGText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbGruppeDRGText.Name = "tbGruppeDRGText";
            this.tbGruppeDRGText.ReadOnly = true;
            this.tbGruppeDRGText.Size = new System.Drawing.Size(571, 21);
            this.tbGruppeDRGText.TabIndex = 5;
            this.tbGruppeDRGText.TabStop = false;
            this.tbGruppeDRGText.Tag = "SkipBlue";
            // 
            // btnMaxTb1
            // 
            this.btnMaxTb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxTb1.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMaxTb1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnMaxTb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaxTb1.Image = Norbemex.Grouper.Properties.Resources.navigate_open;
            this.btnMaxTb1.Location = new System.Drawing.Point(777, 9);
            this.btnMaxTb1.Name = "btnMaxTb1";
            this.btnMaxTb1.Size = new System.Drawing.Size(21, 20);
            this.btnMaxTb1.TabIndex = 3;
            this.btnMaxTb1.Tag = "Skip";
            this.btnMaxTb1.UseVisualStyleBackColor = true;
            this.btnMaxTb1.Click += new EventHandler(this.btnMaxTb1_Click);
            // 
            // tbHauptgruppeMDCText
            // 
            this.tbHauptgruppeMDCText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHauptgruppeMDCText.BackColor = System.Drawing.SystemColors.Window;
            this.tbHauptgruppeMDCText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbHauptgruppeMDCText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbHauptgruppeMDCText.ForeColor = System.Drawing.Color.Blue;
            this.tbHauptgruppeMDCText.Location = new System.Drawing.Point(203, 9);
            this.tbHauptgruppeMDCText.Name = "tbHauptgruppeMDCText";
            this.tbHauptgruppeMDCText.ReadOnly = true;
            this.tbHauptgruppeMDCText.Size = new System.Drawing.Size(571, 21);
            this.tbHauptgruppeMDCText.TabIndex = 2;
            this.tbHauptgruppeMDCText.TabStop = false;
            this.tbHauptgruppeMDCText.Tag = "SkipBlue";
            // 
            // tbKostengewicht
            // 
            this.tbKostengewicht.BackColor = System.Drawing.SystemColors.Window;
            this.tbKostengewicht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKostengewicht.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbKostengewicht.ForeColor = System.Drawing.Color.Red;
            this.tbKostengewicht.Location = new System.Drawing.Point(137, 101);
            this.tbKostengewicht.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbKostengewicht.Name = "tbKostengewicht";
            this.tbKostengewicht.ReadOnly = true;
            this.tbKostengewicht.Size = new System.Drawing.Size(60, 21);
            this.tbKostengewicht.TabIndex = 10;
            this.tbKostengewicht.TabStop = false;
            this.tbKostengewicht.Tag = "SkipRed";
            this.tbKostengewicht.Text = "0";
            this.tbKostengewicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbGrouperstatus
            // 
            this.tbGrouperstatus.BackColor = System.Drawing.SystemColors.Window;
            this.tbGrouperstatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGrouperstatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbGrouperstatus.ForeColor = System.Drawing.Color.Blue;
            this.tbGrouperstatus.Location = new System.Drawing.Point(137, 55);
            this.tbGrouperstatus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbGrouperstatus.Name = "tbGrouperstatus";
            this.tbGrouperstatus.ReadOnly = true;
            this.tbGrouperstatus.Size = new System.Drawing.Size(60, 21);
            this.tbGrouperstatus.TabIndex = 7;
            this.tbGrouperstatus.TabStop = false;
            this.tbGrouperstatus.Tag = "SkipBlue";
            this.tbGrouperstatus.Text = "0";
            // 
            // tbGruppeDRG
            // 
            this.tbGruppeDRG.BackColor = System.Drawing.SystemColors.Window;
            this.tbGruppeDRG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGruppeDRG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbGruppeDRG.ForeColor = System.Drawing.Color.Blue;
            this.tbGruppeDRG.Location = new System.Drawing.Point(137, 32);
            this.tbGruppeDRG.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbGruppeDRG.Name = "tbGruppeDRG";
            this.tbGruppeDRG.ReadOnly = true;
            this.tbGruppeDRG.Size = new System.Drawing.Size(60, 21);
            this.tbGruppeDRG.TabIndex = 4;
            this.tbGruppeDRG.TabStop = false;
            this.tbGruppeDRG.Tag = "SkipBlue";
            this.tbGruppeDRG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbGruppeDRG_MouseDown);
            // 
            // tbHauptgruppMDC
            // 
            this.tbHauptgruppMDC.BackColor = System.Drawing.SystemColors.Window;
            this.tbHauptgruppMDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbHauptgruppMDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbHauptgruppMDC.ForeColor = System.Drawing.Color.Blue;
            this.tbHauptgruppMDC.Location = new System.Drawing.Point(137, 9);
            this.tbHauptgruppMDC.Name = "tbHauptgruppMDC";
            this.tbHauptgruppMDC.ReadOnly = true;
            this.tbHauptgruppMDC.Size = new System.Drawing.Size(60, 21);
            this.tbHauptgruppMDC.TabIndex = 1;
            this.tbHauptgruppMDC.TabStop = false;
            this.tbHauptgruppMDC.Tag = "SkipBlue";
            this.tbHauptgruppMDC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbHauptgruppMDC_MouseDown);
            // 
            // lbKostengewicht
            // 
            this.lbKostengewicht.AutoSize = true;
            this.lbKostengewicht.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbKostengewicht.Location = new System.Drawing.Point(6, 103);
            this.lbKostengewicht.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbKostengewicht.Name = "lbKostengewicht";
            this.lbKostengewicht.Size = new System.Drawing.Size(88, 15);
            this.lbKostengewicht.TabIndex = 4;
            this.lbKostengewicht.Text = "Kostengewicht";
            // 
            // lbGrouperstatus
            // 
            this.lbGrouperstatus.AutoSize = true;
            this.lbGrouperstatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbGrouperstatus.Location = new System.Drawing.Point(6, 57);
            this.lbGrouperstatus.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbGrouperstatus.Name = "lbGrouperstatus";
            this.lbGrouperstatus.Size = new System.Drawing.Size(86, 15);
            this.lbGrouperstatus.TabIndex = 3;
            this.lbGrouperstatus.Text = "Grouperstatus";
            // 
            // lbGruppeDRG
            // 
            this.lbGruppeDRG.AutoSize = true;
            this.lbGruppeDRG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbGruppeDRG.Location = new System.Drawing.Point(6, 34);
            this.lbGruppeDRG.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbGruppeDRG.Name = "lbGruppeDRG";
            this.lbGruppeDRG.Size = new System.Drawing.Size(78, 15);
            this.lbGruppeDRG.TabIndex = 2;
            this.lbGruppeDRG.Text = "Gruppe DRG";
            // 
            // lbHauptgruppeMDC
            // 
            this.lbHauptgruppeMDC.AutoSize = true;
            this.lbHauptgruppeMDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbHauptgruppeMDC.Location = new System.Drawing.Point(6, 11);
            this.lbHauptgruppeMDC.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbHauptgruppeMDC.Name = "lbHauptgruppeMDC";
            this.lbHauptgruppeMDC.Size = new System.Drawing.Size(109, 15);
            this.lbHauptgruppeMDC.TabIndex = 1;
            this.lbHauptgruppeMDC.Text = "Hauptgruppe MDC";
            // 
            // flpKontrolle
            // 
            this.flpKontrolle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpKontrolle.BackColor = System.Drawing.SystemColors.Control;
            this.flpKontrolle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpKontrolle.Controls.Add(this.lbPH1);
            this.flpKontrolle.Controls.Add(this.lbDrgErgOK1);
            this.flpKontrolle.Controls.Add(this.lbDrgErgDRG1);
            this.flpKontrolle.Controls.Add(this.lbPH2);
            this.flpKontrolle.Controls.Add(this.lbDrgErgOK2);
            this.flpKontrolle.Controls.Add(this.lbDrgErgDRG2);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAlter);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAlterOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAlterDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgBeatmung);
            this.flpKontrolle.Controls.Add(this.lbDrgErgBeatmungOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgBeatmungDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgGeschlecht);
            this.flpKontrolle.Controls.Add(this.lbDrgErgGeschlechtOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgGeschlechtDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegewicht);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegewichtOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegewichtDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgVerweildauer);
            this.flpKontrolle.Controls.Add(this.lbDrgErgVerweildauerOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgVerweildauerDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmeanlass);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmeanlassOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmeanlassDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrund);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrundOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrundDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegrund);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegrundOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgAufnahmegrundDRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrund3);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrund3OK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgEntlassungsgrund3DRG);
            this.flpKontrolle.Controls.Add(this.lbDrgErgTagesfall);
            this.flpKontrolle.Controls.Add(this.lbDrgErgTagesfallOK);
            this.flpKontrolle.Controls.Add(this.lbDrgErgTagesfallDRG);
            this.flpKontrolle.Location = new System.Drawing.Point(804, 10);
            this.flpKontrolle.Name = "flpKontrolle";
            this.flpKontrolle.Size = new System.Drawing.Size(406, 154);
            this.flpKontrolle.TabIndex = 0;
            // 
            // lbPH1
            //
            this.lbPH1.Location = new System.Drawing.Point(3, 0);
            this.lbPH1.Name = "lbPH1";
            this.lbPH1.Size = new System.Drawing.Size(117, 25);
            this.lbPH1.TabIndex = 0;
            // 
            // lbDrgErgOK1
            // 
            this.lbDrgErgOK1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgOK1.Location = new System.Drawing.Point(126, 0);
            this.lbDrgErgOK1.Name = "lbDrgErgOK1";
            this.lbDrgErgOK1.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgOK1.TabIndex = 1;
            this.lbDrgErgOK1.Text = "OK";
            this.lbDrgErgOK1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgDRG1
            //             
            this.lbDrgErgDRG1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgDRG1.Location = new System.Drawing.Point(167, 0);
            this.lbDrgErgDRG1.Name = "lbDrgErgDRG1";
            this.lbDrgErgDRG1.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgDRG1.TabIndex = 2;
            this.lbDrgErgDRG1.Text = "DRG";
            this.lbDrgErgDRG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPH2
            // 
            this.lbPH2.Location = new System.Drawing.Point(208, 0);
            this.lbPH2.Name = "lbPH2";
            this.lbPH2.Size = new System.Drawing.Size(110, 25);
            this.lbPH2.TabIndex = 3;
            // 
            // lbDrgErgOK2
            // 
            this.lbDrgErgOK2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgOK2.Location = new System.Drawing.Point(324, 0);
            this.lbDrgErgOK2.Name = "lbDrgErgOK2";
            this.lbDrgErgOK2.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgOK2.TabIndex = 4;
            this.lbDrgErgOK2.Text = "OK";
            this.lbDrgErgOK2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgDRG2
            //             
            this.lbDrgErgDRG2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgDRG2.Location = new System.Drawing.Point(365, 0);
            this.lbDrgErgDRG2.Name = "lbDrgErgDRG2";
            this.lbDrgErgDRG2.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgDRG2.TabIndex = 5;
            this.lbDrgErgDRG2.Text = "DRG";
            this.lbDrgErgDRG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAlter
            // 
            this.lbDrgErgAlter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgAlter.Location = new System.Drawing.Point(3, 25);
            this.lbDrgErgAlter.Name = "lbDrgErgAlter";
            this.lbDrgErgAlter.Size = new System.Drawing.Size(117, 25);
            this.lbDrgErgAlter.TabIndex = 6;
            this.lbDrgErgAlter.Text = "Alter";
            this.lbDrgErgAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgAlterOK
            //
            this.lbDrgErgAlterOK.Location = new System.Drawing.Point(126, 25);
            this.lbDrgErgAlterOK.Name = "lbDrgErgAlterOK";
            this.lbDrgErgAlterOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAlterOK.TabIndex = 7;
            this.lbDrgErgAlterOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAlterDRG
            //             
            this.lbDrgErgAlterDRG.Location = new System.Drawing.Point(167, 25);
            this.lbDrgErgAlterDRG.Name = "lbDrgErgAlterDRG";
            this.lbDrgErgAlterDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAlterDRG.TabIndex = 8;
            this.lbDrgErgAlterDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbDrgErgBeatmung
            // 
            this.lbDrgErgBeatmung.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgBeatmung.Location = new System.Drawing.Point(208, 25);
            this.lbDrgErgBeatmung.Name = "lbDrgErgBeatmung";
            this.lbDrgErgBeatmung.Size = new System.Drawing.Size(110, 25);
            this.lbDrgErgBeatmung.TabIndex = 9;
            this.lbDrgErgBeatmung.Text = "Beatmung";
            this.lbDrgErgBeatmung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgBeatmungOK            //
            this.lbDrgErgBeatmungOK.Location = new System.Drawing.Point(324, 25);
            this.lbDrgErgBeatmungOK.Name = "lbDrgErgBeatmungOK";
            this.lbDrgErgBeatmungOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgBeatmungOK.TabIndex = 10;
            this.lbDrgErgBeatmungOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgBeatmungDRG
            //            
            this.lbDrgErgBeatmungDRG.Location = new System.Drawing.Point(365, 25);
            this.lbDrgErgBeatmungDRG.Name = "lbDrgErgBeatmungDRG";
            this.lbDrgErgBeatmungDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgBeatmungDRG.TabIndex = 11;
            this.lbDrgErgBeatmungDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgGeschlecht            //
            this.lbDrgErgGeschlecht.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgGeschlecht.Location = new System.Drawing.Point(3, 50);
            this.lbDrgErgGeschlecht.Name = "lbDrgErgGeschlecht";
            this.lbDrgErgGeschlecht.Size = new System.Drawing.Size(117, 25);
            this.lbDrgErgGeschlecht.TabIndex = 12;
            this.lbDrgErgGeschlecht.Text = "Geschlecht";
            this.lbDrgErgGeschlecht.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgGeschlechtOK
            //             
            this.lbDrgErgGeschlechtOK.Location = new System.Drawing.Point(126, 50);
            this.lbDrgErgGeschlechtOK.Name = "lbDrgErgGeschlechtOK";
            this.lbDrgErgGeschlechtOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgGeschlechtOK.TabIndex = 13;
            this.lbDrgErgGeschlechtOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgGeschlechtDRG
            //             
            this.lbDrgErgGeschlechtDRG.Location = new System.Drawing.Point(167, 50);
            this.lbDrgErgGeschlechtDRG.Name = "lbDrgErgGeschlechtDRG";
            this.lbDrgErgGeschlechtDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgGeschlechtDRG.TabIndex = 14;
            this.lbDrgErgGeschlechtDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAufnahmegewicht            //
            this.lbDrgErgAufnahmegewicht.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgAufnahmegewicht.Location = new System.Drawing.Point(208, 50);
            this.lbDrgErgAufnahmegewicht.Name = "lbDrgErgAufnahmegewicht";
            this.lbDrgErgAufnahmegewicht.Size = new System.Drawing.Size(110, 25);
            this.lbDrgErgAufnahmegewicht.TabIndex = 30;
            this.lbDrgErgAufnahmegewicht.Text = "Aufnahmegewicht";
            this.lbDrgErgAufnahmegewicht.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgAufnahmegewichtOK            //
            this.lbDrgErgAufnahmegewichtOK.Location = new System.Drawing.Point(324, 50);
            this.lbDrgErgAufnahmegewichtOK.Name = "lbDrgErgAufnahmegewichtOK";
            this.lbDrgErgAufnahmegewichtOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAufnahmegewichtOK.TabIndex = 31;
            this.lbDrgErgAufnahmegewichtOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAufnahmegewichtDRG            //
            this.lbDrgErgAufnahmegewichtDRG.Location = new System.Drawing.Point(365, 50);
            this.lbDrgErgAufnahmegewichtDRG.Name = "lbDrgErgAufnahmegewichtDRG";
            this.lbDrgErgAufnahmegewichtDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAufnahmegewichtDRG.TabIndex = 32;
            this.lbDrgErgAufnahmegewichtDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgVerweildauer            //
            this.lbDrgErgVerweildauer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgVerweildauer.Location = new System.Drawing.Point(3, 75);
            this.lbDrgErgVerweildauer.Name = "lbDrgErgVerweildauer";
            this.lbDrgErgVerweildauer.Size = new System.Drawing.Size(117, 25);
            this.lbDrgErgVerweildauer.TabIndex = 18;
            this.lbDrgErgVerweildauer.Text = "Verweildauer";
            this.lbDrgErgVerweildauer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgVerweildauerOK            //
            this.lbDrgErgVerweildauerOK.Location = new System.Drawing.Point(126, 75);
            this.lbDrgErgVerweildauerOK.Name = "lbDrgErgVerweildauerOK";
            this.lbDrgErgVerweildauerOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgVerweildauerOK.TabIndex = 19;
            this.lbDrgErgVerweildauerOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgVerweildauerDRG            //
            this.lbDrgErgVerweildauerDRG.Location = new System.Drawing.Point(167, 75);
            this.lbDrgErgVerweildauerDRG.Name = "lbDrgErgVerweildauerDRG";
            this.lbDrgErgVerweildauerDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgVerweildauerDRG.TabIndex = 20;
            this.lbDrgErgVerweildauerDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAufnahmeanlass            //
            this.lbDrgErgAufnahmeanlass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgAufnahmeanlass.Location = new System.Drawing.Point(208, 75);
            this.lbDrgErgAufnahmeanlass.Name = "lbDrgErgAufnahmeanlass";
            this.lbDrgErgAufnahmeanlass.Size = new System.Drawing.Size(110, 25);
            this.lbDrgErgAufnahmeanlass.TabIndex = 27;
            this.lbDrgErgAufnahmeanlass.Text = "Aufnahmeanlass";
            this.lbDrgErgAufnahmeanlass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgAufnahmeanlassOK            //
            this.lbDrgErgAufnahmeanlassOK.Location = new System.Drawing.Point(324, 75);
            this.lbDrgErgAufnahmeanlassOK.Name = "lbDrgErgAufnahmeanlassOK";
            this.lbDrgErgAufnahmeanlassOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAufnahmeanlassOK.TabIndex = 28;
            this.lbDrgErgAufnahmeanlassOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAufnahmeanlassDRG            //
            this.lbDrgErgAufnahmeanlassDRG.Location = new System.Drawing.Point(365, 75);
            this.lbDrgErgAufnahmeanlassDRG.Name = "lbDrgErgAufnahmeanlassDRG";
            this.lbDrgErgAufnahmeanlassDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgAufnahmeanlassDRG.TabIndex = 29;
            this.lbDrgErgAufnahmeanlassDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgEntlassungsgrund            //
            this.lbDrgErgEntlassungsgrund.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgEntlassungsgrund.Location = new System.Drawing.Point(3, 100);
            this.lbDrgErgEntlassungsgrund.Name = "lbDrgErgEntlassungsgrund";
            this.lbDrgErgEntlassungsgrund.Size = new System.Drawing.Size(117, 25);
            this.lbDrgErgEntlassungsgrund.TabIndex = 24;
            this.lbDrgErgEntlassungsgrund.Text = "Entlassungsgrund";
            this.lbDrgErgEntlassungsgrund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrgErgEntlassungsgrundOK            //
            this.lbDrgErgEntlassungsgrundOK.Location = new System.Drawing.Point(126, 100);
            this.lbDrgErgEntlassungsgrundOK.Name = "lbDrgErgEntlassungsgrundOK";
            this.lbDrgErgEntlassungsgrundOK.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgEntlassungsgrundOK.TabIndex = 25;
            this.lbDrgErgEntlassungsgrundOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgEntlassungsgrundDRG           //
            this.lbDrgErgEntlassungsgrundDRG.Location = new System.Drawing.Point(167, 100);
            this.lbDrgErgEntlassungsgrundDRG.Name = "lbDrgErgEntlassungsgrundDRG";
            this.lbDrgErgEntlassungsgrundDRG.Size = new System.Drawing.Size(35, 25);
            this.lbDrgErgEntlassungsgrundDRG.TabIndex = 26;
            this.lbDrgErgEntlassungsgrundDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDrgErgAufnahmegrund            //
            this.lbDrgErgAufnahmegrund.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDrgErgAufnahmegrund.Location = new System.Drawing.Point(208, 100);
            this.lbDrgErgAufnahmegrund.Name = "lbDrgErgAufnahmegrund";
            this.lbDrgErgAufnahmegrund.Size = new System.Drawing.Size(110, 25);
            this.lbDrgErgAufnahmegrund.TabIndex = 33;
            this.lbDrgErgAufnahmegrund.Text = "Aufnahmegrund";
            this.lbDrgErgAufnahmegrund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
