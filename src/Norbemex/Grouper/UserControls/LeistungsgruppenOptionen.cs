/*
 * Fills the option drop-downs for Systematik, Systemjahr and bestimmende Fachabteilung from the
 * Stammdaten and the saved LeistungsgruppenEigenschaften settings. The Systematik list is filled
 * first because the year list is queried for whichever Systematik is selected at that moment.
 * After construction, changing the Systematik rebuilds the year list.
 */
using System.Data;
using System.Windows.Forms;
using static Norbemex.Grouper.Konfigurationen;

namespace Norbemex.Grouper.UserControls
{
    public partial class LeistungsgruppenOptionen : UserControl
    {
        private readonly StammStammdaten _stammdaten;
        /// <summary>
        /// Is true only while the constructor fills the lists, so the SelectedIndexChanged handler
        /// does not rebuild the year list before the saved year is applied.
        /// </summary>
        private bool doInit;

        public LeistungsgruppenOptionen(StammStammdaten stammdaten)
        {
            InitializeComponent();
            _stammdaten = stammdaten;
            doInit = true;
            SetSystematik(Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik);
            SetSystemjahr(Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr);
            SetFabEnt();
            doInit = false;
        }

        /// <summary>
        /// The first row becomes the default selection, and a non-empty saved value then replaces
        /// it.
        /// </summary>
        private void SetSystematik(string optionSystematik)
        {
            foreach (DataRow row in _stammdaten.GetSystematik(false).Rows)
            {
                var systematik = row["Systematik"].ToString();
                chkSystematik.Items.Add(systematik);
                if (chkSystematik.SelectedItem == null)
                {
                    chkSystematik.SelectedItem = systematik;
                }
            }

            if (!string.IsNullOrEmpty(optionSystematik))
            {
                chkSystematik.SelectedItem = optionSystematik;
            }
        }

        /// <summary>
        /// The AUFDAT constant is always the first item, but adding an item does not select it, so
        /// the first year row is the default until a non-empty wanted value overrides it.
        /// </summary>
        private void SetSystemjahr(string optionSystemjahr)
        {
            chkSystemjahr.Items.Clear();
            chkSystemjahr.Items.Add(Norbemex.GetLG.Konstanten_LG.AUFDAT);
            foreach (DataRow row in _stammdaten.GetSystemjahre(chkSystematik.SelectedItem as string).Rows)
            {
                var systemjahr = row["Systemjahr"].ToString();
                chkSystemjahr.Items.Add(systemjahr);
                if (chkSystemjahr.SelectedItem == null)
                {
                    chkSystemjahr.SelectedItem = systemjahr;
                }
            }

            if (!string.IsNullOrEmpty(optionSystemjahr))
            {
                chkSystemjahr.SelectedItem = optionSystemjahr;
            }
        }

        /// <summary>
        /// The saved value is used as an index into the two designer items: 0 is längste
        /// Verweildauer and 1 is entlassende. -1 clears the choice, and any other value makes
        /// ComboBox throw ArgumentOutOfRangeException.
        /// </summary>
        private void SetFabEnt()
        {
            cbBestimmendeFab.SelectedIndex = Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT;
        }

        private void chkSystematik_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (doInit)
            {
                return;
            }

            // Asks for the AUFDAT item instead of a saved year, so after a Systematik switch that
            // item is selected whenever the constant is non-empty.
            SetSystemjahr(Norbemex.GetLG.Konstanten_LG.AUFDAT);
        }
    }
}
