/*
 * Wraps MessageBox.Show behind IDialogService so callers can show a message box and get back the
 * button the user chose.
 */
namespace NORBEMEX.Lizenz.LizenzDialog.MVVM.Services
{
    using System.Windows.Forms;

    internal class DialogService : IDialogService
    {
        public DialogResult ShowMessage(string messageBoxText, string caption, MessageBoxButtons button, MessageBoxIcon icon)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }
    }
}
