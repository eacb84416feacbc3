/*
 * Loads the case-data connection from config.ini under DrgParam, using keys FALL and FALLPWD, and
 * installs it as Konfigurationen.Optionen.Datenbanken.FallDaten. Unlike the master-data readers, a
 * missing entry is allowed: the open test and the dialog run only when a connection string was
 * read.
 */
using System.IO;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ProgrammStartEnde;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public class DatenbankInfoFalldaten : DatenbankInfo
    {
        #region Konstanten

        private const string Connection = "FALL";
        private const string ConnectionPwd = "FALLPWD";

        private readonly string _dateipfad = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);

        #endregion

        public DatenbankInfoFalldaten() : base(Connection, ConnectionPwd)
        {

        }

        #region Public

		public void Einlesen(out bool writeConfig)
        {
            writeConfig = false;

            Einlesen(_dateipfad, EnumDatenbank.Falldaten);

            string fehlertext;

			// Only a configured connection is tested. If the test fails, the user may pick another
			// connection in DatenbankverbindungHelfer, and cancelling leaves no connection instead
			// of throwing.
			if (!string.IsNullOrEmpty(ConnectionString))
			{
				var db = new Datenbank(ConnectionString, EnumDatenbank.Falldaten, true);
	            if (!db.TestOpenDataBase(out fehlertext))
	            {
		            System.Windows.Forms.MessageBox.Show(fehlertext, Konfigurationen.GetDrgNameUndVersion,
			            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

		            var verbindung = new DatenbankverbindungHelfer(EnumDatenbank.Falldaten, ConnectionString);

		            if (verbindung.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
		            {
			            ConnectionString = string.Empty;
		            }
		            else
		            {
			            ConnectionString = verbindung.GetConnectionString();
			            // Tells the caller that the chosen connection differs from config.ini and
			            // can be written back with Schreiben.
			            writeConfig = true;
		            }
				}
			}


			// Without a connection string, the Datenbank is built by the constructor that takes no
			// string.
			Konfigurationen.Optionen.Datenbanken.FallDaten = !string.IsNullOrEmpty(ConnectionString)
				? new Datenbank(ConnectionString, EnumDatenbank.Falldaten, true)
				: new Datenbank(EnumDatenbank.Falldaten, true);
        }

        public void Schreiben(Datenbank datenbank)
        {
            Schreiben(datenbank, _dateipfad);
        }

        #endregion
    }
}
