using System;
using System.Data;
using System.Windows.Forms;

using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper.Sortieren
{
    /// <summary>
    /// Implementiert das SortFab Objekt
    /// </summary>
    public class SortFab : Sort
    {
        /// <summary>
        /// Falldaten
        /// </summary>
        internal DataSet DsFall;

        /// <summary>
        /// Falldaten Grouper
        /// </summary>
        internal DataSet DsFallGrp;

        /// <summary>
        /// FAB DGV
        /// </summary>
        internal DataGridViewFAB DgvFab;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortFab" /> class.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="view">The view.</param>
        /// <param name="dgvColumnIndex">Index of the DGV column.</param>
        /// <param name="dsFall">Fall dataset.</param>
        /// <param name="dsFallGrp">The DS fall group.</param>
        /// <param name="dgvFab">The DGV fab.</param>
        public SortFab(Form form, DataGridView view, int dgvColumnIndex, DataSet dsFall, DataSet dsFallGrp, DataGridViewFAB dgvFab) : base(form, view, dgvColumnIndex)
        {
            DsFall = dsFall;
            DsFallGrp = dsFallGrp;
            DgvFab = dgvFab;
        }

        /// <summary>
        /// Sortieren
        /// </summary>
        /// <param name="dataGridViewFuellen">Action zum füllen des DGV</param>
        /// <param name="flagsSetzen">Action zum setzen der Flags</param>
        public void Sortieren(Action<DataTable> dataGridViewFuellen, Action<DataTable, DataTable> flagsSetzen)
        {
            var sortOrder = GetSortOrder();
            var richtung = sortOrder == SortOrder.Ascending ? " asc" : " desc";
            string sortierung;

            // gets the tablename from the dgv spaltenindex
            sortierung = $"[{GetFabTableSpalteAusViewSpalte(out var grp)}] {richtung}";

            // should the normal table be sorted?
            if (!grp)
            {
                SortDataTable(DsFall, "Fab", sortierung, true);
                // DsFallGrp is passed even when it is null, for cases without a grouping result.
                SortZweiteTabelle(DsFall.Tables["Fab"], DsFallGrp, "Fab_grp");
            }
            // or the grouper tables
            else
            {
                // Grouper columns cannot be sorted without a grouping result. The method returns
                // before the grid is cleared or the glyph changes, so the view stays as it was.
                if (DsFallGrp == null)
                    return;

                SortDataTable(DsFallGrp, "Fab_grp", sortierung, true);
                SortZweiteTabelle(DsFallGrp.Tables["Fab_grp"], DsFall, "Fab");
            }

            DgvFab.DataGridViewBereinigen(true);
            // The grid is always filled from Fab, whichever table was sorted first.
            dataGridViewFuellen(DsFall.Tables["Fab"]);

            // Flags exist only after grouping.
            if (DsFallGrp != null)
                flagsSetzen(DsFallGrp.Tables["Fab_grp"], DsFall.Tables["Fab"]);

            SetGlyphDirection(sortOrder);
        }

        /// <summary>
        /// Setzt die Sortierung des Dgv
        /// </summary>
        /// <param name="grp">Gruppierte Tabelle?</param>
        /// <returns>Tabellenname</returns>
        private object GetFabTableSpalteAusViewSpalte(out bool grp)
        {
            grp = false;
            var spalteName = string.Empty;
            // Index 0 and indexes above 11 have no case and give an empty name. View columns 5/6
            // and 7/8 map to the same data column each.
            switch (DgvColumnIndex)
            {
                case 1:
                    spalteName = "FAB";
                    grp = false;
                    break;
                case 2:
                    spalteName = "Fachabteilung gültig";
                    grp = true;
                    break;
                case 3:
                    spalteName = "Fachabteilung gruppierungsrelevant";
                    grp = true;
                    break;
                case 4:
                    spalteName = "FAB-Bezeichnung";
                    grp = false;
                    break;
                case 5:
                case 6:
                    spalteName = "FAB-Aufnahmedatum";
                    grp = false;
                    break;
                case 7:
                // grp is not set here and keeps its initial false.
                case 8:
                    spalteName = "FAB-Entlassungsdatum";
                    break;
                case 11:
                    spalteName = "Kennung-Intensivbett";
                    grp = false;
                    break;
                case 9:
                    spalteName = "Standortnummer-Behandlungsort";
                    grp = false;
                    break;
                case 10:
                    spalteName = "Fachabteilungsnummer";
                    grp = false;
                    break;
            }
            return spalteName;
        }
    }
}
