using System;
using System.Data;
using System.Windows.Forms;

namespace Norbemex.Grouper.Sortieren
{
    using Norbemex.Grouper.UserControls;

    /// <summary>
    /// Implementiert das SortOps Objekt
    /// </summary>
    public class SortOps : Sort
    {
        /// <summary>
        /// Falldaten
        /// </summary>
        internal DataSet DsFall;

        /// <summary>
        /// Falldaten (Grp)
        /// </summary>
        internal DataSet DsFallGrp;

        /// <summary>
        /// DGV OPS
        /// </summary>
        internal DataGridViewOps DgvOps;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortOps" /> class.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="view">The view.</param>
        /// <param name="dgvColumnIndex">Index of the DGV column.</param>
        /// <param name="dsFall">Fall dataset.</param>
        /// <param name="dsFallGrp">The DS fall group.</param>
        /// <param name="dgvOps">The DGV ops.</param>
        public SortOps(Form form, DataGridView view, int dgvColumnIndex, DataSet dsFall, DataSet dsFallGrp, DataGridViewOps dgvOps) : base(form, view, dgvColumnIndex)
        {
            DsFall = dsFall;
            DsFallGrp = dsFallGrp;
            DgvOps = dgvOps;
        }

        /// <summary>
        /// Sortiert die Sortierung des Datagridviews
        /// </summary>
        /// <param name="dataGridViewFuellen">Action DGV füllen</param>
        /// <param name="flagsSetzen">Action Flag setzen</param>
        public void Sortieren(Action<DataTable> dataGridViewFuellen, Action<DataTable, DataTable> flagsSetzen)
        {
            var sortOrder = GetSortOrder();
            var richtung = sortOrder == SortOrder.Ascending ? " asc" : " desc";
            string sortierung;

            // gets the tablename from the dgv spaltenindex
            sortierung = "[" + GetOpsTableSpalteAusViewSpalte(out var grp) + "] " + richtung;

            // should the normal table be sorted?
            if (!grp)
            {
                // On this path, DsFall must not be null, and DsFallGrp may be null when it reaches
                // SortZweiteTabelle.
                SortDataTable(DsFall, "Ops", sortierung, true);
                SortZweiteTabelle(DsFall.Tables["Ops"], DsFallGrp, "Ops_grp");
            }
            // or the grouper tables
            else
            {
                // Ops_grp columns exist only after grouping. The early return leaves the grid and
                // glyph unchanged.
                if (DsFallGrp == null)
                    return;

                SortDataTable(DsFallGrp, "Ops_grp", sortierung, true);
                SortZweiteTabelle(DsFallGrp.Tables["Ops_grp"], DsFall, "Ops");
            }

            DgvOps.DataGridViewBereinigen(true);
            // The grid is always filled from Ops, so sorting by a grouper column shows up through
            // the reordered Ops rows.
            dataGridViewFuellen(DsFall.Tables["Ops"]);

            // Flags are set only when a grouping result exists, after the grid has been filled.
            if (DsFallGrp != null)
                flagsSetzen(DsFallGrp.Tables["Ops_grp"], DsFall.Tables["Ops"]);

            SetGlyphDirection(sortOrder);
        }

        /// <summary>
        /// Setzt die Spalte im Datagridview
        /// </summary>
        /// <param name="grp">Gruppentabelle?</param>
        /// <returns>Tabelle als String</returns>
        private string GetOpsTableSpalteAusViewSpalte(out bool grp)
        {
            grp = false;
            var spalteName = string.Empty;
            // Index 7 and indexes above 9 have no case and give an empty column name.
            switch (DgvColumnIndex)
            {
                case 0:
                    spalteName = "OPS-Kode";
                    grp = false;
                    break;
                case 1:
                    spalteName = "Gültigkeit pro OPS";
                    grp = true;
                    break;
                case 2:
                    spalteName = "Gruppierungsrelevanz pro OPS";
                    grp = true;
                    break;
                case 3:
                    spalteName = "Typ der Prozedur";
                    grp = true;
                    break;
                case 4:
                    spalteName = "OPS-Bezeichnung";
                    grp = false;
                    break;
                case 5:
                    spalteName = "Lokalisation";
                    grp = false;
                    break;
                case 6:
                    spalteName = "OPS-Datum";
                    grp = false;
                    break;
                case 9:
                    spalteName = "OPS-Aktiv";
                    grp = false;
                    break;
                case 8:
                    spalteName = "Fachabteilungsnummer";
                    grp = false;
                    break;
            }
            return spalteName;
        }
    }
}
