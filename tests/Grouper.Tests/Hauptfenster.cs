using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>
   /// Runs a test on the main window as Program.Main builds it (STA thread, visual styles,
   /// new MainForm(args), shown), with DRGHOME/DRGPARAM pointing at a fresh copy of the shipped
   /// drghome folder. Tests using it belong to the collection "Umgebungsvariablen".
   /// </summary>
   internal static class Hauptfenster
   {
      /// <summary>Copies the shipped drghome into a new folder and returns it.</summary>
      public static string NeuesDrgHome()
      {
         var ziel = TestUmgebung.NeuerOrdner();
         Kopieren(Path.Combine(TestUmgebung.RepoRoot, "drghome"), ziel);
         return ziel;
      }

      /// <summary>
      /// Starts the main window with the arguments and runs the action on its thread. With
      /// lizenziert, the program's own test switch (Konfigurationen.Tests.IsUnitTestAktiv) is on,
      /// as for every licensed feature in tests.
      /// </summary>
      /// <param name="vorDemZeigen">Runs after new MainForm(args), before the window is shown and loaded.</param>
      public static void Mit(string[] args, Action<MainForm> aktion, bool lizenziert = false, string drgHome = null, Action<MainForm> vorDemZeigen = null)
      {
         drgHome = drgHome ?? NeuesDrgHome();
         var drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
         var drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
         Exception fehler = null;
         Environment.SetEnvironmentVariable("DRGHOME", drgHome);
         Environment.SetEnvironmentVariable("DRGPARAM", Path.Combine(drgHome, "param"));
         Konfigurationen.Tests.IsUnitTestAktiv = lizenziert;
         try
         {
            var thread = new Thread(() =>
            {
               MainForm mainForm = null;
               try
               {
                  Application.EnableVisualStyles();
                  Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                  FensterThreadVorbereiten();
                  mainForm = new MainForm(args ?? new string[0]);
                  vorDemZeigen?.Invoke(mainForm);
                  mainForm.Show();
                  Application.DoEvents();
                  aktion(mainForm);
               }
               catch (Exception ex)
               {
                  fehler = ex;
               }
               finally
               {
                  try { mainForm?.Dispose(); } catch { }
               }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "Das Hauptfenster antwortete nicht innerhalb von 2 Minuten.");
         }
         finally
         {
            Konfigurationen.Tests.IsUnitTestAktiv = false;
            Environment.SetEnvironmentVariable("DRGHOME", drgHomeAlt);
            Environment.SetEnvironmentVariable("DRGPARAM", drgParamAlt);
         }
         if (fehler != null)
            throw new Exception("Fehler im Hauptfenster: " + fehler, fehler);
      }

      /// <summary>
      /// Mono posts to the WinForms synchronization context (BackgroundWorker completion: splash
      /// screen, loading, checks) through one static control made on the first thread that used
      /// WinForms; every later window thread of the tests needs its own, or those posts go to a
      /// thread that has ended and the window waits for ever. Call it first on a new UI thread.
      /// </summary>
      public static void FensterThreadVorbereiten()
      {
         var postSteuerelement = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
         if (postSteuerelement != null)
         {
            var steuerelement = new Control();
            steuerelement.CreateControl();
            postSteuerelement.SetValue(null, steuerelement);
         }
      }

      private static void Kopieren(string quelle, string ziel)
      {
         Directory.CreateDirectory(ziel);
         foreach (var datei in Directory.GetFiles(quelle))
            File.Copy(datei, Path.Combine(ziel, Path.GetFileName(datei)), true);
         foreach (var ordner in Directory.GetDirectories(quelle))
            Kopieren(ordner, Path.Combine(ziel, Path.GetFileName(ordner)));
      }
   }
}
