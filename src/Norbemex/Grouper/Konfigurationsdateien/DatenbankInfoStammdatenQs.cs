/*
 * Reads a second master-data connection from the STAMM_QS and STAMM_QSPWD keys of config.ini and
 * stores it as StammDatenQs. It does not test the connection or offer a dialog, so an empty or
 * broken entry is passed on unchanged.
 */
using System.IO;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Konfigurationsdateien
{
	public class DatenbankInfoStammdatenQs : DatenbankInfo
    {
        #region Konstanten
        
        private const string Connection = "STAMM_QS";
		private const string ConnectionPwd = "STAMM_QSPWD";

        private readonly string _dateipfad = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);

        #endregion

        public DatenbankInfoStammdatenQs() : base(Connection, ConnectionPwd)
        {

        }

        #region Public

		public void Einlesen()
        {
            Einlesen(_dateipfad, EnumDatenbank.Stammdaten);
            Konfigurationen.Optionen.Datenbanken.StammDatenQs = new Datenbank(ConnectionString, EnumDatenbank.Stammdaten, true);
        }

        public void Schreiben(Datenbank datenbank)
        {
            Schreiben(datenbank, _dateipfad);
        }

        #endregion
    }
}
