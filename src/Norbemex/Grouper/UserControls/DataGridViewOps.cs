/*
 * Shows a case's procedure codes in a grid and passes user changes to the owning form, which is
 * cast to MainForm or Simulierung.Simulation according to _formen. Rows are filled through
 * ZeileHinzufuegenUndDataGridViewWerteSetzen or FillDataGridView, which look up each code through
 * GetDrgStammdaten. Each row is then coloured by its active state, the week-block check and the
 * weekend or holiday check. AddRow keeps the last row as an entry row: its Aktiv, Lokalisation and
 * OP date cells are locked, and the row above it is unlocked. Grid events go to the *Funktion
 * methods, which return early while FallWirdGeladen is set. They pass values between events
 * through fields: _letzterWert and _letzterWertDatum from validating, _neuesDatum from
 * DatumAnpassen, and _prozedurAusgewaehlt from the search dialog, all read again during
 * CellEndEdit. FallAenderung marks user changes, and StarteSortieren puts it back after sorting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Sortieren;

#nullable enable

namespace Norbemex.Grouper.UserControls;

public partial class DataGridViewOps : UserControl
{
    #region Konstruktor

    /// <summary>
    /// The form must match formen: MainForm for Hauptanzeige, Simulierung.Simulation for
    /// Simulation. Every later cast depends on that pairing and throws InvalidCastException at the
    /// first call that casts when the two do not match.
    /// </summary>
    public DataGridViewOps(Form form, EnumFormen formen, GetDrgStammdaten getDrgStammdaten, bool wochenblockVerwenden)
    {
        _form = form;
        _formen = formen;
        _getDrgStammdaten = getDrgStammdaten;
        _wochenblockVerwenden = wochenblockVerwenden;

        // The fields are stored before InitializeComponent. ucDgvOPS exists only after
        // InitializeComponent, so the double buffering and the DgvAnzeige setup below must come
        // after it.
        InitializeComponent();

        MainAnzeigeFunktionen.DoubleBufferedControl(ucDgvOPS, true);

        // DgvAnzeige gets the grid and the enum's column indices, so its flag and localisation
        // helpers address the same columns as this control.
        _opsAnzeige = new DgvAnzeige(ucDgvOPS, _getDrgStammdaten)
        {
            Dgv = ucDgvOPS,
            SpalteGueltig = (int)EnumDataGridViewColumns.Prozeduren.Gueltig,
            SpalteRelevant = (int)EnumDataGridViewColumns.Prozeduren.Relevant,
            SpalteLokalisation = (int)EnumDataGridViewColumns.Prozeduren.Lokalisation,
            SpalteAktiv = (int)EnumDataGridViewColumns.Prozeduren.Aktiv,
            SpalteOpTag = (int)EnumDataGridViewColumns.Prozeduren.OPTag
        };

        // The control starts as unchanged. User edits, toggles, removals and successful searches
        // set the flag to true.
        FallAenderung = false;
    }

    #endregion

    #region Variablen

    /// <summary>
    /// Shown by DatumAnpassen when the edited OP date cannot be converted to a date.
    /// </summary>
    private const string UngueltigesDatum = "Bitte geben Sie ein gültiges Datum ein";

    private readonly Form _form;
    private readonly EnumFormen _formen;
    private readonly DgvAnzeige _opsAnzeige;
    private readonly GetDrgStammdaten _getDrgStammdaten;
    /// <summary>
    /// Stops CellContentClickFunktion from handling a second click while a toggle or removal is in
    /// progress. It is reset on success and in the catch block.
    /// </summary>
    private bool _busy;

    /// <summary>
    /// While a caller has this set, the content-click, end-edit and validating handlers return at
    /// once, so filling the grid in code does not trigger form callbacks.
    /// </summary>
    public bool FallWirdGeladen;
    /// <summary>
    /// Public flag for a changed case. StarteSortieren saves it and restores it around a sort.
    /// </summary>
    public bool FallAenderung;

    /// <summary>
    /// Read by ZeileHinzufuegenUndDataGridViewWerteSetzen, ProzedurUmschalten and DatumAnpassen
    /// before they compute the week block. BlockfarbenAktivieren does not check it.
    /// </summary>
    private bool _wochenblockVerwenden;

    /// <summary>
    /// Holds the OPS cell value captured in CellValidating before the edit is committed.
    /// CellValidatedFunktion writes it back when the lookup fails and empties it afterwards.
    /// </summary>
    private string _letzterWert = string.Empty;
    /// <summary>
    /// Used on Unix only. Holds the OP date from before the edit so NeuesDatumSetzen can restore it
    /// after an invalid entry.
    /// </summary>
    private string _letzterWertDatum = string.Empty;
    /// <summary>
    /// Set on Unix when DatumAnpassen rejects a date. NeuesDatumSetzen reads it once, restores
    /// _letzterWertDatum and resets it.
    /// </summary>
    private bool _opTagCancelTrue;
    /// <summary>
    /// Set after the search dialog has added a procedure, so the next end-edit on the OPS column
    /// skips CellValidatedFunktion once and then clears the flag.
    /// </summary>
    private bool _prozedurAusgewaehlt;
    /// <summary>
    /// The OP date normalised to dd.MM.yyyy by DatumAnpassen during validation. The cell is only
    /// written later, in NeuesDatumSetzen, which then empties this field.
    /// </summary>
    private string? _neuesDatum;

    /// <summary>
    /// Selects which form callback MethodeAusloesen calls. The values match the object array
    /// layouts packed by ProzedurEntfernenDataTable and ProzedurUmschaltenDataTable.
    /// </summary>
    private enum EnumMethode
    {
        ProzedurEntfernen = 0,
        ProzedurUmschalten = 1
    }

    #endregion

    #region public & internal methods

    public void SetzeNeueDatenbankverbindung(Datenbank dbVerbindung)
    {
        // Both the master-data lookup and the display helper receive the new connection, so later
        // lookups and tooltips use the same database.
        _getDrgStammdaten.SetzeNeueDatenbankverbindung(dbVerbindung);
        _opsAnzeige.SetzeNeueDatenbankverbindung(dbVerbindung);
    }

    public void SetFachabteilungsnummerVisibility(bool aktivieren)
    {
        // Shows or hides the Fab-Nr column only. Cell values stay as they are.
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Fabnr].Visible = aktivieren;
    }

    public DataGridView GetDataGridView()
    {
        return ucDgvOPS;
    }

    public void SetWochenblockVerwenden(bool value)
    {
        // Only affects later rows and later date or toggle changes. Colours that are already set
        // are not recomputed.
        _wochenblockVerwenden = value;
    }

    /// <summary>
    /// Setzt ggf. die Images beim Starten eines Frameworks/Plus + nach den Sortieren
    /// </summary>
    public void SetDefaultImages(int row)
    {
        // Only on Unix do the three status cells get the Normal image layout and explicit default
        // images. On other platforms this method changes nothing.
        if (Common.Funktionen.Funktionen.IsOsUnix())
        {
            ((DataGridViewImageCell)ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
            ((DataGridViewImageCell)ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row]).ImageLayout = DataGridViewImageCellLayout.Normal;
            ((DataGridViewImageCell)ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row]).ImageLayout = DataGridViewImageCellLayout.Normal;

            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row].Value = Resources.Empty;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row].Value = Resources.Empty;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row].Value = Resources.Empty;
            // Entfernen gets the delete icon and Aktiv starts unchecked. The Aktiv Tag is not set
            // here, so the row counts as inactive until HintergrundfarbeAendern runs.
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Entfernen, row].Value = Resources.delete1;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, row].Value = Resources.checkbox_unchecked;
        }
    }

    public void SichtbarkeitDerOpsColumnsSetzen(bool istGrouper)
    {
        // The OK, relevance and OR status columns are only shown in grouper mode. Their cell
        // contents are left as they are.
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Gueltig].Visible = istGrouper;
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Relevant].Visible = istGrouper;
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.OR].Visible = istGrouper;
    }

    /// <summary>
    /// Löscht den Inhalt des Data Grid Views.
    /// </summary>
    public void DataGridViewBereinigen(bool sortieren = false)
    {
        //um das Data Grid View von Zeilen zu leeren
        if (ucDgvOPS.Rows.Count > 0)
        {
            // Clearing the rows fires RowsRemoved for the cleared range, and RowsRemovedFunktion
            // adds a new entry row when the grid is empty.
            ucDgvOPS.Rows.Clear();
            ucDgvOPS.Refresh();
        }

        // Callers that clear the grid in order to reload it after sorting pass true and keep the
        // sort glyph. Otherwise the glyph is cleared.
        if (!sortieren)
        {
            //nach dem Leeren des Data Grid Views wird auch der Sortiertext gelöscht, da es keine Zeilen mehr zum Sortieren gibt
            Sort.ClearGlyphDirection(ucDgvOPS);
        }
    }

    public void BlockfarbenAktivieren()
    {
        foreach (DataGridViewRow row in ucDgvOPS.Rows)
        {
            // The active state is read from the Aktiv cell's Tag, which HintergrundfarbeAendern
            // writes as a bool. A missing or unparsable Tag counts as inactive.
            var aktiv = bool.TryParse(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, row.Index].Tag?.ToString(), out var tagAktiv) && tagAktiv;

            //Blockfarben setzen
            //Wochenblock
            var datum = Converting.ConvertToString(row.Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Value);
            // Unlike the other callers, this method computes the week block even when
            // _wochenblockVerwenden is false. The result then sets the OP date's text contrast.
            var hervorgehoben = WochenblockSetzen(datum, row.Index, aktiv);
            //Wochenende oder Feiertag
            WochenendeOderFeiertagSetzen(datum, row.Index, hervorgehoben);
        }
    }

    public void BlockfarbenDeaktivieren()
    {
        foreach (DataGridViewRow row in ucDgvOPS.Rows)
        {
            // Same Tag parsing as in BlockfarbenAktivieren. Inactive rows are skipped and keep
            // their inactive background.
            var aktiv = bool.TryParse(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, row.Index].Tag?.ToString(), out var tagAktiv) && tagAktiv;

            if (aktiv)
            {
                //Hintergrund setzen
                HintergrundWochenblockSetzen(row.Index, true);

                //Textfarbe setzen
                var datum = Converting.ConvertToString(row.Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Value);
                // NichtHervorheben makes the OP date text contrast match the normal background
                // that was just restored.
                WochenendeOderFeiertagSetzen(datum, row.Index, EnumWochenblock.NichtHervorheben);
            }
        }
    }

    public void MappingVerstecken()
    {
        // Hides the column and blanks every row's mapping cell, so MappingSetzen starts from empty
        // cells.
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Mapping].Visible = false;

        for (int index = 0; index < ucDgvOPS.Rows.Count; index++)
        {
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Mapping, index].Value = string.Empty;
        }
    }

    public void MappingSetzen(int grouperversionVorher, int grouperversionNachher)
    {
        // The column starts hidden and is shown only if at least one row maps to a different code.
        // Cells of rows without a differing mapping are not cleared here.
        ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Mapping].Visible = false;

        for (int index = 0; index < ucDgvOPS.Rows.Count; index++)
        {
            var opsCode = _getDrgStammdaten.ClearSonderzeichen(Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, index].Value));

            // The grouper versions are cast to short for MapOps, and the cleaned code of each row
            // is mapped from the earlier version to the later one.
            var mapping = Mapping.MapOps((short)grouperversionVorher, (short)grouperversionNachher, opsCode);

            // Only the first mapped code is used. For example, if MapOps returns an empty array,
            // or a first entry equal to the row's code ignoring case, the row's cell is left
            // unchanged and the column stays hidden unless another row differs.
            if (mapping.Length != 0 && string.Compare(mapping[0], opsCode, StringComparison.OrdinalIgnoreCase) != 0)
            {
                ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Mapping].Visible = true;
                ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Mapping, index].Value = mapping[0];
            }
        }
    }

    public void MultilineSetzen(bool aktivieren)
    {
        // When enabled, descriptions wrap and rows grow to fit all cells. The Lokalisation column
        // is aligned to the top to match the wrapped text.
        if (aktivieren)
        {
            ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            ucDgvOPS.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Lokalisation].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
        }
        else
        {
            ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung].DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // Turning multiline off sets every row back to 18 pixels, the RowTemplate height from
            // the designer, because turning off auto-sizing keeps the grown heights.
            ucDgvOPS.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            foreach (var row in ucDgvOPS.Rows)
            {
                ((DataGridViewRow) row).Height = 18;
            }
            ucDgvOPS.Columns[(int)EnumDataGridViewColumns.Prozeduren.Lokalisation].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
        }
    }

    public string GetFabNrVonZeile(int index)
    {
        // An index at or past the row count returns "1", the same default FillDataGridView uses
        // for an empty Fab-Nr. A negative index is not caught here.
        if (ucDgvOPS.Rows.Count <= index)
        {
            return "1";
        }

        return Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, index].Value);
    }

    /// <summary>
    /// Fügt eine neue Zeile im DataGridView mit Values ein oder erhöht den Index um 1, falls bereits eine Zeile mit Values belegt ist.
    /// </summary>
    public void ZeileHinzufuegenUndDataGridViewWerteSetzen(string ops, string opsKatalog, string opTag, char lokalisation, string opsAktiv, int index, string fabNr = "")
    {
        // An empty code adds no row at all.
        if (string.IsNullOrEmpty(ops))
        {
            return;
        }

        // AddRow appends a new entry row and unlocks the row above it. FillDataGridView then
        // writes into row index. For example, with one empty row at 0, a call with index 0 leaves
        // the data in row 0 and a fresh entry row at 1.
        AddRow();
        FillDataGridView(ops, opsKatalog, opTag, lokalisation, opsAktiv, index, fabNr);

        var hervorgehoben = EnumWochenblock.NichtHervorheben;
        if (_wochenblockVerwenden)
        {
            // The row counts as active when opsAktiv is "A" in any case or is blank. For example,
            // "a" and "" are active, "I" is not.
            hervorgehoben = WochenblockSetzen(opTag, index, "A" == opsAktiv.ToUpper() || string.IsNullOrWhiteSpace(opsAktiv));
        }
        // The weekend and holiday colouring runs whether or not the week block is used.
        WochenendeOderFeiertagSetzen(opTag, index, hervorgehoben);
    }

    public void ProzedurFlagsSetzen(DataTable dt, DataTable aktuellerFall)
    {
        // Public entry point that passes straight through to SetzteProzedurFlag.
        SetzteProzedurFlag(dt, aktuellerFall);
    }

    public void DataGridViewWerteSetzen(string ops, string opTag, char lokalisation, string opsAktiv, int index, string opsKatalog)
    {
        // Unlike ZeileHinzufuegenUndDataGridViewWerteSetzen, this adds no row and does no
        // week-block colouring, so the row at index must already exist.
        FillDataGridView(ops, opsKatalog, opTag, lokalisation, opsAktiv, index);
    }

    public void HintergrundfarbeAendern(bool istAktiv, int rowIndex)
    {
        // The Tag is the active state that other methods parse. It is set here and set again in
        // each branch.
        ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Tag = istAktiv;

        if (istAktiv)
        {
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Value = Resources.checkbox;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Tag = true;

            // The active background comes from the configured data-row colour as an HTML colour
            // string.
            var backColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);

            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.BackColor = backColor;
            // A brightness value above 130 gives black text, otherwise white, so the text stays
            // readable on any configured background.
            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.ForeColor =
                FarbenFunktion.HellDunkelAusgleich(backColor) > 130 ? Color.Black : Color.White;
        }
        else
        {
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Value = Resources.checkbox_unchecked;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Tag = false;

            // Inactive rows use the separately configured inactive row colour, with the same
            // brightness rule for the text.
            var backColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);

            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.BackColor = backColor;
            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.ForeColor =
                FarbenFunktion.HellDunkelAusgleich(backColor) > 130 ? Color.Black : Color.White;
        }
    }

    public bool HasAnyOps()
    {
        // More than one row is needed because the last row is the empty entry row. A grid with
        // only that row reports no codes.
        return ucDgvOPS.Rows.Count > 1;
    }

    public Ops OpenOpsSuche(string ops, string katalog, GetDrgStammdaten getDrgStammdaten)
    {
        //öffnet OPS Suche
        var opsSuche = new OPSSuche(ops, getDrgStammdaten, katalog);
        // The dialog is modal. Its Prozedur may be null, which ProzedurSucheAusfuehren treats as
        // no selection.
        opsSuche.ShowDialog();

        return opsSuche.Prozedur;
    }

    /// <summary>
    /// Aktuallisiert die Values des Data Grid Views
    /// </summary>
    public void FillDataGridView(string ops, string opsKatalog, string datum, char lokalisation, string istAktiv, int row, string fabNr = "")
    {
        // The lookup returns a DataSet. In its first table, column 1 holds the code as formatted
        // by the catalog and column 2 holds the description.
        var table = _getDrgStammdaten.SearchOpsOnly(ops, opsKatalog);

        // ist die OPS ungültig so fängt der Index bei 0 an
        if (table.Tables[0].Rows.Count != 0)
        {
            // A found code replaces the text the user typed with the catalog's form of the code.
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, row].Value = table.Tables[0].Rows[0][1];
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, row].Value = table.Tables[0].Rows[0][2];
        }
        else
        {
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, row].Value = ops;
            // An unknown code keeps the text as entered, and the description cell shows a message
            // instead of a description.
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, row].Value = "Der OPS-Schlüssel ist in dieser Version ungültig";
        }

        // The date is only written into an empty cell, so an OP date the cell already holds is
        // kept. A date that cannot be converted leaves the cell empty.
        if (string.IsNullOrEmpty(Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, row].Value)))
        {
            // wir zeigen nur gültige Datums an zb 40.10.2007 wir nicht angezeigt
            var datetime = Converting.ConvertObjectToDateTime(datum);
            if (datetime != null)
            {
                ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, row].Value = datetime.Value.ToString("dd.MM.yyyy");
            }
        }

        // The display helper turns the localisation character into the combo box value of this
        // row.
        _opsAnzeige.SetzeLokalisation(lokalisation, row);

        // ErmittleBooleanAusAktiv turns the aktiv string into the active state, which sets the
        // Tag, the checkbox image and the row colours.
        HintergrundfarbeAendern(Common.Funktionen.Funktionen.ErmittleBooleanAusAktiv(istAktiv), row);

        // The Fab-Nr is only filled on the main form in Plus mode. In simulation rows the cell
        // stays untouched.
        if (_formen == EnumFormen.Hauptanzeige && ((MainForm) _form).IsPlus())
        {
            if (string.IsNullOrEmpty(fabNr))
            {
                //Fab-Number ist leer
                if (row > 0)
                {
                    //Wir lesen die Fachabteilung der letzten Prozedur aus um diese bei dem OPS SChlüssel einzutragen
                    string fachabteilungsnummer = Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, row - 1].Value);

                    // An empty Fab-Nr is taken from the row above. For example, if row 1 holds
                    // "3", row 2 gets "3". If row 1 is empty, row 2 gets "1".
                    ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, row].Value = string.IsNullOrEmpty(fachabteilungsnummer) ? "1" : fachabteilungsnummer;
                }
                else
                {
                    ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, row].Value = "1";
                }
            }
            else
            {
                //Fab-Number in tabelle
                ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Fabnr, row].Value = fabNr;
            }
        }
    }

    /// <summary>
    /// legt im DataGridView die notwendigen Farben bzw. Icons fest
    /// </summary>
    public void SetzteProzedurFlag(DataTable dt, DataTable aktuellerFall)
    {
        try
        {
            // Every grid row, the entry row included, is processed. dt is read with the grid row
            // index, so its rows must follow the grid's order for every active row.
            for (int row = 0; row < ucDgvOPS.Rows.Count; row++)
            {
                // Convert.ToBoolean on a null string gives false, so the entry row, whose Tag was
                // never set, takes the inactive branch.
                if (Convert.ToBoolean(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, row]?.Tag?.ToString()))
                {
                    #region es folgt die Logik für die OK Spalte

                    // dt columns 5, 6 and 7 hold the OK, OR and relevance flags. An empty OK or
                    // relevance value becomes -1, which falls into each switch's default branch
                    // and shows the empty image.
                    int gueltigFlag = GetFlagOrDefault(Converting.ConvertToString(dt.Rows[row][5]));

                    #endregion

                    #region es folgt die Logik für die Relevant Spalte

                    int relevantFlag = GetFlagOrDefault(Converting.ConvertToString(dt.Rows[row][7]));

                    #endregion

                    #region es folgt die Logik für die OR Spalte

                    // The OR flag goes through GetOrIntValue, so "A" becomes 10 and "B" becomes 11
                    // before SetzteProzedurOr picks the icons.
                    int orFlag = GetOrIntValue(dt.Rows[row][6].ToString());

                    #endregion

                    // The OK, relevance and OR cells are set in turn. SetzteProzedurOr also turns
                    // localisation and the OP date back on before it disables them as the flag
                    // requires.
                    SetzteProzedurGueltig(gueltigFlag, row);
                    SetzteProzedurRelevant(relevantFlag, row);
                    SetzteProzedurOr(orFlag, row);
                }
                else
                {
                    // Inactive rows have all their status icons and flags reset by the display
                    // helper.
                    _opsAnzeige.SetzteFlagsNull(row, typeof(EnumDataGridViewColumns.Prozeduren));

                    // AddRow makes the Aktiv cell read-only only on the entry row. So every other
                    // inactive row gets localisation and the OP date turned back on, and the entry
                    // row stays locked.
                    if (!ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, row].ReadOnly)
                    {
                        //lokalisation und OP-Tag der letzten Zeile soll aktiv bleiben
                        _opsAnzeige.SetzeLokalisationFlag(true, row, false);
                        _opsAnzeige.SetzeOpTagFlag(true, row, false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Callers receive a new Exception that carries the method name and the original
            // message.
            throw new Exception("Es ist ein Fehler in SetzteProzedurFlag aufgetreten. " + Environment.NewLine + "Details: " + ex.Message);
        }
    }

    #endregion

    #region private methods

    /// <summary>
    /// Fügt eine neue Zeile im DataGridView hinzu
    /// </summary>
    internal void AddRow()
    {
        // The grid does not let users add rows, so rows appear through this method or through
        // direct Rows.Add calls.
        ucDgvOPS.Rows.Add();
        if (ucDgvOPS.Rows.Count <= 0)
        {
            return;
        }

        // The index of the row just added, which becomes the new entry row.
        int index = ucDgvOPS.Rows.Count - 1;

        // On Unix this assigns the default icons to the new row. Elsewhere SetDefaultImages does
        // nothing.
        SetDefaultImages(index);

        //Letzte Zeile: Aktiv, Lokalisation und OP-Tag sperren
        ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, index].ReadOnly = true;
        // The new entry row's Aktiv, Lokalisation and OP date cells are locked, so only the OPS
        // cell can be edited there.
        ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Lokalisation, index].ReadOnly = true;
        ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, index].ReadOnly = true;

        //letzte Zeile ist die leere Zeile => hier kann man neue Eingaben machen, alle anderen sind gesperrt
        if (ucDgvOPS.Rows.Count > 1)
        {
            // The former entry row becomes a normal row. For example, with three rows, row 2 is
            // locked and row 1 is unlocked.
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, ucDgvOPS.Rows.Count - 2].ReadOnly = false;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Lokalisation, ucDgvOPS.Rows.Count - 2].ReadOnly = false;
            ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, ucDgvOPS.Rows.Count - 2].ReadOnly = false;
        }
    }

    private int IndexLetzteZeile()
    {
        // Returns -1 for an empty grid, which callers compare against valid row indices.
        return ucDgvOPS.Rows.Count - 1;
    }

    /// <summary>
    /// Toggles the row from its Tag: a null or false Tag makes it active. Returns the new state,
    /// which CellContentClickFunktion passes on to the form.
    /// </summary>
    private bool ProzedurUmschalten(int rowIndex)
    {
        var cell = ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex];
        var datum = Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, rowIndex].Value);

        // A null Tag counts as inactive, so the first click on a freshly loaded row without a Tag
        // activates it.
        if (cell.Tag == null || !Convert.ToBoolean(cell.Tag))
        {
            //datagridview einfärben je nach aktiv Flag
            HintergrundfarbeAendern(true, rowIndex);

            //Wochenblock setzen
            var hervorgehoben = EnumWochenblock.NichtHervorheben;
            // The week block is only computed for a row being activated. When it is off, the date
            // colour uses the normal row colour.
            if (_wochenblockVerwenden)
            {
                hervorgehoben = WochenblockSetzen(datum, rowIndex, true);
            }

            WochenendeOderFeiertagSetzen(datum, rowIndex, hervorgehoben);

            return true;
        }
        else
        {
            //datagridview einfärben je nach aktiv Flag
            HintergrundfarbeAendern(false, rowIndex);

            //Wochenblock entfernen
            WochenendeOderFeiertagSetzen(datum, rowIndex, EnumWochenblock.Inaktiv);

            return false;
        }
    }

    /// <summary>
    /// Ruft ProzedurUmschalten passend auf dem FormTyp auf
    /// </summary>
    private void ProzedurUmschaltenDataTable(int index, bool isAktiv)
    {
        // The index and new state are packed into an object array and unboxed again in
        // MethodeAusloesen.
        MethodeAusloesen(EnumMethode.ProzedurUmschalten, new object[] { index, isAktiv });
    }

    private void ProzedurEntfernen(int rowIndex)
    {
        try
        {
            // The grid row is removed first and the form is then told the same index, so both keep
            // matching row orders. The entry row is never passed here, so at least that row
            // remains.
            ucDgvOPS.Rows.RemoveAt(rowIndex);

            ProzedurEntfernenDataTable(rowIndex);
        }
        catch (Exception ex)
        {
            // A failure is reported through Messaging and the method returns normally. The form is
            // not told if RemoveAt fails.
            Messaging.HandleError(ex);
        }
    }

    /// <summary>
    /// Ruft ProzedurEntfernen passend auf dem FormTyp auf
    /// </summary>
    private void ProzedurEntfernenDataTable(int index)
    {
        MethodeAusloesen(EnumMethode.ProzedurEntfernen, new object[] { index });
    }

    private void MethodeAusloesen(EnumMethode methode, object[] parameter)
    {
        // An EnumFormen value other than these two does nothing here. An unknown EnumMethode
        // throws ArgumentOutOfRangeException.
        switch (_formen)
        {
            case EnumFormen.Hauptanzeige:
                switch (methode)
                {
                    case EnumMethode.ProzedurEntfernen:
                        ((MainForm) _form).ProzedurEntfernen((int) parameter[0]);
                        break;
                    case EnumMethode.ProzedurUmschalten:
                        ((MainForm) _form).ProzedurUmschalten((int)parameter[0], (bool)parameter[1]);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(methode), methode, null);
                }

                break;
            case EnumFormen.Simulation:
                switch (methode)
                {
                    case EnumMethode.ProzedurEntfernen:
                        ((Simulierung.Simulation) _form).ProzedurEntfernen((int) parameter[0]);
                        break;
                    case EnumMethode.ProzedurUmschalten:
                        ((Simulierung.Simulation)_form).ProzedurUmschalten((int)parameter[0], (bool)parameter[1]);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(methode), methode, null);
                }

                break;
        }
    }

    private void CellContentClickFunktion(int rowIndex, int columnIndex)
    {
        try
        {
            // A click that arrives while a toggle or removal is still running is ignored.
            if (_busy)
            {
                return;
            }

            // Clicks are ignored while a case is being loaded.
            if (FallWirdGeladen)
            {
                return;
            }

            //Wenn aktuell eine Zeile hinzugefügt wird, können in der Zeile nichts angeklickt werden
            if (rowIndex < 0 || rowIndex == IndexLetzteZeile())
            {
                return;
            }

            // The flag is set before the form callbacks run, and reset below and in the catch
            // block.
            _busy = true;

            //Wenn nicht neue letzte Zeile
            if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.Aktiv) //Active
            {
                //DGV behandeln Aktiv
                bool prozedurIstAktiv = ProzedurUmschalten(rowIndex);

                //Zum Objekt springen und dort Aktiv  
                ProzedurUmschaltenDataTable(rowIndex,prozedurIstAktiv);

                // The grid is recoloured first, and the form's copy of the procedure is then set
                // to the state the toggle returned.
                FallAenderung = true;
            }
            else if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.Entfernen) //Entfernen
            {
                //DGV entfernen
                ProzedurEntfernen(rowIndex);

                // The removal is marked as a change even when ProzedurEntfernen reported an error
                // internally.
                FallAenderung = true;
            }

            _busy = false;
        }
        catch (Exception ex)
        {
            // Resetting the flag here keeps later clicks working after an exception.
            _busy = false;

            Messaging.Error(ex, "CellContentClickFunktion", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    internal void RowsRemovedFunktion(int rowIndex)
    {
        // An empty grid gets a new entry row, so a grid always keeps a row for input after
        // removals or clearing.
        if (ucDgvOPS.Rows.Count == 0)
        {
            //um das Löschen der letzten ListenZeile (OPS) zu vermeiden
            AddRow();
        }

        if (Common.Funktionen.Funktionen.IsOsUnix())
        {
            // On Unix the current cell moves to the first cell, which exists because of the row
            // kept or added above.
            ucDgvOPS.CurrentCell = ucDgvOPS[0, 0];
        }
    }

    private void CellEndEditFunktion(int rowIndex, int columnIndex)
    {
        // During loading no date, code or new-row handling runs.
        if (FallWirdGeladen)
        {
            return;
        }

        // A date checked earlier in CellValidating is written into the cell here, or the Unix
        // restore takes place.
        if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPTag)
        {
            NeuesDatumSetzen(rowIndex, columnIndex);
        }

        if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPS)
        {
            //wir wollen den Cell Validator überspringen, da wir hier schon OPS eingescannt haben
            if (_prozedurAusgewaehlt)
            {
                _prozedurAusgewaehlt = false;
            }
            else
            {
                // A typed code is looked up and passed to the form through CellValidatedFunktion.
                CellValidatedFunktion(rowIndex, columnIndex);
            }
        }

        //Falls letzte Zeile und OPS mit Wert (= gültige OPS)
        if (rowIndex != IndexLetzteZeile() || rowIndex < 0)
        {
            return;
        }

        // The entry row becomes a data row only once its description has been filled by a
        // successful lookup. AddRow then appends a new entry row.
        if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPS && !MainAnzeigeFunktionen.ZelleIstLeer(
                ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, rowIndex].Value))
        {
            //wenn bei der letzten Zeile die Spalte OPS einen Wert erhält, wird eine neue Zeile hinzugefügt
            AddRow();
        }
    }

    private void CellDoubleClickFunktion(int rowIndex, int columnIndex)
    {
        // Double-clicks on the header row are ignored.
        if (rowIndex == -1)
        {
            return;
        }

        // Only the OPS column opens the search.
        if (columnIndex != (int)EnumDataGridViewColumns.Prozeduren.OPS)
        {
            return;
        }

        // The search opens when the code was edited or the description is empty. For example, the
        // entry row opens it even though ZelleWurdeBearbeitet returns false for it, because its
        // description is empty, while an unchanged filled row does nothing.
        if (!ZelleWurdeBearbeitet(rowIndex, columnIndex) &&
            !MainAnzeigeFunktionen.ZelleIstLeer(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, rowIndex].Value))
        {
            return;
        }

        // Each case only matches when its search succeeded, so FallAenderung is set only after a
        // selection. Other form types do nothing.
        switch (_formen)
        {
            case EnumFormen.Hauptanzeige when ProzedurSucheAusfuehren(MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, rowIndex].EditedFormattedValue),
                    rowIndex, ((MainForm) _form).ProzedurHinzufuegen, ((MainForm) _form).GetOpsKatalog):
            case EnumFormen.Simulation when ProzedurSucheAusfuehren(MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, rowIndex].EditedFormattedValue),
                    rowIndex, ((Simulierung.Simulation)_form).ProzedurHinzufuegen, ((Simulierung.Simulation)_form).GetOpsKatalog):
                FallAenderung = true;
                break;
        }
    }

    /// <returns>true wenn OPS Suche erfolgreich durchgeführt wurde</returns>
    private bool ProzedurSucheAusfuehren(string suchbegriff, int rowIndex, Action<string, string, int, string, string> prozedurHinzufuegen, Func<string> getOpsKatalog)
    {
        // The catalog is fetched from the form before the dialog, and the same catalog is used for
        // the lookup and for writing the code into the view.
        var opsKatalog = getOpsKatalog.Invoke();

        //öffnet OPS Suche
        var gesuchteOps = OpenOpsSuche(suchbegriff, opsKatalog, _getDrgStammdaten);

        // Cancelling the edit drops the typed text, so the selected code is what ends up in the
        // cell.
        ucDgvOPS.CancelEdit();

        //diese Variante, kann nicht durch die View und das Model selber benutzt werden => wir machen hier extra einen Aufruf
        // -> die aufrufe sind in den Funktionen zum Teil unterschiedlich  => verbesserungswürdig
        if (gesuchteOps is not null)
        {
            //wir müssen vor der OPS-Suche schauen, ob wir im aktuellen oder vorherigen Cell ein Datum eingetragen hatten
            var datum = GetDatumFromKonfig(rowIndex);

            // This call has to fill the row first, because the description passed to the form on
            // the next line is read from the grid.
            MainAnzeigeFunktionen.WertInViewUebernehmenOps(_form, gesuchteOps.OPSKode, rowIndex, opsKatalog, datum);

            var fabNr = Converting.ConvertToString(ucDgvOPS[(int) EnumDataGridViewColumns.Prozeduren.Fabnr, rowIndex].Value);
            // The form receives the code, the description from the grid, the row index, the date
            // and the row's Fab-Nr.
            prozedurHinzufuegen(gesuchteOps.OPSKode, ucDgvOPS[(int) EnumDataGridViewColumns.Prozeduren.Bezeichnung, rowIndex].Value.ToString(), rowIndex, datum, fabNr);
            // A new entry row is appended after the selection.
            AddRow();

            // The flag makes the next end-edit on the OPS column skip CellValidatedFunktion, so
            // the selected code is not looked up again.
            _prozedurAusgewaehlt = true;
            ucDgvOPS.EndEdit();
            return true;
        }

        return false;
    }

    private string GetDatumFromKonfig(int rowIndex)
    {
        string datum = string.Empty;
        // A Vorbelegen value of 0 means no date is taken from the configuration, so the date
        // starts empty.
        if (Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen != 0)
        {
            switch (_formen)
            {
                case EnumFormen.Hauptanzeige:
                    // The helper combines the setting, the TagePlus offset and the form's
                    // admission and discharge dates, and formats the result as dd.MM.yyyy.
                    datum = Common.Funktionen.Funktionen.GetDatumFromKonfigHelper(Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                        Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus, ((MainForm)_form).GetAufnahmedatum(),
                        ((MainForm)_form).GetEntlassungsdatum(), "dd.MM.yyyy");
                    break;
                case EnumFormen.Simulation:
                    datum = Common.Funktionen.Funktionen.GetDatumFromKonfigHelper(Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                        Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus, ((Simulierung.Simulation)_form).GetAufnahmedatum(),
                        ((Simulierung.Simulation)_form).GetEntlassungsdatum(), "dd.MM.yyyy");
                    break;
            }
        }

        //sind wir in einer Zeile > 0 => dann haben wir schon ein Datum eingetragen
        if (rowIndex > 0 && ucDgvOPS.Rows[rowIndex - 1].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Value != null && !ucDgvOPS.Rows[rowIndex - 1].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Value.Equals(datum))
        {
            // A previous row's OP date that differs from the configured date replaces it. With
            // Vorbelegen 0 any date in the row above is used.
            datum = Converting.ConvertToString(ucDgvOPS.Rows[rowIndex - 1].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Value);
        }

        return datum;
    }

    /// <summary>
    /// Begin, um den Vorgang, der ausgelöst wird, abzubrechen und zum alten Wert zurückzukehren
    /// </summary>
    private void CellValidatingFunktion(int rowIndex, int columnIndex)
    {
        if (FallWirdGeladen)
        {
            return;
        }

        // For the OPS column only the current value is saved. The lookup itself runs later in
        // CellEndEdit through CellValidatedFunktion.
        if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPS)
        {
            //den letzten Wert muss man extra vorhalten, da wir diesen im CellValidatedFunktion ersetzen müssen
            _letzterWert = MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[columnIndex, rowIndex].Value);
            return;
        }

        //unter macOS wird der letzte Datumswert vorgehalten, um ihn bei ungültiger Eingabe wiederherzustellen
        if (Common.Funktionen.Funktionen.IsOsUnix() && columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPTag)
        {
            // On Unix the date before the edit is saved so that NeuesDatumSetzen can restore it if
            // DatumAnpassen rejects the new value.
            _letzterWertDatum = MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[columnIndex, rowIndex].Value);
        }

        // Localisation, OP date and Fab-Nr edits go to the matching form callback. Only the main
        // form has a Fab-Nr callback.
        switch (_formen)
        {
            case EnumFormen.Hauptanzeige:

                if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.Lokalisation)
                {
                    LokalisationAnpassen(rowIndex, columnIndex, ((MainForm)_form).LokalisationAnpassen);
                    return;
                }

                if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPTag)
                {
                    // EditedFormattedValue is the text typed but not yet committed, so the date is
                    // checked before the cell takes it.
                    DatumAnpassen(ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue.ToString(), rowIndex, columnIndex, ((MainForm)_form).OpDatumAnpassen);
                    return;
                }

                if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.Fabnr)
                {
                    FachabteilungsnummerAnpassen(rowIndex, columnIndex, ((MainForm) _form).FachabteilungsnummerAnpassen);
                }

                break;
            case EnumFormen.Simulation:
                if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.Lokalisation)
                {
                    LokalisationAnpassen(rowIndex, columnIndex, ((Simulierung.Simulation)_form).LokalisationAnpassen);
                    return;
                }

                if (columnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPTag)
                {
                    DatumAnpassen(ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue.ToString(), rowIndex, columnIndex, ((Simulierung.Simulation)_form).OpDatumAnpassen);
                }

                break;
        }
    }

    private void LokalisationAnpassen(int rowIndex, int columnIndex, Action<string, int, string, bool> lokalisationAnpassen)
    {
        // Unchanged cells and the entry row do not reach the form.
        if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
        {
            return;
        }

        // A null edited value is sent as an empty string, which the combo box's first item also
        // holds.
        var wert = ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue == null ? string.Empty : ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue.ToString();

        // The active state from the Tag goes with the localisation, and "ops" tells the form which
        // kind of entry changed.
        var aktiv = bool.TryParse(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Tag?.ToString(), out var tagAktiv) && tagAktiv;
        lokalisationAnpassen(wert, rowIndex, "ops", aktiv);

        FallAenderung = true;
    }

    private void DatumAnpassen(string datum, int rowIndex, int columnIndex, Action<string, int, bool> datumAnpassen, bool ignorePruefung = false)
    {
        // CellValidatedFunktion passes true, because there the code changed but the date cell
        // itself was not edited.
        if (!ignorePruefung && !ZelleWurdeBearbeitet(rowIndex, columnIndex))
        {
            return;
        }

        var datetime = Converting.ConvertObjectToDateTime(datum);

        // An invalid date cancels the edit, so the cell keeps its old value, and a message is
        // shown. Validation is not cancelled, so focus can still leave the cell.
        if (datetime is null)
        {
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                // die DataGridView rufen cellValidating 2x auf, um dies zu verhindern speichere ich mir das
                // wenn man von Date auf Aktiv wechselt, greift man natürlich erneut auf cellValidating zu
                _opTagCancelTrue = true;
            }

            // The edit is cancelled before the message box is shown.
            ucDgvOPS.CancelEdit();
            System.Windows.Forms.MessageBox.Show(UngueltigesDatum, Application.ProductName + Application.ProductVersion,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // The date is only stored here. NeuesDatumSetzen writes it into the cell during
        // CellEndEdit.
        _neuesDatum = datetime.Value.ToString("dd.MM.yyyy");

        var aktiv = bool.TryParse(ucDgvOPS[(int) EnumDataGridViewColumns.Prozeduren.Aktiv, rowIndex].Tag?.ToString(), out var tagAktiv) && tagAktiv;
        var hervorgehoben = EnumWochenblock.NichtHervorheben;
        if (_wochenblockVerwenden)
        {
            // The week block uses the new date and the row's current active state. The weekend
            // colouring then uses the result.
            hervorgehoben = WochenblockSetzen(_neuesDatum, rowIndex, aktiv);
        }
        WochenendeOderFeiertagSetzen(_neuesDatum, rowIndex, hervorgehoben);

        // The form receives the date converted to the grouper's format without a time, not the
        // dd.MM.yyyy text shown in the grid.
        var datumString = Converting.ConvertDateTimeForGrouperWithoutTime(_neuesDatum);
        datumAnpassen(datumString, rowIndex, aktiv);

        FallAenderung = true;
    }

    private void FachabteilungsnummerAnpassen(int rowIndex, int columnIndex, Action<string,int,string> fachabteilungsnummerAnpassen)
    {
        if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
        {
            return;
        }

        var wert = ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue == null ? string.Empty : ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue.ToString();

        fachabteilungsnummerAnpassen(wert, rowIndex,"ops");

        FallAenderung = true;
    }

    private void NeuesDatumSetzen(int rowIndex, int columnIndex)
    {
        // On Unix, after a rejected date, the saved value goes back into the cell and both saved
        // fields are reset.
        if (Common.Funktionen.Funktionen.IsOsUnix() && _opTagCancelTrue)
        {
            ucDgvOPS[columnIndex, rowIndex].Value = _letzterWertDatum;
            _letzterWertDatum = string.Empty;
            _opTagCancelTrue = false;
        }
        else if (!string.IsNullOrEmpty(_neuesDatum))
        {
            // A date checked in DatumAnpassen is written once and then cleared, so later end-edits
            // do not write it again.
            ucDgvOPS[columnIndex, rowIndex].Value = _neuesDatum;
            _neuesDatum = string.Empty;
        }
    }

    private void WochenendeOderFeiertagSetzen(string date, int rowIndex, EnumWochenblock hervorgehoben = default)
    {
        // A date that cannot be converted changes neither the colour nor the tooltip.
        var datetime = Converting.ConvertObjectToDateTime(date);

        if (datetime is null)
        {
            return;
        }

        var dayOfWeek = datetime.Value.DayOfWeek;
        bool wochenendeFeiertag = false;
        string tooltip = string.Empty;
        // A holiday takes precedence, so a holiday on a Saturday shows the holiday's description
        // and not "Samstag".
        if (DatumIstFeiertag(datetime.Value, out var feiertag))
        {
            tooltip = feiertag.GetDescription();
            wochenendeFeiertag = true;
        }
        else if (dayOfWeek == DayOfWeek.Saturday)
        {
            tooltip = "Samstag";
            wochenendeFeiertag = true;
        }
        else if (dayOfWeek == DayOfWeek.Sunday)
        {
            tooltip = "Sonntag";
            wochenendeFeiertag = true;
        }
        // The text colour and tooltip are always written for a date that parses. Ordinary weekdays
        // get an empty tooltip.
        OpTagTextfarbeSetzen(rowIndex, wochenendeFeiertag, tooltip, hervorgehoben);
    }

    private bool DatumIstFeiertag(DateTime date, out EnumFeiertag feiertag)
    {
        // GetFeiertag returns EnumFeiertag.None for days that are not holidays.
        feiertag = Datentypen.Feiertage.GetFeiertag(date);

        return feiertag != EnumFeiertag.None;
    }

    private EnumWochenblock WochenblockSetzen(string date, int rowIndex, bool istAktiv)
    {
        // The week block is checked against the case's admission date from the form, which is null
        // for other form types.
        var hervorgehoben = WochenblockErkennung.WochenblockSetzen(date, GetFallDateTime(),istAktiv);

        // Hervorheben paints the week-block colour and NichtHervorheben the normal row colour. Any
        // other result leaves the background unchanged.
        switch (hervorgehoben)
        {
            case EnumWochenblock.Hervorheben:
                HintergrundWochenblockSetzen(rowIndex,false);
                break;            
            case EnumWochenblock.NichtHervorheben:
                HintergrundWochenblockSetzen(rowIndex,true);
                break;
        }

        return hervorgehoben;
    }

    private string? GetFallDateTime()
    {
        // Returns the admission date of whichever form owns the control.
        switch (_formen)
        {
            case EnumFormen.Hauptanzeige:
                return ((MainForm)_form).GetAufnahmedatum();
            case EnumFormen.Simulation:
                return ((Simulierung.Simulation)_form).GetAufnahmedatum();
            default:
                return null;
        }
    }

    private void HintergrundWochenblockSetzen(int rowIndex, bool nichtHervorheben)
    {
        // True restores the configured data-row colour, with black or white text chosen by the
        // brightness rule above 130.
        if (nichtHervorheben)
        {
            ucDgvOPS.Rows[rowIndex]
                .DefaultCellStyle.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);
            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.ForeColor =
                FarbenFunktion.HellDunkelAusgleich(
                    ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile)) >
                130
                    ? Color.Black
                    : Color.White;
        }
        else
        {
            // False paints the configured week-block colour, with text contrast chosen the same
            // way.
            ucDgvOPS.Rows[rowIndex]
                .DefaultCellStyle.BackColor =
                ColorTranslator.FromHtml(Konfigurationen.Optionen.Einstellungen.WochenblockFarbe);
            ucDgvOPS.Rows[rowIndex].DefaultCellStyle.ForeColor =
                FarbenFunktion.HellDunkelAusgleich(
                    ColorTranslator.FromHtml(Konfigurationen.Optionen.Einstellungen.WochenblockFarbe)) >
                130
                    ? Color.Black
                    : Color.White;
        }
    }

    private void OpTagTextfarbeSetzen(int rowIndex, bool wochenendeFeiertag, string tooltip, EnumWochenblock hervorgehoben)
    {
        // Weekend and holiday dates get the fixed colour from Konstanten, whatever the background.
        if (wochenendeFeiertag)
        {
            ucDgvOPS.Rows[rowIndex].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Style.ForeColor = Konstanten.FarbeWochenendeFeiertag;
        }
        else
        {
            Color backColor;
            // For other dates the text contrast follows the background that matches the week-block
            // state, so for example an inactive row is measured against the inactive colour.
            switch (hervorgehoben)
            {
                case EnumWochenblock.Hervorheben:
                    backColor = ColorTranslator.FromHtml(Konfigurationen.Optionen.Einstellungen.WochenblockFarbe);
                    break;
                case EnumWochenblock.Inaktiv:
                    backColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
                    break;
                default:
                    backColor = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);
                    break;
            }

            ucDgvOPS.Rows[rowIndex].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].Style.ForeColor =
                FarbenFunktion.HellDunkelAusgleich(backColor) > 130 ? Color.Black : Color.White;
        }

        // The tooltip is set last, so an earlier weekend or holiday tooltip is replaced, or
        // emptied on a weekday.
        ucDgvOPS.Rows[rowIndex].Cells[(int)EnumDataGridViewColumns.Prozeduren.OPTag].ToolTipText = tooltip;
    }

    private bool ZelleWurdeBearbeitet(int rowIndex, int columnIndex)
    {
        //letzte Zeile sperren für Eingaben
        if (rowIndex == IndexLetzteZeile())
        {
            return false;
        }

        // An empty cell counts as edited only when text was typed. For example, an empty Value
        // with an empty edited text returns false.
        if (MainAnzeigeFunktionen.ZelleIstLeer(ucDgvOPS[columnIndex, rowIndex].Value))
        {
            if (MainAnzeigeFunktionen.ZelleIstLeer(ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue))
            {
                return false;
            }
        }
        else
        {
            // A filled cell counts as edited when the text differs. For example, "links" changed
            // to "rechts" returns true.
            if (ucDgvOPS[columnIndex, rowIndex].EditedFormattedValue.ToString() == ucDgvOPS[columnIndex, rowIndex].Value.ToString())
            {
                return false;
            }
        }

        return true;
    }

    private void CellValidatedFunktion(int rowIndex, int columnIndex)
    {
        // Runs from CellEndEdit for the OPS column. It resolves the typed code against the form's
        // catalog: the main form's cbOPS text or the simulation's GetOpsKatalog.
        switch (_formen)
        {
            case EnumFormen.Hauptanzeige:

                // The same date rule as the search dialog is applied before the lookup, so a typed
                // code gets the preset date.
                var datum = GetDatumFromKonfig(rowIndex);

                var result = MainAnzeigeFunktionen.OpsFuerDataGridViewErmitteln(_form, this, _getDrgStammdaten, MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[columnIndex, rowIndex].Value),
                    _letzterWert, ((MainForm)_form).cbOPS.Text,
                    columnIndex, rowIndex, out var ops, datum);

                switch (result)
                {
                    // A selected code is passed to the form with the row's Fab-Nr. If a date is
                    // already in the row, it is sent through DatumAnpassen without the edited
                    // check.
                    case EnumIcdOpsSuche.Ausgewaehlt:
                        string fabNr = Converting.ConvertToString(ucDgvOPS.Rows[rowIndex].Cells[(int)EnumDataGridViewColumns.Prozeduren.Fabnr].Value);
                        ((MainForm)_form).ProzedurHinzufuegen(ops, ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, rowIndex].Value.ToString(), rowIndex, datum, fabNr);

                        //überprüfen, ob ein Datum benötigt wird
                        if (!string.IsNullOrEmpty(Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, rowIndex].EditedFormattedValue)))
                        {
                            DatumAnpassen(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, rowIndex].EditedFormattedValue.ToString(), rowIndex, (int)EnumDataGridViewColumns.Prozeduren.OPTag, ((MainForm) _form).OpDatumAnpassen, true);
                        }
                        break;
                    // A cancel or an empty result returns before _letzterWert is cleared or the
                    // case is marked as changed.
                    case EnumIcdOpsSuche.Abbruch:
                    case EnumIcdOpsSuche.Nichts:
                        return;
                    // Any other result puts the value saved in CellValidating back into the cell.
                    default: //EnumIcdOpsSuche.NotFound:
                        ucDgvOPS[columnIndex, rowIndex].Value = _letzterWert;
                        break;
                }

                break;
            case EnumFormen.Simulation:

                var datum2 = GetDatumFromKonfig(rowIndex);
                var result2 = MainAnzeigeFunktionen.OpsFuerDataGridViewErmitteln(_form, this, _getDrgStammdaten, MainAnzeigeFunktionen.GetZellenWertOderStringEmtpy(ucDgvOPS[columnIndex, rowIndex].Value), _letzterWert,
                    ((Simulierung.Simulation)_form).GetOpsKatalog(), columnIndex, rowIndex, out var ops2, datum2);

                switch (result2)
                {
                    // The simulation receives an empty Fab-Nr, since it keeps none.
                    case EnumIcdOpsSuche.Ausgewaehlt:
                        ((Simulierung.Simulation)_form).ProzedurHinzufuegen(ops2, ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Bezeichnung, rowIndex].Value.ToString(), rowIndex, datum2, "");

                        //überprüfen, ob ein Datum benötigt wird
                        if (!string.IsNullOrEmpty(Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, rowIndex].EditedFormattedValue)))
                        {
                            DatumAnpassen(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPTag, rowIndex].EditedFormattedValue.ToString(), rowIndex, (int)EnumDataGridViewColumns.Prozeduren.OPTag, ((Simulierung.Simulation)_form).OpDatumAnpassen, true);
                        }
                        break;
                    case EnumIcdOpsSuche.Abbruch:
                    case EnumIcdOpsSuche.Nichts:
                        return;
                    default: //EnumIcdOpsSuche.NotFound:
                        ucDgvOPS[columnIndex, rowIndex].Value = _letzterWert;
                        break;
                }

                break;
        }

        // Only reached after a selection or a restore, so the saved value is used once.
        _letzterWert = string.Empty;
        FallAenderung = true;
    }

    /// <summary>
    /// Beim Tastendruck in den DataGridView, soll im Anschluss zum OPS-Suchfeld gesprungen werden
    /// </summary>
    private void KeyDownFunktion()
    {
        // Down in the entry row's OPS cell with text commits the edit. The end-edit can add a row,
        // so Rows.Count - 1 then points to the new entry row and the cursor moves there.
        if (ucDgvOPS.CurrentCell != null && ucDgvOPS.CurrentCell.RowIndex == IndexLetzteZeile()
             && ucDgvOPS.CurrentCell.ColumnIndex == (int)EnumDataGridViewColumns.Prozeduren.OPS
             && Converting.ConvertToString(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, ucDgvOPS.CurrentCell.RowIndex].EditedFormattedValue) != string.Empty)
        {
            // EndEdit runs CellEndEdit before the current cell moves.
            ucDgvOPS.EndEdit();
            ucDgvOPS.CurrentCell = ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OPS, ucDgvOPS.Rows.Count - 1];
        }
    }

    //Icons/Tooltips setzen
    private void SetzteProzedurGueltig(int flag, int row)
    {
        // Flags 0, 1, 3 and 4 choose an icon. Any other value, including -1 from an empty value
        // and 2, shows the empty image.
        bool found;

        //DataTable Resource arbeiten
        switch (flag)
        {
            case 0: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], Resources.Punkt_Gruen);
                break;
            case 1: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], Resources.Punkt_Rot);
                break;
            case 3: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], Resources.Punkt_Blau);
                break;
            case 4: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], Resources.Punkt_Violette);
                break;
            default: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], Resources.Empty);
                break;
        }

        if (found)
        {
            // The tooltip is only set when the display helper reports the image as found, and it
            // is looked up by the same flag.
            _opsAnzeige.SetTooltip(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Gueltig, row], _getDrgStammdaten.SearchOPS_OK, flag);
        }
    }

    //Icons/Tooltips setzen
    private void SetzteProzedurRelevant(int flag, int row)
    {
        // Flags 1 to 7 choose an icon. 0, -1 and any other value show the empty image.
        bool found;

        //DataTable Relevant
        switch (flag)
        {
            case 1: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Gruen);
                break;
            case 2: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Blau);
                break;
            case 3: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Tuerkis);
                break;
            case 4: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Orange_Rot);
                break;
            case 5: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Gruen_Rot);
                break;
            case 6: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_DBlau_Rot);
                break;
            case 7: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Punkt_Rot_Blau);
                break;
            default: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], Resources.Empty);
                break;
        }

        if (found)
        {
            // The tooltip comes from the master data for the same flag, and only when the image
            // was found.
            _opsAnzeige.SetTooltip(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.Relevant, row], _getDrgStammdaten.SearchOPS_DRG, flag);
        }
    }

    // flag = OpTerminType
    private void SetzteProzedurOr(int flag, int row)
    {
        //Lokalisation ist standardmäßig aktiviert, wird extra nur bei Bedarf deaktiviert
        _opsAnzeige.SetzeLokalisationFlag(true, row, true);
        
        //OP-Tag ist standardmäßig aktiviert, wird extra nur bei Bedarf deaktiviert
        _opsAnzeige.SetzeOpTagFlag(true, row, true);

        // Localisation and the OP date are turned back on and the icon reset first, so a flag only
        // has to turn off what it needs. Flags 3, 6, 9 and 12 change only the flags and keep found
        // from this reset.
        bool found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Empty);

        // Values without a case, such as 0 and the 10 that "A" maps to, keep the reset state from
        // above.
        switch (flag)
        {
            case 1: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Blau);
                break; //nur aktuelle Fall
            case 2: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Gelb);
                break; //nur Referenzfall
            case 3: 
                _opsAnzeige.SetzeLokalisationFlag(false, row, true);
                break; //nur bei Referenzfall ist Lokalisation an
            case 4: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Blau);
                _opsAnzeige.SetzeLokalisationFlag(false, row, true);
                break; //nur aktuelle Fall + bei Referenzfall ist Lokalisation an
            case 5: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Gelb);
                _opsAnzeige.SetzeLokalisationFlag(false, row, true);
                break; //nur Referenzfall + Lokalisation an
            case 6: 
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                break; //OP-Tag immer
            case 7: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Blau);
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                break; //nur aktuelle Fall + OP-Tag immer
            case 8: 
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Gelb);
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                break; //nur Referenzfall + OP-Tag immer
            case 9: 
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                break; //Ohne OP-Tag
            case 11: 
                //extra Icon
                found = _opsAnzeige.SetImageCell(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], Resources.Punkt_Blau);
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                _opsAnzeige.SetzeLokalisationFlag(false, row, true);
                break;
            case 12: 
                _opsAnzeige.SetzeOpTagFlag(false, row, true);
                _opsAnzeige.SetzeLokalisationFlag(false, row, true);
                break;
        }

        if (found)
        {
            // The tooltip text is looked up from the master data by the raw flag, including flags
            // that showed no icon.
            _opsAnzeige.SetTooltip(ucDgvOPS[(int)EnumDataGridViewColumns.Prozeduren.OR, row], _getDrgStammdaten.SearchOPS_OR, flag);
        }
    }

    /// <summary>
    /// liefert zu einem string den Int Wert
    /// </summary>
    private int GetOrIntValue(string value)
    {
        // "A" and "B" map to 10 and 11. Anything else is converted as a number.
        if (Common.Funktionen.Funktionen.StringIdentisch(value, "A")) { return 10; }

        if (Common.Funktionen.Funktionen.StringIdentisch(value, "B")) { return 11; }

        // gibt bei leer 0 zurück
        return Converting.ConvertToInt32(value);
    }

    # endregion

    #region Events DataGridViewOPS

    private int GetFlagOrDefault(string value)
    {
        // An empty value gives -1 rather than 0, because 0 has its own icon in
        // SetzteProzedurGueltig.
        if (string.IsNullOrEmpty(value))
        {
            return -1;
        }

        return Converting.ConvertToInt32(value);
    }

    private void StarteSortieren(DataGridView dgv, int columnIndex)
    {
        // Sorting reloads rows through the form. Whatever the reload does to FallAenderung is
        // undone below, so a sort alone does not mark the case as changed.
        bool lFallAenderung = FallAenderung;

        switch (_formen)
        {
            case EnumFormen.Hauptanzeige:
                // SortOps receives the current case and its grouper result. Sortieren refills the
                // grid through the form's add method and then sets the flags again with
                // SetzteProzedurFlag.
                SortOps sortOps = new SortOps(_form, dgv, columnIndex, ((MainForm)_form).AktuellerFall,
                    ((MainForm)_form).AktuellerFallGrouperErg, this);

                sortOps.Sortieren(((MainForm) _form).AlleOpsDemDataGridViewHinzufuegen, SetzteProzedurFlag);
                break;
            case EnumFormen.Simulation:
                SortOps sortOpsSimul = new SortOps(_form, dgv, columnIndex,
                    ((Simulierung.Simulation) _form).AktuellerFall, ((Simulierung.Simulation) _form).AktuellerFallGrouperErg, this);
                sortOpsSimul.Sortieren(((Simulierung.Simulation) _form).ProzedurenHinzufuegen, SetzteProzedurFlag);
                break;
        }

        FallAenderung = lFallAenderung;
    }

    private void dgvOPS_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // The handler only passes on the indices. Guards and error handling are in
        // CellContentClickFunktion.
        CellContentClickFunktion(e.RowIndex, e.ColumnIndex);
    }

    private void dgvOPS_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
        try
        {
            // On Unix a RowsRemoved event for a grid without columns is ignored, so no entry row
            // is added to it.
            if (Common.Funktionen.Funktionen.IsOsUnix() && ucDgvOPS.Columns.Count == 0)
            {
                return;
            }
            RowsRemovedFunktion(e.RowIndex);
        }
        catch (Exception ex)
        {
            Messaging.Error(ex, "RowsRemoved", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    /// <summary>
    /// Like the other handlers here, errors are reported through Messaging.Error with the event
    /// name and do not reach the grid.
    /// </summary>
    private void dgvOPS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            CellEndEditFunktion(e.RowIndex, e.ColumnIndex);
        }
        catch (Exception ex)
        {
            Messaging.Error(ex, "CellEndEdit", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    /// <summary>
    /// prüft ob in der OPS Datagridview Zelle mit OPS doppelt geklickt wird, 
    /// Wenn ja dann wird OPS Suche geöffnet 
    /// </summary>
    private void dgvOPS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            CellDoubleClickFunktion(e.RowIndex, e.ColumnIndex);
        }
        catch (Exception ex)
        {
            Messaging.Error(ex, "CellDoubleClick", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    private void dgvOPS_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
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

    private void DataGridViewOPS_Load(object? sender, EventArgs e)
    {
        try
        {
            // The grid starts with a single entry row once the control is loaded.
            AddRow();
        }
        catch (Exception ex)
        {
            Messaging.Error(ex, "Load", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Only the Down key is handled. The base call still processes it, so the grid's own cursor
        // movement follows.
        if (keyData == Keys.Down)
        {
            KeyDownFunktion();
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    #endregion

    private void ucDgvOPS_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            // The delete and mapping columns start no sort.
            if (e.ColumnIndex == (int)EnumDataGridViewColumns.Prozeduren.Entfernen || e.ColumnIndex == (int)EnumDataGridViewColumns.Prozeduren.Mapping)
            {
                //bei den Icon-Columns sowie der nicht genutzten Mapping-Column wird nichts sortiert
                return;
            }

            // The sender is the grid whose header was clicked, and it is passed on to SortOps.
            DataGridView dgv = (DataGridView) sender;

            StarteSortieren(dgv, e.ColumnIndex);
        }
        catch (Exception ex)
        {
            Messaging.Error(ex, "ColumnHeaderMouseClick", true, Konfigurationen.GetDrgNameUndVersion);
        }
    }

    /// <summary>
    /// Problem mit Bezeichnung textbox label außerhalb des dbGV wird d.gv GridLines1px oberhalb gezeichnet und nach entfernen bleibt diese Linie 
    /// durch den Aufruf hier verhindert man Wischen in der Tabelle, durch das Click event als bearbeitung starten
    /// </summary>
    private void ucDgvOPS_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (sender is DataGridView dgv)
        {
            // A single click starts editing the clicked cell with its text selected, unless the
            // cell is read-only.
            dgv.BeginEdit(true);
        }
    }
}
