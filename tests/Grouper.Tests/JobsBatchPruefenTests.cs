using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// The check variants of the batch dialog through the main window of the licensed
   /// program with the coding check: "Prüfen § 21" (code21 of DRGHOME) and "Prüfen flexibles
   /// Format" (codeb with the shipped configuration file param/codeb.ini).
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsBatchPruefenTests
   {
      /// <summary>
      /// Opens the batch dialog of the licensed main window (coding check on) and runs aktion on
      /// its Standard mask; message boxes are answered and must not come.
      /// </summary>
      private static void MitBatch(Action<Panel> aktion)
      {
         using (var dialoge = new Dialoge())
         {
            Hauptfenster.Mit(null, mainForm =>
               JobsGruppierenTests.MitDialog<Batch>(() => mainForm.MenuLeisteBatch.PerformClick(), batch => aktion(Feld<Panel>(batch, "pStandardPanel"))),
               lizenziert: true, vorDemZeigen: mainForm => ((NORBEMEX.Lizenz.Produkt.GetDRG)mainForm.Produkt).DrgCheck = true);
            Assert.Empty(dialoge.Meldungen);
         }
      }

      internal static void Starten(Panel maske, string variante, string quelle, string ziel, string konfiguration = null)
      {
         Feld<TextBox>(maske, "tbQuell").Text = quelle;
         Feld<RadioButton>(maske, variante).Checked = true;
         if (konfiguration != null)
            Feld<TextBox>(maske, "tbKonf").Text = konfiguration;
         Feld<TextBox>(maske, "tbZiel").Text = ziel;
         Feld<Button>(maske, "btnOk").PerformClick();
      }

      /// <summary>Case number and finding number of each line after the header.</summary>
      private static string[] Befunde(string datei, int fall, int nummer)
         => File.ReadAllLines(datei).Skip(1).Select(z => z.Split(';')).Select(z => z[fall] + ":" + z[nummer]).ToArray();

      [Fact]
      public void PruefenP21NenntDenFallMitDerProzedurNachDerEntlassung()
      {
         // F1 (procedure dated after the discharge) and F2 (DRG), and a psychiatric case P1
         // without main diagnosis.
         string fall = JobsGruppierenTests.SchreibeP21(), ordner = Path.GetDirectoryName(fall);
         File.AppendAllLines(fall, new[] { "260100023;771234000;PSY;P1;C555555555;;101575519;1980;1;w;12345;Musterstadt;202503010800;E;2900;N;;;202503101000;019;;45;P3;0;0;;;;;;0;0;;0" });
         File.AppendAllLines(Path.Combine(ordner, "icd.csv"), new[] { "260100023;771234000;PSY;P1;ND;2025;F10.2;;;;;" });
         string ziel = Path.Combine(ordner, "befunde.csv"), zielPepp = Path.Combine(ordner, "befunde-pepp.csv");

         MitBatch(maske =>
         {
            Starten(maske, "rbDrgCheck21", fall, ziel);
            // The PEPP variant passes -p: code21 checks the psychiatric cases instead.
            Starten(maske, "rbPeppCheck21", fall, zielPepp);
         });

         Assert.Equal(new[] { "F1:105" }, Befunde(ziel, 0, 1));
         Assert.Contains("5-470.01", File.ReadAllLines(ziel)[1]);
         Assert.Equal(new[] { "P1:101" }, Befunde(zielPepp, 0, 1));
      }

      [Fact]
      public void PruefenFlexiblesFormatSchreibtDieBefundeDerEingabefaelle()
      {
         // Case strings in the layout of the configuration file: K1 without main diagnosis, K2 a
         // man with an obstetric main diagnosis and a procedure after the discharge, K3 clean.
         string ordner = TestUmgebung.NeuerOrdner();
         string eingabe = Path.Combine(ordner, "faelle.txt"), ziel = Path.Combine(ordner, "befunde.csv");
         File.WriteAllLines(eingabe, new[]
         {
            "260100023^771234000^DRG^K1^^^^1970^5^m^^^202503010800^^^^^^202503051000;;;^~E11.9^;",
            "260100023^771234000^DRG^K2^^^^1980^5^m^^^202503010800^^^^^^202503051000;;;O80^~E11.9^;5-470.01^^202503201000",
            "260100023^771234000^DRG^K3^^^^1990^5^w^^^202503010800^^^^^^202503051000;;;K35.8^;5-470.01^^202503011000",
         });

         MitBatch(maske => Starten(maske, "rbDrgCheck", eingabe, ziel,
            Path.Combine(Environment.GetEnvironmentVariable("DRGPARAM"), "codeb.ini")));

         // IK;case;running number;text;source;finding number;...: 21 fields per line.
         Assert.Equal(new[] { "K1:101", "K2:104", "K2:105" }, Befunde(ziel, 1, 5));
         Assert.All(File.ReadAllLines(ziel), z => Assert.Equal(21, z.Split(';').Length));
      }
   }
}
