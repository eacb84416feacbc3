using System.Windows.Forms;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Suche nach Falldaten(CaseID) über verschiedene Eigenschaften eines Behandlungsfalls
        /// </summary>
        private enum EnumNavigationFallsuche
        {
            /// <summary>
            /// Starts a new search; Vor and Zurueck step through its matching results.
            /// </summary>
            ErsteSuche = 0,
            Vor = 1,
            Zurueck = 2,
        }
    }
}
