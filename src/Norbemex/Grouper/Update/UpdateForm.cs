using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Farben;

namespace Norbemex.Grouper.Update
{
    /// <summary>
    /// Zeigt nach einer Installation die Änderungen der neuen Version an
    /// </summary>
    public partial class UpdateForm : Form
    {
        /// <summary>
        /// Name der Datei mit den Updatehinweisen
        /// </summary>
        private const string UpdateDateiname = "Updatehinweis";

        /// <summary>
        /// Gibt an, ob die Updateinformationen angezeigt werden sollen
        /// </summary>
        public bool UpdateInformationenAnzeigen = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateForm" /> class.
        /// </summary>
        public UpdateForm()
        {
            // The grid is filled in the constructor, so UpdateInformationenAnzeigen is already
            // final before the form is shown. A caller can read it after construction and skip
            // ShowDialog.
            InitializeComponent();
            // Double buffering is switched on before any rows are added.
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvItems, true);
            InfoTextAnpassen();
            UpdateFormFuellen();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs in FormClosing, so every way of closing records the version: the button, Esc
            // through CancelButton, or the title bar.
            SetUpdateVersion();
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.UpdateFenster, Location, WindowState);
        }

        private void UpdateForm_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.UpdateFenster, Height, Width);
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            FormnamenAnpassen();
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.UpdateFenster);
            FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null, false, "", "");
            // Runs in Load, after the constructor has added the rows, so the scrollbar state
            // reflects the real content.
            ResizeDataGridView();
        }

        /// <summary>
        /// Merkt sich die aktuelle Version, wenn der Dialog nicht mehr angezeigt werden soll
        /// </summary>
        private void SetUpdateVersion()
        {
            // The checkbox starts checked, so closing without touching it stores the version and
            // suppresses the dialog next time.
            if (cbNichtMehrAnzeigen.Checked)
                Konfigurationen.Optionen.Einstellungen.UpdateVersion = Konfigurationen.GetVersion;
        }

        /// <summary>
        /// Füllt die Liste mit den Updatehinweisen
        /// </summary>
        private void UpdateFormFuellen()
        {
            try
            {
                // The versions are compared numerically by component when both parse, otherwise as
                // ordinal text, ignoring case. Any stored value equal to or after the current one
                // in that order hides the dialog, and the grid and height stay untouched.
                if (VersionVergleichen(Konfigurationen.Optionen.Einstellungen.UpdateVersion, Konfigurationen.GetVersion) >= 0)
                {
                    UpdateInformationenAnzeigen = false;
                    return;
                }

                var zeilen = DateiEinlesen();
                if (zeilen.Count > 0)
                {
                    var anzahl = 0;
                    var hoehe = 0;
                    foreach (var zeile in zeilen)
                    {
                        // Blank lines add no row and do not count toward the ten-row limit.
                        if (string.IsNullOrEmpty(zeile))
                            continue;

                        AddUpdateItem(zeile);
                        anzahl++;
                        // The height is captured once, after the tenth shown line. The form then
                        // grows by at most ten rows, and later rows scroll. For example, with
                        // 24-pixel rows, 15 lines add 240 pixels.
                        if (anzahl.Equals(10))
                            hoehe = dgvItems.Rows.GetRowsHeight(DataGridViewElementStates.None);
                    }

                    // The file exists but contains only blank lines.
                    if (dgvItems.Rows.Count == 0)
                        UpdateInformationenAnzeigen = false;

                    // With fewer than ten lines, hoehe stays 0 and the form grows by the height of
                    // all rows.
                    Height = Height + (hoehe != 0 ? hoehe : dgvItems.Rows.GetRowsHeight(DataGridViewElementStates.None));
                    // The minimum size is raised above the designer's 540x160 only when lines were
                    // read.
                    MinimumSize = new Size(540, 195);
                }
                else
                {
                    UpdateInformationenAnzeigen = false;
                }
            }
            catch (Exception ex)
            {
                // The flag keeps its previous value here, so the caller can still show the form
                // with whatever rows were added.
                var meldung = "Beim füllen der Update Informationen ist ein Fehler aufgetreten:" + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(ex);
                MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Vergleicht zwei Versionsangaben
        /// </summary>
        private static int VersionVergleichen(string gespeichert, string aktuell)
        {
            Version vGespeichert, vAktuell;
            if (Version.TryParse(gespeichert, out vGespeichert) && Version.TryParse(aktuell, out vAktuell))
                return vGespeichert.CompareTo(vAktuell);
            return string.Compare(gespeichert, aktuell, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Liest die Datei mit den Updatehinweisen ein
        /// </summary>
        /// <returns>Zeilen der Datei</returns>
        private List<string> DateiEinlesen()
        {
            var pfad = Path.Combine(Konstanten.DrgHome, UpdateDateiname);
            // A missing file is logged as information only and yields an empty list. The dialog is
            // then flagged as not to be shown.
            if (File.Exists(pfad))
                return File.ReadAllLines(pfad).ToList();

            Messaging.Info("Die Datei '" + pfad + "' existiert nicht.");
            return new List<string>();
        }

        private void FormnamenAnpassen()
        {
            Text = Konfigurationen.GetDrgNameUndVersion;
        }

        private void InfoTextAnpassen()
        {
            lbText.Text = "Es wurde die neue Version " + Konfigurationen.GetVersion + " installiert, nachfolgend finden Sie die Änderungen:";
            toolTip.SetToolTip(linkLabelUpdatebeschreibung, "Öffnet die Updatebeschreibung");
        }

        /// <summary>
        /// Fügt einen Updatehinweis hinzu
        /// </summary>
        /// <param name="text">Text des Hinweises</param>
        private void AddUpdateItem(string text)
        {
            dgvItems.Rows.Add(Properties.Resources.bullet_ball_glass_blue1, text);
        }

        private void linkLabelUpdatebeschreibung_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainAnzeigeFunktionen.UpdateInformationenOeffnen();
        }

        /// <summary>
        /// Verkleinert das Datagridview, wenn keine Scrollbar sichtbar ist
        /// </summary>
        private void ResizeDataGridView()
        {
            // The grid's vertical scrollbar is a child control. While it is hidden, the 20 pixels
            // reserved for it are removed from the grid width.
            foreach (var scrollBar in dgvItems.Controls.OfType<VScrollBar>())
            {
                if (!scrollBar.Visible)
                    dgvItems.Width = dgvItems.Width - 20;
            }
        }
    }
}
