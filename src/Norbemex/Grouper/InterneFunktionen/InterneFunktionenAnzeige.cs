/*
 * Shows, for one grouper result, which internal functions are fulfilled, not fulfilled or absent,
 * as one grid row each with three checkbox pictures. On load the form makes sure the shared
 * function list is filled and builds a display table with one bool column per state. It then fills
 * that table from the first row of the result table, binds it to the grid and paints the visible
 * picture columns from the hidden bool columns. Window size, location and state are saved on
 * resize and close, and the saved position is applied at the end of loading.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Konfigurationsdateien;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.InterneFunktionen
{
    // Fensterklasse zum anzeigen aller Funktionen mit den zugehörigen Wert
    public class InterneFunktionenAnzeige : Form
    {
        /// <summary>
        /// Member order equals the grid column order set in InitializeComponent, so the casts in
        /// SetImages serve as cell indices (Erfuellt = 1, ErfuelltImage = 2, and so on); moving a
        /// column means reordering this enum too.
        /// </summary>
        private enum DataGridViewEnum { Ergebnis, Erfuellt, ErfuelltImage, NichtErfuellt, NichtErfuelltImage, ExistiertNicht, ExistiertNichtImage }

        private DataTable _dataTableAnzeige;
        /// <summary>
        /// Grouper result table passed in by the caller; only its first row is read, in
        /// SetDataTable.
        /// </summary>
        private readonly DataTable _fallGrp;

        private IContainer components;
        private DataGridView dgv;
        private Button btnAbbrechen;
        private DataGridViewTextBoxColumn dgvErgebnisFunktion;
        private DataGridViewCheckBoxColumn dgvErfuellt;
        private DataGridViewImageColumn dgvErfuelltImage;
        private DataGridViewCheckBoxColumn dgvNichtErfuellt;
        private DataGridViewImageColumn dgvNichtErfuelltImage;
        private DataGridViewCheckBoxColumn dgvExistiertNicht;
        private DataGridViewImageColumn dgvExistiertNichtImage;

        // Konstruktor
        public InterneFunktionenAnzeige(DataTable fallGrp)
        {
            InitializeComponent();
            Text = Konfigurationen.GetDrgNameUndVersion + " - Interne Grouper Funktionen";
            _fallGrp = fallGrp;
        }

        // Laden aller möglichen Funktionen in das statische Objekt in die Struktur
        private void GetInterneFunktionenListe()
        {
            // The list is built once and kept in a static field, so later openings of this form
            // reuse it.
            if (InterneFunktionenStruktur.Liste == null)
            {
                List<InterneFunktionenDatentyp> liste;
                string error;

                liste = InterneFunktionenFunktionen.SetInterneFunktionenListe(out error);
                // A null list means building failed: the error is shown and the form closes, but
                // Load continues and SetDataTable finds the list still null and adds no rows.
                if (liste == null)
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                else
                    InterneFunktionenStruktur.Liste = liste;
            }
        }

        // Erstellen der internen DataTable zur Anzeige der hinzufügenden/entfernenden Bereichen
        private void CreateDataTable()
        {
            // Only the three state columns default to false, so SetDataTable only has to set the
            // one state that applies to true.
            DataColumn column = new DataColumn();
            column.DataType = typeof(string);
            column.ColumnName = "Bezeichnung";

            DataColumn column2 = new DataColumn();
            column2.DataType = typeof(bool);
            column2.ColumnName = "Erfuellt";
            column2.DefaultValue = false;

            DataColumn column3 = new DataColumn();
            column3.DataType = typeof(bool);
            column3.ColumnName = "NichtErfuellt";
            column3.DefaultValue = false;

            DataColumn column4 = new DataColumn();
            column4.DataType = typeof(bool);
            column4.ColumnName = "ExistiertNicht";
            column4.DefaultValue = false;

            _dataTableAnzeige = new DataTable();
            _dataTableAnzeige.Columns.Add(column);
            _dataTableAnzeige.Columns.Add(column2);
            _dataTableAnzeige.Columns.Add(column3);
            _dataTableAnzeige.Columns.Add(column4);
        }

        /// <summary>
        /// Adds one display row per cached function, reading its result from the first row of
        /// dataTable, which therefore needs at least one row and a column for each position.
        /// </summary>
        private void SetDataTable(DataTable dataTable)
        {
            if (InterneFunktionenStruktur.Liste == null)
                return;

            foreach (var item in InterneFunktionenStruktur.Liste)
            {
                DataRow row = _dataTableAnzeige.NewRow();
                row["Bezeichnung"] = item.Bezeichnung;
                // Positions are one-based against zero-based column indices: an entry with
                // Position 3 reads column index 2.
                object resultat = dataTable.Rows[0][item.Position - 1];
                // The comparison is against a boxed int, so only an Int32 value of 1 or 0 selects
                // Erfuellt or NichtErfuellt; any other value, DBNull included, marks
                // ExistiertNicht.
                if (resultat.Equals(1))
                    row["Erfuellt"] = true;
                else if (resultat.Equals(0))
                    row["NichtErfuellt"] = true;
                else
                    row["ExistiertNicht"] = true;

                _dataTableAnzeige.Rows.Add(row);
            }
        }

        // Setzen der Bilder für die einzelnen Codes
        private void SetImages()
        {
            // Jedes Image Feld mit den jeweiligen Daten setzen
            foreach (DataGridViewRow row in dgv.Rows)
            {
                SetImage((int)DataGridViewEnum.Erfuellt, (int)DataGridViewEnum.ErfuelltImage, row);
                SetImage((int)DataGridViewEnum.NichtErfuellt, (int)DataGridViewEnum.NichtErfuelltImage, row);
                SetImage((int)DataGridViewEnum.ExistiertNicht, (int)DataGridViewEnum.ExistiertNichtImage, row);
            }
        }

        // Setzen der Bilder für die einzelnen Codes
        private void SetImage(int index, int indexImage, DataGridViewRow row)
        {
            // A cell that is not a checkbox cell, or that holds null or false, gets the unchecked
            // picture; only a true value shows the checked one.
            if (row.Cells[index] is DataGridViewCheckBoxCell cell)
            {
                if (cell.Value != null && (bool)cell.Value)
                    row.Cells[indexImage].Value = Properties.Resources.checkbox;
                else
                    row.Cells[indexImage].Value = Properties.Resources.checkbox_unchecked;
            }
            else
                row.Cells[indexImage].Value = Resources.checkbox_unchecked;
        }

        #region Ereignisse

        // Ereignis beim ändern der Fenster Größe
        private void InterneFunktionenAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            // Saves only height and width; location and window state are saved when the form
            // closes.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.InterneFunktionen, Height, Width);
        }

        // Ereignis beim schließen des Fensters
        private void InterneFunktionenAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.InterneFunktionen, Location, WindowState);
        }

        // Ereignis beim laden des Fensters
        private void InterneFunktionenAnzeige_Load(object sender, EventArgs e)
        {
            GetInterneFunktionenListe();
            CreateDataTable();
            SetDataTable(_fallGrp);

            // Turned off before binding so the grid shows only the designer columns and adds none
            // for the table's own columns.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = _dataTableAnzeige;
            SetImages();
            // Sorting rebuilds the rows, so the images are set again after each sort.
            dgv.Sorted += (s, args) => SetImages();

            // Applies the position stored under the same key that ResizeEnd and FormClosing write
            // to.
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.InterneFunktionen);
        }

        #endregion Ereignisse

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds hidden bool columns bound by DataPropertyName to the display table, each followed
        /// by its visible picture column in the order DataGridViewEnum expects, plus a close button
        /// registered as CancelButton so Escape presses it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(InterneFunktionenAnzeige));
            dgv = new DataGridView();
            dgvErgebnisFunktion = new DataGridViewTextBoxColumn();
            dgvErfuellt = new DataGridViewCheckBoxColumn();
            dgvErfuelltImage = new DataGridViewImageColumn();
            dgvNichtErfuellt = new DataGridViewCheckBoxColumn();
            dgvNichtErfuelltImage = new DataGridViewImageColumn();
            dgvExistiertNicht = new DataGridViewCheckBoxColumn();
            dgvExistiertNichtImage = new DataGridViewImageColumn();
            btnAbbrechen = new Button();
            ((ISupportInitialize)dgv).BeginInit();
            SuspendLayout();

            // dgv
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.BackgroundColor = Color.FromArgb(216, 224, 254);
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(216, 224, 254);
            headerStyle.Font = new Font("Arial", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { dgvErgebnisFunktion, dgvErfuellt, dgvErfuelltImage, dgvNichtErfuellt, dgvNichtErfuelltImage, dgvExistiertNicht, dgvExistiertNichtImage });
            dgv.EnableHeadersVisualStyles = false;
            dgv.Font = Settings.Default.ArialStandard;
            dgv.Location = new Point(12, 12);
            dgv.MinimumSize = new Size(560, 30);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 18;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(743, 348);
            dgv.TabIndex = 5;

            // dgvErgebnisFunktion
            dgvErgebnisFunktion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvErgebnisFunktion.DataPropertyName = "Bezeichnung";
            dgvErgebnisFunktion.HeaderText = "Ergebnis der Funktion";
            dgvErgebnisFunktion.Name = "dgvErgebnisFunktion";
            dgvErgebnisFunktion.ReadOnly = true;

            // dgvErfuellt
            dgvErfuellt.DataPropertyName = "Erfuellt";
            dgvErfuellt.HeaderText = "erfüllt";
            dgvErfuellt.MinimumWidth = 100;
            dgvErfuellt.Name = "dgvErfuellt";
            dgvErfuellt.ReadOnly = true;
            dgvErfuellt.Resizable = DataGridViewTriState.False;
            dgvErfuellt.Visible = false;

            // dgvErfuelltImage
            dgvErfuelltImage.DataPropertyName = "ErfuelltImage";
            dgvErfuelltImage.HeaderText = "erfüllt";
            dgvErfuelltImage.Image = Resources.checkbox_unchecked;
            dgvErfuelltImage.MinimumWidth = 100;
            dgvErfuelltImage.Name = "dgvErfuelltImage";
            dgvErfuelltImage.ReadOnly = true;
            dgvErfuelltImage.Resizable = DataGridViewTriState.False;

            // dgvNichtErfuellt
            dgvNichtErfuellt.DataPropertyName = "NichtErfuellt";
            dgvNichtErfuellt.HeaderText = "nicht erfüllt";
            dgvNichtErfuellt.MinimumWidth = 100;
            dgvNichtErfuellt.Name = "dgvNichtErfuellt";
            dgvNichtErfuellt.ReadOnly = true;
            dgvNichtErfuellt.Resizable = DataGridViewTriState.False;
            dgvNichtErfuellt.Visible = false;

            // dgvNichtErfuelltImage
            dgvNichtErfuelltImage.DataPropertyName = "NichtErfuelltImage";
            dgvNichtErfuelltImage.HeaderText = "nicht erfüllt";
            dgvNichtErfuelltImage.Image = Resources.checkbox_unchecked;
            dgvNichtErfuelltImage.MinimumWidth = 100;
            dgvNichtErfuelltImage.Name = "dgvNichtErfuelltImage";
            dgvNichtErfuelltImage.ReadOnly = true;
            dgvNichtErfuelltImage.Resizable = DataGridViewTriState.False;

            // dgvExistiertNicht
            dgvExistiertNicht.DataPropertyName = "ExistiertNicht";
            dgvExistiertNicht.HeaderText = "existiert nicht";
            dgvExistiertNicht.MinimumWidth = 100;
            dgvExistiertNicht.Name = "dgvExistiertNicht";
            dgvExistiertNicht.ReadOnly = true;
            dgvExistiertNicht.Resizable = DataGridViewTriState.False;
            dgvExistiertNicht.Visible = false;

            // dgvExistiertNichtImage
            dgvExistiertNichtImage.DataPropertyName = "ExistiertNichtImage";
            dgvExistiertNichtImage.HeaderText = "existiert nicht";
            dgvExistiertNichtImage.Image = Resources.checkbox_unchecked;
            dgvExistiertNichtImage.MinimumWidth = 100;
            dgvExistiertNichtImage.Name = "dgvExistiertNichtImage";
            dgvExistiertNichtImage.ReadOnly = true;
            dgvExistiertNichtImage.Resizable = DataGridViewTriState.False;

            // btnAbbrechen
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.AutoSize = true;
            btnAbbrechen.BackColor = SystemColors.ControlLight;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnAbbrechen.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnAbbrechen.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnAbbrechen.FlatStyle = FlatStyle.Flat;
            btnAbbrechen.Font = Settings.Default.ArialStandard;
            btnAbbrechen.Location = new Point(665, 366);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(90, 28);
            btnAbbrechen.TabIndex = 25;
            btnAbbrechen.Text = "Schließen";
            btnAbbrechen.UseVisualStyleBackColor = false;

            // InterneFunktionenAnzeige
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            AutoScrollMinSize = new Size(600, 400);
            CancelButton = btnAbbrechen;
            ClientSize = new Size(767, 406);
            Controls.Add(btnAbbrechen);
            Controls.Add(dgv);
            Font = Settings.Default.ArialStandard;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "InterneFunktionenAnzeige";
            StartPosition = FormStartPosition.CenterParent;
            Text = "InterneFunktionenAnzeige";
            FormClosing += InterneFunktionenAnzeige_FormClosing;
            Load += InterneFunktionenAnzeige_Load;
            ResizeEnd += InterneFunktionenAnzeige_ResizeEnd;
            ((ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
