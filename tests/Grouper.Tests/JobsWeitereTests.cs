using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// Jobs through the main window: pseudonymise,
   /// print; options, colours, DRG case counts, ICD/OPS/fee search, Leistungsgruppen; help (manual, update notes, info,
   /// licence dialog), exit. Export with free format is JobsBearbeitenTests.FreiesFormatSpeichern.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsWeitereTests : DeutscheKultur
   {
      /// <summary>Writes a §21 file set (2019 layout, cases of 2025) with the cases F1 and F2 of one insured person (A123456789) and F3 of another; returns the path of its fall.csv.</summary>
      internal static string SchreibeP21()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         var faelle = new[] { ("F1", "A123456789", "202503010800", "202503051000"), ("F2", "A123456789", "202503100800", "202503121000"), ("F3", "B987654321", "202503020900", "202503041100") };
         return P21Schreiben(ordner, new Dictionary<string, IEnumerable<string>>
         {
            ["fall.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};{f.Item2};;101575519;1960;5;w;12345;Musterstadt;{f.Item3};E;0101;N;;;{f.Item4};019;;64;P1;0;0;;;;;;0;0;;0"),
            ["fab.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};771234000;HA0100;{f.Item3};{f.Item4};N"),
            ["icd.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};HD;2025;I10.90;;;;;"),
            ["ops.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};2025;5-900.04;;{f.Item3};;;"),
            ["entgelte.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};101575519;70F62C00;3120,45;{f.Item3.Substring(0, 8)};{f.Item4.Substring(0, 8)};1;0;"),
         });
      }

      /// <summary>
      /// Starts the main window with the §21 file set as start argument (filter dialog off, as a user sets it once),
      /// runs the action once the first case shows, with a Dialoge whose Formular handles the modal forms.
      /// </summary>
      internal static void MitFaellen(Func<Form, bool> formular, Action<MainForm, Dialoge> aktion, bool lizenziert = true, string fall = null, string drgHome = null, Action<MainForm> vorDemZeigen = null)
      {
         fall = fall ?? SchreibeP21();
         Dialoge dialoge = null;
         Hauptfenster.Mit(new[] { fall }, mainForm =>
         {
            using (dialoge)
            {
               Warten(() => mainForm.AktuellerFall != null);
               aktion(mainForm, dialoge);
            }
         }, lizenziert: lizenziert, drgHome: drgHome, vorDemZeigen: mainForm =>
         {
            Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = false;
            vorDemZeigen?.Invoke(mainForm);
            dialoge = new Dialoge(formular);
         });
      }

      private static void KeineMeldung(Dialoge dialoge) => Assert.True(dialoge.Meldungen.Count == 0, string.Join("\n", dialoge.Meldungen));

      /// <summary>
      /// Print: print information (Drucken), the print preview, its print button, the print dialog with the
      /// default printer: a new PDF from the CUPS PDF printer in ~/PDF.
      /// </summary>
      [Fact]
      public void DruckenUeberVorschauAufDenPdfDrucker()
      {
         var pdfOrdner = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
         var vorher = Directory.Exists(pdfOrdner) ? Directory.GetFiles(pdfOrdner) : new string[0];
         var gesehen = new List<string>();
         MitFaellen(f =>
         {
            gesehen.Add(f.GetType().Name);
            switch (f)
            {
               case Norbemex.Grouper.ErweiterteOptionen.DruckInfoAnzeige info:
                  Element<Button>(info, "btnDrucken").PerformClick();
                  return true;
               case PrintPreviewDialog vorschau:
                  // The print button the program put first in the preview's toolbar.
                  vorschau.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                  vorschau.Close();
                  return true;
               case Form druck when druck.Text == "Print":
                  // The print dialog, with the default printer (PDF) chosen.
                  druck.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                  return true;
               default:
                  return false;
            }
         }, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteDrucken").PerformClick();
            KeineMeldung(dialoge);
         });
         Assert.Equal(new[] { "DruckInfoAnzeige", "PrintPreviewDialog", "DialogForm" }, gesehen);
         Warten(() => Directory.Exists(pdfOrdner) && Directory.GetFiles(pdfOrdner).Except(vorher).Any(), 60);
      }

      /// <summary>Pseudo 21: the loaded cases written pseudonymised as a §21 file set into a folder.</summary>
      [Fact]
      public void Pseudo21SchreibtDieGeladenenFaellePseudonymisiert()
      {
         var ziel = TestUmgebung.NeuerOrdner();
         List<string> meldungen = null;
         MitFaellen(f =>
         {
            if (!(f is Norbemex.Grouper.Pseudonymisierung.PseudoAnzeige pseudo))
               return false;
            // The loaded cases (checked as the dialog opens) into the target folder.
            Assert.True(Element<CheckBox>(pseudo, "cbPseudoLoaded").Checked);
            Element<TextBox>(pseudo, "tbOut").Text = ziel;
            Element<Button>(pseudo, "btnStart").PerformClick();
            Warten(() => meldungen.Count > 0);
            pseudo.Close();
            return true;
         }, (mainForm, dialoge) =>
         {
            meldungen = dialoge.Meldungen;
            Menue(mainForm, "MenuLeistePseudo21").PerformClick();
         });
         Assert.Equal(new[] { "Pseudonymisieren war erfolgreich." }, meldungen);
         var faelle = File.ReadAllLines(Path.Combine(ziel, "fall.csv")).Skip(1).Select(z => z.Split(';')).ToList();
         // New case numbers and hospital IK, the insured person's ID replaced by the same pseudonym for the same person.
         Assert.Equal(new[] { "10000000", "10000001", "10000002" }, faelle.Select(f => f[3]));
         Assert.All(faelle, f => Assert.NotEqual("260100023", f[0]));
         Assert.Equal(faelle[0][4], faelle[1][4]);
         Assert.NotEqual(faelle[0][4], faelle[2][4]);
         Assert.DoesNotContain("A123456789", File.ReadAllText(Path.Combine(ziel, "fall.csv")));
      }

      /// <summary>
      /// Pseudo 21 of a chosen §21 file (not the loaded cases) under a case number filter whose first number
      /// is not in the file: the filtered case comes from the chosen file, and the files start with their header.
      /// </summary>
      [Fact]
      public void Pseudo21EinerGewaehltenDateiMitFallnummernfilter()
      {
         var ziel = TestUmgebung.NeuerOrdner();
         var datei = SchreibeP21();
         var icd = Path.Combine(Path.GetDirectoryName(datei), "icd.csv");
         File.WriteAllText(icd, File.ReadAllText(icd).Replace("I10.90", "J18.0"));
         List<string> meldungen = null;
         MitFaellen(f =>
         {
            if (!(f is Norbemex.Grouper.Pseudonymisierung.PseudoAnzeige pseudo))
               return false;
            Element<CheckBox>(pseudo, "cbPseudoLoaded").Checked = false;
            Element<TextBox>(pseudo, "tbIn").Text = datei;
            Element<TextBox>(pseudo, "tbOut").Text = ziel;
            Element<Button>(pseudo, "btnStart").PerformClick();
            Warten(() => meldungen.Count > 0);
            pseudo.Close();
            return true;
         }, (mainForm, dialoge) =>
         {
            meldungen = dialoge.Meldungen;
            mainForm.FilterFallnummerListe.AddRange(new[] { "F9", "F2" });
            Menue(mainForm, "MenuLeistePseudo21").PerformClick();
         });
         Assert.Equal(new[] { "Pseudonymisieren war erfolgreich." }, meldungen);
         var zeilen = File.ReadAllLines(Path.Combine(ziel, "icd.csv"));
         Assert.Equal(2, zeilen.Length);
         Assert.StartsWith("IK;", zeilen[0]);
         Assert.Contains(";J18.0;", zeilen[1]);
      }

      /// <summary>
      /// The manual, the update notes, the description of case merging (without a licence for it) and that
      /// of the DRG viewer (without the licence feature Eingruppierung): each opens its PDF from DRGHOME
      /// with the system's file association. Mono has none that works for documents (it answers "Access
      /// denied" even with xdg-open present), so the program reports the failed opening of that very
      /// file; a missing file would give "... ist nicht vorhanden" instead.
      /// </summary>
      [Theory]
      [InlineData("MenuLeisteHandbuch", false, "P21Info_Handbuch.pdf")]
      [InlineData("MenuLeisteHandbuch", true, "GetDRG_Handbuch.pdf")]
      [InlineData("MenuLeisteUpdateInfo", false, "updatebeschreibung.pdf")]
      [InlineData("MenuLeisteFaelleZusammenfuheren", false, "Fallzusammenführung.pdf")]
      [InlineData("MenuLeisteDrgEingruppierung", false, "DRG-Eingruppierungsanzeige.pdf")]
      public void MenuepunktOeffnetDasPdfAusDrgHome(string menue, bool lizenziert, string pdf)
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         List<string> meldungen = null;
         bool ohneFpvSichtbar = true;
         MitFaellen(f => false, (mainForm, dialoge) =>
         {
            Menue(mainForm, menue).PerformClick();
            meldungen = dialoge.Meldungen;
            ohneFpvSichtbar = Menue(mainForm, "MenuLeisteFaelleZusammenfuherenOhneFPV").Available;
         }, lizenziert, drgHome: drgHome);
         var meldung = Assert.Single(meldungen);
         Assert.Contains("\"" + Path.Combine(drgHome, pdf) + "\" aufgetreten.", meldung);
         Assert.False(ohneFpvSichtbar);
      }

      /// <summary>Info shows DRGHOME, DRGPARAM and the master databases in use.</summary>
      [Fact]
      public void InfoZeigtDieOrdnerUndDatenbanken()
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         var werte = new List<string>();
         MitFaellen(f =>
         {
            if (!(f is Info info))
               return false;
            foreach (var feld in new[] { "tbDrgHome", "tbDrgParam", "tbGetDRGDaten", "tbStammDaten" })
               werte.Add(Element<TextBox>(info, feld).Text);
            Element<Button>(info, "btnClose").PerformClick();
            return true;
         }, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteInfo").PerformClick();
            KeineMeldung(dialoge);
         }, lizenziert: false, drgHome: drgHome);
         var param = Path.Combine(drgHome, "param");
         Assert.Equal(new[] { drgHome, param, Path.Combine(param, "getdrg.db3"), Path.Combine(param, "stamm.db3") }, werte);
      }

      /// <summary>
      /// The licence dialog is a WPF window (LizenzDialogView): Mono has no WPF, so the program reports
      /// that it could not show it, and goes on running.
      /// </summary>
      [Fact]
      public void LizenzdialogBrauchtWpf()
      {
         List<string> meldungen = null;
         bool offen = false;
         MitFaellen(f => false, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteLizenz").PerformClick();
            meldungen = dialoge.Meldungen;
            offen = mainForm.Visible;
         }, lizenziert: false);
         var meldung = Assert.Single(meldungen);
         Assert.StartsWith("Beim Anzeigen des Lizenzdialog ist ein Fehler aufgetreten.", meldung);
         Assert.Contains("PresentationFramework", meldung);
         Assert.True(offen);
      }

      /// <summary>Beenden closes the window and writes the settings (config.ini) on the way out.</summary>
      [Fact]
      public void BeendenSchliesstDasFensterUndSchreibtDieEinstellungen()
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         var configIni = Path.Combine(drgHome, "param", "config.ini");
         var vorher = File.GetLastWriteTimeUtc(configIni);
         bool geschlossen = false;
         MitFaellen(f => false, (mainForm, dialoge) =>
         {
            Thread.Sleep(1100);
            Menue(mainForm, "MenuLeisteBeenden").PerformClick();
            Application.DoEvents();
            // The question about unsaved changes (if any) is answered with No.
            geschlossen = mainForm.IsDisposed || !mainForm.Visible;
         }, lizenziert: false, drgHome: drgHome);
         Assert.True(geschlossen);
         Assert.True(File.GetLastWriteTimeUtc(configIni) > vorher);
      }

      /// <summary>
      /// Optionen: service groups (Leistungsgruppen) switched on and OK. The main window gets the
      /// Leistungsgruppen tab, which computes the case's service group when selected; the setting is written
      /// to getdrg.ini.
      /// </summary>
      [Fact]
      public void OptionenSchaltenLeistungsgruppenEin()
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         var werte = new List<string>();
         List<string> meldungen = null;
         MitFaellen(f =>
         {
            if (!(f is Optionen optionen))
               return false;
            Element<CheckBox>(optionen, "cbLG").Checked = true;
            Element<Button>(optionen, "btnOK").PerformClick();
            return true;
         }, (mainForm, dialoge) =>
         {
            meldungen = dialoge.Meldungen;
            // Grouping of the first case has ended.
            Warten(() => mainForm.Controls.Find("tbGruppeDRG", true).Single().Text != "");
            Menue(mainForm, "MenuLeisteEinstellungen").PerformClick();
            var reiter = (TabControl)mainForm.Controls.Find("GroupErgtabControl", true).Single();
            reiter.SelectedTab = reiter.TabPages["tpLG"];
            Application.DoEvents();
            foreach (var feld in new[] { "tbSystematik", "tbSystemjahr", "tbLB", "tbLBBez", "tbLG", "tbLGBez" })
               werte.Add(mainForm.Controls.Find(feld, true).Single().Text);
         }, drgHome: drgHome);
         Assert.Empty(meldungen);
         Assert.Equal(new[] { "NRW", "2024", "1", "Innere Medizin", "1", "Allgemeine Innere Medizin" }, werte);
         var ini = File.ReadAllLines(Path.Combine(drgHome, "param", "getdrg.ini"));
         Assert.Equal("Anzeigen=True", ini[Array.IndexOf(ini, "[Leistungsgruppen]") + 1]);
      }

      /// <summary>
      /// ICD, OPS and fee search: a text typed in the diagnosis, procedure or recorded-fee grid that is no
      /// single key opens the search dialog with the matching catalogue entries; the entry picked there goes
      /// into the grid.
      /// </summary>
      [Theory]
      [InlineData("DgvIcd", 1, "Akut", "ICDSuche", "dgvICD", "sICD", "I210 K358", "K358", "K35.8")]
      [InlineData("DgvOps", 0, "un", "OPSSuche", "dgvOPS", "sOPS", "547001 883752", "883752", "8-837.52")]
      [InlineData("DgvErfEnt", 1, "entgelt", "Entgeltsuche", "dgvAllgemein", null, "70010001 76000001", "76000001", "76000001")]
      public void SucheAusDerTabelle(string tabelle, int spalte, string text, string dialog, string liste, string schluessel, string treffer, string wahl, string erwartet)
      {
         var gefunden = new List<string>();
         var werte = new List<string>();
         string Schluessel(DataGridViewRow zeile) => Convert.ToString(schluessel == null ? zeile.Cells[0].Value : zeile.Cells[schluessel].Value);
         MitFaellen(f =>
         {
            if (f.GetType().Name != dialog)
               return false;
            var zeilen = Element<DataGridView>(f, liste).Rows.Cast<DataGridViewRow>().ToList();
            gefunden.AddRange(zeilen.Select(Schluessel));
            Element<DataGridView>(f, liste).CurrentCell = zeilen.Single(z => Schluessel(z) == wahl).Cells[0];
            Element<Button>(f, "btnOK").PerformClick();
            return true;
         }, (mainForm, dialoge) =>
         {
            var steuerelement = typeof(MainForm).GetField(tabelle).GetValue(mainForm);
            var grid = (DataGridView)steuerelement.GetType().GetMethod("GetDataGridView").Invoke(steuerelement, null);
            grid.Focus();
            grid.CurrentCell = grid[spalte, grid.Rows.Count - 1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
            werte.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(z => Convert.ToString(z.Cells[spalte].Value)));
            KeineMeldung(dialoge);
         });
         Assert.Equal(treffer.Split(' '), gefunden.OrderBy(t => t));
         Assert.Contains(erwartet, werte);
      }

      /// <summary>
      /// DRG case counts: a new row (hospital IK, DRG, year, count) taken over with Übernehmen is stored in the
      /// master data and shows again when the dialog is opened the next time.
      /// </summary>
      [Fact]
      public void DrgFallzahlenNeueZeileBleibtGespeichert()
      {
         var gelesen = new List<string>();
         string jahr = null;
         int geoeffnet = 0;
         MitFaellen(f =>
         {
            if (!(f is Norbemex.Grouper.ErweiterteOptionen.DrgFallzahlenAnzeige fallzahlen))
               return false;
            var liste = Element<System.ComponentModel.BindingList<Norbemex.Grouper.Datentypen.DrgFallzahlen>>(fallzahlen, "_dataList");
            if (++geoeffnet == 1)
            {
               Element<Button>(fallzahlen, "btnNeu").PerformClick();
               jahr = Norbemex.Grouper.ErweiterteOptionen.DrgFallzahlenFunktionen.GetJahrListe().Last();
               var neu = liste.Last();
               neu.Ik = "260100023"; neu.Drg = "F01C"; neu.Jahr = jahr; neu.Anzahl = "12";
               Element<Button>(fallzahlen, "btnOk").PerformClick();
            }
            else
            {
               gelesen.AddRange(liste.Select(z => z.Ik + " " + z.Drg + " " + z.Jahr + " " + z.Anzahl));
               Element<Button>(fallzahlen, "btnAbbrechen").PerformClick();
            }
            return true;
         }, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteFallzahlenDrg").PerformClick();
            Menue(mainForm, "MenuLeisteFallzahlenDrg").PerformClick();
            KeineMeldung(dialoge);
         });
         Assert.Equal(new[] { "260100023 F01C " + jahr + " 12" }, gelesen);
      }

      /// <summary>
      /// Colours: the text box background set to orange in FarbenDialog and taken over (Übernehmen) colours
      /// the main window's text boxes; "Standardeinstellung wiederherstellen" brings the default back.
      /// </summary>
      [Fact]
      public void FarbenAendernUndZuruecksetzen()
      {
         string vorher = null, geaendert = null, zurueck = null;
         MitFaellen(f =>
         {
            switch (f)
            {
               case Norbemex.Grouper.Farben.FarbenDialog farben:
                  var baum = Element<TreeView>(farben, "treeView");
                  baum.SelectedNode = baum.Nodes[3];
                  Application.DoEvents();
                  var editor = Element<Panel>(farben, "pBearbeiten").Controls.Cast<Control>().Single();
                  Element<Button>(editor, "btnHintergrundFarbe").PerformClick();
                  Element<Button>(farben, "btnOk").PerformClick();
                  return true;
               case Form farbwahl when farbwahl.Text == "Color":
                  // The colour picker (one ColorDialog kept by FarbenFunktion), orange chosen, OK.
                  var auswahl = (ColorDialog)typeof(Norbemex.Grouper.Farben.FarbenFunktion).GetField("_colorDialog", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                  auswahl.Color = Color.FromArgb(255, 200, 0);
                  farbwahl.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                  return true;
               default:
                  return false;
            }
         }, (mainForm, dialoge) =>
         {
            var feld = mainForm.Controls.Find("tbFallnummer", true).Single();
            vorher = ColorTranslator.ToHtml(feld.BackColor);
            Menue(mainForm, "MenuLeisteFarben").PerformClick();
            geaendert = ColorTranslator.ToHtml(feld.BackColor);
            Menue(mainForm, "MenuLeisteResetFarben").PerformClick();
            zurueck = ColorTranslator.ToHtml(feld.BackColor);
            KeineMeldung(dialoge);
         });
         Assert.Equal("#FFC800", geaendert);
         Assert.NotEqual(geaendert, vorher);
         Assert.Equal(vorher, zurueck);
      }

      /// <summary>Two 24-bit images of 3x2 pixels (rows padded to four bytes) that differ only in their last pixel are not equal.</summary>
      [Fact]
      public void BildvergleichMitAufgefuelltenZeilen()
      {
         using (var bild1 = new Bitmap(3, 2, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
         using (var bild2 = new Bitmap(3, 2, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
         {
            bild2.SetPixel(2, 1, Color.Red);
            Assert.False(Common.Funktionen.Funktionen.CompareBitmapsFast(bild1, bild2));
         }
      }
   }
}
