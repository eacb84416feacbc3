using System;
using System.Data;
using System.Windows.Forms;

using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper.Sortieren
{
    /// <summary>
    /// Implementiert das SortIcd Objekt
    /// </summary>
    public class SortIcd : Sort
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
        /// Icd DGV
        /// </summary>
        internal DataGridViewICD DgvIcd;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortIcd" /> class.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="view">The view.</param>
        /// <param name="dgvColumnIndex">Index of the DGV column.</param>
        /// <param name="dsFall">Fall dataset.</param>
        /// <param name="dsFallGrp">The DS fall group.</param>
        /// <param name="dgvIcd">The DGV icd.</param>
        public SortIcd(Form form, DataGridView view, int dgvColumnIndex, DataSet dsFall, DataSet dsFallGrp, DataGridViewICD dgvIcd) : base(form, view, dgvColumnIndex)
        {
            DsFall = dsFall;
            DsFallGrp = dsFallGrp;
            DgvIcd = dgvIcd;
        }

        /// <summary>
        /// Sortieren
        /// </summary>
        /// <param name="dataGridViewFuellen">Action zum füllen des DGV</param>
        /// <param name="flagsSetzen">Action zum setzen der Flags</param>
        /// <param name="hauptdiagnoseSetzen">Action zum setzen der hauptdiagnose</param>
        public void Sortieren(Action<DataTable, bool> dataGridViewFuellen, Action<DataTable, DataTable, int> flagsSetzen, Action hauptdiagnoseSetzen)
        {
            var kgwAdrg = 0;
            var sortOrder = GetSortOrder();
            var richtung = sortOrder == SortOrder.Ascending ? " asc" : " desc";
            var sortierung = "[" + GetIcdTableSpalteAusViewSpalte(out var grp) + "] " + richtung;
            // This is read before the grp check, so a grouped case must have at least one Fall_grp
            // row. Convert.ToInt16 throws on non-numeric text or values outside -32768..32767.
            if (DsFallGrp != null)
                //KGW der Adrg gruppe
                kgwAdrg = Convert.ToInt16(DsFallGrp.Tables["Fall_grp"].Rows[0][15].ToString());

            if (grp)
            {
                // Grouper columns need DsFallGrp. Without it, the method returns before the grid
                // is cleared or the glyph changes.
                if (DsFallGrp == null)
                    return;

                // icd_grp-Tabelle wird nach Spalte sortiert
                SortDataTable(DsFallGrp, "Icd_grp", sortierung, true);

                // Falldatensatz wird nun parallel zu fallgrp_datensatz sortiert
                SortZweiteTabelle(DsFallGrp.Tables["Icd_grp"], DsFall, "Icd");
            }
            else
            {
                // icd-Tabelle wird nach Spalte sortiert
                if (DsFall != null)
                    SortDataTable(DsFall, "Icd", sortierung, true);

                // falls gruppiert wurde, wird nun parallel zu icd_datensatz sortiert
                if (DsFallGrp != null && DsFall != null)
                    // parallel
                    SortZweiteTabelle(DsFall.Tables["Icd"], DsFallGrp, "Icd_grp");
            }

            // Clearing happens even when DsFall is null, which leaves the grid empty.
            DgvIcd.DataGridViewBereinigen(true);
            if (DsFall != null)
            {
                dataGridViewFuellen(DsFall.Tables["Icd"], true);
                // The main diagnosis is marked after the rows exist, because it is applied to the
                // filled grid.
                hauptdiagnoseSetzen();
                if (DsFallGrp != null)
                    flagsSetzen(DsFallGrp.Tables["Icd_grp"], DsFall.Tables["Icd"], kgwAdrg);
            }

            SetGlyphDirection(sortOrder);
        }

        /// <summary>
        /// Setzt die Spalte des Dgv
        /// </summary>
        /// <param name="grp">Gruppierte Tabelle?</param>
        /// <returns>Tabellenname als String</returns>
        private string GetIcdTableSpalteAusViewSpalte(out bool grp)
        {
            var spalteName = string.Empty;
            grp = false;
            // DGV-Spalte anhand Index ermitteln (incl. ausgeblendeter Spalten, z.B. Versionsnr)
            switch (DgvColumnIndex)
            {
                case 0:
                    spalteName = "Diagnoseart";
                    grp = false;
                    break;
                case 1:
                    spalteName = "ICD-Kode";
                    grp = false;
                    break;
                case 8:
                    spalteName = "Effektives-KGW-ADRG";
                    grp = true;
                    break;
                case 2:
                    spalteName = "Diagnose gültig";
                    grp = true;
                    break;
                case 3:
                    spalteName = "Diagnose gruppierungsrelevant";
                    grp = true;
                    break;
                case 4:
                    spalteName = "CCL der Diagnose";
                    grp = true;
                    break;
                case 5:
                    spalteName = "Morbi relevant";
                    grp = true;
                    break;
                case 6:
                    spalteName = "ICD-Bezeichnung";
                    grp = false;
                    break;
                case 7:
                    spalteName = "Lokalisation";
                    grp = false;
                    break;
                case 11:
                    spalteName = "ICD-Aktiv";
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
