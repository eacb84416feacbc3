using System.Windows.Forms;

namespace NORBEMEX.Lizenz.LizenzDialog.MVVM.Services
{
    /// <summary>
    ///     Service die MessageBox Anzeigt
    /// </summary>
    internal interface IDialogService
    {
        /// <summary>
        ///     Nachricht Anzeigen
        /// </summary>
        /// <param name="messageBoxText">Nachricht Text</param>
        /// <param name="caption">Meldungs Titel</param>
        /// <param name="button">Button</param>
        /// <param name="icon">Nachrichten Icon</param>
        /// <returns><see cref="DialogResult" /></returns>
        DialogResult ShowMessage(
            string messageBoxText,
            string caption,
            MessageBoxButtons button,
            MessageBoxIcon icon);
    }
}
