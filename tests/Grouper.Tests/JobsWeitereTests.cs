using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>Jobs of issue 10, items 8 to 10: merge, pseudonymise, export, print; options, master data dialogs; help.</summary>
   [Collection("Umgebungsvariablen")]
   public class JobsWeitereTests : IDisposable
   {
      private readonly CultureInfo _kulturAlt = CultureInfo.DefaultThreadCurrentCulture;

      public JobsWeitereTests()
      {
         CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
      }

      public void Dispose()
      {
         CultureInfo.DefaultThreadCurrentCulture = _kulturAlt;
      }

      /// <summary>Answers modal forms and message boxes from a timer on the UI thread (runs inside their modal loop).</summary>
      internal sealed class Dialoge : IDisposable
      {
         private readonly System.Windows.Forms.Timer _uhr = new System.Windows.Forms.Timer { Interval = 50 };
         private readonly HashSet<Form> _gesehen = new HashSet<Form>();
         public readonly List<string> Meldungen = new List<string>();
         public Func<Form, bool> Formular = f => false;
         public DialogResult Antwort = DialogResult.No;

         public Dialoge()
         {
            _uhr.Tick += (s, e) =>
            {
               foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
               {
                  if (form is MainForm || form.IsDisposed || !form.Visible || _gesehen.Contains(form))
                     continue;
                  if (form.GetType().Name == "MessageBoxForm")
                  {
                     _gesehen.Add(form);
                     var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                     Meldungen.Add(text ?? form.Text);
                     form.DialogResult = Antwort;
                  }
                  else
                  {
                     // Handled outside the tick: a form that opens another modal form would block the timer.
                     _gesehen.Add(form);
                     form.BeginInvoke((Action)(() => { if (!Formular(form)) _gesehen.Remove(form); }));
                  }
               }
            };
            _uhr.Start();
         }

         public void Dispose() => _uhr.Dispose();
      }

      private const string Kopf = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;";

      /// <summary>Writes a §21 file set (2019 layout) with the cases F1 and F2 of one insured person (A123456789) and F3 of another; returns the path of its fall.csv.</summary>
      internal static string SchreibeP21()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         var faelle = new[] { ("F1", "A123456789", "202503010800", "202503051000"), ("F2", "A123456789", "202503100800", "202503121000"), ("F3", "B987654321", "202503020900", "202503041100") };
         var dateien = new Dictionary<string, IEnumerable<string>>
         {
            ["fall.csv"] = new[] { Kopf + "Versicherten-ID;Vertragskennzeichen-64b-Modellvorhaben;IK-der-Krankenkasse;Geburtsjahr;Geburtsmonat;Geschlecht;PLZ;Wohnort;Aufnahmedatum;Aufnahmeanlass;Aufnahmegrund;Fallzusammenfuehrung;Fallzusammenfuehrungsgrund;Aufnahmegewicht;Entlassungsdatum;Entlassungsgrund;Alter-in-Tagen-am-Aufnahmetag;Alter-in-Jahren-am-Aufnahmetag;Patientennummer;interkurrente-Dialysen;Beatmungsstunden;Behandlungsbeginn-vorstationaer;Behandlungstage-vorstationaer;Behandlungsende-nachstationaer;Behandlungstage-nachstationaer;IK-Verlegungs-KH;Belegungstage-in-anderem-Entgeltbereich;Beurlaubungstage-PSY;Kennung-Besonderer-Fall-Modellvorhaben;Verweildauer-Intensiv" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};{f.Item2};;101575519;1960;5;w;12345;Musterstadt;{f.Item3};E;0101;N;;;{f.Item4};019;;64;P1;0;0;;;;;;0;0;;0")),
            ["fab.csv"] = new[] { Kopf + "Standortnummer-Behandlungsort;FAB;FAB-Aufnahmedatum;FAB-Entlassungsdatum;Kennung-Intensivbett" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};771234000;HA0100;{f.Item3};{f.Item4};N")),
            ["icd.csv"] = new[] { Kopf + "Diagnoseart;ICD-Version;ICD-Kode;Lokalisation;Diagnosensicherheit;Sekundaer-Kode;Sekundaer-Lokalisation;Sekundaer-Diagnosensicherheit" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};HD;2025;I10.90;;;;;")),
            ["ops.csv"] = new[] { Kopf + "OPS-Version;OPS-Kode;Lokalisation;OPS-Datum;Belegoperateur;Beleganaesthesist;Beleghebamme" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};2025;5-900.04;;{f.Item3};;;")),
            ["entgelte.csv"] = new[] { Kopf + "IK-der-Krankenkasse;Entgeltart;Entgeltbetrag;Abrechnung-von;Abrechnung-bis;Entgeltanzahl;Tage-ohne-Berechnung-Behandlung;Tag-der-Behandlung" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f.Item1};101575519;70F62C00;3120,45;{f.Item3.Substring(0, 8)};{f.Item4.Substring(0, 8)};1;0;")),
         };
         foreach (var datei in dateien)
            File.WriteAllLines(Path.Combine(ordner, datei.Key), datei.Value);
         return Path.Combine(ordner, "fall.csv");
      }

      internal static void Warten(Func<bool> bedingung, int sekunden = 30)
      {
         var uhr = System.Diagnostics.Stopwatch.StartNew();
         while (!bedingung() && uhr.Elapsed.TotalSeconds < sekunden)
         {
            Application.DoEvents();
            Thread.Sleep(20);
         }
         Assert.True(bedingung(), "Zeit abgelaufen");
      }

      internal static T Element<T>(object objekt, string name)
         => (T)objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);

      private static ToolStripMenuItem Menue(MainForm mainForm, string name) => Element<ToolStripMenuItem>(mainForm, name);

      private static string Baum(Control c, string e = "")
         => e + c.GetType().Name + " " + c.Name + " '" + c.Text + "' " + c.Visible + "\n" + string.Concat(c.Controls.Cast<Control>().Select(k => Baum(k, e + "  ")));

      /// <summary>
      /// Starts the main window with the §21 file set as start argument (filter dialog off, as a user sets it once),
      /// runs the action once the first case shows, with a Dialoge whose Formular handles the modal forms.
      /// </summary>
      private static void MitFaellen(Func<Form, bool> formular, Action<MainForm, Dialoge> aktion, bool lizenziert = true, string fall = null, string drgHome = null, Action<MainForm> vorDemZeigen = null)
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
            dialoge = new Dialoge { Formular = formular };
         });
      }

      private static void KeineMeldung(Dialoge dialoge) => Assert.True(dialoge.Meldungen.Count == 0, string.Join("\n", dialoge.Meldungen));

      private static void Protokoll(Form f) => File.AppendAllText("/tmp/jm/formen.log", "FORM " + f.GetType().FullName + "\n" + Baum(f) + "\n");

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
                  Protokoll(f);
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

      [Fact]
      public void ExportMitFreiemFormat()
      {
         var ziel = Path.Combine(TestUmgebung.NeuerOrdner(), "export.csv");
         List<string> meldungen = null;
         MitFaellen(f =>
         {
            switch (f)
            {
               case Norbemex.Grouper.Exportieren.Export export:
                  // All fields of the first list (case data), then start: file dialog, export in the background, message.
                  Element<Button>(export, "btnAddRemoveAll").PerformClick();
                  Element<Button>(export, "btnStarten").PerformClick();
                  Warten(() => meldungen.Count > 0);
                  export.Close();
                  return true;
               case Form speichern when speichern.Text == "Save As":
                  speichern.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ziel;
                  speichern.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                  return true;
               default:
                  Protokoll(f);
                  return false;
            }
         }, (mainForm, dialoge) =>
         {
            meldungen = dialoge.Meldungen;
            Menue(mainForm, "MenuLeisteSpeichernFreiesFormat").PerformClick();
         });
         Assert.Equal(new[] { "Die Datei wurde erfolgreich erstellt." }, meldungen);
         var zeilen = File.ReadAllLines(ziel);
         Assert.StartsWith("IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Versicherten-ID;", zeilen[0]);
         Assert.Equal(new[] { "F1", "F2", "F3" }, zeilen.Skip(1).Select(z => z.Split(';')[3]));
         Assert.StartsWith("260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;202503010800;", zeilen[1]);
      }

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
      /// The manual, the update notes and (with a licence for case merging but without the merge program
      /// zusammenfuehrung.exe beside the program) the description of case merging: each opens its PDF from
      /// DRGHOME with the system's file association. Mono has none that works for documents (it answers
      /// "Access denied" even with xdg-open present), so the program reports the failed opening of that
      /// very file; a missing file would give "... ist nicht vorhanden" instead.
      /// </summary>
      [Theory]
      [InlineData("MenuLeisteHandbuch", false, "P21Info_Handbuch.pdf")]
      [InlineData("MenuLeisteHandbuch", true, "GetDRG_Handbuch.pdf")]
      [InlineData("MenuLeisteUpdateInfo", false, "updatebeschreibung.pdf")]
      [InlineData("MenuLeisteFaelleZusammenfuheren", true, "Fallzusammenführung.pdf")]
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
         }, lizenziert, drgHome: drgHome, vorDemZeigen: mainForm =>
         {
            if (lizenziert)
               ((NORBEMEX.Lizenz.Produkt.GetDRG)mainForm.Produkt).Fallzusammenfuehrung = true;
         });
         var meldung = Assert.Single(meldungen);
         Assert.Contains("\"" + Path.Combine(drgHome, pdf) + "\" aufgetreten.", meldung);
         Assert.False(ohneFpvSichtbar);
      }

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
      /// The licence dialog is a WPF window (008 LizenzDialogView): Mono has no WPF, so the program reports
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

      [Fact]
      public void ScratchDb()
      {
         MitFaellen(f => false, (mainForm, dialoge) =>
         {
            var alt = Konfigurationen.Optionen.Datenbanken.GetDrgDaten;
            var d = new Norbemex.Grouper.Database.Datenbank(alt.ConnectionString, Norbemex.Grouper.Enumerationen.EnumDatenbank.GetDrg, true);
            var ok = d.TestOpenDataBase(out var err);
            File.WriteAllText("/tmp/jm/db.log", "cs=" + alt.ConnectionString + "\nprov=" + alt.Provider + " name=" + alt.Datenbankname + " typ=" + alt.DatabaseType + "\nneu typ=" + d.DatabaseType + " prov=" + d.Provider + " name=" + d.Datenbankname + " ok=" + ok + " err=" + err + "\n");
         });
      }

      [Fact]
      public void ScratchOptionen()
      {
         var log = "/tmp/jm/optionen.log";
         File.WriteAllText(log, "");
         MitFaellen(f =>
         {
            if (!(f is Optionen optionen))
            {
               Protokoll(f);
               return false;
            }
            Element<CheckBox>(optionen, "cbMorbi").Checked = true;
            var tabs = Element<TabControl>(optionen, "OptionenTabControl");
            File.AppendAllText(log, "tabs " + string.Join(",", tabs.TabPages.Cast<TabPage>().Select(t => t.Name)) + "\n");
            var lg = Element<CheckBox>(optionen, "cbLG");
            lg.Checked = true;
            var d = Element<Norbemex.Grouper.Database.Datenbank>(optionen, "_dbGetDrgTmp");
            File.AppendAllText(log, "cs=" + d.ConnectionString + " typ=" + d.DatabaseType + " prov=" + d.Provider + " ok=" + d.TestOpenDataBase(out var fehler) + " " + fehler + "\n");
            Element<Button>(optionen, "btnOK").PerformClick();
            return true;
         }, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteEinstellungen").PerformClick();
            File.AppendAllText(log, "msg " + string.Join("|", dialoge.Meldungen) + "\n");
            var tc = (TabControl)mainForm.Controls.Find("GroupErgtabControl", true).Single();
            File.AppendAllText(log, "ergtabs " + string.Join(",", tc.TabPages.Cast<TabPage>().Select(t => t.Name + "/" + t.Text)) + "\n");
            File.AppendAllText(log, "morbi=" + Konfigurationen.Optionen.Einstellungen.MorbiVerwenden + " lg=" + Konfigurationen.Optionen.Einstellungen.LGVerwenden + " lgakt=" + Konfigurationen.Optionen.Einstellungen.LGAktiviert + "\n");
            Warten(() => mainForm.Controls.Find("tbGruppeDRG", true).Single().Text != "", 10);
            foreach (TabPage t in tc.TabPages.Cast<TabPage>().ToList())
            {
               tc.SelectedTab = t;
               for (int i = 0; i < 50; i++) { Application.DoEvents(); Thread.Sleep(20); }
               File.AppendAllText(log, "=== " + t.Name + "\n" + Baum(t) + "\n");
            }
            File.AppendAllText(log, "msg " + string.Join("|", dialoge.Meldungen) + Norbemex.Grouper.Messaging.ErrorMessage + "\n");
         });
      }

      [Fact]
      public void ScratchBaeume()
      {
         File.Delete("/tmp/jm/formen.log");
         MitFaellen(f => { Protokoll(f); f.Close(); return true; }, (mainForm, dialoge) =>
         {
            foreach (var m in new[] { "MenuLeisteEinstellungen", "MenuLeisteFarben", "MenuLeisteInfo", "MenuLeisteFallzahlenDrg", "MenuLeisteBasisfallwertDrg", "MenuLeisteKhIndivEntgelte" })
            {
               File.AppendAllText("/tmp/jm/formen.log", "=== " + m + "\n");
               Menue(mainForm, m).PerformClick();
               File.AppendAllText("/tmp/jm/formen.log", string.Join("\n", dialoge.Meldungen) + Norbemex.Grouper.Messaging.ErrorMessage + "\n");
               dialoge.Meldungen.Clear();
            }
            File.AppendAllText("/tmp/jm/formen.log", "=== MAIN\n" + Baum(mainForm));
         });
      }

      [Theory]
      [InlineData(true)]
      [InlineData(false)]
      public void Erkunden(bool lizenziert)
      {
         var fall = SchreibeP21();
         string log = "/tmp/jm/erkunden_" + lizenziert + ".log";
         File.WriteAllText(log, "startup=" + Application.StartupPath + "\n");
         var menues = new[] { "MenuLeisteFaelleZusammenfuheren", "MenuLeisteFaelleZusammenfuherenOhneFPV", "MenuLeistePseudo21", "MenuLeisteSpeichernFreiesFormat", "MenuLeisteDrucken",
            "MenuLeisteEinstellungen", "MenuLeisteFarben", "MenuLeisteResetFarben", "MenuLeisteKhIndivEntgelte", "MenuLeisteEntgelteInKraft", "MenuLeisteBasisfallwertDrg", "MenuLeisteBasisfallwertPepp",
            "MenuLeisteFallzahlenDrg", "MenuLeisteInfo", "MenuLeisteLizenz", "MenuLeisteHandbuch", "MenuLeisteUpdateInfo", "MenuLeisteNeueInstanz" };
         Dialoge dialoge = null;
         var waechter = new System.Threading.Timer(_ => { try { File.AppendAllText(log, "OPEN " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + "/" + f.Visible + "/" + f.Text)) + "\n"); } catch (Exception ex) { File.AppendAllText(log, "W " + ex.Message + "\n"); } }, null, 5000, 10000);
         Hauptfenster.Mit(new[] { fall }, mainForm =>
         {
            File.AppendAllText(log, "gezeigt\n");
            Warten(() => mainForm.AktuellerFall != null);
            foreach (var m in menues)
            {
               File.AppendAllText(log, "=== " + m + " available=" + Menue(mainForm, m).Available + " enabled=" + Menue(mainForm, m).Enabled + "\n");
               try { Menue(mainForm, m).PerformClick(); } catch (Exception ex) { File.AppendAllText(log, "EX " + ex + "\n"); }
               Application.DoEvents();
               foreach (var t in dialoge.Meldungen) File.AppendAllText(log, "MSG " + t + "\n");
               dialoge.Meldungen.Clear();
            }
            dialoge.Dispose();
         }, lizenziert: lizenziert, vorDemZeigen: m => { Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = false; dialoge = new Dialoge
         {
            Formular = f =>
            {
               if (f.GetType().Name == "P21Filteranzeige") { Element<Button>(f, "btnBestaetigen").PerformClick(); return true; }
               File.AppendAllText(log, "FORM " + f.GetType().FullName + "\n" + Baum(f) + "\n");
               f.Close();
               return true;
            }
         }; });
      }
   }
}
