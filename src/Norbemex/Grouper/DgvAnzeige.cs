/*
 * Wraps a DataGridView of codes and fills its cells. It sets image flags, tooltips, side labels,
 * background colours and the active checkbox for single rows. The caller assigns the Spalte*
 * column indexes before using the row methods, since they all default to 0. The CCL, MRSA and OR
 * columns are instead taken from fixed enum positions. Tooltip text comes from the first cell of a
 * DataTable supplied by a callback.
 */
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Properties;
using Common.Funktionen;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Norbemex.Grouper
{
    public class DgvAnzeige
    {
        /// <summary>
        /// Passed to the constructor, and its database connection can be swapped through
        /// SetzeNeueDatenbankverbindung.
        /// </summary>
        protected readonly GetDrgStammdaten GetDrgStammdaten;

        public DataGridView Dgv { get; set; }
        public int SpalteGueltig { get; set; }
        public int SpalteRelevant { get; set; }
        public int SpalteLokalisation { get; set; }
        public int SpalteAktiv { get; set; }
        public int SpalteCode { get; set; }
        public int SpalteOpTag { get; set; }

        public DgvAnzeige(DataGridView dgv, GetDrgStammdaten getDrgStammdaten)
        {
            Dgv = dgv;
            GetDrgStammdaten = getDrgStammdaten;
        }

        public void SetzeNeueDatenbankverbindung(Datenbank dbVerbindung)
        {
            GetDrgStammdaten.SetzeNeueDatenbankverbindung(dbVerbindung);
        }
        public void SetzteFlagsNull(int row, Type edgvArt)
        {
            ((DataGridViewImageCell)Dgv[SpalteGueltig, row]).Value = Resources.Empty;
            ((DataGridViewImageCell)Dgv[SpalteGueltig, row]).ToolTipText = string.Empty;
            ((DataGridViewImageCell)Dgv[SpalteRelevant, row]).Value = Resources.Empty;
            ((DataGridViewImageCell)Dgv[SpalteRelevant, row]).ToolTipText = string.Empty;

            // The edgvArt type selects which extra flag columns are cleared: CCL and MRSA for
            // diagnoses, OR for procedures. Any other type clears only the Gültig and Relevant
            // columns. The casts assume these are image cells.
            if (edgvArt == typeof(EnumDataGridViewColumns.Diagnosen))
            {
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Diagnosen.CCL, row]).Value = Resources.Empty;
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Diagnosen.CCL, row]).ToolTipText = string.Empty;
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Diagnosen.MRSA, row]).Value = Resources.Empty;
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Diagnosen.MRSA, row]).ToolTipText = string.Empty;
            }

            if (edgvArt == typeof(EnumDataGridViewColumns.Prozeduren))
            {
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Prozeduren.OR, row]).Value = Resources.Empty;
                ((DataGridViewImageCell)Dgv[(int)EnumDataGridViewColumns.Prozeduren.OR, row]).ToolTipText = string.Empty;
            }
        }

        public string SetzteTooltip(DataTable dt)
        {
            // An empty table yields an empty tooltip. Otherwise the value in row 0, column 0 is
            // used.
            if (dt.Rows.Count <= 0)
            {
                return string.Empty;
            }

            return dt.Rows[0][0].ToString();
        }
        public void SetzeLokalisation(char lokalisation, int row)
        {
            // Only 'B', 'L' and 'R' are mapped. Any other character leaves the cell's current
            // value unchanged.
            switch (lokalisation)
            {
                case 'B':
                    Dgv[SpalteLokalisation, row].Value = "beide";
                    break;
                case 'L':
                    Dgv[SpalteLokalisation, row].Value = "links";
                    break;
                case 'R':
                    Dgv[SpalteLokalisation, row].Value = "rechts";
                    break;
            }
        }
        public void SetzeLokalisationFlag(bool lokalisationGueltig, int row, bool bAktiv = true)
        {
            // The inactive colour wins over the invalid colour. A valid, active cell copies the
            // code cell's background so it matches the rest of the row.
            if (!bAktiv)
            {
                Dgv[SpalteLokalisation, row].Style.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
            }
            else if (!lokalisationGueltig)
            {
                Dgv[SpalteLokalisation, row].Style.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundUngueltig);
            }
            else
            {
                Dgv[SpalteLokalisation, row].Style.BackColor = Dgv[SpalteCode, row].Style.BackColor;
            }
        }
        public void SetzeOpTagFlag(bool opDatumGueltig, int row, bool bAktiv = true)
        {
            if (!bAktiv)
            {
                Dgv[SpalteOpTag, row].Style.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
            }
            else if (!opDatumGueltig)
            {
                Dgv[SpalteOpTag, row].Style.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundUngueltig);
            }
            else
            {
                Dgv[SpalteOpTag, row].Style.BackColor = Dgv[SpalteCode, row].Style.BackColor;
            }
        }
        public void SetzeAktiv(string aktiv, int row)
        {
            var cell = (DataGridViewImageCell)Dgv[SpalteAktiv, row];
            // Only the exact text "N" unchecks the box; null, empty or any other text shows it
            // checked. Tag stores the state as a bool.
            if (aktiv != null && aktiv == "N")
            {
                cell.Value = Resources.checkbox_unchecked;
                cell.Tag = false;
            }
            else
            {
                cell.Value = Resources.checkbox;
                cell.Tag = true;
            }
        }
        public bool SetImageCell(DataGridViewCell cell, Bitmap bitmap)
        {
            // The image is replaced only when it differs from the current one. The return value
            // tells the caller whether anything changed.
            if (!((Bitmap)cell.Value).CompareBitmapsFast(bitmap))
            {
                cell.Value = bitmap;
                return true;
            }

            return false;
        }
        public void SetTooltip(DataGridViewCell cell, Func<int, DataTable> function, int flag)
        {
            // The lookup callback is called with flag. If it fails, the error is reported through
            // Messaging.HandleError and the tooltip is cleared instead of the exception being
            // passed on.
            try
            {
                ((DataGridViewImageCell)cell).ToolTipText = SetzteTooltip(function(flag));
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                ((DataGridViewImageCell)cell).ToolTipText = string.Empty;
            }
        }
    }
}
