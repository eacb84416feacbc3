/*
 * Lets the user pick an input and an output folder and runs an external executable, found under
 * Konstanten.DrgHome, with both folders as quoted arguments, waiting until it exits. Before the
 * run, both text boxes are passed with their star labels and caption texts to Batch.PruefeFelder
 * as folders. A launch problem comes back as an out string and is shown in a message box. After a
 * run without error, the trace file in the output folder, if present, fills the read-only trace
 * box. Each text box's TextChanged handler lets Batch switch its matching open button.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.UserControls
{
    public partial class BatchZusammenfuehrung : UserControl
    {
        /// <summary>
        /// One shared tooltip instance; its texts are assigned lazily in btn_MouseHover rather than
        /// at construction.
        /// </summary>
        public ToolTip ButtonToolTip = new ToolTip();
        /// <summary>
        /// Holds only the two folder-search buttons and serves to attach the hover handler to them.
        /// </summary>
        private Button[] _fileButtons;

        public BatchZusammenfuehrung()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the buttons it collects are created there and
            // would otherwise be null.
            InitializeFileButtonsEvent();
        }

        /// <summary>
        /// The four arrays are parallel by index: entry 0 is the input folder, entry 1 the output
        /// folder. A nonzero result stops VerarbeitungStart. The out error is always left empty
        /// here.
        /// </summary>
        private int CheckEingaben(out string error)
        {
            error = string.Empty;
            TextBox[] textBoxen = { tbEingang, tbAusgang };
            Label[] errorMeldungen = { lbEingangError, lbAusgangError };
            string[] text = { lbEingang.Text, lbAusgang.Text };
            Batch.CheckFor[] verzeichnis = { Batch.CheckFor.Folder, Batch.CheckFor.Folder };
            return Batch.PruefeFelder(textBoxen, errorMeldungen, text, verzeichnis);
        }

        /// <summary>
        /// On cancel the caller gets false and an empty path, so the text box keeps its old value.
        /// </summary>
        private bool OrdnerDialogAnzeigen(out string pfad)
        {
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                pfad = dialog.SelectedPath;
                return true;
            }
            pfad = string.Empty;
            return false;
        }

        /// <summary>
        /// An empty or nonexistent path returns silently instead of starting a process.
        /// </summary>
        private void OrdnerOeffnen(string pfad)
        {
            if (string.IsNullOrEmpty(pfad)) return;
            if (!Directory.Exists(pfad)) return;
            var proc = new Process { StartInfo = new ProcessStartInfo { FileName = pfad } };
            proc.Start();
        }

        private void InitializeFileButtonsEvent()
        {
            _fileButtons = new[] { btnAusgangSuche, btnEingangSuche };
            foreach (Button btn in _fileButtons)
            {
                btn.MouseHover += btn_MouseHover;
            }
        }

        /// <summary>
        /// The outer catch also covers exceptions thrown inside Batch.PruefeFelder.
        /// </summary>
        private void VerarbeitungStart(string eingabeVerzeichnis, string ausgabeVerzeichnis, out string error)
        {
            try
            {
                error = string.Empty;
                if (CheckEingaben(out error) != 0)
                {
                    return;
                }
                Start21Zus(eingabeVerzeichnis, ausgabeVerzeichnis, out error);
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>
        /// WaitForExit blocks the calling thread, here the UI thread, until the external program
        /// ends.
        /// </summary>
        private static void Start21Zus(string eingabeVerzeichnis, string ausgabeVerzeichnis, out string error)
        {
            try
            {
                error = string.Empty;
                var p21ZusPfad = Path.Combine(Konstanten.DrgHome, Konstanten.P21ZusExe);
                // A missing executable yields a readable message instead of a Process.Start
                // exception.
                if (!File.Exists(p21ZusPfad))
                {
                    error = $"Die Datei \"{Konstanten.P21ZusExe}\" wurde unter \"{Konstanten.DrgHome}\" nicht gefunden.";
                    return;
                }
                var p = new Process();
                p.StartInfo = new ProcessStartInfo
                {
                    FileName = p21ZusPfad,
                    Arguments = ArgumentQuoten(eingabeVerzeichnis) + " " + ArgumentQuoten(ausgabeVerzeichnis)
                };
                p.Start();
                p.WaitForExit();
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>
        /// Wraps the argument in double quotes and escapes it by the usual Windows argument rules.
        /// Backslashes count literally unless they precede a quote. Example: C:\Daten\ becomes
        /// "C:\Daten\\", because the trailing backslash is doubled so it does not escape the
        /// closing quote. a"b becomes "a\"b" (0*2+1 backslashes before the quote). null becomes "".
        /// </summary>
        private static string ArgumentQuoten(string argument)
        {
            var ergebnis = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var c in argument ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Pending backslashes are doubled plus one only before a quote; before any other
                // character they pass through unchanged.
                ergebnis.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                ergebnis.Append(c);
                backslashes = 0;
            }
            ergebnis.Append('\\', backslashes * 2);
            ergebnis.Append('"');
            return ergebnis.ToString();
        }

        /// <summary>
        /// If the trace file is absent, the box keeps its current text, which btnOk_Click has just
        /// cleared.
        /// </summary>
        private void SetTrace(TextBox tb, string ausgabepfad)
        {
            var datei = Path.Combine(ausgabepfad, Konstanten.P21ZusZusammenfuehrungTrace);
            if(File.Exists(datei)) tb.Text = datei;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared first so a trace path from an earlier run cannot remain after a failed one.
            tbTrace.Text = string.Empty;
            VerarbeitungStart(tbEingang.Text, tbAusgang.Text, out var error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                SetTrace(tbTrace, tbAusgang.Text);
            }
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn != null)
            {
                // Buttons are matched by Name; only the two buttons in _fileButtons get this
                // handler.
                if (btn.Name.Equals(btnEingangSuche.Name))
                {
                    ButtonToolTip.SetToolTip(btn, "Eingangverzeichnis der §21-Dateien auswählen");
                    return;
                }
                if (btn.Name.Equals(btnAusgangSuche.Name))
                {
                    ButtonToolTip.SetToolTip(btn, "Ausgangsverzeichnis der §21-Dateien auswählen");
                }
            }
        }

        private void btnEingangSuche_Click(object sender, EventArgs e)
        {
            var ret = OrdnerDialogAnzeigen(out var pfad);
            if (ret)
            {
                tbEingang.Text = pfad;
            }
        }

        private void btnAusgangSuche_Click(object sender, EventArgs e)
        {
            var ret = OrdnerDialogAnzeigen(out var pfad);
            if (ret)
            {
                tbAusgang.Text = pfad;
            }
        }

        private void btnEingangOpen_Click(object sender, EventArgs e)
        {
            OrdnerOeffnen(tbEingang.Text);
        }

        private void btnAusgangOpen_Click(object sender, EventArgs e)
        {
            OrdnerOeffnen(tbAusgang.Text);
        }

        private void tbEingang_TextChanged(object sender, EventArgs e)
        {
            Batch.SchaltflächeAktivieren4Folders(btnEingangOpen, tbEingang);
        }

        private void tbAusgang_TextChanged(object sender, EventArgs e)
        {
            Batch.SchaltflächeAktivieren4Folders(btnAusgangOpen, tbAusgang);
        }

        private void btnTraceOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the trace file is both shown to the user and passed
                // to Messaging.Error.
                Batch.DateiOeffnen(tbTrace.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                Messaging.Error(ex.Message);
            }
        }

        private void tbTrace_TextChanged(object sender, EventArgs e)
        {
            Batch.SchaltflächeAktivieren4Files(btnTraceOpen, tbTrace);
        }
    }
}
