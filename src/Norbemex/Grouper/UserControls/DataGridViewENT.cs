/*
 * Shows one grid of Entgelte with a running total, in one of two modes fixed at construction. The
 * read-only mode is filled from generated results, and its buttons pass rows to the MainForm. The
 * editable mode holds entered rows and keeps a blank last row for input. Typing or double-clicking
 * a key runs a search, fills the row, looks up a price and forwards each change to the MainForm,
 * which holds the underlying case data. Edits are checked in CellValidating and dates are written
 * back later in CellEndEdit. Each change sets FallAenderung and recomputes EntgeltSumme. Columns 0
 * to 10 are fixed by InitializeComponent and addressed by index throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Sortieren;

namespace Norbemex.Grouper.UserControls
{
    /// <summary>
    /// Implements INotifyPropertyChanged so the sum text box can bind to EntgeltSumme. The grid
    /// instance is private, and the MainForm reaches it through GetDataGridView.
    /// </summary>
    public class DataGridViewENT : UserControl, INotifyPropertyChanged
    {
        #region CONSTANTS
        /// <summary>
        /// Warning text shown by CellValidatingFunktion when a date cell in column 3 or 4 cannot be
        /// parsed.
        /// </summary>
        private const string UngueltigesDatum = "Bitte geben Sie ein gültiges Datum ein.";
        /// <summary>
        /// Warning text shown for every rejected numeric entry: the Rech. Nr., ToB, Anzahl,
        /// E-Betrag and Kostengewicht columns.
        /// </summary>
        private const string UngueltigerWert = "Bitte geben Sie ein nummerischen Wert ein.";
        #endregion
        #region VARIABLE
        /// <summary>
        /// While true, the click, validating and end-edit handlers return early. This lets code
        /// fill cells in bulk without each cell triggering searches or MainForm updates.
        /// </summary>
        public bool FallWirdGeladen;
        /// <summary>
        /// Set whenever the user adds, edits or deletes an entry. StarteSortieren saves it before
        /// re-filling the grid and restores it afterwards, so sorting alone does not count as a
        /// change.
        /// </summary>
        public bool FallAenderung;
        /// <summary>
        /// A second change flag that is set from outside; EntgelteManipuliert combines it with
        /// FallAenderung.
        /// </summary>
        public bool ManipulierteEntgelte { get; set; }

        /// <summary>
        /// Backing value for EntgeltSumme. It is only changed through the setter, so every change
        /// raises the notification.
        /// </summary>
        private double _entgeltSumme;
        /// <summary>
        /// Total of the Gesamtbetrag values. Add methods raise it by each row's amount, and
        /// EntgeltSummeNeuBerechnen recomputes it from Einzelbetrag times Anzahl.
        /// </summary>
        public double EntgeltSumme
        {
            get => _entgeltSumme;
            // A protected setter keeps outside code from bypassing the add, remove and recompute
            // paths that keep the total in line with the rows.
            protected set
            {
                _entgeltSumme = value;
                // tbSumme is bound to this property name in the constructor, so raising the
                // notification refreshes the displayed total. On Unix the text is set directly
                // instead.
                OnPropertyChanged(nameof(EntgeltSumme));

                // Only the entered-Entgelte grid reports its total back to the MainForm. The
                // generated grid just shows its own total.
                if (_dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte)
                    SummeTextChangedFunktion();
            }
        }

        /// <summary>
        /// Owning window. It is cast to MainForm wherever the grid must push changes into the case
        /// data or read case values such as dates and the year.
        /// </summary>
        private readonly Form _form;
        private readonly GetDrgStammdaten _getDrgStammdaten;
        private readonly StammStammdaten _stammdaten;
        /// <summary>
        /// Mode chosen once in the constructor. Nearly every handler checks it, and in the other
        /// mode the handler returns early.
        /// </summary>
        private readonly EnumDgvEntTypen _dgvEntTypen;
        /// <summary>
        /// True while CellDoubleClickFunktion runs. Its CancelEdit and EndEdit calls can raise
        /// CellEndEdit, and this flag keeps that handler from running a second search for the same
        /// cell.
        /// </summary>
        private bool _isCellDoubleClick;
        /// <summary>
        /// Plus mode. It keeps the Rech. Nr. and Kostengewicht columns in use and makes added rows
        /// carry a Rech. Nr.
        /// </summary>
        private readonly bool _isPlus;
        /// <summary>
        /// Date accepted in CellValidating, already formatted as dd.MM.yyyy. It waits here until
        /// CellEndEdit writes it into the cell, and is then cleared. An empty value means nothing
        /// is pending.
        /// </summary>
        private string _neuesDatum = string.Empty;
        #endregion

        /// <summary>
        /// The dependencies are stored before InitializeComponent. The mode setup that follows
        /// needs the designer columns to exist, so InitDataGridViewType must run after
        /// InitializeComponent.
        /// </summary>
        public DataGridViewENT(Form form, GetDrgStammdaten getDrgStammdaten, StammStammdaten stammdaten, EnumDgvEntTypen dgvEntTypen, bool isPlus)
        {
            _form = form;
            _getDrgStammdaten = getDrgStammdaten;
            _stammdaten = stammdaten;
            _dgvEntTypen = dgvEntTypen;
            _isPlus = isPlus;
            
            InitializeComponent();

            MainAnzeigeFunktionen.DoubleBufferedControl(dgvEnt, true);
            InitDataGridViewType(_dgvEntTypen);
            // Binds tbSumme.Text one way, formatted with "N2", so a total of 1234.5 shows with two
            // decimals in the current culture.
            tbSumme.DataBindings.Add("Text", this, nameof(EntgeltSumme), true, DataSourceUpdateMode.OnPropertyChanged, EntgeltSumme, "N2");

            FallAenderung = false;
        }
        
        /// <summary>
        /// Reports whether the entries differ from what was loaded, whether through an edit in this
        /// grid or through the external ManipulierteEntgelte flag.
        /// </summary>
        public bool EntgelteManipuliert()
        {
            return FallAenderung || ManipulierteEntgelte;
        }

        /// <summary>
        /// Hides both transfer buttons, which are only visible in generated mode.
        /// </summary>
        public void UbernahmeButtonsAusblenden()
        {
            btnAlleUebernehmen.Visible = false;
            btnEinsUebernehmen.Visible = false;
        }

        /// <summary>
        /// Makes column 9 (Kostengewicht) editable again after SetSpaltenVerfuegbarkeit locked it.
        /// Its edits are then handled by the column-9 branch of CellValidatingFunktion.
        /// </summary>
        public void KostengewichtSpalteAktivieren()
        {
            dgvEnt.Columns[9].ReadOnly = false;
        }

        public void RechnungsnummerAusblenden()
        {
            // Column 0 is the Rech. Nr. column.
            dgvEnt.Columns[0].Visible = false;
        }

        /// <summary>
        /// Takes the Gesamtbetrag of the first row as the base and adds the Gesamtbetrag of each
        /// later row whose key is a Zuschlag, Zusatz or Abschlag for the billing type. Example: the
        /// first row is 3000, a Zuschlag row is 150 and a plain row is 400, so the result is 3150.
        /// An Abschlag row stored with a negative amount lowers the result.
        /// </summary>
        public double GetEntgeltsummeMitZuUndAbschlaegen(EnumAbrechnungsart abrechnungsart)
        {
            var entgeltsumme = 0.0;
            foreach (DataGridViewRow row in dgvEnt.Rows)
            {
                // The first row is assumed to hold the main entry, so its amount is taken whether
                // or not its key is in any list.
                if (row.Index == 0)
                {
                    entgeltsumme = Converting.ConvertToDouble(row.Cells[8].Value);
                    continue;
                }

                var entgelt = Converting.ConvertToString(row.Cells[1].Value);

                if (IstZuAbschlag(entgelt, abrechnungsart))
                    entgeltsumme += Converting.ConvertToDouble(row.Cells[8].Value);
            }
            return entgeltsumme;
        }

        private static bool IstEntgeltInListe(string entgelt, List<string> liste)
        {
            // Prefix match: a key counts as a list member when it starts with any list entry. This
            // lets one entry cover a whole family of keys.
            return liste.Any(s => entgelt.StartsWith(s));
        }

        /// <summary>
        /// Returns Ignorieren for the entered grid unless isP21Info is set. Otherwise it returns Ja
        /// as soon as one row's key is a Zusatzentgelt, and Nein when none is, including on an
        /// empty grid.
        /// </summary>
        public EnumEntZusatzEntgelt SindZusatzengelteVorhanden(EnumAbrechnungsart abrechnungsart, bool isP21Info)
        {
            if (!isP21Info && (_dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte))
                return EnumEntZusatzEntgelt.Ignorieren;

            foreach (var row in
                from DataGridViewRow row in dgvEnt.Rows
                let entgelt = Converting.ConvertToString(row.Cells[1].Value)
                where MainAnzeigeFunktionen.IstZusatzEntgelt(entgelt, abrechnungsart)
                select row)
            {
                // The loop body runs at most once; finding the first match is enough to answer Ja.
                return EnumEntZusatzEntgelt.Ja;
            }
            return EnumEntZusatzEntgelt.Nein;
        }

        /// <summary>
        /// Passes the new connection on to the shared master-data reader that this grid uses for
        /// key lookups.
        /// </summary>
        public void SetzeNeueDatenbankverbindung(Database.Datenbank dbVerbindung)
        {
            _getDrgStammdaten.SetzeNeueDatenbankverbindung(dbVerbindung);
        }

        /// <summary>
        /// Exposes the inner grid. HintergrundfarbeAendern and the MainForm use it to compare rows
        /// between the two grids.
        /// </summary>
        public DataGridView GetDataGridView()
        {
            return dgvEnt;
        }

        public int GetRowsCount()
        {
            return dgvEnt.Rows.Count;
        }


        /// <summary>
        /// Removes all rows and resets the total. Resetting the total also notifies the MainForm in
        /// entered mode. When the entered grid becomes empty, the RowsRemoved handler puts a blank
        /// input row back.
        /// </summary>
        public void DataGridViewBereinigen(bool isPlus, bool sortieren = false)
        {
            if (dgvEnt.Rows.Count > 0)
            {
                dgvEnt.Rows.Clear();
                dgvEnt.Refresh();
            }

            EntgeltSumme = 0;

            // When called during sorting, column visibility and the sort glyphs are left alone,
            // because the sort that follows still needs them.
            if (sortieren)
                return;

            // Hides Kostengewicht again in entered mode without plus.
            // EntgeltHinzufuegenVonGenerierten may have shown it.
            if (isPlus == false && _dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte && dgvEnt.Columns[9].Visible)
                dgvEnt.Columns[9].Visible = false;

            Sort.ClearGlyphDirection(dgvEnt);
        }

        /// <summary>
        /// Switches line wrapping for the Bezeichnung column (index 2). When wrapping is off,
        /// auto-sizing is disabled and each row goes back to 18 pixels, the RowTemplate height set
        /// in InitializeComponent.
        /// </summary>
        public void MultilineSetzen(bool aktivieren)
        {
            if (aktivieren)
            {
                dgvEnt.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvEnt.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                return;
            }

            dgvEnt.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvEnt.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            foreach (DataGridViewRow row in dgvEnt.Rows)
                row.Height = 18;
        }

        /// <summary>
        /// Generated mode only. The given ToB value goes on the first row, and every later row gets
        /// 0, so ToB is counted once per case.
        /// </summary>
        public void SetTageOhneBerechnung(string tob)
        {
            if (_dgvEntTypen != EnumDgvEntTypen.GenerierteEntgelte)
                return;
            if (dgvEnt.RowCount <= 0)
                return;

            dgvEnt[5, 0].Value = tob;

            for (var i = 1; i < dgvEnt.RowCount; i++)
                dgvEnt[5, i].Value = 0;
        }

        public void SetRechnungsnummerVisibility(bool aktivieren)
        {
            dgvEnt.Columns[0].Visible = aktivieren;
        }

        /// <summary>
        /// Dispatches on the grid mode. The generated path uses the given Gesamtbetrag, while the
        /// entered path computes it from Einzelbetrag and Anzahl. recNr is only used by the entered
        /// path.
        /// </summary>
        public void EntgeltHinzufuegen(string entgelt, string von, string bis, string tob, string anzahl, string einzelbetrag, int grouperJahr, string gesamtbetrag = null, string kostengewicht = null, EnumAbrechnungsart abrechnungsart = EnumAbrechnungsart.Drg, int? recNr = null)
        {
            switch (_dgvEntTypen)
            {
                case EnumDgvEntTypen.GenerierteEntgelte:
                    EntgeltHinzufuegenGeneriert(entgelt, von, bis, tob, anzahl, einzelbetrag, kostengewicht, abrechnungsart, grouperJahr, gesamtbetrag);
                    break;
                case EnumDgvEntTypen.ErfassteEntgelte:
                    EntgeltHinzufuegenErfasst(entgelt, von, bis, tob, anzahl, einzelbetrag, abrechnungsart, grouperJahr, kostengewicht, recNr);
                    break;
            }
        }

        /// <summary>
        /// Copies a generated row into the current last row, which is the blank input row, and then
        /// adds a new blank row. Kostengewicht is shown because generated rows carry it.
        /// </summary>
        public void EntgeltHinzufuegenVonGenerierten(string entgelt, string bezeichnung, string von, string bis, string tob, string anzahl, string einzelbetrag, string kostengewicht)
        {
            if (!dgvEnt.Columns[9].Visible)
                dgvEnt.Columns[9].Visible = true;

            var letzteZeile = IndexLetzteZeile();
            // Empty ToB or Anzahl is stored as "0" so later integer conversions see a number.
            var sTob = tob.Equals(string.Empty) ? "0" : tob;
            var sAnzahl = anzahl.Equals(string.Empty) ? "0" : anzahl;

            var eBetrag = einzelbetrag.Equals(string.Empty) ? 0.0 : Converting.ConvertToDouble(einzelbetrag);
            var iAnzahl = Converting.ConvertToInt32(sAnzahl);
            // A negative count is treated as 0 for the amount, but the text written to the Anzahl
            // cell is left as given. Example: Anzahl "-2" with Einzelbetrag 80 gives Gesamtbetrag
            // 0.
            if (iAnzahl < 0)
                iAnzahl = 0;
            var gBetrag = Converting.ConvertToDouble(eBetrag) * iAnzahl;

            dgvEnt[1, letzteZeile].Value = entgelt;
            // The Tag holds the last accepted key. CellEndEditFunktion compares the edited text
            // with it and runs a search only when the key really changed.
            dgvEnt[1, letzteZeile].Tag = entgelt;
            dgvEnt[2, letzteZeile].Value = bezeichnung;
            dgvEnt[3, letzteZeile].Value = von;
            dgvEnt[4, letzteZeile].Value = bis;
            dgvEnt[5, letzteZeile].Value = sTob;
            dgvEnt[6, letzteZeile].Value = sAnzahl;
            dgvEnt[7, letzteZeile].Value = eBetrag;
            dgvEnt[8, letzteZeile].Value = gBetrag;
            dgvEnt[9, letzteZeile].Value = kostengewicht;

            AddRow();

            // Only the added amount is applied; the total is not recomputed from all rows.
            EntgeltSumme += gBetrag;

        }

        /// <summary>
        /// Sets the colour of every row except the last, which is the blank input row. Rows whose
        /// index is in the list get the normal colour. All other rows get the inactive colour and
        /// are compared cell by cell with the generated grid.
        /// </summary>
        public void HintergrundfarbeAendernAlleZeilen(List<int> indexList)
        {
            var dgvGenEnt = ((MainForm)_form).DgvGenEnt.GetDataGridView();
            for (var i = 0; i < dgvEnt.Rows.Count - 1; i++)
            {
                if (indexList.Contains(i))
                    HintergrundfarbeAendern(i, true, dgvGenEnt);
                else
                    HintergrundfarbeAendern(i, false, dgvGenEnt);
            }
        }

        /// <summary>
        /// Gives every row, including the blank one, the normal colour and resets the per-cell text
        /// colours set by earlier comparisons.
        /// </summary>
        public void HintergrundfarbenDeaktivieren()
        {
            var dgvGenEnt = ((MainForm)_form).DgvGenEnt.GetDataGridView();
            foreach (DataGridViewRow row in dgvEnt.Rows)
            {
                HintergrundfarbeAendern(row.Index, true, dgvGenEnt);
            }
        }

        /// <summary>
        /// When nichtHervorheben is true, the row gets the configured data-row colour. Otherwise it
        /// gets the inactive colour, and its columns 3 to 7 are compared with the first generated
        /// row that has the same key.
        /// </summary>
        public void HintergrundfarbeAendern(int rowIndex, bool nichtHervorheben, DataGridView dgvGenEnt)
        {
            if (nichtHervorheben)
            {
                var color = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile);
                dgvEnt.Rows[rowIndex].DefaultCellStyle.BackColor = color;
                // HellDunkelAusgleich rates the background, and a value above 130 selects black
                // text, otherwise white. The same rule is used for every text colour in this
                // class.
                dgvEnt.Rows[rowIndex].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;

                // Per-cell colours override the row style, so cells 3 to 8 must be reset one by
                // one to clear differences marked by an earlier comparison.
                dgvEnt.Rows[rowIndex].Cells[3].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                dgvEnt.Rows[rowIndex].Cells[4].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                dgvEnt.Rows[rowIndex].Cells[5].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                dgvEnt.Rows[rowIndex].Cells[6].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                dgvEnt.Rows[rowIndex].Cells[7].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                dgvEnt.Rows[rowIndex].Cells[8].Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                return;
            }

            var colorInaktiv = ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
            dgvEnt.Rows[rowIndex].DefaultCellStyle.BackColor = colorInaktiv;
            dgvEnt.Rows[rowIndex].DefaultCellStyle.ForeColor = FarbenFunktion.HellDunkelAusgleich(colorInaktiv) > 130 ? Color.Black : Color.White;

            var found = false;
            foreach (DataGridViewRow rowGenEnt in dgvGenEnt.Rows)
            {
                // Matching uses object Equals on the stored cell values, so both the value and its
                // type must agree for two rows to pair up.
                var entgelt = dgvEnt.Rows[rowIndex].Cells[1].Value;
                if (entgelt == null || !entgelt.Equals(rowGenEnt.Cells[1].Value))
                    continue;

                found = true;

                HighlightRow(dgvEnt.Rows[rowIndex].Cells[3], rowGenEnt.Cells[3], colorInaktiv);
                HighlightRow(dgvEnt.Rows[rowIndex].Cells[4], rowGenEnt.Cells[4], colorInaktiv);
                HighlightRow(dgvEnt.Rows[rowIndex].Cells[5], rowGenEnt.Cells[5], colorInaktiv);
                HighlightRow(dgvEnt.Rows[rowIndex].Cells[6], rowGenEnt.Cells[6], colorInaktiv);
                // An Einzelbetrag that differs also marks the Gesamtbetrag cell, because the total
                // of that row differs as well.
                HighlightRow(dgvEnt.Rows[rowIndex].Cells[7], rowGenEnt.Cells[7], colorInaktiv, dgvEnt.Rows[rowIndex].Cells[8]);

                break;
            }

            // A row whose key does not appear in the generated grid gets the marking colour for
            // all its text.
            if (!found)
                dgvEnt.Rows[rowIndex].DefaultCellStyle.ForeColor = Konstanten.FarbeWochenendeFeiertag;
        }

        #region PRIVATE
        /// <summary>
        /// Colours one compared cell. If its value is set and differs from the generated cell, it
        /// gets the marking colour; otherwise it gets the normal black or white. The optional
        /// Gesamtbetrag cell follows the same result.
        /// </summary>
        private void HighlightRow(DataGridViewCell cell, DataGridViewCell cellGenEnt, Color color, DataGridViewCell cellGBetrag = null)
        {
            var value = cell.Value;
            if (value != null && !value.Equals(cellGenEnt.Value))
            {
                cell.Style.ForeColor = Konstanten.FarbeWochenendeFeiertag;
                if(cellGBetrag != null)
                    cellGBetrag.Style.ForeColor = Konstanten.FarbeWochenendeFeiertag;
            }
            else
            {
                cell.Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
                if (cellGBetrag != null)
                    cellGBetrag.Style.ForeColor = FarbenFunktion.HellDunkelAusgleich(color) > 130 ? Color.Black : Color.White;
            }
        }

        /// <summary>
        /// Checks the Zuschlag, Zusatz and Abschlag prefix lists for DRG or PEPP. For any other
        /// billing type, no key counts.
        /// </summary>
        private bool IstZuAbschlag(string entgelt, EnumAbrechnungsart abrechnungsart)
        {
            switch (abrechnungsart)
            {
                case EnumAbrechnungsart.Drg:
                    if (IstEntgeltInListe(entgelt, global::Norbemex.Grouper.Datentypen.ZusatzEntgelte.Drg.Zuschlag))
                        return true;

                    if (IstEntgeltInListe(entgelt, global::Norbemex.Grouper.Datentypen.ZusatzEntgelte.Drg.Zusatz))
                        return true;

                    if (IstEntgeltInListe(entgelt, Datentypen.ZusatzEntgelte.Drg.Abschlag))
                        return true;

                    break;
                case EnumAbrechnungsart.Pepp:
                    if (IstEntgeltInListe(entgelt, global::Norbemex.Grouper.Datentypen.ZusatzEntgelte.Pepp.Zuschlag))
                        return true;

                    if (IstEntgeltInListe(entgelt, global::Norbemex.Grouper.Datentypen.ZusatzEntgelte.Pepp.Zusatz))
                        return true;

                    if (IstEntgeltInListe(entgelt, Datentypen.ZusatzEntgelte.Pepp.Abschlag))
                        return true;

                    break;
            }
            return false;
        }

        /// <summary>
        /// Generated rows are appended with no blank row kept: AddRow runs first and then fills the
        /// new last row. An empty key adds nothing.
        /// </summary>
        private void EntgeltHinzufuegenGeneriert(string entgelt, string von, string bis, string tob, string anzahl, string einzelbetrag, string kostengewicht, EnumAbrechnungsart abrechnungsart, int grouperJahr, string gesamtBetrag)
        {
            if (entgelt.Equals(string.Empty))
                return;

            AddRow();

            var gBetrag = Converting.ConvertToDouble(gesamtBetrag);
            var iLetzterDatensatz = IndexLetzteZeile();

            // Keys of two or more characters are looked up together with their first two
            // characters as a prefix. A shorter key uses the lookup without a prefix.
            var dtEntgelt = entgelt.Length >= 2 ? _getDrgStammdaten.SearchEntgelteOnly(entgelt, entgelt.Substring(0, 2), grouperJahr, von) : _getDrgStammdaten.SearchEntgelteOnly(entgelt, grouperJahr, von);

            if (dtEntgelt.Rows.Count != 0)
            {
                // When master data has the key, its first result row supplies both the key as
                // stored there and its description.
                dgvEnt[1, iLetzterDatensatz].Value = dtEntgelt.Rows[0][0];
                dgvEnt[2, iLetzterDatensatz].Value = dtEntgelt.Rows[0][1];
            }
            else
            {
                // Without a master-data hit, the description comes from the wider lookup and the
                // key is kept as passed.
                var bezeichnung = MainAnzeigeFunktionen.GetEntgeltbezeichnung(_stammdaten, _getDrgStammdaten, entgelt, von, bis,
                    abrechnungsart, grouperJahr);
                dgvEnt[1, iLetzterDatensatz].Value = entgelt;
                dgvEnt[2, iLetzterDatensatz].Value = bezeichnung;
            }

            // Generated dates arrive in the English form and are converted for display in the
            // German form.
            var sVon = MainAnzeigeFunktionen.EnglischesDatumZuDeutschesDatum(von);
            var sBis = MainAnzeigeFunktionen.EnglischesDatumZuDeutschesDatum(bis);

            dgvEnt[3, iLetzterDatensatz].Value = sVon;
            dgvEnt[4, iLetzterDatensatz].Value = sBis;
            dgvEnt[5, iLetzterDatensatz].Value = tob;
            dgvEnt[6, iLetzterDatensatz].Value = anzahl;
            dgvEnt[7, iLetzterDatensatz].Value = Converting.ConvertToDouble(einzelbetrag);
            dgvEnt[8, iLetzterDatensatz].Value = gBetrag;
            dgvEnt[9, iLetzterDatensatz].Value = kostengewicht;

            if (_isPlus)
                dgvEnt[0, iLetzterDatensatz].Value = 1;

            // The Gesamtbetrag passed in is added as is; it is not recomputed from Einzelbetrag
            // times Anzahl.
            EntgeltSumme += gBetrag;
        }

        /// <summary>
        /// Asks the grouper for the price of one key. It passes the hospital IK, the admission date
        /// as yyyyMMdd (empty when there is none) and all other rows of the grid, so the price can
        /// depend on the other entries.
        /// </summary>
        private double GetErfasstesEntgeltBetrag(string entgeltschluessel, DateTime? datum, int rowIndex)
        {
            var krankenhausIk = Converting.ConvertToInt32(((MainForm)_form).GetKrankenhausIk());

            var arrStruktur = FillStruktur(rowIndex);
            // The element count passed along is just the length of the structure array.
            var entgeltelement = arrStruktur.Length;

            var strDateOfAdmission = string.Empty;
            if (datum != null)
                strDateOfAdmission = datum.Value.ToString("yyyyMMdd");

            return grouper.GetEntgeltPrice(entgeltschluessel, strDateOfAdmission,
                krankenhausIk, arrStruktur, entgeltelement);
        }

        /// <summary>
        /// Builds the structure for the price call from every row except rowIndex, skipping rows
        /// where either date does not parse, such as the blank input row. Example: with three rows,
        /// asking for row 1 while row 2 has no end date gives an array with one element.
        /// </summary>
        private sEntgeltedef[] FillStruktur(int rowIndex)
        {
            var entgeltArray = new List<sEntgeltedef>();
            foreach (DataGridViewRow row in dgvEnt.Rows)
            {
                if (row.Index == rowIndex)
                    continue;

                var von = Converting.ConvertObjectToDateTime(row.Cells[3].Value);
                var bis = Converting.ConvertObjectToDateTime(row.Cells[4].Value);

                if (!von.HasValue || !bis.HasValue)
                    continue;

                var additionalEntgelte = new sEntgeltedef
                {
                    sKey = Converting.ConvertToString(row.Cells[1].Value),
                    svon = von.Value.ToString("yyyyMMdd"),
                    sbis = bis.Value.ToString("yyyyMMdd"),
                    iAnzahl = Converting.ConvertToInt32(Converting.ConvertToString(row.Cells[6].Value)),
                    iToB = Converting.ConvertToInt32(Converting.ConvertToString(row.Cells[5].Value)),
                    eBetrag = Converting.ConvertToDouble(row.Cells[7].Value),
                    gBetrag = Converting.ConvertToDouble(row.Cells[8].Value),
                    kgw = Converting.ConvertToDouble(row.Cells[9].Value)
                };
                entgeltArray.Add(additionalEntgelte);
            }

            return entgeltArray.ToArray();
        }

        /// <summary>
        /// Writes an entry into the blank last row and then adds a new blank row, so the grid keeps
        /// its input row.
        /// </summary>
        private void EntgeltHinzufuegenErfasst(string entgelt, string von, string bis, string tob, string anzahl, string einzelbetrag, EnumAbrechnungsart abrechnungsart, int grouperJahr, string kostengewicht, int? recNr = null)
        {
            // Rejected keys return before any row or the total is touched.
            if (entgelt.Equals(string.Empty) || entgelt.Equals("00000000"))
                return;

            var dt = entgelt.Length >= 2 ? _getDrgStammdaten.SearchEntgelteOnly(entgelt, entgelt.Substring(0, 2), grouperJahr, von) : _getDrgStammdaten.SearchEntgelteOnly(entgelt, grouperJahr, von);

            var iLetzterDatensatz = IndexLetzteZeile();

            var dVon = Converting.ConvertObjectToDateTime(von);
            var dBis = Converting.ConvertObjectToDateTime(bis);

            var sTob = tob.Equals(string.Empty) ? "0" : tob;
            var sAnzahl = anzahl.Equals(string.Empty) ? "0" : anzahl;

            // For an Abschlag key, a positive Einzelbetrag is made negative, so the row lowers the
            // total. Example: 50 with Anzahl 2 gives -50 and a Gesamtbetrag of -100.
            var zuAbschlag = Common.Funktionen.Funktionen.IstAbschlagEntgelt(entgelt, abrechnungsart);

            var dEinzelbetrag = einzelbetrag.Equals(string.Empty) ? 0.0 : Converting.ConvertToDouble(einzelbetrag);

            if (zuAbschlag && dEinzelbetrag > 0.0)
                dEinzelbetrag *= -1;

            var iAnzahl = Converting.ConvertToInt32(sAnzahl);
            if (iAnzahl < 0)
                iAnzahl = 0;
            var gBetrag = Converting.ConvertToDouble(dEinzelbetrag) * iAnzahl;

            // The description comes from master data when the key is there, otherwise from the
            // wider lookup. In both cases the Tag is set to the key shown, which marks it as
            // accepted.
            if (dt.Rows.Count != 0)
            {
                dgvEnt[1, iLetzterDatensatz].Value = dt.Rows[0][0];
                dgvEnt[1, iLetzterDatensatz].Tag = dt.Rows[0][0];
                dgvEnt[2, iLetzterDatensatz].Value = dt.Rows[0][1];
            }
            else
            {
                var bezeichnung = MainAnzeigeFunktionen.GetEntgeltbezeichnung(_stammdaten, _getDrgStammdaten, entgelt, von, bis,
                    abrechnungsart, grouperJahr);
                dgvEnt[1, iLetzterDatensatz].Value = entgelt;
                dgvEnt[1, iLetzterDatensatz].Tag = entgelt;
                dgvEnt[2, iLetzterDatensatz].Value = bezeichnung;
            }

            // Dates that do not parse leave the cell empty instead of showing the raw text.
            if (dVon != null)
                dgvEnt[3, iLetzterDatensatz].Value = dVon.Value.ToString("dd.MM.yyyy");
            if (dBis != null)
                dgvEnt[4, iLetzterDatensatz].Value = dBis.Value.ToString("dd.MM.yyyy");

            dgvEnt[5, iLetzterDatensatz].Value = sTob;
            dgvEnt[6, iLetzterDatensatz].Value = sAnzahl;
            dgvEnt[7, iLetzterDatensatz].Value = dEinzelbetrag;
            dgvEnt[8, iLetzterDatensatz].Value = gBetrag;

            // In plus mode, a Kostengewicht of zero is not written, so the cell stays empty. The
            // Rech. Nr. defaults to 1 when none is given.
            if (_isPlus)
            {
                var kostenGewicht = Converting.ConvertToDouble(kostengewicht);
                if (kostenGewicht > 0 || kostenGewicht < 0)
                    dgvEnt[9, iLetzterDatensatz].Value = kostengewicht;

                dgvEnt[0, iLetzterDatensatz].Value = recNr ?? 1;
            }
            
            AddRow();

            EntgeltSumme += gBetrag;
        }

        /// <summary>
        /// Generated mode locks the editable columns, shows the transfer buttons and takes the grid
        /// out of the tab order. Entered mode opens those columns, shows the delete controls and
        /// adds the first blank input row.
        /// </summary>
        private void InitDataGridViewType(EnumDgvEntTypen dgvEntTypen)
        {
            switch (dgvEntTypen)
            {
                case EnumDgvEntTypen.GenerierteEntgelte:
                    SetSpaltenVerfuegbarkeit(true);
                    SetSichtbarkeit(false, _isPlus);
                    dgvEnt.TabStop = false;
                    break;
                case EnumDgvEntTypen.ErfassteEntgelte:
                    SetSpaltenVerfuegbarkeit(false);
                    SetSichtbarkeit(true, _isPlus);
                    AddRow();
                    break;
            }
        }

        /// <summary>
        /// Columns 2 (Bezeichnung), 8 (Gesamtbetrag) and 9 (Kostengewicht) are read-only in both
        /// modes; the others follow the flag. AddRow later sets per-cell read-only values in
        /// entered mode, and KostengewichtSpalteAktivieren can open column 9.
        /// </summary>
        private void SetSpaltenVerfuegbarkeit(bool istReadonly)
        {
            dgvEnt.Columns[1].ReadOnly = istReadonly;
            dgvEnt.Columns[2].ReadOnly = true;
            dgvEnt.Columns[3].ReadOnly = istReadonly;
            dgvEnt.Columns[4].ReadOnly = istReadonly;
            dgvEnt.Columns[5].ReadOnly = istReadonly;
            dgvEnt.Columns[6].ReadOnly = istReadonly;
            dgvEnt.Columns[7].ReadOnly = istReadonly;
            dgvEnt.Columns[8].ReadOnly = true;
            dgvEnt.Columns[9].ReadOnly = true;
            dgvEnt.Columns[10].ReadOnly = istReadonly;
        }

        /// <summary>
        /// Outside plus mode, the delete column and the Kostengewicht column take opposite
        /// visibility. In plus mode both keep their designer setting. The transfer buttons and the
        /// delete-all button are also shown opposite to each other.
        /// </summary>
        private void SetSichtbarkeit(bool sichtbar, bool isPlus)
        {
            if (isPlus == false)
            {
                dgvEnt.Columns[10].Visible = sichtbar;
                dgvEnt.Columns[9].Visible = !sichtbar;
            }

            btnAlleUebernehmen.Visible = !sichtbar;
            btnEinsUebernehmen.Visible = !sichtbar;
            btnDeleteAll.Visible = sichtbar;
        }

        private int IndexLetzteZeile()
        {
            // Returns -1 for an empty grid. Callers compare row indexes with it to spot the blank
            // input row.
            return dgvEnt.RowCount - 1;
        }

        /// <summary>
        /// Adds a row. In entered mode the new last row gets the delete image and an empty key Tag,
        /// and only its key cell (plus Bezeichnung, which stays read-only) is left open, so a key
        /// must be chosen first. The row before it, now filled, gets columns 0 and 3 to 7 opened
        /// for editing.
        /// </summary>
        internal void AddRow()
        {
            dgvEnt.Rows.Add();

            if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte || dgvEnt.Rows.Count <= 0)
                return;

            SetDefaultImages(dgvEnt.Rows.Count - 1);
            dgvEnt[0, dgvEnt.Rows.Count - 1].ReadOnly = true;
            dgvEnt[1, dgvEnt.Rows.Count - 1].Tag = string.Empty;
            dgvEnt[3, dgvEnt.Rows.Count - 1].ReadOnly = true;
            dgvEnt[4, dgvEnt.Rows.Count - 1].ReadOnly = true;
            dgvEnt[5, dgvEnt.Rows.Count - 1].ReadOnly = true;
            dgvEnt[6, dgvEnt.Rows.Count - 1].ReadOnly = true;
            dgvEnt[7, dgvEnt.Rows.Count - 1].ReadOnly = true;

            if (dgvEnt.Rows.Count <= 1)
                return;

            dgvEnt[0, dgvEnt.Rows.Count - 2].ReadOnly = false;
            dgvEnt[3, dgvEnt.Rows.Count - 2].ReadOnly = false;
            dgvEnt[4, dgvEnt.Rows.Count - 2].ReadOnly = false;
            dgvEnt[5, dgvEnt.Rows.Count - 2].ReadOnly = false;
            dgvEnt[6, dgvEnt.Rows.Count - 2].ReadOnly = false;
            dgvEnt[7, dgvEnt.Rows.Count - 2].ReadOnly = false;

        }

        /// <summary>
        /// Keeps at least one row in the entered grid, so there is always a blank row to type into
        /// after deletes or clearing.
        /// </summary>
        private void RowsRemovedFunktion()
        {
            if (dgvEnt.Rows.Count == 0)
                AddRow();
        }

        /// <summary>
        /// A click on the delete image in column 10 removes the entry from the MainForm data first
        /// and then from the grid. Header clicks and the blank input row are ignored.
        /// </summary>
        private void CellContentClickFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
                return;
            if (rowIndex < 0 || rowIndex == IndexLetzteZeile())
                return;

            if (columnIndex == 10)
            {
                EntgeltEntfernenDataTable(rowIndex);
                EntgeltEntfernenDataGridView(rowIndex);
                FallAenderung = true;
            }
        }

        /// <summary>
        /// Reads the Gesamtbetrag before removing the row. If more than the blank row remains, that
        /// amount is subtracted; otherwise the total becomes 0. Example: rows of 100 and 50 plus
        /// the blank row give 150. Removing the first row leaves 50, and removing the last entry
        /// then leaves 0.
        /// </summary>
        internal void EntgeltEntfernenDataGridView(int rowIndex)
        {
            try
            {
                var gBetrag = Converting.ConvertToDouble(dgvEnt[8, rowIndex].Value);
                dgvEnt.Rows.RemoveAt(rowIndex);

                if (dgvEnt.RowCount > 1)
                    EntgeltSumme -= gBetrag;
                else
                    EntgeltSumme = 0;

                FallAenderung = true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Tells the MainForm to drop the entry at the same index. This relies on the grid rows and
        /// the MainForm list sharing one order.
        /// </summary>
        private void EntgeltEntfernenDataTable(int rowIndex)
        {
            try
            {
                ((MainForm)_form).EntgeltEntfernen(rowIndex);
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Runs while the edit is still pending, so it reads EditedFormattedValue. Column 1 is
        /// skipped because key changes go through CellEndEdit and double-click instead. Accepted
        /// values are passed to the MainForm, and affected rows and the total are recalculated.
        /// Rejected values show a warning, and the edit is cancelled.
        /// </summary>
        private void CellValidatingFunktion(int rowIndex, int columnIndex)
        {
            if (FallWirdGeladen)
                return;

            try
            {
                if (columnIndex == 1)
                    return;

                if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
                    return;

                string datumEnglisch;
                switch (columnIndex)
                {
                    case 0:
                        // The Rech. Nr. must parse as an int. Nichts means the cell was unchanged,
                        // so nothing is done.
                        switch (RechnungsnummerAnpassenUndEintragen(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex, out var erfassterEntgeltWert))
                        {
                            case EnumErgebnis.Ok:
                                ((MainForm)_form).EntgeltRechnungsnummerAnpassen(erfassterEntgeltWert, rowIndex);
                                break;
                            case EnumErgebnis.NichtOk:
                                MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        }
                        break;
                    case 3:
                    case 4:
                        switch (DatumAnpassenUndEintragen(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), rowIndex, columnIndex, out datumEnglisch))
                        {
                            case EnumErgebnis.Ok:
                                // The new date goes to the MainForm, with von (column 3) passed as
                                // 7 and bis (column 4) passed as 8. The cell itself is updated
                                // later in CellEndEdit from _neuesDatum.
                                var columnToAdd = columnIndex == 3 ? 7 : 8;
                                ((MainForm)_form).EntgeltAbrechnungDatumAnpassen(datumEnglisch, rowIndex, columnToAdd);
                                break;
                            case EnumErgebnis.NichtOk:
                                MessageBox.Show(UngueltigesDatum, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        }
                        break;
                    case 5:
                        if (IstZahl(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), out var erfassteZahl))
                        {
                            ((MainForm)_form).EntgeltTageOhneBerechnungAnpassen(erfassteZahl, rowIndex);
                            // Recalculating from the pending edited values here keeps the row
                            // amount and the total current before the edit is committed.
                            GesamtbetragEntgeltNeuBerechnen(rowIndex);
                            EntgeltSummeNeuBerechnen();
                        }
                        else
                        {
                            MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvEnt.CancelEdit();
                        }
                        break;
                    case 6:
                        if (IstZahl(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), out var erfassteAnzahl))
                        {
                            ((MainForm)_form).EntgeltAnzahlAnpassen(erfassteAnzahl, rowIndex);
                            GesamtbetragEntgeltNeuBerechnen(rowIndex);
                            EntgeltSummeNeuBerechnen();
                        }
                        else
                        {
                            MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvEnt.CancelEdit();
                        }
                        break;
                    case 7:
                        // The parse helper commits the edit and writes the parsed number into the
                        // cell before the MainForm is told.
                        if (EinzelbetragAnpassenUndEintragen(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), rowIndex, out var erfassterBetrag))
                        {
                            ((MainForm)_form).EntgeltbetragAnpassen(erfassterBetrag, rowIndex);
                            GesamtbetragEntgeltNeuBerechnen(rowIndex);
                            EntgeltSummeNeuBerechnen();
                        }
                        else
                        {
                            MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvEnt.CancelEdit();
                        }
                        break;
                    case 9:
                        if (KostengewichtAnpassenUndEintragen(Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue), rowIndex, out var erfasstesKostengewicht))
                        {
                            ((MainForm)_form).KostengewichtAnpassen(erfasstesKostengewicht, rowIndex);
                            GesamtbetragEntgeltNeuBerechnen(rowIndex);
                            EntgeltSummeNeuBerechnen();
                        }
                        else
                        {
                            MessageBox.Show(UngueltigerWert, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvEnt.CancelEdit();
                        }
                        break;
                }

                // Reached by every case that did not return, including cases where the input was
                // rejected, and by columns 2, 8 and 10, which have no case.
                FallAenderung = true;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Sets the Gesamtbetrag to Einzelbetrag times Anzahl, with a negative Anzahl counted as 0.
        /// Example: 120.50 × 2 gives 241.00, and 120.50 × -1 gives 0.
        /// </summary>
        private void GesamtbetragEntgeltNeuBerechnen(int rowIndex)
        {
            var eBetrag = Converting.ConvertToDouble(dgvEnt[7, rowIndex].EditedFormattedValue);
            var gAnzahl = Converting.ConvertToInt32(Converting.ConvertToString(dgvEnt[6, rowIndex].EditedFormattedValue));
            var anzahl = gAnzahl < 0 ? 0 : gAnzahl;

            dgvEnt[8, rowIndex].Value = eBetrag * anzahl;
        }

        /// <summary>
        /// Rebuilds the total from Einzelbetrag times Anzahl for every row, using the edited values
        /// so a pending edit is included. Stored column-8 values are not read.
        /// </summary>
        private void EntgeltSummeNeuBerechnen()
        {
            var summe = 0.0;
            foreach (DataGridViewRow row in dgvEnt.Rows)
            {
                var ebetrag = Converting.ConvertToDouble(dgvEnt[7, row.Index].EditedFormattedValue);
                var gAnzahl = Converting.ConvertToInt32(Converting.ConvertToString(dgvEnt[6, row.Index].EditedFormattedValue));
                var anzahl = gAnzahl < 0 ? 0 : gAnzahl;

                summe += ebetrag * anzahl;
            }

            EntgeltSumme = summe;
        }

        /// <summary>
        /// double.TryParse uses the current culture. On success the edit is committed and then
        /// replaced by the parsed number, so the cell holds a double rather than the typed text.
        /// </summary>
        private bool EinzelbetragAnpassenUndEintragen(string value, int rowIndex, out double erg)
        {
            if (double.TryParse(value, out erg))
            {
                dgvEnt.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvEnt[7, rowIndex].Value = erg;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as EinzelbetragAnpassenUndEintragen, for column 9 (Kostengewicht).
        /// </summary>
        private bool KostengewichtAnpassenUndEintragen(string value, int rowIndex, out double erg)
        {
            if (double.TryParse(value, out erg))
            {
                dgvEnt.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvEnt[9, rowIndex].Value = erg;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts any int, including negative values; the amount calculations treat negatives as
        /// 0.
        /// </summary>
        private bool IstZahl(string anzahl, out int erg)
        {
            return int.TryParse(anzahl, out erg);
        }

        /// <summary>
        /// Returns Nichts for an unchanged cell and NichtOk after cancelling an unparsable entry.
        /// On Ok it keeps the display form for CellEndEdit and returns the yyyyMMdd form for the
        /// MainForm.
        /// </summary>
        internal EnumErgebnis DatumAnpassenUndEintragen(string datum, int rowIndex, int columnIndex, out string datumEnglisch)
        {
            datumEnglisch = string.Empty;
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
                return EnumErgebnis.Nichts;

            var eingegebenesDatum = Converting.ConvertObjectToDateTime(datum);
            if (!eingegebenesDatum.HasValue)
            {
                dgvEnt.CancelEdit();
                return EnumErgebnis.NichtOk;
            }

            _neuesDatum = eingegebenesDatum.Value.ToString("dd.MM.yyyy");
            datumEnglisch = eingegebenesDatum.Value.ToString("yyyyMMdd");
            return EnumErgebnis.Ok;
        }

        /// <summary>
        /// Returns Nichts for an unchanged cell, Ok with the parsed number, or NichtOk after
        /// cancelling the edit.
        /// </summary>
        internal EnumErgebnis RechnungsnummerAnpassenUndEintragen(string recNrString, int rowIndex, int columnIndex, out int recNr)
        {
            recNr = 0;
            if (!ZelleWurdeBearbeitet(rowIndex, columnIndex))
                return EnumErgebnis.Nichts;

            if (int.TryParse(recNrString, out recNr))
                return EnumErgebnis.Ok;

            dgvEnt.CancelEdit();
            return EnumErgebnis.NichtOk;
        }

        /// <summary>
        /// Writes the pending date and clears it, so each accepted date is applied once.
        /// </summary>
        private void NeuesDatumSetzen(int rowIndex, int columnIndex)
        {
            dgvEnt[columnIndex, rowIndex].Value = _neuesDatum;
            _neuesDatum = string.Empty;
        }

        /// <summary>
        /// A double-click on a key cell opens the search for that row. It only acts on column 1
        /// when the key was edited or the description is still empty, so filled, unchanged rows are
        /// not searched again.
        /// </summary>
        private void CellDoubleClickFunktion(int rowIndex, int columnIndex)
        {
            try
            {
                // Set before the guards; the finally block resets it on every exit.
                _isCellDoubleClick = true;

                if (rowIndex == -1)
                    return;
                if (columnIndex != 1)
                    return;
                if (!ZelleWurdeBearbeitet(rowIndex, columnIndex) && !MainAnzeigeFunktionen.ZelleIstLeer(dgvEnt[2, rowIndex].Value))
                    return;

                var suchbegriff = Converting.ConvertToString(dgvEnt[columnIndex, rowIndex].EditedFormattedValue);
                // The typed text is read first and the edit is then dropped; the search writes the
                // chosen key itself.
                dgvEnt.CancelEdit();

                if (EntgeltSucheAusfuehren(suchbegriff, rowIndex))
                {
                    suchbegriff = Converting.ConvertToString(dgvEnt[1, rowIndex].Value);
                    var anzahl = Converting.ConvertToString(dgvEnt[6, rowIndex].Value);
                    var einzelbetrag = Converting.ConvertToString(dgvEnt[7, rowIndex].Value);
                    var recNr = Converting.ConvertToInt32(dgvEnt[0, rowIndex].Value);
                    var von = Converting.ConvertToString(dgvEnt[3, rowIndex].Value);
                    var bis = Converting.ConvertToString(dgvEnt[4, rowIndex].Value);

                    ((MainForm)_form).EntgeltHinzufuegen(suchbegriff, von, bis, "0", anzahl, einzelbetrag, "0", rowIndex, recNr, false);

                    FallAenderung = true;
                    EntgeltSummeNeuBerechnen();

                    // Storing the accepted key in the Tag stops CellEndEditFunktion from searching
                    // again for the same text.
                    dgvEnt[1, rowIndex].Tag = suchbegriff;
                    dgvEnt.EndEdit();
                }

                // Double-clicking the blank last row and getting a description means the row is
                // now used, so a new blank row is added.
                if (rowIndex == IndexLetzteZeile() && rowIndex >= 0)
                {
                    if (!MainAnzeigeFunktionen.ZelleIstLeer(dgvEnt[2, rowIndex].Value))
                        AddRow();
                }

                ((MainForm)_form).PruefeAufUngleichheitenInEntgelten();
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
            finally
            {
                _isCellDoubleClick = false;
            }
        }

        /// <summary>
        /// The blank last row never counts as edited. An empty cell counts only if text was typed
        /// into it. A filled cell counts when its edited text differs from its stored value.
        /// </summary>
        private bool ZelleWurdeBearbeitet(int rowIndex, int columnIndex)
        {
            if (rowIndex == IndexLetzteZeile())
                return false;

            if (MainAnzeigeFunktionen.ZelleIstLeer(dgvEnt[columnIndex, rowIndex].Value))
            {
                if (MainAnzeigeFunktionen.ZelleIstLeer(dgvEnt[columnIndex, rowIndex].EditedFormattedValue))
                    return false;
            }
            else if (dgvEnt[columnIndex, rowIndex].EditedFormattedValue.ToString() == dgvEnt[columnIndex, rowIndex].Value.ToString())
                return false;

            return true;
        }

        /// <summary>
        /// Gathers case data from the MainForm and runs the key search. It fills the row with key,
        /// description, dates, ToB 0, Anzahl and a looked-up price, and returns false when no key
        /// was chosen.
        /// </summary>
        private bool EntgeltSucheAusfuehren(string suchbegriff, int rowIndex)
        {
            var stammdaten = ((MainForm)_form).StammStammdaten;

            var anwendung = ((MainForm)_form).GetProduktvariante;
            var krankenhausIk = ((MainForm)_form).GetKrankenhausIk();
            var krankenhausname = ((MainForm)_form).GetKrankenhausname();
            var grouperjahr = ((MainForm)_form).GetGruppierungsjahr();
            var von = ((MainForm)_form).GetAufnahmedatum();
            var bis = ((MainForm)_form).GetEntlassungsdatum();

            // Without a readable admission date, the search uses the first day of the grouping
            // year.
            var vDat = Converting.ConvertObjectToDateTime(von) ?? new DateTime(grouperjahr, 1, 1);
            var f = new Entgelte.Entgeltsuche(suchbegriff, vDat, krankenhausIk, krankenhausname, anwendung, _getDrgStammdaten, stammdaten);

            // The dialog is opened only when the search object has no key after construction.
            if (f.Entgelt.Equals(string.Empty))
            {
                Common.Funktionen.Funktionen.ShowAppStartingCursor();
                f.ShowDialog();
            }

            if (f.Entgelt.Equals(string.Empty))
                return false;

            var dtEntgelt = f.Entgelt.Length >= 2 ? _getDrgStammdaten.SearchEntgelteOnly(f.Entgelt, f.Entgelt.Substring(0, 2), grouperjahr, von) : _getDrgStammdaten.SearchEntgelteOnly(f.Entgelt, grouperjahr, von);

            // Master data takes priority for the description; the dialog's own text is used when
            // the key is not found.
            var bezeichnung = dtEntgelt.Rows.Count == 0 ? f.Bezeichnung : Converting.ConvertToString(dtEntgelt.Rows[0][1]);

            var dAufnahmedatum = Converting.ConvertObjectToDateTime(von);
            if (dAufnahmedatum != null)
                dgvEnt[3, rowIndex].Value =
                    dAufnahmedatum.Value.ToString("dd.MM.yyyy");

            // The bis date is the discharge date minus one day, unless admission and discharge
            // fall on the same day. Example: admission on day D and discharge on D+5 give D+4,
            // while both on D give D. Without an admission date the day is always subtracted.
            var dEntlassungsdatum = Converting.ConvertObjectToDateTime(bis);
            if (dEntlassungsdatum.HasValue)
            {
                if (dAufnahmedatum != null)
                    dgvEnt[4, rowIndex].Value =
                        dAufnahmedatum.Value.Date ==
                        dEntlassungsdatum.Value.Date
                            ? dEntlassungsdatum.Value.ToString("dd.MM.yyyy")
                            : dEntlassungsdatum.Value.AddDays(-1)
                                .ToString("dd.MM.yyyy");
                else
                    dgvEnt[4, rowIndex].Value = dEntlassungsdatum.Value.AddDays(-1)
                        .ToString("dd.MM.yyyy");
            }

            // The price is fetched before the new key is written, and all other rows are passed
            // along so they can affect it.
            var eBetrag = GetErfasstesEntgeltBetrag(f.Entgelt, dAufnahmedatum, rowIndex);

            dgvEnt[1, rowIndex].Value = f.Entgelt;
            dgvEnt[2, rowIndex].Value = bezeichnung;
            dgvEnt[5, rowIndex].Value = "0";
            // When the dialog returns no Betrag, Anzahl and both amounts are 0; otherwise Anzahl
            // is 1 and both amounts equal the looked-up price.
            dgvEnt[6, rowIndex].Value = f.Betrag.Equals(string.Empty) ? "0" : "1";
            dgvEnt[7, rowIndex].Value = f.Betrag.Equals(string.Empty) ? 0.0 : eBetrag;
            dgvEnt[8, rowIndex].Value = f.Betrag.Equals(string.Empty) ? 0.0 : eBetrag;

            if (!_isPlus)
                return true;

            // In plus mode the Rech. Nr. is copied from the row above when that row has a positive
            // number, otherwise it is 1.
            var recordNo = 1;
            if (rowIndex > 0)
            {
                var rNo = Converting.ConvertToInt32(dgvEnt[0, rowIndex - 1].Value);
                if (rNo > 0)
                    recordNo = rNo;
            }

            dgvEnt[0, rowIndex].Value = recordNo;
            return true;
        }

        /// <summary>
        /// Runs after an edit is committed. It writes pending dates, runs the search when the key
        /// changed, reprices the row after key or date changes, asks the MainForm to check for
        /// differences and adds a new blank row once the last row has a description.
        /// </summary>
        private void CellEndEditFunktion(int rowIndex, int columnIndex)
        {
            if (_isCellDoubleClick)
                return;
            if (FallWirdGeladen)
                return;

            if (columnIndex == 3 || columnIndex == 4)
            {
                // Without a pending date, for example after a rejected or unchanged entry, the
                // method stops here and the price and difference steps are skipped.
                if (_neuesDatum.Equals(string.Empty))
                    return;

                NeuesDatumSetzen(rowIndex, columnIndex);
            }

            if (columnIndex == 1)
            {
                // Equal to the Tag means the key was not changed since it was last accepted, so no
                // search is run.
                if (dgvEnt[1, rowIndex].EditedFormattedValue.Equals(dgvEnt[1, rowIndex].Tag))
                    return;

                var suchbegriff = Converting.ConvertToString(dgvEnt[1, rowIndex].EditedFormattedValue);

                if (EntgeltSucheAusfuehren(suchbegriff, rowIndex))
                {
                    suchbegriff = Converting.ConvertToString(dgvEnt[1, rowIndex].Value);
                    var anzahl = Converting.ConvertToString(dgvEnt[6, rowIndex].Value);
                    var einzelbetrag = Converting.ConvertToString(dgvEnt[7, rowIndex].Value);
                    var recNr = Converting.ConvertToInt32(dgvEnt[0, rowIndex].Value);
                    var von = Converting.ConvertToString(dgvEnt[3, rowIndex].Value);
                    var bis = Converting.ConvertToString(dgvEnt[4, rowIndex].Value);

                    ((MainForm)_form).EntgeltHinzufuegen(suchbegriff, von, bis, "0", anzahl, einzelbetrag, "0", rowIndex, recNr, false);

                    FallAenderung = true;
                    EntgeltSummeNeuBerechnen();

                    dgvEnt[1, rowIndex].Tag = suchbegriff;
                }
                else
                {
                    // If the search is cancelled, the last accepted key is restored and the method
                    // stops.
                    dgvEnt[1, rowIndex].Value = dgvEnt[1, rowIndex].Tag;
                    return;
                }
            }

            switch (columnIndex)
            {
                case 1:
                case 3:
                case 4:

                    if (!string.IsNullOrEmpty(Converting.ConvertToString(dgvEnt[1, rowIndex].Value))
                        && !string.IsNullOrEmpty(Converting.ConvertToString(dgvEnt[3, rowIndex].Value))
                        && !string.IsNullOrEmpty(Converting.ConvertToString(dgvEnt[3, rowIndex].Value)))
                    {
                        // Reprices the row from its key and von date. A result of exactly 0 keeps
                        // the current values. Any other result replaces the Einzelbetrag, sets the
                        // Gesamtbetrag to price times Anzahl, and updates the MainForm and the
                        // total.
                        var eBetrag = GetErfasstesEntgeltBetrag(Converting.ConvertToString(dgvEnt[1, rowIndex].Value),
                            Converting.ConvertObjectToDateTime(dgvEnt[3, rowIndex].Value), rowIndex);

                        if (!(eBetrag < 0.0) && !(eBetrag > 0.0))
                            break;

                        dgvEnt[7, rowIndex].Value = eBetrag;
                        dgvEnt[8, rowIndex].Value = eBetrag *
                                                    Converting.ConvertToInt32(dgvEnt[6, rowIndex].Value);
                        ((MainForm)_form).EntgeltbetragAnpassen(eBetrag, rowIndex);
                        EntgeltSummeNeuBerechnen();
                    }

                    break;
            }

            ((MainForm)_form).PruefeAufUngleichheitenInEntgelten();
            // Only an edit of the key in the blank last row can add a new row, and only once that
            // row has a description.
            if (rowIndex != IndexLetzteZeile() || rowIndex < 0)
                return;
            if (columnIndex == 1)
            {
                if (!MainAnzeigeFunktionen.ZelleIstLeer(dgvEnt[2, rowIndex].Value))
                    AddRow();
            }
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Raised by OnPropertyChanged except on Unix; the tbSumme binding listens to it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region PRIVATE FUNKTIONEN
        /// <summary>
        /// On Unix the event is not raised, and the affected control is updated directly instead.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                InvokeUiControls(propertyName);
                return;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes the total into tbSumme with the same "N2" format as the binding.
        /// </summary>
        private void InvokeUiControls(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(EntgeltSumme):
                    tbSumme.Text = EntgeltSumme.ToString("N2", NumberFormatInfo.CurrentInfo);
                    break;
            }
        }

        /// <summary>
        /// Passes every row to the MainForm in one call. This is used in generated mode, which
        /// keeps no blank row. An empty grid sends nothing.
        /// </summary>
        private void AlleEntgelteUebernehmen()
        {
            var entgelte = (from DataGridViewRow row in dgvEnt.Rows
                            select GetEntgelt(row.Index)).ToList();

            if (!entgelte.Any())
                return;

            ((MainForm)_form).EntgelteUebernehmen(entgelte);
        }

        private void EinEntgeltUebernehmen()
        {
            // Returns when there is no current row or it has a negative index.
            if (dgvEnt.CurrentRow is not { Index: >= 0 })
                return;

            var index = dgvEnt.CurrentRow.Index;
            var entgelt = new List<Ent> { GetEntgelt(index) };
            ((MainForm)_form).EntgelteUebernehmen(entgelt);
        }

        /// <summary>
        /// Builds the transfer object from the row's cells. Rech. Nr. and Gesamtbetrag are not
        /// included, and Anzahl is passed as a double.
        /// </summary>
        private Ent GetEntgelt(int rowIndex)
        {
            return new Ent
            {
                Entgeltart = Converting.ConvertToString(dgvEnt[1, rowIndex].Value),
                Bezeichnung = Converting.ConvertToString(dgvEnt[2, rowIndex].Value),
                Abrechnungvon = Converting.ConvertToString(dgvEnt[3, rowIndex].Value),
                Abrechnungbis = Converting.ConvertToString(dgvEnt[4, rowIndex].Value),
                TageohneBerechnungBehandlung = Converting.ConvertToInt32(Converting.ConvertToString(dgvEnt[5, rowIndex].Value)),
                Entgeltanzahl = Converting.ConvertToDouble(dgvEnt[6, rowIndex].Value),
                Entgeltbetrag = Converting.ConvertToDouble(dgvEnt[7, rowIndex].Value),
                Kostengewicht = Converting.ConvertToDouble(dgvEnt[9, rowIndex].Value)
            };
        }

        /// <summary>
        /// Called from the EntgeltSumme setter in entered mode so the MainForm can update its own
        /// values that depend on the total.
        /// </summary>
        private void SummeTextChangedFunktion()
        {
            ((MainForm)_form).EntgeltSummeAnpassen();
        }

        private void SetDefaultImages(int row)
        {
            // Puts the delete image into column 10 of a new row, which is where
            // CellContentClickFunktion looks for delete clicks.
            dgvEnt[10, row].Value = Resources.delete1;
        }

        private void DeleteAllErfassteEntgelte()
        {
            ((MainForm)_form).AlleEntgelteEntfernen();
        }

        /// <summary>
        /// Down arrow in the key cell of the blank last row, with text typed, commits the edit.
        /// CellEndEdit then runs the search and may add a row, and the focus moves to the key cell
        /// of the new last row.
        /// </summary>
        private void KeyDownFunktion()
        {
            if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                return;

            if (dgvEnt.CurrentCell == null)
                return;
            if (dgvEnt.CurrentCell.RowIndex != IndexLetzteZeile())
                return;
            if (dgvEnt.CurrentCell.ColumnIndex != 1)
                return;
            if (Converting.ConvertToString(dgvEnt[1, dgvEnt.CurrentCell.RowIndex].EditedFormattedValue) == string.Empty)
                return;

            dgvEnt.EndEdit();
            dgvEnt.CurrentCell = dgvEnt[1, dgvEnt.Rows.Count - 1];
        }
        #endregion

        #region OVERRIDES
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Down)
                KeyDownFunktion();

            // The key is always passed on to the base handling, so normal navigation still
            // happens.
            return base.ProcessCmdKey(ref msg, keyData);

        }
        #endregion

        #region EVENTHANDLER
        private void dgvEnt_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // Das ist notwendig, da RowsRemoved aus ungeklärten Gründen beim Laden des Forms ausgelöst wird
                if (Common.Funktionen.Funktionen.IsOsUnix() && dgvEnt.Columns.Count == 0)
                    return;

                // Only the entered grid must keep a blank row.
                if (_dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte)
                    RowsRemovedFunktion();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "RowsRemoved", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer deletes; No and Cancel both leave the entries as they are.
                if (DialogResult.Yes == MessageBox.Show("Wollen Sie wirklich alle erfassten Entgelte löschen?",
                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Asterisk))
                {
                    if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                        return;

                    // The MainForm data is cleared first and the grid after, so both end up empty.
                    DeleteAllErfassteEntgelte();
                    DataGridViewBereinigen(_isPlus);
                }
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "DeleteAll_Click", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvEnt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each cell handler below forwards only in entered mode; the generated grid
                // ignores these events.
                if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                    return;
                CellContentClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellContentClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvEnt_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                    return;
                CellValidatingFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellValidating", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvEnt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                    return;
                CellDoubleClickFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellDoubleClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvEnt_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_dgvEntTypen != EnumDgvEntTypen.ErfassteEntgelte)
                    return;
                CellEndEditFunktion(e.RowIndex, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "CellEndEdit", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void btnAlleUebernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                // The transfer buttons act only in generated mode, the mode in which they are
                // shown.
                if (_dgvEntTypen != EnumDgvEntTypen.GenerierteEntgelte)
                    return;

                AlleEntgelteUebernehmen();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "AlleUebernehmen_Click", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void btnEinsUebernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dgvEntTypen != EnumDgvEntTypen.GenerierteEntgelte)
                    return;

                EinEntgeltUebernehmen();
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "EinsUebernehmen_Click", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        private void dgvEnt_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The delete column (10) and the Gesamtbetrag column (8) are not sortable.
                if (e.ColumnIndex == 10 || e.ColumnIndex == 8)
                    return;

                StarteSortieren((DataGridView)sender, e.ColumnIndex);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex, "ColumnHeaderMouseClick", true, Konfigurationen.GetDrgNameUndVersion);
            }
        }

        /// <summary>
        /// Sorts by re-filling the grid through a MainForm callback chosen by mode and by whether
        /// the entries were changed. Both change flags are saved and restored, so re-filling is not
        /// recorded as a user change.
        /// </summary>
        private void StarteSortieren(DataGridView dgv, int columnIndex)
        {
            var tempFallveraenderung = FallAenderung;
            var tempFallgeaendert = ((MainForm)_form)._fallaenderung;

            var sort = new SortEnt(_form, dgv, columnIndex, ((MainForm)_form).AktuellerFall, this);

            // In entered plus mode, changed entries are re-filled from the full entry list with
            // "Ent". Unchanged entries are re-filled from the generated results with "Ent_grp".
            if (_dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte && _isPlus)
                if (EntgelteManipuliert())
                    sort.Sortieren(((MainForm)_form).HinzufügenAllerEntgelteInDgvGenEnt, "Ent",
                        ((MainForm)_form).GetGruppierungsjahr(), _isPlus);
                else
                    sort.Sortieren(((MainForm)_form).HinzufügenAllerGeneriertenEntgelteInDatagridview, "Ent_grp",
                        ((MainForm)_form).GetGruppierungsjahr(), _isPlus);

            else if (_dgvEntTypen == EnumDgvEntTypen.ErfassteEntgelte)
                sort.Sortieren(((MainForm)_form).AlleEntDemDataGridViewHinzufuegen, "Ent",
                    ((MainForm)_form).GetGruppierungsjahr(), _isPlus);
            else
                sort.Sortieren(((MainForm)_form).HinzufügenAllerGeneriertenEntgelteInDatagridview, "Ent_grp",
                    ((MainForm)_form).GetGruppierungsjahr(), _isPlus);

            FallAenderung = tempFallveraenderung;
            ((MainForm)_form)._fallaenderung = tempFallgeaendert;


        }


        #endregion

        #region DESIGNER
        private IContainer components;
        private DataGridView dgvEnt;
        private TextBox tbSumme;
        private Label lbSumme;
        private Button btnAlleUebernehmen;
        private Button btnEinsUebernehmen;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnDeleteAll;
        private ToolTip toolTip;
        /// <summary>
        /// The column fields are added to the grid in this order, which gives the indexes 0 (Rech.
        /// Nr.) to 10 (delete) used throughout the class.
        /// </summary>
        private DataGridViewTextBoxColumn colRecNr;
        private DataGridViewTextBoxColumn colEntgelte;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewTextBoxColumn colVon;
        private DataGridViewTextBoxColumn colBis;
        private DataGridViewTextBoxColumn colToB;
        private DataGridViewTextBoxColumn colAnzahl;
        private DataGridViewTextBoxColumn colEBetrag;
        private DataGridViewTextBoxColumn colGBetrag;
        private DataGridViewTextBoxColumn colKostengewicht;
        private DataGridViewImageColumn colDel;

        /// <summary>
        /// Releases the designer container and the tooltip created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires all grid and button events. AllowUserToAddRows is off, so
        /// the blank input row is managed only through AddRow. Column 8 is set NotSortable, and the
        /// other columns use programmatic sorting through SortEnt.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            var entgelteStyle = new DataGridViewCellStyle();
            var bezeichnungStyle = new DataGridViewCellStyle();
            var vonStyle = new DataGridViewCellStyle();
            var bisStyle = new DataGridViewCellStyle();
            var tobStyle = new DataGridViewCellStyle();
            var anzahlStyle = new DataGridViewCellStyle();
            var eBetragStyle = new DataGridViewCellStyle();
            var gBetragStyle = new DataGridViewCellStyle();
            var kostengewichtStyle = new DataGridViewCellStyle();
            dgvEnt = new DataGridView();
            tbSumme = new TextBox();
            lbSumme = new Label();
            btnEinsUebernehmen = new Button();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            btnAlleUebernehmen = new Button();
            btnDeleteAll = new Button();
            toolTip = new ToolTip(components);
            colRecNr = new DataGridViewTextBoxColumn();
            colEntgelte = new DataGridViewTextBoxColumn();
            colBezeichnung = new DataGridViewTextBoxColumn();
            colVon = new DataGridViewTextBoxColumn();
            colBis = new DataGridViewTextBoxColumn();
            colToB = new DataGridViewTextBoxColumn();
            colAnzahl = new DataGridViewTextBoxColumn();
            colEBetrag = new DataGridViewTextBoxColumn();
            colGBetrag = new DataGridViewTextBoxColumn();
            colKostengewicht = new DataGridViewTextBoxColumn();
            colDel = new DataGridViewImageColumn();
            ((ISupportInitialize)dgvEnt).BeginInit();
            SuspendLayout();

            // dgvEnt
            dgvEnt.AllowDrop = true;
            dgvEnt.AllowUserToAddRows = false;
            dgvEnt.AllowUserToDeleteRows = false;
            dgvEnt.AllowUserToResizeRows = false;
            dgvEnt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvEnt.BackgroundColor = Color.FromArgb(216, 224, 254);
            dgvEnt.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(216, 224, 254);
            headerStyle.Font = new Font("Arial", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgvEnt.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvEnt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEnt.Columns.AddRange(new DataGridViewColumn[] { colRecNr, colEntgelte, colBezeichnung, colVon, colBis, colToB, colAnzahl, colEBetrag, colGBetrag, colKostengewicht, colDel });
            dgvEnt.EnableHeadersVisualStyles = false;
            dgvEnt.Font = Settings.Default.ArialStandard;
            dgvEnt.Location = new Point(0, 0);
            dgvEnt.Name = "dgvEnt";
            dgvEnt.RowHeadersVisible = false;
            dgvEnt.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvEnt.RowTemplate.Height = 18;
            dgvEnt.Size = new Size(874, 85);
            dgvEnt.TabIndex = 0;
            dgvEnt.CellContentClick += dgvEnt_CellContentClick;
            dgvEnt.CellDoubleClick += dgvEnt_CellDoubleClick;
            dgvEnt.CellEndEdit += dgvEnt_CellEndEdit;
            dgvEnt.CellValidating += dgvEnt_CellValidating;
            dgvEnt.ColumnHeaderMouseClick += dgvEnt_ColumnHeaderMouseClick;
            dgvEnt.RowsRemoved += dgvEnt_RowsRemoved;

            // tbSumme
            tbSumme.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tbSumme.BackColor = Color.FromArgb(192, 255, 255);
            tbSumme.BorderStyle = BorderStyle.FixedSingle;
            tbSumme.Font = Settings.Default.ArialStandard;
            tbSumme.Location = new Point(706, 90);
            tbSumme.Name = "tbSumme";
            tbSumme.ReadOnly = true;
            tbSumme.Size = new Size(100, 21);
            tbSumme.TabIndex = 1;
            tbSumme.TabStop = false;
            tbSumme.Tag = "Color:#C0FFFF";
            tbSumme.TextAlign = HorizontalAlignment.Right;

            // lbSumme
            lbSumme.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbSumme.AutoSize = true;
            lbSumme.Font = Settings.Default.ArialStandardBold;
            lbSumme.Location = new Point(646, 93);
            lbSumme.Name = "lbSumme";
            lbSumme.Size = new Size(54, 15);
            lbSumme.TabIndex = 2;
            lbSumme.Text = "Summe:";

            // btnEinsUebernehmen
            btnEinsUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnEinsUebernehmen.FlatAppearance.BorderColor = SystemColors.Control;
            btnEinsUebernehmen.FlatAppearance.MouseOverBackColor = SystemColors.GradientActiveCaption;
            btnEinsUebernehmen.FlatStyle = FlatStyle.Flat;
            btnEinsUebernehmen.Image = Resources.navigate_down1;
            btnEinsUebernehmen.Location = new Point(384, 90);
            btnEinsUebernehmen.Name = "btnEinsUebernehmen";
            btnEinsUebernehmen.Size = new Size(30, 26);
            btnEinsUebernehmen.TabIndex = 1;
            btnEinsUebernehmen.Tag = "Skip";
            toolTip.SetToolTip(btnEinsUebernehmen, "Übernimmt das ausgewählte Entgelt in die erfassten Entgelte");
            btnEinsUebernehmen.UseVisualStyleBackColor = true;
            btnEinsUebernehmen.Click += btnEinsUebernehmen_Click;

            // dataGridViewImageColumn1
            dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = Resources.delete1;
            dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.Width = 20;

            // btnAlleUebernehmen
            btnAlleUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAlleUebernehmen.FlatAppearance.BorderColor = SystemColors.Control;
            btnAlleUebernehmen.FlatAppearance.MouseOverBackColor = SystemColors.GradientActiveCaption;
            btnAlleUebernehmen.FlatStyle = FlatStyle.Flat;
            btnAlleUebernehmen.Image = Resources.navigate_down2;
            btnAlleUebernehmen.Location = new Point(420, 90);
            btnAlleUebernehmen.Name = "btnAlleUebernehmen";
            btnAlleUebernehmen.Size = new Size(30, 26);
            btnAlleUebernehmen.TabIndex = 2;
            btnAlleUebernehmen.Tag = "Skip";
            toolTip.SetToolTip(btnAlleUebernehmen, "Übernimmt alle generierten Entgelte in die Erfassten Entgelte");
            btnAlleUebernehmen.UseVisualStyleBackColor = true;
            btnAlleUebernehmen.Click += btnAlleUebernehmen_Click;

            // btnDeleteAll
            btnDeleteAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDeleteAll.FlatAppearance.BorderColor = SystemColors.Control;
            btnDeleteAll.FlatAppearance.MouseOverBackColor = SystemColors.GradientActiveCaption;
            btnDeleteAll.FlatStyle = FlatStyle.Flat;
            btnDeleteAll.Image = Resources.delete1;
            btnDeleteAll.Location = new Point(848, 85);
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Size = new Size(30, 26);
            btnDeleteAll.TabIndex = 3;
            btnDeleteAll.Tag = "Skip";
            toolTip.SetToolTip(btnDeleteAll, "Löscht alle erfassten Entgelte");
            btnDeleteAll.UseVisualStyleBackColor = true;
            btnDeleteAll.Click += btnDeleteAll_Click;

            // colRecNr
            colRecNr.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colRecNr.HeaderText = "Rech. Nr.";
            colRecNr.MaxInputLength = 5;
            colRecNr.Name = "colRecNr";
            colRecNr.SortMode = DataGridViewColumnSortMode.Programmatic;
            colRecNr.ToolTipText = "Nummer aus Rechnung (Nr.)";
            colRecNr.Visible = false;
            colRecNr.Width = 62;

            // colEntgelte
            colEntgelte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            entgelteStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colEntgelte.DefaultCellStyle = entgelteStyle;
            colEntgelte.HeaderText = "Entgelte";
            colEntgelte.MaxInputLength = 8;
            colEntgelte.Name = "colEntgelte";
            colEntgelte.SortMode = DataGridViewColumnSortMode.Programmatic;
            colEntgelte.Width = 76;

            // colBezeichnung
            colBezeichnung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            bezeichnungStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colBezeichnung.DefaultCellStyle = bezeichnungStyle;
            colBezeichnung.HeaderText = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            colBezeichnung.SortMode = DataGridViewColumnSortMode.Programmatic;

            // colVon
            colVon.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            vonStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            colVon.DefaultCellStyle = vonStyle;
            colVon.HeaderText = "von";
            colVon.MaxInputLength = 16;
            colVon.Name = "colVon";
            colVon.SortMode = DataGridViewColumnSortMode.Programmatic;
            colVon.Width = 70;

            // colBis
            colBis.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            bisStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            colBis.DefaultCellStyle = bisStyle;
            colBis.HeaderText = "bis";
            colBis.MaxInputLength = 16;
            colBis.Name = "colBis";
            colBis.SortMode = DataGridViewColumnSortMode.Programmatic;
            colBis.Width = 70;

            // colToB
            colToB.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tobStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            colToB.DefaultCellStyle = tobStyle;
            colToB.HeaderText = "ToB";
            colToB.MaxInputLength = 5;
            colToB.Name = "colToB";
            colToB.SortMode = DataGridViewColumnSortMode.Programmatic;
            colToB.Width = 52;

            // colAnzahl
            colAnzahl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            anzahlStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            colAnzahl.DefaultCellStyle = anzahlStyle;
            colAnzahl.HeaderText = "Anzahl";
            colAnzahl.MaxInputLength = 6;
            colAnzahl.Name = "colAnzahl";
            colAnzahl.SortMode = DataGridViewColumnSortMode.Programmatic;
            colAnzahl.Width = 67;

            // colEBetrag
            colEBetrag.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            eBetragStyle.Alignment = DataGridViewContentAlignment.TopRight;
            eBetragStyle.Format = "N2";
            eBetragStyle.NullValue = null;
            colEBetrag.DefaultCellStyle = eBetragStyle;
            colEBetrag.HeaderText = "E - Betrag";
            colEBetrag.MaxInputLength = 13;
            colEBetrag.Name = "colEBetrag";
            colEBetrag.SortMode = DataGridViewColumnSortMode.Programmatic;
            colEBetrag.Width = 85;

            // colGBetrag
            colGBetrag.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gBetragStyle.Alignment = DataGridViewContentAlignment.TopRight;
            gBetragStyle.Format = "N2";
            gBetragStyle.NullValue = null;
            colGBetrag.DefaultCellStyle = gBetragStyle;
            colGBetrag.HeaderText = "G - Betrag";
            colGBetrag.MaxInputLength = 20;
            colGBetrag.Name = "colGBetrag";
            colGBetrag.ReadOnly = true;
            colGBetrag.SortMode = DataGridViewColumnSortMode.NotSortable;
            colGBetrag.Width = 67;

            // colKostengewicht
            colKostengewicht.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            kostengewichtStyle.Alignment = DataGridViewContentAlignment.TopRight;
            colKostengewicht.DefaultCellStyle = kostengewichtStyle;
            colKostengewicht.HeaderText = "Kostengewicht";
            colKostengewicht.MaxInputLength = 13;
            colKostengewicht.Name = "colKostengewicht";
            colKostengewicht.ReadOnly = true;
            colKostengewicht.SortMode = DataGridViewColumnSortMode.Programmatic;
            colKostengewicht.Width = 112;

            // colDel
            colDel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colDel.HeaderText = "";
            colDel.Image = Resources.delete1;
            colDel.Name = "colDel";
            colDel.Width = 20;

            // DataGridViewENT
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(btnDeleteAll);
            Controls.Add(btnEinsUebernehmen);
            Controls.Add(btnAlleUebernehmen);
            Controls.Add(lbSumme);
            Controls.Add(tbSumme);
            Controls.Add(dgvEnt);
            Name = "DataGridViewENT";
            Size = new Size(874, 116);
            ((ISupportInitialize)dgvEnt).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Result of a cell check. Nichts means unchanged, so nothing is done; Ok means accepted
        /// and passed on; NichtOk means rejected and a warning is shown.
        /// </summary>
        internal enum EnumErgebnis
        {
            Nichts = 0,
            Ok = 1,
            NichtOk = 2
        }
    }
}
