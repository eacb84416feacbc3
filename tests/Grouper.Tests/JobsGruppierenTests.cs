using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Norbemex.Grouper;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// Jobs of the licensed program through the main window: grouping
   /// the current case, alternative DRGs, simulation, batch grouping of §21 files, the headless
   /// XML start and the coding check with its findings.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsGruppierenTests
   {
      /// <summary>
      /// Two cases of 2025: F1 appendicitis with a laparoscopic appendectomy dated after the
      /// discharge (a finding of the coding check), F2 myocardial infarction with a gastroscopy.
      /// </summary>
      internal static string SchreibeP21()
      {
         return P21Schreiben(TestUmgebung.NeuerOrdner(), new Dictionary<string, string[]>
         {
            ["fall.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;202503010800;E;0101;N;;;202503051000;019;;64;P1;0;0;;;;;;0;0;;0",
               "260100023;771234000;DRG;F2;B987654321;;101575519;1971;11;m;54321;Beispielort;202503020900;N;0107;N;;;202503041100;019;;53;P2;0;0;;;;;;0;0;;0"
            },
            ["fab.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;771234000;HA1500;202503010800;202503051000;N",
               "260100023;771234000;DRG;F2;771234000;HA0100;202503020900;202503041100;N"
            },
            ["icd.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;HD;2025;K35.8;;;;;",
               "260100023;771234000;DRG;F1;ND;2025;E11.9;;;;;",
               "260100023;771234000;DRG;F2;HD;2025;I21.0;;;;;"
            },
            ["ops.csv"] = new[]
            {
               "260100023;771234000;DRG;F1;2025;5-470.01;;202503201000;;;",
               "260100023;771234000;DRG;F2;2025;1-632;;202503021100;;;"
            },
            ["entgelte.csv"] = new[]
            {
               "260100023;771234000;DRG;F2;101575519;75000001;1;20250302;20250304;1;0;"
            },
         });
      }

      /// <summary>
      /// Starts the licensed main window with the §21 file set as start argument (the filter
      /// dialog switched off in the options, as a user does once) and waits until the first case
      /// is grouped.
      /// </summary>
      private static void MitFaellen(Action<MainForm> aktion, bool coCheck = false)
      {
         Hauptfenster.Mit(new[] { SchreibeP21() }, mainForm =>
         {
            Warten(() => Feld<TextBox>(mainForm, "tbGruppeDRG").Text != "");
            aktion(mainForm);
         }, lizenziert: true, vorDemZeigen: mainForm =>
         {
            Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = false;
            // A licence with the coding check (DRG-Check) feature.
            ((NORBEMEX.Lizenz.Produkt.GetDRG)mainForm.Produkt).DrgCheck = coCheck;
         });
      }

      /// <summary>
      /// Runs klick, which opens a modal dialog of type T; when it shows, aktion runs on it (on
      /// the UI thread, from a timer), then the dialog is closed.
      /// </summary>
      internal static void MitDialog<T>(Action klick, Action<T> aktion) where T : Form
      {
         Exception fehler = null;
         bool gezeigt = false;
         var timer = new System.Windows.Forms.Timer { Interval = 200 };
         timer.Tick += (s, e) =>
         {
            var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog == null || !dialog.Visible)
               return;
            timer.Stop();
            gezeigt = true;
            try { aktion(dialog); }
            catch (Exception ex) { fehler = ex; }
            finally { dialog.Close(); }
         };
         timer.Start();
         klick();
         timer.Stop();
         if (fehler != null)
            throw new Exception("Fehler im Dialog " + typeof(T).Name + ": " + fehler.Message, fehler);
         Assert.True(gezeigt, "Der Dialog " + typeof(T).Name + " wurde nicht gezeigt.");
      }

      private static string[] Zeile(DataGridView grid, int zeile)
      {
         return grid.Rows[zeile].Cells.Cast<DataGridViewCell>().Select(z => Convert.ToString(z.Value)).ToArray();
      }

      [Fact]
      public void FallWirdBeimOeffnenGruppiertMitDrgKostengewichtUndEntgelten()
      {
         MitFaellen(mainForm =>
         {
            // K35.8 (MDC 06) with the OR procedure 5-470.01: surgical partition.
            Assert.Equal("06", Feld<TextBox>(mainForm, "tbHauptgruppMDC").Text);
            string drg = Feld<TextBox>(mainForm, "tbGruppeDRG").Text;
            Assert.Matches("^G01[A-C]$", drg);
            Assert.Equal("0", Feld<TextBox>(mainForm, "tbGrouperstatus").Text);
            Assert.Equal("Normale Gruppierung", Feld<TextBox>(mainForm, "tbGrouperstatusText").Text);

            // The generated fees grid: the DRG fee (8-character key with the DRG) with its cost
            // weight, which is also the case's cost weight.
            var entgelt = Zeile(mainForm.DgvGenEnt.GetDataGridView(), 0);
            Assert.Equal("7010" + drg, entgelt[1]);
            Assert.Equal(Convert.ToDouble(entgelt[9]), double.Parse(Feld<TextBox>(mainForm, "tbKostengewicht").Text), 3);
            Assert.Equal(mainForm.DgvGenEnt.EntgeltSumme, Convert.ToDouble(entgelt[8]), 2);
         });
      }

      [Fact]
      public void AlternativeDrgsZeigenJedeDiagnoseAlsHauptdiagnose()
      {
         MitFaellen(mainForm =>
         {
            string[][] zeilen = null;
            MitDialog<Norbemex.Grouper.AlternativeDRGs.AlternativeDrgForm>(() => mainForm.MenuLeisteAlternativeDrg.PerformClick(), dialog =>
            {
               var grid = Feld<DataGridView>(dialog, "dgvErgebnisListe");
               zeilen = Enumerable.Range(0, grid.Rows.Count).Select(i => Zeile(grid, i)).ToArray();
            });

            // MDC, DRG, ..., main diagnosis, secondary diagnosis: one row per diagnosis as HD.
            Assert.Equal(2, zeilen.Length);
            Assert.Equal(new[] { "06", Feld<TextBox>(mainForm, "tbGruppeDRG").Text }, zeilen[0].Take(2));
            Assert.Equal("K35.8", zeilen[0][3]);
            Assert.Equal(new[] { "10", "E11.9", "K35.8" }, new[] { zeilen[1][0], zeilen[1][3], zeilen[1][4] });
            Assert.Matches("^K01[A-C]$", zeilen[1][1]);
         });
      }

      [Fact]
      public void SimulationGruppiertDenFallUndBlaettertZumNaechsten()
      {
         MitFaellen(mainForm =>
         {
            string drgHauptfenster = Feld<TextBox>(mainForm, "tbGruppeDRG").Text;
            string drgErsterFall = null, drgZweiterFall = null;
            MitDialog<Norbemex.Grouper.Simulierung.Simulation>(() => Menue(mainForm, "MenuLeisteSimulation").PerformClick(), simulation =>
            {
               drgErsterFall = Feld<TextBox>(simulation, "tbDRG").Text;
               Feld<Button>(simulation, "NavigationBtnFalldatenVor").PerformClick();
               Warten(() => Feld<TextBox>(simulation, "tbFallnummer").Text == "F2");
               Warten(() => Feld<TextBox>(simulation, "tbDRG").Text != drgErsterFall);
               drgZweiterFall = Feld<TextBox>(simulation, "tbDRG").Text;
               Feld<Button>(simulation, "NavigationBtnBeenden").PerformClick();
            });

            Assert.Equal(drgHauptfenster, drgErsterFall);
            // I21.0 (MDC 05) with the non-OR procedure 1-632.
            Assert.Matches("^F40[A-C]$", drgZweiterFall);
         });
      }

      [Fact]
      public void CoCheckZeigtDiePrueffehlerDesFalls()
      {
         MitFaellen(mainForm =>
         {
            // Opening the CoCheck tab starts the check of the current case (on Unix the batch
            // program codeb); the findings fill the list of the CoCheckUserControl.
            var reiter = Feld<TabControl>(mainForm, "tcMain");
            reiter.SelectedTab = reiter.TabPages.Cast<TabPage>().Single(t => t.Text == "CoCheck");
            var befunde = Feld<DataGridView>(mainForm.CoCheckUserControl, "dgvCoCheck");
            Warten(() => befunde.Rows.Count > 0);
            Assert.Equal("105", Zeile(befunde, 0)[0]);
            Assert.Contains("5-470.01", Zeile(befunde, 0)[1]);
         }, coCheck: true);
      }

      [Fact]
      public void BatchGruppiertEinenP21DateisatzInDieZieldatei()
      {
         string fall = SchreibeP21();
         string ziel = Path.Combine(TestUmgebung.NeuerOrdner(), "ergebnis.csv");
         Hauptfenster.Mit(null, mainForm =>
         {
            // Batch, variant "Groupen § 21": the configuration file of DRGPARAM comes with the
            // variant; Starten runs the batch grouper 21grp of DRGHOME and waits for it.
            MitDialog<Batch>(() => mainForm.MenuLeisteBatch.PerformClick(), batch =>
            {
               var standard = Feld<Panel>(batch, "pStandardPanel");
               Feld<TextBox>(standard, "tbQuell").Text = fall;
               Feld<RadioButton>(standard, "rbGroup21").Checked = true;
               Assert.EndsWith("getdrg21grp.ini", Feld<TextBox>(standard, "tbKonf").Text);
               Feld<TextBox>(standard, "tbZiel").Text = ziel;
               Feld<Button>(standard, "btnOk").PerformClick();
            });
         }, lizenziert: true);

         // IK;case;area;MDC;DRG;PCCL;partition;status;length of stay: one line per case.
         var zeilen = File.ReadAllLines(ziel).Select(z => z.Split(';')).ToArray();
         Assert.Equal(new[] { "F1", "F2" }, zeilen.Select(z => z[1]));
         Assert.Equal(new[] { "260100023", "F1", "DRG", "06" }, zeilen[0].Take(4));
         Assert.Matches("^G01[A-C]$", zeilen[0][4]);
         Assert.Matches("^F40[A-C]$", zeilen[1][4]);
      }

      [Fact]
      public void XmlStartGruppiertDieEingabedateiInDieAusgabedatei()
      {
         string ordner = TestUmgebung.NeuerOrdner();
         string eingabe = Path.Combine(ordner, "fall.xml"), ausgabe = Path.Combine(ordner, "ergebnis.xml");
         new XDocument(new XElement("GetDRG",
            new XElement("Info", new XAttribute("Version", "1"), new XAttribute("Beschreibung", "Test")),
            new XElement("PatientData", new XElement("Items", Item("Fall-ID", "X1"), Item("Geschlecht", "w"), Item("Altersart", "1"), Item("Alter", "45"))),
            new XElement("CaseData", new XElement("Items", Item("IKZ", "260100023"), Item("Aufnahmedatum", "01.03.2025 08:00"),
               Item("Aufnahmeanlass", "E"), Item("Aufnahmegrund", "0101"), Item("Entlassungsdatum", "15.03.2025 10:00"),
               Item("Entlassungsgrund", "019"), Kennung("PSYCH", "true"), Kennung("PSYCHTYPE", "1"), Kennung("ADT", "01.03.2025"))),
            new XElement("Sets", new XElement("Set",
               new XElement("Diagnoses", new XElement("Diagnosis", new XAttribute("Code", "F32.2"))),
               new XElement("Procedures", new XElement("Procedure", new XAttribute("Code", "9-607"))))),
            new XElement("Options", new XElement("Option", new XAttribute("Beschreibung", "oSecondBaserate"), "300|20250101|20251231")))).Save(eingabe);

         Assert.Equal(0, XmlStart(ordner, "-in:" + eingabe, "-out:" + ausgabe));

         var ergebnis = XDocument.Load(ausgabe).Root;
         Assert.Equal("Test", ergebnis.Element("Info").Attribute("Beschreibung").Value);
         Assert.Equal("ICD-10-GM 2025", ergebnis.Element("General").Element("DiagnoseVersion").Value);
         // A psychiatric case (PSYCHTYPE 1: PEPP) with F32.2: a PEPP of the adults' group 04.
         Assert.Matches("^PA04[A-C]$", ergebnis.Element("PaymentData").Element("Drg").Element("Item").Value);
      }

      [Theory]
      [InlineData("-out")]
      [InlineData("-out:aus.xml")]
      public void XmlStartOhneErgebnisEndetMitFehlercode(string ausgabe)
      {
         // Without an output file, or with an input file that does not exist, nothing is grouped:
         // a calling script must not see success.
         string ordner = TestUmgebung.NeuerOrdner();
         Assert.NotEqual(0, XmlStart(ordner, "-in:" + Path.Combine(ordner, "fehlt.xml"), ausgabe));
      }

      /// <summary>
      /// The XML start (-in:file -out:file) runs headless in the constructor of MainForm and ends
      /// the process itself, so it runs in a process of its own: a starter that does what
      /// Program.Main does, behind the program's test switch. Returns the process's exit code.
      /// </summary>
      private static int XmlStart(string ordner, string eingabeArgument, string ausgabeArgument)
      {
         string drgHome = Hauptfenster.NeuesDrgHome();
         var start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
            "\"" + Starter(ordner) + "\" \"" + typeof(MainForm).Assembly.Location + "\" \"" + eingabeArgument + "\" \"" + ausgabeArgument + "\"")
         {
            UseShellExecute = false
         };
         start.EnvironmentVariables["DRGHOME"] = drgHome;
         start.EnvironmentVariables["DRGPARAM"] = Path.Combine(drgHome, "param");
         using (var prozess = Process.Start(start))
         {
            Assert.True(prozess.WaitForExit(120000), "Der XML-Start endete nicht.");
            return prozess.ExitCode;
         }
      }

      private static XElement Item(string name, string wert) => new XElement("Item", new XAttribute("Name", name), wert);

      private static XElement Kennung(string id, string wert) => new XElement("Item", new XAttribute("Id", id), wert);

      /// <summary>Compiles the starter: it switches the test switch on and builds MainForm(args).</summary>
      private static string Starter(string ordner)
      {
         const string quelle = @"
using System; using System.Linq; using System.Reflection;
static class Starter
{
   [STAThread]
   static void Main(string[] args)
   {
      var programm = Assembly.LoadFrom(args[0]);
      programm.GetType(""Norbemex.Grouper.Konfigurationen+Tests"").GetProperty(""IsUnitTestAktiv"", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, true, null);
      Activator.CreateInstance(programm.GetType(""Norbemex.Grouper.MainForm""), new object[] { args.Skip(1).ToArray() });
   }
}";
         var parameter = new CompilerParameters(new[] { "System.dll", "System.Core.dll" }, Path.Combine(ordner, "Starter.exe")) { GenerateExecutable = true };
         var ergebnis = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(parameter, quelle);
         Assert.Empty(ergebnis.Errors.Cast<CompilerError>().Where(f => !f.IsWarning));
         return parameter.OutputAssembly;
      }
   }
}
