/*
 * Toggles and displays a DataGridView column sort and reorders DataSet tables to match.
 * GetSortOrder flips a direction stored in the grid's Tag, and SetGlyphDirection shows it on one
 * column header. SortDataTable writes each row's pre-sort position into a fixed index column, then
 * replaces the table with a sorted copy. SortZweiteTabelle reads those stored positions from the
 * sorted table to rebuild a second table's rows in the same order, so the matching SortDataTable
 * call with indexNeeded must come first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace Norbemex.Grouper.Sortieren
{
    public class Sort
    {
        internal Form Form;
        internal DataGridView View;
        internal int DgvColumnIndex;
        
        /// <summary>
        /// Konstruktor zum sortieren einer DataGridView-Gridansicht
        /// </summary>
        public Sort(Form form, DataGridView view, int dgvColumnIndex)
        {
            Form = form;
            View = view;
            DgvColumnIndex = dgvColumnIndex;
        }

        /// <summary>
        /// holt die aktuelle Sortierreihenfolge
        /// </summary>
        internal SortOrder GetSortOrder()
        {
            // The Tag holds the last direction chosen. Only a stored Ascending becomes Descending;
            // a null Tag or a stored Descending yields Ascending, so repeated calls alternate
            // Ascending, Descending, Ascending.
            if (View.Tag != null && (ListSortDirection)View.Tag == ListSortDirection.Ascending)
            {
                View.Tag = ListSortDirection.Descending;
                return SortOrder.Descending;
            }
            
            View.Tag = ListSortDirection.Ascending;
            return SortOrder.Ascending;
        }

        /// <summary>
        /// Setzt SortGlyphDirection der Views
        /// </summary>
        public void SetGlyphDirection(SortOrder sortReihenfolge)
        {
            // Every header is reset first so only the column at DgvColumnIndex shows a glyph.
            foreach (DataGridViewColumn c in View.Columns)
            {
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            View.Columns[DgvColumnIndex].HeaderCell.SortGlyphDirection = sortReihenfolge;
        }
        
        /// <summary> 
        /// Setzt SortGlyphDirection der Views auf None.
        /// </summary>
        public static void ClearGlyphDirection(DataGridView dgview)
        {
            foreach (DataGridViewColumn c in dgview.Columns)
            {
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }
        
        /// <summary>
        /// Sortiert das angegebene Datatable mit der angegeben Sortierung.
        /// </summary>
        internal void SortDataTable(DataSet ds, string tabellenName, string sortierung, bool indexNeeded = true)
        {
            if (indexNeeded)
            {
                int indexColIndex = GetIndexColumnIndexAusTable(tabellenName);
                // An unknown table name gives -1, and the method returns without sorting.
                if (indexColIndex == -1)
                    return;
                
                for (int i = 0; i < ds.Tables[tabellenName].Rows.Count; i++)
                {
                    // Stores each row's original position, e.g. the third row gets 2, so after
                    // sorting the value still points back to its unsorted position.
                    ds.Tables[tabellenName].Rows[i][indexColIndex] = i;
                }
            }

            DataView dv = ds.Tables[tabellenName].DefaultView;
            dv.Sort = sortierung;

            // The table object is swapped for the sorted copy from ToTable, so any reference held
            // to the old DataTable still sees the unsorted rows.
            ds.Tables.Remove(tabellenName);
            ds.Tables.Add(dv.ToTable());
        }

        /// <summary>
        /// Setzt das angegebene Datatable
        /// wird verwendet fuer die DSy ueber die gruppierten Kodes
        /// </summary>
        internal static void SortZweiteTabelle(DataTable dtSortiert, DataSet dsUnsortiert, string tableNameUnsortiert)
        {
            // The index column is looked up by the sorted table's name, and its values are used as
            // row positions in the other table.
            int indexColIndex = GetIndexColumnIndexAusTable(dtSortiert.TableName);
            if (indexColIndex == -1)
                return;
            
            if (dsUnsortiert == null)
                return;
            
            // The copy keeps the original rows, because the live table is cleared before rows are
            // re-added from these positions.
            DataTable dtKopie = dsUnsortiert.Tables[tableNameUnsortiert].Copy();
            
            try
            {
                dsUnsortiert.Tables[tableNameUnsortiert].Clear();
                for (int i = 0; i < dtSortiert.Rows.Count; i++)
                {
                    int idx = dtSortiert.Rows[i][indexColIndex].ConvertToInt32();
                    // Positions past the copy's last row are skipped, e.g. with 5 rows idx 5 is
                    // dropped, so the rebuilt table can end up shorter.
                    if (dtKopie.Rows.Count - 1 >= idx)
                    {
                        dsUnsortiert.Tables[tableNameUnsortiert].Rows.Add(dtKopie.Rows[idx].ItemArray);
                    }
                }
            }
            catch (Exception)
            {
                //Kein sortieren moeglich
            }
        }
        
        /// <summary>
        /// Holt den ColIndex der Tabelle, der die IndexReihenfolge speichert
        /// </summary>
        private static int GetIndexColumnIndexAusTable(string tableName)
        {
            // Names compare case-insensitively, and each known name maps to a fixed column
            // position.
            if (tableName.Equals("Icd", StringComparison.OrdinalIgnoreCase))
                return 14;
            if (tableName.Equals("Icd_grp", StringComparison.OrdinalIgnoreCase))
                return 10;
            if (tableName.Equals("Ops", StringComparison.OrdinalIgnoreCase))
                return 14;
            if (tableName.Equals("Ops_grp", StringComparison.OrdinalIgnoreCase))
                return 9;
            if (tableName.Equals("Fab", StringComparison.OrdinalIgnoreCase))
                return 10;
            if (tableName.Equals("Fab_grp", StringComparison.OrdinalIgnoreCase))
                return 7;

            return -1;
        }
    }
}
