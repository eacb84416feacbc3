/*
 * A user control that collects a source file, a target file and grouping options, then runs an
 * external batch program on them and reports the result. On Load, an options control is placed
 * inside panelLGBatch. The Start button first validates both paths and then reads the options from
 * that embedded control. It launches the program and waits for it to exit. The folder buttons fill
 * the path boxes through file dialogs, and each path box's text decides whether its edit button is
 * enabled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;
using Norbemex.GetLG;

namespace Norbemex.Grouper.UserControls
{
    public partial class BatchLeistungsgruppen : UserControl
    {
        /// <summary>
        /// Created on the first Load and kept afterwards; btnOk_Click reads its controls, so Load
        /// must have run before Start is clicked.
        /// </summary>
        private LeistungsgruppenOptionen _LGOptionen;
        private readonly StammStammdaten _stammDB;

        public BatchLeistungsgruppen(StammStammdaten stammDB)
        {
            InitializeComponent();

            _stammDB = stammDB;
        }

        private void BatchLeistungsgruppen_Load(object sender, EventArgs e)
        {

            // Reuses an existing instance if Load runs again rather than building a second options
            // control.
            if (_LGOptionen == null)
                
                _LGOptionen = new LeistungsgruppenOptionen(_stammDB);

            panelLGBatch.Controls.Add(_LGOptionen);
            // Filling the panel and bringing it to the front makes it cover any other child of
            // panelLGBatch.
            _LGOptionen.Dock = DockStyle.Fill;
            _LGOptionen.BringToFront();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only a result of 0 from the field check starts the batch; any other value does
            // nothing here.
            if (CheckEingaben() == 0)
            {
                GetLG.GetLG.TRACELEVEL = Messaging.GetTracelevelValue();
                string systematik = _LGOptionen.chkSystematik.Text;
                string systemjahr = _LGOptionen.chkSystemjahr.Text;
                // SelectedIndex is -1 when no entry is chosen, and that value is passed through
                // unchanged.
                int fabEnt = _LGOptionen.cbBestimmendeFab.SelectedIndex;
                StarteLGBatch(tbQuell.Text, tbZiel.Text, systematik, systemjahr, fabEnt);
            }
        }

        private void StarteLGBatch(string eingangspfad, string ausgangspfad, string systematik, string systemjahr, int fabEnt)
        {
            var dateiPfad = Konstanten.DrgHome;

            // Only the two paths are quoted, so paths with spaces stay one argument each, while
            // systematik and systemjahr must be single tokens. For example, C:\in\fall.csv,
            // D:\out.csv and index 1 give "C:\in\fall.csv" "D:\out.csv" followed by both option
            // texts and 1.
            var parameter = $"\"{eingangspfad}\" \"{ausgangspfad}\" {systematik} {systemjahr} {fabEnt}";

            var proc2Start = new ProcessStartInfo();

            dateiPfad = Path.Combine(dateiPfad, Konstanten.LeistungsgruppenBatchExe);

            proc2Start.FileName = dateiPfad;
            proc2Start.Arguments = parameter;
            proc2Start.UseShellExecute = false;
            var myProc = new Process() { StartInfo = proc2Start };
            myProc.Start();
            // Blocks the UI thread until the batch program ends.
            myProc?.WaitForExit();

            var exitcode = myProc?.ExitCode;
            // The exit code is mapped to a message: negative means the call failed, positive means
            // some cases were not assigned, and zero means success.
            if (exitcode < 0)
            {
                MessageBox.Show($"Fehler beim Aufruf von {Konstanten.LeistungsgruppenBatchExe}. Bitte kontrollieren Sie die Tracedatei (21GetLG_Trace_*.txt) im TRACE Verzeichnis.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            if (exitcode > 0)
            {
                MessageBox.Show($"Fehler bei der Verarbeitung der Daten. Nicht alle Fälle konnten korrekt zugeordnet werden. Bitte kontrollieren Sie die Tracedatei (21GetLG_Trace_*.txt) im TRACE Verzeichnis.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (exitcode == 0)
            {
                MessageBox.Show($"Daten erfolgreich verarbeitet.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The arrays are parallel, with index 0 for the source and index 1 for the target; pruefe
        /// holds two default CheckFor values.
        /// </summary>
        private int CheckEingaben()
        {
            var textBox = new TextBox[] { tbQuell, tbZiel };
            var labels = new Label[] { lbQuellErr, lbZielErr };
            var namen = new[] { "Quelldatei", "Zieldatei" };
            var pruefe = new Batch.CheckFor[2];
            return Batch.PruefeFelder(textBox, labels, namen, pruefe);
        }

        private void btnQuellSuche_Click(object sender, EventArgs e)
        {
            // The filter restricts the dialog to files named fall.csv.
            var filterstring = "Falldaten (fall.csv) | fall.csv";
            if (Batch.OpenFileDialog("Quelldatei", filterstring, out var eingangspfad))
                tbQuell.Text = eingangspfad;
        }

        private void btnZielSuche_Click(object sender, EventArgs e)
        {
            if (Batch.OpenSaveDialog(out var ausgangsdatei))
                tbZiel.Text = ausgangsdatei;
        }
        private void btnQuellEdit_Click(object sender, EventArgs e)
        {
            // Errors from opening the file are shown to the user and also logged.
            try
            {
                Batch.DateiOeffnen(tbQuell.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Messaging.Error(ex.Message);
            }
        }

        private void btnZielEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Batch.DateiOeffnen(tbZiel.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Messaging.Error(ex.Message);
            }
        }

        private void tbQuell_TextChanged(object sender, EventArgs e)
        {
            // Keeps the edit button in step with the box, since both edit buttons start disabled.
            Batch.SchaltflächeAktivieren4Files(btnQuellEdit, tbQuell);
        }
        private void tbZiel_TextChanged(object sender, EventArgs e)
        {
            Batch.SchaltflächeAktivieren4Files(btnZielEdit, tbZiel);
        }
    }
}
