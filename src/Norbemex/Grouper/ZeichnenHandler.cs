/*
 * Suspends and resumes painting of a form by sending WM_SETREDRAW through user32. ZeichnenStop and
 * ZeichnenStart are meant to wrap a batch of control changes. On Unix both return at once. Any
 * exception is passed to Messaging.HandleError and also shown to the user, never rethrown.
 */
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Norbemex.Grouper
{
   public static class ZeichnenHandler
   {
      const int WM_SETREDRAW = 0x000B;
      [DllImport("user32.dll", EntryPoint = "SendMessage")]
      public extern static int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
      public static void ZeichnenStop(Form form)
      {
         try
         {
            if (Funktionen.IsOsUnix())
               return;
            // With painting off, changes to the form accumulate without intermediate repaints
            // until ZeichnenStart is called.
            SendMessage(form.Handle, WM_SETREDRAW, false, 0);
         }
         catch (Exception ex)
         {
            Messaging.HandleError(ex);
            MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      public static void ZeichnenStart(Form form)
      {
         try
         {
            if (Funktionen.IsOsUnix())
               return;
            SendMessage(form.Handle, WM_SETREDRAW, true, 0);
            // Turning redraw back on does not repaint by itself, so Refresh forces the form to
            // draw its accumulated changes.
            form.Refresh();
         }
         catch (Exception ex)
         {
            Messaging.HandleError(ex);
            MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }
   }
}
