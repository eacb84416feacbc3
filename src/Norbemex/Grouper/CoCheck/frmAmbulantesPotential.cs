/*
 * Shows a read-only, five-row summary of ambulatory potential in a grid: case counts and
 * percentage shares taken from the CoCheckKonstanten.ambulantesPotential passed to the
 * constructor. On Load, InitDataTable creates the table schema and BerechnePotential fills the
 * rows, binds them to the grid and hands off to SetzeStyleDatagridView. The styling method picks
 * each cell's alignment by row index, so it depends on the fixed row order. Any exception while
 * filling or styling is logged and shown to the user instead of being thrown.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;
using Norbemex.CoCheck;

namespace Norbemex.Grouper.CoCheck
{
    public class frmAmbulantesPotential : Form
    {

        private IContainer components;
        private DataGridView dgvAmbPotential;
        private DataGridViewTextBoxColumn colArt;
        private DataGridViewTextBoxColumn colFaelle;
        private DataGridViewTextBoxColumn colAnteil;
        private DataGridViewTextBoxColumn colBez;
        private DataGridViewTextBoxColumn colFehlercode;
        /// <summary>
        /// Holds the source counts and shares; it is set once in the constructor and read only in
        /// BerechnePotential.
        /// </summary>
        private CoCheckKonstanten.ambulantesPotential _potential;
        /// <summary>
        /// Stays null until InitDataTable runs on Load; BerechnePotential needs it to exist first.
        /// </summary>
        private DataTable _dtPotential;

        public frmAmbulantesPotential(CoCheckKonstanten.ambulantesPotential Potential)
        {
            InitializeComponent();
            _potential = Potential;
        }

        private void frmAmbulantesPotential_Load(object sender, EventArgs e)
        {
            // The order matters: BerechnePotential calls NewRow on _dtPotential, which
            // InitDataTable creates.
            InitDataTable();
            BerechnePotential();
        }

        private DataTable InitDataTable()
        {
            _dtPotential = new DataTable();
            // These ColumnName values equal the DataPropertyName of the designer columns colArt
            // through colFehlercode, so renaming one breaks how that grid column binds.
            var name = new DataColumn { Caption = "", ColumnName = "colArt", DataType = typeof(string) };
            var faelle = new DataColumn { Caption = "Fälle", ColumnName = "colFaelle", DataType = typeof(int) };
            var anteil = new DataColumn { Caption = "Anteil %", ColumnName = "colAnteil", DataType = typeof(decimal) };
            var bemerkung = new DataColumn { Caption = "", ColumnName = "colBez", DataType = typeof(string) };
            var code = new DataColumn { Caption = "", ColumnName = "colFehlercode", DataType = typeof(string) };

            _dtPotential.Columns.Add(name);
            _dtPotential.Columns.Add(faelle);
            _dtPotential.Columns.Add(anteil);
            _dtPotential.Columns.Add(bemerkung);
            _dtPotential.Columns.Add(code);

            return _dtPotential;
        }


        private void BerechnePotential()
        {
            try
            {
                // Rows are added in a fixed order: 0 total, 1 AOP-alt, 2 AOP-neu plus DRG-amb, 3
                // AOP-neu, 4 DRG-amb. SetzeStyleDatagridView styles by these indexes, so inserting
                // or reordering rows changes the formatting.
                DataRow Gesamt = _dtPotential.NewRow();
                Gesamt[0] = "Gesamt";
                Gesamt[1] = _potential.Anzahl_Gesamt;
                // The total's share is fixed at 100 rather than calculated, and the string is
                // converted to the decimal column type when stored.
                Gesamt[2] = "100";
                Gesamt[3] = "Gesamtanzahl aller Fälle";
                Gesamt[4] = "";
                _dtPotential.Rows.Add(Gesamt);

                DataRow FehlerAOPAlt = _dtPotential.NewRow();
                // Leading spaces indent the label of this row and the next one.
                FehlerAOPAlt[0] = "    AOP-alt";
                FehlerAOPAlt[1] = _potential.Anzahl_AOP_alt;
                FehlerAOPAlt[2] = decimal.Round(_potential.Anzahl_AOP_alt_Anteil , 2);
                FehlerAOPAlt[3] = "ambulante Fälle nach 115b alt";
                FehlerAOPAlt[4] = "32100, 32101";
                _dtPotential.Rows.Add(FehlerAOPAlt);

                DataRow Kat2 = _dtPotential.NewRow();
                Kat2[0] = "    AOP-neu + DRG-amb";
                Kat2[1] = _potential.Anzahl_AOP_neu + _potential.Anzahl_DRG_amb;
                // The two unrounded shares are summed and then rounded once, using the default
                // to-even rounding of decimal.Round: 12.345 + 7.000 = 19.345 becomes 19.34. Adding
                // the already rounded rows 3 and 4 (12.34 + 7.00) can give a different result.
                Kat2[2] = decimal.Round(_potential.Anzahl_AOP_neu_Anteil + _potential.Anzahl_DRG_amb_Anteil , 2);
                Kat2[3] = "ambulante Fälle nach 115b neu + ambulante DRG";
                Kat2[4] = "32110, 32111";
                _dtPotential.Rows.Add(Kat2);

                DataRow FehlerAOPNeu = _dtPotential.NewRow();
                FehlerAOPNeu[0] = "AOP-neu";
                FehlerAOPNeu[1] = _potential.Anzahl_AOP_neu;
                FehlerAOPNeu[2] = decimal.Round(_potential.Anzahl_AOP_neu_Anteil, 2);
                FehlerAOPNeu[3] = "ambulante Fälle nach 115b neu";
                FehlerAOPNeu[4] = "32110";
                _dtPotential.Rows.Add(FehlerAOPNeu);

                DataRow FehlerAmbDRG = _dtPotential.NewRow();
                FehlerAmbDRG[0] = "DRG-amb";
                FehlerAmbDRG[1] = _potential.Anzahl_DRG_amb;
                FehlerAmbDRG[2] = decimal.Round(_potential.Anzahl_DRG_amb_Anteil , 2);
                FehlerAmbDRG[3] = "ambulante DRG";
                FehlerAmbDRG[4] = "32111";
                _dtPotential.Rows.Add(FehlerAmbDRG);


                dgvAmbPotential.DataSource = _dtPotential;
                dgvAmbPotential.DataMember = _dtPotential.TableName;
                dgvAmbPotential.Update();

                // This call has to follow the binding, because it walks the grid rows, which exist
                // only after DataSource is set.
                SetzeStyleDatagridView();
            }
            catch (Exception e)
            {
                // The text goes both to the Messaging log and to a message box titled with the
                // program name and version.
                string sFehlerAnzeige = "Beim Anzeigen der CoCheck Ergebnisse ist ein Fehler aufgetreten."
                                        + Environment.NewLine + "Details: " + e.Message;
                Messaging.Error(sFehlerAnzeige);
                MessageBox.Show(sFehlerAnzeige, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void SetzeStyleDatagridView()
        {
            // A single style instance, with a bold version of the grid font, is shared by every
            // cell of row 0.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font(dgvAmbPotential.Font, FontStyle.Bold);

            foreach (DataGridViewRow row in dgvAmbPotential.Rows)
            {
                foreach (DataGridViewCell cells in row.Cells)
                {
                    if (row.Index == 0)
                    //alle Zellen in der ersten Zeile sollen fett sein
                    {
                        cells.Style = style;
                        // This changes the shared style object itself, so it applies to all row-0
                        // cells at once.
                        cells.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else if (row.Index == 3 || row.Index == 4)
                    //einige sollen rechtsbündig sein
                    {
                        if (cells.ColumnIndex == 1 || cells.ColumnIndex == 2 || cells.ColumnIndex == 0)
                        {
                            cells.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else if (cells.ColumnIndex == 4)
                        {
                            cells.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        else
                        {
                            cells.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                    else if (cells.ColumnIndex == 1 || cells.ColumnIndex == 2)
                    {
                        cells.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        cells.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                }
            }
        }

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing"><c>true</c>, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(frmAmbulantesPotential));
            this.dgvAmbPotential = new System.Windows.Forms.DataGridView();
            this.colArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnteil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFehlercode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmbPotential)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAmbPotential
            // 
            this.dgvAmbPotential.AllowUserToAddRows = false;
            this.dgvAmbPotential.AllowUserToDeleteRows = false;
            this.dgvAmbPotential.AllowUserToResizeRows = false;
            this.dgvAmbPotential.BackgroundColor = System.Drawing.Color.FromArgb(216, 224, 254);
            this.dgvAmbPotential.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(216, 224, 254);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmbPotential.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAmbPotential.ColumnHeadersHeight = 32;
            this.dgvAmbPotential.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAmbPotential.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArt,
            this.colFaelle,
            this.colAnteil,
            this.colBez,
            this.colFehlercode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAmbPotential.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAmbPotential.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAmbPotential.EnableHeadersVisualStyles = false;
            this.dgvAmbPotential.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvAmbPotential.Location = new System.Drawing.Point(0, 0);
            this.dgvAmbPotential.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAmbPotential.Name = "dgvAmbPotential";
            this.dgvAmbPotential.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmbPotential.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAmbPotential.RowHeadersVisible = false;
            this.dgvAmbPotential.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAmbPotential.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAmbPotential.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmbPotential.RowTemplate.Height = 32;
            this.dgvAmbPotential.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAmbPotential.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAmbPotential.Size = new System.Drawing.Size(733, 210);
            this.dgvAmbPotential.TabIndex = 4;
            // 
            // colArt
            // 
            this.colArt.DataPropertyName = "colArt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colArt.DefaultCellStyle = dataGridViewCellStyle5;
            this.colArt.FillWeight = 140F;
            this.colArt.HeaderText = "";
            this.colArt.Name = "colArt";
            this.colArt.ReadOnly = true;
            this.colArt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colArt.Width = 140;
            // 
            // colFaelle
            // 
            this.colFaelle.DataPropertyName = "colFaelle";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colFaelle.DefaultCellStyle = dataGridViewCellStyle6;
            this.colFaelle.FillWeight = 80F;
            this.colFaelle.HeaderText = "Fälle";
            this.colFaelle.MaxInputLength = 9;
            this.colFaelle.Name = "colFaelle";
            this.colFaelle.ReadOnly = true;
            this.colFaelle.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFaelle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFaelle.Width = 80;
            // 
            // colAnteil
            // 
            this.colAnteil.DataPropertyName = "colAnteil";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAnteil.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAnteil.HeaderText = "Anteil %";
            this.colAnteil.MaxInputLength = 9;
            this.colAnteil.Name = "colAnteil";
            this.colAnteil.ReadOnly = true;
            this.colAnteil.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAnteil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBez
            // 
            this.colBez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBez.DataPropertyName = "colBez";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colBez.DefaultCellStyle = dataGridViewCellStyle8;
            this.colBez.FillWeight = 300F;
            this.colBez.HeaderText = "";
            this.colBez.Name = "colBez";
            this.colBez.ReadOnly = true;
            this.colBez.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBez.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFehlercode
            // 
            this.colFehlercode.DataPropertyName = "colFehlercode";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            this.colFehlercode.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFehlercode.HeaderText = "Fehlercode";
            this.colFehlercode.Name = "colFehlercode";
            this.colFehlercode.ReadOnly = true;
            this.colFehlercode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFehlercode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmAmbulantesPotential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 210);
            this.Controls.Add(this.dgvAmbPotential);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAmbulantesPotential";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ambulantes Potential";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmAmbulantesPotential_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmbPotential)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
