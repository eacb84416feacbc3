using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>The main window, started as Program.Main starts it, without a licence (P21 Info variant).</summary>
   [Collection("Umgebungsvariablen")]
   public class MainFormTests : IDisposable
   {
      private readonly string _drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
      private readonly string _drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
      private readonly string _drgHome = TestUmgebung.NeuerOrdner();

      public MainFormTests()
      {
         // A copy of the shipped DRGHOME: closing the window writes the configuration files back.
         Kopieren(Path.Combine(TestUmgebung.RepoRoot, "drghome"), _drgHome);
         Environment.SetEnvironmentVariable("DRGHOME", _drgHome);
         Environment.SetEnvironmentVariable("DRGPARAM", Path.Combine(_drgHome, "param"));
      }

      public void Dispose()
      {
         Environment.SetEnvironmentVariable("DRGHOME", _drgHomeAlt);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParamAlt);
      }

      private static void Kopieren(string quelle, string ziel)
      {
         Directory.CreateDirectory(ziel);
         foreach (var datei in Directory.GetFiles(quelle))
            File.Copy(datei, Path.Combine(ziel, Path.GetFileName(datei)), true);
         foreach (var ordner in Directory.GetDirectories(quelle))
            Kopieren(ordner, Path.Combine(ziel, Path.GetFileName(ordner)));
      }

      [Fact]
      public void HauptfensterStartetOhneLizenzAlsP21Info()
      {
         Exception fehler = null;
         bool istP21Info = false, batchSichtbar = true, khIndivSichtbar = true;
         string handbuch = null, titel = null;

         // As Program.Main: an STA thread, visual styles, then new MainForm(args) and showing it (Load sets the menus).
         var thread = new Thread(() =>
         {
            try
            {
               Application.EnableVisualStyles();
               var mainForm = new MainForm(new string[0]);
               mainForm.Show();
               Application.DoEvents();

               istP21Info = mainForm.IsP21Info;
               batchSichtbar = mainForm.MenuLeisteBatch.Available;
               khIndivSichtbar = mainForm.MenuLeisteKhIndivEntgelte.Available;
               handbuch = mainForm.MenuLeisteHandbuch.Text;
               titel = mainForm.Text;
               mainForm.Dispose();
            }
            catch (Exception ex)
            {
               fehler = ex;
            }
         });
         thread.SetApartmentState(ApartmentState.STA);
         thread.IsBackground = true;
         thread.Start();
         Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "Das Hauptfenster wurde nicht innerhalb von 2 Minuten aufgebaut.");

         Assert.Null(fehler);
         Assert.True(istP21Info);
         Assert.False(batchSichtbar);
         Assert.False(khIndivSichtbar);
         Assert.Equal("P21 Info Handbuch", handbuch);
         Assert.StartsWith(Konfigurationen.GetDrgNameUndVersion, titel);
      }
   }
}
