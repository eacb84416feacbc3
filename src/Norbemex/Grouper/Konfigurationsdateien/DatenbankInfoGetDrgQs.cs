/*
 * Reads a second GetDRG connection from the GETDRG_QS and GETDRG_QSPWD keys of config.ini and
 * stores it as GetDrgDatenQs. Unlike the main GetDRG reader, it neither tests the connection nor
 * asks the user, so a missing entry yields a Datenbank built from an empty string.
 */
using System.IO;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Konfigurationsdateien
{
    public class DatenbankInfoGetDrgQs : DatenbankInfo
    {
        #region Konstanten
        
        private const string Connection = "GETDRG_QS";
		private const string ConnectionPwd = "GETDRG_QSPWD";

        private readonly string _dateipfad = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);

        #endregion

        public DatenbankInfoGetDrgQs() : base(Connection, ConnectionPwd)
        {

        }

        #region Public

		public void Einlesen()
        {
            Einlesen(_dateipfad, EnumDatenbank.GetDrg);
            Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs = new Datenbank(ConnectionString, EnumDatenbank.GetDrg, true);
        }

        public void Schreiben(Datenbank datenbank)
        {
            Schreiben(datenbank, _dateipfad);
        }

        #endregion
    }
}
