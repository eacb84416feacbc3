namespace Norbemex.Grouper {
	partial class MainForm {
		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponentPart3() {
			// 
			// lbDrgErgAufnahmegrundOK 
			// 
			lbDrgErgAufnahmegrundOK.Location = new System.Drawing.Point(324, 100);
			lbDrgErgAufnahmegrundOK.Name = "lbDrgErgAufnahmegrundOK";
			lbDrgErgAufnahmegrundOK.Size = new System.Drawing.Size(35, 25);
			lbDrgErgAufnahmegrundOK.TabIndex = 34;
			lbDrgErgAufnahmegrundOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDrgErgAufnahmegrundDRG 
			// 
			lbDrgErgAufnahmegrundDRG.Location = new System.Drawing.Point(365, 100);
			lbDrgErgAufnahmegrundDRG.Name = "lbDrgErgAufnahmegrundDRG";
			lbDrgErgAufnahmegrundDRG.Size = new System.Drawing.Size(35, 25);
			lbDrgErgAufnahmegrundDRG.TabIndex = 35;
			lbDrgErgAufnahmegrundDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDrgErgEntlassungsgrund3 
			// 
			lbDrgErgEntlassungsgrund3.Font = new System.Drawing.Font("Arial", 9F);
			lbDrgErgEntlassungsgrund3.Location = new System.Drawing.Point(3, 125);
			lbDrgErgEntlassungsgrund3.Name = "lbDrgErgEntlassungsgrund3";
			lbDrgErgEntlassungsgrund3.Size = new System.Drawing.Size(117, 25);
			lbDrgErgEntlassungsgrund3.TabIndex = 36;
			lbDrgErgEntlassungsgrund3.Text = "Entlassungsgrund3";
			lbDrgErgEntlassungsgrund3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDrgErgEntlassungsgrund3OK 
			// 
			lbDrgErgEntlassungsgrund3OK.Location = new System.Drawing.Point(126, 125);
			lbDrgErgEntlassungsgrund3OK.Name = "lbDrgErgEntlassungsgrund3OK";
			lbDrgErgEntlassungsgrund3OK.Size = new System.Drawing.Size(35, 25);
			lbDrgErgEntlassungsgrund3OK.TabIndex = 37;
			lbDrgErgEntlassungsgrund3OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDrgErgEntlassungsgrund3DRG 
			// 
			lbDrgErgEntlassungsgrund3DRG.Location = new System.Drawing.Point(167, 125);
			lbDrgErgEntlassungsgrund3DRG.Name = "lbDrgErgEntlassungsgrund3DRG";
			lbDrgErgEntlassungsgrund3DRG.Size = new System.Drawing.Size(35, 25);
			lbDrgErgEntlassungsgrund3DRG.TabIndex = 38;
			lbDrgErgEntlassungsgrund3DRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDrgErgTagesfall 
			// 
			lbDrgErgTagesfall.Font = new System.Drawing.Font("Arial", 9F);
			lbDrgErgTagesfall.Location = new System.Drawing.Point(208, 125);
			lbDrgErgTagesfall.Name = "lbDrgErgTagesfall";
			lbDrgErgTagesfall.Size = new System.Drawing.Size(110, 25);
			lbDrgErgTagesfall.TabIndex = 21;
			lbDrgErgTagesfall.Text = "Tagesfall";
			lbDrgErgTagesfall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDrgErgTagesfallOK 
			// 
			lbDrgErgTagesfallOK.Location = new System.Drawing.Point(324, 125);
			lbDrgErgTagesfallOK.Name = "lbDrgErgTagesfallOK";
			lbDrgErgTagesfallOK.Size = new System.Drawing.Size(35, 25);
			lbDrgErgTagesfallOK.TabIndex = 22;
			lbDrgErgTagesfallOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDrgErgTagesfallDRG 
			// 
			lbDrgErgTagesfallDRG.Location = new System.Drawing.Point(365, 125);
			lbDrgErgTagesfallDRG.Name = "lbDrgErgTagesfallDRG";
			lbDrgErgTagesfallDRG.Size = new System.Drawing.Size(35, 25);
			lbDrgErgTagesfallDRG.TabIndex = 23;
			lbDrgErgTagesfallDRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tpMorbi 
			// 
			tpMorbi.BackColor = System.Drawing.SystemColors.Control;
			tpMorbi.Controls.Add(this.panelMorbiProgress);
			tpMorbi.Controls.Add(this.lbSumme);
			tpMorbi.Controls.Add(this.tbSumme);
			tpMorbi.Controls.Add(this.lbGrundpauschale);
			tpMorbi.Controls.Add(this.tbGrundpauschale);
			tpMorbi.Controls.Add(this.tbAbb2);
			tpMorbi.Controls.Add(this.tbEmg2);
			tpMorbi.Controls.Add(this.tbAbb3);
			tpMorbi.Controls.Add(this.tbEmg3);
			tpMorbi.Controls.Add(this.tbAgg3);
			tpMorbi.Controls.Add(this.tbAgg2);
			tpMorbi.Controls.Add(this.lbMorbiGruppe);
			tpMorbi.Controls.Add(this.lbHmgSumme);
			tpMorbi.Controls.Add(this.tbHmgSumme);
			tpMorbi.Controls.Add(this.dgvMorbi);
			tpMorbi.Controls.Add(this.lbABB);
			tpMorbi.Controls.Add(this.tbAbb1);
			tpMorbi.Controls.Add(this.tbEmg1);
			tpMorbi.Controls.Add(this.tbAgg1);
			tpMorbi.Controls.Add(this.lbEMG);
			tpMorbi.Controls.Add(this.lbAGG);
			tpMorbi.Location = new System.Drawing.Point(4, 25);
			tpMorbi.Name = "tpMorbi";
			tpMorbi.Padding = new System.Windows.Forms.Padding(3);
			tpMorbi.Size = new System.Drawing.Size(1216, 164);
			tpMorbi.TabIndex = 1;
			tpMorbi.Text = "Morbi RSA";
			//
			// panelMorbiProgress 
			// 
			panelMorbiProgress.Controls.Add(this.lbMorbiProgress);
			panelMorbiProgress.Controls.Add(this.pbMorbi);
			panelMorbiProgress.Location = new System.Drawing.Point(9, 137);
			panelMorbiProgress.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			panelMorbiProgress.Name = "panelMorbiProgress";
			panelMorbiProgress.Size = new System.Drawing.Size(495, 23);
			panelMorbiProgress.TabIndex = 21;
			panelMorbiProgress.Visible = false;
			// 
			// lbMorbiProgress 
			// 
			lbMorbiProgress.AutoSize = true;
			lbMorbiProgress.Font = new System.Drawing.Font("Arial", 9F);
			lbMorbiProgress.Location = new System.Drawing.Point(132, 4);
			lbMorbiProgress.Margin = new System.Windows.Forms.Padding(1);
			lbMorbiProgress.Name = "lbMorbiProgress";
			lbMorbiProgress.Size = new System.Drawing.Size(156, 15);
			lbMorbiProgress.TabIndex = 22;
			lbMorbiProgress.Text = "Morbi RSA wird berechnet...";
			//
			// pbMorbi 
			// 
			pbMorbi.Location = new System.Drawing.Point(292, 0);
			pbMorbi.Margin = new System.Windows.Forms.Padding(0);
			pbMorbi.MarqueeAnimationSpeed = 46;
			pbMorbi.Name = "pbMorbi";
			pbMorbi.Size = new System.Drawing.Size(203, 23);
			pbMorbi.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			pbMorbi.TabIndex = 20;
			// 
			// lbSumme 
			// 
			lbSumme.AutoSize = true;
			lbSumme.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			lbSumme.Location = new System.Drawing.Point(56, 112);
			lbSumme.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
			lbSumme.Name = "lbSumme";
			lbSumme.Size = new System.Drawing.Size(54, 15);
			lbSumme.TabIndex = 19;
			lbSumme.Text = "Summe:";
			// 
			// tbSumme 
			// 
			tbSumme.BackColor = System.Drawing.SystemColors.Window;
			tbSumme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbSumme.Font = new System.Drawing.Font("Arial", 9F);
			tbSumme.Location = new System.Drawing.Point(114, 110);
			tbSumme.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbSumme.Name = "tbSumme";
			tbSumme.ReadOnly = true;
			tbSumme.Size = new System.Drawing.Size(100, 21);
			tbSumme.TabIndex = 18;
			tbSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbGrundpauschale 
			// 
			lbGrundpauschale.AutoSize = true;
			lbGrundpauschale.Font = new System.Drawing.Font("Arial", 9F);
			lbGrundpauschale.Location = new System.Drawing.Point(298, 112);
			lbGrundpauschale.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
			lbGrundpauschale.Name = "lbGrundpauschale";
			lbGrundpauschale.Size = new System.Drawing.Size(102, 15);
			lbGrundpauschale.TabIndex = 17;
			lbGrundpauschale.Text = "Grundpauschale:";
			// 
			// tbGrundpauschale 
			// 
			tbGrundpauschale.BackColor = System.Drawing.SystemColors.Window;
			tbGrundpauschale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbGrundpauschale.Font = new System.Drawing.Font("Arial", 9F);
			tbGrundpauschale.Location = new System.Drawing.Point(404, 110);
			tbGrundpauschale.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbGrundpauschale.Name = "tbGrundpauschale";
			tbGrundpauschale.ReadOnly = true;
			tbGrundpauschale.Size = new System.Drawing.Size(100, 21);
			tbGrundpauschale.TabIndex = 16;
			tbGrundpauschale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbAbb2 
			// 
			tbAbb2.BackColor = System.Drawing.SystemColors.Window;
			tbAbb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAbb2.Font = new System.Drawing.Font("Arial", 9F);
			tbAbb2.Location = new System.Drawing.Point(114, 84);
			tbAbb2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbAbb2.Name = "tbAbb2";
			tbAbb2.ReadOnly = true;
			tbAbb2.Size = new System.Drawing.Size(288, 21);
			tbAbb2.TabIndex = 15;
			// 
			// tbEmg2 
			// 
			tbEmg2.BackColor = System.Drawing.SystemColors.Window;
			tbEmg2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbEmg2.Font = new System.Drawing.Font("Arial", 9F);
			tbEmg2.Location = new System.Drawing.Point(114, 58);
			tbEmg2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbEmg2.Name = "tbEmg2";
			tbEmg2.ReadOnly = true;
			tbEmg2.Size = new System.Drawing.Size(288, 21);
			tbEmg2.TabIndex = 14;
			// 
			// tbAbb3 
			// 
			tbAbb3.BackColor = System.Drawing.SystemColors.Window;
			tbAbb3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAbb3.Font = new System.Drawing.Font("Arial", 9F);
			tbAbb3.Location = new System.Drawing.Point(404, 84);
			tbAbb3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbAbb3.Name = "tbAbb3";
			tbAbb3.ReadOnly = true;
			tbAbb3.Size = new System.Drawing.Size(100, 21);
			tbAbb3.TabIndex = 13;
			tbAbb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbEmg3 
			// 
			tbEmg3.BackColor = System.Drawing.SystemColors.Window;
			tbEmg3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbEmg3.Font = new System.Drawing.Font("Arial", 9F);
			tbEmg3.Location = new System.Drawing.Point(404, 58);
			tbEmg3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbEmg3.Name = "tbEmg3";
			tbEmg3.ReadOnly = true;
			tbEmg3.Size = new System.Drawing.Size(100, 21);
			tbEmg3.TabIndex = 12;
			tbEmg3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbAgg3 
			// 
			tbAgg3.BackColor = System.Drawing.SystemColors.Window;
			tbAgg3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAgg3.Font = new System.Drawing.Font("Arial", 9F);
			tbAgg3.Location = new System.Drawing.Point(404, 32);
			tbAgg3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbAgg3.Name = "tbAgg3";
			tbAgg3.ReadOnly = true;
			tbAgg3.Size = new System.Drawing.Size(100, 21);
			tbAgg3.TabIndex = 11;
			tbAgg3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbAgg2 
			// 
			tbAgg2.BackColor = System.Drawing.SystemColors.Window;
			tbAgg2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAgg2.Font = new System.Drawing.Font("Arial", 9F);
			tbAgg2.Location = new System.Drawing.Point(114, 32);
			tbAgg2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			tbAgg2.Name = "tbAgg2";
			tbAgg2.ReadOnly = true;
			tbAgg2.Size = new System.Drawing.Size(288, 21);
			tbAgg2.TabIndex = 10;
			// 
			// lbMorbiGruppe 
			// 
			lbMorbiGruppe.AutoSize = true;
			lbMorbiGruppe.Font = new System.Drawing.Font("Arial", 9F);
			lbMorbiGruppe.Location = new System.Drawing.Point(505, 9);
			lbMorbiGruppe.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
			lbMorbiGruppe.Name = "lbMorbiGruppe";
			lbMorbiGruppe.Size = new System.Drawing.Size(196, 15);
			lbMorbiGruppe.TabIndex = 9;
			lbMorbiGruppe.Text = "Hierachisierte Morbiditätsgruppen:";
			// 
			// lbHmgSumme 
			// 
			lbHmgSumme.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			lbHmgSumme.AutoSize = true;
			lbHmgSumme.Font = new System.Drawing.Font("Arial", 9F);
			lbHmgSumme.Location = new System.Drawing.Point(1018, 9);
			lbHmgSumme.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
			lbHmgSumme.Name = "lbHmgSumme";
			lbHmgSumme.Size = new System.Drawing.Size(84, 15);
			lbHmgSumme.TabIndex = 8;
			lbHmgSumme.Text = "HMG Summe:";
			// 
			// tbHmgSumme 
			// 
			tbHmgSumme.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			tbHmgSumme.BackColor = System.Drawing.SystemColors.Window;
			tbHmgSumme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbHmgSumme.Font = new System.Drawing.Font("Arial", 9F);
			tbHmgSumme.Location = new System.Drawing.Point(1108, 6);
			tbHmgSumme.Name = "tbHmgSumme";
			tbHmgSumme.ReadOnly = true;
			tbHmgSumme.Size = new System.Drawing.Size(102, 21);
			tbHmgSumme.TabIndex = 7;
			tbHmgSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dgvMorbi 
			// 
			dgvMorbi.AllowUserToAddRows = false;
			dgvMorbi.AllowUserToDeleteRows = false;
			dgvMorbi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			dgvMorbi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
			dgvMorbi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvMorbi.ColumnHeadersVisible = false;
			dgvMorbi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colNummer, colBezeichnung, colBetrag });
			dgvMorbi.EnableHeadersVisualStyles = false;
			dgvMorbi.Font = new System.Drawing.Font("Arial", 9F);
			dgvMorbi.Location = new System.Drawing.Point(508, 32);
			dgvMorbi.Name = "dgvMorbi";
			dgvMorbi.RowHeadersVisible = false;
			dgvMorbi.RowTemplate.Height = 18;
			dgvMorbi.Size = new System.Drawing.Size(702, 126);
			dgvMorbi.TabIndex = 6;
			// 
			// colNummer 
			// 
			colNummer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			colNummer.HeaderText = "Nummer";
			colNummer.MinimumWidth = 50;
			colNummer.Name = "colNummer";
			colNummer.Width = 50;
			// 
			// colBezeichnung 
			// 
			colBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			colBezeichnung.HeaderText = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			// 
			// colBetrag 
			// 
			System.Windows.Forms.DataGridViewCellStyle cellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			cellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			colBetrag.DefaultCellStyle = cellStyle19;
			colBetrag.HeaderText = "Betrag";
			colBetrag.Name = "colBetrag";
			// 
			// lbABB 
			// 
			lbABB.AutoSize = true;
			lbABB.Font = new System.Drawing.Font("Arial", 9F);
			lbABB.Location = new System.Drawing.Point(6, 87);
			lbABB.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			lbABB.Name = "lbABB";
			lbABB.Size = new System.Drawing.Size(33, 15);
			lbABB.TabIndex = 5;
			lbABB.Text = "ABB:";
			// 
			// tbAbb1 
			// 
			tbAbb1.BackColor = System.Drawing.SystemColors.Window;
			tbAbb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAbb1.Font = new System.Drawing.Font("Arial", 9F);
			tbAbb1.Location = new System.Drawing.Point(45, 84);
			tbAbb1.Name = "tbAbb1";
			tbAbb1.ReadOnly = true;
			tbAbb1.Size = new System.Drawing.Size(67, 21);
			tbAbb1.TabIndex = 4;
			// 
			// tbEmg1 
			// 
			tbEmg1.BackColor = System.Drawing.SystemColors.Window;
			tbEmg1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbEmg1.Font = new System.Drawing.Font("Arial", 9F);
			tbEmg1.Location = new System.Drawing.Point(45, 58);
			tbEmg1.Name = "tbEmg1";
			tbEmg1.ReadOnly = true;
			tbEmg1.Size = new System.Drawing.Size(67, 21);
			tbEmg1.TabIndex = 3;
			// 
			// tbAgg1 
			// 
			tbAgg1.BackColor = System.Drawing.SystemColors.Window;
			tbAgg1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbAgg1.Font = new System.Drawing.Font("Arial", 9F);
			tbAgg1.Location = new System.Drawing.Point(45, 32);
			tbAgg1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			tbAgg1.Name = "tbAgg1";
			tbAgg1.ReadOnly = true;
			tbAgg1.Size = new System.Drawing.Size(67, 21);
			tbAgg1.TabIndex = 2;
			// 
			// lbEMG 
			// 
			lbEMG.AutoSize = true;
			lbEMG.Font = new System.Drawing.Font("Arial", 9F);
			lbEMG.Location = new System.Drawing.Point(6, 61);
			lbEMG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			lbEMG.Name = "lbEMG";
			lbEMG.Size = new System.Drawing.Size(36, 15);
			lbEMG.TabIndex = 1;
			lbEMG.Text = "EMG:";
			// 
			// lbAGG 
			// 
			lbAGG.AutoSize = true;
			lbAGG.Font = new System.Drawing.Font("Arial", 9F);
			lbAGG.Location = new System.Drawing.Point(6, 35);
			lbAGG.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
			lbAGG.Name = "lbAGG";
			lbAGG.Size = new System.Drawing.Size(35, 15);
			lbAGG.TabIndex = 0;
			lbAGG.Text = "AGG:";
			//
			// tpLG 
			// 
			tpLG.Controls.Add(panelLG);
			tpLG.Location = new System.Drawing.Point(4, 25);
			tpLG.Name = "tpLG";
			tpLG.Padding = new System.Windows.Forms.Padding(3);
			tpLG.Size = new System.Drawing.Size(1216, 164);
			tpLG.TabIndex = 2;
			tpLG.Text = "Leistungsgruppen";
			tpLG.UseVisualStyleBackColor = true;
			// 
			// panelLG 
			// 
			panelLG.BackColor = System.Drawing.SystemColors.Control;
			panelLG.Dock = System.Windows.Forms.DockStyle.Fill;
			panelLG.Location = new System.Drawing.Point(3, 3);
			panelLG.Name = "panelLG";
			panelLG.Size = new System.Drawing.Size(1210, 158);
			panelLG.TabIndex = 4;
			//
			// panelBackground 
			// 
			panelBackground.Controls.Add(this.panel4);
			panelBackground.Controls.Add(this.Navigationsleiste);
			panelBackground.Controls.Add(this.MenuLeiste);
			panelBackground.Controls.Add(this.gbPatientendaten);
			panelBackground.Controls.Add(this.panelDgvDrg);
			panelBackground.Controls.Add(this.gbFalldaten);
			panelBackground.Dock = System.Windows.Forms.DockStyle.Fill;
			panelBackground.Location = new System.Drawing.Point(0, 0);
			panelBackground.Margin = new System.Windows.Forms.Padding(0);
			panelBackground.MinimumSize = new System.Drawing.Size(1024, 768);
			panelBackground.Name = "panelBackground";
			panelBackground.Size = new System.Drawing.Size(1248, 856);
			panelBackground.TabIndex = 75;
			// 
			// panel4 
			// 
			panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			panel4.Controls.Add(this.scGrpvBasisPflege);
			panel4.Controls.Add(this.splitContainerKrankenhaus);
			panel4.Location = new System.Drawing.Point(12, 192);
			panel4.MinimumSize = new System.Drawing.Size(1224, 31);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(1224, 31);
			panel4.TabIndex = 0;
			// 
			// scGrpvBasisPflege 
			// 
			scGrpvBasisPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			scGrpvBasisPflege.IsSplitterFixed = true;
			scGrpvBasisPflege.Location = new System.Drawing.Point(628, 1);
			scGrpvBasisPflege.Margin = new System.Windows.Forms.Padding(0);
			scGrpvBasisPflege.Name = "scGrpvBasisPflege";
			// 
			// scGrpvBasisPflege.Panel1 
			// 
			scGrpvBasisPflege.Panel1.Controls.Add(this.scGrpvBasis);
			// 
			// scGrpvBasisPflege.Panel2 
			// 
			scGrpvBasisPflege.Panel2.Controls.Add(this.panel1);
			scGrpvBasisPflege.Panel2MinSize = 114;
			scGrpvBasisPflege.Size = new System.Drawing.Size(601, 28);
			scGrpvBasisPflege.SplitterDistance = 400;
			scGrpvBasisPflege.SplitterWidth = 1;
			scGrpvBasisPflege.TabIndex = 0;
			// 
			// scGrpvBasis 
			// 
			scGrpvBasis.Dock = System.Windows.Forms.DockStyle.Fill;
			scGrpvBasis.IsSplitterFixed = true;
			scGrpvBasis.Location = new System.Drawing.Point(0, 0);
			scGrpvBasis.Margin = new System.Windows.Forms.Padding(0);
			scGrpvBasis.Name = "scGrpvBasis";
			// 
			// scGrpvBasis.Panel1 
			// 
			scGrpvBasis.Panel1.Controls.Add(this.panel3);
			// 
			// scGrpvBasis.Panel2 
			// 
			scGrpvBasis.Panel2.Controls.Add(this.panel2);
			scGrpvBasis.Panel2MinSize = 171;
			scGrpvBasis.Size = new System.Drawing.Size(400, 28);
			scGrpvBasis.SplitterDistance = 225;
			scGrpvBasis.SplitterWidth = 1;
			scGrpvBasis.TabIndex = 0;
			// 
			// panel3 
			// 
			panel3.Controls.Add(this.cbGrouperVersion);
			panel3.Controls.Add(this.lbGrouperVersion);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(0, 0);
			panel3.Margin = new System.Windows.Forms.Padding(0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(225, 28);
			panel3.TabIndex = 0;
			// 
			// cbGrouperVersion 
			// 
			cbGrouperVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			cbGrouperVersion.BackColor = System.Drawing.SystemColors.Window;
			cbGrouperVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbGrouperVersion.DropDownWidth = 250;
			cbGrouperVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			cbGrouperVersion.Font = new System.Drawing.Font("Arial", 9F);
			cbGrouperVersion.FormattingEnabled = true;
			cbGrouperVersion.Location = new System.Drawing.Point(104, 3);
			cbGrouperVersion.Margin = new System.Windows.Forms.Padding(0);
			cbGrouperVersion.Name = "cbGrouperVersion";
			cbGrouperVersion.Size = new System.Drawing.Size(116, 23);
			cbGrouperVersion.TabIndex = 4;
			cbGrouperVersion.Visible = false;
			cbGrouperVersion.DropDown += new System.EventHandler(this.cbGrouperVersion_DropDown);
			cbGrouperVersion.DropDownClosed += new System.EventHandler(this.cbGrouperVersion_DropDownClosed);
			cbGrouperVersion.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbGrouperVersion_Format);
			// 
			// lbGrouperVersion 
			// 
			lbGrouperVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			lbGrouperVersion.AutoSize = true;
			lbGrouperVersion.Font = new System.Drawing.Font("Arial", 9F);
			lbGrouperVersion.Location = new System.Drawing.Point(2, 6);
			lbGrouperVersion.Margin = new System.Windows.Forms.Padding(0);
			lbGrouperVersion.Name = "lbGrouperVersion";
			lbGrouperVersion.Size = new System.Drawing.Size(99, 15);
			lbGrouperVersion.TabIndex = 56;
			lbGrouperVersion.Text = "Grouper Version:";
			lbGrouperVersion.Visible = false;
			// 
			// panel2 
			// 
			panel2.Controls.Add(this.tbBasisfallwert);
			panel2.Controls.Add(this.lbBasisfallwert);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Margin = new System.Windows.Forms.Padding(0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(174, 28);
			panel2.TabIndex = 0;
			// 
			// tbBasisfallwert 
			// 
			tbBasisfallwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			tbBasisfallwert.BackColor = System.Drawing.SystemColors.Control;
			tbBasisfallwert.BorderStyle = System.Windows.Forms.BorderStyle.None;
			tbBasisfallwert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			tbBasisfallwert.Location = new System.Drawing.Point(99, 6);
			tbBasisfallwert.Margin = new System.Windows.Forms.Padding(0);
			tbBasisfallwert.Name = "tbBasisfallwert";
			tbBasisfallwert.ReadOnly = true;
			tbBasisfallwert.Size = new System.Drawing.Size(74, 14);
			tbBasisfallwert.TabIndex = 5;
			tbBasisfallwert.Tag = "Skip";
			tbBasisfallwert.Text = "0,00";
			tbBasisfallwert.Visible = false;
			tbBasisfallwert.DoubleClick += new System.EventHandler(this.tbBasisfallwert_DoubleClick);
			tbBasisfallwert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBasisfallwert_KeyPress);
			// 
			// lbBasisfallwert 
			// 
			lbBasisfallwert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			lbBasisfallwert.AutoSize = true;
			lbBasisfallwert.Font = new System.Drawing.Font("Arial", 9F);
			lbBasisfallwert.Location = new System.Drawing.Point(18, 6);
			lbBasisfallwert.Margin = new System.Windows.Forms.Padding(0);
			lbBasisfallwert.Name = "lbBasisfallwert";
			lbBasisfallwert.Size = new System.Drawing.Size(81, 15);
			lbBasisfallwert.TabIndex = 53;
			lbBasisfallwert.Text = "Basisfallwert:";
			lbBasisfallwert.Visible = false;
			// 
			// panel1 
			// 
			panel1.Controls.Add(this.tbBasisfallwertPflege);
			panel1.Controls.Add(this.lbBasisfallwertPflege);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(200, 28);
			panel1.TabIndex = 1;
			// 
			// tbBasisfallwertPflege 
			// 
			tbBasisfallwertPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			tbBasisfallwertPflege.BackColor = System.Drawing.SystemColors.Control;
			tbBasisfallwertPflege.BorderStyle = System.Windows.Forms.BorderStyle.None;
			tbBasisfallwertPflege.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			tbBasisfallwertPflege.Location = new System.Drawing.Point(121, 6);
			tbBasisfallwertPflege.Margin = new System.Windows.Forms.Padding(0);
			tbBasisfallwertPflege.Name = "tbBasisfallwertPflege";
			tbBasisfallwertPflege.ReadOnly = true;
			tbBasisfallwertPflege.Size = new System.Drawing.Size(74, 14);
			tbBasisfallwertPflege.TabIndex = 78;
			tbBasisfallwertPflege.Tag = "Skip";
			tbBasisfallwertPflege.Text = "0,00";
			tbBasisfallwertPflege.Visible = false;
			// 
			// lbBasisfallwertPflege 
			// 
			lbBasisfallwertPflege.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			lbBasisfallwertPflege.AutoSize = true;
			lbBasisfallwertPflege.Font = new System.Drawing.Font("Arial", 9F);
			lbBasisfallwertPflege.Location = new System.Drawing.Point(2, 6);
			lbBasisfallwertPflege.Margin = new System.Windows.Forms.Padding(0);
			lbBasisfallwertPflege.Name = "lbBasisfallwertPflege";
			lbBasisfallwertPflege.Size = new System.Drawing.Size(119, 15);
			lbBasisfallwertPflege.TabIndex = 79;
			lbBasisfallwertPflege.Text = "Basisfallwert Pflege:";
			lbBasisfallwertPflege.Visible = false;
			// 
			// splitContainerKrankenhaus 
			// 
			splitContainerKrankenhaus.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			splitContainerKrankenhaus.IsSplitterFixed = true;
			splitContainerKrankenhaus.Location = new System.Drawing.Point(0, 0);
			splitContainerKrankenhaus.Margin = new System.Windows.Forms.Padding(0);
			splitContainerKrankenhaus.MaximumSize = new System.Drawing.Size(872, 30);
			splitContainerKrankenhaus.MinimumSize = new System.Drawing.Size(626, 30);
			splitContainerKrankenhaus.Name = "splitContainerKrankenhaus";
			// 
			// splitContainerKrankenhaus.Panel1 
			// 
			splitContainerKrankenhaus.Panel1.Controls.Add(this.tlpKK);
			// 
			// splitContainerKrankenhaus.Panel2 
			// 
			splitContainerKrankenhaus.Panel2.Controls.Add(this.tbIK);
			splitContainerKrankenhaus.Panel2.Controls.Add(this.lbKHIK);
			splitContainerKrankenhaus.Size = new System.Drawing.Size(626, 30);
			splitContainerKrankenhaus.SplitterDistance = 375;
			splitContainerKrankenhaus.TabIndex = 80;
			// 
			// tlpKK 
			// 
			tlpKK.ColumnCount = 2;
			tlpKK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpKK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpKK.Controls.Add(lbKIK, 0, 0);
			tlpKK.Controls.Add(tbKKIK, 1, 0);
			tlpKK.Dock = System.Windows.Forms.DockStyle.Fill;
			tlpKK.Location = new System.Drawing.Point(0, 0);
			tlpKK.Margin = new System.Windows.Forms.Padding(5);
			tlpKK.MinimumSize = new System.Drawing.Size(369, 26);
			tlpKK.Name = "tlpKK";
			tlpKK.RowCount = 1;
			tlpKK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpKK.Size = new System.Drawing.Size(375, 30);
			tlpKK.TabIndex = 18;
			// 
			// lbKIK 
			// 
			lbKIK.AutoSize = true;
			lbKIK.Dock = System.Windows.Forms.DockStyle.Fill;
			lbKIK.Font = new System.Drawing.Font("Arial", 9F);
			lbKIK.Location = new System.Drawing.Point(3, 7);
			lbKIK.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
			lbKIK.Name = "lbKIK";
			lbKIK.Size = new System.Drawing.Size(111, 23);
			lbKIK.TabIndex = 48;
			lbKIK.Text = "Krankenkassen IK:";
			// 
			// tbKKIK 
			// 
			tbKKIK.BackColor = System.Drawing.SystemColors.Window;
			tbKKIK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tbKKIK.Dock = System.Windows.Forms.DockStyle.Fill;
			tbKKIK.Font = new System.Drawing.Font("Arial", 9F);
			tbKKIK.Location = new System.Drawing.Point(117, 3);
			tbKKIK.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			tbKKIK.MaxLength = 512;
			tbKKIK.Name = "tbKKIK";
			tbKKIK.Size = new System.Drawing.Size(252, 21);
			tbKKIK.TabIndex = 3;
			// 
			// tbIK 
			// 
			tbIK.BackColor = System.Drawing.SystemColors.Control;
			tbIK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			tbIK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			tbIK.ForeColor = System.Drawing.SystemColors.WindowFrame;
			tbIK.Location = new System.Drawing.Point(120, 7);
			tbIK.Name = "tbIK";
			tbIK.ReadOnly = true;
			tbIK.Size = new System.Drawing.Size(117, 14);
			tbIK.TabIndex = 80;
			tbIK.TabStop = false;
			tbIK.Tag = "Skip";
			// 
			// lbKHIK 
			// 
			lbKHIK.Font = new System.Drawing.Font("Arial", 9F);
			lbKHIK.Location = new System.Drawing.Point(7, 7);
			lbKHIK.Margin = new System.Windows.Forms.Padding(7, 7, 0, 3);
			lbKHIK.Name = "lbKHIK";
			lbKHIK.Size = new System.Drawing.Size(100, 18);
			lbKHIK.TabIndex = 81;
			lbKHIK.Text = "Krankenhaus IK:";
			//
			// Navigationsleiste 
			// 
			Navigationsleiste.ColumnCount = 20;
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			Navigationsleiste.Controls.Add(NavigationTbFallsuche, 0, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallsucheZurueck, 1, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallsucheSuchen, 2, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallHinzufuegen, 19, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallDuplizieren, 18, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallLoeschen, 17, 0);
			Navigationsleiste.Controls.Add(NavigationBtnProgressAbbrechen, 16, 0);
			Navigationsleiste.Controls.Add(NavigationPbProgress, 15, 0);
			Navigationsleiste.Controls.Add(NavigationLbProgress, 14, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFalldatenLetzterFall, 13, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFalldatenVor, 12, 0);
			Navigationsleiste.Controls.Add(NavigationTbFalldatenPosition, 8, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFalldatenZurueck, 7, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFalldatenErsterFall, 6, 0);
			Navigationsleiste.Controls.Add(NavigationBtnErweiterteSuche, 5, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallsucheVor, 4, 0);
			Navigationsleiste.Controls.Add(NavigationBtnFallsucheSuchenExakt, 3, 0);
			Navigationsleiste.Controls.Add(NavigationLbFalldatenVon, 9, 0);
			Navigationsleiste.Controls.Add(NavigationLbFalldatenVonGesamt, 10, 0);
			Navigationsleiste.Controls.Add(NavigationLLResetFilter, 11, 0);
			Navigationsleiste.Dock = System.Windows.Forms.DockStyle.Bottom;
			Navigationsleiste.Location = new System.Drawing.Point(0, 828);
			Navigationsleiste.Margin = new System.Windows.Forms.Padding(0);
			Navigationsleiste.Name = "Navigationsleiste";
			Navigationsleiste.RowCount = 1;
			Navigationsleiste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Navigationsleiste.Size = new System.Drawing.Size(1248, 28);
			Navigationsleiste.TabIndex = 77;
			// 
			// NavigationTbFallsuche 
			// 
			NavigationTbFallsuche.Font = new System.Drawing.Font("Arial", 9F);
			NavigationTbFallsuche.Location = new System.Drawing.Point(3, 4);
			NavigationTbFallsuche.Margin = new System.Windows.Forms.Padding(3, 4, 1, 3);
			NavigationTbFallsuche.MaxLength = 15;
			NavigationTbFallsuche.Name = "NavigationTbFallsuche";
			NavigationTbFallsuche.Size = new System.Drawing.Size(100, 21);
			NavigationTbFallsuche.TabIndex = 0;
			NavigationTbFallsuche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NavigationTbFallsuche_KeyPress);
			// 
			// NavigationBtnFallsucheZurueck 
			// 
			NavigationBtnFallsucheZurueck.Enabled = false;
			NavigationBtnFallsucheZurueck.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallsucheZurueck.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallsucheZurueck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallsucheZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallsucheZurueck.Image = Properties.Resources.navigate_left1;
			NavigationBtnFallsucheZurueck.Location = new System.Drawing.Point(105, 3);
			NavigationBtnFallsucheZurueck.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallsucheZurueck.Name = "NavigationBtnFallsucheZurueck";
			NavigationBtnFallsucheZurueck.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFallsucheZurueck.TabIndex = 1;
			NavigationBtnFallsucheZurueck.Tag = "Skip";
			NavigationBtnFallsucheZurueck.UseVisualStyleBackColor = true;
			NavigationBtnFallsucheZurueck.Click += new System.EventHandler(this.NavigationBtnFallsucheZurueck_Click);
			// 
			// NavigationBtnFallsucheSuchen 
			// 
			NavigationBtnFallsucheSuchen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallsucheSuchen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallsucheSuchen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallsucheSuchen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallsucheSuchen.Image = Properties.Resources.find1;
			NavigationBtnFallsucheSuchen.Location = new System.Drawing.Point(130, 3);
			NavigationBtnFallsucheSuchen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallsucheSuchen.Name = "NavigationBtnFallsucheSuchen";
			NavigationBtnFallsucheSuchen.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFallsucheSuchen.TabIndex = 2;
			NavigationBtnFallsucheSuchen.Tag = "Skip";
			toolTip.SetToolTip(NavigationBtnFallsucheSuchen, "Nach Fallnummern suchen");
			NavigationBtnFallsucheSuchen.UseVisualStyleBackColor = true;
			NavigationBtnFallsucheSuchen.Click += new System.EventHandler(this.NavigationBtnFallsucheSuchen_Click);
			// 
			// NavigationBtnFallHinzufuegen 
			// 
			NavigationBtnFallHinzufuegen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallHinzufuegen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallHinzufuegen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallHinzufuegen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallHinzufuegen.Font = new System.Drawing.Font("Arial", 9F);
			NavigationBtnFallHinzufuegen.Image = Properties.Resources.navigate_plus1;
			NavigationBtnFallHinzufuegen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			NavigationBtnFallHinzufuegen.Location = new System.Drawing.Point(1191, 3);
			NavigationBtnFallHinzufuegen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallHinzufuegen.Name = "NavigationBtnFallHinzufuegen";
			NavigationBtnFallHinzufuegen.Size = new System.Drawing.Size(56, 22);
			NavigationBtnFallHinzufuegen.TabIndex = 16;
			NavigationBtnFallHinzufuegen.Tag = "Skip";
			NavigationBtnFallHinzufuegen.Text = "Neu";
			NavigationBtnFallHinzufuegen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			NavigationBtnFallHinzufuegen.UseVisualStyleBackColor = true;
			NavigationBtnFallHinzufuegen.Click += new System.EventHandler(this.NavigationBtnFallHinzufuegen_Click);
			// 
			// NavigationBtnFallDuplizieren 
			// 
			NavigationBtnFallDuplizieren.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallDuplizieren.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallDuplizieren.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallDuplizieren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallDuplizieren.Font = new System.Drawing.Font("Arial", 9F);
			NavigationBtnFallDuplizieren.Image = Properties.Resources.documents;
			NavigationBtnFallDuplizieren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			NavigationBtnFallDuplizieren.Location = new System.Drawing.Point(1072, 3);
			NavigationBtnFallDuplizieren.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallDuplizieren.Name = "NavigationBtnFallDuplizieren";
			NavigationBtnFallDuplizieren.Size = new System.Drawing.Size(117, 22);
			NavigationBtnFallDuplizieren.TabIndex = 31;
			NavigationBtnFallDuplizieren.Tag = "Skip";
			NavigationBtnFallDuplizieren.Text = "Fall duplizieren";
			NavigationBtnFallDuplizieren.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			NavigationBtnFallDuplizieren.UseVisualStyleBackColor = true;
			NavigationBtnFallDuplizieren.Click += new System.EventHandler(this.NavigationBtnFallDuplizieren_Click);
			// 
			// NavigationBtnFallLoeschen 
			// 
			NavigationBtnFallLoeschen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallLoeschen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallLoeschen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallLoeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallLoeschen.Font = new System.Drawing.Font("Arial", 9F);
			NavigationBtnFallLoeschen.Image = Properties.Resources.delete1;
			NavigationBtnFallLoeschen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			NavigationBtnFallLoeschen.Location = new System.Drawing.Point(968, 3);
			NavigationBtnFallLoeschen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallLoeschen.Name = "NavigationBtnFallLoeschen";
			NavigationBtnFallLoeschen.Size = new System.Drawing.Size(102, 22);
			NavigationBtnFallLoeschen.TabIndex = 15;
			NavigationBtnFallLoeschen.Tag = "Skip";
			NavigationBtnFallLoeschen.Text = "Fall löschen";
			NavigationBtnFallLoeschen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			NavigationBtnFallLoeschen.UseVisualStyleBackColor = true;
			NavigationBtnFallLoeschen.Click += new System.EventHandler(this.NavigationBtnFallLoeschen_Click);
			// 
			// NavigationBtnProgressAbbrechen 
			// 
			NavigationBtnProgressAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnProgressAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnProgressAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnProgressAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnProgressAbbrechen.Font = new System.Drawing.Font("Arial", 9F);
			NavigationBtnProgressAbbrechen.Image = Properties.Resources.delete21;
			NavigationBtnProgressAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			NavigationBtnProgressAbbrechen.Location = new System.Drawing.Point(871, 3);
			NavigationBtnProgressAbbrechen.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnProgressAbbrechen.Name = "NavigationBtnProgressAbbrechen";
			NavigationBtnProgressAbbrechen.Size = new System.Drawing.Size(95, 22);
			NavigationBtnProgressAbbrechen.TabIndex = 14;
			NavigationBtnProgressAbbrechen.Tag = "Skip";
			NavigationBtnProgressAbbrechen.Text = "Abbrechen";
			NavigationBtnProgressAbbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			NavigationBtnProgressAbbrechen.UseVisualStyleBackColor = true;
			NavigationBtnProgressAbbrechen.Visible = false;
			NavigationBtnProgressAbbrechen.Click += new System.EventHandler(this.NavigationBtnProgressAbbrechen_Click);
			// 
			// NavigationPbProgress 
			// 
			NavigationPbProgress.Location = new System.Drawing.Point(719, 3);
			NavigationPbProgress.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationPbProgress.Name = "NavigationPbProgress";
			NavigationPbProgress.Size = new System.Drawing.Size(150, 22);
			NavigationPbProgress.TabIndex = 13;
			NavigationPbProgress.Visible = false;
			// 
			// NavigationLbProgress 
			// 
			NavigationLbProgress.AutoSize = true;
			NavigationLbProgress.Dock = System.Windows.Forms.DockStyle.Right;
			NavigationLbProgress.Font = new System.Drawing.Font("Arial", 9F);
			NavigationLbProgress.Location = new System.Drawing.Point(717, 7);
			NavigationLbProgress.Margin = new System.Windows.Forms.Padding(1, 7, 1, 0);
			NavigationLbProgress.Name = "NavigationLbProgress";
			NavigationLbProgress.Size = new System.Drawing.Size(0, 21);
			NavigationLbProgress.TabIndex = 12;
			// 
			// NavigationBtnFalldatenLetzterFall 
			// 
			NavigationBtnFalldatenLetzterFall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFalldatenLetzterFall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFalldatenLetzterFall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFalldatenLetzterFall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFalldatenLetzterFall.Image = Properties.Resources.navigate_end1;
			NavigationBtnFalldatenLetzterFall.Location = new System.Drawing.Point(455, 3);
			NavigationBtnFalldatenLetzterFall.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFalldatenLetzterFall.Name = "NavigationBtnFalldatenLetzterFall";
			NavigationBtnFalldatenLetzterFall.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFalldatenLetzterFall.TabIndex = 11;
			NavigationBtnFalldatenLetzterFall.Tag = "Skip";
			NavigationBtnFalldatenLetzterFall.UseVisualStyleBackColor = true;
			NavigationBtnFalldatenLetzterFall.Click += new System.EventHandler(this.NavigationBtnFalldatenLetzterFall_Click);
			// 
			// NavigationBtnFalldatenVor 
			// 
			NavigationBtnFalldatenVor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFalldatenVor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFalldatenVor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFalldatenVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFalldatenVor.Image = Properties.Resources.navigate_right1;
			NavigationBtnFalldatenVor.Location = new System.Drawing.Point(430, 3);
			NavigationBtnFalldatenVor.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFalldatenVor.Name = "NavigationBtnFalldatenVor";
			NavigationBtnFalldatenVor.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFalldatenVor.TabIndex = 10;
			NavigationBtnFalldatenVor.Tag = "Skip";
			NavigationBtnFalldatenVor.UseVisualStyleBackColor = true;
			NavigationBtnFalldatenVor.Click += new System.EventHandler(this.NavigationBtnFalldatenVor_Click);
			// 
			// NavigationTbFalldatenPosition 
			// 
			NavigationTbFalldatenPosition.Font = new System.Drawing.Font("Arial", 9F);
			NavigationTbFalldatenPosition.Location = new System.Drawing.Point(275, 4);
			NavigationTbFalldatenPosition.Margin = new System.Windows.Forms.Padding(1, 4, 1, 3);
			NavigationTbFalldatenPosition.MaxLength = 5;
			NavigationTbFalldatenPosition.Name = "NavigationTbFalldatenPosition";
			NavigationTbFalldatenPosition.Size = new System.Drawing.Size(50, 21);
			NavigationTbFalldatenPosition.TabIndex = 7;
			NavigationTbFalldatenPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			NavigationTbFalldatenPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NavigationTbFalldatenPosition_KeyDown);
			// 
			// NavigationBtnFalldatenZurueck 
			// 
			NavigationBtnFalldatenZurueck.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFalldatenZurueck.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFalldatenZurueck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFalldatenZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFalldatenZurueck.Image = Properties.Resources.navigate_left1;
			NavigationBtnFalldatenZurueck.Location = new System.Drawing.Point(250, 3);
			NavigationBtnFalldatenZurueck.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFalldatenZurueck.Name = "NavigationBtnFalldatenZurueck";
			NavigationBtnFalldatenZurueck.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFalldatenZurueck.TabIndex = 6;
			NavigationBtnFalldatenZurueck.Tag = "Skip";
			NavigationBtnFalldatenZurueck.UseVisualStyleBackColor = true;
			NavigationBtnFalldatenZurueck.Click += new System.EventHandler(this.NavigationBtnFalldatenZurueck_Click);
			// 
			// NavigationBtnFalldatenErsterFall 
			// 
			NavigationBtnFalldatenErsterFall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFalldatenErsterFall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFalldatenErsterFall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFalldatenErsterFall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFalldatenErsterFall.Image = Properties.Resources.navigate_beginning1;
			NavigationBtnFalldatenErsterFall.Location = new System.Drawing.Point(225, 3);
			NavigationBtnFalldatenErsterFall.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFalldatenErsterFall.Name = "NavigationBtnFalldatenErsterFall";
			NavigationBtnFalldatenErsterFall.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFalldatenErsterFall.TabIndex = 5;
			NavigationBtnFalldatenErsterFall.Tag = "Skip";
			NavigationBtnFalldatenErsterFall.UseVisualStyleBackColor = true;
			NavigationBtnFalldatenErsterFall.Click += new System.EventHandler(this.NavigationBtnFalldatenErsterFall_Click);
			// 
			// NavigationBtnErweiterteSuche 
			// 
			NavigationBtnErweiterteSuche.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnErweiterteSuche.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnErweiterteSuche.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnErweiterteSuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnErweiterteSuche.Image = Properties.Resources.form_blue_add1;
			NavigationBtnErweiterteSuche.Location = new System.Drawing.Point(200, 3);
			NavigationBtnErweiterteSuche.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnErweiterteSuche.Name = "NavigationBtnErweiterteSuche";
			NavigationBtnErweiterteSuche.Size = new System.Drawing.Size(23, 22);
			NavigationBtnErweiterteSuche.TabIndex = 4;
			NavigationBtnErweiterteSuche.Tag = "Skip";
			toolTip.SetToolTip(NavigationBtnErweiterteSuche, "Erweiterte Fallsuche öffnen");
			NavigationBtnErweiterteSuche.UseVisualStyleBackColor = true;
			NavigationBtnErweiterteSuche.Click += new System.EventHandler(this.NavigationBtnErweiterteSuche_Click);
			// 
			// NavigationBtnFallsucheVor 
			// 
			NavigationBtnFallsucheVor.Enabled = false;
			NavigationBtnFallsucheVor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallsucheVor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallsucheVor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallsucheVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallsucheVor.Image = Properties.Resources.navigate_right1;
			NavigationBtnFallsucheVor.Location = new System.Drawing.Point(180, 3);
			NavigationBtnFallsucheVor.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallsucheVor.Name = "NavigationBtnFallsucheVor";
			NavigationBtnFallsucheVor.Size = new System.Drawing.Size(18, 22);
			NavigationBtnFallsucheVor.TabIndex = 3;
			NavigationBtnFallsucheVor.Tag = "Skip";
			NavigationBtnFallsucheVor.UseVisualStyleBackColor = true;
			NavigationBtnFallsucheVor.Click += new System.EventHandler(this.NavigationBtnFallsucheVor_Click);
			// 
			// NavigationBtnFallsucheSuchenExakt 
			// 
			NavigationBtnFallsucheSuchenExakt.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			NavigationBtnFallsucheSuchenExakt.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
			NavigationBtnFallsucheSuchenExakt.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			NavigationBtnFallsucheSuchenExakt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			NavigationBtnFallsucheSuchenExakt.Image = Properties.Resources.find_text1;
			NavigationBtnFallsucheSuchenExakt.Location = new System.Drawing.Point(155, 3);
			NavigationBtnFallsucheSuchenExakt.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			NavigationBtnFallsucheSuchenExakt.Name = "NavigationBtnFallsucheSuchenExakt";
			NavigationBtnFallsucheSuchenExakt.Size = new System.Drawing.Size(23, 22);
			NavigationBtnFallsucheSuchenExakt.TabIndex = 32;
			NavigationBtnFallsucheSuchenExakt.Tag = "Skip";
			toolTip.SetToolTip(NavigationBtnFallsucheSuchenExakt, "Nach eindeutiger Fallnummer suchen");
			NavigationBtnFallsucheSuchenExakt.UseVisualStyleBackColor = true;
			NavigationBtnFallsucheSuchenExakt.Click += new System.EventHandler(this.NavigationBtnFallsucheSuchenExakt_Click);
			// 
			// NavigationLbFalldatenVon 
			// 
			NavigationLbFalldatenVon.AutoSize = true;
			NavigationLbFalldatenVon.Font = new System.Drawing.Font("Arial", 9F);
			NavigationLbFalldatenVon.Location = new System.Drawing.Point(327, 7);
			NavigationLbFalldatenVon.Margin = new System.Windows.Forms.Padding(1, 7, 0, 0);
			NavigationLbFalldatenVon.Name = "NavigationLbFalldatenVon";
			NavigationLbFalldatenVon.Size = new System.Drawing.Size(26, 15);
			NavigationLbFalldatenVon.TabIndex = 8;
			NavigationLbFalldatenVon.Text = "von";
			// 
			// NavigationLbFalldatenVonGesamt 
			// 
			NavigationLbFalldatenVonGesamt.AutoSize = true;
			NavigationLbFalldatenVonGesamt.Font = new System.Drawing.Font("Arial", 9F);
			NavigationLbFalldatenVonGesamt.Location = new System.Drawing.Point(353, 7);
			NavigationLbFalldatenVonGesamt.Margin = new System.Windows.Forms.Padding(0, 7, 1, 0);
			NavigationLbFalldatenVonGesamt.Name = "NavigationLbFalldatenVonGesamt";
			NavigationLbFalldatenVonGesamt.Size = new System.Drawing.Size(14, 15);
			NavigationLbFalldatenVonGesamt.TabIndex = 9;
			NavigationLbFalldatenVonGesamt.Text = "X";
			// 
			// NavigationLLResetFilter 
			// 
			NavigationLLResetFilter.AutoSize = true;
		}
		#endregion
	}
}
