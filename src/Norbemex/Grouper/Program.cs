/*
 * Runs the application's main form and turns any exception that escapes it into a message box, an
 * attempt to save the configuration files and an error exit code. The finally block then puts the
 * TRACEPATH and TRACELEVEL environment variables back, but only for those that Konfigurationen
 * marks as altered. This restore runs whether the run ends normally or with an error.
 */
using System;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.ProgrammStartEnde;
using Norbemex.Grouper.Farben;
using System.Windows.Forms;

namespace Norbemex.Grouper
{
   internal static class Program
   {
      /// <summary>
      /// Der Haupteinstiegspunkt für die Anwendung.
      /// </summary>
      [STAThread]
      static void Main(string[] args)
      {
         // Declared outside the try so the catch block can tell whether construction got far
         // enough to have a form whose configuration can still be saved.
         var MainForm = default(MainForm);
         
         try
         {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This must run before any window is created. With ThrowException, UI-thread
            // exceptions leave Application.Run and reach the catch below instead of showing the
            // standard error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
               
            MainForm = new MainForm(args);
            Application.Run(MainForm);
         }
         catch (Exception ex)
         {
            if (ex.InnerException != null)
            {
               // A missing database connection arrives wrapped as the inner exception and is shown
               // as information, not as an error, without method details.
               if (ex.InnerException is KeineDatenbankVerbindungException)
                  System.Windows.Forms.MessageBox.Show((ex.InnerException as KeineDatenbankVerbindungException).Message, Application.ProductName + " " + Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
               else
                  System.Windows.Forms.MessageBox.Show("Fehler: " + ex.Message + Environment.NewLine + Environment.NewLine + "Innerexception: " + ex.InnerException.Message + " " + Environment.NewLine + Environment.NewLine + string.Format("Methode: {0}", ex.TargetSite), Application.ProductName + " " + Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
               System.Windows.Forms.MessageBox.Show("Fehler: " + ex.Message + Environment.NewLine + Environment.NewLine + string.Format("Methode: {0}", ex.TargetSite), Application.ProductName + " " + Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // Stays null when the MainForm constructor threw, so there is nothing to save.
            if (MainForm != null)
            {
               try
               {                
                  // Any failure while saving is swallowed, so the error report already shown
                  // remains the outcome.
                  MainForm.KonfigurationsdateienSchreiben();
               }
               catch (Exception) {}
            }

            Environment.ExitCode = ExitCodes.UnbekannterFehler;
         }
         finally
         {
            try
            {
               if (Konfigurationen.TracePathAltered == true)
               {
                  // An empty or null saved value means the variable did not exist before; passing
                  // null removes it from the current process.
                  if (string.IsNullOrEmpty(Konfigurationen.TracePathAlt))
                     Environment.SetEnvironmentVariable("TRACEPATH", null);
                  else
                     Environment.SetEnvironmentVariable("TRACEPATH", Konfigurationen.TracePathAlt);
               }
            }
            catch { }
            try
            {
               if (Konfigurationen.TraceLevelGrouperAltered == true)
               {
                  if (string.IsNullOrEmpty(Konfigurationen.TraceLevelGrouperAlt))
                     Environment.SetEnvironmentVariable("TRACELEVEL", null);
                  else
                     Environment.SetEnvironmentVariable("TRACELEVEL", Konfigurationen.TraceLevelGrouperAlt);
               }
            }
            catch { }
         }
      }
   }
}
