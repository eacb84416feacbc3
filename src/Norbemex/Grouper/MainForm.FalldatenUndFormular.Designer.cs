//Bibliotheken
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        // Neue Form für den Grouper erstellen
        private void InitializeComponentPart5()
        {
            // Einlesen des Formen Ressourcen für den Formerstellungpart.cs
            ComponentResourceManager ressources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(MainForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();

            // Erstellung der Drop Down Box für den Fachabteilungstyp
            cbFTYP.Location = new Point(359, 135);   // Positionierung der Box
            cbFTYP.Margin = new Padding(3, 0, 3, 3); // Ränder der Box
            cbFTYP.Name = "cbFTYP";                  // Name der Box
            cbFTYP.Size = new Size(354, 23);       // Größe der Box
            cbFTYP.TabIndex = 24;                  // Nach welcher Box soll diese Benutzt werden?
            cbFTYP.Validated += new EventHandler(cbFTYP_Validated);  // im hinterliegenden Programmcode auszuführende Funktion nach dem Benutzen der Box

            // Beschriftung für diese Box erstellen
            lbFTYP.AutoSize = true;
            lbFTYP.Font = new Font("Arial", 9F);   // Schriftart
            lbFTYP.Location = new Point(250, 137); // Positionierung der Schrift
            lbFTYP.Margin = new Padding(3, 0, 1, 0);//Ränder des Textfeldes
            lbFTYP.Name = "lbFTYP";                 // Name
            lbFTYP.Size = new Size(107, 15);       // Größe des Textfeldes
            lbFTYP.TabIndex = 20;                   // Nach welcher Box soll diese Benutzt werden?
            lbFTYP.Text = "Fachabteilungstyp";   // Der anzuzeigenden Text

            // Beschriftung für diese Box erstellen
            lbAGR.AutoSize = true;
            lbAGR.Font = new Font("Arial", 9F);
            lbAGR.Location = new Point(276, 20);
            lbAGR.Name = "lbAGR";
            lbAGR.Size = new Size(32, 15);
            lbAGR.TabIndex = 15;
            lbAGR.Text = "AGR";

            //Beschriftung für diese Box erstellen
            lbEGR.AutoSize = true;
            lbEGR.Font = new Font("Arial", 9F);
            lbEGR.Location = new Point(276, 66);
            lbEGR.Name = "lbEGR";
            lbEGR.Size = new Size(33, 15);
            lbEGR.TabIndex = 19;
            lbEGR.Text = "EGR";

            // Feld für die Nichtberechnungstage vor Kürzung des MD
            tbTobVorMd.BackColor = SystemColors.Window;  // Farbgebung der Zeile
            tbTobVorMd.BorderStyle = BorderStyle.FixedSingle; // Rahmen der Box
            tbTobVorMd.Font = new Font("Arial", 9F); // Schriftart
            tbTobVorMd.Location = new Point(510, 89);  // Positionierung der Box
            tbTobVorMd.MaxLength = 3;                  // Erlaubte Zeichenzahl
            tbTobVorMd.Name = "tbTobVorMd";            // Name der Box
            tbTobVorMd.Size = new Size(34, 21);     // Größe der box
            tbTobVorMd.TabIndex = 22;                 // Nach welcher Box soll diese Benutzt werden?
            tbTobVorMd.TextAlign = HorizontalAlignment.Right; // Eingabetext nach rechts ausrichten
            tbTobVorMd.KeyPress += new KeyPressEventHandler(KeyPressNumericOnly); // Tastendruck nur für nummerische Angaben erlauben
            tbTobVorMd.Validated += new EventHandler(tbTobVorMd_Validated); // im hinterliegenden Programmcode auszuführende Funktion nach dem Benutzen der Box

            // Drop Down Box für die AGR Auswahl erstellen
            cbAGR12.BackColor = SystemColors.Window;
            cbAGR12.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAGR12.DropDownWidth = 520;
            cbAGR12.FlatStyle = FlatStyle.Popup;
            cbAGR12.Font = new Font("Arial", 9F);
            cbAGR12.FormattingEnabled = true;
            cbAGR12.ItemHeight = 15;
            cbAGR12.Location = new Point(311, 15);
            cbAGR12.Name = "cbAGR12";
            cbAGR12.Size = new Size(262, 23);
            cbAGR12.TabIndex = 18;

            // Feld für die Verweildauer erstellen
            tbVerweildauer.BackColor = SystemColors.Window;
            tbVerweildauer.BorderStyle = BorderStyle.FixedSingle;
            tbVerweildauer.Font = new Font("Arial", 9F);
            tbVerweildauer.Location = new Point(119, 87);
            tbVerweildauer.Margin = new Padding(3, 0, 3, 3);
            tbVerweildauer.MaxLength = 4;
            tbVerweildauer.Name = "tbVerweildauer";
            tbVerweildauer.Size = new Size(117, 21);
            tbVerweildauer.TabIndex = 15;
            tbVerweildauer.KeyPress += new KeyPressEventHandler(KeyPressNumericOnly);
            tbVerweildauer.Validated += new EventHandler(tbVerweildauer_Validated);

            // EGR Auswahlfeld
            cbEGR.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            cbEGR.BackColor = SystemColors.Window;
            cbEGR.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEGR.DropDownWidth = 1250;
            cbEGR.FlatStyle = FlatStyle.Popup;
            cbEGR.Font = new Font("Arial", 9F);
            cbEGR.FormattingEnabled = true;
            cbEGR.Location = new Point(311, 63);
            cbEGR.Margin = new Padding(3, 0, 3, 3);
            cbEGR.Name = "cbEGR";
            cbEGR.Size = new Size(527, 23);
            cbEGR.TabIndex = 21;

            // Schriftfeld
            lbTobVorMd.AutoSize = true;
            lbTobVorMd.Font = new Font("Arial", 9F);
            lbTobVorMd.Location = new Point(250, 91);
            lbTobVorMd.Margin = new Padding(3, 0, 0, 0);
            lbTobVorMd.Name = "lbTobVorMd";
            lbTobVorMd.Size = new Size(247, 15);
            lbTobVorMd.TabIndex = 9;
            lbTobVorMd.Text = "Tage ohne Berechnung vor Kürzung des MD";

            // Schriftfeld
            lbVerweildauer.AutoSize = true;
            lbVerweildauer.Font = new Font("Arial", 9F);
            lbVerweildauer.Location = new Point(6, 89);
            lbVerweildauer.Margin = new Padding(3, 0, 1, 0);
            lbVerweildauer.Name = "lbVerweildauer";
            lbVerweildauer.Size = new Size(78, 15);
            lbVerweildauer.TabIndex = 8;
            lbVerweildauer.Text = "Verweildauer";

            // Schriftfeld
            lbEntlassung.AutoSize = true;
            lbEntlassung.Font = new Font("Arial", 9F);
            lbEntlassung.Location = new Point(6, 66);
            lbEntlassung.Margin = new Padding(3, 0, 1, 0);
            lbEntlassung.Name = "lbEntlassung";
            lbEntlassung.Size = new Size(112, 15);
            lbEntlassung.TabIndex = 5;
            lbEntlassung.Text = "Entlassungsdatum";

            // Schriftfeld
            lbAufnahme.AutoSize = true;
            lbAufnahme.Font = new Font("Arial", 9F);
            lbAufnahme.Location = new Point(6, 43);
            lbAufnahme.Margin = new Padding(3, 0, 1, 0);
            lbAufnahme.Name = "lbAufnahme";
            lbAufnahme.Size = new Size(98, 15);
            lbAufnahme.TabIndex = 2;
            lbAufnahme.Text = "Aufnahmedatum";

            // Feld für die Fallnummer erstellen
            tbFallnummer.BackColor = SystemColors.Window;
            tbFallnummer.BorderStyle = BorderStyle.FixedSingle;
            tbFallnummer.Font = new Font("Arial", 9F);
            tbFallnummer.Location = new Point(119, 18);
            tbFallnummer.MaxLength = 15;
            tbFallnummer.Name = "tbFallnummer";
            tbFallnummer.Size = new Size(151, 21);
            tbFallnummer.TabIndex = 12;



            // Schriftfeld
            lbFallnummer.AutoSize = true;
            lbFallnummer.Font = new Font("Arial", 9F);
            lbFallnummer.Location = new Point(6, 20);
            lbFallnummer.Margin = new Padding(3, 0, 1, 0);
            lbFallnummer.Name = "lbFallnummer";
            lbFallnummer.Size = new Size(74, 15);
            lbFallnummer.TabIndex = 0;
            lbFallnummer.Text = "Fallnummer";
            dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "Penis";
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewImageColumn1.FillWeight = 40.49312F;
            dataGridViewImageColumn1.HeaderText = "OK";
            dataGridViewImageColumn1.Image = global::Norbemex.Grouper.Properties.Resources.leer;
            dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn1.MinimumWidth = 20;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn1.Visible = false;
            dataGridViewImageColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewImageColumn2.FillWeight = 41.47262F;
            dataGridViewImageColumn2.HeaderText = "DRG";
            dataGridViewImageColumn2.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn2.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn2.MinimumWidth = 20;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            dataGridViewImageColumn2.ReadOnly = true;
            dataGridViewImageColumn2.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn2.Visible = false;
            dataGridViewImageColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewImageColumn3.FillWeight = 41.28105F;
            dataGridViewImageColumn3.HeaderText = "CCL";
            dataGridViewImageColumn3.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn3.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            dataGridViewImageColumn3.ReadOnly = true;
            dataGridViewImageColumn3.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn3.Visible = false;
            dataGridViewImageColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewImageColumn4.FillWeight = 54.10752F;
            dataGridViewImageColumn4.HeaderText = "MRSA";
            dataGridViewImageColumn4.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn4.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            dataGridViewImageColumn4.ReadOnly = true;
            dataGridViewImageColumn4.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn4.Visible = false;
            dataGridViewImageColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewImageColumn5.FillWeight = 41.47262F;
            dataGridViewImageColumn5.HeaderText = "OK";
            dataGridViewImageColumn5.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn5.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn5.MinimumWidth = 20;
            dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            dataGridViewImageColumn5.ReadOnly = true;
            dataGridViewImageColumn5.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn5.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn5.ToolTipText = "ICD löschen";
            dataGridViewImageColumn5.Visible = false;
            dataGridViewImageColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewImageColumn6.FillWeight = 41.28105F;
            dataGridViewImageColumn6.HeaderText = "DRG";
            dataGridViewImageColumn6.Image = global::Norbemex.Grouper.Properties.Resources.leer;
            dataGridViewImageColumn6.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            dataGridViewImageColumn6.ReadOnly = true;
            dataGridViewImageColumn6.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn6.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn6.Visible = false;
            dataGridViewImageColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn7.DefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewImageColumn7.FillWeight = 54.10752F;
            dataGridViewImageColumn7.HeaderText = "CCL";
            dataGridViewImageColumn7.Image = global::Norbemex.Grouper.Properties.Resources.leer;
            dataGridViewImageColumn7.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            dataGridViewImageColumn7.ReadOnly = true;
            dataGridViewImageColumn7.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn7.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn7.Visible = false;
            dataGridViewImageColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = "System.Drawing.Image";
            dataGridViewImageColumn8.DefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewImageColumn8.FillWeight = 41.47262F;
            dataGridViewImageColumn8.HeaderText = "MRSA";
            dataGridViewImageColumn8.Image = global::Norbemex.Grouper.Properties.Resources.leer;
            dataGridViewImageColumn8.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            dataGridViewImageColumn8.ReadOnly = true;
            dataGridViewImageColumn8.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn8.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn8.Visible = false;
            dataGridViewImageColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn9.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewImageColumn9.FillWeight = 96.4196F;
            dataGridViewImageColumn9.HeaderText = "PEPP";
            dataGridViewImageColumn9.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn9.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            dataGridViewImageColumn9.ReadOnly = true;
            dataGridViewImageColumn9.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewImageColumn10.DefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewImageColumn10.HeaderText = "PEPP";
            dataGridViewImageColumn10.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn10.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn10.MinimumWidth = 20;
            dataGridViewImageColumn10.Name = "dataGridViewImageColumn10";
            dataGridViewImageColumn10.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            dataGridViewImageColumn11.DefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewImageColumn11.HeaderText = "OK";
            dataGridViewImageColumn11.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn11.Name = "dataGridViewImageColumn11";
            dataGridViewImageColumn11.Visible = false;
            dataGridViewImageColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewImageColumn12.HeaderText = "PEPP";
            dataGridViewImageColumn12.Image = global::Norbemex.Grouper.Properties.Resources.Pixel;
            dataGridViewImageColumn12.Name = "dataGridViewImageColumn12";
            dataGridViewImageColumn12.Visible = false;
            dataGridViewImageColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewImageColumn13.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewImageColumn13.HeaderText = "";
            dataGridViewImageColumn13.Image = global::Norbemex.Grouper.Properties.Resources.delete;
            dataGridViewImageColumn13.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn13.Name = "dataGridViewImageColumn13";
            dataGridViewImageColumn13.Resizable = DataGridViewTriState.True;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(1248, 768);
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1248, 856);
            this.Controls.Add(panelBackground);
            this.Font = new Font("Arial", 9F);
            this.Icon = ((Icon)(ressources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = MenuLeiste;
            this.MinimumSize = new Size(300, 240);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GetDRG";
            this.FormClosing += new FormClosingEventHandler(CloseMainForm);
            this.Load += new EventHandler(MainForm_Load);
            this.Shown += new EventHandler(MainForm_Shown);
            this.ResizeEnd += new EventHandler(MainForm_ResizeEnd);
            panelDgvDrg.ResumeLayout(false);
            splitContainerDgvDrg.Panel1.ResumeLayout(false);
            splitContainerDgvDrg.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerDgvDrg)).EndInit();
            splitContainerDgvDrg.ResumeLayout(false);
            tcMain.ResumeLayout(false);
            tabIcdOps.ResumeLayout(false);
            splitContainerDiaOPS.Panel1.ResumeLayout(false);
            splitContainerDiaOPS.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerDiaOPS)).EndInit();
            splitContainerDiaOPS.ResumeLayout(false);
            gbICD.ResumeLayout(false);
            gbICD.PerformLayout();
            gbOPS.ResumeLayout(false);
            gbOPS.PerformLayout();
            tabEnt.ResumeLayout(false);
            splitContainerEntgelte.Panel1.ResumeLayout(false);
            splitContainerEntgelte.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerEntgelte)).EndInit();
            splitContainerEntgelte.ResumeLayout(false);
            gbGenEnt.ResumeLayout(false);
            gbGenEnt.PerformLayout();
            gbErfEnt.ResumeLayout(false);
            gbErfEnt.PerformLayout();
            tabFab.ResumeLayout(false);
            gbFAB.ResumeLayout(false);
            gbFAB.PerformLayout();
            pFabInfo.ResumeLayout(false);
            pFabInfo.PerformLayout();
            pFabInfoPlus.ResumeLayout(false);
            pFabInfoPlus.PerformLayout();
            tabCoCheck.ResumeLayout(false);
            gbCoCheck.ResumeLayout(false);
            splitContainerDrgMinMax.Panel1.ResumeLayout(false);
            splitContainerDrgMinMax.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainerDrgMinMax)).EndInit();
            splitContainerDrgMinMax.ResumeLayout(false);
            GroupErgtabControl.ResumeLayout(false);
            tpDRG.ResumeLayout(false);
            tpDRG.PerformLayout();
            splitContainerVwdPccl.Panel1.ResumeLayout(false);
            splitContainerVwdPccl.Panel1.PerformLayout();
            splitContainerVwdPccl.Panel2.ResumeLayout(false);
            splitContainerVwdPccl.Panel2.PerformLayout();
            ((ISupportInitialize)(splitContainerVwdPccl)).EndInit();
            splitContainerVwdPccl.ResumeLayout(false);
            ((ISupportInitialize)(pbGrpInfo)).EndInit();
            flpKontrolle.ResumeLayout(false);
            tpMorbi.ResumeLayout(false);
            tpMorbi.PerformLayout();
            panelMorbiProgress.ResumeLayout(false);
            panelMorbiProgress.PerformLayout();
            ((ISupportInitialize)(dgvMorbi)).EndInit();
            tpLG.ResumeLayout(false);
            panelBackground.ResumeLayout(false);
            panelBackground.PerformLayout();
            panel4.ResumeLayout(false);
            scGrpvBasisPflege.Panel1.ResumeLayout(false);
            scGrpvBasisPflege.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(scGrpvBasisPflege)).EndInit();
            scGrpvBasisPflege.ResumeLayout(false);
            scGrpvBasis.Panel1.ResumeLayout(false);
            scGrpvBasis.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(scGrpvBasis)).EndInit();
            scGrpvBasis.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            splitContainerKrankenhaus.Panel1.ResumeLayout(false);
            splitContainerKrankenhaus.Panel2.ResumeLayout(false);
            splitContainerKrankenhaus.Panel2.PerformLayout();
            ((ISupportInitialize)(splitContainerKrankenhaus)).EndInit();
            splitContainerKrankenhaus.ResumeLayout(false);
            tlpKK.ResumeLayout(false);
            tlpKK.PerformLayout();
            Navigationsleiste.ResumeLayout(false);
            Navigationsleiste.PerformLayout();
            MenuLeiste.ResumeLayout(false);
            MenuLeiste.PerformLayout();
            gbPatientendaten.ResumeLayout(false);
            gbPatientendaten.PerformLayout();
            gbFalldaten.ResumeLayout(false);
            gbFalldaten.PerformLayout();
            ((ISupportInitialize)(pbDuplikat)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
