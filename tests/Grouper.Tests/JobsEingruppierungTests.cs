using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// Extras → "DRG - Eingruppierung" and "Regeleditor starten" of the licensed program:
   /// both start their external program in DRGHOME (stand-ins of stubs/Eingruppierung and
   /// stubs/Regeleditor, which log beside themselves) and wait for it.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsEingruppierungTests
   {
      /// <summary>F1 a DRG case (appendicitis with a laparoscopic appendectomy), F2 a psychiatric case (PSY).</summary>
      private static string SchreibeP21()
      {
         return P21Schreiben(TestUmgebung.NeuerOrdner(), new Dictionary<string, string[]>
         {
            ["fall.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;202503010800;E;0101;N;;;202503051000;019;;64;P1;0;0;;;;;;0;0;;0",
               "260100023;771234000;PSY;F2;B987654321;;101575519;1971;11;m;54321;Beispielort;202503020900;N;0101;N;;;202503201100;019;;53;P2;0;0;;;;;;0;0;;0"
            },
            ["fab.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;771234000;HA1500;202503010800;202503051000;N",
               "260100023;771234000;PSY;F2;771234000;HA2900;202503020900;202503201100;N"
            },
            ["icd.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;HD;2025;K35.8;;;;;",
               "260100023;771234000;PSY;F2;HD;2025;F32.2;;;;;"
            },
            ["ops.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;2025;5-470.01;;202503011000;;;",
               "260100023;771234000;PSY;F2;2025;9-607;;202503021000;;;"
            },
            ["entgelte.csv"] = new string[0],
         });
      }

      /// <summary>
      /// The licensed main window (the program's test switch) with the feature Eingruppierung set by
      /// the test, F1 open and grouped; the action gets the window, the recorded messages and DRGHOME.
      /// </summary>
      private static void MitFaellen(System.Action<MainForm, List<string>, string> aktion)
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         JobsWeitereTests.MitFaellen(f => false, (mainForm, dialoge) =>
         {
            Warten(() => Feld<TextBox>(mainForm, "tbGruppeDRG").Text != "");
            aktion(mainForm, dialoge.Meldungen, drgHome);
         }, fall: SchreibeP21(), drgHome: drgHome,
            vorDemZeigen: mainForm => ((NORBEMEX.Lizenz.Produkt.GetDRG)mainForm.Produkt).Eingruppierung = true);
      }

      [Fact]
      public void EingruppierungZeigtDenGruppiertenDrgFall()
      {
         string drg = null, log = null, nichtDrg = null;
         double kgw = 0, kgwAnzeige = -1;
         List<string> meldungen = null;
         MitFaellen((mainForm, dialoge, drgHome) =>
         {
            drg = Feld<TextBox>(mainForm, "tbGruppeDRG").Text;
            Menue(mainForm, "MenuLeisteDrgEingruppierung").PerformClick();
            log = File.ReadAllText(Path.Combine(drgHome, "DRG-Eingruppierungsanzeige.log"));
            // Both in the window's culture, in which the GRP file was written.
            kgw = double.Parse(Feld<TextBox>(mainForm, "tbKostengewicht").Text);
            kgwAnzeige = double.Parse(log.Split('\n').Single(z => z.StartsWith("Kostengewicht: ")).Substring(15));
            meldungen = dialoge.ToList();

            // The psychiatric case: the program's own check refuses it before anything starts.
            Feld<Button>(mainForm, "NavigationBtnFalldatenVor").PerformClick();
            Warten(() => Feld<TextBox>(mainForm, "tbFallnummer").Text == "F2");
            Menue(mainForm, "MenuLeisteDrgEingruppierung").PerformClick();
            Warten(() => dialoge.Count > meldungen.Count);
            nichtDrg = dialoge.Last();
         });

         Assert.Empty(meldungen);
         Assert.Matches("^G01[A-C]$", drg);
         Assert.Contains("Fall: F1 (IK 260100023, Entgeltbereich DRG)", log);
         Assert.Contains("DRG: " + drg + "\n", log);
         Assert.Equal(kgw, kgwAnzeige, 3);
         Assert.Contains("Datenbank: MSDASQL", log);
         // The temporary GRP file that the viewer got is deleted once it has ended.
         var grp = log.Split('\n').First().Substring("DRG-Eingruppierung der GRP-Datei ".Length);
         Assert.False(File.Exists(grp), grp);
         Assert.Equal("Die DRG-Eingruppierung darf nur mit DRG Fällen aufgerufen werden.", nichtDrg);
      }

      [Fact]
      public void RegeleditorStartetUndKehrtZurueck()
      {
         string log = null;
         List<string> meldungen = null;
         MitFaellen((mainForm, dialoge, drgHome) =>
         {
            Menue(mainForm, "MenuLeisteRegeleditorStarten").PerformClick();
            // The click returns only after the editor has ended.
            log = File.ReadAllText(Path.Combine(drgHome, "Regeleditor.log"));
            meldungen = dialoge.ToList();
         });
         Assert.Empty(meldungen);
         Assert.Contains("Regeleditor gestartet: ", log);
      }
   }
}
