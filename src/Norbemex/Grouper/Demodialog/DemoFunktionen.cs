using System;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Konfigurationsdateien;

namespace Norbemex.Grouper.Demodialog
{
    /// <summary>
    /// Hinweise und Prüfungen der Demoversion (nur mit einem Demo-Produkt der Lizenz erreichbar).
    /// Das Ablaufdatum kommt als Text "dd.MM.yyyy"; ohne Datum läuft die Demo nicht ab.
    /// </summary>
    public static class DemoFunktionen
    {
        /// <summary>
        /// Grouperjahr der Demoversion aus Konstanten.GrouperJahr; null, wenn es keine Zahl ist.
        /// </summary>
        public static int? GetDemoversionJahr()
        {
            int jahr;
            if (int.TryParse(Konstanten.GrouperJahr, out jahr))
                return jahr;

            return null;
        }

        /// <summary>
        /// True, wenn das Ablaufdatum vor dem heutigen Tag liegt.
        /// </summary>
        public static bool CheckDemoabgelaufen(string ablaufDatum)
        {
            DateTime datum;
            if (string.IsNullOrEmpty(ablaufDatum) ||
                !DateTime.TryParseExact(ablaufDatum, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                return false;

            return datum.Date < DateTime.Today;
        }

        /// <summary>
        /// Zeigt den Demo-Hinweis, solange Konfigurationen.Demo.ShowDialog gesetzt ist. Mit "Nein"
        /// wird er künftig nicht mehr gezeigt (gespeichert in der getdrg.ini des Benutzers).
        /// </summary>
        public static void ShowDemoDialog(string ablaufDatum)
        {
            DemoInfo.Einlesen();
            if (!Konfigurationen.Demo.ShowDialog)
                return;

            string text = "Sie verwenden die Demoversion " + Konfigurationen.Demo.Version + "." + Environment.NewLine;
            if (!string.IsNullOrEmpty(ablaufDatum))
                text += (CheckDemoabgelaufen(ablaufDatum) ? "Die Demoversion ist abgelaufen am " : "Die Demoversion ist gültig bis ") + ablaufDatum + "." + Environment.NewLine;
            text += Environment.NewLine + "Diesen Hinweis beim nächsten Start wieder anzeigen?";

            if (MessageBox.Show(text, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                Konfigurationen.Demo.ShowDialog = false;
                DemoInfo.Schreiben();
            }
        }

        /// <summary>
        /// Ergänzt bei der Demoversion die Titelleiste um "Demoversion" und das Jahr.
        /// </summary>
        public static void ShowDemoText(MainForm mainForm)
        {
            if (mainForm == null || !mainForm.IsDemo)
                return;

            mainForm.Text = Konfigurationen.GetDrgNameUndVersion + " - Demoversion " + Konfigurationen.Demo.Version;
        }
    }
}
