using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.Werbung
{
    /// <summary>
    /// Hint window of the licence-free P21Info variant: it names the full program. It is shown
    /// without blocking (the caller goes on with its save question and opening the file); a window
    /// still open is brought to the front instead of opening a second one.
    /// </summary>
    public static class WerbungFunktionen
    {
        private static Form _fenster;

        public static void ShowWerbung()
        {
            // A window of another UI thread (an earlier main window) is left alone.
            if (_fenster != null && !_fenster.IsDisposed && !_fenster.InvokeRequired)
            {
                _fenster.BringToFront();
                return;
            }

            _fenster = new Form
            {
                Text = Konstanten.P21INFO,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                ClientSize = new Size(380, 90)
            };
            _fenster.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = Settings.Default.ArialStandard,
                Text = Konstanten.P21INFO + " zeigt und bearbeitet §21-Daten." + System.Environment.NewLine +
                       "Gruppierung, Kodierprüfung und Simulation bietet " + Konfigurationen.GetDrgName + "."
            });
            _fenster.Show();
        }
    }
}
