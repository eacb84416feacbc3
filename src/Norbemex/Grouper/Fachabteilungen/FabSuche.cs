/*
 * A search dialog over a DataView of the given table, whose row filter follows the search box on
 * every text change. Closing with OK by button, Enter or a double-click on a data row takes the
 * sAbtNr of the current grid row into Fachabteilung; any other close leaves it empty. Position and
 * size of the window are saved on every close and restored when it opens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Fachabteilungen
{
    /// <summary>
    /// Suchdialog für Fachabteilungen (Spalten sAbtNr, sAbtBez). Die Liste zeigt alle Zeilen,
    /// deren Nummer oder Bezeichnung den Suchbegriff enthält. Übernommen wird mit Doppelklick,
    /// Enter oder OK; Fachabteilung ist danach die Nummer, sonst leer.
    /// </summary>
    public class FabSuche : Form
    {
        private readonly DataView _ansicht;
        private readonly TextBox tbSuche = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView dgvFachabteilungen = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public string Fachabteilung { get; private set; } = string.Empty;

        public FabSuche(DataTable fachabteilungen, string suchbegriff)
        {
            Text = "Fachabteilung suchen";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(500, 400);
            MinimizeBox = false;
            ShowInTaskbar = false;

            var btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            var btnAbbrechen = new Button { Text = "Abbrechen", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            // The fill grid is added first, so it is docked last and takes the space left by the
            // search box and the two buttons.
            Controls.Add(dgvFachabteilungen);
            Controls.Add(tbSuche);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;

            _ansicht = new DataView(fachabteilungen);
            dgvFachabteilungen.DataSource = _ansicht;

            tbSuche.TextChanged += (s, e) => Filtern(tbSuche.Text);
            dgvFachabteilungen.CellDoubleClick += (s, e) =>
            {
                // A double-click on the header row gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            FormClosing += (s, e) =>
            {
                // The value is taken while closing, from the row that is current at that moment; a
                // cancelled dialog keeps the empty default.
                if (DialogResult == DialogResult.OK && dgvFachabteilungen.CurrentRow != null)
                    Fachabteilung = Converting.ConvertToString(((DataRowView)dgvFachabteilungen.CurrentRow.DataBoundItem)["sAbtNr"]);
                // Saved on every close, also on cancel, so the next dialog opens where this one
                // was.
                FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.FabSuche, Location, WindowState);
                FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.FabSuche, Height, Width);
            };

            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.FabSuche);
            tbSuche.Text = suchbegriff ?? string.Empty;
            // Setting an empty term fires no TextChanged, so the filter is set here explicitly for
            // the initial term.
            Filtern(tbSuche.Text);
        }

        private void Filtern(string suchbegriff)
        {
            // Quotes are doubled so they cannot end the filter string, and [, % and * are put in
            // brackets so they match as plain characters; e.g. "O'B%" becomes "O''B[%]".
            string wert = (suchbegriff ?? string.Empty).Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // An empty term shows all rows; otherwise a row matches when number or name contains
            // the term anywhere.
            _ansicht.RowFilter = string.IsNullOrEmpty(wert)
                ? string.Empty
                : "sAbtNr LIKE '%" + wert + "%' OR sAbtBez LIKE '%" + wert + "%'";
        }
    }
}
