using Norbemex.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>The main window, started as Program.Main starts it, without a licence (P21 Info variant).</summary>
   [Collection("Umgebungsvariablen")]
   public class MainFormTests
   {
      [Fact]
      public void HauptfensterStartetOhneLizenzAlsP21Info()
      {
         Hauptfenster.Mit(new string[0], mainForm =>
         {
            Assert.True(mainForm.IsP21Info);
            Assert.StartsWith(Konfigurationen.GetDrgNameUndVersion, mainForm.Text);
            // The menus of the P21 Info variant (AppStart.MenüLeistenSetzen, run by Load).
            Assert.False(mainForm.MenuLeisteBatch.Available);
            Assert.False(mainForm.MenuLeisteKhIndivEntgelte.Available);
            Assert.Equal("P21 Info Handbuch", mainForm.MenuLeisteHandbuch.Text);
         });
      }
   }
}
