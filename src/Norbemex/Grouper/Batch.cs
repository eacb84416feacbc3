/*
 * Batch-processing window plus shared helpers for its input masks. Nothing is built in the
 * constructor beyond storing its options. On Load, the tab pages and their panels are created
 * first, then one user control is docked into each panel, and finally colours are applied to every
 * control. The Leistungsgruppen tab appears only when LGAktiviert is set, and Zusammenführung only
 * when requested. The static helpers open file dialogs, start files, enable buttons by path
 * existence and validate path text boxes.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.UserControls;
using Common.Funktionen;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Konfigurationen = Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper
{
    public class Batch : Form
    {
        /// <summary>
        /// Fixed at construction. They decide whether the Zusammenführung tab exists and are passed
        /// on to the masks.
        /// </summary>
        private readonly bool _mitZusammenfuehrung;
        private readonly bool _isCoCheck;
        private readonly StammStammdaten _stammDB;

        /// <summary>
        /// Each mask stays null when its tab is not created.
        /// </summary>
        private BatchUserControl _batchUserControl;
        private BatchZusammenfuehrung _batchZusammenfuehrung;
        private BatchLeistungsgruppen _batchLeistungsgruppen;

        /// <summary>
        /// These panels are created in AddTabPages and used as hosts by the Add* methods. The
        /// Leistungsgruppen and Zusammenführung panels exist only when their tabs do.
        /// </summary>
        private Panel _pStandardBackground;
        private Panel _pZusammenfuehrung;
        private Panel _pLeistungsgruppen;
        private TabControl _tabControl;

        private IContainer components;
        private Panel pBackground;

        // Konstruktor
        public Batch(bool mitZusammenfuehrung, bool isCoCheck, StammStammdaten stammDB)
        {
            InitializeComponent();
            _mitZusammenfuehrung = mitZusammenfuehrung;
            _isCoCheck = isCoCheck;
            _stammDB = stammDB;
        }

        // Alle Anzeige-Funktionen
        private void AddAlleBatchModi()
        {
            // AddTabPages must run first because it creates the panels the other calls dock into.
            AddTabPages(_mitZusammenfuehrung);
            AddStandardBatch(_pStandardBackground);
            AddLeistungsgruppen(_pLeistungsgruppen);

            if (_mitZusammenfuehrung)
                AddZusammenfuehrung(_pZusammenfuehrung);
        }

        // TabPages hinzufügen
        private void AddTabPages(bool mitZusammenfuehrung)
        {
            TabPage tabStandard = new TabPage
            {
                Name = "TabStandard",
                Font = Settings.Default.ArialStandardBold,
                Text = "Standard",
                BackColor = SystemColors.Control
            };
            _tabControl = new TabControl
            {
                Dock = DockStyle.Fill
            };
            _tabControl.TabPages.Add(tabStandard);
            pBackground.Controls.Add(_tabControl);
            // The standard tab always exists. The other tabs are added after it, so Standard is
            // always the first tab.
            _pStandardBackground = new Panel
            {
                Name = "pStandardPanel",
                Dock = DockStyle.Fill
            };
            // The page is looked up by its Name, which is why every TabPage is given a unique
            // Name.
            _tabControl.TabPages[tabStandard.Name].Controls.Add(_pStandardBackground);

            if (Konfigurationen.Optionen.Einstellungen.LGAktiviert)
            {
                TabPage tabLG = new TabPage
                {
                    Name = "TabLG",
                    Font = Settings.Default.ArialStandardBold,
                    Text = "Leistungsgruppen",
                    BackColor = SystemColors.Control
                };
                _tabControl.TabPages.Add(tabLG);
                _pLeistungsgruppen = new Panel
                {
                    Name = "pLGPanel",
                    Dock = DockStyle.Fill
                };
                _tabControl.TabPages[tabLG.Name].Controls.Add(_pLeistungsgruppen);
            }

            if (mitZusammenfuehrung)
            {
                TabPage tabZusammenfuehrung = new TabPage
                {
                    Name = "TabZusammen",
                    Font = Settings.Default.ArialStandardBold,
                    Text = "Zusammenführung",
                    BackColor = SystemColors.Control
                };
                _tabControl.TabPages.Add(tabZusammenfuehrung);
                _pZusammenfuehrung = new Panel
                {
                    Name = "pZusammenPanel",
                    Dock = DockStyle.Fill
                };
                _tabControl.TabPages[tabZusammenfuehrung.Name].Controls.Add(_pZusammenfuehrung);
            }
        }

        // StandardBatch
        private void AddStandardBatch(Panel panel)
        {
            _batchUserControl = new BatchUserControl(_isCoCheck);
            AddMask(panel, _batchUserControl);

            _batchUserControl.btnAbbrechen.Click += BtnAbbrechen_Click;
            // Only the standard mask's cancel button becomes the form's CancelButton, so the
            // Escape key trigges it. The other masks' cancel buttons close the form only by mouse
            // click.
            CancelButton = _batchUserControl.btnAbbrechen;
        }

        // Zusammenführung
        private void AddZusammenfuehrung(Panel panel)
        {
            _batchZusammenfuehrung = new BatchZusammenfuehrung();
            AddMask(panel, _batchZusammenfuehrung);

            _batchZusammenfuehrung.btnAbbrechen.Click += BtnAbbrechen_Click;
        }

        // Leistungsgruppen
        private void AddLeistungsgruppen(Panel panel)
        {
            // The LGAktiviert check is repeated here because _pLeistungsgruppen is null whenever
            // the tab was not created.
            if (!Konfigurationen.Optionen.Einstellungen.LGAktiviert)
                return;

            _batchLeistungsgruppen = new BatchLeistungsgruppen(_stammDB);
            AddMask(panel, _batchLeistungsgruppen);

            _batchLeistungsgruppen.btnAbbrechen.Click += BtnAbbrechen_Click;
        }

        // Masken
        private void AddMask(Panel panel, UserControl BatchMaske)
        {
            panel.Controls.Add(BatchMaske);
            // Filling the panel and bringing the mask to the front keeps it above any other
            // control in the panel.
            BatchMaske.Dock = DockStyle.Fill;
            BatchMaske.BringToFront();
        }


        // Form Events
        private void Batch_Load(object sender, EventArgs e)
        {
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Batch);
            AddAlleBatchModi();
            // Colours are applied after AddAlleBatchModi so that the tabs and masks created just
            // before are included in GetAllControls.
            FarbenFunktion.FarbenSetzen(this.GetAllControls(), null);
        }
        private void BtnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Batch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The location and window state are saved on closing, while the size is saved
            // separately on every ResizeEnd.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Batch, this.Location, this.WindowState);
        }
        private void Batch_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Batch, this.Height, this.Width);
        }


        // Statische Funktionen
        internal static bool OpenFileDialog(string btnName, string sFilter, out string pfad)
        {
            // Returns true with the chosen path when the user confirms. When the dialog is
            // cancelled, pfad is an empty string.
            var fOeffnen = new OpenFileDialog();
            fOeffnen.Filter = sFilter;
            fOeffnen.Title = "Öffne " + btnName;

            if (fOeffnen.ShowDialog() == DialogResult.OK)
            {
                pfad = fOeffnen.FileName;
                return true;
            }
            else
            {
                pfad = string.Empty;
                return false;
            }
        }
        internal static bool OpenSaveDialog(out string dateipfad)
        {
            // With OverwritePrompt off, choosing an existing file gives no confirmation and the
            // path is simply returned.
            var fSpeichern = new SaveFileDialog()
            {
                Filter = "Alle Dateien |*.*",
                OverwritePrompt = false
            };
            if (fSpeichern.ShowDialog() == DialogResult.OK)
            {
                dateipfad = fSpeichern.FileName;
                return true;
            }
            
            dateipfad = string.Empty;
            return false;
        }
        internal static bool EndsTextWithFallCsv(string text)
        {
            // This is a plain suffix test with no check for a path separator. "C:\x\Fall.CSV"
            // matches, and so does "Unfall.csv".
            return text.EndsWith("fall.csv", StringComparison.OrdinalIgnoreCase);
        }
        internal static void DateiOeffnen(string pfad)
        {
            // Both checks throw before the process is started, each with a message ready to show
            // to the user.
            if (string.IsNullOrEmpty(pfad))
            {
                throw new Exception("Bitte tragen Sie erst einen Dateinamen ein!");
            }
            else if (!File.Exists(pfad))
            {
                throw new Exception("Die Datei \"" + pfad + "\" existiert nicht!");
            }

            try
            {
                Process.Start(pfad);
            }
            catch (Exception ex)
            {
                // Only the message text of the original exception is carried into the new one.
                throw new Exception("Beim Öffnen der Datei '" + pfad + "' ist ein Fehler aufgetreten." + Environment.NewLine + "Fehler: " + ex.Message);
            }
        }
        internal static void SchaltflächeAktivieren4Files(Button btn, TextBox tb)
        {
            // The button is enabled only while the text is the path of an existing file. An empty
            // text leaves it disabled.
            btn.Enabled = File.Exists(tb.Text);
        }
        internal static void SchaltflächeAktivieren4Folders(Button btn, TextBox tb)
        {
            btn.Enabled = Directory.Exists(tb.Text);
        }
        /// <summary>
        /// Validates the fields in order and stops at the first failure, showing its message and
        /// returning its code. Returns 0 when every field passes or when dateibezeichnung is empty.
        /// The other arrays must be at least as long as dateibezeichnung. Labels of fields after a
        /// failure are not updated.
        /// </summary>
        internal static int PruefeFelder(TextBox[] textboxes, Label[] labels, string[] dateibezeichnung, CheckFor[] eCheckForArray)
        {
            int meldung = 0;

            for (int i = 0; i < dateibezeichnung.Length; i++)
            {
                meldung = GeneriereFehlermeldung(dateibezeichnung[i], textboxes[i], labels[i], eCheckForArray[i], out string fehlermeldung);
                if (0 != meldung)
                {
                    MessageBox.Show(fehlermeldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }
            return meldung;
        }
        /// <summary>
        /// Returns 0 when the field is valid, -1 when it is empty, -2 when the file or folder does
        /// not exist, and -3 for a UNC path. The label is made visible as the error marker and
        /// hidden again once the field passes.
        /// </summary>
        private static int GeneriereFehlermeldung(string verzeichnis, TextBox tb, Label lb, CheckFor eCheckFor, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrEmpty(tb.Text))
            {
                // eCheckFor == 0 means CheckFor.File, which takes the article "eine". A folder
                // takes "ein".
                error = $@"Bitte tragen sie erst {(eCheckFor == 0 ? "eine" : "ein")} {verzeichnis} ein!";
                lb.Visible = true;
                return -1;
            }
            else if (eCheckFor == CheckFor.Folder && !Directory.Exists(tb.Text))
            {
                error = $@"Das Verzeichnis ""{tb.Text}"" existiert nicht!";
                lb.Visible = true;
                return -2;
            }
            else if (eCheckFor == CheckFor.File && !File.Exists(tb.Text) && tb.Name != "tbZiel")
            {
                error = $@"Die Datei ""{tb.Text}"" existiert nicht!";
                lb.Visible = true;
                return -2;
            }
            else if (tb.Text.StartsWith("\\"))
            {
                error = $"Bitte verwenden Sie keine UNC Pfade\n\"{tb.Text}\"!";
                lb.Visible = true;
                return -3;
            }
            else if (lb.Visible)
            {
                lb.Visible = false;
            }

            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the background panel and the event wiring are created here. The tabs are added
        /// later in Batch_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Batch));
            this.pBackground = new Panel();
            this.SuspendLayout();
            // 
            // pBackground
            // 
            this.pBackground.Dock = DockStyle.Fill;
            this.pBackground.Location = new Point(0, 0);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new Size(584, 361);
            this.pBackground.TabIndex = 19;
            // 
            // Batch
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(525, 360);
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(584, 361);
            this.Controls.Add(this.pBackground);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimumSize = new Size(300, 200);
            this.Name = "Batch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Batch";
            this.FormClosing += new FormClosingEventHandler(this.Batch_FormClosing);
            this.Load += new EventHandler(this.Batch_Load);
            this.ResizeEnd += new EventHandler(this.Batch_ResizeEnd);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// File has the value 0 and Folder the value 1, which the article choice in
        /// GeneriereFehlermeldung relies on.
        /// </summary>
        internal enum CheckFor
        {
            File,
            Folder
        }
    }
}
