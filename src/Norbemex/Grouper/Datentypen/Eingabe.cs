namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Typ zur Verwendung von Anwendereingaben
    /// </summary>
    public class Eingabe
    {
        /// <summary>
        /// Eingabepfad in beliebiger Form
        /// </summary>
        public string Eingabepfad { get; set; }
        /// <summary>
        /// Ausgabepfad in beliebiger Form
        /// </summary>
        public string Ausgabepfad { get; set; }
        /// <summary>
        /// Institutionskennzeichen
        /// </summary>
        public string Institutionskennzeichen { get; set; }
        /// <summary>
        /// IK der Abrechnenden Krankenkasse
        /// </summary>
        public string IkDerKrankenkasse { get; set; }
        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string Postleitzahl { get; set; }

        public string P21Format { get; set; }

        /// <summary>
        /// These bool options default to false, so a new Eingabe has every option off.
        /// </summary>
        public bool KhInternesKennzeichen { get; set; }

        public bool Patientennummer { get; set; }

        public bool DoIkDerKrankenkasse { get; set; }

        /// <summary>
        /// Reference type that stays null until assigned, so set it or check for null before
        /// reading Hkg or Khzv.
        /// </summary>
        public Funktionstyp Funktionstyp { get; set; }


        public bool PseudoGeladen { get; set; }

    }
}
