/*
 * Handles user actions on the simulation form: navigation buttons and the position text box load a
 * case by position, a changed age entry triggers a birth date recalculation, and clicks on grid
 * column headers start sorting. Sorting builds a Sortieren.SortEnt for the clicked grid and the
 * current case, passing it the value from the case's Fall_gen table.
 */
using System;
using System.Windows.Forms;
using Common.Funktionen;

namespace Norbemex.Grouper.Simulierung
{
    public partial class Simulation : Form
    {
        #region "Fallnavigation"

        #region "NORBEMEX.RadButtonElement"
        private void NavigationBtnFalldatenVor_Click(
                object sender,
                EventArgs e)
        {
            // Requests the position one past AktuelleFallPosition.
            NavigationLadeFallVonPositionStarten(AktuelleFallPosition + 1
                , false
            );
        }
        private void NavigationBtnFalldatenLetzterFall_Click(
                object sender,
                EventArgs e)
        {
            NavigationLadeFallVonPositionStarten(MaximaleFallPosition
                , false
            );
        }


        private void NavigationTbFalldatenPosition_KeyDown(
                object sender,
                KeyEventArgs e)
        {
            // Only the Return key loads the typed position; every other key is ignored.
            if (e.KeyCode != Keys.Return)
                return;
            LadeEingegebenenFallVonPosition(NavigationTbFalldatenPosition.Text);
        }

        private void tbAlterJahre_Validated(object sender, EventArgs e)
        {
            // Skips the recalculation when the text still equals the value held in Tag.
            if (tbAlterJahre.Text.Equals(tbAlterJahre.Tag))
                return;
            BerechneGeburtsdatumNeu(tbAlterJahre.Text);
        }
        #endregion

        #endregion

        #region "dgv für Ents, Diags, Mdcs, OPS, ICPs"
        /// <summary>
        /// Starte Sortieren bei Click auf einen Spaltenheader in DGV
        /// </summary>
        private void dgvEnt_ColumnHeaderMouseClick(
                object sender,
                DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Column index 7 never starts a sort; errors from sorting go to
                // Messaging.HandleError instead of leaving the event handler.
                if (e.ColumnIndex != 7)
                    StarteSortieren((DataGridView)sender, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        private void StarteSortieren(
                DataGridView dgv,
                int columnIndex)
        {
            Sortieren.SortEnt sortEnt =
                    new Sortieren.SortEnt(this,
                    dgv,
                    columnIndex,
                    AktuellerFall
                );
            // Reads column index 2 of the first Fall_gen row, so that table needs at least one
            // row.
            string entgeltgruppe = Converting.ConvertToString(
                    AktuellerFall.Tables["Fall_gen"]
                    .Rows[0][2]
            );
            sortEnt.Sortieren(AlleZusatzentgelteHinzufuegen,
                    entgeltgruppe, "Ent_grp"
            );
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes components only for explicit disposal; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
