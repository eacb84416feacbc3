using System.Data;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Entgelberechnungsdatentyp
    /// </summary>
    public class SimulationTyp
    {
        /// <summary>
        /// alle zu simulierenden Fälle
        /// </summary>
        public DataSet AlleFaelle;
        /// <summary>
        /// Aktueller Fall für die Entgeltvorhersage und Verweildauergrafik
        /// </summary>
        public DataSet AktuellerFall;
        /// <summary>
        /// Basisfallwert des Hauses
        /// </summary>
        public string Basisfallwert;
        /// <summary>
        /// Basisfallwert Pflege des Hauses
        /// </summary>
        public string BasisfallwertPflege;
        /// <summary>
        /// Abrechnungsart für die wir simulation durchführen wollen
        /// </summary>
        public string Abrechnungsart;
        /// <summary>
        /// Diagnoseversion für die wir simulation durchführen wollen
        /// </summary>
        public string Diagnoseversion;
        /// <summary>
        /// Prozedurversion für die wir simulation durchführen wollen
        /// </summary>
        public string Prozedurversion;


        /// <summary>
        /// Holds a zero-based index.
        /// </summary>
        private int _aktuelleFallNr;

        public int AktuelleFallnr
        {
            get => _aktuelleFallNr;
            // The setter subtracts 1 but the getter does not add it back. Setting 5 reads back as
            // 4, so copying the getter's value into the setter shifts the index by one each time.
            set => _aktuelleFallNr = value - 1;
        }

        public static SimulationTyp DatentypFuellen(DataSet ds, DataSet aktuellerFall, string abrechnungsart, string basisfallwert, string diagnoseVersion, string prozedurversion, int aktuelleFallnummer, string basisfallwertPflege)
        {
            // AlleFaelle keeps the caller's DataSet by reference. AktuellerFall is a Copy with
            // structure and data, so changes to it do not reach the caller. A null aktuellerFall
            // throws NullReferenceException.
            return new SimulationTyp()
            {
                AlleFaelle = ds,
                AktuellerFall = aktuellerFall.Copy(),
                Abrechnungsart = abrechnungsart,
                Basisfallwert = basisfallwert,
                BasisfallwertPflege = basisfallwertPflege,
                Diagnoseversion = diagnoseVersion,
                Prozedurversion = prozedurversion,
                AktuelleFallnr = aktuelleFallnummer
            };
        }
    }
}
