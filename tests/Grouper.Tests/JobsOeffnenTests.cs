using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using Xunit.Abstractions;

namespace Grouper.Tests
{
   /// <summary>Jobs of issue 10, items 1 and 2: open case files (menu, start arguments, recent files) and navigate/search cases, through the main window.</summary>
   [Collection("Umgebungsvariablen")]
   public class JobsOeffnenTests : IDisposable
   {
      private readonly CultureInfo _kulturAlt = CultureInfo.DefaultThreadCurrentCulture;
      private readonly ITestOutputHelper _out;

      public JobsOeffnenTests(ITestOutputHelper o)
      {
         _out = o;
         // §21 amounts are read in the current culture, as on a German desktop.
         CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
      }

      public void Dispose()
      {
         CultureInfo.DefaultThreadCurrentCulture = _kulturAlt;
      }

      private const string Kopf = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;";

      /// <summary>Writes a §21 file set (2019 layout, as in P21Tests) with the cases F1, F2, F10 and returns the path of its Fall.csv.</summary>
      internal static string SchreibeP21(string ordner = null)
      {
         ordner = ordner ?? TestUmgebung.NeuerOrdner();
         var faelle = new[] { "F1", "F2", "F10" };
         var dateien = new Dictionary<string, IEnumerable<string>>
         {
            ["Fall.csv"] = new[] { Kopf + "Versicherten-ID;Vertragskennzeichen-64b-Modellvorhaben;IK-der-Krankenkasse;Geburtsjahr;Geburtsmonat;Geschlecht;PLZ;Wohnort;Aufnahmedatum;Aufnahmeanlass;Aufnahmegrund;Fallzusammenfuehrung;Fallzusammenfuehrungsgrund;Aufnahmegewicht;Entlassungsdatum;Entlassungsgrund;Alter-in-Tagen-am-Aufnahmetag;Alter-in-Jahren-am-Aufnahmetag;Patientennummer;interkurrente-Dialysen;Beatmungsstunden;Behandlungsbeginn-vorstationaer;Behandlungstage-vorstationaer;Behandlungsende-nachstationaer;Behandlungstage-nachstationaer;IK-Verlegungs-KH;Belegungstage-in-anderem-Entgeltbereich;Beurlaubungstage-PSY;Kennung-Besonderer-Fall-Modellvorhaben;Verweildauer-Intensiv" }
               .Concat(faelle.Select((f, i) => $"260100023;771234000;DRG;{f};A12345678{i};;101575519;196{i};5;w;12345;Musterstadt;20190301080{i};E;0101;N;;;201903051000;019;;5{i};P{i};0;0;;;;;;0;0;;0")),
            ["FAB.csv"] = new[] { Kopf + "Standortnummer-Behandlungsort;FAB;FAB-Aufnahmedatum;FAB-Entlassungsdatum;Kennung-Intensivbett" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f};771234000;HA0100;201903010800;201903051000;N")),
            ["ICD.csv"] = new[] { Kopf + "Diagnoseart;ICD-Version;ICD-Kode;Lokalisation;Diagnosensicherheit;Sekundaer-Kode;Sekundaer-Lokalisation;Sekundaer-Diagnosensicherheit" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f};HD;2019;I10.90;;;;;")),
            ["OPS.csv"] = new[] { Kopf + "OPS-Version;OPS-Kode;Lokalisation;OPS-Datum;Belegoperateur;Beleganaesthesist;Beleghebamme" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f};2019;5-900.04;;201903011000;;;")),
            ["Entgelte.csv"] = new[] { Kopf + "IK-der-Krankenkasse;Entgeltart;Entgeltbetrag;Abrechnung-von;Abrechnung-bis;Entgeltanzahl;Tage-ohne-Berechnung-Behandlung;Tag-der-Behandlung" }
               .Concat(faelle.Select(f => $"260100023;771234000;DRG;{f};101575519;70F62C00;3120,45;20190301;20190305;1;0;")),
         };
         foreach (var datei in dateien)
            File.WriteAllLines(Path.Combine(ordner, datei.Key), datei.Value);
         return Path.Combine(ordner, "Fall.csv");
      }

      internal static T Feld<T>(MainForm mainForm, string name) where T : Control
         => (T)mainForm.Controls.Find(name, true).Single();

      internal static T Element<T>(object objekt, string name)
         => (T)objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);

      internal static void Warten(Func<bool> bedingung, int sekunden = 30)
      {
         var uhr = Stopwatch.StartNew();
         while (!bedingung() && uhr.Elapsed.TotalSeconds < sekunden)
         {
            Application.DoEvents();
            Thread.Sleep(20);
         }
         Assert.True(bedingung(), "Zeit abgelaufen");
      }

      private static string Fallnummer(MainForm mainForm) => Feld<TextBox>(mainForm, "tbFallnummer").Text;

      [Fact]
      public void Erkunden()
      {
         var fall = SchreibeP21();
         string log = "";
         Hauptfenster.Mit(new[] { fall }, mainForm =>
         {
            Warten(() => mainForm.AktuellerFall != null);
            Application.DoEvents();
            log += $"fnr={Fallnummer(mainForm)} pos={mainForm.AktuelleFallPosition} max={mainForm.MaximaleFallPosition} titel={mainForm.Text}\n";
         });
         _out.WriteLine(log);
         Assert.Equal("x", log);
      }
   }
}
