using System;
using System.Data;
using System.Windows.Forms;

using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper.Sortieren
{
    /// <summary>
    /// Implementiert ein SortEnt Objekt vom Typ <see cref="Sort"/>
    /// </summary>
    public class SortEnt : Sort
    {
        /// <summary>
        /// Falldaten table
        /// </summary>
        internal DataSet DsFall;

        /// <summary>
        /// Dgv Ent Handler
        /// </summary>
        internal DataGridViewENT DgvEnt;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortEnt" /> class.
        /// </summary>
        /// <param name="form">form</param>
        /// <param name="view">Datengridview</param>
        /// <param name="dgvColumnIndex">Spaltenindex</param>
        /// <param name="dsFall">Falldaten</param>
        /// <param name="dgvEnt">DgvE Handler</param>
        public SortEnt(Form form, DataGridView view, int dgvColumnIndex, DataSet dsFall, DataGridViewENT dgvEnt) : base(form, view, dgvColumnIndex)
        {
            DsFall = dsFall;
            DgvEnt = dgvEnt;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortEnt"/> class.
        /// </summary>
        /// <param name="form">Form</param>
        /// <param name="view">Datagridview</param>
        /// <param name="dgvColumnIndex">Spaltenindex</param>
        /// <param name="dsFall">Falldaten</param>
        public SortEnt(Form form, DataGridView view, int dgvColumnIndex, DataSet dsFall) : base(form, view, dgvColumnIndex)
        {
            // DgvEnt stays null here. Only the Func overload of Sortieren, which never touches
            // DgvEnt, can be used with this instance.
            DsFall = dsFall;
        }

        /// <summary>
        /// Sortiert die Sortierung des Datagridviews
        /// </summary>
        /// <param name="dataGridViewFuellen">Füllt das Dgv</param>
        /// <param name="tabelle">Tabelle</param>
        /// <param name="grouperJahr">Grouperjahr</param>
        /// <param name="isPlus">Ist Plus Fall</param>
        public void Sortieren(Action<DataTable, int> dataGridViewFuellen, string tabelle, int grouperJahr, bool isPlus)
        {
            var sortOrder = GetSortOrder();
            var richtung = sortOrder == SortOrder.Ascending ? " asc" : " desc";
            // The brackets are needed because the column names contain hyphens and spaces. Example
            // result: "[Entgeltart]  desc", with a double space because richtung starts with a
            // blank.
            var sortierung = "[" + GetEntTableSpalteAusViewSpalte(tabelle) + "] " + richtung;
            SortDataTable(DsFall, tabelle, sortierung, false);
            // The grid is cleared before it is refilled from the now reordered table; otherwise
            // old rows would remain.
            DgvEnt.DataGridViewBereinigen(isPlus, true);
            dataGridViewFuellen(DsFall.Tables[tabelle], grouperJahr);
            // The glyph is set last, after the refill, so it matches the order actually shown.
            SetGlyphDirection(sortOrder);
        }

        /// <summary>
        /// Sortiert die Sortierung des Datagridviews
        /// </summary>
        /// <param name="dataGridViewFuellen">Füllt das Dgv</param>
        /// <param name="entgeltbereich">Entgeltbereich</param>
        /// <param name="tabelle">Tabelle</param>
        public bool Sortieren(Func<DataTable, string, bool> dataGridViewFuellen, string entgeltbereich, string tabelle)
        {
            var sortOrder = GetSortOrder();
            var richtung = sortOrder == SortOrder.Ascending ? " asc" : " desc";
            var sortierung = "[" + GetEntTableSpalteAusViewSpalte(tabelle) + "] " + richtung;
            SortDataTable(DsFall, tabelle, sortierung, false);
            // This overload clears the rows directly rather than through DgvEnt, so it also works
            // when DgvEnt is null.
            View.Rows.Clear();
            View.Refresh();
            var bereinigen = dataGridViewFuellen(DsFall.Tables[tabelle], entgeltbereich);
            SetGlyphDirection(sortOrder);
            // The caller receives the callback's result unchanged.
            return bereinigen;
        }

        /// <summary>
        /// Gibt die Zuordnungstabelle zurück
        /// </summary>
        /// <param name="tabelle">Datentabelle</param>
        /// <returns>Tabellenname als String</returns>
        private string GetEntTableSpalteAusViewSpalte(string tabelle)
        {
            var spalteName = string.Empty;
            // Any name other than "Ent" (case-insensitive) falls through to the Ent_grp mapping
            // below.
            if (tabelle.Equals("Ent", StringComparison.OrdinalIgnoreCase))
            {
                // Index 8 and any index above 9 have no case. They leave the name empty, which
                // gives a sort string of "[]".
                switch (DgvColumnIndex)
                {
                    case 0:
                        spalteName = "Entgelt-Rechnungsnummer";
                        break;
                    case 1:
                        spalteName = "Entgeltart";
                        break;
                    case 2:
                        spalteName = "Entgelt-Bezeichnung";
                        break;
                    case 3:
                        spalteName = "Abrechnung von";
                        break;
                    case 4:
                        spalteName = "Abrechnung bis";
                        break;
                    case 5:
                        spalteName = "Tage-ohne-Berechnung-Behandlung";
                        break;
                    case 6:
                        spalteName = "Entgeltanzahl";
                        break;
                    case 7:
                        spalteName = "Entgeltbetrag";
                        break;
                    case 9:
                        spalteName = "Kostengewicht";
                        break;
                }
                return spalteName;
            }
            //tabelle Ent_grp
            switch (DgvColumnIndex)
            {
                case 0:
                    spalteName = "Entgelt-Rechnungsnummer";
                    break;
                case 1:
                    spalteName = "Entgeltart";
                    break;
                case 2:
                    // Ent_grp uses its own names for indexes 2 and 9; the other indexes match the
                    // Ent mapping.
                    spalteName = "Entgelt-GRP-Bezeichnung";
                    break;
                case 3:
                    spalteName = "Abrechnung von";
                    break;
                case 4:
                    spalteName = "Abrechnung bis";
                    break;
                case 5:
                    spalteName = "Tage-ohne-Berechnung-Behandlung";
                    break;
                case 6:
                    spalteName = "Entgeltanzahl";
                    break;
                case 7:
                    spalteName = "Entgeltbetrag";
                    break;
                case 9:
                    spalteName = "Kostengewichte pro Entgelt";
                    break;
            }
            return spalteName;
        }
    }
}
