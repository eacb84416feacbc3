/*
 * Drives the batch dialog and the Morbi-RSA tab of the main window, then checks the result file
 * and the tab's values. The batch test writes grouper input lines built by Eingabezeile, runs the
 * dialog's "Groupen" variant through JobsGruppierenTests.MitDialog and
 * JobsBatchPruefenTests.Starten, and reads the semicolon-separated result. MitMorbi opens a
 * one-case §21 set through JobsWeitereTests.MitFaellen, answers the Optionen dialog to switch
 * Morbi on and selects the Morbi tab before running the test's action. Hmgs, Reiter and Zahl read
 * that tab's grid and text boxes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// Jobs of the batch program getdrgb through the main window: the batch dialog's
   /// variant "Groupen" and the Morbi-RSA tab, with the shipped table drghome/Morbirsaemg2025.txt.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsMorbiBatchTests
   {
      /// <summary>One grouper input string (layout of the IN section): a woman of 64 in 2025.</summary>
      private static string Eingabezeile(string fall, string diagnosen, string prozeduren) =>
         $"260100023^771234000^^{fall}^^^^1960^5^w^^^202503010800^^^^^^202503051000^^^64^;^;;{diagnosen};{prozeduren};";

      [Fact]
      public void BatchGroupenGruppiertJedeEingabezeile()
      {
         string ordner = TestUmgebung.NeuerOrdner();
         string quelle = Path.Combine(ordner, "faelle.txt"), ziel = Path.Combine(ordner, "ergebnis.txt");
         // Within a line, diagnoses are joined by '~' and their subfields by '^', as Eingabezeile
         // slots them between the ';' separators; F1 gets two diagnoses, F2 one.
         File.WriteAllLines(quelle, new[]
         {
            Eingabezeile("F1", "K35.8^^^A~E11.9^^^A", "5-470.01^^202503011000^A"),
            Eingabezeile("F2", "I21.0^^^A", "1-632^^202503021100^A"),
         });
         // The same fresh DRGHOME goes to the window and to the configuration path
         // DRGHOME/param/getdrgb.ini, so the batch run and the window use one directory.
         string drgHome = Hauptfenster.NeuesDrgHome();
         // Messages raised while the window runs are collected here; the test requires that the
         // batch run raised none.
         using (var dialoge = new Dialoge())
         {
            // Batch, variant "Groupen" with the shipped configuration; Starten runs getdrgb.
            Hauptfenster.Mit(null, mainForm => JobsGruppierenTests.MitDialog<Batch>(() => mainForm.MenuLeisteBatch.PerformClick(),
               batch => JobsBatchPruefenTests.Starten(Feld<Panel>(batch, "pStandardPanel"), "rbGroup", quelle, ziel, Path.Combine(drgHome, "param", "getdrgb.ini"))),
               lizenziert: true, drgHome: drgHome);
            Assert.Empty(dialoge.Meldungen);
         }

         // IK;case;MDC;DRG;PCCL;partition;status;length of stay;main diagnosis: one line per case.
         var zeilen = File.ReadAllLines(ziel).Select(z => z.Split(';')).ToArray();
         // After splitting on ';', index 1 is the case, 2 the MDC and 3 the DRG; the order F1, F2
         // also shows one result line per input line, in input order.
         Assert.Equal(new[] { "F1", "F2" }, zeilen.Select(z => z[1]));
         Assert.Equal(new[] { "06", "05" }, zeilen.Select(z => z[2]));
         Assert.Matches("^G01[A-C]$", zeilen[0][3]);
         Assert.Matches("^F40[A-C]$", zeilen[1][3]);
      }

      /// <summary>
      /// Opens a case of 2025 (HD I21.0, ND E11.9), switches Morbi on in Optionen as a user does,
      /// selects the Morbi tab and runs the action.
      /// </summary>
      private static void MitMorbi(string drgHome, Action<MainForm, Dialoge> aktion)
      {
         // One case whose diagnoses I21.0 and E11.9 are the two the Morbi test expects to map to
         // HMGs.
         string fall = P21Schreiben(TestUmgebung.NeuerOrdner(), new Dictionary<string, string[]>
         {
            ["fall.csv"] = new[] { "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;202503010800;E;0101;N;;;202503051000;019;;64;P1;0;0;;;;;;0;0;;0" },
            ["fab.csv"] = new[] { "260100023;771234000;DRG;F1;771234000;HA0100;202503010800;202503051000;N" },
            ["icd.csv"] = new[] { "260100023;771234000;DRG;F1;HD;2025;I21.0;;;;;", "260100023;771234000;DRG;F1;ND;2025;E11.9;;;;;" },
            ["ops.csv"] = new[] { "260100023;771234000;DRG;F1;2025;1-632;;202503011100;;;" },
            ["entgelte.csv"] = new string[0],
         });
         try
         {
            // The first lambda answers dialogs: it returns false for any form other than Optionen,
            // leaving it alone, and handles Optionen by ticking cbMorbi and pressing OK.
            JobsWeitereTests.MitFaellen(form =>
            {
               if (!(form is Optionen optionen))
                  return false;
               Element<CheckBox>(optionen, "cbMorbi").Checked = true;
               Element<Button>(optionen, "btnOK").PerformClick();
               return true;
            }, (mainForm, dialoge) =>
            {
               Warten(() => Feld<TextBox>(mainForm, "tbGruppeDRG").Text != "");
               // Einstellungen opens Optionen, which the handler above answers; Morbi is only on
               // once that dialog has been confirmed.
               Menue(mainForm, "MenuLeisteEinstellungen").PerformClick();
               Feld<TabControl>(mainForm, "GroupErgtabControl").SelectedTab = Reiter(mainForm);
               aktion(mainForm, dialoge);
            }, fall: fall, drgHome: drgHome);
         }
         finally
         {
            // The Optionen dialog sets this static setting to true; resetting it in finally keeps
            // it from reaching later tests, even when the action throws.
            Konfigurationen.Optionen.Einstellungen.MorbiVerwenden = false;
         }
      }

      /// <summary>
      /// Reads the colNummer cell of each grid row as text, in row order; an empty grid gives an
      /// empty array, which is why the test first waits for Length &gt; 0.
      /// </summary>
      private static string[] Hmgs(MainForm mainForm) =>
         Feld<DataGridView>(Reiter(mainForm), "dgvMorbi").Rows.Cast<DataGridViewRow>().Select(z => Convert.ToString(z.Cells["colNummer"].Value)).ToArray();

      private static TabPage Reiter(MainForm mainForm) => Element<TabPage>(mainForm, "_morbiTabPage");

      /// <summary>
      /// Parses with the current culture, so the decimal separator follows the thread's culture; a
      /// text that is not a number throws FormatException.
      /// </summary>
      private static double Zahl(MainForm mainForm, string feld) => double.Parse(Feld<TextBox>(Reiter(mainForm), feld).Text, CultureInfo.CurrentCulture);

      [Fact]
      public void MorbiReiterZeigtDieHmgsDerDiagnosen()
      {
         MitMorbi(Hauptfenster.NeuesDrgHome(), (mainForm, dialoge) =>
         {
            // Morbirsaemg2025.txt: I21 -> HMG 81 (180.30), E11 -> HMG 19 (120.50); base 250.00,
            // AGG 3 (women 45 to 64) 140.00.
            Warten(() => Hmgs(mainForm).Length > 0);
            Assert.Equal(new[] { "81", "19" }, Hmgs(mainForm));
            // 180.30 + 120.50 = 300.80, the two HMG values named above.
            Assert.Equal(300.80, Zahl(mainForm, "tbHmgSumme"), 2);
            Assert.Equal("3", Feld<TextBox>(Reiter(mainForm), "tbAgg1").Text);
            // With the table values above: 250.00 + 140.00 + 300.80 = 690.80.
            Assert.Equal(Zahl(mainForm, "tbGrundpauschale") + Zahl(mainForm, "tbAgg3") + Zahl(mainForm, "tbHmgSumme"), Zahl(mainForm, "tbSumme"), 2);

            // The secondary diagnosis becomes F32.2 (HMG 58): the case is grouped again and the
            // open Morbi tab follows.
            var icd = mainForm.DgvIcd.GetDataGridView();
            icd.Focus();
            // Column 1 of the second row, the row of the secondary diagnosis E11.9.
            icd.CurrentCell = icd[1, 1];
            icd.BeginEdit(true);
            icd.EditingControl.Text = "F32.2";
            // EndEdit commits the typed code as a user edit would, which is what makes the case be
            // grouped again.
            icd.EndEdit();
            // Waits for HMG 58 rather than a row count, since the grid has two rows before and
            // after the edit.
            Warten(() => Hmgs(mainForm).Contains("58"));
            Assert.Equal(new[] { "81", "58" }, Hmgs(mainForm));
            Assert.Empty(dialoge.Meldungen);
         });
      }

      [Fact]
      public void MorbiOhneGetdrgbMeldetDieFehlendeDatei()
      {
         string drgHome = Hauptfenster.NeuesDrgHome();
         // Without getdrgb in DRGHOME the Morbi computation cannot run, and the window is expected
         // to report exactly one message naming the full missing path.
         File.Delete(Path.Combine(drgHome, "getdrgb"));
         MitMorbi(drgHome, (mainForm, dialoge) =>
         {
            Warten(() => dialoge.Meldungen.Count > 0);
            Assert.Equal(new[] { "Die Datei \"" + Path.Combine(drgHome, "getdrgb") + "\" konnte nicht gefunden werden." }, dialoge.Meldungen);
         });
      }
   }
}
