/*
 * Form where the user lists diagnosis (ICD) and procedure (OPS) changes for previously filtered
 * cases, and which turns those rows into a FallEdit when one of the two save sub-items is chosen.
 * Each grid holds one rule per row in eight columns: old code, description, localization, action,
 * new code, new description, new localization and a delete image, and the code keeps appending a
 * blank row at the end for the next entry. Codes are entered by typing or double-clicking, which
 * runs a catalog lookup that either takes a single hit directly or opens a search dialog, and the
 * looked-up code and description are written back into the row. The rows can be saved to and
 * loaded from a .grpef text file. On save the rows are checked and converted into IcdEdit and
 * OpsEdit lists stored in FallEdit before the form closes. The ICD and OPS sides mirror each other
 * method for method and share the catalog fields set by the constructor or ErneutAnzeigen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.Fallsuche
{
    public partial class FallEditAnzeige : Form
    {
        #region Felder

        /// <summary>
        /// Only forwarded to the ICD search dialog; set once in the constructor and kept across
        /// ErneutAnzeigen.
        /// </summary>
        private readonly bool _isGrouper;
        /// <summary>
        /// Catalog access behind every lookup in this form; replaced by ErneutAnzeigen.
        /// </summary>
        private GetDrgStammdaten _getDrgStammdaten;
        /// <summary>
        /// ICD catalog name as given by the caller; the ICD search dialog receives it, and
        /// _icdKatalog is derived from it.
        /// </summary>
        private string _icdKatalogName;
        /// <summary>
        /// Year of the ICD catalog as text, computed from _icdKatalogName; SearchIcdOnlyLike,
        /// SearchIcdOnly and the ICD dialog are passed this value.
        /// </summary>
        private string _icdKatalog;
        private string _opsKatalogName;
        /// <summary>
        /// OPS counterpart of _icdKatalog, derived from _opsKatalogName and passed to the OPS
        /// lookups; the OPS dialog receives only the name.
        /// </summary>
        private string _opsKatalog;
        /// <summary>
        /// Value a code cell (column 0 or 4) held before the current edit, captured in
        /// CellValidating and compared in CellValidated to decide whether a new lookup is needed;
        /// reset to empty after each lookup attempt.
        /// </summary>
        private string _icdWertVorher = string.Empty;
        /// <summary>
        /// Same role as _icdWertVorher for the OPS grid.
        /// </summary>
        private string _opsWertVorher = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// Result for the caller; starts with empty lists, so before any save it holds no changes
        /// rather than missing lists, and is replaced by ManipulierenUndSpeichern or
        /// ErneutAnzeigen.
        /// </summary>
        public FallEdit FallEdit { get; private set; } = new FallEdit
        {
            Icd = new List<IcdEdit>(),
            Ops = new List<OpsEdit>()
        };

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Builds the controls, stores the catalog access and names, and derives the catalog year
        /// strings that all later lookups filter by.
        /// </summary>
        public FallEditAnzeige(GetDrgStammdaten getDrgStammdaten,
                                bool isGrouper,
                                string icdKatalogName,
                                string opsKatalogName)
        {
            // Must run first: the double-buffering, title and coloring below act on controls it
            // creates.
            this.InitializeComponent();

            this._getDrgStammdaten = getDrgStammdaten;
            this._isGrouper = isGrouper;
            this._icdKatalogName = icdKatalogName;
            this._opsKatalogName = opsKatalogName;

            // Both grids are double-buffered; their cells are recolored one by one whenever a
            // row's replacement side is locked or unlocked.
            MainAnzeigeFunktionen.DoubleBufferedControl(this.dgvIcd, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(this.dgvOps, true);

            // GetIcdKatalogJahr turns the catalog name into the year that the lookup methods take
            // as text.
            this._icdKatalog = this._getDrgStammdaten.GetIcdKatalogJahr(this._icdKatalogName).ToString();
            this._opsKatalog = this._getDrgStammdaten.GetOpsKatalogJahr(this._opsKatalogName).ToString();
            this.Text = Konfigurationen.GetDrgNameUndVersion + " - Fälle editieren";

            // Applies the configured colors to every control, then to the menu strip in a separate
            // call.
            FarbenFunktion.FarbenSetzen(this.GetAllControls(), null, false);
            FarbenFunktion.FarbenSetzenMenuStrip(this.menuStrip);
        }

        /// <summary>
        /// Reuses an existing form for another run: swaps in new catalog access and names,
        /// recomputes the year strings and colors, and resets FallEdit to empty lists. The grid
        /// rows are left as they are, so earlier entries stay on screen; _isGrouper keeps its
        /// constructor value.
        /// </summary>
        public void ErneutAnzeigen(GetDrgStammdaten getDrgStammdaten, string icdKatalogName, string opsKatalogName)
        {
            this._getDrgStammdaten = getDrgStammdaten;
            this._icdKatalogName = icdKatalogName;
            this._opsKatalogName = opsKatalogName;

            this._icdKatalog = this._getDrgStammdaten.GetIcdKatalogJahr(this._icdKatalogName).ToString();
            this._opsKatalog = this._getDrgStammdaten.GetOpsKatalogJahr(this._opsKatalogName).ToString();

            FarbenFunktion.FarbenSetzen(this.GetAllControls(), null, false);
            FarbenFunktion.FarbenSetzenMenuStrip(this.menuStrip);

            // Without this reset, a run ended with Abbrechen would leave the previous run's result
            // in FallEdit.
            this.FallEdit = new FallEdit
            {
                Icd = new List<IcdEdit>(),
                Ops = new List<OpsEdit>()
            };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keeps a blank entry row at the end of the ICD grid: adds one when the grid is empty or
        /// when the last row's code cell is filled, and does nothing while the last row is still
        /// blank, so repeated calls never stack blank rows. For example rows [A, blank] stay as
        /// they are, while rows [A, B] gain a third row.
        /// </summary>
        private void DiagnoseZeileHinzufuegen()
        {
            if (this.dgvIcd.Rows.Count == 0)
            {
                this.dgvIcd.Rows.Add();
                // A fresh row has no action yet, so its replacement cells start locked and grayed.
                this.DgvIcdFelderDeAktivieren(false, this.dgvIcd.Rows.Count - 1);
            }
            else if (this.dgvIcd.Rows[this.dgvIcd.Rows.Count - 1].Cells[0].Value != null)
            {
                this.dgvIcd.Rows.Add();
                this.DgvIcdFelderDeAktivieren(false, this.dgvIcd.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Same trailing-blank-row rule for the OPS grid, with the same locking of the new row.
        /// </summary>
        private void ProzedurZeileHinzufuegen()
        {
            if (this.dgvOps.Rows.Count == 0)
            {
                this.dgvOps.Rows.Add();
                this.DgvOpsFelderDeAktivieren(false, this.dgvOps.Rows.Count - 1);
            }
            else if (this.dgvOps.Rows[this.dgvOps.Rows.Count - 1].Cells[0].Value != null)
            {
                this.dgvOps.Rows.Add();
                this.DgvOpsFelderDeAktivieren(false, this.dgvOps.Rows.Count - 1);
            }
        }

        /// <returns>Diagnose</returns>
        private Icd DiagnosesucheOeffnen(string suchbegriff, out string error)
        {
            // With a non-empty term and exactly one catalog hit, returns an Icd carrying only the
            // code from column sICD. An empty term, zero hits or several hits open ICDSuche
            // modally instead. On an exception the result is null and error holds the message, so
            // callers check error before the result.
            try
            {
                error = string.Empty;

                // Wenn genau ein Treffer gefunden wird, dann wird die Diagnose nicht mehr über die Auswahlbildschirm geleitet.
                if (!string.IsNullOrEmpty(suchbegriff))
                {
                    var searchIcdOnly = this._getDrgStammdaten.SearchIcdOnlyLike(suchbegriff, this._icdKatalog);
                    // A null DataSet is treated like "not exactly one hit" and falls through to
                    // the dialog.
                    if (searchIcdOnly != null && (searchIcdOnly.Tables[0].Rows.Count == 1))
                    {
                        var diag1 = new Icd()
                        {
                            ICDKode = searchIcdOnly.Tables[0].Rows[0]["sICD"].ToString()
                        };
                        return diag1;
                    }
                }

                // The dialog starts from the typed term, so the user continues the search from it.
                var icdSuche = new ICDSuche(suchbegriff, this._getDrgStammdaten, this._icdKatalog, this._icdKatalogName,  this._isGrouper);
                icdSuche.ShowDialog();

                // Whatever the dialog holds after closing is returned; a null leaves the grid cell
                // unchanged in DiagnoseSucheFunktion.
                return icdSuche.Diagnose;
            }
            catch (Exception ex)
            {
                error = "Fehler bei der DiagnosesucheOeffnen." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <returns>Prozedur</returns>
        private Ops ProzedurensucheOeffnen(string suchbegriff, out string error)
        {
            // OPS counterpart of DiagnosesucheOeffnen, taking the single hit from column sOPS; the
            // OPSSuche dialog gets only the catalog name, neither the year string nor _isGrouper.
            try
            {
                error = string.Empty;

                // Wenn genau ein Treffer gefunden wird, dann wird OPSensuche nicht mehr angezeigt.
                if (!string.IsNullOrEmpty(suchbegriff))
                {
                    var searchOpsOnly = this._getDrgStammdaten.SearchOpsOnlyLike(suchbegriff, this._opsKatalog);
                    if (searchOpsOnly != null && (searchOpsOnly.Tables[0].Rows.Count == 1))
                    {
                        var prozedur1 = new Ops
                        {
                            OPSKode = searchOpsOnly.Tables[0].Rows[0]["sOPS"].ToString()
                        };
                        return prozedur1;
                    }
                }

                var opsSuche = new OPSSuche(suchbegriff, this._getDrgStammdaten, this._opsKatalogName);
                opsSuche.ShowDialog();

                return opsSuche.Prozedur;
            }
            catch (Exception ex)
            {
                error = "Fehler bei der ProzedurensucheOeffnen." + Environment.NewLine + "Details: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Writes a code into a row starting at columnindex. Column 0 fills code, description and
        /// localization (columns 0 to 2); column 4 fills the replacement side (columns 4 to 6). The
        /// code is looked up again exactly: on a hit, the second and third fields of the first
        /// result row become code and description; otherwise the code with its special characters
        /// is kept and the description says the key is invalid.
        /// </summary>
        private void DiagnoseHinzufuegen(Icd icd, int rowIndex, int columnindex, string lokal = "")
        {
            var icds = this._getDrgStammdaten.SearchIcdOnly(icd.ICDKode, this._icdKatalog);
            if (icds.Tables[0].Rows.Count != 0)
            {
                this.dgvIcd[columnindex, rowIndex].Value = icds.Tables[0].Rows[0][1];
                this.dgvIcd[columnindex + 1, rowIndex].Value = icds.Tables[0].Rows[0][2];
            }
            else
            {
                this.dgvIcd[columnindex, rowIndex].Value = icd.IcdCodeSonderzeichen;
                this.dgvIcd[columnindex + 1, rowIndex].Value = "Der ICD-Schlüssel ist in dieser Version ungültig";
            }

            // An empty lokal leaves the existing localization cell untouched rather than clearing
            // it.
            if (!string.IsNullOrEmpty(lokal))
                this.dgvIcd[columnindex + 2, rowIndex].Value = lokal;
        }

        /// <summary>
        /// Same column layout and invalid-key fallback as DiagnoseHinzufuegen, for the OPS grid.
        /// </summary>
        private void ProzedurHinzufuegen(Ops ops, int rowIndex, int columnindex, string lokal = "")
        {
            var prozedur = this._getDrgStammdaten.SearchOpsOnly(ops.OPSKode, this._opsKatalog);
            if (prozedur.Tables[0].Rows.Count != 0)
            {
                this.dgvOps[columnindex, rowIndex].Value = prozedur.Tables[0].Rows[0][1];
                this.dgvOps[columnindex + 1, rowIndex].Value = prozedur.Tables[0].Rows[0][2];
            }
            else
            {
                this.dgvOps[columnindex, rowIndex].Value = ops.OpsCodeSonderzeichen;
                this.dgvOps[columnindex + 1, rowIndex].Value = "Der OPS-Schlüssel ist in dieser Version ungültig";
            }

            if (!string.IsNullOrEmpty(lokal))
                this.dgvOps[columnindex + 2, rowIndex].Value = lokal;
        }

        /// <summary>
        /// Captures a code cell's value before the grid commits the edit. During CellValidating the
        /// cell's Value still holds the old content, so storing it lets CellValidated tell whether
        /// the user changed the code. For columns other than the two check columns, value is left
        /// as it was.
        /// </summary>
        private void CellValidatingFunktion(int rowIndex,
                                            int columnIndex,
                                            int checkSpalte1,
                                            int checkSpalte2,
                                            ref string value,
                                            DataGridView dgv,
                                            out string error)
        {
            try
            {
                error = string.Empty;

                if (columnIndex == checkSpalte1 || columnIndex == checkSpalte2)
                {
                    value = MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(dgv[columnIndex, rowIndex].Value);
                }
            }
            catch (Exception ex)
            {
                error = "Fehler in CellValidatingFunktion." + Environment.NewLine + "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// For a code column (0 or 4), returns true only when the committed value differs from the
        /// one captured in CellValidating; for example 'A0' replaced by 'A01' gives true, and an
        /// unchanged cell gives false. For the action column 3 it locks or unlocks the replacement
        /// cells and returns false; every other column returns false.
        /// </summary>
        private bool IcdCellValidatedIstOk(int rowIndex, int columnIndex, out string error)
        {
            try
            {
                error = string.Empty;

                if (columnIndex == 0 || columnIndex == 4)
                {
                    if (Converting.ConvertToString(this.dgvIcd[columnIndex, rowIndex].Value) != this._icdWertVorher)
                        return true;
                    return false;
                }
                if (columnIndex == 3)
                {
                    var edit = Converting.ConvertToString(this.dgvIcd[columnIndex, rowIndex].Value);
                    var editNummer = FallEditFunktionen.GetIcdEditAlsInt32(edit);
                    this.DiagnosenFelderSchalten(rowIndex, editNummer);
                }

                return false;
            }
            catch (Exception ex)
            {
                error = "Fehler in IcdCellValidatedIstOk." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// OPS counterpart of IcdCellValidatedIstOk, with the same column rules.
        /// </summary>
        private bool OpsCellValidatedIstOk(int rowIndex, int columnIndex, out string error)
        {
            try
            {
                error = string.Empty;

                if (columnIndex == 0 || columnIndex == 4)
                {
                    if (Converting.ConvertToString(this.dgvOps[columnIndex, rowIndex].Value) != this._opsWertVorher)
                        return true;
                    return false;
                }

                if (columnIndex == 3)
                {
                    var edit = Converting.ConvertToString(this.dgvOps[columnIndex, rowIndex].Value);
                    var editNummer = FallEditFunktionen.GetOpsEditAlsInt32(edit);
                    this.ProzendurenFelderSchalten(rowIndex, editNummer);
                }
                return false;
            }
            catch (Exception ex)
            {
                error = "Fehler in OpsCellValidatedIstOk." + Environment.NewLine + "Details: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only the two change actions unlock the replacement cells; any other number, including
        /// one for an empty or unknown action, locks them.
        /// </summary>
        private void DiagnosenFelderSchalten(int rowIndex, int value)
        {
            switch (value)
            {
                case 2: // Nebendiagnose ändern in
                case 3: // Hauptdiagnose ändern in
                    this.DgvIcdFelderDeAktivieren(true, rowIndex);
                    break;
                default:
                    this.DgvIcdFelderDeAktivieren(false, rowIndex);
                    break;
            }
        }

        /// <summary>
        /// The OPS side has a single change action, so only value 2 unlocks the replacement cells.
        /// </summary>
        private void ProzendurenFelderSchalten(int rowIndex, int value)
        {
            switch (value)
            {
                case 2: // Prozedur ändern in
                    this.DgvOpsFelderDeAktivieren(true, rowIndex);
                    break;
                default:
                    this.DgvOpsFelderDeAktivieren(false, rowIndex);
                    break;
            }
        }

        /// <summary>
        /// Locks or unlocks the replacement side of one ICD row. Cells 4 (new code) and 6 (new
        /// localization) switch ReadOnly, while cell 5 belongs to a read-only column and only
        /// changes color. The active and inactive states use the configured Datenzeile and
        /// DatenzeileInaktiv colors.
        /// </summary>
        private void DgvIcdFelderDeAktivieren(bool aktivieren, int rowIndex)
        {
            if (aktivieren)
            {
                Color color = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);

                this.dgvIcd.Rows[rowIndex].Cells[4].ReadOnly = false;
                this.dgvIcd.Rows[rowIndex].Cells[6].ReadOnly = false;
                this.dgvIcd.Rows[rowIndex].Cells[4].Style.BackColor = color;
                this.dgvIcd.Rows[rowIndex].Cells[5].Style.BackColor = color;
                this.dgvIcd.Rows[rowIndex].Cells[6].Style.BackColor = color;

                // Text color follows the background: a HellDunkelAusgleich value above 130 gives
                // black text, otherwise white.
                this.dgvIcd.Rows[rowIndex].Cells[4].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvIcd.Rows[rowIndex].Cells[5].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvIcd.Rows[rowIndex].Cells[6].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
            }
            else
            {
                Color color = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);

                // A locked code cell also refuses the double-click lookup, because
                // DiagnoseSucheFunktion returns early on read-only cells.
                this.dgvIcd.Rows[rowIndex].Cells[4].ReadOnly = true;
                this.dgvIcd.Rows[rowIndex].Cells[6].ReadOnly = true;
                this.dgvIcd.Rows[rowIndex].Cells[4].Style.BackColor = color;
                this.dgvIcd.Rows[rowIndex].Cells[5].Style.BackColor = color;
                this.dgvIcd.Rows[rowIndex].Cells[6].Style.BackColor = color;

                this.dgvIcd.Rows[rowIndex].Cells[4].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvIcd.Rows[rowIndex].Cells[5].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvIcd.Rows[rowIndex].Cells[6].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
            }
        }

        /// <summary>
        /// Same locking for the OPS grid, with identical cell indices and colors.
        /// </summary>
        private void DgvOpsFelderDeAktivieren(bool aktivieren, int rowIndex)
        {
            if (aktivieren)
            {
                Color color = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);

                this.dgvOps.Rows[rowIndex].Cells[4].ReadOnly = false;
                this.dgvOps.Rows[rowIndex].Cells[6].ReadOnly = false;
                this.dgvOps.Rows[rowIndex].Cells[4].Style.BackColor = color;
                this.dgvOps.Rows[rowIndex].Cells[5].Style.BackColor = color;
                this.dgvOps.Rows[rowIndex].Cells[6].Style.BackColor = color;

                this.dgvOps.Rows[rowIndex].Cells[4].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvOps.Rows[rowIndex].Cells[5].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvOps.Rows[rowIndex].Cells[6].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
            }
            else
            {
                Color color = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);

                this.dgvOps.Rows[rowIndex].Cells[4].ReadOnly = true;
                this.dgvOps.Rows[rowIndex].Cells[6].ReadOnly = true;
                this.dgvOps.Rows[rowIndex].Cells[4].Style.BackColor = color;
                this.dgvOps.Rows[rowIndex].Cells[5].Style.BackColor = color;
                this.dgvOps.Rows[rowIndex].Cells[6].Style.BackColor = color;

                this.dgvOps.Rows[rowIndex].Cells[4].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvOps.Rows[rowIndex].Cells[5].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                this.dgvOps.Rows[rowIndex].Cells[6].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
            }
        }

        /// <param name="validated">Ist true, wenn die Funktion von CellValidated aufgerufen wurde (damit keine Extrazeile hinzugefügt wird)</param>
        private void DiagnoseSucheFunktion(int rowIndex, int columnIndex, out string error, bool validated = false)
        {
            // Runs the catalog lookup for a code cell and writes the result into the row; header
            // cells (row -1), non-code columns and locked cells are ignored. From a double-click
            // it also appends the next blank row and commits the edit. Called from CellValidated,
            // it only fills the row, because the grid is already committing that cell.
            try
            {
                error = string.Empty;

                if (columnIndex == 0 || columnIndex == 4)
                {
                    if (rowIndex < 0)
                        return;

                    if (this.dgvIcd[columnIndex, rowIndex].ReadOnly)
                        return;

                    // The cell's current text is the search term, so a partly typed code opens the
                    // search with exactly that text.
                    var suchbegriff = Converting.ConvertToString(this.dgvIcd[columnIndex, rowIndex].Value);
                    var icd = this.DiagnosesucheOeffnen(suchbegriff, out error);
                    if (!string.IsNullOrEmpty(error))
                        return;

                    // A canceled or empty dialog result leaves the row untouched.
                    if (icd != null)
                    {
                        // Dropping the in-progress edit keeps the typed search text from being
                        // committed over the code that DiagnoseHinzufuegen writes next.
                        this.dgvIcd.CancelEdit();
                        this.DiagnoseHinzufuegen(icd, rowIndex, columnIndex);

                        if (!validated)
                        {
                            this.DiagnoseZeileHinzufuegen();
                            this.dgvIcd.EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = "Fehler in DiagnoseSucheFunktion." + Environment.NewLine + "Details: " + ex.Message;
            }
            finally
            {
                // Reset on every exit, whether the lookup ran, was skipped or failed, so no
                // captured value outlives the check it belonged to.
                this._icdWertVorher = string.Empty;
            }
        }

        /// <param name="validated">Ist true, wenn die Funktion von CellValidated aufgerufen wurde (damit keine Extrazeile hinzugefügt wird)</param>
        private void ProzedurenSucheFunktion(int rowIndex, int columnIndex, out string error, bool validated = false)
        {
            // OPS counterpart of DiagnoseSucheFunktion, with the same skipped cells and the same
            // difference between double-click and validation calls.
            try
            {
                error = string.Empty;

                if (columnIndex == 0 || columnIndex == 4)
                {
                    if (rowIndex < 0)
                        return;

                    if (this.dgvOps[columnIndex, rowIndex].ReadOnly)
                        return;

                    var suchbegriff = Converting.ConvertToString(this.dgvOps[columnIndex, rowIndex].Value);
                    var ops = this.ProzedurensucheOeffnen(suchbegriff, out error);
                    if (!string.IsNullOrEmpty(error))
                        return;

                    if (ops != null)
                    {
                        this.dgvOps.CancelEdit();
                        this.ProzedurHinzufuegen(ops, rowIndex, columnIndex);

                        if (!validated)
                        {
                            this.ProzedurZeileHinzufuegen();
                            this.dgvOps.EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = "Fehler in ProzedurenSucheFunktion." + Environment.NewLine + "Details: " + ex.Message;
            }
            finally
            {
                this._opsWertVorher = string.Empty;
            }
        }

        /// <summary>
        /// Removes a row when its delete image in column 7 is clicked; header clicks (row -1) and
        /// other columns do nothing. Clicking the image on the trailing blank row removes it too,
        /// and the follow-up call puts a blank row back.
        /// </summary>
        private void ManipulationLoeschen(DataGridView dgv, EnumFalledit.Dgv enumDgv, int rowIndex, int columnIndex, out string error)
        {
            try
            {
                error = string.Empty;

                if (columnIndex != 7)
                    return;

                if (rowIndex < 0)
                    return;

                // RemoveAt also raises RowsRemoved, whose handler calls the same blank-row method.
                // Because that method adds nothing while the last row is blank, the two calls
                // together leave one blank row.
                dgv.Rows.RemoveAt(rowIndex);

                if (enumDgv == EnumFalledit.Dgv.Icd)
                {
                    this.DiagnoseZeileHinzufuegen();
                }
                else if (enumDgv == EnumFalledit.Dgv.Ops)
                {
                    this.ProzedurZeileHinzufuegen();
                }
            }
            catch (Exception ex)
            {
                error = "Fehler beim Löschen der Manipulation." + Environment.NewLine + "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// Writes the current rows to a .grpef text file: the diagnosis text, a ';', then the
        /// procedure text. Canceling the dialog leaves FileName empty and nothing is written; an
        /// existing file is overwritten. For example, two filled ICD rows plus the blank row and
        /// one OPS row plus its blank row give 'r1~r2~;p1~', where each r and p is one row record.
        /// </summary>
        private void FormatSpeichern(out string error)
        {
            try
            {
                error = string.Empty;

                // Field values must not contain ';', '~' or '^', because FormatOeffnen splits on
                // these characters.
                var sfd = new SaveFileDialog { Filter = "Grouper frei Format (*.grpef)|*.grpef" };
                sfd.ShowDialog();
                var dateiname = sfd.FileName;
                if (string.IsNullOrEmpty(dateiname))
                    return;

                var sb = new StringBuilder();
                sb.Append(this.GetDiagnosenAlsString());
                sb.Append(";");
                sb.Append(this.GetProzedurenAlsString());
                File.WriteAllText(dateiname, sb.ToString());
            }
            catch (Exception ex)
            {
                error = "Fehler beim Erstellen des Edit-Format." + Environment.NewLine + "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// Serializes the ICD grid. Each row with a code becomes
        /// code^localization^action^newCode^newLocalization, with the localization and action texts
        /// turned into numbers by FallEditFunktionen and records joined by '~'.
        /// </summary>
        private string GetDiagnosenAlsString()
        {
            var wert = string.Empty;
            var icd = string.Empty;
            string lokal = string.Empty;
            string edit = string.Empty;
            string icdNeu = string.Empty;
            string lokalNeu = string.Empty;

            foreach (DataGridViewRow reihe in this.dgvIcd.Rows)
            {
                // The separator is added before the code check, so a blank row after a record
                // still appends '~' and the text can end in '~'; the loader skips the resulting
                // empty entry.
                if (!string.IsNullOrEmpty(wert))
                    wert += "~";

                icd = Converting.ConvertToString(reihe.Cells[0].Value);
                if (!string.IsNullOrEmpty(icd))
                {
                    lokal = Converting.ConvertToString(reihe.Cells[2].Value);
                    edit = Converting.ConvertToString(reihe.Cells[3].Value);
                    icdNeu = Converting.ConvertToString(reihe.Cells[4].Value);
                    lokalNeu = Converting.ConvertToString(reihe.Cells[6].Value);

                    // The new code is stored as shown in the cell. The descriptions in columns 1
                    // and 5 are not saved; they are looked up again on load.
                    wert += icd + "^" +
                            $"{FallEditFunktionen.GetLokalisationAlsInt32(lokal)}{"^"}" +
                            $"{FallEditFunktionen.GetIcdEditAlsInt32(edit)}{"^"}" +
                            $"{icdNeu}{"^"}" +
                            $"{FallEditFunktionen.GetLokalisationAlsInt32(lokalNeu)}";
                }
            }
            return wert;
        }

        /// <summary>
        /// Same record layout and separators for the OPS grid.
        /// </summary>
        private string GetProzedurenAlsString()
        {
            var wert = string.Empty;
            var ops = string.Empty;
            string lokal = string.Empty;
            string edit = string.Empty;
            string opsNeu = string.Empty;
            string lokalNeu = string.Empty;

            foreach (DataGridViewRow reihe in this.dgvOps.Rows)
            {
                if (!string.IsNullOrEmpty(wert))
                    wert += "~";

                ops = Converting.ConvertToString(reihe.Cells[0].Value);
                if (!string.IsNullOrEmpty(ops))
                {
                    lokal = Converting.ConvertToString(reihe.Cells[2].Value);
                    edit = Converting.ConvertToString(reihe.Cells[3].Value);
                    opsNeu = Converting.ConvertToString(reihe.Cells[4].Value);
                    lokalNeu = Converting.ConvertToString(reihe.Cells[6].Value);

                    wert += ops + "^" +
                            $"{FallEditFunktionen.GetLokalisationAlsInt32(lokal)}{"^"}" +
                            $"{FallEditFunktionen.GetOpsEditAlsInt32(edit)}{"^"}" +
                            $"{opsNeu}{"^"}" +
                            $"{FallEditFunktionen.GetLokalisationAlsInt32(lokalNeu)}";
                }

            }
            return wert;
        }

        /// <summary>
        /// Reads a .grpef file and rebuilds both grids. Split always yields at least one part, so
        /// the diagnosis grid is always rebuilt, and an empty file leaves it with a single blank
        /// row. The procedure grid is rebuilt only when the text contains a ';'.
        /// </summary>
        private void FormatOeffnen(out string error)
        {
            try
            {
                error = string.Empty;

                var ofd = new OpenFileDialog { Filter = "Grouper frei Format (*.grpef)|*.grpef" };
                ofd.ShowDialog();

                if (string.IsNullOrEmpty(ofd.FileName))
                    return;

                // Text after a second ';' is ignored.
                var wert = File.ReadAllText(ofd.FileName);
                var werte = wert.Split(';');

                if (werte.Length > 0)  // Diagnosen
                    this.ZeigeIcdVonFormatAn(werte[0]);

                if (werte.Length > 1)  // Prozeduren
                    this.ZeigeOpsVonFormatAn(werte[1]);
            }
            catch (Exception ex)
            {
                error = "Fehler beim Öffnen des Edit-Format." + Environment.NewLine + "Details: " + ex.Message;
            }
        }

        /// <summary>
        /// Rebuilds the ICD grid from one section of the file. Row i is always the blank row
        /// appended just before, so each record fills that row and then appends the next blank row;
        /// records 'A^..~B^..~' fill rows 0 and 1 and leave row 2 blank. Entries with an empty
        /// code, such as the one after a trailing '~', are skipped without advancing i.
        /// </summary>
        private void ZeigeIcdVonFormatAn(string text)
        {
            var icdSets = text.Split(new[] { '~' });
            var i = 0;

            // If the RowsRemoved handler has already added a blank row here, the next call adds
            // nothing, so the rebuild starts with exactly one blank row.
            this.dgvIcd.Rows.Clear();
            this.DiagnoseZeileHinzufuegen();

            foreach (var item in icdSets)
            {
                var icd = new Icd();
                var lokal = string.Empty;
                var arr = item.Split('^');

                // Split always returns at least one element, so this branch always runs; the later
                // count checks cover records with fewer fields.
                if (arr.Count() > 0)
                {
                    var wert = arr[0];
                    if (string.IsNullOrEmpty(wert)) continue;
                    icd.ICDKode = wert;
                    icd.IcdCodeSonderzeichen = wert;
                    if (arr.Count() > 1)
                        lokal = FallEditFunktionen.GetLokalisationAlsString(Converting.ConvertToInt32(arr[1]));

                    // The stored localization number is turned back into the combo text before the
                    // row is filled.
                    this.DiagnoseHinzufuegen(icd, i, 0, lokal);
                }

                if (arr.Count() > 2)
                    this.dgvIcd[3, i].Value = FallEditFunktionen.GetIcdEditAlsString(Converting.ConvertToInt32(arr[2]));

                if (arr.Count() > 3)
                {
                    var wert2 = arr[3];
                    if (!string.IsNullOrEmpty(wert2))
                    {
                        // The same Icd object is reused for the replacement code; only its two
                        // code fields are overwritten.
                        icd.ICDKode = wert2;
                        icd.IcdCodeSonderzeichen = wert2;
                        if (arr.Count() > 4)
                        {
                            lokal = FallEditFunktionen.GetLokalisationAlsString(Converting.ConvertToInt32(arr[4]));
                        }
                        this.DiagnoseHinzufuegen(icd, i, 4, lokal);
                    }
                }

                // Must follow the action assignment: the action is read back from the cell, so the
                // lock state matches what the combo shows.
                this.DiagnosenFelderSchalten(i, FallEditFunktionen.GetIcdEditAlsInt32(Converting.ConvertToString(this.dgvIcd[3, i].Value)));
                this.DiagnoseZeileHinzufuegen();
                i++;
            }
        }

        /// <summary>
        /// Same rebuild for the OPS grid, with the same row indexing and skipping rules.
        /// </summary>
        private void ZeigeOpsVonFormatAn(string text)
        {
            var procedureSets = text.Split(new[] { '~' });
            var i = 0;

            this.dgvOps.Rows.Clear();
            this.ProzedurZeileHinzufuegen();

            foreach (var item in procedureSets)
            {
                var ops = new Ops();
                var lokal = string.Empty;
                var arr = item.Split('^');
                if (arr.Count() > 0)
                {
                    var wert1 = arr[0];
                    if (string.IsNullOrEmpty(wert1)) continue;
                    ops.OPSKode = wert1;
                    ops.OpsCodeSonderzeichen = wert1;
                    if (arr.Count() > 1)
                        lokal = FallEditFunktionen.GetLokalisationAlsString(Converting.ConvertToInt32(arr[1]));

                    this.ProzedurHinzufuegen(ops, i, 0, lokal);
                }

                if (arr.Count() > 2)
                    this.dgvOps[3, i].Value = FallEditFunktionen.GetOpsEditAlsString(Converting.ConvertToInt32(arr[2]));

                if (arr.Count() > 3)
                {
                    var wert2 = arr[3];
                    if (!string.IsNullOrEmpty(wert2))
                    {
                        ops.OPSKode = wert2;
                        ops.OpsCodeSonderzeichen = wert2;
                        if (arr.Count() > 4)
                        {
                            lokal = FallEditFunktionen.GetLokalisationAlsString(Converting.ConvertToInt32(arr[4]));
                        }
                        this.ProzedurHinzufuegen(ops, i, 4, lokal);
                    }
                }

                this.ProzendurenFelderSchalten(i, FallEditFunktionen.GetOpsEditAlsInt32(Converting.ConvertToString(this.dgvOps[3, i].Value)));
                this.ProzedurZeileHinzufuegen();
                i++;
            }
        }

        /// <summary>
        /// Builds the FallEdit for the chosen save method from both grids. A FallEditException from
        /// the row checks is a hint for the user, not an error: hinweis carries its message and
        /// error stays empty. Both failure paths return a new FallEdit without the lists built
        /// here.
        /// </summary>
        private FallEdit EditierenStarten(EnumSpeichernMethoden speichernMethode, out string error, out string hinweis)
        {
            try
            {
                var manipulation = new FallEdit();
                manipulation.SpeichernMethode = speichernMethode;
                error = string.Empty;
                hinweis = string.Empty;
                manipulation.Icd = this.GetIcdEdit();
                manipulation.Ops = this.GetOpsEdit();
                return manipulation;
            }
            catch (FallEditException p)
            {
                error = string.Empty;
                hinweis = p.Message;
                return new FallEdit();
            }
            catch (Exception ex)
            {
                error = "Fehler bei EditierenStarten." + Environment.NewLine + "Details: " + ex.Message;
                hinweis = string.Empty;
                return new FallEdit();
            }
        }

        /// <summary>
        /// Turns each ICD row with a code into an IcdEdit; the trailing blank row, whose code cell
        /// is null, is skipped. Codes pass through ClearSonderzeichen, and combo texts are mapped
        /// to enum values. The first row without an action, or with a change action but no new
        /// code, aborts the whole list with a FallEditException naming that row's code and
        /// description.
        /// </summary>
        private List<IcdEdit> GetIcdEdit()
        {
            var manipulierteIcds = new List<IcdEdit>();
            var i = 0;

            foreach (DataGridViewRow row in this.dgvIcd.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    var edit = new IcdEdit();
                    edit.Icd = this._getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(row.Cells[0].Value));
                    edit.Lokalisation = FallEditFunktionen.GetLokalisationAlsEnum(Converting.ConvertToString(row.Cells[2].Value));
                    edit.Edit = FallEditFunktionen.GetIcdEditAlsEnum(Converting.ConvertToString(row.Cells[3].Value));
                    edit.IcdNeu = this._getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(row.Cells[4].Value));
                    edit.LokalisationNeu = FallEditFunktionen.GetLokalisationAlsEnum(Converting.ConvertToString(row.Cells[6].Value));

                    if (edit.Edit == EnumFalledit.EditIcd.Nichts)
                    {
                        throw new FallEditException("Bitte geben Sie für folgende ICD eine Aktion an." + Environment.NewLine + Environment.NewLine
                                                    + "ICD: " + Converting.ConvertToString(row.Cells[0].Value) + Environment.NewLine
                                                    + "Bezeichnung: " + Converting.ConvertToString(row.Cells[1].Value));
                    }
                    // Both change actions need a replacement code; adding and deleting use only
                    // the old code.
                    if (edit.Edit == EnumFalledit.EditIcd.NebendiagnosenAendern || edit.Edit == EnumFalledit.EditIcd.HauptdiagnoseAendern)
                    {
                        if (Converting.ConvertToString(row.Cells[4].Value).Equals(string.Empty))
                        {
                            throw new FallEditException("Bitte geben Sie für folgende ICD den neuen ICD-Code an." + Environment.NewLine + Environment.NewLine
                                                    + "ICD: " + Converting.ConvertToString(row.Cells[0].Value) + Environment.NewLine
                                                    + "Bezeichnung: " + Converting.ConvertToString(row.Cells[1].Value));
                        }
                    }

                    manipulierteIcds.Add(edit);
                }

                i++;
            }

            return manipulierteIcds;
        }

        /// <summary>
        /// OPS counterpart of GetIcdEdit; only ProzedurAendern requires a new code.
        /// </summary>
        private List<OpsEdit> GetOpsEdit()
        {
            var manipulierteOps = new List<OpsEdit>();

            foreach (DataGridViewRow row in this.dgvOps.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    var edit = new OpsEdit();
                    edit.Ops = this._getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(row.Cells[0].Value));
                    edit.Lokalisation = FallEditFunktionen.GetLokalisationAlsEnum(Converting.ConvertToString(row.Cells[2].Value));
                    edit.Edit = FallEditFunktionen.GetOpsEditAlsEnum(Converting.ConvertToString(row.Cells[3].Value));
                    edit.OpsNeu = this._getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(row.Cells[4].Value));
                    edit.LokalisationNeu = FallEditFunktionen.GetLokalisationAlsEnum(Converting.ConvertToString(row.Cells[6].Value));

                    if (edit.Edit == EnumFalledit.EditOps.Nichts)
                    {
                        throw new FallEditException("Bitte geben Sie für folgende OPS eine Aktion an." + Environment.NewLine + Environment.NewLine
                                                    + "OPS: " + Converting.ConvertToString(row.Cells[0].Value) + Environment.NewLine
                                                    + "Bezeichnung: " + Converting.ConvertToString(row.Cells[1].Value));
                    }

                    if (edit.Edit == EnumFalledit.EditOps.ProzedurAendern)
                    {
                        if (Converting.ConvertToString(row.Cells[4].Value).Equals(string.Empty))
                        {
                            throw new FallEditException("Bitte geben Sie für folgende OPS den neuen OPS-Code an." + Environment.NewLine + Environment.NewLine
                                                    + "OPS: " + Converting.ConvertToString(row.Cells[0].Value) + Environment.NewLine
                                                    + "Bezeichnung: " + Converting.ConvertToString(row.Cells[1].Value));
                        }
                    }

                    manipulierteOps.Add(edit);
                }
            }

            return manipulierteOps;
        }

        /// <summary>
        /// Ending the edit makes the grid validate and commit any edit in progress on the visible
        /// tab, also one in the first cell.
        /// </summary>
        private void CommitDataGridViewCell()
        {
            // Tab index 0 is the diagnosis page and 1 the procedure page, in the order they were
            // added to tcMain; an empty grid has nothing to commit.
            if (this.tcMain.SelectedIndex == 0 && this.dgvIcd.Rows.Count > 0)
            {
                this.dgvIcd.EndEdit();
            }
            else if (this.tcMain.SelectedIndex == 1 && this.dgvOps.Rows.Count > 0)
            {
                this.dgvOps.EndEdit();
            }
        }

        /// <summary>
        /// Shared save path for both menu items. It commits the open cell, builds the edit, and
        /// closes the form only when neither a hint nor an error came back, so the user can correct
        /// the rows. FallEdit is assigned before the checks, so after a failed attempt it holds the
        /// object returned from EditierenStarten's catch block.
        /// </summary>
        private void ManipulierenUndSpeichern(EnumSpeichernMethoden speichernMethode)
        {
            string error;
            string hinweis;
            // Without this, a code typed but not yet committed would be missing from the rows that
            // GetIcdEdit or GetOpsEdit read; committing can also run the validation lookup for a
            // changed code cell.
            this.CommitDataGridViewCell();
            this.FallEdit = this.EditierenStarten(speichernMethode, out error, out hinweis);

            // The hint is checked first and shown as information rather than as an error.
            if (!string.IsNullOrEmpty(hinweis))
            {
                MessageBox.Show(hinweis, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Close();
        }

        #endregion

        #region Events

        #region FallEditAnzeige

        /// <summary>
        /// Restores the saved window position and size, then gives each grid its first blank row.
        /// </summary>
        private void FallEditAnzeige_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.FallEdit);
            this.DiagnoseZeileHinzufuegen();
            this.ProzedurZeileHinzufuegen();
        }

        /// <summary>
        /// Saves the size after the user resizes; position and window state are saved on closing.
        /// </summary>
        private void FallEditAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            var fensterInfo = Konfigurationen.FensterInformationen.FallEdit;
            FensterPositionHelper.SaveHeightWidth(fensterInfo, this.Height, this.Width);
        }

        private void FallEditAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            var fensterInfo = Konfigurationen.FensterInformationen.FallEdit;
            FensterPositionHelper.SaveLocationState(fensterInfo, this.Location, this.WindowState);
        }

        /// <summary>
        /// The button is also the form's CancelButton, so Escape ends the dialog the same way;
        /// FallEdit is not changed.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region dgvIcd

        /// <summary>
        /// A double-click on a code cell starts the search; DiagnoseSucheFunktion decides which
        /// cells react.
        /// </summary>
        private void dgvIcd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.DiagnoseSucheFunktion(e.RowIndex, e.ColumnIndex, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Every click goes through ManipulationLoeschen, which acts only on the delete column.
        /// </summary>
        private void dgvIcd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ManipulationLoeschen(this.dgvIcd, EnumFalledit.Dgv.Icd, e.RowIndex, e.ColumnIndex, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Restores the trailing blank row after rows are removed.
        /// </summary>
        private void dgvIcd_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.DiagnoseZeileHinzufuegen();
        }

        /// <summary>
        /// Second half of the change check: the lookup runs only when IcdCellValidatedIstOk reports
        /// a changed code, with validated true so no row is appended here.
        /// </summary>
        private void dgvIcd_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var istOk = this.IcdCellValidatedIstOk(e.RowIndex, e.ColumnIndex, out var error);

            if (istOk)
            {
                this.DiagnoseSucheFunktion(e.RowIndex, e.ColumnIndex, out error, true);
            }

            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// First half of the change check: stores the code cell's value before the edit is
        /// committed.
        /// </summary>
        private void dgvIcd_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.CellValidatingFunktion(e.RowIndex, e.ColumnIndex, 0, 4, ref this._icdWertVorher, this.dgvIcd, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// After an edit that filled the last row's code, a new blank row is appended below it.
        /// </summary>
        private void dgvIcd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.DiagnoseZeileHinzufuegen();
        }

        #endregion

        #region dgvOps

        /// <summary>
        /// The OPS handlers below mirror the ICD ones, using the OPS search and row methods.
        /// </summary>
        private void dgvOps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ProzedurenSucheFunktion(e.RowIndex, e.ColumnIndex, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgvOps_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ManipulationLoeschen(this.dgvOps, EnumFalledit.Dgv.Ops, e.RowIndex, e.ColumnIndex, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgvOps_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.ProzedurZeileHinzufuegen();
        }

        private void dgvOps_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var istOk = this.OpsCellValidatedIstOk(e.RowIndex, e.ColumnIndex, out var error);

            if (istOk)
            {
                this.ProzedurenSucheFunktion(e.RowIndex, e.ColumnIndex, out error, true);
            }

            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgvOps_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Same capture of the previous code value, into the OPS field.
            this.CellValidatingFunktion(e.RowIndex, e.ColumnIndex, 0, 4, ref this._opsWertVorher, this.dgvOps, out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgvOps_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.ProzedurZeileHinzufuegen();
        }

        #endregion

        #region Menüleiste

        /// <summary>
        /// A canceled file dialog shows nothing; only exceptions produce a message.
        /// </summary>
        private void tsmiFormatSpeichern_Click(object sender, EventArgs e)
        {
            this.FormatSpeichern(out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsmiFormatOeffnen_Click(object sender, EventArgs e)
        {
            this.FormatOeffnen(out var error);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Clicking the parent item itself does nothing; saving runs from its two sub-items.
        /// </summary>
        private void tsmiSpeichern_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Commits a combo box choice as soon as it is made instead of when the cell is left, so a
        /// changed action locks or unlocks the replacement cells at once. The localization combos
        /// are committed the same way, but only column 3 switches cells.
        /// </summary>
        private void dgvIcd_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvIcd.CurrentCell is DataGridViewComboBoxCell)
            {
                this.dgvIcd.EndEdit();
                if (this.dgvIcd.CurrentCell.ColumnIndex == 3)
                {
                    var edit = Converting.ConvertToString(this.dgvIcd.CurrentCell.Value);
                    var editNummer = FallEditFunktionen.GetIcdEditAlsInt32(edit);
                    this.DiagnosenFelderSchalten(this.dgvIcd.CurrentCell.RowIndex, editNummer);
                }
            }
        }

        /// <summary>
        /// Same immediate commit for the OPS grid.
        /// </summary>
        private void dgvOps_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvOps.CurrentCell is DataGridViewComboBoxCell)
            {
                this.dgvOps.EndEdit();
                if (this.dgvOps.CurrentCell.ColumnIndex == 3)
                {
                    var edit = Converting.ConvertToString(this.dgvOps.CurrentCell.Value);
                    var editNummer = FallEditFunktionen.GetOpsEditAlsInt32(edit);
                    this.ProzendurenFelderSchalten(this.dgvOps.CurrentCell.RowIndex, editNummer);
                }
            }
        }

        /// <summary>
        /// Both sub-items share one save path and differ only in the save method recorded in
        /// FallEdit.
        /// </summary>
        private void tsmiManipP21_Click(object sender, EventArgs e)
        {
            this.ManipulierenUndSpeichern(EnumSpeichernMethoden.SpeichernP21);
        }

        private void tsmiManipGrp_Click(object sender, EventArgs e)
        {
            this.ManipulierenUndSpeichern(EnumSpeichernMethoden.SpeichernGrp);
        }

        #endregion
    }
}
