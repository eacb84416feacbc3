namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Class for Verweildauer- Grafik.
    /// </summary>
    public class VerweildauerGrafik
    {
        /// <summary>
        /// Obere Grenzverweildauer
        /// </summary>
        public int Ogvd { get; set; }

        /// <summary>
        /// Untere Grenzverweildauer
        /// </summary>
        public int Ugvd { get; set; }

        /// <summary>
        /// Basisfallwert
        /// </summary>
        public double Basisfallwert { get; set; }

        /// <summary>
        /// Basisfallwert Pflege
        /// </summary>
        public double BasisfallwertPflege { get; set; }

        /// <summary>
        /// Plain value holder with no checks. Nothing here keeps Ugvd below Ogvd, keeps
        /// Verweildauer in range, or ties PflegeEntgeltVorhanden to PflegeEntgelthoehe.
        /// </summary>
        public double Entgelthoehe { get; set; }

        public double MaxEntgelthoehe { get; set; }

        public bool PflegeEntgeltVorhanden { get; set; }

        public double PflegeEntgelthoehe { get; set; }

        public double MaxPflegeEntgelthoehe { get; set; }

        /// <summary>
        /// DRG des Falles
        /// </summary>
        public string Drg { get; set; }

        /// <summary>
        /// Fachabteilungstyp des Falles
        /// </summary>
        public int Fachabteilungstyp { get; set; }

        /// <summary>
        /// Jahr der Abschätzung des Falles
        /// </summary>
        public string Jahr { get; set; }

        /// <summary>
        /// Verweildauer des Falles
        /// </summary>
        public int Verweildauer { get; set; }

        /// <summary>
        /// Entgelt für die Untere Grenzverweildauer
        /// </summary>
        public double EntgeltUgvd { get; set; }

        /// <summary>
        /// Entgelt für die Obere Grenzverweildauer
        /// </summary>
        public double EntgeltOgvd { get; set; }
    }
}
