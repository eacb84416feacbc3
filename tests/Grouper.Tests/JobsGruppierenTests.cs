using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using Xunit.Abstractions;

namespace Grouper.Tests
{
   [Collection("Umgebungsvariablen")]
   public class JobsGruppierenTests
   {
      private readonly ITestOutputHelper _out;
      public JobsGruppierenTests(ITestOutputHelper o) { _out = o; }

      internal static readonly Dictionary<string, string[]> Dateien = new Dictionary<string, string[]>
      {
         ["fall.csv"] = new[]
         {
            "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Versicherten-ID;Vertragskennzeichen-64b-Modellvorhaben;IK-der-Krankenkasse;Geburtsjahr;Geburtsmonat;Geschlecht;PLZ;Wohnort;Aufnahmedatum;Aufnahmeanlass;Aufnahmegrund;Fallzusammenfuehrung;Fallzusammenfuehrungsgrund;Aufnahmegewicht;Entlassungsdatum;Entlassungsgrund;Alter-in-Tagen-am-Aufnahmetag;Alter-in-Jahren-am-Aufnahmetag;Patientennummer;interkurrente-Dialysen;Beatmungsstunden;Behandlungsbeginn-vorstationaer;Behandlungstage-vorstationaer;Behandlungsende-nachstationaer;Behandlungstage-nachstationaer;IK-Verlegungs-KH;Belegungstage-in-anderem-Entgeltbereich;Beurlaubungstage-PSY;Kennung-Besonderer-Fall-Modellvorhaben;Verweildauer-Intensiv",
            "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;201903010800;E;0101;N;;;201903051000;019;;58;P1;0;0;;;;;;0;0;;0",
            "260100023;771234000;DRG;F2;B987654321;;101575519;1971;11;m;54321;Beispielort;201903020900;N;0107;N;;;201903041100;019;;47;P2;0;12;;;;;;0;0;;1,5"
         },
         ["fab.csv"] = new[]
         {
            "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Standortnummer-Behandlungsort;FAB;FAB-Aufnahmedatum;FAB-Entlassungsdatum;Kennung-Intensivbett",
            "260100023;771234000;DRG;F1;771234000;HA0100;201903010800;201903051000;N",
            "260100023;771234000;DRG;F2;771234000;HA1500;201903020900;201903041100;J"
         },
         ["icd.csv"] = new[]
         {
            "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Diagnoseart;ICD-Version;ICD-Kode;Lokalisation;Diagnosensicherheit;Sekundaer-Kode;Sekundaer-Lokalisation;Sekundaer-Diagnosensicherheit",
            "260100023;771234000;DRG;F1;HD;2019;I10.90;;;;;",
            "260100023;771234000;DRG;F1;ND;2019;E11.90;;;;;",
            "260100023;771234000;DRG;F2;HD;2019;S72.00;L;;;;"
         },
         ["ops.csv"] = new[]
         {
            "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;OPS-Version;OPS-Kode;Lokalisation;OPS-Datum;Belegoperateur;Beleganaesthesist;Beleghebamme",
            "260100023;771234000;DRG;F1;2019;5-900.04;;201903011000;;;",
            "260100023;771234000;DRG;F2;2019;5-790.2f;L;201903021100;;;"
         },
         ["entgelte.csv"] = new[]
         {
            "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;IK-der-Krankenkasse;Entgeltart;Entgeltbetrag;Abrechnung-von;Abrechnung-bis;Entgeltanzahl;Tage-ohne-Berechnung-Behandlung;Tag-der-Behandlung",
            "260100023;771234000;DRG;F1;101575519;70F62C00;3120,45;20190301;20190305;1;0;",
            "260100023;771234000;DRG;F2;101575519;70I08F00;7450,1;20190302;20190304;1;0;"
         }
      };

      internal static string SchreibeP21()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         foreach (var datei in Dateien)
            File.WriteAllLines(Path.Combine(ordner, datei.Key), datei.Value);
         return Path.Combine(ordner, "fall.csv");
      }

      internal static T Feld<T>(MainForm mainForm, string name) where T : Control
      {
         return (T)mainForm.Controls.Find(name, true).Single();
      }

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

      [Fact]
      public void Erkunden()
      {
         var fall = SchreibeP21();
         string drg = null, log = "";
         Hauptfenster.Mit(new[] { "P21", fall }, mainForm =>
         {
            Warten(() => mainForm.AktuellerFall != null);
            Warten(() => Feld<TextBox>(mainForm, "tbGruppeDRG").Text != "", 10);
            drg = Feld<TextBox>(mainForm, "tbGruppeDRG").Text;
            foreach (var n in new[] { "tbHauptgruppMDC", "tbPCCL", "tbKostengewicht", "tbGrouperstatus", "tbGruppeDRGText" })
               log += n + "=" + Feld<TextBox>(mainForm, n).Text + "\n";
         }, lizenziert: true);
         _out.WriteLine(log);
         Assert.Equal("x", drg);
      }
   }
}
