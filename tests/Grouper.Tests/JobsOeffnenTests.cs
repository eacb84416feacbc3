/*
 * Opens §21, GRP and GDR case files in the main window by menu, start arguments and the
 * recent-files list, and steps through and searches the loaded cases. SchreibeP21, SchreibeGrp and
 * SchreibeGdr write the files; SchreibeGrp loads the §21 set with P21 and saves it as GRP. Starten
 * opens the window, waits for the first case when arguments were given, runs the action and then
 * closes every other open form. Dialogs the window raises are answered by Func<Form, bool>
 * handlers given to Dialoge, such as DateiWaehlen and FilterBestaetigen, and the collected
 * messages are checked afterwards. Stand renders number, position and count as "F2 2/3", the form
 * most assertions compare.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>Open case files (menu, start arguments, recent files) and navigate/search cases, through the main window.</summary>
   [Collection("Umgebungsvariablen")]
   public class JobsOeffnenTests : DeutscheKultur
   {
      /// <summary>Writes a §21 file set (2019 layout, as in P21Tests) with the cases F1, F2, F10 and returns the path of its Fall.csv.</summary>
      internal static string SchreibeP21(string ordner = null)
      {
         // Null gives a fresh folder; a given folder lets a caller place the set beside other
         // files.
         ordner = ordner ?? TestUmgebung.NeuerOrdner();
         // The order fixes the positions F1 1, F2 2, F10 3; F10 is there so that a partial search
         // for F1 matches two cases. The index i makes each fall.csv line distinct, e.g. for F2 (i
         // = 1) the admission stamp becomes 201903020800.
         var faelle = new[] { "F1", "F2", "F10" };
         return P21Schreiben(ordner, new Dictionary<string, IEnumerable<string>>
         {
            ["fall.csv"] = faelle.Select((f, i) => $"260100023;771234000;DRG;{f};A12345678{i};;101575519;196{i};5;w;12345;Musterstadt;2019030{i + 1}0800;E;0101;N;;;201903051000;019;;5{i};P{i};0;0;;;;;;0;0;;0"),
            ["fab.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};771234000;HA0100;201903010800;201903051000;N"),
            ["icd.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};HD;2019;I10.90;;;;;"),
            ["ops.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};2019;5-900.04;;201903011000;;;"),
            ["entgelte.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};101575519;70F62C00;3120,45;20190301;20190305;1;0;"),
         });
      }

      private static string Fallnummer(MainForm mainForm) => Feld<TextBox>(mainForm, "tbFallnummer").Text;

      /// <summary>Answers the file dialog of "Öffnen aus Datei" with the path, as a user types it and presses Open.</summary>
      internal static Func<Form, bool> DateiWaehlen(string pfad) => form =>
      {
         // Trying FilterBestaetigen first lets this one handler also answer the §21 filter dialog.
         if (FilterBestaetigen(form))
            return true;
         // Mono's OpenFileDialog form: file name box and Open button.
         if (form.Text != "Open")
            return false;
         var alle = Alle(form).ToList();
         // The file name box is the only ComboBox with DropDown style; Single throws if there is
         // none or more than one, which fails the test visibly.
         alle.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pfad;
         alle.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
         return true;
      };

      /// <summary>
      /// Yields every descendant control recursively, each parent before its children.
      /// </summary>
      private static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));

      /// <summary>Writes a GRP file with the cases of the §21 set, as the program saves one.</summary>
      private static string SchreibeGrp()
      {
         // DRGHOME points at the repository's drghome only while P21 loads and writes, and is
         // restored in finally even if that fails; tests in the xUnit collection
         // "Umgebungsvariablen" run one at a time, so this process-wide change does not race them.
         var drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
         Environment.SetEnvironmentVariable("DRGHOME", Path.Combine(TestUmgebung.RepoRoot, "drghome"));
         try
         {
            var p21 = new P21(string.Empty);
            p21.Load21(SchreibeP21(), null, null, out _);
            string grp = Path.Combine(TestUmgebung.NeuerOrdner(), "faelle.grp");
            // FallAnzahl is the number of loaded cases, so F1, F2 and F10 all end up in the GRP
            // file.
            p21.WriteGrp(p21.FallAnzahl(), grp, false, new List<Norbemex.Grouper.Datentypen.FallInDatumBereich>(), null, null, out _);
            return grp;
         }
         finally
         {
            Environment.SetEnvironmentVariable("DRGHOME", drgHomeAlt);
         }
      }

      /// <summary>Writes a GDR file with one case G1 (layout before 2013, 227 fields, as in P21Tests).</summary>
      private static string SchreibeGdr()
      {
         // 227 empty fields; only the indices set below are filled, the rest stay empty, and the
         // line is joined with ';'.
         var felder = Enumerable.Repeat("", 227).ToArray();
         felder[0] = "201903010800"; felder[1] = "201903051000"; felder[2] = "15.05.1960"; felder[15] = "G1";
         felder[19] = "019"; felder[20] = "2"; felder[21] = "I10.90"; felder[71] = "5-900.04:L:201903011000";
         felder[176] = "260100023"; felder[184] = "1"; felder[185] = "70F62C00:20190301:20190305:1:0";
         felder[215] = "0100:201903010800:201903051000";
         string gdr = Path.Combine(TestUmgebung.NeuerOrdner(), "fall.gdr");
         File.WriteAllText(gdr, string.Join(";", felder) + Environment.NewLine);
         return gdr;
      }

      /// <summary>
      /// Any kind other than "p21" or "grp" writes a GDR file.
      /// </summary>
      private static string Schreibe(string art) => art == "p21" ? SchreibeP21() : art == "grp" ? SchreibeGrp() : SchreibeGdr();

      private static void Klick(MainForm mainForm, string name)
      {
         Feld<Button>(mainForm, name).PerformClick();
         // DoEvents processes the messages the click queued, so Stand reads the window after it
         // has updated.
         Application.DoEvents();
      }

      /// <summary>
      /// Calls a private MainForm event handler by name, with the form as sender, for events such
      /// as KeyDown with Return that no PerformClick can raise; a wrong name makes GetMethod return
      /// null and Invoke throw.
      /// </summary>
      private static void Handler(MainForm mainForm, string name, EventArgs e)
         => typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mainForm, new object[] { mainForm, e });

      /// <summary>
      /// Starts the main window with the arguments and, once its start-up loading is done, runs
      /// the action; closes the windows the run left open (e.g. the P21 Info notice), since each
      /// test has its own UI thread.
      /// </summary>
      private static void Starten(string[] args, Action<MainForm> aktion)
      {
         Hauptfenster.Mit(args, mainForm =>
         {
            try
            {
               // Without arguments nothing loads and a case number would never appear, so only
               // runs with arguments wait for the first case.
               if (args.Length > 0)
                  Warten(() => Fallnummer(mainForm) != "");
               aktion(mainForm);
            }
            finally
            {
               // ToArray copies the list first, because Close changes Application.OpenForms while
               // it would be enumerated.
               foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToArray())
                  form.Close();
            }
         });
      }

      private static string Stand(MainForm mainForm) => $"{Fallnummer(mainForm)} {mainForm.AktuelleFallPosition}/{mainForm.MaximaleFallPosition}";

      /// <summary>
      /// The expected codes show that cases read from GRP come without dots (I1090, 590004), and
      /// that the GDR file holds one case with FAB 0100.
      /// </summary>
      [Theory]
      [InlineData("p21", "F1 1/3", "Icd=I10.90 Ops=5-900.04 Fab=HA0100 Ent=70F62C00")]
      [InlineData("grp", "F1 1/3", "Icd=I1090 Ops=590004 Fab=HA0100 Ent=70F62C00")]
      [InlineData("gdr", "G1 1/1", "Icd=I10.90 Ops=5-900.04 Fab=0100 Ent=70F62C00")]
      public void DateiAusDemMenueOeffnen(string art, string stand, string codes)
      {
         var datei = Schreibe(art);
         string gelesen = null, titel = null, zuletzt = null, tabellen = null;
         using (var dialoge = new Dialoge(DateiWaehlen(datei)))
         {
            // Started without arguments; the menu opens the file dialog, which DateiWaehlen
            // answers.
            Starten(new string[0], mainForm =>
            {
               Menue(mainForm, "MenuLeisteOeffnenDatei").PerformClick();
               Warten(() => Fallnummer(mainForm) != "");
               gelesen = Stand(mainForm);
               // For each of the four tables takes its first row and the code column named for it,
               // giving e.g. "Icd=I10.90 Ops=5-900.04 Fab=HA0100 Ent=70F62C00".
               tabellen = string.Join(" ", new[] { "Icd", "Ops", "Fab", "Ent" }.Select(t => t + "=" + mainForm.AktuellerFall.Tables[t].Rows[0][t == "Icd" ? "ICD-Kode" : t == "Ops" ? "OPS-Kode" : t == "Fab" ? "FAB" : "Entgeltart"]));
               titel = mainForm.Text;
               // Item 3 of the Öffnen menu is expected to be the newest recent file, numbered "1:
               // path".
               zuletzt = Menue(mainForm, "MenuLeisteOeffnen").DropDownItems[3].Text;
            });
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.Equal(stand, gelesen);
         Assert.Equal(codes, tabellen);
         Assert.EndsWith(" - " + datei, titel);
         Assert.Equal("1: " + datei, zuletzt);
      }

      /// <summary>
      /// "-L" and "-l" both lead to the last case, "-pos 2" to the second, and no option to the
      /// first.
      /// </summary>
      [Theory]
      [InlineData("p21", new string[0], "F1 1/3")]
      [InlineData("p21", new[] { "-L" }, "F10 3/3")]
      [InlineData("p21", new[] { "-pos", "2" }, "F2 2/3")]
      [InlineData("grp", new[] { "-l" }, "F10 3/3")]
      [InlineData("gdr", new string[0], "G1 1/1")]
      public void StartMitAufrufparametern(string art, string[] weitere, string stand)
      {
         var datei = Schreibe(art);
         string gelesen = null;
         using (var dialoge = new Dialoge(FilterBestaetigen))
         {
            // The file comes first, followed by the extra arguments.
            Starten(new[] { datei }.Concat(weitere).ToArray(), mainForm => gelesen = Stand(mainForm));
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.Equal(stand, gelesen);
      }

      [Theory]
      [InlineData("gibtesnicht.grp", "kann nicht geöffnet werden")]
      [InlineData("icd.csv", "muss die Fall.csv angegeben werden")]
      public void UngueltigesStartargumentWirdGemeldet(string datei, string meldung)
      {
         // Both paths lie in the folder of a written §21 set: one file does not exist, the other
         // exists but is not Fall.csv.
         var pfad = Path.Combine(Path.GetDirectoryName(SchreibeP21()), datei);
         string gelesen = null;
         using (var dialoge = new Dialoge(FilterBestaetigen))
         {
            // Uses Hauptfenster.Mit directly instead of Starten, which would wait for a case
            // number that never comes; the number stays empty.
            Hauptfenster.Mit(new[] { pfad }, mainForm => gelesen = Fallnummer(mainForm));
            Assert.Contains(dialoge.Meldungen, m => m.Contains(meldung));
         }
         Assert.Equal("", gelesen);
      }

      [Fact]
      public void DateiloeschenNachDemSchliessen()
      {
         var datei = SchreibeGrp();
         using (new Dialoge())
         {
            // With "-D" the file still exists while the window is open and is expected to be gone
            // once it has closed.
            Starten(new[] { datei, "-D" }, mainForm =>
            {
               Assert.True(File.Exists(datei));
               mainForm.Close();
            });
         }
         Assert.False(File.Exists(datei));
      }

      [Fact]
      public void ZuletztGeoeffneteDateiWiederOeffnenUndListeLeeren()
      {
         var fall = SchreibeP21();
         var grp = SchreibeGrp();
         string nachGrp = null, nachFall = null, liste = null, nachLeeren = null;
         var pfad = fall;
         // The handler reads pfad at each dialog, so reassigning it below makes the second open
         // choose the GRP file.
         using (var dialoge = new Dialoge(f => DateiWaehlen(pfad)(f)))
         {
            Starten(new string[0], mainForm =>
            {
               var oeffnen = Menue(mainForm, "MenuLeisteOeffnen");
               // Only recent-file items carry their path as a string Tag, so fixed menu entries
               // drop out; the result looks like "1: path|2: path".
               Func<string> eintraege = () => string.Join("|", oeffnen.DropDownItems.Cast<ToolStripItem>().Where(i => i.Tag is string).Select(i => i.Text));
               Menue(mainForm, "MenuLeisteOeffnenDatei").PerformClick();
               Warten(() => Fallnummer(mainForm) == "F1");
               pfad = grp;
               Menue(mainForm, "MenuLeisteOeffnenDatei").PerformClick();
               // Waits on the title, since the GRP holds the same cases and the case number would
               // not change.
               Warten(() => mainForm.Text.EndsWith(grp));
               nachGrp = eintraege();

               // The entry of the §21 file, now second, opens it again and moves it to the top.
               oeffnen.DropDownItems.Cast<ToolStripItem>().Single(i => (i.Tag as string) == fall).PerformClick();
               Warten(() => mainForm.Text.EndsWith(fall));
               nachFall = eintraege();
               // The stored list holds bare paths, newest first.
               liste = string.Join("|", Konfigurationen.RecentOpenedItems.Take(2));

               Menue(mainForm, "MenuLeisteLastOpenedClearList").PerformClick();
               nachLeeren = eintraege();
            });
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.StartsWith($"1: {grp}|2: {fall}", nachGrp);
         Assert.StartsWith($"1: {fall}|2: {grp}", nachFall);
         Assert.Equal($"{fall}|{grp}", liste);
         Assert.Equal("", nachLeeren);
      }

      [Fact]
      public void FaelleBlaettern()
      {
         var schritte = new List<string>();
         using (var dialoge = new Dialoge(FilterBestaetigen))
         {
            Starten(new[] { SchreibeP21() }, mainForm =>
            {
               // From F1: last gives F10 3/3, back F2 2/3, forward F10 3/3, first F1 1/3.
               foreach (var knopf in new[] { "NavigationBtnFalldatenLetzterFall", "NavigationBtnFalldatenZurueck", "NavigationBtnFalldatenVor", "NavigationBtnFalldatenErsterFall" })
               {
                  Klick(mainForm, knopf);
                  schritte.Add(Stand(mainForm));
               }
               Feld<TextBox>(mainForm, "NavigationTbFalldatenPosition").Text = "2";
               // Typing 2 and sending Return through the handler jumps to position 2; there, both
               // forward and last stay enabled.
               Handler(mainForm, "NavigationTbFalldatenPosition_KeyDown", new KeyEventArgs(Keys.Return));
               schritte.Add(Stand(mainForm));
               schritte.Add(Feld<Button>(mainForm, "NavigationBtnFalldatenVor").Enabled + " " + Feld<Button>(mainForm, "NavigationBtnFalldatenLetzterFall").Enabled);
            });
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.Equal(new[] { "F10 3/3", "F2 2/3", "F10 3/3", "F1 1/3", "F2 2/3", "True True" }, schritte);
      }

      [Fact]
      public void FallsucheTeilweiseUndExakt()
      {
         var schritte = new List<string>();
         List<string> meldungen;
         using (var dialoge = new Dialoge(FilterBestaetigen))
         {
            Starten(new[] { SchreibeP21() }, mainForm =>
            {
               var suche = Feld<TextBox>(mainForm, "NavigationTbFallsuche");
               Func<string> vor = () => Feld<Button>(mainForm, "NavigationBtnFallsucheVor").Enabled ? " vor" : "";
               // From the last case, partial "F1" finds F1 with a further match (F10) so "vor" is
               // enabled; "vor" goes to F10 with none left; exact "F1" finds only F1; "F3" finds
               // nothing, stays on F1 and raises the one message.
               Klick(mainForm, "NavigationBtnFalldatenLetzterFall");
               suche.Text = "F1";
               Klick(mainForm, "NavigationBtnFallsucheSuchen");
               schritte.Add(Stand(mainForm) + vor());
               Klick(mainForm, "NavigationBtnFallsucheVor");
               schritte.Add(Stand(mainForm) + vor());
               suche.Text = "F1";
               Klick(mainForm, "NavigationBtnFallsucheSuchenExakt");
               schritte.Add(Stand(mainForm) + vor());
               suche.Text = "F3";
               Klick(mainForm, "NavigationBtnFallsucheSuchen");
               schritte.Add(Stand(mainForm) + vor());
            });
            // Kept for the assertion after the using block.
            meldungen = dialoge.Meldungen;
         }
         Assert.Equal(new[] { "F1 1/3 vor", "F10 3/3", "F1 1/3", "F1 1/3" }, schritte);
         Assert.Equal(new[] { "Es wurden keine Fälle gefunden." }, meldungen);
      }

      [Fact]
      public void ErweiterteFallsucheFiltertDieHauptanzeige()
      {
         var schritte = new List<string>();
         string anzeige = null;
         Func<Form, bool> suchen = form =>
         {
            if (FilterBestaetigen(form))
               return true;
            if (!(form is Norbemex.Grouper.Fallsuche.ErweiterteFallsuche))
               return false;
            var tb = Element<TextBox>(form, "tbFallnummer");
            tb.Text = "F1";
            // Raises the text box's Validated event, which setting Text alone does not raise.
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { EventArgs.Empty });
            Element<Button>(form, "btnFilterUebernehmen").PerformClick();
            return true;
         };
         using (var dialoge = new Dialoge(suchen))
         {
            Starten(new[] { SchreibeP21() }, mainForm =>
            {
               Klick(mainForm, "NavigationBtnFalldatenVor");
               Klick(mainForm, "NavigationBtnErweiterteSuche");
               // The reset link shows once the filter has been applied.
               Warten(() => Feld<LinkLabel>(mainForm, "NavigationLLResetFilter").Visible);
               schritte.Add(Stand(mainForm));
               anzeige = Feld<Label>(mainForm, "NavigationLbFalldatenVonGesamt").Text;
               Klick(mainForm, "NavigationBtnFalldatenVor");
               schritte.Add(Stand(mainForm));
            });
            // Only the question whether the cases should be grouped is allowed as a message.
            Assert.Empty(dialoge.Meldungen.Where(m => !m.StartsWith("Sollen die Fälle gruppiert werden")));
         }
         Assert.Equal(new[] { "F1 1/2", "F10 2/2" }, schritte);
         // F1 and F10 match the number F1, so two of the three cases remain.
         Assert.Equal("2 (gefiltert) von 3", anzeige);
      }

      [Fact]
      public void P21FilterMitFallnummernDatei()
      {
         var fall = SchreibeP21();
         var liste = Path.Combine(Path.GetDirectoryName(fall), "fallnummern.txt");
         File.WriteAllLines(liste, new[] { "F2" });
         Func<Form, bool> filtern = form =>
         {
            if (!(form is Norbemex.Grouper.P21Filtern.P21Filteranzeige))
               return false;
            Element<CheckBox>(form, "cbFilterVerwenden").Checked = true;
            Element<TextBox>(form, "tbDatei").Text = liste;
            Element<RadioButton>(form, "rbLaden").Checked = true;
            Element<Button>(form, "btnBestaetigen").PerformClick();
            return true;
         };
         string gelesen = null;
         // The filter settings are static; other tests may have switched the dialog off.
         Konfigurationen.P21FilterSettings.P21Filter = new Norbemex.Grouper.Datentypen.P21Filter();
         try
         {
            using (var dialoge = new Dialoge(filtern))
            {
               // Only F2 is in the number file, so the loaded set holds that single case.
               Starten(new[] { fall }, mainForm => gelesen = Stand(mainForm));
               Assert.Empty(dialoge.Meldungen);
            }
         }
         finally
         {
            // Resets the static filter again, even when the run fails.
            Konfigurationen.P21FilterSettings.P21Filter = new Norbemex.Grouper.Datentypen.P21Filter();
         }
         Assert.Equal("F2 1/1", gelesen);
      }
   }
}
