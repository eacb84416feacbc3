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
      private static void MitFaellen(Func<Form, bool> formular, Action<MainForm, Dialoge> aktion, bool lizenziert = true, string fall = null)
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
         }, lizenziert: lizenziert, vorDemZeigen: mainForm =>
         {
            Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = false;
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
      public void ScratchExport()
      {
         MitFaellen(f => { Protokoll(f); return false; }, (mainForm, dialoge) =>
         {
            var p21 = mainForm.P21;
            object Wert(string n) { var t = typeof(MainForm); const BindingFlags b = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public; return t.GetField(n, b)?.GetValue(mainForm) ?? t.GetProperty(n, b)?.GetValue(mainForm); }
            try { File.WriteAllText("/tmp/jm/export.log", "anzahl " + p21.FallAnzahl() + "\n"); var ex = new Norbemex.Grouper.Exportieren.Export(p21, (grouper)Wert("Grouper"), false, (Norbemex.Grouper.Stammdaten.FallStammdaten)Wert("FallStammdaten"), mainForm.FilterFallnummerListe); ex.Show(); Application.DoEvents(); ex.Close(); }
            catch (Exception ex) { File.AppendAllText("/tmp/jm/export.log", ex.ToString()); }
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
