/*
 * Holds a bool flag and a matching ...Error message string for each of five inputs: both paths,
 * both institution codes and the postal code. The class has no logic, so callers must keep each
 * flag consistent with its message.
 */
namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Bool-Werte zur Anzeige, welche Eingaben fehlerhaft sind.
    /// </summary>
    public class EingabeFehler
    {

        public bool Eingabepfad { get; set; }

        public string EingabepfadError { get; set; }

        public bool Ausgabepfad { get; set; }

        public string AusgabepfadError { get; set; }

        public bool Institutionskennzeichen { get; set; }

        public string InstitutionskennzeichenError { get; set; }

        public bool IkDerKrankenkasse { get; set; }

        public string IkDerKrankenkasseError { get; set; }

        public bool Postleitzahl { get; set; }

        public string PostleitzahlError { get; set; }
    }
}
