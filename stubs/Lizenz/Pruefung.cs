// Stand-in for the licence server check (NORBEMEX.Lizenz.Pruefung): the real check asks the maker's
// licence server, which is not part of this source. This stand-in calls no network address and
// always refuses: every check ends with a non-zero ExitCode and a message saying why.
using System.Threading.Tasks;

namespace NORBEMEX.Lizenz.Pruefung.Datentypen
{
    /// <summary>
    /// Ergebnis einer Lizenzprüfung.
    /// </summary>
    public class LizenzAuswertung
    {
        public int ExitCode { get; set; }

        public string Ausgabe { get; set; }

        public string Fehler { get; set; }

        public string Warnung { get; set; }
    }
}

namespace NORBEMEX.Lizenz.Pruefung
{
    public class Pruefung
    {
        public delegate void Abgeschlossen(Datentypen.LizenzAuswertung auswertung);

        public event Abgeschlossen OnPruefungAbgeschlossen;

        /// <summary>
        /// Stand-in: startet die Prüfung im Hintergrund und meldet immer eine Ablehnung.
        /// </summary>
        public void PruefeLizenzAsync(string lizenzSchluessel)
        {
            Task.Run(() => OnPruefungAbgeschlossen?.Invoke(Pruefe(lizenzSchluessel)));
        }

        private static Datentypen.LizenzAuswertung Pruefe(string lizenzSchluessel)
        {
            string grund = string.IsNullOrWhiteSpace(lizenzSchluessel)
                ? "Es wurde kein Lizenzschlüssel angegeben."
                : "Der Lizenzschlüssel konnte nicht bestätigt werden: ein Lizenzserver steht nicht zur Verfügung.";

            return new Datentypen.LizenzAuswertung
            {
                ExitCode = 1,
                Ausgabe = "Die Lizenzprüfung ist fehlgeschlagen. " + grund,
                Fehler = "Lizenzprüfung abgelehnt: " + grund,
                Warnung = string.Empty
            };
        }
    }
}
