/*
 * Turns the CoCheck findings into grid rows and lets the user open the cited source for a row.
 * ShowCoCheck maps each PrueffehlerAnzeige to a PrueffehlerAnzeigeDgv via GetDataSource, keeps the
 * list in _meldungen and binds it to dgvCoCheck. The row-enter, button and cell-click handlers
 * later read _meldungen by grid row index, so they rely on the grid showing that list in the same
 * order. btnSuche_Click opens a modal search dialog built from MainForm state, writes the dialog's
 * results back to MainForm and may switch the shown case or apply a case filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.CoCheck;
using static Norbemex.CoCheck.CoCheckDatentypen;
using Norbemex.Grouper.CoCheck;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.UserControls;

public partial class CoCheckUserControl : UserControl
{
    #region Felder

    /// <summary>
    /// Used by the search dialog and by the paint handler, which checks whether the CoCheck worker
    /// is still running.
    /// </summary>
    private readonly MainForm _mainForm;
    private readonly P21 _p21;
    private readonly bool _isPlus;
    private readonly BeginnGroup _beginnGroup;

    /// <summary>
    /// The list bound to dgvCoCheck; it is replaced as a whole by ShowCoCheck, and grid row indexes
    /// are used directly as indexes into it.
    /// </summary>
    private BindingList<PrueffehlerAnzeigeDgv> _meldungen;

    #endregion

    #region Konstruktor

    public CoCheckUserControl(MainForm mainForm, P21 p21, bool isPlus, BeginnGroup beginnGroup)
    {
        _mainForm = mainForm;
        _p21 = p21;
        _isPlus = isPlus;
        _beginnGroup = beginnGroup;

        // Must run before the grid calls below, because SetDataGridViewColumns returns early while
        // the grid has no columns.
        InitializeComponent();

        _meldungen = new BindingList<PrueffehlerAnzeigeDgv>();
        MainAnzeigeFunktionen.DoubleBufferedControl(dgvCoCheck, true);
        SetDataGridViewColumns();
        // With auto-generation off, only the columns defined in the designer appear, each filled
        // through its DataPropertyName.
        dgvCoCheck.AutoGenerateColumns = false;
    }

    #endregion

    #region Progressbar und Daten setzen

    /// <summary>
    /// While a check runs, the label and marquee bar show and the search button is disabled, so the
    /// dialog cannot be opened mid-run.
    /// </summary>
    public void ToogleProgress(bool an)
    {
        lbCoCheck.Visible = an;
        pbCoCheck.Visible = an;
        btnSuche.Enabled = !an;
    }

    /// <summary>
    /// Unbinds the grid and disables the source button; _meldungen itself is left unchanged until
    /// the next ShowCoCheck.
    /// </summary>
    public void Bereinigen()
    {
        dgvCoCheck.DataSource = null;
        btnKodierrichtlinien.Enabled = false;
    }

    /// <summary>
    /// Shows or hides only the column named colKgwPflege and stops after the first match; nothing
    /// changes if no column has that name.
    /// </summary>
    public void TogglePflege(bool value)
    {
        foreach (DataGridViewColumn dgvc in dgvCoCheck.Columns)
        {
            if (!dgvc.Name.Equals("colKgwPflege", StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            dgvc.Visible = value;
            break;
        }
    }

    #endregion

    #region Hilfsmethoden

    /// <summary>
    /// Replaces the designer header texts with two-line "Orig./ Neue ..." headers, matching the
    /// cells, which hold the old value on the first line and the new one on the second.
    /// </summary>
    private void SetDataGridViewColumns()
    {
        if (dgvCoCheck.Columns.Count == 0)
        {
            return;
        }

        // Lets each row grow to fit the two-line cell values rather than keep the template height.
        dgvCoCheck.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

        foreach (DataGridViewColumn dgvc in dgvCoCheck.Columns)
        {
            if (dgvc.Name.Equals("colDrg", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue DRG";
            }
            else if (dgvc.Name.Equals("colPccl", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue PCCL";
            }
            else if (dgvc.Name.Equals("colKgw", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue KGW";
            }
            else if (dgvc.Name.Equals("colZe", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue ZE";
            }
            else if (dgvc.Name.Equals("colMorbi", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue Morbi";
            }
            else if (dgvc.Name.Equals("colKgwPflege", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue KGW Pflege";
            }
            else if (dgvc.Name.Equals("colEntgelt", StringComparison.OrdinalIgnoreCase))
            {
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvc.HeaderText = $"Orig./{Environment.NewLine}Neue Entgelthöhe";
            }
        }
    }

    #endregion

    #region CoCheck zeigen

    /// <summary>
    /// The basis rate strings are passed through to GetDataSource, where they feed the fee column.
    /// </summary>
    public void ShowCoCheck(BindingList<PrueffehlerAnzeige> meldungen, string basisfallwert, string basisfallwertPflege)
    {
        _meldungen = GetDataSource(meldungen, basisfallwert, basisfallwertPflege);
        dgvCoCheck.DataSource = _meldungen;
    }

    #endregion

    #region GetDataSource

    /// <summary>
    /// Builds a fresh list, one entry per finding in input order, so row i of the grid is finding
    /// i.
    /// </summary>
    private BindingList<PrueffehlerAnzeigeDgv> GetDataSource(BindingList<PrueffehlerAnzeige> meldungen, string basisfallwert, string basisfallwertPflege)
    {
        BindingList<PrueffehlerAnzeigeDgv> res = new BindingList<PrueffehlerAnzeigeDgv>();

        foreach (PrueffehlerAnzeige pruef in meldungen)
        {
            var dateiname = string.Empty;
            var quelle = pruef.Quelle;
            int? seitennummer = pruef.Seitennummer;

            // A Quelle with a space counts as a file reference. For example, "abc.pdf 12" gives
            // Dateiname "abc.pdf", an empty Quelle and the finding's page number kept; a Quelle
            // without a space stays as it is and its page number is cleared. Quelle must not be
            // null here, since Split is called on it directly.
            string[] quelleSplitted = pruef.Quelle.Split(' ');
            if (quelleSplitted.Length > 1)
            {
                dateiname = quelleSplitted[0];
                quelle = string.Empty;
            } 
            else
            {
                seitennummer = null;
            }

            // Each paired field joins the old and new value with a line break; the numbers are
            // formatted in the current culture with three decimals for cost weight and Morbi, two
            // for add-on fees and four for care cost weight.
            PrueffehlerAnzeigeDgv anz = new PrueffehlerAnzeigeDgv()
            {
                Fehlertext                  = pruef.Fehlertext,
                Quelle                      = quelle,
                QuelleGesamt                = pruef.QuelleGesamt,
                Seitennummer                = seitennummer,
                Dateiname                   = dateiname,
                FehlerId                    = pruef.FehlerId,
                FehlertextModifiziert       = pruef.FehlertextModifiziert,
                Kategorie                   = pruef.Kategorie,
                DrgFilter                   = pruef.DrgFilter,
                Drg                         = pruef.DrgAlt + Environment.NewLine + pruef.DrgNeu,
                Pccl                        = $"{pruef.PcclAlt}{Environment.NewLine}{pruef.PcclNeu}",
                EffektivesKostengewicht     = pruef.EffektivesKostengewichtAlt.ToString("N3", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + pruef.EffektivesKostengewichtNeu.ToString("N3", CultureInfo.CurrentCulture.NumberFormat),
                BetragZusatzentgelte        = pruef.BetragZusatzentgelteAlt.ToString("N2", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + pruef.BetragZusatzentgelteNeu.ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                BetragMorbi                 = pruef.BetragMorbiAlt.ToString("N3", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + pruef.BetragMorbiNeu.ToString("N3", CultureInfo.CurrentCulture.NumberFormat),
                KostengewichtPflege         = pruef.KostengewichtPflegeAlt.ToString("N4", CultureInfo.CurrentCulture.NumberFormat) + Environment.NewLine + pruef.KostengewichtPflegeNeu.ToString("N4", CultureInfo.CurrentCulture.NumberFormat),
                Entgeltbetrag               = CoCheckFunktionen.GetEntgeltHoehe(pruef, Converting.ConvertToDouble(basisfallwert), Converting.ConvertToDouble(basisfallwertPflege)),
            };

            res.Add(anz);
        }
          
        return res;
    }

    #endregion Hilfsmethoden

    #region KodierRichtlinien

    /// <summary>
    /// A row has a source if it has a file name, otherwise if it has a Quelle; anzeigeText is that
    /// value, or "Kodierrichtlinien" when neither is present.
    /// </summary>
    private bool DateiOderSeiteVorhanden(int rowIndex, out string anzeigeText)
    {
        anzeigeText = "Kodierrichtlinien";
        if (!string.IsNullOrEmpty(_meldungen[rowIndex].Dateiname))
        {
            anzeigeText = _meldungen[rowIndex].Dateiname;
            return true;
        }
        if (!string.IsNullOrEmpty(_meldungen[rowIndex].Quelle))
        {
            anzeigeText = _meldungen[rowIndex].Quelle;
            return true;
        }
        return false;
    }
    
    private bool TryOpenUrl(string url, out string err)
    {
        try
        {
            if (!url.StartsWith("http"))
            {
                url = "http://" + url;
            }

            err = string.Empty;
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            return true;
        }
        catch (Exception ex)
        {
            Messaging.HandleError(ex);
            err = ex.Message;
            return false;
        }
    }

    /// <summary>
    /// Enables the source button only for rows with a file or Quelle. The caption is switched to
    /// "Quelle anzeigen" here, and this method never sets it back to the designer text.
    /// </summary>
    private void dgvCoCheck_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        bool irgendeineQuelle = DateiOderSeiteVorhanden(e.RowIndex, out string anzeigeText);
        btnKodierrichtlinien.Enabled = irgendeineQuelle;
        if (irgendeineQuelle)
        {
            btnKodierrichtlinien.Text = "Quelle anzeigen";
        }
    }

    /// <summary>
    /// A file name takes precedence: the PDF under Konstanten.DrgHome is opened at the stored page,
    /// or page 1 when none is set. Otherwise the full source text, falling back to Quelle, is
    /// opened as a URL; with neither, the click does nothing.
    /// </summary>
    private void btnKodierrichtlinien_Click(object sender, EventArgs e)
    {
        if (dgvCoCheck.CurrentRow == null)
        {
            return;
        }

        int rowIndex = dgvCoCheck.CurrentRow.Index;
        string dateiname = _meldungen[rowIndex].Dateiname;
        int? seitennummer = _meldungen[rowIndex].Seitennummer;
        string url = _meldungen[rowIndex].QuelleGesamt;

        if (string.IsNullOrEmpty(url))
        {
            url = _meldungen[rowIndex].Quelle;
        }

        if (string.IsNullOrEmpty(dateiname))
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            if (!TryOpenUrl(url, out string err))
            {
                MessageBox.Show(err, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        else
        {
            string dateipfadPdf = Path.Combine(Konstanten.DrgHome, dateiname);
            if (!Funktionen.TryOpenPdfWithSite(dateipfadPdf, seitennummer ?? 1, out string err))
            {
                MessageBox.Show(err, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    #endregion KodierRichtlinien

    #region Events

    private void dgvCoCheck_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // A negative row index comes from a click on the column header.
        if (e.RowIndex < 0)
        {
            return;
        }
        // Column 3 is colQuelle in the designer's column order; its cell text is started as a
        // process.
        if (e.ColumnIndex == 3)
        {
            string url = Converting.ConvertToString(dgvCoCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (url == string.Empty)
            {
                return;
            }
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Messaging.Error(ex.Message);
                MessageBox.Show($"Fehler beim Öffnen der URL.{Environment.NewLine}Details: {ex.Message}");
            }
        }
        else if (e.ColumnIndex == 2)
        {
            string dateiname = Converting.ConvertToString(dgvCoCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            int seite = Converting.ConvertToInt32(dgvCoCheck.Rows[e.RowIndex].Cells[4].Value);
            string dateipfadPdf = Path.Combine(Konstanten.DrgHome, dateiname);

            Funktionen.TryOpenPdfWithSite(dateipfadPdf, seite, out string errormessage);

            if (!string.IsNullOrEmpty(errormessage))
            {
                Messaging.Error(errormessage);
                MessageBox.Show($"Fehler beim Öffnen der Datei.{Environment.NewLine}Details: {errormessage}", Konfigurationen.GetDrgNameUndVersion,
                                MessageBoxButtons.OK,  MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>
    /// The dialog receives the current filters and results from MainForm, and after it closes its
    /// results and filter state are stored back on MainForm, so the next search starts from them.
    /// </summary>
    private void btnSuche_Click(object sender, EventArgs e)
    {
        try
        {
            CoCheckPruefung cprueffrm = new CoCheckPruefung(_mainForm.FilterFallnummerListe, _mainForm.GetProduktvariante,
                                                            _mainForm.DatenbankDatenGeladen, _mainForm.FallStammdaten, _p21, _isPlus, _beginnGroup,
                                                            _mainForm.CoCheckPruefDatensaetze, _mainForm.AktuellerFall,
                                                            _mainForm.CoCheckPruefFilter, _mainForm.CoCheckPruefFilterMemory,
                                                            _mainForm.CoCheckPruefFilterAn);

            // The reset happens after the dialog is built from the current state but before it is
            // shown.
            _mainForm.ResetCoCheckSuche();
            cprueffrm.ShowDialog();

            _mainForm.CoCheckPruefDatensaetze = cprueffrm.Meldungen;
            _mainForm.CoCheckPruefFilter = cprueffrm.Filter;
            _mainForm.CoCheckPruefFilterMemory = cprueffrm.FilterMemory;
            _mainForm.CoCheckPruefFilterAn = cprueffrm.FilterAn;

            string fallnummer = cprueffrm.Fallnummer;
            List<string> fallnummerListe = cprueffrm.FallnummerListe;

            cprueffrm.Dispose();

            // A single returned case number wins over a list. Navigation happens only when it
            // differs from the value in column 3 of the first "Fall" row of the current case. A
            // non-empty list is instead applied as a filter on the main view.
            if (!string.IsNullOrEmpty(fallnummer))
            {
                if (!Converting.ConvertToString(_mainForm.AktuellerFall.Tables["Fall"].Rows[0][3]).Equals(fallnummer))
                {
                    _mainForm.NavigationFallsucheAusfuehren(fallnummer, false);
                }
            }
            else if (fallnummerListe.Count > 0)
            {
                _mainForm.SetFilterFuerHauptanzeige(new ErweiterteFallsucheErgebnis{ FallnummerListe = fallnummerListe });
            }
        }
        catch (Exception ex)
        {
            // The exception is written to the console and rethrown unchanged.
            Console.WriteLine(ex);
            throw;
        }
    }

    private void dgvCoCheck_Paint(object sender, PaintEventArgs e)
    {
        // The hint is drawn only when the grid has no rows and the CoCheck worker has finished, so
        // no "nothing found" text appears during a run.
        if (dgvCoCheck.Rows.Count == 0 && !_mainForm.CoCheckWorker.IsBusy)
        {
            TextRenderer.DrawText(e.Graphics, "Es wurde kein Prüffehler gefunden!", dgvCoCheck.Font, dgvCoCheck.ClientRectangle, dgvCoCheck.ForeColor, dgvCoCheck.BackgroundColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    #endregion
}
