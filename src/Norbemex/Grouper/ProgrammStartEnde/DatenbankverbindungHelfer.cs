/*
 * A dialog that asks for the connection data of one database kind. It builds a Datenbank from the
 * default connection, or without one on Unix, and hosts a DatenbankOptionen control that edits it.
 * The dialog closes with OK only after that control's connection test passes. GetConnectionString
 * returns the connection string of the Datenbank instance handed to the control.
 * KeineDatenbankVerbindungException is a plain exception type that carries a message and an
 * optional inner exception.
 */
using System;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.UserControls;
using Norbemex.Grouper.Database;

namespace Norbemex.Grouper.ProgrammStartEnde
{
    public class KeineDatenbankVerbindungException : Exception
    {
        public KeineDatenbankVerbindungException(string message, Exception innerException)
            : base(message, innerException)
        { }

        public KeineDatenbankVerbindungException(string message) : base(message)
        { }
    }

    public partial class DatenbankverbindungHelfer : Form
    {
        private readonly EnumDatenbank _enumDatenbank;
        private readonly Datenbank _datenbank;
        private readonly DatenbankOptionen _dbVerbindung;

        public DatenbankverbindungHelfer(EnumDatenbank enumDatenbank, string defaultConnection)
        {
            InitializeComponent();
            _enumDatenbank = enumDatenbank;
            // The Datenbank has to exist before the options control is built, because the control
            // receives it together with whether the DrgParam folder is writable.
            _datenbank = GetDatenbank(defaultConnection, enumDatenbank);
            _dbVerbindung = new DatenbankOptionen(_datenbank, Schreibrechte.HatOrdnerSchreibrechte(Konstanten.DrgParam));
        }

        public string GetConnectionString()
        {
            return _datenbank.ConnectionString;
        }

        private Datenbank GetDatenbank(string defaultConnection, EnumDatenbank enumDatenbank)
        {
            // On Unix defaultConnection is ignored, and the Datenbank is built from the kind
            // alone.
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                return new Datenbank(enumDatenbank, true);
            }

            return new Datenbank(defaultConnection, enumDatenbank, true);
        }


        /// <summary>
        /// Hinzufügen der Views
        /// </summary>
        private void VerbindungsViewsHinzufuegen()
        {
            // The options control fills the panel and is brought to the front, so it sits above
            // anything else in it.
            panelDbVerbindung.Controls.Add(_dbVerbindung);
            _dbVerbindung.Dock = DockStyle.Fill;
            _dbVerbindung.BringToFront();
        }

        #region events

        private void DatenbankverbindungHelfer_Load(object sender, EventArgs e)
        {
            Text = Konfigurationen.GetDrgNameUndVersion;
            VerbindungsViewsHinzufuegen();
            lbInfoText.Text = $"Bitte erfasse Sie die Datenbankverbindung für die {_enumDatenbank.GetDescription()} Datenbank.";
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Only a passing test sets DialogResult.OK; on failure a message is shown and the
            // dialog stays open for corrections.
            if (_dbVerbindung.TesteDbVerbindung())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            MessageBox.Show("Die Verbindung zur Datenbank konnte nicht hergestellt werden." + Environment.NewLine +
                "Bitte überprüfen Sie die eingetragenen Werte und versuchen Sie es erneut.",
                Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The button already carries DialogResult.Cancel, so closing here reports a cancel to
        /// ShowDialog callers.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
