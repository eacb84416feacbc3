/*
 * Runs the Plus invoice check once, inside the constructor, and keeps its results for display and
 * storage. Failures are reported at once, and Ergebnisse is still set to a list so every later
 * call can iterate it. The grid shows one row per finding (Rfi) from all entries.
 * ErgebnisseZuDataSet empties the three check tables of the case and refills them from the Rkr,
 * Rfi and Rke lists of each entry, copying the key columns from the first Fall row and writing
 * every value through Setze.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norbemex.CoCheck;
using Norbemex.Grouper.Properties;
using static Norbemex.CoCheck.CoCheckPlusDatentypen;

namespace Norbemex.Grouper.CoCheck
{
    /// <summary>
    /// Invoice check of the Plus product (CoCheckPlus, Einzelregelung): the constructor runs
    /// CoCheckPlusApi.CoCheckPlusAusfuehren on the current case; Ergebnisse holds the results
    /// (Rft: technical errors, Rfi: findings). The window lists the findings.
    /// ErgebnisseZuDataSet stores them in the case tables Pruefaktion, Prueffehler and
    /// Pruefentgelt, which printing and the case database read.
    /// </summary>
    public class CoCheckPlus : Form
    {
        private readonly DataSet _aktuellerFall;
        private readonly DataGridView _dgv;

        public List<Entry> Ergebnisse { get; private set; } = new List<Entry>();

        /// <summary>
        /// Error text of the check run; empty when the check ran.
        /// </summary>
        public string Fehler { get; private set; } = string.Empty;

        /// <param name="ergebnisseInDataSet">true: the findings are stored in the case at once
        /// (check started from the invoice grid); false: the caller decides.</param>
        public CoCheckPlus(DataSet aktuellerFall, string krankenhausname, GetDrgStammdaten getDrgStammdaten,
            StammStammdaten stammStammdaten, bool ergebnisseInDataSet)
        {
            _aktuellerFall = aktuellerFall;
            Text = Konfigurationen.GetDrgNameUndVersion + " - CoCheck Plus" + (string.IsNullOrEmpty(krankenhausname) ? string.Empty : " - " + krankenhausname);
            Font = Settings.Default.ArialStandard;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1000, 420);

            _dgv = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            Controls.Add(_dgv);

            List<Entry> ergebnisse;
            string fehler;
            // On failure the error is kept in Fehler, written to the log and shown in a message
            // box; the window is still built and can be shown with whatever results came back.
            if (!CoCheckPlusApi.CoCheckPlusAusfuehren(aktuellerFall, out fehler, out ergebnisse))
            {
                Fehler = fehler;
                Messaging.Error("CoCheckPlus: " + fehler);
                MessageBox.Show("Bei der CoCheck Prüfung ist ein Fehler aufgetreten." + Environment.NewLine + "Details: " + fehler,
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The list can be null after a failed run; replacing it with an empty list keeps
            // Ergebnisse non-null for PrueffehlerVorhanden, FuelleAnzeige and callers.
            Ergebnisse = ergebnisse ?? new List<Entry>();

            FuelleAnzeige();
            // Storing happens only when at least one finding exists; a clean run leaves the case
            // tables untouched.
            if (ergebnisseInDataSet && PrueffehlerVorhanden())
            {
                ErgebnisseZuDataSet(Ergebnisse);
            }
        }

        public bool PrueffehlerVorhanden()
        {
            return Ergebnisse.Any(x => x.Rfi.Count > 0);
        }

        private void FuelleAnzeige()
        {
            var tabelle = new DataTable();
            tabelle.Columns.Add("Rechnung");
            tabelle.Columns.Add("Fehler");
            tabelle.Columns.Add("Fehlertext");
            tabelle.Columns.Add("Entgelt");
            // Typed as double so the amount columns sort by number in the grid, not as text.
            tabelle.Columns.Add("Betrag", typeof(double));
            tabelle.Columns.Add("Korrektur-Entgelt");
            tabelle.Columns.Add("Korrektur-Betrag", typeof(double));
            tabelle.Columns.Add("Aktion");
            // Findings of all entries are flattened into one list; Rkr and Rke rows are not shown
            // here.
            foreach (var rfi in Ergebnisse.SelectMany(x => x.Rfi))
            {
                tabelle.Rows.Add(rfi.LFD_NR_RECH, rfi.FEH_ID, rfi.FEH_FTXT, rfi.ENT_ID, rfi.ENT_BETR, rfi.ENT_KID, rfi.ENT_KBETR, rfi.AKTION);
            }
            _dgv.DataSource = tabelle;
        }

        /// <summary>
        /// Replaces the check results of the case (tables Pruefaktion, Prueffehler, Pruefentgelt)
        /// with the given ones. The key columns 0 to 3 come from the case's Fall row.
        /// </summary>
        public void ErgebnisseZuDataSet(List<Entry> ergebnisse)
        {
            var pruefaktion = _aktuellerFall.Tables["Pruefaktion"];
            var prueffehler = _aktuellerFall.Tables["Prueffehler"];
            var pruefentgelt = _aktuellerFall.Tables["Pruefentgelt"];
            // Clearing first makes a repeated call replace the earlier results instead of adding
            // to them.
            pruefaktion.Clear();
            prueffehler.Clear();
            pruefentgelt.Clear();

            // Without a Fall row the key columns of the new rows keep their default values.
            var fall = _aktuellerFall.Tables["Fall"].Rows.Count > 0 ? _aktuellerFall.Tables["Fall"].Rows[0] : null;
            var heute = DateTime.Today.ToString("dd.MM.yyyy");
            // One timestamp and one date string for the whole run, so every row written by this
            // call carries the same time.
            var jetzt = DateTime.Now;
            var bearbeiter = Environment.UserName;
            // Counts findings across all entries, starting at 1: two entries with 2 and 3 findings
            // get numbers 1 to 5.
            int laufendeNummer = 0;

            foreach (var entry in ergebnisse)
            {
                foreach (var rkr in entry.Rkr)
                {
                    var zeile = NeueZeile(pruefaktion, fall);
                    Setze(zeile, 4, heute);
                    // An invoice is marked FH when any finding of the same entry points to its
                    // LFD_NR, otherwise OK; e.g. invoice 2 with one finding whose LFD_NR_RECH is 2
                    // gets FH.
                    Setze(zeile, 5, entry.Rfi.Any(x => x.LFD_NR_RECH == rkr.LFD_NR) ? "FH" : "OK");
                    Setze(zeile, 6, rkr.AKTION);
                    Setze(zeile, 9, rkr.KORR_BETR);
                    Setze(zeile, 10, bearbeiter);
                    Setze(zeile, 11, jetzt);
                    Setze(zeile, 12, rkr.LFD_NR);
                    pruefaktion.Rows.Add(zeile);
                }

                foreach (var rfi in entry.Rfi)
                {
                    var zeile = NeueZeile(prueffehler, fall);
                    // Column positions left out here keep the default of the new row.
                    Setze(zeile, 4, ++laufendeNummer);
                    Setze(zeile, 5, heute);
                    Setze(zeile, 6, rfi.ENTGELT_NR);
                    Setze(zeile, 7, rfi.FEH_ID);
                    Setze(zeile, 8, rfi.ENT_ID);
                    Setze(zeile, 9, rfi.ENT_BETR);
                    Setze(zeile, 10, rfi.ENT_KID);
                    Setze(zeile, 11, rfi.ENT_KBETR);
                    Setze(zeile, 12, rfi.FEH_FTXT);
                    Setze(zeile, 13, rfi.AKTION);
                    Setze(zeile, 14, rfi.KOM_ZGL);
                    Setze(zeile, 15, rfi.KOM_NZG);
                    Setze(zeile, 16, rfi.BER_BETR);
                    Setze(zeile, 17, rfi.ZUL_BETR);
                    Setze(zeile, 20, rfi.PRS_PNR);
                    Setze(zeile, 21, rfi.BER_ANZ);
                    Setze(zeile, 22, rfi.ZUL_ANZ);
                    Setze(zeile, 23, rfi.ENT_NEU);
                    Setze(zeile, 24, bearbeiter);
                    Setze(zeile, 25, rfi.LFD_NR_RECH);
                    prueffehler.Rows.Add(zeile);
                }

                foreach (var rke in entry.Rke)
                {
                    var zeile = NeueZeile(pruefentgelt, fall);
                    Setze(zeile, 4, rke.LFD_NR);
                    Setze(zeile, 5, heute);
                    Setze(zeile, 6, rke.ENTGELTART);
                    Setze(zeile, 12, rke.ABRECH_VON);
                    Setze(zeile, 13, rke.ABRECH_BIS);
                    Setze(zeile, 14, rke.TAGE_OHNE);
                    Setze(zeile, 15, rke.ANZAHL);
                    Setze(zeile, 16, rke.BETRAG);
                    Setze(zeile, 17, rke.WH_TAG);
                    Setze(zeile, 18, bearbeiter);
                    Setze(zeile, 19, jetzt);
                    Setze(zeile, 20, rke.LFD_NR_RECH);
                    pruefentgelt.Rows.Add(zeile);
                }
            }
        }

        private static DataRow NeueZeile(DataTable tabelle, DataRow fall)
        {
            var zeile = tabelle.NewRow();
            if (fall != null)
            {
                // Copies the first AnzKeyFelder columns of the Fall row by position, so the key
                // columns must have the same positions in both tables.
                for (int i = 0; i < Converting.AnzKeyFelder; i++)
                    Setze(zeile, i, fall[i]);
            }
            return zeile;
        }

        /// <summary>
        /// Sets a value; a value the column type cannot take is stored as text, or not at all.
        /// </summary>
        private static void Setze(DataRow zeile, int spalte, object wert)
        {
            // An index beyond the table's columns is skipped without error, so a table with fewer
            // columns just receives fewer values.
            if (spalte >= zeile.Table.Columns.Count)
                return;
            try
            {
                // null is stored as DBNull, the value the DataRow uses for an empty field.
                zeile[spalte] = wert ?? DBNull.Value;
            }
            catch (ArgumentException)
            {
                // The DataRow rejects a value of the wrong type with ArgumentException; a text
                // column then gets the value as a string, any other column keeps its earlier
                // value.
                if (zeile.Table.Columns[spalte].DataType == typeof(string))
                    zeile[spalte] = Convert.ToString(wert);
            }
        }
    }
}
