/*
 * Loads the GetDRG connection from config.ini under DrgParam with keys GETDRG and GETDRGPWD, tests
 * it, and stores it as Konfigurationen.Optionen.Datenbanken.GetDrgDaten. If opening fails, the
 * user is shown the error and then a connection dialog. Cancelling that dialog ends in
 * KeineDatenbankVerbindungException.
 */
using System;
using System.IO;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ProgrammStartEnde;

namespace Norbemex.Grouper.Konfigurationsdateien
{
    public class DatenbankInfoGetDrg : DatenbankInfo
    {
        #region Konstanten
        
        private const string Connection = "GETDRG";
		private const string ConnectionPwd = "GETDRGPWD";

        private readonly string _dateipfad = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);

        #endregion

        public DatenbankInfoGetDrg() : base(Connection, ConnectionPwd)
        {

        }

        #region Public

		public void Einlesen(out bool writeConfig)
        {
            writeConfig = false;

            Einlesen(_dateipfad, EnumDatenbank.GetDrg);

            string fehlertext;
            // The test also runs when ConnectionString is empty, so a missing file or entry leads
            // straight to the dialog.
            var db = new Datenbank(ConnectionString, EnumDatenbank.GetDrg, true);
            if (!db.TestOpenDataBase(out fehlertext))
            {
	            System.Windows.Forms.MessageBox.Show(fehlertext, Konfigurationen.GetDrgNameUndVersion,
		            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

	            // The dialog starts from a SQLite connection to getdrg.db3 in DrgParam, built by
	            // GetDefaultConnection.
	            var verbindung = new DatenbankverbindungHelfer(EnumDatenbank.GetDrg, GetDefaultConnection(
		            Path.Combine(Konstanten.DrgParam, "getdrg.db3")));

	            if (verbindung.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
	            {
		            throw new KeineDatenbankVerbindungException("Die Verbindung zur GetDRG Datenbank konnte nicht hergestellt werden." +
		                                                        Environment.NewLine + Environment.NewLine + "Das Programm wird beendet.");
	            }

	            ConnectionString = verbindung.GetConnectionString();
	            // Signals to the caller that config.ini holds a different connection from the one
	            // now in use.
	            writeConfig = true;
            }

            // Reached only with a connection that opened or one the user accepted in the dialog.
            Konfigurationen.Optionen.Datenbanken.GetDrgDaten = new Datenbank(ConnectionString, EnumDatenbank.GetDrg, true);
        }

        public void Schreiben(Datenbank datenbank)
        {
            Schreiben(datenbank, _dateipfad);
        }

        #endregion
    }
}
