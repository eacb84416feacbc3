using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Popup
{
    /// <summary>
    /// Free-standing window that takes a user control out of the main window ("abpinnen").
    /// The caller adds the control to panelUserControl and puts it back on FormClosing.
    /// </summary>
    public class PopupForm : Form
    {
        public readonly Panel panelUserControl;

        public EnumPopupForm Art { get; }

        public PopupForm(EnumPopupForm art)
        {
            Art = art;
            panelUserControl = new Panel { Dock = DockStyle.Fill };
            Controls.Add(panelUserControl);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 400);
            switch (art)
            {
                case EnumPopupForm.CoCheck:
                    Text = Konfigurationen.GetDrgNameUndVersion + " - CoCheck";
                    break;
            }
            panelUserControl.ControlAdded += (s, e) => e.Control.Dock = DockStyle.Fill;
        }
    }
}
