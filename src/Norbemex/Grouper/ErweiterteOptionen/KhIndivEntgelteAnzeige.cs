namespace Norbemex.Grouper.ErweiterteOptionen
{
    using Common.Funktionen;
    using Norbemex.Grouper.Datentypen;
    using Norbemex.Grouper.Enumerationen;
    using Norbemex.Grouper.Fallsuche;
    using Norbemex.Grouper.Farben;
    using Norbemex.Grouper.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the fees a hospital has agreed individually. It validates cells as they are
    /// edited, keeps one blank input row at the end, and saves to the database or the text file,
    /// depending on where the rows were loaded from.
    /// </summary>
    public class KhIndivEntgelteAnzeige : Form
    {
        private const string GueltigAbContextName = "GueltigAbContextMenu";
        private const string GueltigBisContextName = "GueltigBisContextMenu";
        /// <summary>
        /// Used together with the next file only when the database read returns null.
        /// </summary>
        private readonly string _dateiPfadDrgkhIndiv = Path.Combine(Konstanten.DrgParam, "drgkhindiv.txt");
        private readonly string _dateiPfadDrgkhinKraft = Path.Combine(Konstanten.DrgParam, "drgkhinkraft.txt");
        private readonly EnumVariante _enumVariante;
        private readonly StammStammdaten _stammdaten;
        private readonly string _krankenhausIk;
        private readonly string _krankenhausname;
        private readonly string _aufnahmedatum;
        /// <summary>
        /// True only while Start loads and binds the data.
        /// </summary>
        private bool _wirdEingelesen;
        private bool _istTextdatei;
        private bool _scrollbalkenAnpassen;
        /// <summary>
        /// The direction the next header click will use.
        /// </summary>
        private ListSortDirection _sortDirection;
        /// <summary>
        /// Replaced wholesale on load and on deletion, where ElementLoeschen takes it by ref, so
        /// always read the field rather than keeping an older reference.
        /// </summary>
        internal SortierbareBindingList<KhIndivEntgelte> DataList = new SortierbareBindingList<KhIndivEntgelte>();
        private IContainer components;
        private DataGridView dgv;
        private Button btnAbbrechen;
        private Button btnSpeichern;
        private Button btnNeu;
        private Label lbInfoText;
        private SplitContainer splitContainer;
        private TableLayoutPanel tableLayoutPanel;
        private Panel panel;
        private Label lbIkText;
        private Label lbIk;
        private TextBox tbKrankenhausname;
        private Panel pBackground;
        private SplitContainer scBackground;
        private SplitContainer scFilter;
        private DataGridView dgvFilterEingabe;
        private Panel pFilterBackground;
        private VScrollBar dgvScrollBar;
        private Panel pMonoFilter;
        private TableLayoutPanel tlpFilterAnzahl;
        private LinkLabel lbFilterLoeschen;
        private Label lbAnzahl;
        private FlowLayoutPanel flpFilter;
        private Panel panelIk;
        private Label lbFilterIk;
        private TextBox tbIk;
        private Panel panelBezugsentgelt;
        private Label lbBezugsentgelt;
        private TextBox tbBezugsentgelt;
        private Panel panelEntgelt;
        private Label lbEntgelt;
        private TextBox tbEntgelt;
        private Panel pnaleBez;
        private Label lbBezeichnung;
        private TextBox tbBezeichnung;
        private Panel panelAb;
        private Label lbAb;
        private TextBox tbAb;
        private Panel panelBis;
        private Label lbBis;
        private TextBox tbBis;
        private Panel panelBetrag;
        private Label lbBetrag;
        private TextBox tbBetrag;
        private Panel panelZuschlagOgvd;
        private Label lbZuschlagOgvd;
        private TextBox tbZuschlagOgvd;
        private Panel panelOgvd;
        private Label lbOgvd;
        private TextBox tbOgvd;
        private Panel panelAbschlagUgvd;
        private Label lbAbschlagUgvd;
        private TextBox tbAbschlagUgvd;
        private Panel panelUgvd;
        private Label lbUgvd;
        private TextBox tbUgvd;
        private Panel panelAbschlagVerlegung;
        private Label lbAbschlagVerlegung;
        private TextBox tbAbschlagVerlegung;
        private Panel panelMgvd;
        private Label lbMgvd;
        private TextBox tbMgvd;
        private Panel panelVerlegepauschale;
        private CheckBox cbVerlegepauschale;
        private Panel panelBerechnung;
        private Label label8;
        private ComboBox cbBerechnung;
        private DataGridViewTextBoxColumn colIkFilter;
        private DataGridViewTextBoxColumn colBezugsentgeltFilter;
        private DataGridViewTextBoxColumn colEntgeltFilter;
        private DataGridViewTextBoxColumn colBezeichnungFilter;
        private DataGridViewTextBoxColumn colGueltigAbFilter;
        private DataGridViewTextBoxColumn colGueltigBisFilter;
        private DataGridViewTextBoxColumn colBetragFilter;
        private DataGridViewTextBoxColumn colZuschlagOgvdFilter;
        private DataGridViewTextBoxColumn colOgvdFilter;
        private DataGridViewTextBoxColumn colAbschlagUgvdFilter;
        private DataGridViewTextBoxColumn colUgvdFilter;
        private DataGridViewTextBoxColumn colAbschlagVerlegungFilter;
        private DataGridViewTextBoxColumn colMgvdFilter;
        private DataGridViewCheckBoxColumn colVerlegepauschaleFilter;
        private DataGridViewComboBoxColumn colBerechnungFilter;
        private DataGridViewImageColumn colDeleteFilter;
        private DataGridViewTextBoxColumn colIk;
        private DataGridViewTextBoxColumn colBezugsentgelt;
        private DataGridViewTextBoxColumn colEntgelt;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewTextBoxColumn colGueltigAb;
        private DataGridViewTextBoxColumn colGueltigBis;
        private DataGridViewTextBoxColumn colBetrag;
        private DataGridViewTextBoxColumn colZuschlagOgvd;
        private DataGridViewTextBoxColumn colOgvd;
        private DataGridViewTextBoxColumn colAbschlagUgvd;
        private DataGridViewTextBoxColumn colUgvd;
        private DataGridViewTextBoxColumn colAbschlagVerlegung;
        private DataGridViewTextBoxColumn colMgvd;
        private DataGridViewCheckBoxColumn colVerlegepauschale;
        private DataGridViewComboBoxColumn colBerechnung;
        private DataGridViewImageColumn colEntfernen;
        private Label lbGueltigZumValue;
        private Label lbGueltigZum;
        /// <summary>
        /// Starts true to match the scroll bar's initial Visible state.
        /// </summary>
        private bool _isScrollbarVisible = true;

        /// <summary>
        /// A null krankenhausname hides the name panel. The mouse wheel handler is attached here
        /// because the designer does not wire it.
        /// </summary>
        public KhIndivEntgelteAnzeige(EnumVariante enumVariante, StammStammdaten stammdaten, string krankenhausIk, string aufnahmedatum, string krankenhausname = null)
        {
            this._enumVariante = enumVariante;
            this._stammdaten = stammdaten;
            this._krankenhausIk = krankenhausIk;
            this._krankenhausname = krankenhausname;
            this._aufnahmedatum = aufnahmedatum;
            this.InitializeComponent();
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false, "", "");
            this.dgv.MouseWheel += this.DgvDaten_MouseWheel;
            this.InitializeTextboxEvents();
            this.ShowNeededFilter();
        }

        #region Initialize

        private void InitializeTextboxEvents()
        {
            var filterTextboxen = new[] { tbIk, tbBezugsentgelt, tbEntgelt, tbBezeichnung, tbAb, tbBis, tbBetrag, tbZuschlagOgvd, tbOgvd, tbAbschlagUgvd, tbUgvd, tbAbschlagVerlegung, tbMgvd };
            foreach (var textbox in filterTextboxen)
            {
                textbox.Validated += this.Tb_Validated;
            }
        }

        /// <summary>
        /// Validated fires when focus leaves a text box, so the Unix text filters apply on leaving
        /// a field, not on each key.
        /// </summary>
        private void Tb_Validated(object sender, EventArgs e)
        {
            this.AnzeigeFiltern();
        }

        /// <summary>
        /// Unix uses the text box filter panel with the grid's own headers and scroll bars. Windows
        /// uses the one-row filter grid, whose headers stand in for the data grid headers, together
        /// with the custom VScrollBar.
        /// </summary>
        private void ShowNeededFilter()
        {
            if (Funktionen.IsOsUnix())
            {
                scFilter.Dock = DockStyle.Fill;
                scFilter.Panel1Collapsed = true;
                scFilter.Height = 90;
                scBackground.SplitterDistance = 90;
                dgv.ColumnHeadersVisible = true;
                dgv.ScrollBars = ScrollBars.Both;
                dgvScrollBar.Visible = false;
                this._isScrollbarVisible = false;
                // The hidden custom scroll bar's width is given to the grid area.
                scBackground.Width += dgvScrollBar.Width;
            }
            else
            {
                scFilter.Panel2Collapsed = true;
                scFilter.Height = 53;
                scBackground.SplitterDistance = 53;
                scBackground.FixedPanel = FixedPanel.Panel1;
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Loads the rows from the database, or from the text file when the database read returns
        /// null. A null result, not an empty list, switches _istTextdatei and with it the save
        /// target.
        /// </summary>
        private void Einlesen()
        {
            try
            {
                this.DataList = KhIndivEntgelteFunktionen.DatenbankAuslesen(this._stammdaten, this._krankenhausIk,this._aufnahmedatum);
                if (this.DataList == null)
                {
                    this._istTextdatei = true;
                    this.DataList = KhIndivEntgelteFunktionen.TextdateiEinlesen(this._dateiPfadDrgkhIndiv, this._krankenhausIk, this._enumVariante);
                }

                this.dgv.DataSource = this.DataList;
                if (!Funktionen.IsOsUnix())
                {
                    // The filter grid has exactly one row. GetFilter reads row 0, so this row has
                    // to exist before AnzeigeFiltern runs.
                    this.dgvFilterEingabe.Rows.Add();
                }

                this.AnzeigeFiltern();
            }
            catch (Exception e1)
            {
                Messaging.HandleError(e1);
                // A failed text file read leaves the null of the database read, so the grid
                // starts empty.
                this.DataList = this.DataList ?? new SortierbareBindingList<KhIndivEntgelte>();
                this.dgv.DataSource = this.DataList;
                try
                {
                    // The row is added only if missing, so a failure after the first Add does not
                    // create a second filter row.
                    if (!Funktionen.IsOsUnix() && dgvFilterEingabe.Rows.Count == 0)
                    {
                        this.dgvFilterEingabe.Rows.Add();
                    }

                    this.AnzeigeFiltern();
                }
                catch (Exception e2)
                {
                }
            }
            finally
            {
                // Runs on every path, so the delete images are set on Unix even after a load
                // error.
                this.SetDefaultImages();
            }
        }
        /// <summary>
        /// AutoGenerateColumns is off, so only the designer columns appear. The Berechnung
        /// drop-down lists each enum value with its DescriptionAttribute text, ordered by enum
        /// value.
        /// </summary>
        private void DataGridViewEinstellungenSetzen()
        {
            this.dgv.AutoGenerateColumns = false;
            ((DataGridViewComboBoxColumn)this.dgv.Columns["colBerechnung"]).DisplayMember = "Description";
            ((DataGridViewComboBoxColumn)this.dgv.Columns["colBerechnung"]).ValueMember = "Value";
            ((DataGridViewComboBoxColumn)this.dgv.Columns["colBerechnung"]).DataSource = Enum.GetValues(typeof(EnumKhIndivBerechnung))
                .Cast<Enum>()
                .Select(value => new
                {
                    Description = (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description,
                    value
                })
                .OrderBy(item => item.value)
                .ToList();
        }
        /// <summary>
        /// A row counts as empty when the key, date and duration fields are null or empty. Ik,
        /// Bezeichnung, Betrag, Verlegepauschale and Berechnung are ignored, so a row holding only
        /// those still counts as empty.
        /// </summary>
        private bool IsRowEmpty(int rowIndex)
        {
            var myRow = (KhIndivEntgelte)this.dgv.Rows[rowIndex].DataBoundItem;

            return string.IsNullOrEmpty(myRow.Bezugsentgelt) && string.IsNullOrEmpty(myRow.Entgelt) && string.IsNullOrEmpty(myRow.GueltigAb) && string.IsNullOrEmpty(myRow.GueltigBis) && myRow.ZuschlagOgvd == null && myRow.Ogvd == null && myRow.AbschlagUgvd == null && myRow.Ugvd == null && myRow.AbschlagVerlegung == null && myRow.Mgvd == null;
        }
        /// <summary>
        /// Returns false to keep the dialog open. Validation stops at the first invalid cell and
        /// focuses it, so nothing is written unless every edited row passes.
        /// </summary>
        private bool OptionenSpeichern()
        {
            Funktionen.ShowWaitCursor();
            foreach (DataGridViewRow rowItem in this.dgv.Rows.Cast<DataGridViewRow>().ToList())
            {
                // Empty rows are dropped before saving only for the DRG variant. Other variants
                // keep them.
                if (IsRowEmpty(rowItem.Index))
                {
                    if (this._enumVariante == EnumVariante.Drg)
                    {
                        this.DataList.Remove((KhIndivEntgelte)rowItem.DataBoundItem);
                    }
                }
                else if (((KhIndivEntgelte)rowItem.DataBoundItem).WurdeBearbeitet)
                {
                    // Columns 1 and 2 are the fee keys. Empty keys pass when typing into a cell
                    // but fail here, because allowEmpty is false. EditedFormattedValue includes a
                    // cell that is still being edited.
                    if (this.EntgeltschluesselUeberpruefen(this.dgv[1, rowItem.Index].EditedFormattedValue, false) == EnumKhIndivEingabePruefung.EntgeltUngueltig)
                    {
                        KhIndivFunktionen.ShowMessageBoxInvalidEntgelt();
                        this.SetAndFocusCell(1, rowItem.Index);
                        return false;
                    }

                    if (this.EntgeltschluesselUeberpruefen(this.dgv[2, rowItem.Index].EditedFormattedValue, false) == EnumKhIndivEingabePruefung.EntgeltUngueltig)
                    {
                        KhIndivFunktionen.ShowMessageBoxInvalidEntgelt();
                        this.SetAndFocusCell(2, rowItem.Index);
                        return false;
                    }

                    if (KhIndivFunktionen.DatumUeberpruefen(this.dgv[4, rowItem.Index].EditedFormattedValue, false) == EnumKhIndivEingabePruefung.FormatUngueltig)
                    {
                        KhIndivFunktionen.ShowMessageBoxInvalidDatum();
                        this.SetAndFocusCell(4, rowItem.Index);
                        return false;
                    }

                    if (KhIndivFunktionen.DatumUeberpruefen(this.dgv[5, rowItem.Index].EditedFormattedValue, false) == EnumKhIndivEingabePruefung.FormatUngueltig)
                    {
                        KhIndivFunktionen.ShowMessageBoxInvalidDatum();
                        this.SetAndFocusCell(5, rowItem.Index);
                        return false;
                    }
                }
            }

            // The in-force prompt runs only after all rows pass, and its Cancel aborts before
            // anything is written.
            if (!this.InKraftUeberpruefen())
            {
                return false;
            }

            // This restores the trailing blank row, unless one already exists, before the list is
            // handed to the writer.
            this.NeuenDatensatzHinzufuegen();
            // The target follows where the data was read from in Einlesen.
            if (this._istTextdatei)
            {
                KhIndivEntgelteFunktionen.TextdateiSchreiben(this.DataList, this._dateiPfadDrgkhIndiv, this._enumVariante, this._krankenhausIk);
            }
            else
            {
                KhIndivEntgelteFunktionen.DatenbankFuellen(this.DataList, this._stammdaten, this._krankenhausIk, this._aufnahmedatum);
            }

            return true;
        }

        private void SetAndFocusCell(int columnIndex, int rowIndex)
        {
            this.dgv.CurrentCell = this.dgv[columnIndex, rowIndex];
            this.dgv.Focus();
        }

        private void SetIk()
        {
            this.lbIk.Text = _krankenhausIk;
        }


        /// <summary>
        /// Without an admission date, both labels are hidden. A date that does not parse leaves
        /// them visible with an empty value.
        /// </summary>
        private void SetGueltigZum()
        {
            if (string.IsNullOrEmpty(this._aufnahmedatum))
            {
                this.lbGueltigZum.Visible = false;
                this.lbGueltigZumValue.Visible = false;

                return;
            }

            var datum = Converting.ConvertObjectToDateTime(this._aufnahmedatum);
            if (datum != null)
            {
                this.lbGueltigZumValue.Text = datum.Value.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// A null name collapses the name panel. An empty string still shows the panel, with no
        /// text.
        /// </summary>
        private void SetKrankenhausname()
        {
            if (this._krankenhausname == null)
            {
                this.splitContainer.Panel1Collapsed = true;
                return;
            }

            this.tbKrankenhausname.Text = _krankenhausname;
            this.splitContainer.Panel1Collapsed = false;
            this.splitContainer.SplitterDistance = 15;
        }
        /// <summary>
        /// The text fields start as empty strings, not null, so the string filters in DoFilter can
        /// call Contains on them. IsRowEmpty counts these as empty.
        /// </summary>
        private void AddNewItemToList()
        {
            this.DataList.Add(new KhIndivEntgelte { Bezugsentgelt = string.Empty, Entgelt = string.Empty, Bezeichnung = string.Empty, GueltigAb = string.Empty, GueltigBis = string.Empty });
        }
        #endregion
        #region Events

        /// <summary>
        /// _wirdEingelesen makes the cell validating, changed and end-edit handlers return at once
        /// while the grid is bound, so loading raises no checks and marks no rows as edited.
        /// </summary>
        private void Start()
        {
            this._wirdEingelesen = true;
            MainAnzeigeFunktionen.DoubleBufferedControl(this.dgv, true);
            this.DataGridViewEinstellungenSetzen();
            this.Einlesen();
            // An empty result still gets one blank row, so the user has a row to type into.
            if (this.DataList.Count == 0)
            {
                this.NeuenDatensatzHinzufuegen(true);
            }

            this._wirdEingelesen = false;
        }
        /// <summary>
        /// Keeps exactly one blank row at the end of the list. An automatic call, without neuClick,
        /// does nothing while a filter hides rows, which shows as a grid row count different from
        /// DataList.Count. The Neu button clears the filter first.
        /// </summary>
        private void NeuenDatensatzHinzufuegen(bool neuClick = false)
        {
            if (neuClick)
            {
                FilterEntfernen();
            }
            else
            {
                if (this.dgv.Rows.Count != this.DataList.Count)
                {
                    return;
                }
            }

            // A trailing empty row already exists, so no second one is added.
            if (this.dgv.Rows.Count > 0 && IsRowEmpty(this.dgv.Rows.Count - 1))
            {
                return;
            }

            this.AddNewItemToList();

            if (this._enumVariante == EnumVariante.Drg)
            {
                // lbIk.Text holds the hospital IK only because SetIk runs before Start in the Load
                // handler. Until then the label shows its designer text.
                this.DataList[this.DataList.Count - 1].Ik = this.lbIk.Text;
            }

            FilterEntfernen();
            this.dgv.DataSource = this.DataList;
            // Only now is the new entry the grid's last row; before, the grid may show a filtered
            // copy without it.
            this.SetDefaultImage(this.dgv.Rows.Count - 1);
            this.FilterInformationAnpassen(this.dgv.Rows.Count, this.DataList.Count);
            this.dgv.FirstDisplayedScrollingRowIndex = this.dgv.Rows.Count - 1;
            this.dgv.Rows[this.dgv.Rows.Count - 1].Cells[0].Selected = true;
        }

        /// <summary>
        /// Every change marks the row as edited, which OptionenSpeichern uses to decide what to
        /// validate. Editing any column except IK fills an empty IK from the hospital IK.
        /// </summary>
        private void CellValueChangedFunktion(int columnIndex, int rowIndex)
        {
            this.DataList[rowIndex].WurdeBearbeitet = true;
            if (columnIndex == 0)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.DataList[rowIndex].Ik))
            {
                this.DataList = KhIndivFunktionen.IkUebernehmen(this.DataList, rowIndex, this._krankenhausIk);
            }
        }
        /// <summary>
        /// Validates one cell by column index: 0 IK, 1 and 2 fee keys, 4 and 5 dates, 6 a required
        /// double, 7/9/11 optional doubles, 8/10/12 optional Int16 values (−32768 to 32767).
        /// Columns 3, 13, 14 and 15 are not checked.
        /// </summary>
        private EnumKhIndivEingabePruefung EingabeRichtig(int columnIndex, int rowIndex)
        {
            switch (columnIndex)
            {
                case 0:
                    // The literal "0" is accepted without running the IK check.
                    if (Converting.ConvertToString(this.dgv[columnIndex, rowIndex].EditedFormattedValue) == "0")
                    {
                        return EnumKhIndivEingabePruefung.Ok;
                    }

                    if (KhIndivFunktionen.IkUeberpruefen(this.dgv[columnIndex, rowIndex].EditedFormattedValue, false))
                    {
                        return EnumKhIndivEingabePruefung.Ok;
                    }

                    return EnumKhIndivEingabePruefung.IkUngueltig;

                case 1:
                case 2:
                    return this.EntgeltschluesselUeberpruefen(this.dgv[columnIndex, rowIndex].EditedFormattedValue, true);

                case 4:
                    var datum = KhIndivFunktionen.DatumUeberpruefen(this.dgv[columnIndex, rowIndex].EditedFormattedValue, true);
                    if (datum != EnumKhIndivEingabePruefung.Ok)
                    {
                        return datum;
                    }

                    // The typed start date is checked against the stored GueltigBis of the row.
                    // The overlap check below uses the edited values of both cells.
                    datum = KhIndivFunktionen.DatumTimespanUeberpruefen(this.dgv[columnIndex, rowIndex].EditedFormattedValue, this.DataList[rowIndex].GueltigBis);
                    if (datum != EnumKhIndivEingabePruefung.Ok)
                    {
                        return datum;
                    }

                    return this.UeberschneidendesDatumPruefen(Converting.ConvertToString(this.dgv[4, rowIndex].EditedFormattedValue), Converting.ConvertToString(this.dgv[5, rowIndex].EditedFormattedValue), rowIndex);

                case 5:
                    datum = KhIndivFunktionen.DatumUeberpruefen(this.dgv[columnIndex, rowIndex].EditedFormattedValue, true);
                    if (datum != EnumKhIndivEingabePruefung.Ok)
                    {
                        return datum;
                    }

                    // Same as the start date, mirrored: the stored GueltigAb is checked against
                    // the typed end date.
                    datum = KhIndivFunktionen.DatumTimespanUeberpruefen(this.DataList[rowIndex].GueltigAb, this.dgv[columnIndex, rowIndex].EditedFormattedValue);
                    if (datum != EnumKhIndivEingabePruefung.Ok)
                    {
                        return datum;
                    }

                    return this.UeberschneidendesDatumPruefen(Converting.ConvertToString(this.dgv[4, rowIndex].EditedFormattedValue), Converting.ConvertToString(this.dgv[5, rowIndex].EditedFormattedValue), rowIndex);

                case 6:
                    if (MainAnzeigeFunktionen.GueltigerDoubleValue(this.dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        return EnumKhIndivEingabePruefung.Ok;
                    }

                    return EnumKhIndivEingabePruefung.UngueltigerDouble;

                case 7:
                case 9:
                case 11:
                    if (MainAnzeigeFunktionen.NullOrDouble(this.dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        return EnumKhIndivEingabePruefung.Ok;
                    }

                    return EnumKhIndivEingabePruefung.UngueltigerDouble;

                case 8:
                case 10:
                case 12:
                    if (MainAnzeigeFunktionen.NullOrInt16(this.dgv[columnIndex, rowIndex].EditedFormattedValue))
                    {
                        return EnumKhIndivEingabePruefung.Ok;
                    }

                    return EnumKhIndivEingabePruefung.UngueltigerInt16;

                default:
                    return EnumKhIndivEingabePruefung.Ok;
            }
        }

        /// <summary>
        /// Compares the date range of one row against every other row with the same IK and
        /// Bezugsentgelt. If IK, Bezugsentgelt or either date is empty, the check passes.
        /// </summary>
        internal EnumKhIndivEingabePruefung UeberschneidendesDatumPruefen(string gueltigAb, string gueltigBis, int rowIndex)
        {
            Funktionen.ShowWaitCursor();
            var ik = this.DataList[rowIndex].Ik;
            var bezugsentgelt = this.DataList[rowIndex].Bezugsentgelt;
            if (string.IsNullOrEmpty(ik) || string.IsNullOrEmpty(bezugsentgelt) || string.IsNullOrEmpty(gueltigAb) || string.IsNullOrEmpty(gueltigBis))
            {
                return EnumKhIndivEingabePruefung.Ok;
            }

            var neuAb = Converting.ConvertObjectToDateTime(gueltigAb);
            var neuBis = Converting.ConvertObjectToDateTime(gueltigBis);
            // The final list entry is never compared.
            for (var i = 0; i < this.DataList.Count - 1; i++)
            {
                if (i == rowIndex || this.DataList[i].Ik != ik || this.DataList[i].Bezugsentgelt != bezugsentgelt)
                {
                    continue;
                }

                var alterAb = Converting.ConvertObjectToDateTime(this.DataList[i].GueltigAb);
                var alterBis = Converting.ConvertObjectToDateTime(this.DataList[i].GueltigBis);
                // An unparsable date on either side ends the whole check as correct, not just this
                // pair.
                if (neuAb == null || neuBis == null || alterAb == null || alterBis == null)
                {
                    return EnumKhIndivEingabePruefung.Ok;
                }

                // A false result from UeberschneidendesDatum is treated as a range conflict.
                if (MainAnzeigeFunktionen.UeberschneidendesDatum(neuAb.Value, neuBis.Value, alterAb.Value, alterBis.Value) == false)
                {
                    return EnumKhIndivEingabePruefung.TimeSpanUngueltig;
                }
            }

            return EnumKhIndivEingabePruefung.Ok;
        }

        /// <summary>
        /// Supplies the rows that the in-force check looks at. On Windows this is the whole
        /// DataList. On Unix only the rows currently in the grid are used, so an active filter
        /// narrows the check, and each row carries only the hospital IK and its GueltigAb.
        /// </summary>
        private BindingList<KhIndivEntgelte> GetKhIndivList()
        {
            if (!Funktionen.IsOsUnix())
            {
                return DataList;
            }

            var khIndivList = new BindingList<KhIndivEntgelte>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var gueltig = Converting.ConvertToString(row.Cells[4].Value);
                // At least four characters are required because GetAllMissingEntrys takes the last
                // four characters of GueltigAb as the year.
                if (!string.IsNullOrEmpty(gueltig) && gueltig.Length >= 4)
                {
                    khIndivList.Add(new KhIndivEntgelte { Ik = _krankenhausIk, GueltigAb = gueltig });
                }
            }
            return khIndivList;
        }

        internal EnumKhIndivEingabePruefung EntgeltschluesselUeberpruefen(object editedFormattedValue, bool allowEmpty)
        {
            if (allowEmpty)
            {
                if (KhIndivFunktionen.CellValueIsNullOrLengthZero(editedFormattedValue))
                {
                    return EnumKhIndivEingabePruefung.Ok;
                }
            }

            if (Funktionen.IstGueltigerEntgeltschluessel(editedFormattedValue.ToString()))
            {
                return EnumKhIndivEingabePruefung.Ok;
            }

            return EnumKhIndivEingabePruefung.EntgeltUngueltig;
        }

        private bool InKraftUeberpruefen()
        {
            // The in-force data is read from the same kind of storage as the fees: the text file
            // when the fees came from the text file, the database otherwise.
            var inKraft = this._istTextdatei ? KhIndivEntgelteInKraftFunktionen.TextdateiEinlesen(this._dateiPfadDrgkhinKraft, this._krankenhausIk, this._enumVariante) : KhIndivEntgelteInKraftFunktionen.DatenbankAuslesen(this._stammdaten, this._krankenhausIk);
            BindingList<KhIndivEntgelteInKraft> fehlendeListInKraft = this.GetAllMissingEntrys(inKraft, this.GetKhIndivList());
            if (fehlendeListInKraft.Count == 0)
            {
                return true;
            }

            // Missing entries are added before the user is asked, so Yes writes the combined list,
            // including the replacements prepared in GetAllMissingEntrys.
            foreach (var khIndivEntgelteInKraft in fehlendeListInKraft)
            {
                inKraft.Add(khIndivEntgelteInKraft);
            }

            var result = MessageBox.Show($"Es wurde(n) {fehlendeListInKraft.Count} Entgelt(e) erfasst für welche(s) in Entgelte in Kraft keine Gültigkeit hinterlegt ist!\n\nSoll der Eintrag angelegt werden?", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            // Yes saves the in-force entries and lets the fee save continue. No continues without
            // them. Cancel, which is also what closing the box returns, aborts the whole save and
            // keeps the dialog open.
            switch (result) {
                case DialogResult.Yes:
                    if (this._istTextdatei)
                    {
                        KhIndivEntgelteInKraftFunktionen.TextdateiSchreiben(inKraft, this._dateiPfadDrgkhinKraft, this._enumVariante, this._krankenhausIk);
                    }
                    else
                    {
                        KhIndivEntgelteInKraftFunktionen.DatenbankFuellen(this._stammdaten, inKraft, this._krankenhausIk);
                    }

                    return true;

                case DialogResult.No:
                    return true;

                case DialogResult.Cancel:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Finds the in-force entries that are missing or whose start differs from the earliest
        /// GueltigAb of their year. It mutates listInKraft by removing each entry that is to be
        /// replaced. Any exception yields an empty list, which InKraftUeberpruefen treats as
        /// nothing missing.
        /// </summary>
        internal BindingList<KhIndivEntgelteInKraft> GetAllMissingEntrys(BindingList<KhIndivEntgelteInKraft> listInKraft, BindingList<KhIndivEntgelte> khIndivEntgelte)
        {
            try
            {
                // Groups the rows by IK, then by the last four characters of GueltigAb, and keeps
                // the earliest start per group. For example, one IK with 01.03.2020, 01.01.2020
                // and 01.07.2021 gives year 2020 starting 01.01.2020 and year 2021 starting
                // 01.07.2021. Groups with a null IK are dropped, and so are rows whose GueltigAb
                // has fewer than four characters, as GetKhIndivList does on Unix.
                var queryGroupedList  = khIndivEntgelte.Where(x => x.GueltigAb?.Length >= 4).GroupBy(x => x.Ik)
                                                       .Select(group =>
                                                                        new 
                                                                        {
                                                                            IK = group.Key,
                                                                            Jahre =
                                                                                group.GroupBy(x =>
                                                                                    x.GueltigAb.Substring(
                                                                                        x.GueltigAb.Length - 4, 4))
                                                                                    .Select(group2 => new 
                                                                                        {
                                                                                            Jahr = group2.Key,
                                                                                            GueltigAb = group2.OrderBy(x => DateTime.Parse(x.GueltigAb)).Select(x => x.GueltigAb).First()
                                                                                        })
                                                                        })
                                                        .Where(x => x.IK != null)
                                                        .ToList();

                BindingList<KhIndivEntgelteInKraft> khINKraftListe = new BindingList<KhIndivEntgelteInKraft>();
                foreach (var item in queryGroupedList)
                {
                    // IK "0" never gets an in-force entry. EingabeRichtig accepts this same
                    // literal without checking it.
                    if (item.IK.Equals("0")) {
                        continue;
                    }

                    if (listInKraft.Any(x => x.Ik.Equals(item.IK)))
                    {
                        foreach (var jahr in item.Jahre)
                        {
                            // Existing in-force entries are looked up by year only.
                            var kraft = listInKraft.Where(x => x.Jahr.Equals(jahr.Jahr)).ToList();
                            if (kraft.Count == 0)
                            {
                                // Years before 2003 are skipped here. The branch for an IK with no
                                // in-force entries adds every year without this limit.
                                if (Converting.ConvertToInt32(jahr.Jahr) >= 2003)
                                {
                                    khINKraftListe.Add(KhIndivEntgelteInKraftFunktionen.GetInKraft(item.IK, jahr.Jahr, jahr.GueltigAb));
                                }
                            }
                            else if (!kraft.Any(x => x.InKraftAb.Equals(jahr.GueltigAb)))
                            {
                                // Only the first entry for that year is removed.
                                // InKraftUeberpruefen then adds the replacement to the same list,
                                // so the year ends with a single entry.
                                listInKraft.Remove(kraft[0]);
                                khINKraftListe.Add(KhIndivEntgelteInKraftFunktionen.GetInKraft(item.IK, jahr.Jahr, jahr.GueltigAb));
                            }
                        }
                    }
                    else
                    {
                        foreach (var jahr in item.Jahre)
                        {
                            khINKraftListe.Add(KhIndivEntgelteInKraftFunktionen.GetInKraft(item.IK, jahr.Jahr, jahr.GueltigAb));
                        }
                    }
                }

                return khINKraftListe;
            }
            catch (Exception e)
            {
            }

            return new BindingList<KhIndivEntgelteInKraft>();
        }


        /// <summary>
        /// Dates are normalised through DatumAnpassen before the empty-row cleanup, so the cleanup
        /// and the trailing blank row see the stored form.
        /// </summary>
        private void CellEndEditFunktion(int columnIndex, int rowIndex)
        {
            if (columnIndex == 4 || columnIndex == 5)
            {
                this.dgv[columnIndex, rowIndex].Value = KhIndivFunktionen.DatumAnpassen(this.dgv[columnIndex, rowIndex].Value);
            }
            LeereZeileEntfernen(rowIndex);
            this.NeuenDatensatzHinzufuegen();
        }

        private void LeereZeileEntfernen(int rowIndex)
        {
            if (Funktionen.IsOsUnix())
            {
                LeereZeileEntfernenMono(rowIndex);
            }
            else
            {
                LeereZeileEntfernenWindows(rowIndex);
            }
        }

        /// <summary>
        /// Removes the edited row if it became empty. The last entry is never removed here, because
        /// it is the blank input row.
        /// </summary>
        private void LeereZeileEntfernenWindows(int rowIndex)
        {
            if (rowIndex != this.DataList.Count - 1)
            {
                if (IsRowEmpty(rowIndex))
                {
                    // ElementLoeschen takes DataList by ref and may replace it. An empty grid
                    // clears the filter so every row shows again; otherwise the current filter is
                    // applied again.
                    this.dgv.DataSource = KhIndivFunktionen.ElementLoeschen((SortierbareBindingList<KhIndivEntgelte>)this.dgv.DataSource, ref this.DataList, rowIndex);
                    if (this.dgv.Rows.Count == 0)
                    {
                        this.FilterEntfernen();
                    }
                    else
                    {
                        this.AnzeigeFiltern();
                    }
                }
            }
        }

        /// <summary>
        /// On Unix, editing any row other than the last removes the trailing entry when that entry
        /// is empty, rather than removing the edited row.
        /// </summary>
        private void LeereZeileEntfernenMono(int rowIndex)
        {
            if (rowIndex != this.DataList.Count - 1)
            {
                if (IsRowEmpty(this.DataList.Count - 1))
                {
                    this.dgv.DataSource = KhIndivFunktionen.ElementLoeschen((SortierbareBindingList<KhIndivEntgelte>)this.dgv.DataSource, ref this.DataList, this.DataList.Count - 1);
                    if (this.dgv.Rows.Count == 0)
                    {
                        this.FilterEntfernen();
                    }
                    else
                    {
                        this.AnzeigeFiltern();
                    }
                }
            }
        }
        /// <summary>
        /// Column 15 is the delete image column, so a click there deletes the row at once, without
        /// asking.
        /// </summary>
        private void CellClickFunktion(int columnIndex, int rowIndex)
        {
            if (columnIndex == 15)
            {
                this.dgv.DataSource = KhIndivFunktionen.ElementLoeschen((SortierbareBindingList<KhIndivEntgelte>)this.dgv.DataSource, ref this.DataList, rowIndex);
                if (this.dgv.Rows.Count == 0)
                {
                    this.FilterEntfernen();
                }
                else
                {
                    this.AnzeigeFiltern();
                }

                // The row that moved into the deleted index gets its delete image back (Unix
                // only).
                if (rowIndex == this.DataList.Count - 1)
                {
                    this.SetDefaultImage(rowIndex);
                }
            }
        }

        /// <summary>
        /// On Unix the delete image is set on each cell explicitly, not taken from the column
        /// default.
        /// </summary>
        private void SetDefaultImage(int rowIndex)
        {
            if (Funktionen.IsOsUnix())
            {
                dgv[15, rowIndex].Value = Resources.delete1;
            }
        }

        private void SetDefaultImages()
        {
            if (Funktionen.IsOsUnix())
            {
                foreach (DataGridViewRow row in this.dgv.Rows)
                {
                    row.Cells[15].Value = Resources.delete1;
                }
            }
        }
        #endregion
        #region Button/Control Events

        #region Form Events

        /// <summary>
        /// The order matters. SetIk must come before Start, because NeuenDatensatzHinzufuegen reads
        /// lbIk.Text. The scroll bar is sized only after Start has filled the grid.
        /// </summary>
        private void KrankenhausindividuelleEntgelteAnzeige_Load(object sender, EventArgs e)
        {
            Datentypen.FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.KhIndiv);
            SetIk();
            SetGueltigZum();
            SetKrankenhausname();
            this.Start();
            if (Funktionen.IsOsUnix())
            {
                this.HideScrollbar();
            }
            else if (this.IsScrollbarNeeded())
            {
                this.SetScrollbarValues();
                ShowScrollbar();
            }
            else
            {
                HideScrollbar();
            }

            // Ensures the trailing blank row after the scroll bar setup, if Start did not already
            // add one.
            this.NeuenDatensatzHinzufuegen();
        }
        #endregion

        #region Button Events

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            this.NeuenDatensatzHinzufuegen(true);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (this.OptionenSpeichern())
            {
                Close();
            }
        }

        #endregion

        #region DGV Events

        /// <summary>
        /// Empty input is always accepted here; required fields are enforced at save time. On
        /// failure, CancelEdit first reverts the cell to its old value, then Cancel keeps focus on
        /// the cell.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this._wirdEingelesen)
            {
                return;
            }

            if (string.IsNullOrEmpty(Converting.ConvertToString(this.dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue)))
            {
                return;
            }

            var eingabePruefung = this.EingabeRichtig(e.ColumnIndex, e.RowIndex);
            if (eingabePruefung != EnumKhIndivEingabePruefung.Ok)
            {
                this.dgv.CancelEdit();
                KhIndivFunktionen.ShowNeededMessageBox(eingabePruefung);
                e.Cancel = true;
            }
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex −1 is the header row.
            if (this._wirdEingelesen || e.RowIndex < 0)
            {
                return;
            }

            this.CellValueChangedFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.CellClickFunktion(e.ColumnIndex, e.RowIndex);
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this._wirdEingelesen)
            {
                return;
            }

            this.CellEndEditFunktion(e.ColumnIndex, e.RowIndex);
        }

        #endregion

        #region DGvFilter Events

        private void KhIndivEntgelteAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            Datentypen.FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.KhIndiv, Location, WindowState);
        }

        private void KhIndivEntgelteAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            Datentypen.FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.KhIndiv, this.Height, this.Width);
        }
        #endregion

        #region DGVFilter

        private void dgvFilterEingabe_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.DataGridViewSortieren(this.dgv, this.dgvFilterEingabe, e.ColumnIndex);
        }

        /// <summary>
        /// One shared direction drives all columns and flips on every click, even on a different
        /// column. The first click sorts ascending, since Ascending is the enum default. Header
        /// clicks on the filter grid sort the data grid column with the same index.
        /// </summary>
        private void DataGridViewSortieren(DataGridView dgvData, DataGridView dgvFilter, int columnIndex)
        {
            var filterColumn = dgvFilter.Columns[columnIndex];

            if (this._sortDirection == ListSortDirection.Descending)
            {
                dgvData.Sort(dgvData.Columns[columnIndex], this._sortDirection);
                this._sortDirection = ListSortDirection.Ascending;
                filterColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                dgvData.Sort(dgvData.Columns[columnIndex], this._sortDirection);
                this._sortDirection = ListSortDirection.Descending;
                filterColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// The grid has no vertical scroll bar of its own on Windows, so the wheel moves the first
        /// visible row by the system's lines per notch. Scrolling past the last row throws
        /// ArgumentOutOfRangeException, and the catch swallows it.
        /// </summary>
        private void DgvDaten_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                var currentIndex = dgv.FirstDisplayedScrollingRowIndex;
                var mouseScrollLines = SystemInformation.MouseWheelScrollLines;

                if (e.Delta > 0)
                {
                    dgv.FirstDisplayedScrollingRowIndex = Math.Max(0, currentIndex - mouseScrollLines);
                }
                else if (e.Delta < 0)
                {
                    dgv.FirstDisplayedScrollingRowIndex = currentIndex + mouseScrollLines;
                }
            }
            catch (Exception exception)
            {
            }
        }

        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            this.ScrollbalkenAnpassen(this.dgvFilterEingabe, e.NewValue, e.ScrollOrientation);
        }

        private void dgvFilterEingabe_Scroll(object sender, ScrollEventArgs e)
        {
            this.ScrollbalkenAnpassen(this.dgv, e.NewValue, e.ScrollOrientation);
        }

        /// <summary>
        /// Vertical scrolling only moves the custom scroll bar thumb. Horizontal offsets are copied
        /// to the other grid. _scrollbalkenAnpassen blocks the Scroll event that this copy raises
        /// from coming back.
        /// </summary>
        private void ScrollbalkenAnpassen(DataGridView dgvScroll, int neuePosition, ScrollOrientation scrollOrientation)
        {
            if (this._scrollbalkenAnpassen)
            {
                return;
            }

            if (scrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Integer math. First visible row 10, Maximum 60 and 50 rows give a value of 10 ×
                // 60 / 50 = 12.
                this.dgvScrollBar.Value = this.dgv.FirstDisplayedScrollingRowIndex * this.dgvScrollBar.Maximum / this.dgv.Rows.Count;
            }
            else
            {
                this._scrollbalkenAnpassen = true;
                dgvScroll.HorizontalScrollingOffset = neuePosition;
                this._scrollbalkenAnpassen = false;
            }
        }

        /// <summary>
        /// The visible flag keeps the width adjustment from being applied twice. Hiding the bar
        /// widens scBackground by the bar width, and showing it narrows it again.
        /// </summary>
        private void HideScrollbar()
        {
            if (!this._isScrollbarVisible)
            {
                return;
            }

            this._isScrollbarVisible = false;
            this.dgvScrollBar.Visible = false;
            scBackground.Width += dgvScrollBar.Width;
        }

        private void ShowScrollbar()
        {
            if (this._isScrollbarVisible)
            {
                return;
            }

            scBackground.Width -= dgvScrollBar.Width;
            this.dgvScrollBar.Visible = true;
            this._isScrollbarVisible = true;
        }

        /// <summary>
        /// The check runs before each subtraction, so the result is true only if the height is used
        /// up while at least one more row remains.
        /// </summary>
        private bool IsScrollbarNeeded()
        {
            var remainingVisibleHeight = this.dgv.Height - this.dgv.ColumnHeadersHeight;
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                if (remainingVisibleHeight <= 0)
                {
                    return true;
                }

                remainingVisibleHeight -= row.Height;
            }

            return false;
        }

        /// <summary>
        /// Counts how many visible pages the rows fill. For example, 50 rows of 18 px in a 217 px
        /// grid overflow after rows 13, 26 and 39, so the count is 3. LargeChange is then 50 / 3 =
        /// 16 and Maximum is 50 + 16 + 1 = 67.
        /// </summary>
        private void SetScrollbarValues()
        {
            this.dgvScrollBar.Maximum = this.dgv.Rows.Count;
            var remainingVisibleHeight = this.dgv.Height;
            var countOfHeightOverflow = 0;
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                if (remainingVisibleHeight <= 0)
                {
                    remainingVisibleHeight = this.dgv.Height;
                    countOfHeightOverflow++;
                }

                remainingVisibleHeight -= row.Height;
            }

            if (countOfHeightOverflow != 0)
            {
                this.dgvScrollBar.LargeChange = this.dgv.Rows.Count / countOfHeightOverflow;
                this.dgvScrollBar.Maximum = this.dgvScrollBar.Maximum + this.dgv.Rows.Count / countOfHeightOverflow + 1;
            }
        }

        /// <summary>
        /// Unix uses the grid's own scroll bars, so only Windows recomputes the custom one.
        /// </summary>
        private void KhIndivEntgelteAnzeige_Resize(object sender, EventArgs e)
        {
            if (Funktionen.IsOsUnix())
            {
                return;
            }

            if (this.IsScrollbarNeeded())
            {
                this.SetScrollbarValues();
                this.ShowScrollbar();
            }
            else
            {
                this.HideScrollbar();
            }
        }

        /// <summary>
        /// This is the inverse of the thumb mapping. Value 12, Maximum 60 and 50 rows give row 12 /
        /// 60 × 50 = 10. An index out of range throws, and the catch swallows it.
        /// </summary>
        private void dgvScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                var index = (int)((double)this.dgvScrollBar.Value / this.dgvScrollBar.Maximum * this.dgv.Rows.Count);
                this.dgv.FirstDisplayedScrollingRowIndex = index;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Widths follow the filter grid, which matches columns by index. The guard skips the copy
        /// while the data grid has no columns.
        /// </summary>
        private void dgvFilterEingabe_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (this.dgv.Columns.Count > 0)
            {
                this.ColumnBreiteAnpassen(this.dgv.Columns[e.Column.Index], this.dgvFilterEingabe.Columns[e.Column.Index]);
            }
        }

        private void ColumnBreiteAnpassen(DataGridViewColumn filterAnzeige, DataGridViewColumn filterEingabe)
        {
            filterAnzeige.Width = filterEingabe.Width;
        }

        /// <summary>
        /// Commits each change at once so check box and combo box choices filter immediately.
        /// BeginEdit(false) reopens the cell without selecting its text, so typing can continue.
        /// </summary>
        private void dgvFilterEingabe_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvFilterEingabe.IsCurrentCellDirty)
            {
                this.dgvFilterEingabe.EndEdit(DataGridViewDataErrorContexts.Commit);
                this.AnzeigeFiltern();
                this.dgvFilterEingabe.BeginEdit(false);
            }
        }

        #endregion
        private void FilterInformationAnpassen(int anzahlGefiltert, int anzahlMax)
        {
            this.lbAnzahl.Text = $"{anzahlGefiltert} von {anzahlMax} Treffer gefunden.";
        }

        /// <summary>
        /// Reads the filter from the Unix text boxes or from the Windows filter row, then refreshes
        /// the custom scroll bar on Windows. The count label compares the shown rows with all rows,
        /// including the blank row, for example "3 von 10 Treffer gefunden.".
        /// </summary>
        private void AnzeigeFiltern()
        {
            DoFilter(
                        this.DataList, 
                        this.dgv, 
                            Funktionen.IsOsUnix() 
                                    ? this.GetFilterMono() 
                                    : this.GetFilter()
                    );
            
            if (!Funktionen.IsOsUnix())
            {
                if (this.IsScrollbarNeeded())
                {
                    this.SetScrollbarValues();
                    this.ShowScrollbar();
                }
                else
                {
                    this.HideScrollbar();
                }
            }


            this.FilterInformationAnpassen(this.dgv.Rows.Count, this.DataList.Count);
        }
        /// <summary>
        /// Daten filtern
        /// </summary>
        public static void DoFilter(SortierbareBindingList<KhIndivEntgelte> originalListe, DataGridView dgvFilter, KhIndivEntgelteFilter filter)
        {
            try
            {
                var list = originalListe.Select(x => x).ToList();
                if (!string.IsNullOrEmpty(filter.Ik))
                {
                    list = list.Where(x => x.Ik.Contains(filter.Ik, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Bezugsentgelt))
                {
                    list = list.Where(x => x.Bezugsentgelt.Contains(filter.Bezugsentgelt, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Entgelt))
                {
                    list = list.Where(x => x.Entgelt.Contains(filter.Entgelt, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Bezeichnung))
                {
                    list = list.Where(x => x.Bezeichnung.Contains(filter.Bezeichnung, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.GueltigAb))
                {
                    // A date filter is "a" or "a-b". One part keeps dates on or after a. Two parts
                    // keep dates from a to b inclusive, for example "01.01.2020-31.12.2020". Any
                    // other number of parts, or a part that does not parse, applies no filter.
                    // Rows whose own date does not parse are dropped.
                    var einGabe = filter.GueltigAb.Split('-');
                    if (einGabe.Length == 1)
                    {
                        var datumAb = Converting.ConvertObjectToDateTime(einGabe[0]);
                        if (datumAb != null)
                        {
                            list = list.Where(x =>
                                              {
                                                  var gueltigAb = Converting.ConvertObjectToDateTime(x.GueltigAb);
                                                  if (gueltigAb != null && datumAb != null)
                                                  {
                                                      return gueltigAb >= datumAb;
                                                  }

                                                  return false;
                                              })
                                       .ToList();
                        }
                    }
                    else if (einGabe.Length == 2)
                    {
                        var datumAb = Converting.ConvertObjectToDateTime(einGabe[0]);
                        var datumBis = Converting.ConvertObjectToDateTime(einGabe[1]);
                        if (datumAb != null && datumBis != null)
                        {
                            list = list.Where(x =>
                                              {
                                                  var gueltigAb = Converting.ConvertObjectToDateTime(x.GueltigAb);
                                                  if (gueltigAb != null && datumAb != null)
                                                  {
                                                      if (gueltigAb >= datumAb)
                                                      {
                                                          gueltigAb = Converting.ConvertObjectToDateTime(x.GueltigAb);
                                                          var gueltigBis = datumBis;
                                                          if (gueltigAb != null && gueltigBis != null)
                                                          {
                                                              return gueltigAb <= gueltigBis;
                                                          }
                                                      }

                                                      return false;
                                                  }

                                                  return false;
                                              })
                                       .ToList();
                        }
                    }
                }

                if (!string.IsNullOrEmpty(filter.GueltigBis))
                {
                    var einGabe = filter.GueltigBis.Split('-');
                    if (einGabe.Length == 1)
                    {
                        var datumAb = Converting.ConvertObjectToDateTime(einGabe[0]);
                        if (datumAb != null)
                        {
                            list = list.Where(x =>
                                              {
                                                  var gueltigBis = Converting.ConvertObjectToDateTime(x.GueltigBis);
                                                  if (gueltigBis != null && datumAb != null)
                                                  {
                                                      return gueltigBis >= datumAb;
                                                  }

                                                  return false;
                                              })
                                       .ToList();
                        }
                    }
                    else if (einGabe.Length == 2)
                    {
                        var datumAb = Converting.ConvertObjectToDateTime(einGabe[0]);
                        var datumBis = Converting.ConvertObjectToDateTime(einGabe[1]);
                        if (datumAb != null && datumBis != null)
                        {
                            list = list.Where(x =>
                                              {
                                                  var gueltigBis = Converting.ConvertObjectToDateTime(x.GueltigBis);
                                                  if (gueltigBis != null && datumAb != null)
                                                  {
                                                      if (gueltigBis >= datumAb)
                                                      {
                                                          gueltigBis = Converting.ConvertObjectToDateTime(x.GueltigBis);
                                                          var gueltigAb = datumBis;
                                                          if (gueltigBis != null && gueltigAb != null)
                                                          {
                                                              return gueltigBis <= gueltigAb;
                                                          }
                                                      }

                                                      return false;
                                                  }

                                                  return false;
                                              })
                                       .ToList();
                        }
                    }
                }

                if (!string.IsNullOrEmpty(filter.Betrag))
                {
                    // The numeric filters compare against the value's ToString text, not the N2
                    // text shown in the grid. Thousands separators seen in the grid therefore do
                    // not match.
                    list = list.Where(x => x.Betrag.ToString().Contains(filter.Betrag, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.ZuschlagOgvd))
                {
                    list = list.Where(x => x.ZuschlagOgvd.ToString().Contains(filter.ZuschlagOgvd, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Ogvd))
                {
                    list = list.Where(x => x.Ogvd.ToString().Contains(filter.Ogvd, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.AbschlagUgvd))
                {
                    list = list.Where(x => x.AbschlagUgvd.ToString().Contains(filter.AbschlagUgvd, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Ugvd))
                {
                    list = list.Where(x => x.Ugvd.ToString().Contains(filter.Ugvd, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.AbschlagVerlegung))
                {
                    list = list.Where(x => x.AbschlagVerlegung.ToString().Contains(filter.AbschlagVerlegung, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                if (!string.IsNullOrEmpty(filter.Mgvd))
                {
                    list = list.Where(x => x.Mgvd.ToString().Contains(filter.Mgvd, StringComparison.OrdinalIgnoreCase))
                               .ToList();
                }

                // A null filter value means no filter. Otherwise the match must be exact.
                if (filter.Verlegepauschale != null)
                {
                    list = list.Where(x => x.Verlegepauschale.Equals(filter.Verlegepauschale))
                               .ToList();
                }

                if (filter.Berechnung != null)
                {
                    list = list.Where(x => x.Berechnung.Equals(filter.Berechnung))
                               .ToList();
                }

                // The grid is bound to a new list, so after filtering it no longer shows DataList
                // itself. On an error the grid keeps its previous binding.
                dgvFilter.DataSource = new SortierbareBindingList<KhIndivEntgelte>(list);
            }
            catch (Exception e)
            {
                Messaging.HandleError(e);
            }
        }
        
        private KhIndivEntgelteFilter GetFilterMono()
        {
            var filter = new KhIndivEntgelteFilter();

            if (!string.IsNullOrEmpty(this.tbIk.Text))
            {
                filter.Ik = this.tbIk.Text;
            }

            if (!string.IsNullOrEmpty(this.tbBezugsentgelt.Text))
            {
                filter.Bezugsentgelt = this.tbBezugsentgelt.Text;
            }

            if (!string.IsNullOrEmpty(this.tbEntgelt.Text))
            {
                filter.Entgelt = this.tbEntgelt.Text;
            }

            if (!string.IsNullOrEmpty(this.tbBezeichnung.Text))
            {
                filter.Bezeichnung = this.tbBezeichnung.Text;
            }

            if (!string.IsNullOrEmpty(this.tbAb.Text))
            {
                filter.GueltigAb = this.tbAb.Text;
            }

            if (!string.IsNullOrEmpty(this.tbBis.Text))
            {
                filter.GueltigBis = this.tbBis.Text;
            }

            if (!string.IsNullOrEmpty(this.tbBetrag.Text))
            {
                filter.Betrag = this.tbBetrag.Text;
            }

            if (!string.IsNullOrEmpty(this.tbZuschlagOgvd.Text))
            {
                filter.ZuschlagOgvd = this.tbZuschlagOgvd.Text;
            }

            if (!string.IsNullOrEmpty(this.tbOgvd.Text))
            {
                filter.Ogvd = this.tbOgvd.Text;
            }

            if (!string.IsNullOrEmpty(this.tbAbschlagUgvd.Text))
            {
                filter.AbschlagUgvd = this.tbAbschlagUgvd.Text;
            }

            if (!string.IsNullOrEmpty(this.tbUgvd.Text))
            {
                filter.Ugvd = this.tbUgvd.Text;
            }

            if (!string.IsNullOrEmpty(this.tbAbschlagVerlegung.Text))
            {
                filter.AbschlagVerlegung = this.tbAbschlagVerlegung.Text;
            }

            if (!string.IsNullOrEmpty(this.tbMgvd.Text))
            {
                filter.Mgvd = this.tbMgvd.Text;
            }

            // Indeterminate, the designer default, applies no filter.
            if (this.cbVerlegepauschale.CheckState == CheckState.Checked)
            {
                filter.Verlegepauschale = true;
            }
            else if (this.cbVerlegepauschale.CheckState == CheckState.Unchecked)
            {
                filter.Verlegepauschale = false;
            }

            // These literal texts must match the items of cbBerechnung and colBerechnungFilter.
            // The first item " " matches none of them and so applies no filter. The combo box is
            // editable, so typed text takes effect only when another filter event runs.
            if (this.cbBerechnung.Text.Equals("Geldbetrag", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.Geldbetrag;
            }
            else if (this.cbBerechnung.Text.Equals("Prozentsatz auf alle DRG-/PEPP-Entgelte", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.ProzentsatzDrgPeppEntgelte;
            }
            else if (this.cbBerechnung.Text.Equals("Kostengewicht abhängiger Betrag", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.KgwAbhängigerBetrag;
            }
            else if (this.cbBerechnung.Text.Equals("Prozentsatz auf alle Entgelte", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.ProzentsatzAlleEntgelte;
            }

            return filter;
        }

        /// <summary>
        /// Reads filter row 0 by column index, so the filter grid columns must stay in the same
        /// order as the data grid columns.
        /// </summary>
        private KhIndivEntgelteFilter GetFilter()
        {
            var filter = new KhIndivEntgelteFilter();
            var ikvalue = Converting.ConvertToString(this.dgvFilterEingabe[0, 0].Value);
            var bezugsentgeltValue = Converting.ConvertToString(this.dgvFilterEingabe[1, 0].Value);
            var entgeltValue = Converting.ConvertToString(this.dgvFilterEingabe[2, 0].Value);
            var bezeichnungValue = Converting.ConvertToString(this.dgvFilterEingabe[3, 0].Value);
            var gueltigAbValue = Converting.ConvertToString(this.dgvFilterEingabe[4, 0].Value);
            var gueltigBisValue = Converting.ConvertToString(this.dgvFilterEingabe[5, 0].Value);
            var betragValue = Converting.ConvertToString(this.dgvFilterEingabe[6, 0].Value);
            var zuschlagOgvdValue = Converting.ConvertToString(this.dgvFilterEingabe[7, 0].Value);
            var ogvdValue = Converting.ConvertToString(this.dgvFilterEingabe[8, 0].Value);
            var abschlagUgvdValue = Converting.ConvertToString(this.dgvFilterEingabe[9, 0].Value);
            var ugvdValue = Converting.ConvertToString(this.dgvFilterEingabe[10, 0].Value);
            var abschlagVerlegungValue = Converting.ConvertToString(this.dgvFilterEingabe[11, 0].Value);
            var mgvdValue = Converting.ConvertToString(this.dgvFilterEingabe[12, 0].Value);

            if (!string.IsNullOrEmpty(ikvalue))
            {
                filter.Ik = ikvalue;
            }

            if (!string.IsNullOrEmpty(bezugsentgeltValue))
            {
                filter.Bezugsentgelt = bezugsentgeltValue;
            }

            if (!string.IsNullOrEmpty(entgeltValue))
            {
                filter.Entgelt = entgeltValue;
            }

            if (!string.IsNullOrEmpty(bezeichnungValue))
            {
                filter.Bezeichnung = bezeichnungValue;
            }

            if (!string.IsNullOrEmpty(gueltigAbValue))
            {
                filter.GueltigAb = gueltigAbValue;
            }

            if (!string.IsNullOrEmpty(gueltigBisValue))
            {
                filter.GueltigBis = gueltigBisValue;
            }

            if (!string.IsNullOrEmpty(betragValue))
            {
                filter.Betrag = betragValue;
            }

            if (!string.IsNullOrEmpty(zuschlagOgvdValue))
            {
                filter.ZuschlagOgvd = zuschlagOgvdValue;
            }

            if (!string.IsNullOrEmpty(ogvdValue))
            {
                filter.Ogvd = ogvdValue;
            }

            if (!string.IsNullOrEmpty(abschlagUgvdValue))
            {
                filter.AbschlagUgvd = abschlagUgvdValue;
            }

            if (!string.IsNullOrEmpty(ugvdValue))
            {
                filter.Ugvd = ugvdValue;
            }

            if (!string.IsNullOrEmpty(abschlagVerlegungValue))
            {
                filter.AbschlagVerlegung = abschlagVerlegungValue;
            }

            if (!string.IsNullOrEmpty(mgvdValue))
            {
                filter.Mgvd = mgvdValue;
            }

            // The filter column has ThreeState set, so its value is a CheckState whose text is
            // compared. Indeterminate or empty applies no filter.
            if (Converting.ConvertToString(this.dgvFilterEingabe[13, 0].Value).Equals("checked", StringComparison.OrdinalIgnoreCase))
            {
                filter.Verlegepauschale = true;
            }
            else if (Converting.ConvertToString(this.dgvFilterEingabe[13, 0].Value).Equals("unchecked", StringComparison.OrdinalIgnoreCase))
            {
                filter.Verlegepauschale = false;
            }

            if (Converting.ConvertToString(this.dgvFilterEingabe[14, 0].Value).Equals("Geldbetrag", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.Geldbetrag;
            }
            else if (Converting.ConvertToString(this.dgvFilterEingabe[14, 0].Value).Equals("Prozentsatz auf alle DRG-/PEPP-Entgelte", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.ProzentsatzDrgPeppEntgelte;
            }
            else if (Converting.ConvertToString(this.dgvFilterEingabe[14, 0].Value).Equals("Kostengewicht abhängiger Betrag", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.KgwAbhängigerBetrag;
            }
            else if (Converting.ConvertToString(this.dgvFilterEingabe[14, 0].Value).Equals("Prozentsatz auf alle Entgelte", StringComparison.OrdinalIgnoreCase))
            {
                filter.Berechnung = EnumKhIndivBerechnung.ProzentsatzAlleEntgelte;
            }

            return filter;
        }
        #endregion
        #region FilterBution 

        private void lbFilterLoeschen_Click(object sender, EventArgs e)
        {
            this.FilterEntfernen();
        }

        /// <summary>
        /// On Unix, clearing the text boxes does not filter by itself, so AnzeigeFiltern is called.
        /// On Windows, the data list is rebound directly.
        /// </summary>
        private void FilterEntfernen()
        {
            if (Funktionen.IsOsUnix())
            {
                this.FilterEntfernenMono();
                this.AnzeigeFiltern();
            }
            else
            {
                this.FilterEntfernenWindows();
            }

            this.FilterInformationAnpassen(this.dgv.Rows.Count, this.DataList.Count);
            if (this.IsScrollbarNeeded())
            {
                this.SetScrollbarValues();
                this.ShowScrollbar();
            }
            else
            {
                this.HideScrollbar();
            }
        }

        private void FilterEntfernenWindows()
        {
            // The last cell, the image column, is left untouched.
            foreach (DataGridViewCell cell in this.dgvFilterEingabe.Rows[0].Cells)
            {
                if (cell != this.dgvFilterEingabe.Rows[0].Cells[this.dgvFilterEingabe.Rows[0].Cells.Count - 1])
                {
                    if (cell.Value != null)
                    {
                        cell.Value = DBNull.Value;
                    }
                }
            }

            // This binds DataList itself, not a copy.
            this.dgv.DataSource = this.DataList;
        }

        private void FilterEntfernenMono()
        {
            // Every direct child of flpFilter must be a Panel, or the foreach cast throws
            // InvalidCastException. Resetting the check box and combo box raises their change
            // events, and each of those filters again.
            foreach (Panel panel in this.flpFilter.Controls)
            {
                foreach (Control control in panel.Controls)
                {
                    if (control is TextBox tb)
                    {
                        tb.Text = string.Empty;
                    }

                    if (control is CheckBox cb)
                    {
                        cb.CheckState = CheckState.Indeterminate;
                    }

                    if (control is ComboBox comb)
                    {
                        comb.SelectedIndex = 0;
                    }
                }
            }
        }
        #endregion
        #region Filter EditStart
        
        /// <summary>
        /// Date columns open the range dialog instead of in-place editing. Other columns start
        /// editing without selecting the cell text.
        /// </summary>
        private void StartEdit(int columnIndex)
        {
            switch (columnIndex)
            {
                case 4:
                    this.DatumVonBisAusStarten(GueltigAbContextName);
                    return;
                case 5:
                    this.DatumVonBisAusStarten(GueltigBisContextName);
                    return;
                default:
                    this.dgvFilterEingabe.BeginEdit(false);
                    return;
            }
        }

        private void DatumVonBisAusStartenMono(string contextName)
        {
            switch (contextName)
            {
                case GueltigAbContextName:
                    this.DatumVonBisOeffnen("Gültig ab", this.tbAb);
                    return;
                case GueltigBisContextName:
                    this.DatumVonBisOeffnen("Gültig bis", this.tbBis);
                    return;
            }

            MessageBox.Show("Beim öffnen der Oberfläche für Datum ab/bis ist ein Fehler aufgetreten.", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        private void DatumVonBisAusStarten(string contextName)
        {
            switch (contextName)
            {
                case GueltigAbContextName:
                    this.DatumVonBisOeffnen("Gültig ab", Converting.ConvertToString(this.dgvFilterEingabe[4, 0].Value));
                    return;
                case GueltigBisContextName:
                    this.DatumVonBisOeffnen("Gültig bis", Converting.ConvertToString(this.dgvFilterEingabe[5, 0].Value));
                    return;
            }

            MessageBox.Show("Beim öffnen der Oberfläche für Datum ab/bis ist ein Fehler aufgetreten.", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// OK writes the chosen range into the current filter cell, Ignore clears it, and any other
        /// result leaves it unchanged. This relies on the current cell being the date column that
        /// opened the dialog.
        /// </summary>
        private void DatumVonBisOeffnen(string text, string datum)
        {
            var datumVonBis = new DatumVonBis(text, datum);
            var result = datumVonBis.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.dgvFilterEingabe.CurrentCell.Value = datumVonBis.GetBereich();
                this.AnzeigeFiltern();
                if (this.dgv.CurrentCell != null)
                {
                    // Selects again the data row that was current before the grid was rebound.
                    this.ZeileMarkieren(this.dgv.CurrentCell.RowIndex);
                }
            }
            else if (result == DialogResult.Ignore)
            {
                this.dgvFilterEingabe.CurrentCell.Value = string.Empty;
                this.AnzeigeFiltern();
                if (this.dgv.CurrentCell != null)
                {
                    this.ZeileMarkieren(this.dgv.CurrentCell.RowIndex);
                }
            }
        }

        private void DatumVonBisOeffnen(string text, TextBox tb)
        {
            var datumVonBis = new DatumVonBis(text, tb.Text);
            var result = datumVonBis.ShowDialog();
            if (result == DialogResult.OK)
            {
                tb.Text = datumVonBis.GetBereich();
                this.AnzeigeFiltern();
            }
            else if (result == DialogResult.Ignore)
            {
                tb.Text = string.Empty;
                this.AnzeigeFiltern();
            }
        }

        private void ZeileMarkieren(int rowIndex)
        {
            this.dgv.Rows[rowIndex].Selected = true;
        }

        private void dgvFilterEingabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab is let through so the user can move between cells. Any other key opens editing
            // or the date dialog.
            if (e.KeyChar == '\t')
            {
                return;
            }
            if (this.dgvFilterEingabe.CurrentCell != null)
            {
                this.StartEdit(this.dgvFilterEingabe.CurrentCell.ColumnIndex);
            }
        }

        private void dgvFilterEingabe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, with RowIndex −1, are left to sorting and do not open the dialog.
            if ((e.ColumnIndex == 4 || e.ColumnIndex == 5) && e.RowIndex != -1)
            {
                this.StartEdit(e.ColumnIndex);
            }
        }

        #endregion

        private void cbBerechnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.AnzeigeFiltern();
        }

        private void cbVerlegepauschale_CheckStateChanged(object sender, EventArgs e)
        {
            this.AnzeigeFiltern();
        }

        #region TextBoxEvents Mono
        private void SetDefaultImages(int row)
        {
            ((DataGridViewImageCell)dgv[15, row]).Value = Resources.delete1;
        }

        private void tbAb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                return;
            }

            this.DatumVonBisAusStartenMono(GueltigAbContextName);
        }

        private void tbBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                return;
            }

            this.DatumVonBisAusStartenMono(GueltigBisContextName);
        }

        private void tbAb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.DatumVonBisAusStartenMono(GueltigAbContextName);
        }

        private void tbBis_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.DatumVonBisAusStartenMono(GueltigBisContextName);
        }

        /// <summary>
        /// Each filter run rebinds the grid, so on Unix the delete images are set again after every
        /// binding.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (Funktionen.IsOsUnix())
            {
                foreach (DataGridViewRow row in this.dgv.Rows)
                {
                    this.SetDefaultImages(row.Index);
                }
            }
        }
        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(KhIndivEntgelteAnzeige));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colIk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezugsentgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntgelt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigAb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigBis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZuschlagOgvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOgvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbschlagUgvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUgvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbschlagVerlegung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMgvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVerlegepauschale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBerechnung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEntfernen = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.lbInfoText = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tbKrankenhausname = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel = new System.Windows.Forms.Panel();
            this.lbIk = new System.Windows.Forms.Label();
            this.lbIkText = new System.Windows.Forms.Label();
            this.pFilterBackground = new System.Windows.Forms.Panel();
            this.dgvScrollBar = new System.Windows.Forms.VScrollBar();
            this.scBackground = new System.Windows.Forms.SplitContainer();
            this.scFilter = new System.Windows.Forms.SplitContainer();
            this.dgvFilterEingabe = new System.Windows.Forms.DataGridView();
            this.colIkFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezugsentgeltFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntgeltFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnungFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigAbFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGueltigBisFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBetragFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZuschlagOgvdFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOgvdFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbschlagUgvdFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUgvdFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbschlagVerlegungFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMgvdFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVerlegepauschaleFilter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBerechnungFilter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDeleteFilter = new System.Windows.Forms.DataGridViewImageColumn();
            this.pMonoFilter = new System.Windows.Forms.Panel();
            this.flpFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelIk = new System.Windows.Forms.Panel();
            this.lbFilterIk = new System.Windows.Forms.Label();
            this.tbIk = new System.Windows.Forms.TextBox();
            this.panelBezugsentgelt = new System.Windows.Forms.Panel();
            this.lbBezugsentgelt = new System.Windows.Forms.Label();
            this.tbBezugsentgelt = new System.Windows.Forms.TextBox();
            this.panelEntgelt = new System.Windows.Forms.Panel();
            this.lbEntgelt = new System.Windows.Forms.Label();
            this.tbEntgelt = new System.Windows.Forms.TextBox();
            this.pnaleBez = new System.Windows.Forms.Panel();
            this.lbBezeichnung = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.panelAb = new System.Windows.Forms.Panel();
            this.lbAb = new System.Windows.Forms.Label();
            this.tbAb = new System.Windows.Forms.TextBox();
            this.panelBis = new System.Windows.Forms.Panel();
            this.lbBis = new System.Windows.Forms.Label();
            this.tbBis = new System.Windows.Forms.TextBox();
            this.panelBetrag = new System.Windows.Forms.Panel();
            this.lbBetrag = new System.Windows.Forms.Label();
            this.tbBetrag = new System.Windows.Forms.TextBox();
            this.panelZuschlagOgvd = new System.Windows.Forms.Panel();
            this.lbZuschlagOgvd = new System.Windows.Forms.Label();
            this.tbZuschlagOgvd = new System.Windows.Forms.TextBox();
            this.panelOgvd = new System.Windows.Forms.Panel();
            this.lbOgvd = new System.Windows.Forms.Label();
            this.tbOgvd = new System.Windows.Forms.TextBox();
            this.panelAbschlagUgvd = new System.Windows.Forms.Panel();
            this.lbAbschlagUgvd = new System.Windows.Forms.Label();
            this.tbAbschlagUgvd = new System.Windows.Forms.TextBox();
            this.panelUgvd = new System.Windows.Forms.Panel();
            this.lbUgvd = new System.Windows.Forms.Label();
            this.tbUgvd = new System.Windows.Forms.TextBox();
            this.panelAbschlagVerlegung = new System.Windows.Forms.Panel();
            this.lbAbschlagVerlegung = new System.Windows.Forms.Label();
            this.tbAbschlagVerlegung = new System.Windows.Forms.TextBox();
            this.panelMgvd = new System.Windows.Forms.Panel();
            this.lbMgvd = new System.Windows.Forms.Label();
            this.tbMgvd = new System.Windows.Forms.TextBox();
            this.panelVerlegepauschale = new System.Windows.Forms.Panel();
            this.cbVerlegepauschale = new System.Windows.Forms.CheckBox();
            this.panelBerechnung = new System.Windows.Forms.Panel();
            this.cbBerechnung = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pBackground = new System.Windows.Forms.Panel();
            this.tlpFilterAnzahl = new System.Windows.Forms.TableLayoutPanel();
            this.lbFilterLoeschen = new System.Windows.Forms.LinkLabel();
            this.lbAnzahl = new System.Windows.Forms.Label();
            this.lbGueltigZum = new System.Windows.Forms.Label();
            this.lbGueltigZumValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panel.SuspendLayout();
            this.pFilterBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBackground)).BeginInit();
            this.scBackground.Panel1.SuspendLayout();
            this.scBackground.Panel2.SuspendLayout();
            this.scBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scFilter)).BeginInit();
            this.scFilter.Panel1.SuspendLayout();
            this.scFilter.Panel2.SuspendLayout();
            this.scFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).BeginInit();
            this.pMonoFilter.SuspendLayout();
            this.flpFilter.SuspendLayout();
            this.panelIk.SuspendLayout();
            this.panelBezugsentgelt.SuspendLayout();
            this.panelEntgelt.SuspendLayout();
            this.pnaleBez.SuspendLayout();
            this.panelAb.SuspendLayout();
            this.panelBis.SuspendLayout();
            this.panelBetrag.SuspendLayout();
            this.panelZuschlagOgvd.SuspendLayout();
            this.panelOgvd.SuspendLayout();
            this.panelAbschlagUgvd.SuspendLayout();
            this.panelUgvd.SuspendLayout();
            this.panelAbschlagVerlegung.SuspendLayout();
            this.panelMgvd.SuspendLayout();
            this.panelVerlegepauschale.SuspendLayout();
            this.panelBerechnung.SuspendLayout();
            this.pBackground.SuspendLayout();
            this.tlpFilterAnzahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIk,
            this.colBezugsentgelt,
            this.colEntgelt,
            this.colBezeichnung,
            this.colGueltigAb,
            this.colGueltigBis,
            this.colBetrag,
            this.colZuschlagOgvd,
            this.colOgvd,
            this.colAbschlagUgvd,
            this.colUgvd,
            this.colAbschlagVerlegung,
            this.colMgvd,
            this.colVerlegepauschale,
            this.colBerechnung,
            this.colEntfernen});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 18;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv.Size = new System.Drawing.Size(1136, 217);
            this.dgv.TabIndex = 0;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Scroll);
            // 
            // colIk
            // 
            this.colIk.DataPropertyName = "Ik";
            this.colIk.HeaderText = "IK";
            this.colIk.Name = "colIk";
            // 
            // colBezugsentgelt
            // 
            this.colBezugsentgelt.DataPropertyName = "Bezugsentgelt";
            this.colBezugsentgelt.HeaderText = "Bezugsentgelt";
            this.colBezugsentgelt.MaxInputLength = 8;
            this.colBezugsentgelt.Name = "colBezugsentgelt";
            this.colBezugsentgelt.Width = 95;
            // 
            // colEntgelt
            // 
            this.colEntgelt.DataPropertyName = "Entgelt";
            this.colEntgelt.HeaderText = "Entgelt";
            this.colEntgelt.MaxInputLength = 8;
            this.colEntgelt.Name = "colEntgelt";
            this.colEntgelt.Width = 75;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnung.DataPropertyName = "Bezeichnung";
            this.colBezeichnung.HeaderText = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.DataPropertyName = "GueltigAb";
            this.colGueltigAb.HeaderText = "Gültig ab";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Width = 85;
            // 
            // colGueltigBis
            // 
            this.colGueltigBis.DataPropertyName = "GueltigBis";
            this.colGueltigBis.HeaderText = "Gültig bis";
            this.colGueltigBis.Name = "colGueltigBis";
            this.colGueltigBis.Width = 85;
            // 
            // colBetrag
            // 
            this.colBetrag.DataPropertyName = "Betrag";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colBetrag.DefaultCellStyle = dataGridViewCellStyle2;
            this.colBetrag.HeaderText = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Width = 67;
            // 
            // colZuschlagOgvd
            // 
            this.colZuschlagOgvd.DataPropertyName = "ZuschlagOgvd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colZuschlagOgvd.DefaultCellStyle = dataGridViewCellStyle3;
            this.colZuschlagOgvd.HeaderText = "Zuschlag OGVD";
            this.colZuschlagOgvd.Name = "colZuschlagOgvd";
            this.colZuschlagOgvd.Width = 65;
            // 
            // colOgvd
            // 
            this.colOgvd.DataPropertyName = "Ogvd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOgvd.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOgvd.HeaderText = "OGVD";
            this.colOgvd.Name = "colOgvd";
            this.colOgvd.Width = 50;
            // 
            // colAbschlagUgvd
            // 
            this.colAbschlagUgvd.DataPropertyName = "AbschlagUgvd";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colAbschlagUgvd.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAbschlagUgvd.HeaderText = "Abschlag UGVD";
            this.colAbschlagUgvd.Name = "colAbschlagUgvd";
            this.colAbschlagUgvd.Width = 65;
            // 
            // colUgvd
            // 
            this.colUgvd.DataPropertyName = "Ugvd";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUgvd.DefaultCellStyle = dataGridViewCellStyle6;
            this.colUgvd.HeaderText = "UGVD";
            this.colUgvd.Name = "colUgvd";
            this.colUgvd.Width = 50;
            // 
            // colAbschlagVerlegung
            // 
            this.colAbschlagVerlegung.DataPropertyName = "AbschlagVerlegung";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colAbschlagVerlegung.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAbschlagVerlegung.HeaderText = "Abschlag Verlegung";
            this.colAbschlagVerlegung.Name = "colAbschlagVerlegung";
            this.colAbschlagVerlegung.Width = 65;
            // 
            // colMgvd
            // 
            this.colMgvd.DataPropertyName = "Mgvd";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMgvd.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMgvd.HeaderText = "MGVD";
            this.colMgvd.Name = "colMgvd";
            this.colMgvd.Width = 50;
            // 
            // colVerlegepauschale
            // 
            this.colVerlegepauschale.DataPropertyName = "Verlegepauschale";
            this.colVerlegepauschale.HeaderText = "Verlege- pauschale";
            this.colVerlegepauschale.Name = "colVerlegepauschale";
            this.colVerlegepauschale.Width = 70;
            // 
            // colBerechnung
            // 
            this.colBerechnung.DataPropertyName = "Berechnung";
            this.colBerechnung.DropDownWidth = 250;
            this.colBerechnung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colBerechnung.HeaderText = "Berechnung";
            this.colBerechnung.MaxDropDownItems = 4;
            this.colBerechnung.Name = "colBerechnung";
            this.colBerechnung.Width = 79;
            // 
            // colEntfernen
            // 
            this.colEntfernen.HeaderText = "";
            this.colEntfernen.Image = global::Norbemex.Grouper.Properties.Resources.delete;
            this.colEntfernen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colEntfernen.MinimumWidth = 20;
            this.colEntfernen.Name = "colEntfernen";
            this.colEntfernen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEntfernen.Width = 20;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.AutoSize = true;
            this.btnAbbrechen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAbbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAbbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbbrechen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAbbrechen.Location = new System.Drawing.Point(1094, 456);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 27);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = false;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.AutoSize = true;
            this.btnSpeichern.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSpeichern.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSpeichern.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSpeichern.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeichern.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnSpeichern.Location = new System.Drawing.Point(1013, 456);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(75, 27);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = false;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNeu.AutoSize = true;
            this.btnNeu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnNeu.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnNeu.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnNeu.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnNeu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeu.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnNeu.Location = new System.Drawing.Point(932, 456);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(75, 27);
            this.btnNeu.TabIndex = 3;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = false;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // lbInfoText
            // 
            this.lbInfoText.AutoSize = true;
            this.lbInfoText.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbInfoText.Location = new System.Drawing.Point(15, 11);
            this.lbInfoText.Name = "lbInfoText";
            this.lbInfoText.Size = new System.Drawing.Size(428, 15);
            this.lbInfoText.TabIndex = 4;
            this.lbInfoText.Text = "Dialog zur Bearbeitung der individuell vereinbarten DRG\'s und Zusatzentgelte";
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(12, 27);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tbKrankenhausname);
            this.splitContainer.Panel1MinSize = 15;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tableLayoutPanel);
            this.splitContainer.Size = new System.Drawing.Size(1160, 423);
            this.splitContainer.SplitterDistance = 25;
            this.splitContainer.TabIndex = 5;
            // 
            // tbKrankenhausname
            // 
            this.tbKrankenhausname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKrankenhausname.BackColor = System.Drawing.SystemColors.Control;
            this.tbKrankenhausname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbKrankenhausname.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.tbKrankenhausname.Location = new System.Drawing.Point(5, 3);
            this.tbKrankenhausname.Name = "tbKrankenhausname";
            this.tbKrankenhausname.ReadOnly = true;
            this.tbKrankenhausname.Size = new System.Drawing.Size(1151, 14);
            this.tbKrankenhausname.TabIndex = 1;
            this.tbKrankenhausname.Tag = "Skip";
            this.tbKrankenhausname.Text = "Test-Krankenhausname";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.pFilterBackground, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1160, 394);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lbGueltigZumValue);
            this.panel.Controls.Add(this.lbGueltigZum);
            this.panel.Controls.Add(this.lbIk);
            this.panel.Controls.Add(this.lbIkText);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(3, 3);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1154, 14);
            this.panel.TabIndex = 1;
            // 
            // lbIk
            // 
            this.lbIk.AutoSize = true;
            this.lbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbIk.Location = new System.Drawing.Point(22, 0);
            this.lbIk.Margin = new System.Windows.Forms.Padding(0);
            this.lbIk.Name = "lbIk";
            this.lbIk.Size = new System.Drawing.Size(70, 15);
            this.lbIk.TabIndex = 2;
            this.lbIk.Text = "123456780";
            // 
            // lbIkText
            // 
            this.lbIkText.AutoSize = true;
            this.lbIkText.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbIkText.Location = new System.Drawing.Point(0, 0);
            this.lbIkText.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIkText.Name = "lbIkText";
            this.lbIkText.Size = new System.Drawing.Size(24, 15);
            this.lbIkText.TabIndex = 1;
            this.lbIkText.Text = "IK: ";
            // 
            // pFilterBackground
            // 
            this.pFilterBackground.Controls.Add(this.dgvScrollBar);
            this.pFilterBackground.Controls.Add(this.scBackground);
            this.pFilterBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFilterBackground.Location = new System.Drawing.Point(3, 23);
            this.pFilterBackground.Name = "pFilterBackground";
            this.pFilterBackground.Size = new System.Drawing.Size(1154, 368);
            this.pFilterBackground.TabIndex = 2;
            // 
            // dgvScrollBar
            // 
            this.dgvScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScrollBar.Location = new System.Drawing.Point(1136, 0);
            this.dgvScrollBar.Name = "dgvScrollBar";
            this.dgvScrollBar.Size = new System.Drawing.Size(17, 368);
            this.dgvScrollBar.TabIndex = 3;
            this.dgvScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvScrollBar_Scroll);
            // 
            // scBackground
            // 
            this.scBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scBackground.IsSplitterFixed = true;
            this.scBackground.Location = new System.Drawing.Point(0, 0);
            this.scBackground.Margin = new System.Windows.Forms.Padding(0);
            this.scBackground.Name = "scBackground";
            this.scBackground.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scBackground.Panel1
            // 
            this.scBackground.Panel1.Controls.Add(this.scFilter);
            // 
            // scBackground.Panel2
            // 
            this.scBackground.Panel2.Controls.Add(this.dgv);
            this.scBackground.Size = new System.Drawing.Size(1136, 368);
            this.scBackground.SplitterDistance = 150;
            this.scBackground.SplitterWidth = 1;
            this.scBackground.TabIndex = 2;
            // 
            // scFilter
            // 
            this.scFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scFilter.IsSplitterFixed = true;
            this.scFilter.Location = new System.Drawing.Point(0, 0);
            this.scFilter.Name = "scFilter";
            this.scFilter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scFilter.Panel1
            // 
            this.scFilter.Panel1.Controls.Add(this.dgvFilterEingabe);
            // 
            // scFilter.Panel2
            // 
            this.scFilter.Panel2.Controls.Add(this.pMonoFilter);
            this.scFilter.Size = new System.Drawing.Size(1136, 150);
            this.scFilter.SplitterDistance = 60;
            this.scFilter.SplitterWidth = 1;
            this.scFilter.TabIndex = 0;
            // 
            // dgvFilterEingabe
            // 
            this.dgvFilterEingabe.AllowUserToAddRows = false;
            this.dgvFilterEingabe.AllowUserToDeleteRows = false;
            this.dgvFilterEingabe.AllowUserToResizeRows = false;
            this.dgvFilterEingabe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            this.dgvFilterEingabe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(224)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFilterEingabe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFilterEingabe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFilterEingabe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIkFilter,
            this.colBezugsentgeltFilter,
            this.colEntgeltFilter,
            this.colBezeichnungFilter,
            this.colGueltigAbFilter,
            this.colGueltigBisFilter,
            this.colBetragFilter,
            this.colZuschlagOgvdFilter,
            this.colOgvdFilter,
            this.colAbschlagUgvdFilter,
            this.colUgvdFilter,
            this.colAbschlagVerlegungFilter,
            this.colMgvdFilter,
            this.colVerlegepauschaleFilter,
            this.colBerechnungFilter,
            this.colDeleteFilter});
            this.dgvFilterEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilterEingabe.EnableHeadersVisualStyles = false;
            this.dgvFilterEingabe.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.dgvFilterEingabe.Location = new System.Drawing.Point(0, 0);
            this.dgvFilterEingabe.Name = "dgvFilterEingabe";
            this.dgvFilterEingabe.RowHeadersVisible = false;
            this.dgvFilterEingabe.RowTemplate.Height = 18;
            this.dgvFilterEingabe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFilterEingabe.Size = new System.Drawing.Size(1136, 60);
            this.dgvFilterEingabe.TabIndex = 1;
            this.dgvFilterEingabe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilterEingabe_CellClick);
            this.dgvFilterEingabe.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFilterEingabe_ColumnHeaderMouseClick);
            this.dgvFilterEingabe.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvFilterEingabe_ColumnWidthChanged);
            this.dgvFilterEingabe.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvFilterEingabe_CurrentCellDirtyStateChanged);
            this.dgvFilterEingabe.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvFilterEingabe_Scroll);
            this.dgvFilterEingabe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvFilterEingabe_KeyPress);
            // 
            // colIkFilter
            // 
            this.colIkFilter.DataPropertyName = "Ik";
            this.colIkFilter.HeaderText = "IK";
            this.colIkFilter.Name = "colIkFilter";
            // 
            // colBezugsentgeltFilter
            // 
            this.colBezugsentgeltFilter.DataPropertyName = "Bezugsentgelt";
            this.colBezugsentgeltFilter.HeaderText = "Bezugsentgelt";
            this.colBezugsentgeltFilter.MaxInputLength = 8;
            this.colBezugsentgeltFilter.Name = "colBezugsentgeltFilter";
            this.colBezugsentgeltFilter.Width = 95;
            // 
            // colEntgeltFilter
            // 
            this.colEntgeltFilter.DataPropertyName = "Entgelt";
            this.colEntgeltFilter.HeaderText = "Entgelt";
            this.colEntgeltFilter.MaxInputLength = 8;
            this.colEntgeltFilter.Name = "colEntgeltFilter";
            this.colEntgeltFilter.Width = 75;
            // 
            // colBezeichnungFilter
            // 
            this.colBezeichnungFilter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBezeichnungFilter.DataPropertyName = "Bezeichnung";
            this.colBezeichnungFilter.HeaderText = "Bezeichnung";
            this.colBezeichnungFilter.Name = "colBezeichnungFilter";
            // 
            // colGueltigAbFilter
            // 
            this.colGueltigAbFilter.DataPropertyName = "GueltigAb";
            this.colGueltigAbFilter.HeaderText = "Gültig ab";
            this.colGueltigAbFilter.Name = "colGueltigAbFilter";
            this.colGueltigAbFilter.Width = 85;
            // 
            // colGueltigBisFilter
            // 
            this.colGueltigBisFilter.DataPropertyName = "GueltigBis";
            this.colGueltigBisFilter.HeaderText = "Gültig bis";
            this.colGueltigBisFilter.Name = "colGueltigBisFilter";
            this.colGueltigBisFilter.Width = 85;
            // 
            // colBetragFilter
            // 
            this.colBetragFilter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBetragFilter.DataPropertyName = "Betrag";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.colBetragFilter.DefaultCellStyle = dataGridViewCellStyle10;
            this.colBetragFilter.HeaderText = "Betrag";
            this.colBetragFilter.Name = "colBetragFilter";
            this.colBetragFilter.Width = 67;
            // 
            // colZuschlagOgvdFilter
            // 
            this.colZuschlagOgvdFilter.DataPropertyName = "ZuschlagOgvd";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZuschlagOgvdFilter.DefaultCellStyle = dataGridViewCellStyle11;
            this.colZuschlagOgvdFilter.HeaderText = "Zuschlag OGVD";
            this.colZuschlagOgvdFilter.Name = "colZuschlagOgvdFilter";
            this.colZuschlagOgvdFilter.Width = 65;
            // 
            // colOgvdFilter
            // 
            this.colOgvdFilter.DataPropertyName = "Ogvd";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOgvdFilter.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOgvdFilter.HeaderText = "OGVD";
            this.colOgvdFilter.Name = "colOgvdFilter";
            this.colOgvdFilter.Width = 50;
            // 
            // colAbschlagUgvdFilter
            // 
            this.colAbschlagUgvdFilter.DataPropertyName = "AbschlagUgvd";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAbschlagUgvdFilter.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAbschlagUgvdFilter.HeaderText = "Abschlag UGVD";
            this.colAbschlagUgvdFilter.Name = "colAbschlagUgvdFilter";
            this.colAbschlagUgvdFilter.Width = 65;
            // 
            // colUgvdFilter
            // 
            this.colUgvdFilter.DataPropertyName = "Ugvd";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colUgvdFilter.DefaultCellStyle = dataGridViewCellStyle14;
            this.colUgvdFilter.HeaderText = "UGVD";
            this.colUgvdFilter.Name = "colUgvdFilter";
            this.colUgvdFilter.Width = 50;
            // 
            // colAbschlagVerlegungFilter
            // 
            this.colAbschlagVerlegungFilter.DataPropertyName = "AbschlagVerlegung";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAbschlagVerlegungFilter.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAbschlagVerlegungFilter.HeaderText = "Abschlag Verlegung";
            this.colAbschlagVerlegungFilter.Name = "colAbschlagVerlegungFilter";
            this.colAbschlagVerlegungFilter.Width = 65;
            // 
            // colMgvdFilter
            // 
            this.colMgvdFilter.DataPropertyName = "Mgvd";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMgvdFilter.DefaultCellStyle = dataGridViewCellStyle16;
            this.colMgvdFilter.HeaderText = "MGVD";
            this.colMgvdFilter.Name = "colMgvdFilter";
            this.colMgvdFilter.Width = 50;
            // 
            // colVerlegepauschaleFilter
            // 
            this.colVerlegepauschaleFilter.DataPropertyName = "Verlegepauschale";
            this.colVerlegepauschaleFilter.HeaderText = "Verlege- pauschale";
            this.colVerlegepauschaleFilter.Name = "colVerlegepauschaleFilter";
            this.colVerlegepauschaleFilter.ThreeState = true;
            this.colVerlegepauschaleFilter.Width = 70;
            // 
            // colBerechnungFilter
            // 
            this.colBerechnungFilter.DataPropertyName = "Berechnung";
            this.colBerechnungFilter.DropDownWidth = 250;
            this.colBerechnungFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colBerechnungFilter.HeaderText = "Berechnung";
            this.colBerechnungFilter.Items.AddRange(new object[] {
            " ",
            "Geldbetrag",
            "Prozentsatz auf alle DRG-/PEPP-Entgelte",
            "Kostengewicht abhängiger Betrag",
            "Prozentsatz auf alle Entgelte"});
            this.colBerechnungFilter.MaxDropDownItems = 5;
            this.colBerechnungFilter.Name = "colBerechnungFilter";
            this.colBerechnungFilter.Width = 79;
            // 
            // colDeleteFilter
            // 
            this.colDeleteFilter.HeaderText = "";
            this.colDeleteFilter.Image = global::Norbemex.Grouper.Properties.Resources.Empty;
            this.colDeleteFilter.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDeleteFilter.MinimumWidth = 20;
            this.colDeleteFilter.Name = "colDeleteFilter";
            this.colDeleteFilter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDeleteFilter.Width = 20;
            // 
            // pMonoFilter
            // 
            this.pMonoFilter.Controls.Add(this.flpFilter);
            this.pMonoFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMonoFilter.Location = new System.Drawing.Point(0, 0);
            this.pMonoFilter.Name = "pMonoFilter";
            this.pMonoFilter.Size = new System.Drawing.Size(1136, 89);
            this.pMonoFilter.TabIndex = 0;
            // 
            // flpFilter
            // 
            this.flpFilter.Controls.Add(this.panelIk);
            this.flpFilter.Controls.Add(this.panelBezugsentgelt);
            this.flpFilter.Controls.Add(this.panelEntgelt);
            this.flpFilter.Controls.Add(this.pnaleBez);
            this.flpFilter.Controls.Add(this.panelAb);
            this.flpFilter.Controls.Add(this.panelBis);
            this.flpFilter.Controls.Add(this.panelBetrag);
            this.flpFilter.Controls.Add(this.panelZuschlagOgvd);
            this.flpFilter.Controls.Add(this.panelOgvd);
            this.flpFilter.Controls.Add(this.panelAbschlagUgvd);
            this.flpFilter.Controls.Add(this.panelUgvd);
            this.flpFilter.Controls.Add(this.panelAbschlagVerlegung);
            this.flpFilter.Controls.Add(this.panelMgvd);
            this.flpFilter.Controls.Add(this.panelVerlegepauschale);
            this.flpFilter.Controls.Add(this.panelBerechnung);
            this.flpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFilter.Location = new System.Drawing.Point(0, 0);
            this.flpFilter.Name = "flpFilter";
            this.flpFilter.Size = new System.Drawing.Size(1136, 89);
            this.flpFilter.TabIndex = 0;
            // 
            // panelIk
            // 
            this.panelIk.Controls.Add(this.lbFilterIk);
            this.panelIk.Controls.Add(this.tbIk);
            this.panelIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelIk.Location = new System.Drawing.Point(0, 0);
            this.panelIk.Margin = new System.Windows.Forms.Padding(0);
            this.panelIk.Name = "panelIk";
            this.panelIk.Size = new System.Drawing.Size(225, 30);
            this.panelIk.TabIndex = 29;
            // 
            // lbFilterIk
            // 
            this.lbFilterIk.AutoSize = true;
            this.lbFilterIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFilterIk.Location = new System.Drawing.Point(3, 7);
            this.lbFilterIk.Margin = new System.Windows.Forms.Padding(3);
            this.lbFilterIk.Name = "lbFilterIk";
            this.lbFilterIk.Size = new System.Drawing.Size(16, 15);
            this.lbFilterIk.TabIndex = 0;
            this.lbFilterIk.Text = "Ik";
            // 
            // tbIk
            // 
            this.tbIk.BackColor = System.Drawing.SystemColors.Window;
            this.tbIk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbIk.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbIk.Location = new System.Drawing.Point(120, 5);
            this.tbIk.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbIk.Name = "tbIk";
            this.tbIk.Size = new System.Drawing.Size(100, 21);
            this.tbIk.TabIndex = 1;
            // 
            // panelBezugsentgelt
            // 
            this.panelBezugsentgelt.Controls.Add(this.lbBezugsentgelt);
            this.panelBezugsentgelt.Controls.Add(this.tbBezugsentgelt);
            this.panelBezugsentgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelBezugsentgelt.Location = new System.Drawing.Point(225, 0);
            this.panelBezugsentgelt.Margin = new System.Windows.Forms.Padding(0);
            this.panelBezugsentgelt.Name = "panelBezugsentgelt";
            this.panelBezugsentgelt.Size = new System.Drawing.Size(225, 30);
            this.panelBezugsentgelt.TabIndex = 30;
            // 
            // lbBezugsentgelt
            // 
            this.lbBezugsentgelt.AutoSize = true;
            this.lbBezugsentgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBezugsentgelt.Location = new System.Drawing.Point(3, 7);
            this.lbBezugsentgelt.Margin = new System.Windows.Forms.Padding(3);
            this.lbBezugsentgelt.Name = "lbBezugsentgelt";
            this.lbBezugsentgelt.Size = new System.Drawing.Size(85, 15);
            this.lbBezugsentgelt.TabIndex = 0;
            this.lbBezugsentgelt.Text = "Bezugsentgelt";
            // 
            // tbBezugsentgelt
            // 
            this.tbBezugsentgelt.BackColor = System.Drawing.SystemColors.Window;
            this.tbBezugsentgelt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBezugsentgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBezugsentgelt.Location = new System.Drawing.Point(120, 5);
            this.tbBezugsentgelt.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbBezugsentgelt.Name = "tbBezugsentgelt";
            this.tbBezugsentgelt.Size = new System.Drawing.Size(100, 21);
            this.tbBezugsentgelt.TabIndex = 1;
            // 
            // panelEntgelt
            // 
            this.panelEntgelt.Controls.Add(this.lbEntgelt);
            this.panelEntgelt.Controls.Add(this.tbEntgelt);
            this.panelEntgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelEntgelt.Location = new System.Drawing.Point(450, 0);
            this.panelEntgelt.Margin = new System.Windows.Forms.Padding(0);
            this.panelEntgelt.Name = "panelEntgelt";
            this.panelEntgelt.Size = new System.Drawing.Size(225, 30);
            this.panelEntgelt.TabIndex = 31;
            // 
            // lbEntgelt
            // 
            this.lbEntgelt.AutoSize = true;
            this.lbEntgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbEntgelt.Location = new System.Drawing.Point(3, 7);
            this.lbEntgelt.Margin = new System.Windows.Forms.Padding(3);
            this.lbEntgelt.Name = "lbEntgelt";
            this.lbEntgelt.Size = new System.Drawing.Size(45, 15);
            this.lbEntgelt.TabIndex = 0;
            this.lbEntgelt.Text = "Entgelt";
            // 
            // tbEntgelt
            // 
            this.tbEntgelt.BackColor = System.Drawing.SystemColors.Window;
            this.tbEntgelt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEntgelt.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbEntgelt.Location = new System.Drawing.Point(120, 5);
            this.tbEntgelt.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbEntgelt.Name = "tbEntgelt";
            this.tbEntgelt.Size = new System.Drawing.Size(100, 21);
            this.tbEntgelt.TabIndex = 1;
            // 
            // pnaleBez
            // 
            this.pnaleBez.Controls.Add(this.lbBezeichnung);
            this.pnaleBez.Controls.Add(this.tbBezeichnung);
            this.pnaleBez.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.pnaleBez.Location = new System.Drawing.Point(675, 0);
            this.pnaleBez.Margin = new System.Windows.Forms.Padding(0);
            this.pnaleBez.Name = "pnaleBez";
            this.pnaleBez.Size = new System.Drawing.Size(225, 30);
            this.pnaleBez.TabIndex = 32;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.AutoSize = true;
            this.lbBezeichnung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBezeichnung.Location = new System.Drawing.Point(3, 7);
            this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(3);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(78, 15);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.tbBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBezeichnung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBezeichnung.Location = new System.Drawing.Point(120, 5);
            this.tbBezeichnung.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(100, 21);
            this.tbBezeichnung.TabIndex = 1;
            // 
            // panelAb
            // 
            this.panelAb.Controls.Add(this.lbAb);
            this.panelAb.Controls.Add(this.tbAb);
            this.panelAb.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAb.Location = new System.Drawing.Point(900, 0);
            this.panelAb.Margin = new System.Windows.Forms.Padding(0);
            this.panelAb.Name = "panelAb";
            this.panelAb.Size = new System.Drawing.Size(225, 30);
            this.panelAb.TabIndex = 33;
            // 
            // lbAb
            // 
            this.lbAb.AutoSize = true;
            this.lbAb.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAb.Location = new System.Drawing.Point(3, 7);
            this.lbAb.Margin = new System.Windows.Forms.Padding(3);
            this.lbAb.Name = "lbAb";
            this.lbAb.Size = new System.Drawing.Size(56, 15);
            this.lbAb.TabIndex = 0;
            this.lbAb.Text = "Gültig ab";
            // 
            // tbAb
            // 
            this.tbAb.BackColor = System.Drawing.SystemColors.Window;
            this.tbAb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAb.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAb.Location = new System.Drawing.Point(120, 5);
            this.tbAb.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAb.Name = "tbAb";
            this.tbAb.Size = new System.Drawing.Size(100, 21);
            this.tbAb.TabIndex = 1;
            this.tbAb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAb_KeyPress);
            this.tbAb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbAb_MouseDoubleClick);
            // 
            // panelBis
            // 
            this.panelBis.Controls.Add(this.lbBis);
            this.panelBis.Controls.Add(this.tbBis);
            this.panelBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelBis.Location = new System.Drawing.Point(0, 30);
            this.panelBis.Margin = new System.Windows.Forms.Padding(0);
            this.panelBis.Name = "panelBis";
            this.panelBis.Size = new System.Drawing.Size(225, 30);
            this.panelBis.TabIndex = 34;
            // 
            // lbBis
            // 
            this.lbBis.AutoSize = true;
            this.lbBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBis.Location = new System.Drawing.Point(3, 7);
            this.lbBis.Margin = new System.Windows.Forms.Padding(3);
            this.lbBis.Name = "lbBis";
            this.lbBis.Size = new System.Drawing.Size(59, 15);
            this.lbBis.TabIndex = 0;
            this.lbBis.Text = "Gültig bis";
            // 
            // tbBis
            // 
            this.tbBis.BackColor = System.Drawing.SystemColors.Window;
            this.tbBis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBis.Location = new System.Drawing.Point(120, 5);
            this.tbBis.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbBis.Name = "tbBis";
            this.tbBis.Size = new System.Drawing.Size(100, 21);
            this.tbBis.TabIndex = 1;
            this.tbBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBis_KeyPress);
            this.tbBis.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbBis_MouseDoubleClick);
            // 
            // panelBetrag
            // 
            this.panelBetrag.Controls.Add(this.lbBetrag);
            this.panelBetrag.Controls.Add(this.tbBetrag);
            this.panelBetrag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelBetrag.Location = new System.Drawing.Point(225, 30);
            this.panelBetrag.Margin = new System.Windows.Forms.Padding(0);
            this.panelBetrag.Name = "panelBetrag";
            this.panelBetrag.Size = new System.Drawing.Size(225, 30);
            this.panelBetrag.TabIndex = 35;
            // 
            // lbBetrag
            // 
            this.lbBetrag.AutoSize = true;
            this.lbBetrag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBetrag.Location = new System.Drawing.Point(3, 7);
            this.lbBetrag.Margin = new System.Windows.Forms.Padding(3);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(43, 15);
            this.lbBetrag.TabIndex = 0;
            this.lbBetrag.Text = "Betrag";
            // 
            // tbBetrag
            // 
            this.tbBetrag.BackColor = System.Drawing.SystemColors.Window;
            this.tbBetrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBetrag.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBetrag.Location = new System.Drawing.Point(120, 5);
            this.tbBetrag.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.Size = new System.Drawing.Size(100, 21);
            this.tbBetrag.TabIndex = 1;
            // 
            // panelZuschlagOgvd
            // 
            this.panelZuschlagOgvd.Controls.Add(this.lbZuschlagOgvd);
            this.panelZuschlagOgvd.Controls.Add(this.tbZuschlagOgvd);
            this.panelZuschlagOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelZuschlagOgvd.Location = new System.Drawing.Point(450, 30);
            this.panelZuschlagOgvd.Margin = new System.Windows.Forms.Padding(0);
            this.panelZuschlagOgvd.Name = "panelZuschlagOgvd";
            this.panelZuschlagOgvd.Size = new System.Drawing.Size(225, 30);
            this.panelZuschlagOgvd.TabIndex = 36;
            // 
            // lbZuschlagOgvd
            // 
            this.lbZuschlagOgvd.AutoSize = true;
            this.lbZuschlagOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbZuschlagOgvd.Location = new System.Drawing.Point(3, 7);
            this.lbZuschlagOgvd.Margin = new System.Windows.Forms.Padding(3);
            this.lbZuschlagOgvd.Name = "lbZuschlagOgvd";
            this.lbZuschlagOgvd.Size = new System.Drawing.Size(89, 15);
            this.lbZuschlagOgvd.TabIndex = 0;
            this.lbZuschlagOgvd.Text = "Zuschlag Ogvd";
            // 
            // tbZuschlagOgvd
            // 
            this.tbZuschlagOgvd.BackColor = System.Drawing.SystemColors.Window;
            this.tbZuschlagOgvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZuschlagOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbZuschlagOgvd.Location = new System.Drawing.Point(120, 5);
            this.tbZuschlagOgvd.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbZuschlagOgvd.Name = "tbZuschlagOgvd";
            this.tbZuschlagOgvd.Size = new System.Drawing.Size(100, 21);
            this.tbZuschlagOgvd.TabIndex = 1;
            // 
            // panelOgvd
            // 
            this.panelOgvd.Controls.Add(this.lbOgvd);
            this.panelOgvd.Controls.Add(this.tbOgvd);
            this.panelOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelOgvd.Location = new System.Drawing.Point(675, 30);
            this.panelOgvd.Margin = new System.Windows.Forms.Padding(0);
            this.panelOgvd.Name = "panelOgvd";
            this.panelOgvd.Size = new System.Drawing.Size(225, 30);
            this.panelOgvd.TabIndex = 37;
            // 
            // lbOgvd
            // 
            this.lbOgvd.AutoSize = true;
            this.lbOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbOgvd.Location = new System.Drawing.Point(3, 7);
            this.lbOgvd.Margin = new System.Windows.Forms.Padding(3);
            this.lbOgvd.Name = "lbOgvd";
            this.lbOgvd.Size = new System.Drawing.Size(35, 15);
            this.lbOgvd.TabIndex = 0;
            this.lbOgvd.Text = "Ogvd";
            // 
            // tbOgvd
            // 
            this.tbOgvd.BackColor = System.Drawing.SystemColors.Window;
            this.tbOgvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbOgvd.Location = new System.Drawing.Point(120, 5);
            this.tbOgvd.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbOgvd.Name = "tbOgvd";
            this.tbOgvd.Size = new System.Drawing.Size(100, 21);
            this.tbOgvd.TabIndex = 1;
            // 
            // panelAbschlagUgvd
            // 
            this.panelAbschlagUgvd.Controls.Add(this.lbAbschlagUgvd);
            this.panelAbschlagUgvd.Controls.Add(this.tbAbschlagUgvd);
            this.panelAbschlagUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAbschlagUgvd.Location = new System.Drawing.Point(900, 30);
            this.panelAbschlagUgvd.Margin = new System.Windows.Forms.Padding(0);
            this.panelAbschlagUgvd.Name = "panelAbschlagUgvd";
            this.panelAbschlagUgvd.Size = new System.Drawing.Size(225, 30);
            this.panelAbschlagUgvd.TabIndex = 38;
            // 
            // lbAbschlagUgvd
            // 
            this.lbAbschlagUgvd.AutoSize = true;
            this.lbAbschlagUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAbschlagUgvd.Location = new System.Drawing.Point(3, 7);
            this.lbAbschlagUgvd.Margin = new System.Windows.Forms.Padding(3);
            this.lbAbschlagUgvd.Name = "lbAbschlagUgvd";
            this.lbAbschlagUgvd.Size = new System.Drawing.Size(86, 15);
            this.lbAbschlagUgvd.TabIndex = 0;
            this.lbAbschlagUgvd.Text = "AbschlagUgvd";
            // 
            // tbAbschlagUgvd
            // 
            this.tbAbschlagUgvd.BackColor = System.Drawing.SystemColors.Window;
            this.tbAbschlagUgvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAbschlagUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAbschlagUgvd.Location = new System.Drawing.Point(120, 5);
            this.tbAbschlagUgvd.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAbschlagUgvd.Name = "tbAbschlagUgvd";
            this.tbAbschlagUgvd.Size = new System.Drawing.Size(100, 21);
            this.tbAbschlagUgvd.TabIndex = 1;
            // 
            // panelUgvd
            // 
            this.panelUgvd.Controls.Add(this.lbUgvd);
            this.panelUgvd.Controls.Add(this.tbUgvd);
            this.panelUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelUgvd.Location = new System.Drawing.Point(0, 60);
            this.panelUgvd.Margin = new System.Windows.Forms.Padding(0);
            this.panelUgvd.Name = "panelUgvd";
            this.panelUgvd.Size = new System.Drawing.Size(225, 30);
            this.panelUgvd.TabIndex = 39;
            // 
            // lbUgvd
            // 
            this.lbUgvd.AutoSize = true;
            this.lbUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbUgvd.Location = new System.Drawing.Point(3, 7);
            this.lbUgvd.Margin = new System.Windows.Forms.Padding(3);
            this.lbUgvd.Name = "lbUgvd";
            this.lbUgvd.Size = new System.Drawing.Size(35, 15);
            this.lbUgvd.TabIndex = 0;
            this.lbUgvd.Text = "Ugvd";
            // 
            // tbUgvd
            // 
            this.tbUgvd.BackColor = System.Drawing.SystemColors.Window;
            this.tbUgvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbUgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbUgvd.Location = new System.Drawing.Point(120, 5);
            this.tbUgvd.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbUgvd.Name = "tbUgvd";
            this.tbUgvd.Size = new System.Drawing.Size(100, 21);
            this.tbUgvd.TabIndex = 1;
            // 
            // panelAbschlagVerlegung
            // 
            this.panelAbschlagVerlegung.Controls.Add(this.lbAbschlagVerlegung);
            this.panelAbschlagVerlegung.Controls.Add(this.tbAbschlagVerlegung);
            this.panelAbschlagVerlegung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelAbschlagVerlegung.Location = new System.Drawing.Point(225, 60);
            this.panelAbschlagVerlegung.Margin = new System.Windows.Forms.Padding(0);
            this.panelAbschlagVerlegung.Name = "panelAbschlagVerlegung";
            this.panelAbschlagVerlegung.Size = new System.Drawing.Size(225, 30);
            this.panelAbschlagVerlegung.TabIndex = 40;
            // 
            // lbAbschlagVerlegung
            // 
            this.lbAbschlagVerlegung.AutoSize = true;
            this.lbAbschlagVerlegung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAbschlagVerlegung.Location = new System.Drawing.Point(3, 7);
            this.lbAbschlagVerlegung.Margin = new System.Windows.Forms.Padding(3);
            this.lbAbschlagVerlegung.Name = "lbAbschlagVerlegung";
            this.lbAbschlagVerlegung.Size = new System.Drawing.Size(113, 15);
            this.lbAbschlagVerlegung.TabIndex = 0;
            this.lbAbschlagVerlegung.Text = "AbschlagVerlegung";
            // 
            // tbAbschlagVerlegung
            // 
            this.tbAbschlagVerlegung.BackColor = System.Drawing.SystemColors.Window;
            this.tbAbschlagVerlegung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAbschlagVerlegung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbAbschlagVerlegung.Location = new System.Drawing.Point(120, 5);
            this.tbAbschlagVerlegung.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbAbschlagVerlegung.Name = "tbAbschlagVerlegung";
            this.tbAbschlagVerlegung.Size = new System.Drawing.Size(100, 21);
            this.tbAbschlagVerlegung.TabIndex = 1;
            // 
            // panelMgvd
            // 
            this.panelMgvd.Controls.Add(this.lbMgvd);
            this.panelMgvd.Controls.Add(this.tbMgvd);
            this.panelMgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelMgvd.Location = new System.Drawing.Point(450, 60);
            this.panelMgvd.Margin = new System.Windows.Forms.Padding(0);
            this.panelMgvd.Name = "panelMgvd";
            this.panelMgvd.Size = new System.Drawing.Size(225, 30);
            this.panelMgvd.TabIndex = 41;
            // 
            // lbMgvd
            // 
            this.lbMgvd.AutoSize = true;
            this.lbMgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbMgvd.Location = new System.Drawing.Point(3, 7);
            this.lbMgvd.Margin = new System.Windows.Forms.Padding(3);
            this.lbMgvd.Name = "lbMgvd";
            this.lbMgvd.Size = new System.Drawing.Size(35, 15);
            this.lbMgvd.TabIndex = 0;
            this.lbMgvd.Text = "Mgvd";
            // 
            // tbMgvd
            // 
            this.tbMgvd.BackColor = System.Drawing.SystemColors.Window;
            this.tbMgvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMgvd.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbMgvd.Location = new System.Drawing.Point(120, 5);
            this.tbMgvd.Margin = new System.Windows.Forms.Padding(120, 5, 5, 5);
            this.tbMgvd.Name = "tbMgvd";
            this.tbMgvd.Size = new System.Drawing.Size(100, 21);
            this.tbMgvd.TabIndex = 1;
            // 
            // panelVerlegepauschale
            // 
            this.panelVerlegepauschale.Controls.Add(this.cbVerlegepauschale);
            this.panelVerlegepauschale.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelVerlegepauschale.Location = new System.Drawing.Point(675, 60);
            this.panelVerlegepauschale.Margin = new System.Windows.Forms.Padding(0);
            this.panelVerlegepauschale.Name = "panelVerlegepauschale";
            this.panelVerlegepauschale.Size = new System.Drawing.Size(225, 30);
            this.panelVerlegepauschale.TabIndex = 42;
            // 
            // cbVerlegepauschale
            // 
            this.cbVerlegepauschale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbVerlegepauschale.Checked = true;
            this.cbVerlegepauschale.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbVerlegepauschale.Location = new System.Drawing.Point(6, 7);
            this.cbVerlegepauschale.Name = "cbVerlegepauschale";
            this.cbVerlegepauschale.Size = new System.Drawing.Size(214, 17);
            this.cbVerlegepauschale.TabIndex = 2;
            this.cbVerlegepauschale.Text = "Verlegepauschale";
            this.cbVerlegepauschale.ThreeState = true;
            this.cbVerlegepauschale.UseVisualStyleBackColor = true;
            this.cbVerlegepauschale.CheckStateChanged += new System.EventHandler(this.cbVerlegepauschale_CheckStateChanged);
            // 
            // panelBerechnung
            // 
            this.panelBerechnung.Controls.Add(this.cbBerechnung);
            this.panelBerechnung.Controls.Add(this.label8);
            this.panelBerechnung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.panelBerechnung.Location = new System.Drawing.Point(900, 60);
            this.panelBerechnung.Margin = new System.Windows.Forms.Padding(0);
            this.panelBerechnung.Name = "panelBerechnung";
            this.panelBerechnung.Size = new System.Drawing.Size(225, 30);
            this.panelBerechnung.TabIndex = 43;
            // 
            // cbBerechnung
            // 
            this.cbBerechnung.FormattingEnabled = true;
            this.cbBerechnung.Items.AddRange(new object[] {
            " ",
            "Geldbetrag",
            "Prozentsatz auf alle DRG-/PEPP-Entgelte",
            "Kostengewicht abhängiger Betrag",
            "Prozentsatz auf alle Entgelte"});
            this.cbBerechnung.Location = new System.Drawing.Point(101, 4);
            this.cbBerechnung.Name = "cbBerechnung";
            this.cbBerechnung.Size = new System.Drawing.Size(121, 23);
            this.cbBerechnung.TabIndex = 2;
            this.cbBerechnung.SelectedIndexChanged += new System.EventHandler(this.cbBerechnung_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.label8.Location = new System.Drawing.Point(3, 7);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Berechnung";
            // 
            // pBackground
            // 
            this.pBackground.Controls.Add(this.tlpFilterAnzahl);
            this.pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBackground.Location = new System.Drawing.Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(1184, 495);
            this.pBackground.TabIndex = 6;
            // 
            // tlpFilterAnzahl
            // 
            this.tlpFilterAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpFilterAnzahl.ColumnCount = 2;
            this.tlpFilterAnzahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFilterAnzahl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFilterAnzahl.Controls.Add(this.lbFilterLoeschen, 1, 0);
            this.tlpFilterAnzahl.Controls.Add(this.lbAnzahl, 0, 0);
            this.tlpFilterAnzahl.Location = new System.Drawing.Point(15, 460);
            this.tlpFilterAnzahl.Name = "tlpFilterAnzahl";
            this.tlpFilterAnzahl.RowCount = 1;
            this.tlpFilterAnzahl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilterAnzahl.Size = new System.Drawing.Size(911, 23);
            this.tlpFilterAnzahl.TabIndex = 3;
            this.tlpFilterAnzahl.TabStop = true;
            // 
            // lbFilterLoeschen
            // 
            this.lbFilterLoeschen.AutoSize = true;
            this.lbFilterLoeschen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbFilterLoeschen.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbFilterLoeschen.Location = new System.Drawing.Point(151, 0);
            this.lbFilterLoeschen.Name = "lbFilterLoeschen";
            this.lbFilterLoeschen.Size = new System.Drawing.Size(60, 15);
            this.lbFilterLoeschen.TabIndex = 1;
            this.lbFilterLoeschen.TabStop = true;
            this.lbFilterLoeschen.Text = "Zeige Alle";
            this.lbFilterLoeschen.Click += new System.EventHandler(this.lbFilterLoeschen_Click);
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.AutoSize = true;
            this.lbAnzahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbAnzahl.Location = new System.Drawing.Point(3, 0);
            this.lbAnzahl.Name = "lbAnzahl";
            this.lbAnzahl.Size = new System.Drawing.Size(142, 15);
            this.lbAnzahl.TabIndex = 5;
            this.lbAnzahl.Text = "? von ? Treffer gefunden.";
            // 
            // lbGueltigZum
            // 
            this.lbGueltigZum.AutoSize = true;
            this.lbGueltigZum.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbGueltigZum.Location = new System.Drawing.Point(117, 0);
            this.lbGueltigZum.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbGueltigZum.Name = "lbGueltigZum";
            this.lbGueltigZum.Size = new System.Drawing.Size(72, 15);
            this.lbGueltigZum.TabIndex = 3;
            this.lbGueltigZum.Text = "Gültig zum: ";
            // 
            // lbGueltigZumValue
            // 
            this.lbGueltigZumValue.AutoSize = true;
            this.lbGueltigZumValue.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandardBold;
            this.lbGueltigZumValue.Location = new System.Drawing.Point(189, 0);
            this.lbGueltigZumValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbGueltigZumValue.Name = "lbGueltigZumValue";
            this.lbGueltigZumValue.Size = new System.Drawing.Size(0, 15);
            this.lbGueltigZumValue.TabIndex = 4;
            // 
            // KhIndivEntgelteAnzeige
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1180, 200);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(1184, 495);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.lbInfoText);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.pBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 100);
            this.Name = "KhIndivEntgelteAnzeige";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Krankenhausindividuelle Entgelte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KhIndivEntgelteAnzeige_FormClosing);
            this.Load += new System.EventHandler(this.KrankenhausindividuelleEntgelteAnzeige_Load);
            this.ResizeEnd += new System.EventHandler(this.KhIndivEntgelteAnzeige_ResizeEnd);
            this.Resize += new System.EventHandler(this.KhIndivEntgelteAnzeige_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.pFilterBackground.ResumeLayout(false);
            this.scBackground.Panel1.ResumeLayout(false);
            this.scBackground.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scBackground)).EndInit();
            this.scBackground.ResumeLayout(false);
            this.scFilter.Panel1.ResumeLayout(false);
            this.scFilter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scFilter)).EndInit();
            this.scFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilterEingabe)).EndInit();
            this.pMonoFilter.ResumeLayout(false);
            this.flpFilter.ResumeLayout(false);
            this.panelIk.ResumeLayout(false);
            this.panelIk.PerformLayout();
            this.panelBezugsentgelt.ResumeLayout(false);
            this.panelBezugsentgelt.PerformLayout();
            this.panelEntgelt.ResumeLayout(false);
            this.panelEntgelt.PerformLayout();
            this.pnaleBez.ResumeLayout(false);
            this.pnaleBez.PerformLayout();
            this.panelAb.ResumeLayout(false);
            this.panelAb.PerformLayout();
            this.panelBis.ResumeLayout(false);
            this.panelBis.PerformLayout();
            this.panelBetrag.ResumeLayout(false);
            this.panelBetrag.PerformLayout();
            this.panelZuschlagOgvd.ResumeLayout(false);
            this.panelZuschlagOgvd.PerformLayout();
            this.panelOgvd.ResumeLayout(false);
            this.panelOgvd.PerformLayout();
            this.panelAbschlagUgvd.ResumeLayout(false);
            this.panelAbschlagUgvd.PerformLayout();
            this.panelUgvd.ResumeLayout(false);
            this.panelUgvd.PerformLayout();
            this.panelAbschlagVerlegung.ResumeLayout(false);
            this.panelAbschlagVerlegung.PerformLayout();
            this.panelMgvd.ResumeLayout(false);
            this.panelMgvd.PerformLayout();
            this.panelVerlegepauschale.ResumeLayout(false);
            this.panelBerechnung.ResumeLayout(false);
            this.panelBerechnung.PerformLayout();
            this.pBackground.ResumeLayout(false);
            this.tlpFilterAnzahl.ResumeLayout(false);
            this.tlpFilterAnzahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
