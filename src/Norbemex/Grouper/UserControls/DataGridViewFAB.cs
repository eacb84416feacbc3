/*
 * Shows the departments of a hospital case in a grid and keeps each edit in step with the owning
 * MainForm. The grid always ends in an empty entry row: typing a code into its column 1 triggers a
 * lookup (or a search dialog), fills name, type, dates and site, reports the new row to MainForm
 * and appends a fresh entry row. CellValidating parses dates, times, site and number, stores the
 * normalized value in a field and reports it to MainForm; CellEndEdit then writes that value back
 * into the cell. FallWirdGeladen mutes the edit handlers during bulk loads, and FallAenderung
 * records that the user changed something.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Common.Funktionen;

using Norbemex.Grouper.Fachabteilungen;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Sortieren;

namespace Norbemex.Grouper.UserControls
{
    public partial class DataGridViewFAB : UserControl
    {
        #region private Variablen

        /// <summary>
        /// Warning texts shown by the validators in MessageBox dialogs before the edit is
        /// cancelled.
        /// </summary>
        private const string UngueltigesBehandlungsort =
            "Bitte geben Sie einen gültigen 9-stelligen nummerischen Standortnummer-Behandlungsort an";

        private const string UngueltigeFachabteilungsnummer =
            "Bitte geben Sie eine gültige nummerische Fachabteilungsnummer an";

        private const string UngueltigeFachabteilungstyp = "Bitte geben Sie einen Fachabteilungstyp an";

        private const string UngueltigesDatum = "Bitte geben Sie ein gültiges Datum ein.";

        private const string UngueltigeUhrzeit = "Bitte geben Sie eine gültige Uhrzeit ein.";

        /// <summary>
        /// Owning form; every call that writes through to the case data casts it to MainForm, so
        /// any other Form type would fail with InvalidCastException on those paths.
        /// </summary>
        private readonly Form _form;

        private readonly GetDrgStammdaten _getDrgStammdaten;

        /// <summary>
        /// Sets the image cells and tooltips for the validity and relevance columns; configured in
        /// the constructor with grid column indices.
        /// </summary>
        private readonly DgvAnzeige _fabAnzeige;

        /// <summary>
        /// Department master table with at least the columns sAbtNr (code) and sAbtBez (name); used
        /// by the name lookup, by the exact/substring match and by the search dialog.
        /// </summary>
        private readonly DataTable _fachabteilungen;

        /// <summary>
        /// Hand-off between events: DatumAnpassenDataGridView stores the normalized day here during
        /// CellValidating, and NeuenTagSetzen writes it into the cell during CellEndEdit and then
        /// clears it.
        /// </summary>
        private string _neuerTag;

        /// <summary>
        /// Same hand-off as _neuerTag, for times in HH:mm form, filled by
        /// UhrzeitAnpassenDataGridView and consumed by NeueUhrzeitSetzen.
        /// </summary>
        private string _neueUhrzeit;

        private FabSuche _fabSuche;

        #endregion

        #region Variablen

        /// <summary>
        /// When true, the click, validating and end-edit handlers return at once and
        /// LetzteFachabteilungEntlassdatumAnpassen does nothing, so programmatic filling does not
        /// trigger lookups, dialogs or write-backs.
        /// </summary>
        public bool FallWirdGeladen;

        /// <summary>
        /// Set to true by user edits, toggles and deletions; StarteSortieren saves and restores it
        /// so that a re-sort does not count as a change.
        /// </summary>
        public bool FallAenderung;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Norbemex.Grouper.UserControls.DataGridViewFAB"/> class.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="getDrgStammdaten">The get DRG stammdaten.</param>
        /// <param name="istGrouper">if set to <c>true</c> [ist grouper].</param>
        /// <param name="fachabteilungen">The fachabteilungen.</param>
        public DataGridViewFAB(Form form, GetDrgStammdaten getDrgStammdaten, bool istGrouper, DataTable fachabteilungen)
        {
            // Must run first, because every later step reads dgvFAB and its columns.
            InitializeComponent();
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvFAB, true);

            _form = form;
            _getDrgStammdaten = getDrgStammdaten;
            _fachabteilungen = fachabteilungen;

            // Hides or shows the OK and PEPP columns; SetPepp can change the PEPP column again
            // later.
            SichtbarkeitDerFabColumnsSetzen(istGrouper);

            // Column 2 holds the validity dot and column 3 the relevance dot; the other two roles
            // get -1, which is not a grid column index.
            _fabAnzeige = new DgvAnzeige(dgvFAB, _getDrgStammdaten)
            {
                SpalteGueltig = 2,
                SpalteAktiv = -1,
                SpalteLokalisation = -1,
                SpalteRelevant = 3
            };

            // Creates the initial empty entry row that the rest of the control assumes is always
            // present as the last row.
            AddRow();
        }

        /// <summary>
        /// Setzes the neue datenbankverbindung.
        /// </summary>
        /// <param name="dbVerbindung">The database verbindung.</param>
        public void SetzeNeueDatenbankverbindung(Database.Datenbank dbVerbindung)
        {
            _fabAnzeige.SetzeNeueDatenbankverbindung(dbVerbindung);
        }

        /// <summary>
        /// Setzes the fachabteilungsnummer visibility.
        /// </summary>
        /// <param name="aktivieren">if set to <c>true</c> [aktivieren].</param>
        public void SetFachabteilungsnummerVisibility(bool aktivieren)
        {
            // Column 10 holds the department number shown in the designer as "Fab-Nr.".
            dgvFAB.Columns[10].Visible = aktivieren;
        }

        /// <summary>
        /// Gibt das DataGridView der Fachabteilungen zurück.
        /// </summary>
        /// <returns></returns>
        public DataGridView GetDataGridView()
        {
            return dgvFAB;
        }

        /// <summary>
        /// Determines whether PEPP
        /// </summary>
        /// <param name="value">if set to <c>true</c> [show PEPP].</param>
        public void SetPepp(bool value)
        {
            // Column 3 is the PEPP image column.
            dgvFAB.Columns[3].Visible = value;
        }

        /// <summary>
        /// Datagridview leeren / bereinigen
        /// </summary>
        public void DataGridViewBereinigen(bool sortieren = false)
        {
            // Clearing removes the entry row too; dgvFAB_RowsRemoved calls RowsRemovedFunktion,
            // which adds a fresh entry row when the grid is left with zero rows.
            if (dgvFAB.Rows.Count > 0)
            {
                dgvFAB.Rows.Clear();
                dgvFAB.Refresh();
            }
            // A clear done as part of sorting keeps the header sort glyph; any other clear resets
            // it.
            if (!sortieren)
            {
                Sort.ClearGlyphDirection(dgvFAB);
            }
        }

        /// <summary>
        /// Füllt das DataGridView der Fachabteilungen auf Multizeile
        /// </summary>
        /// <param name="aktivieren">Datagridview multiline True || False</param>
        public void MultilineSetzen(bool aktivieren)
        {
            // Column 4 is the name column, the only one whose wrapping is switched here.
            if (aktivieren)
            {
                dgvFAB.Columns[4].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvFAB.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                dgvFAB.Columns[4].DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvFAB.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // With automatic row sizing off, rows keep the height they grew to, so each is
                // reset to 18, the height of the designer's row template.
                foreach (DataGridViewRow dr in dgvFAB.Rows)
                {
                    dr.Height = 18;
                }
            }
        }

        /// <summary>
        /// Adds a department from loaded data. An empty code adds nothing. AddRow first appends a
        /// new entry row, and FillDataGridView then fills the row at index, which callers pass as
        /// the row to populate (typically the former entry row, which AddRow has just made
        /// editable).
        /// </summary>
        public void FachabteilungHinzufuegen(string fab, string aufnahmedatum, string entlassungsdatum, string fachabteilungsTyp, string behandlungsort, bool intensivBetten, int index, string fabnr)
        {
            if (String.IsNullOrEmpty(fab))
                return;

            AddRow();
            FillDataGridView(fab, aufnahmedatum, entlassungsdatum, fachabteilungsTyp, behandlungsort, intensivBetten, index, fabnr);
        }

        /// <summary>
        /// Validiert alle Fachabteilungen
        /// </summary>
        public void FachabteilungenValidieren()
        {
            // Runs the column-1 lookup for every data row; because FachabteilungSetzen compares
            // the shown text with the cell's Tag, rows whose code has not changed since their last
            // check are skipped.
            try
            {
                foreach (DataGridViewRow dr in dgvFAB.Rows)
                {
                    // The last row is the empty entry row and is never validated.
                    if (dr.Index == IndexLetzteZeile())
                    {
                        break;
                    }
                    FachabteilungSetzen(dr.Index, 1);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups is reported through Messaging.Error and not
                // rethrown, so validation stops at the failing row.
                Messaging.Error(ex, "FachabteilungenValidieren", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Copies a new case discharge time into the last real department row and reports it to
        /// MainForm; returns whether it did so.
        /// </summary>
        public bool LetzteFachabteilungEntlassdatumAnpassen(DateTime? dateTime)
        {
            if (FallWirdGeladen)
            {
                return false;
            }
            // With one row or fewer only the entry row exists, so there is no department to
            // adjust.
            if (dgvFAB.Rows.Count <= 1)
            {
                return false;
            }
            if (!dateTime.HasValue)
            {
                return false;
            }

            // Rows.Count - 2 is the last real row, just above the entry row; e.g. with three data
            // rows plus the entry row, Count is 4 and index 2 is updated.
            dgvFAB[7, dgvFAB.Rows.Count - 2].Value = dateTime.Value.ToString("dd.MM.yyyy");
            dgvFAB[8, dgvFAB.Rows.Count - 2].Value = dateTime.Value.ToString("HH:mm");
            ((MainForm)_form).FabEntlassdatumAnpassen(dateTime.Value.ToString("yyyyMMddHHmm"), dgvFAB.Rows.Count - 2);
            return true;
        }

        /// <summary>
        /// Fachabteilungsnummer nach löschen einer Fachabteilung neu nummerieren.
        /// </summary>
        public void FachabteilungsnummerNeuNummerieren()
        {
            // Renumbers the data rows 1, 2, 3 … in grid order and reports each number to MainForm
            // under the kind "Fab"; e.g. after deleting the second of three rows, the remaining
            // two get "1" and "2".
            for (int i = 0; i < dgvFAB.Rows.Count; i++)
            {
                if (i == IndexLetzteZeile())
                    break;

                string nr = Converting.ConvertToString(i + 1);
                dgvFAB.Rows[i].Cells[10].Value = nr;
                ((MainForm)_form).FachabteilungsnummerAnpassen(nr, i, "Fab");
            }
        }

        /// <summary>
        /// Setzt alle Flags in der Fachabteilungen.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="aktuellerFall"></param>
        public void SetzteAlleFlags(DataTable dt, DataTable aktuellerFall)
        {
            // Count - 1 skips the entry row; dt must have at least that many rows, with the
            // relevance flag in column 5 and the validity flag in column 6, both parseable as
            // integers or Convert.ToInt32 throws.
            for (int i = 0; i < dgvFAB.Rows.Count - 1; i++)
            {
                int relevant = Convert.ToInt32(dt.Rows[i][5].ToString());
                int gueltig = Convert.ToInt32(dt.Rows[i][6].ToString());
                SetzeFlags(gueltig, relevant, i);
            }
        }

        /// <summary>
        /// Setzt die OK und Relevant Flags
        /// </summary>
        /// <param name="gueltig"></param>
        /// <param name="relevant"></param>
        /// <param name="row"></param>
        private void SetzeFlags(int gueltig, int relevant, int row)
        {
            // Stays -1 when the validity flag is neither 0 nor 1, so SetTooltip receives -1 for
            // rows without a result.
            int okTooltip = -1;

            // A validity flag of 0 means valid (green dot), 1 means invalid (red dot); the
            // relevance dot is green for 1 and empty otherwise, giving tooltip codes 0 to 3.
            if (gueltig == 0)
            {
                _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteGueltig, row], Resources.Punkt_Gruen);

                if (relevant == 1)
                {
                    _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteRelevant, row], Resources.Punkt_Gruen);
                    okTooltip = 1; //Fachabteilung ok & relevant
                }
                else
                {
                    _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteRelevant, row], Resources.Empty);
                    okTooltip = 0; //Fachabteilung ok & nicht relevant
                }
            }
            else if (gueltig == 1)
            {
                _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteGueltig, row], Resources.Punkt_Rot);

                if (relevant == 1)
                {
                    _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteRelevant, row], Resources.Punkt_Gruen);
                    okTooltip = 3; //Fachabteilung nicht ok & relevant
                }
                else
                {
                    _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteRelevant, row], Resources.Empty);
                    okTooltip = 2; //Fachabteilung nicht ok & nicht relevant
                }
            }

            else
            {
                _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteGueltig, row], Resources.Empty);
                _fabAnzeige.SetImageCell(dgvFAB[_fabAnzeige.SpalteRelevant, row], Resources.Empty);
            }
            // The tooltip is attached to the validity cell only, chosen by okTooltip through the
            // SearchFAB_OK lookup.
            _fabAnzeige.SetTooltip(dgvFAB[_fabAnzeige.SpalteGueltig, row], _getDrgStammdaten.SearchFAB_OK, okTooltip);
        }

        /// <summary>
        /// Priority: the given site, then the configured hospital site number, then the default
        /// from Konstanten; e.g. null input with a configured site number returns that number.
        /// </summary>
        public string GetBehandlungsort(string behandlungsort)
        {
            if (!String.IsNullOrEmpty(behandlungsort))
            {
                return behandlungsort;
            }
            return String.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr)
                ? Konstanten.EntlassenderStandortDefault
                : Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr;
        }

        /// <summary>
        /// Fills one row from loaded values; row must already exist. The code is looked up through
        /// _getDrgStammdaten, and the first result row supplies code and name.
        /// </summary>
        public void FillDataGridView(string fab, string aufnahmedatum, string entlassungsdatum, string fachabteilungsTyp, string behandlungsort, bool intensivBetten, int row, string fabnr)
        {
            DataTable dbFab = _getDrgStammdaten.SearchFab(fab);
            // Only a found department sets the type and its tooltip; an unknown code keeps the raw
            // text and shows a not-found message as its name.
            if (dbFab.Rows.Count != 0)
            {
                dgvFAB[1, row].Value = dbFab.Rows[0][0];
                dgvFAB[4, row].Value = dbFab.Rows[0][1];
                dgvFAB[0, row].Value = fachabteilungsTyp;
                OverwriteTooltipFabTyp(fachabteilungsTyp, row);
            }
            else
            {
                dgvFAB[1, row].Value = fab;
                dgvFAB[4, row].Value = "Es wurde keine übereinstimmende Fachabteilung gefunden!";
            }

            // Unparseable or empty dates leave their date and time cells unchanged.
            DateTime? dtAufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);
            DateTime? dtEntlass = Converting.ConvertObjectToDateTime(entlassungsdatum);
            if (dtAufnahme != null)
            {
                dgvFAB[5, row].Value = dtAufnahme.Value.ToString("dd.MM.yyyy");
                dgvFAB[6, row].Value = dtAufnahme.Value.ToString("HH:mm");
            }
            if (dtEntlass != null)
            {
                dgvFAB[7, row].Value = dtEntlass.Value.ToString("dd.MM.yyyy");
                dgvFAB[8, row].Value = dtEntlass.Value.ToString("HH:mm");
            }

            dgvFAB[9, row].Value = behandlungsort;
            // Department numbers are only assigned in the IsPlus mode, taking the next free number
            // from column 10.
            if (((MainForm)_form).IsPlus())
            {
                dgvFAB[10, row].Value = GetNextFachabteilungsnummer();
            }
            
            // Sets the Tag and image of column 11 so later toggles start from the loaded state.
            IntensivBettenAnpassen(intensivBetten, row, tbIntensivBetten.Index);
        }

        /// <summary>
        /// Gibt die nächst freie Fachabteilungsnummer zurück
        /// </summary>
        /// <returns></returns>
        private string GetNextFachabteilungsnummer()
        {
            // Walks from the bottom up and returns the first integer found in column 10 plus one;
            // e.g. numbers "1" and "2" above an empty entry row give "3". With at most one row, or
            // no parseable number, the result is "1".
            var nummer = 1;
            if (dgvFAB.Rows.Count > 1)
            {
                for (int i = dgvFAB.Rows.Count - 1; i >= 0; i--)
                {
                    string value = Converting.ConvertToString(dgvFAB.Rows[i].Cells[10].Value);
                    int ergebnis;
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out ergebnis))
                    {
                        nummer = ergebnis + 1;
                        break;
                    }
                }
            }
            return Converting.ConvertToString(nummer);
        }

        /// <summary>
        /// Hier sind die Default Images
        /// </summary>
        /// <param name="row"></param>
        private void SetDefaultImages(int row)
        {
            // On Unix the image cells get explicit images and Normal layout for the OK, PEPP and
            // delete columns; elsewhere they rely on the column defaults set in the designer.
            if (Funktionen.IsOsUnix())
            {
                ((DataGridViewImageCell)dgvFAB[2, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                ((DataGridViewImageCell)dgvFAB[3, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
                dgvFAB[2, row].Value = Resources.Empty;
                dgvFAB[3, row].Value = Resources.Empty;
                dgvFAB[12, row].Value = Resources.delete1;
            }
            // Column 11 starts unchecked; its Tag is not set here, and the click toggle reads the
            // Tag to decide the next state.
            dgvFAB[11, row].Value = Resources.checkbox_unchecked;
        }
        #region EventHandler

        /// <summary>
        /// Appends a new entry row. The entry row's date, time and site cells (5 to 9) are
        /// read-only, so those values can only be typed once a code has been entered; the row
        /// above, which was the previous entry row, becomes editable.
        /// </summary>
        internal void AddRow()
        {
            dgvFAB.Rows.Add();
            if (dgvFAB.Rows.Count > 0)
            {
                int letzteZeile = dgvFAB.Rows.Count - 1;
                SetDefaultImages(letzteZeile);
                dgvFAB[5, letzteZeile].ReadOnly = true;
                dgvFAB[6, letzteZeile].ReadOnly = true;
                dgvFAB[7, letzteZeile].ReadOnly = true;
                dgvFAB[8, letzteZeile].ReadOnly = true;
                dgvFAB[9, letzteZeile].ReadOnly = true;
                if (dgvFAB.Rows.Count > 1)
                {
                    dgvFAB[5, dgvFAB.Rows.Count - 2].ReadOnly = false;
                    dgvFAB[6, dgvFAB.Rows.Count - 2].ReadOnly = false;
                    dgvFAB[7, dgvFAB.Rows.Count - 2].ReadOnly = false;
                    dgvFAB[8, dgvFAB.Rows.Count - 2].ReadOnly = false;
                    dgvFAB[9, dgvFAB.Rows.Count - 2].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// RowsRemoved Funktion
        /// </summary>
        private void RowsRemovedFunktion()
        {
            // Keeps the invariant that at least the entry row exists after any removal.
            if (dgvFAB.Rows.Count == 0)
            {
                AddRow();
            }
        }

        /// <summary>
        /// Aktuell letzte Zeile
        /// </summary>
        /// <returns></returns>
        private int IndexLetzteZeile()
        {
            // Index of the entry row; with zero rows it is -1.
            return dgvFAB.Rows.Count - 1;
        }

        /// <summary>
        /// Sichtbarkeit der Fachabteilungscolumns anpassen.
        /// </summary>
        private void SichtbarkeitDerFabColumnsSetzen(bool istGrouper)
        {
            /*OK*/
            dgvFAB.Columns[2].Visible = istGrouper;
            /*PEPP*/
            dgvFAB.Columns[3].Visible = istGrouper;
        }

        /// <summary>
        /// CellContentClick Funktion
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        private void CellContentClickFunktion(int rowIndex, int columnIndex)
        {
            // Ignores clicks while loading, on the header row (index -1) and on the empty entry
            // row.
            if (FallWirdGeladen)
            {
                return;
            }
            if (rowIndex < 0 || rowIndex == IndexLetzteZeile())
            {
                return;
            }
            switch (columnIndex)
            {
                // Column 11 toggles intensive beds: the Tag holds the current bool, the inverse is
                // shown in the grid and reported to MainForm.
                case 11: //TbIntensivBetten Checkbox
                    var toggle = Converting.ConvertToBoolean(dgvFAB[columnIndex, rowIndex].Tag);
                    IntensivBettenAnpassen(!toggle, rowIndex, columnIndex);
                    ((MainForm)_form).FabIntensivBettenAnpassen(!toggle, rowIndex);
                    FallAenderung = true;
                    break;
                // Column 12 deletes: the row leaves the grid first, then the same index is removed
                // in MainForm's data, and the remaining rows are renumbered, so grid and data stay
                // aligned.
                case 12: //Delete
                    FachabteilungEntfernenDataGridView(rowIndex);
                    FachabteilungEntfernenDataTable(rowIndex);
                    FachabteilungsnummerNeuNummerieren();
                    FallAenderung = true;
                    break;
            }
        }

        /// <summary>
        /// The Tag carries the bool state and the image only mirrors it; code that reads the state
        /// must use the Tag.
        /// </summary>
        private void IntensivBettenAnpassen(bool aktiv, int rowIndex, int columnIndex)
        {
            if (aktiv)
            {
                dgvFAB[columnIndex, rowIndex].Tag = true;
                dgvFAB[columnIndex, rowIndex].Value = Resources.checkbox;
            }
            else
            {
                dgvFAB[columnIndex, rowIndex].Tag = false;
                dgvFAB[columnIndex, rowIndex].Value = Resources.checkbox_unchecked;
            }
        }

        /// <summary>
        /// Fachabteilung in DataGridView entfernen
        /// </summary>
        /// <param name="rowIndex"></param>
        private void FachabteilungEntfernenDataGridView(int rowIndex)
        {
            // Raises RowsRemoved, which re-adds an entry row if the grid becomes empty.
            dgvFAB.Rows.RemoveAt(rowIndex);
        }

        /// <summary>
        /// Fachabteilung in DataTable entfernen
        /// </summary>
        /// <param name="rowIndex"></param>
        private void FachabteilungEntfernenDataTable(int rowIndex)
        {
            ((MainForm)_form).FachabteilungEntfernen(rowIndex);
        }

        /// <summary>
        /// CellValidating
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        private void CellValidatingFunktion(int rowIndex, int columnIndex)
        {
            // Column 1 is handled in CellEndEdit by FachabteilungSetzen, not here.
            if (FallWirdGeladen)
            {
                return;
            }
            if (columnIndex == 1)
            {
                return;
            }
            // Unchanged cells and the entry row are skipped, so FallAenderung is only set for real
            // edits.
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return;
            }
            string datum;
            string uhrzeit;
            string dtUhrzeit;
            string eingabe;
            switch (columnIndex)
            {
                // A new admission date is combined with the row's stored admission time (column 6)
                // into yyyyMMdd or yyyyMMddHHmm; an invalid date yields an empty string and
                // nothing is sent to MainForm.
                case 5:
                    datum = DatumAnpassenDataGridView(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex);
                    dtUhrzeit = GetDatumMitUhrzeit(datum, Converting.ConvertToString(dgvFAB[6, rowIndex].Value));
                    if (!string.IsNullOrEmpty(dtUhrzeit))
                    {
                        ((MainForm)_form).FabAufnahmedatumAnpassen(dtUhrzeit, rowIndex);
                    }

                    break;
                // Same as column 5 for the discharge date, paired with the discharge time in
                // column 8.
                case 7:
                    datum = DatumAnpassenDataGridView(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex);
                    dtUhrzeit = GetDatumMitUhrzeit(datum, Converting.ConvertToString(dgvFAB[8, rowIndex].Value));
                    if (!string.IsNullOrEmpty(dtUhrzeit))
                    {
                        ((MainForm)_form).FabEntlassdatumAnpassen(dtUhrzeit, rowIndex);
                    }

                    break;
                // An empty time is allowed and sends the date alone; a non-empty input that failed
                // to parse has already shown a warning and is not sent.
                case 6:
                    eingabe = Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue);
                    uhrzeit = UhrzeitAnpassenDataGridView(eingabe, rowIndex, columnIndex);
                    if (String.IsNullOrEmpty(uhrzeit) && !String.IsNullOrEmpty(eingabe))
                    {
                        break;
                    }
                    // Uses the committed date in column 5, not an edit in progress, so the date
                    // must already be set for anything to be sent.
                    dtUhrzeit = GetDatumMitUhrzeit(Converting.ConvertToString(dgvFAB[5, rowIndex].Value), uhrzeit);
                    if (!string.IsNullOrEmpty(dtUhrzeit))
                    {
                        ((MainForm)_form).FabAufnahmedatumAnpassen(dtUhrzeit, rowIndex);
                    }
                    break;
                case 8:
                    eingabe = Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue);
                    uhrzeit = UhrzeitAnpassenDataGridView(eingabe, rowIndex, columnIndex);
                    if (String.IsNullOrEmpty(uhrzeit) && !String.IsNullOrEmpty(eingabe))
                    {
                        break;
                    }
                    dtUhrzeit = GetDatumMitUhrzeit(Converting.ConvertToString(dgvFAB[7, rowIndex].Value), uhrzeit);
                    if (!string.IsNullOrEmpty(dtUhrzeit))
                    {
                        ((MainForm)_form).FabEntlassdatumAnpassen(dtUhrzeit, rowIndex);
                    }
                    break;
                // Column 9 is the treatment site; only values that pass the integer check are
                // reported.
                case 9:
                    string behandlungsort = BehandlungsortAnpassenDataGridView(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex);
                    if(!string.IsNullOrEmpty(behandlungsort))
                        ((MainForm)_form).BehandlungsortAnpassen(behandlungsort, rowIndex);
                    break;
                // Column 10 is the department number, reported under the kind "Fab".
                case 10:
                    string fachabteilungsnummer = FachabteilungsnummerAnpassenDataGridView(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex);
                    if (!string.IsNullOrEmpty(fachabteilungsnummer))
                        ((MainForm)_form).FachabteilungsnummerAnpassen(fachabteilungsnummer, rowIndex, "Fab");
                    break;
                // Column 0 is the type combo box; an empty selection is rejected with a warning.
                case 0:
                    string fachabteilungsTyp = FachabteilungstypAnpassenDataGridView(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex);
                    if (!string.IsNullOrEmpty(fachabteilungsTyp))
                        ((MainForm)_form).FachabteilungstypAnpassen(fachabteilungsTyp, rowIndex);
                    break;
            }
            // Reached for every edited column, including ones with no case in the switch.
            FallAenderung = true;
        }

        /// <summary>
        /// Behandlungsort wurde geändert
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private string BehandlungsortAnpassenDataGridView(string value, int rowIndex, int columnIndex)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return string.Empty;
            }
            // Only checks that the text parses as an int; the designer limits input to 9
            // characters, and 999999999 is below Int32.MaxValue, so any 9-digit number parses.
            if (!int.TryParse(value, out int ergebnis))
            {
                MessageBox.Show(UngueltigesBehandlungsort, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Discards the typed text so the cell keeps its old value.
                dgvFAB.CancelEdit();
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// FachabteilungstypÄnderung
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private string FachabteilungstypAnpassenDataGridView(string value, int rowIndex, int columnIndex)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return string.Empty;
            }

            if (String.IsNullOrEmpty(value))
            {
                MessageBox.Show(UngueltigeFachabteilungstyp, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvFAB.CancelEdit();
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Fachabteilungsnummer wurde geändert
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        private string FachabteilungsnummerAnpassenDataGridView(string value, int rowIndex, int columnIndex)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return string.Empty;
            }
            // Any text accepted by int.TryParse passes, including a leading sign.
            if (!int.TryParse(value, out int ergebnis))
            {
                MessageBox.Show(UngueltigeFachabteilungsnummer, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvFAB.CancelEdit();
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Anpassung des Datums
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        internal string DatumAnpassenDataGridView(string datum, int rowIndex, int columnIndex)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return String.Empty;
            }
            // Accepts whatever Converting.ConvertObjectToDateTime can parse and normalizes it to
            // dd.MM.yyyy; the normalized text is then written into the cell by NeuenTagSetzen in
            // CellEndEdit.
            DateTime? dt = Converting.ConvertObjectToDateTime(datum);
            if (dt == null)
            {
                MessageBox.Show(UngueltigesDatum, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvFAB.CancelEdit();
                return String.Empty;
            }
            _neuerTag = dt.Value.ToString("dd.MM.yyyy");
            return _neuerTag;
        }

        private void NeuenTagSetzen(int columnIndex, int rowIndex)
        {
            // Nothing is written when validation did not store a day, so an unchanged or rejected
            // cell keeps its value.
            if (String.IsNullOrEmpty(_neuerTag))
            {
                return;
            }
            dgvFAB[columnIndex, rowIndex].Value = _neuerTag;
            // Clearing the field prevents the value from leaking into a later end-edit of another
            // cell.
            _neuerTag = String.Empty;
        }

        /// <summary>
        /// Anpassung der Uhrzeit
        /// </summary>
        /// <param name="uhrzeit"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        internal string UhrzeitAnpassenDataGridView(string uhrzeit, int rowIndex, int columnIndex)
        {
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
            {
                return string.Empty;
            }
            // An empty time is returned as-is without a warning, which lets callers send a
            // date-only value.
            if (uhrzeit == String.Empty)
                return uhrzeit;

            DateTime? dt = Converting.ConvertObjectToDateTimeTimeOnly(uhrzeit);
            if (dt == null)
            {
                MessageBox.Show(UngueltigeUhrzeit, Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvFAB.CancelEdit();
                return String.Empty;
            }
            // Normalized to 24-hour HH:mm; e.g. a parsed 2:05 pm becomes "14:05".
            _neueUhrzeit = dt.Value.ToString("HH:mm");
            return _neueUhrzeit;
        }

        private void NeueUhrzeitSetzen(int columnIndex, int rowIndex)
        {
            if (String.IsNullOrEmpty(_neueUhrzeit))
            {
                return;
            }
            dgvFAB[columnIndex, rowIndex].Value = _neueUhrzeit;
            _neueUhrzeit = String.Empty;
        }

        /// <summary>
        /// Datum und Uhrzeit zusammensetzen
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="uhrzeit"></param>
        /// <returns></returns>
        internal string GetDatumMitUhrzeit(string datum, string uhrzeit)
        {
            // Builds the compact form MainForm expects: yyyyMMdd from the date plus HHmm from the
            // time; a time of 14:30 adds "1430", giving 12 digits, while a missing or unparseable
            // time gives 8 digits. An unparseable date gives an empty string.
            DateTime? dt = Converting.ConvertObjectToDateTime(datum);
            DateTime? t = Converting.ConvertObjectToDateTimeTimeOnly(uhrzeit);
            if (dt == null)
            {
                return String.Empty;
            }
            string stunde = t?.ToString("HHmm") ?? String.Empty;
            return $"{dt.Value:yyyyMMdd}{stunde}";
        }

        private void FachabteilungSetzen(int rowIndex, int columnIndex)
        {
            //Tag setzen, um später bei Bedarf zu ermitteln, ob Änderung vorliegt
            var suchbegriff = Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].FormattedValue);
            // Tag holds the text last looked up for this cell; the same text again means the row
            // was already processed.
            if (suchbegriff.Equals(Converting.ConvertToString(dgvFAB[columnIndex, rowIndex].Tag)))
            {
                return;
            }
            dgvFAB[columnIndex, rowIndex].Tag = suchbegriff;            //Sucheingabe vorhanden, aber Fachabteilung nicht gefunden --> Fachabteilungs untersuchung ausführen
            // Department codes are four characters (the designer's MaxInputLength); any other
            // length is treated as a search term and opens the search dialog.
            if (suchbegriff.Length != 4)
            {
                suchbegriff = FachabteilungSucheAusfuehren(suchbegriff);
                if (String.IsNullOrEmpty(suchbegriff))
                {
                    // The dialog returned nothing, so the code cell is emptied and processing
                    // stops without reporting a row.
                    dgvFAB.CancelEdit();
                    dgvFAB[1, rowIndex].Value = String.Empty;
                    return;
                }
                // The open edit is cancelled before writing the chosen code, so the typed search
                // text does not overwrite it.
                dgvFAB.CancelEdit();
                dgvFAB[1, rowIndex].Value = suchbegriff;
            }

            if (String.IsNullOrEmpty(suchbegriff))
            {
                return;
            }
            dgvFAB[4, rowIndex].Value = GetBezeichnung(suchbegriff);
            // The type is only defaulted when the row has none, taking the case's type as returned
            // by MainForm.
            if (String.IsNullOrEmpty(Converting.ConvertToString(dgvFAB[0, rowIndex].Value)))
            {
                dgvFAB[0, rowIndex].Value = GetFachabteilungstyp();
            }

            // RowCount of 1 means this is the only row, so all four date and time cells take the
            // case's admission and discharge values.
            if (dgvFAB.RowCount == 1)
            {
                dgvFAB[5, rowIndex].Value = GetAufnahmetag();
                dgvFAB[6, rowIndex].Value = GetAufnahmeuhrzeit();
                dgvFAB[7, rowIndex].Value = GetEntlasstag();
                dgvFAB[8, rowIndex].Value = GetEntlassuhrzeit();
            }
            else
            {
                // bei vorherigen Fachabt. Entlassdatum = Datum von vorherigem Fallentlassdatum ,sonst Fallentlassdatum
                if (string.IsNullOrEmpty(Converting.ConvertToString(dgvFAB[5, rowIndex].Value)))
                {
                    dgvFAB[5, rowIndex].Value = GetAufnahmetagFurNachfolgendeFachabteilung(rowIndex);
                }

                // bei vorherigen Fachabt. Entlassdatum = Datum von vorherigem Fallentlassdatum ,sonst Fallentlassdatum
                if (string.IsNullOrEmpty(Converting.ConvertToString(dgvFAB[6, rowIndex].Value)))
                {
                    dgvFAB[6, rowIndex].Value = GetAufnahmeUhrzeitFurNachfolgendeFachabteilung(rowIndex);
                }
            }
            // Both values are in the compact yyyyMMdd[HHmm] form, or empty when the date cell does
            // not parse.
            string aufnahmedatum = GetDatumMitUhrzeit(Converting.ConvertToString(dgvFAB[5, rowIndex].Value),
                Converting.ConvertToString(dgvFAB[6, rowIndex].Value));
            string entlassdatum = GetDatumMitUhrzeit(Converting.ConvertToString(dgvFAB[7, rowIndex].Value),
                Converting.ConvertToString(dgvFAB[8, rowIndex].Value));
            string behandlungsort = Converting.ConvertToString(dgvFAB[9, rowIndex].Value);
            // An empty site is filled with the configured hospital site number, or the default
            // from Konstanten when none is configured, using the same priority as
            // GetBehandlungsort.
            if (String.IsNullOrEmpty(behandlungsort))
            {
                if (string.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr))
                {
                    dgvFAB[9, rowIndex].Value = Konstanten.EntlassenderStandortDefault;
                    behandlungsort = Konstanten.EntlassenderStandortDefault;
                }
                else
                {
                    dgvFAB[9, rowIndex].Value = Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr;
                    behandlungsort = Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr;
                }
            }

            var fabnr = string.Empty;
            // In IsPlus mode the row gets the next free number; otherwise an empty number is
            // reported.
            if (((MainForm)_form).IsPlus())
            {
                fabnr = GetNextFachabteilungsnummer();
                dgvFAB[10, rowIndex].Value = fabnr;
            }

            ((MainForm)_form).FachabteilungHinzufuegen(suchbegriff, rowIndex, aufnahmedatum, entlassdatum, behandlungsort, fabnr);
        }

        /// <summary>
        /// A following department starts when the previous row ends: row n takes the discharge day
        /// of row n-1, and row 0 takes the case admission day.
        /// </summary>
        internal string GetAufnahmetagFurNachfolgendeFachabteilung(int rowIndex)
        {
            return Converting.ConvertToString(rowIndex > 0 ? dgvFAB[7, rowIndex - 1].Value : GetAufnahmetag());
        }

        /// <summary>
        /// Same rule as for the day, using the previous row's discharge time or the case admission
        /// time.
        /// </summary>
        internal string GetAufnahmeUhrzeitFurNachfolgendeFachabteilung(int rowIndex)
        {
            return Converting.ConvertToString(rowIndex > 0 ? dgvFAB[8, rowIndex - 1].Value : GetAufnahmeuhrzeit());
        }

        private string GetBezeichnung(string fachabteilung)
        {
            // Single quotes are doubled because DataTable.Select parses the filter as an
            // expression; a null code searches for the empty string. The name is taken from the
            // second column of the first match.
            DataRow[] dr = _fachabteilungen.Select("sAbtNr = '" + (fachabteilung ?? String.Empty).Replace("'", "''") + "'");
            if (dr.Any())
            {
                return Converting.ConvertToString(dr[0].ItemArray[1]);
            }
            return "Die Bezeichnung konnte nicht ermittelt werden.";
        }

        private string GetFachabteilungstyp()
        {
            // Converts the case's type through MainAnzeigeFunktionen.ErmittleFabTyp, with an empty
            // second argument.
            return MainAnzeigeFunktionen.ErmittleFabTyp(((MainForm)_form).GetFachabteilungsTyp(), String.Empty);
        }

        private DateTime? GetAufnahmedatum()
        {
            return Converting.ConvertObjectToDateTime(((MainForm)_form).GetAufnahmedatum());
        }
        
        private string GetAufnahmetag()
        {
            // Date and time are read from the same case admission value and formatted separately.
            DateTime? datum = GetAufnahmedatum();
            if (datum == null)
            {
                return String.Empty;
            }
            return datum.Value.ToString("dd.MM.yyyy");
        }

        private string GetAufnahmeuhrzeit()
        {
            DateTime? uhrzeit = GetAufnahmedatum();
            if (uhrzeit == null)
            {
                return String.Empty;
            }
            return uhrzeit.Value.ToString("HH:mm");
        }

        private DateTime? GetEntlassdatum()
        {
            return Converting.ConvertObjectToDateTime(((MainForm)_form).GetEntlassungsdatum());
        }

        private string GetEntlasstag()
        {
            DateTime? datum = GetEntlassdatum();
            if (datum == null)
            {
                return String.Empty;
            }
            return datum.Value.ToString("dd.MM.yyyy");
        }

        private string GetEntlassuhrzeit()
        {
            DateTime? uhrzeit = GetEntlassdatum();
            if (uhrzeit == null)
            {
                return String.Empty;
            }
            return uhrzeit.Value.ToString("HH:mm");
        }

        /// <summary>
        /// CellEndEdit
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        private void CellEndEditFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
            {
                return;
            }
            if (columnIndex == 5 || columnIndex == 7)
            {
                NeuenTagSetzen(columnIndex, rowIndex);

                if (IstFabAufnahmeNachFallEntlassung(rowIndex))
                {
                    FehlerhaftesAufnahmedatum();
                }
            }
            if (columnIndex == 6 || columnIndex == 8)
            {
                NeueUhrzeitSetzen(columnIndex, rowIndex);

                if (IstFabAufnahmeNachFallEntlassung(rowIndex))
                {
                    FehlerhaftesAufnahmedatum();
                }
            }
            if (columnIndex == 1)
            {
                FachabteilungSetzen(rowIndex, columnIndex);
            }
            // The entry row grows the grid only after a code edit; other rows and columns end
            // here.
            if (rowIndex != IndexLetzteZeile() || rowIndex < 0)
            {
                return;
            }
            // A filled name in column 4 shows that FachabteilungSetzen accepted a code, so a new
            // entry row is appended; a cancelled search leaves the row as the entry row.
            if (columnIndex == 1 && !MainAnzeigeFunktionen.ZelleIstLeer(dgvFAB[4, rowIndex].Value))
            {
                AddRow();
            }
        }

        /// <summary>
        /// Compares the row's own admission and discharge. A missing admission time counts as
        /// 00:00:00 and a missing discharge time as 23:59:59, so two equal days without times never
        /// count as reversed; a missing date or an unparseable value returns false.
        /// </summary>
        private bool IstFabAufnahmeNachFallEntlassung(int rowIndex)
        {
            string fabAufnahmeDatum = Converting.ConvertToString(dgvFAB.Rows[rowIndex].Cells[5].Value);
            string fabAufnahmeUhrzeit = Converting.ConvertToString(dgvFAB.Rows[rowIndex].Cells[6].Value);
            string fabEntlassDatum = Converting.ConvertToString(dgvFAB.Rows[rowIndex].Cells[7].Value);
            string fabEntlassUhrzeit = Converting.ConvertToString(dgvFAB.Rows[rowIndex].Cells[8].Value);

            if (String.IsNullOrEmpty(fabAufnahmeDatum) || String.IsNullOrEmpty(fabEntlassDatum))
            {
                return false;
            }
            string aufnahme = String.IsNullOrEmpty(fabAufnahmeUhrzeit)
                ? fabAufnahmeDatum + " 00:00:00"
                : fabAufnahmeDatum + " " + fabAufnahmeUhrzeit;
            string entlassung = String.IsNullOrEmpty(fabEntlassUhrzeit)
                ? fabEntlassDatum + " 23:59:59"
                : fabEntlassDatum + " " + fabEntlassUhrzeit;

            DateTime? dtAufnahme = Converting.ConvertObjectToDateTime(aufnahme);
            DateTime? dtEntlass = Converting.ConvertObjectToDateTime(entlassung);

            if (dtAufnahme == null || dtEntlass == null)
            {
                return false;
            }

            // Strictly later only; identical admission and discharge times are accepted.
            return dtAufnahme.Value > dtEntlass;
        }

        /// <summary>
        /// Only warns; the entered values are kept and have already been sent to MainForm.
        /// </summary>
        private void FehlerhaftesAufnahmedatum()
        {
            MessageBox.Show("Das Aufnahmedatum der Fachabteilung liegt nach dem Entlassdatum.", Konfigurationen.GetDrgNameUndVersion,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Prüft, ob sich der wert der Zelle vom Wert der EditedFormatedValue geändert hat.
        /// </summary>
        /// <param name="rowIndex">Zeilenindex</param>
        /// <param name="columnIndex">Spalte</param>
        /// <returns>true wenn Wert sich geändert hat, sonst false</returns>
        private bool ZelleWurdeBearbeitet(int rowIndex, int columnIndex)
        {
            // The entry row never counts as edited, so validators ignore it.
            if (rowIndex == IndexLetzteZeile())
            {
                return false;
            }
            // An empty stored value and an empty edit count as unchanged; an empty stored value
            // with new text counts as changed; otherwise the two texts are compared.
            if (MainAnzeigeFunktionen.ZelleIstLeer(dgvFAB[columnIndex, rowIndex].Value))
            {
                if (MainAnzeigeFunktionen.ZelleIstLeer(dgvFAB[columnIndex, rowIndex].EditedFormattedValue))
                {
                    return false;
                }
            }
            else if (dgvFAB[columnIndex, rowIndex].EditedFormattedValue.ToString() == dgvFAB[columnIndex, rowIndex].Value.ToString())
            {
                return false;
            }
            return true;
        }

        private string CellDoubleClickFunktion(int rowIndex, int columnIndex)
        {
            // Header double-clicks have row index -1 and are ignored.
            if (rowIndex == -1)
            {
                return String.Empty;
            }
            var suchbegriff = String.Empty;
            if (columnIndex == 1)
            {
                // The text currently in the editor is tried first as an exact code or a unique
                // name match, and the dialog only opens when that fails.
                var previousSearchValue = MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(dgvFAB[1, rowIndex].EditedFormattedValue);
                //wenn vorhergehende Sucheingabe noch nahe liegt --> diese prüfen
                suchbegriff = FachabteilungGefunden(previousSearchValue);
                if (!String.IsNullOrEmpty(suchbegriff))
                {
                    return suchbegriff;
                }
                //vorhergehende Sucheingabe war fehlerhaft --> neue Suche ausführen
                suchbegriff = FachabteilungSucheAusfuehren(previousSearchValue);
                if (String.IsNullOrEmpty(suchbegriff))
                {
                    return String.Empty;
                }
            }
            return suchbegriff;
        }

        private string FachabteilungSucheAusfuehren(string suchbegriff)
        {
            // FabSuche is shown modally, so this call blocks until the dialog closes; its
            // Fachabteilung property holds the choice, empty when nothing was chosen.
            _fabSuche = new FabSuche(_fachabteilungen, suchbegriff);
            _fabSuche.ShowDialog();
            return _fabSuche.Fachabteilung;
        }

        /// <summary>
        /// Prüft, ob die FA schon gefunden wird und gibt die Verschlüsselung zurück.
        /// Ansonsten wird String.Empty zurückgegeben.
        /// </summary>
        /// <param name="suchbegriff">Was soll gesucht werden</param>
        /// <returns>Fachabteilungsnummer oder String.Empty</returns>
        private string FachabteilungGefunden(string suchbegriff)
        {
            // Only a unique match counts: an exact code wins first, then a case-insensitive
            // substring of the name; e.g. a term found in two names returns empty, so the caller
            // opens the search dialog.
            if (String.IsNullOrEmpty(suchbegriff))
            {
                return String.Empty;
            }

            //Fachabteilungsnummer gefunden
            var dataRows = _fachabteilungen.AsEnumerable()
                .Where(row => row.Field<string>("sAbtNr") == suchbegriff).ToList();
            if (dataRows.Count == 1)
            {
                // The first column of the master row is returned as the code.
                return Converting.ConvertToString(dataRows[0].ItemArray[0]);
            }

            //Fachabteilungsbezeichnung gefunden
            dataRows = _fachabteilungen.AsEnumerable()
                .Where(row => row.Field<string>("sAbtBez").IndexOf(suchbegriff, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            if (dataRows.Count == 1)
            {
                return Converting.ConvertToString(dataRows[0].ItemArray[0]);
            }

            //nichts von beiden wurde gefunden
            return String.Empty;
        }

        /// <summary>
        /// Eine neue Sortierung wird ausgeführt.
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="columnIndex"></param>
        private void StarteSortieren(DataGridView dgv, int columnIndex)
        {
            // Sorting refills the grid through MainForm's callbacks, which can set FallAenderung;
            // its value before sorting is restored afterwards.
            var fallAenderung = FallAenderung;

            var sortFab = new SortFab(_form, dgv, columnIndex, ((MainForm)_form).AktuellerFall, ((MainForm)_form).AktuellerFallGrouperErg, this);
            // SortFab receives MainForm's method to refill the grid and SetzteAlleFlags to restore
            // the status dots after the rows are rebuilt.
            sortFab.Sortieren(((MainForm)_form).AlleFabDemDataGridViewHinzufuegen, SetzteAlleFlags);

            FallAenderung = fallAenderung;
        }

        /// <summary>
        /// KeyDown Funktion
        /// </summary>
        private void KeyDownFunktion()
        {
            // Only acts when the cursor is in the code column of the entry row and text has been
            // typed.
            if (dgvFAB.CurrentCell != null
                && dgvFAB.CurrentCell.RowIndex == IndexLetzteZeile()
                && dgvFAB.CurrentCell.ColumnIndex == 1
                && Converting.ConvertToString(dgvFAB[1, dgvFAB.CurrentCell.RowIndex].EditedFormattedValue) != string.Empty)
            {
                // Committing the edit runs CellEndEdit, which looks up the code and may append a
                // new entry row; the cursor is then placed in the code column of the current last
                // row, ready for the next entry.
                dgvFAB.EndEdit();
                dgvFAB.CurrentCell = dgvFAB[1, dgvFAB.Rows.Count - 1];
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The Down key is not swallowed; base processing runs after the commit.
            if (keyData == Keys.Down)
            {
                KeyDownFunktion();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void dgvFAB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellContentClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellContentClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvFAB_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // On Unix a removal with no columns left is ignored, since RowsRemovedFunktion
                // would add a row to a grid without columns.
                if (Funktionen.IsOsUnix() && dgvFAB.Columns.Count == 0)
                {
                    return;
                }
                RowsRemovedFunktion();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "RowsRemoved", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Vor der Anpassung der Zelle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFAB_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                CellValidatingFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellValidating", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvFAB_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellEndEditFunktion(e.RowIndex, e.ColumnIndex);

                // After the combo value in column 0 is committed, the type tooltip is refreshed to
                // match.
                if (e.ColumnIndex == 0)
                {
                    OverwriteTooltipFabTyp(Converting.ConvertToString(dgvFAB.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), e.RowIndex);
                }
            }
            catch(Exception ex)
            {
                Messaging.Error(ex, "CellEndEdit", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvFAB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only column 1 yields a code; any other column gives an empty result and just
                // cancels the edit.
                var suchbegriff = CellDoubleClickFunktion(e.RowIndex, e.ColumnIndex);
                if (!String.IsNullOrEmpty(suchbegriff))
                {
                    // The editor is cancelled before writing so the chosen code is not replaced by
                    // the typed text, and CellEndEditFunktion is called directly to run the lookup
                    // and row handling that a normal edit would trigger.
                    dgvFAB.CancelEdit();
                    dgvFAB[e.ColumnIndex, e.RowIndex].Value = suchbegriff;
                    CellEndEditFunktion(e.RowIndex, e.ColumnIndex);
                }
                else
                {
                    dgvFAB.CancelEdit();
                }
            }    
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellDoubleClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvFAB_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The delete column (12), the type column (0) and the number column (10) are not
                // sortable by header click.
                if (e.ColumnIndex == 12 || e.ColumnIndex == 0 || e.ColumnIndex == 10)
                {
                    return;
                }
                StarteSortieren((DataGridView)sender, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "ColumnHeaderMouseClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void OverwriteTooltipFabTyp(string cellValue, int rowIndex)
        {
            // Maps the three type codes offered by the column's combo box to their full names; any
            // other value clears the tooltip.
            switch (cellValue)
            {
                case "HA":
                    dgvFAB.Rows[rowIndex].Cells[0].ToolTipText = "Hauptabteilung";
                    break;
                case "BA":
                    dgvFAB.Rows[rowIndex].Cells[0].ToolTipText = "Belegabteilung";
                    break;
                case "BE":
                    dgvFAB.Rows[rowIndex].Cells[0].ToolTipText = "Besondere Einrichtung";
                    break;
                default:
                    dgvFAB.Rows[rowIndex].Cells[0].ToolTipText = string.Empty;
                    break;
            }
        }

        #endregion
    }
}
