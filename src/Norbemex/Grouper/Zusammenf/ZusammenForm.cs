/*
 * Shows a dialog with two read-only grids, one for the existing cases and one for the merged
 * cases, and lets the user confirm the merge. On load, ZusammenFunktionen colours the rows of both
 * grids and the hidden nursing cost weight column is shown when any row has a value for it. OK
 * collects the case ids from the merged grid, passes them with the stored P21 and FallStammdaten
 * to the Zusammen object for import, reports the outcome and records it in Ergebnis. Cancel and
 * Details only close the form or show the trace file.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Stammdaten;

#endregion

namespace Norbemex.Grouper.Zusammenführung
{
    public partial class ZusammenForm : Form
    {
        private readonly Zusammen _zusammen;
        private readonly P21 _p21;
        private readonly FallStammdaten _fallStammdaten;
        private readonly bool _datenbankGeladen;

        /// <summary>
        /// Stays Abgebrochen unless the import in the OK handler returns no error text, so callers
        /// can read it after the dialog closes.
        /// </summary>
        public EnumZusammen Ergebnis { get; private set; } = EnumZusammen.Abgebrochen;

        public ZusammenForm()
        {
            InitializeComponent();

            Farben.FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false, string.Empty, string.Empty);
        }

        /// <summary>
        /// Keeps the objects that the Details and OK handlers need; unlike the parameterless
        /// constructor, this one does not call FarbenSetzen.
        /// </summary>
        public ZusammenForm(Zusammen zusammen, P21 p21, bool datenbankGeladen, FallStammdaten fallStammdaten)
        {
            InitializeComponent();
            _zusammen = zusammen;
            _p21 = p21;
            _datenbankGeladen = datenbankGeladen;
            _fallStammdaten = fallStammdaten;
        }

        private void KostengewichtPflegeEinblenden()
        {
            KostengewichtPflegeEinblenden(dgvVorhanden);
            KostengewichtPflegeEinblenden(dgvZusammen);
        }

        /// <summary>
        /// Index 5 is the Summe KGW Pflege column in both grids, hidden by default; the loop stops
        /// at the first row whose cell converts to a non-empty string.
        /// </summary>
        private void KostengewichtPflegeEinblenden(DataGridView dgv)
        {
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                if (!Converting.ConvertToString(dgvRow.Cells[5].Value).Equals(string.Empty))
                {
                    dgv.Columns[5].Visible = true;
                    break;
                }
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmFZusammen_Load(object sender, EventArgs e)
        {
            ZusammenFunktionen.SetRowBackColor(dgvVorhanden, dgvZusammen);
            KostengewichtPflegeEinblenden();

            if (Funktionen.IsOsUnix())
            {
                Width += 1;
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            _zusammen.TracedateiAnzeigen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any answer but Yes, including No or Cancel, returns and leaves the dialog open with
            // nothing changed.
            if (_datenbankGeladen)
            {
                if (MessageBox.Show(
                    "Durch das Bestätigen der Zusammenführung werden die für die Zusammenführung genutzten Fälle aus der Datenbank gelöscht und der neue zusammengeführte Fall der Datenbank hinzugefügt." + Environment.NewLine + Environment.NewLine
                    + "Möchten Sie die Zusammenführung bestätigen?", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;
            }

            // Index 11 is the hidden Fallnr Zusammen column, whose text holds case ids joined by
            // '~', so "A~B" yields "A" and "B".
            var ids = new List<string>();
            foreach (DataGridViewRow _ in dgvZusammen.Rows)
                foreach (var i in dgvZusammen.Rows[0].Cells[11].Value.ToString().Split('~').ToList()) ids.Add(i);

            // A non-empty fehler means the import failed; otherwise the out values give the merged
            // case numbers and the new case number.
            _zusammen.ZusammengefuehrtenFallImportieren(_datenbankGeladen, _fallStammdaten, _p21, ids, out var fallnummnern, out var neueFallnummer, out var fehler);

            if (!string.IsNullOrEmpty(fehler))
            {
                MessageBox.Show(fehler, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ergebnis = EnumZusammen.Abgebrochen;
            }
            else
            {
                var meldung = "Es wurden die Fälle mit den Fallnummern:" + Environment.NewLine;

                foreach (var fnr in fallnummnern)
                    meldung += " - " + fnr + Environment.NewLine;

                // When no database is loaded, the message adds that the change still has to be
                // saved.
                if (_datenbankGeladen)
                    meldung += "zusammengefasst." + Environment.NewLine + Environment.NewLine + "Der neue zusammengefasste Fall hat die Fallnummer:" + Environment.NewLine + " - " + neueFallnummer;
                else
                    meldung += "zusammengefasst." + Environment.NewLine + Environment.NewLine + "Der neue zusammengefasste Fall hat die Fallnummer:" + Environment.NewLine + " - " + neueFallnummer + Environment.NewLine + Environment.NewLine +
                               "Die Änderung muss noch gespeichert werden!";

                MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Ergebnis = EnumZusammen.Abgeschlossen;
            }

            // The form closes after both success and failure.
            Close();
        }
    }
}
