/*
 * Checks the P21 repository that MainForm uses: loading a §21 file set, saving it again, and
 * loading GRP and GDR files. Each test works on its own new folder. The constructor points DRGHOME
 * at the repository's drghome folder and switches the thread to German culture, and Dispose puts
 * both back. The collection attribute keeps these tests from running in parallel with others in
 * the same collection, since they change process-wide state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Norbemex.Grouper;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.FileHandler;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>Case files: §21 files (2019 format), GRP and GDR files, through the P21 repository that MainForm uses.</summary>
   [Collection("Umgebungsvariablen")]
   public class P21Tests : IDisposable
   {
      /// <summary>
      /// Kept so Dispose can restore it; if DRGHOME was unset this is null, and setting null
      /// removes the variable again.
      /// </summary>
      private readonly string _drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
      private readonly CultureInfo _kulturAlt = Thread.CurrentThread.CurrentCulture;
      /// <summary>
      /// xUnit builds a new instance for each test, so every test gets a folder of its own.
      /// </summary>
      private readonly string _ordner = TestUmgebung.NeuerOrdner();

      /// <summary>
      /// Two cases, F1 and F2, with no header lines; the save test skips the first written line, so
      /// the written files start with a header. F1 has two diagnoses and two fees, F2 one of each;
      /// amounts use decimal commas.
      /// </summary>
      private static readonly Dictionary<string, string[]> Dateien = new Dictionary<string, string[]>
      {
         ["fall.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;201903010800;E;0101;N;;;201903051000;019;;58;P1;0;0;;;;;;0;0;;0",
            "260100023;771234000;DRG;F2;B987654321;;101575519;1971;11;m;54321;Beispielort;201903020900;N;0107;N;;;201903041100;019;;47;P2;0;12;;;;;;0;0;;1,5"
         },
         ["fab.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;771234000;HA0100;201903010800;201903051000;N",
            "260100023;771234000;DRG;F2;771234000;HA1500;201903020900;201903041100;J"
         },
         ["icd.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;HD;2019;I10.90;;;;;",
            "260100023;771234000;DRG;F1;ND;2019;E11.90;;;;;",
            "260100023;771234000;DRG;F2;HD;2019;S72.00;L;;;;"
         },
         ["ops.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;2019;5-900.04;;201903011000;;;",
            "260100023;771234000;DRG;F2;2019;5-790.2f;L;201903021100;;;"
         },
         ["entgelte.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;101575519;70F62C00;3120,45;20190301;20190305;1;0;",
            "260100023;771234000;DRG;F1;101575519;47100001;12,5;20190301;20190305;2;0;",
            "260100023;771234000;DRG;F2;101575519;70I08F00;7450,1;20190302;20190304;1;0;"
         }
      };

      public P21Tests()
      {
         Environment.SetEnvironmentVariable("DRGHOME", Path.Combine(TestUmgebung.RepoRoot, "drghome"));
         // §21 amounts are read and written in the current culture, as on a German desktop.
         Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
      }

      public void Dispose()
      {
         Environment.SetEnvironmentVariable("DRGHOME", _drgHomeAlt);
         Thread.CurrentThread.CurrentCulture = _kulturAlt;
      }

      /// <summary>
      /// Writes the file set into the test folder and loads it from the fall.csv path that
      /// P21Schreiben returns.
      /// </summary>
      private P21 Lade21()
      {
         var p21 = new P21(string.Empty);
         p21.Load21(P21Schreiben(_ordner, Dateien), null, out _);
         return p21;
      }

      [Fact]
      public void P21DateienLadenMitFallzahlUndWerten()
      {
         var p21 = Lade21();

         Assert.Equal("2019", p21.P21FormatAktuell);
         Assert.Equal(2, p21.FallAnzahl());
         // Rows are zero-based, so index 1 is F2.
         var fall = p21.DsFalldaten.Tables["Fall"].Rows[1];
         Assert.Equal(260100023, fall["IK"]);
         Assert.Equal("F2", fall["KH-internes-Kennzeichen"]);
         Assert.Equal("201903020900", fall["Aufnahmedatum"]);
         // "12" and "1,5" are fields 25 and 34 of F2's fall line; the second only parses to 1.5
         // under de-DE.
         Assert.Equal(12, fall["Beatmungsstunden"]);
         Assert.Equal(1.5, fall["Verweildauer Intensiv"]);

         var ersterFall = p21.GetFirstCase();
         Assert.Equal(new[] { "I10.90", "E11.90" }, ersterFall.Tables["Icd"].Rows.Cast<System.Data.DataRow>().Select(r => r["ICD-Kode"]));
         Assert.Equal("5-900.04", ersterFall.Tables["Ops"].Rows[0]["OPS-Kode"]);
         Assert.Equal("HA0100", ersterFall.Tables["Fab"].Rows[0]["FAB"]);
         // 3120,45 and 12,5 become doubles through the German culture set in the constructor.
         Assert.Equal(new[] { 3120.45, 12.5 }, ersterFall.Tables["Ent"].Rows.Cast<System.Data.DataRow>().Select(r => (double)r["Entgeltbetrag"]));
      }

      [Fact]
      public void P21SpeichernSchreibtDieselbenZeilen()
      {
         var p21 = Lade21();
         string ausgabe = TestUmgebung.NeuerOrdner();

         // Writes in the format just loaded, with an empty list of cases in a date range and no
         // background worker.
         p21.DoWrite21(ausgabe, p21.GetFormatByFormatString(p21.P21FormatAktuell), new List<FallInDatumBereich>(), "", "", null);

         foreach (var datei in new[] { "fall.csv", "fab.csv", "icd.csv", "ops.csv" })
         {
            Assert.Equal(Dateien[datei], File.ReadAllLines(Path.Combine(ausgabe, datei)).Skip(1));
         }

         // Saving adds the invoice total (00000000) and care total (00PFLEGE) rows of each case.
         var entgelte = File.ReadAllLines(Path.Combine(ausgabe, "entgelte.csv")).Skip(1).ToList();
         // The files are compared sorted, so the position of the added total rows does not matter.
         Assert.Equal(Dateien["entgelte.csv"].OrderBy(z => z), entgelte.Where(z => !z.Contains(";00000000;") && !z.Contains(";00PFLEGE;")).OrderBy(z => z));
         string summeF1 = entgelte.Single(z => z.Contains(";F1;") && z.Contains(";00000000;"));
         // The quantity field counts: 3120,45 + 12,5 × 2 = 3145,45, where a plain sum would give
         // 3132,95.
         Assert.Equal("3145,45", summeF1.Split(';')[6]);
      }

      [Fact]
      public void AbgebrochenesSpeichernMitFallaenderungBehaeltEntgelte()
      {
         var p21 = Lade21();
         int entgelte = p21.DsFalldaten.Tables["Ent"].Rows.Count;
         // Cancellation is requested before the write starts, so DoWrite21 sees a pending cancel
         // from the first check on.
         var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
         worker.CancelAsync();

         p21.DoWrite21(TestUmgebung.NeuerOrdner(), p21.GetFormatByFormatString(p21.P21FormatAktuell), new List<FallInDatumBereich>(), "", "", worker, fallEdit: new FallEdit());

         // Even when cancelled with a FallEdit given, the loaded fee table keeps its row count.
         Assert.Equal(entgelte, p21.DsFalldaten.Tables["Ent"].Rows.Count);
      }

      /// <summary>
      /// The second case drops the last empty field of an OPS line: ten fields where the 2019
      /// layout has eleven.
      /// </summary>
      [Theory]
      [InlineData("fall.csv", null, "fall.csv ist nicht vorhanden")]
      [InlineData("ops.csv", "260100023;771234000;DRG;F1;2019;5-900.04;;201903011000;;", "sollte 11 Felder haben, hat aber 10 Felder")]
      public void FehlendeDateiOderFalscheFeldanzahlWirdGemeldet(string datei, string inhalt, string meldung)
      {
         string falldatei = P21Schreiben(_ordner, Dateien);
         if (inhalt == null)
         {
            File.Delete(Path.Combine(_ordner, datei));
         }
         else
         {
            File.WriteAllLines(Path.Combine(_ordner, datei), new[] { inhalt });
         }

         // Any exception type passes; only its message is checked.
         var fehler = Assert.ThrowsAny<Exception>(() => new P21(string.Empty).Load21(falldatei, null, out _));
         Assert.Contains(meldung, fehler.Message);
      }

      [Fact]
      public void GrpDateiLaden()
      {
         var p21 = Lade21();
         string grp = Path.Combine(TestUmgebung.NeuerOrdner(), "faelle.grp");
         // The count is the number of loaded cases; the out list collects errors and has to stay
         // empty.
         p21.WriteGrp(p21.FallAnzahl(), grp, false, new List<FallInDatumBereich>(), null, null, out var fehler);
         Assert.Empty(fehler);

         var geladen = new P21(string.Empty);
         geladen.LoadGrp(grp, false, null, out _);

         Assert.Equal(2, geladen.FallAnzahl());
         // Case numbers count from 1 here, so 2 is F2.
         var fall = geladen.GetCaseNr(2, out _);
         Assert.Equal("F2", fall.Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"]);
         Assert.Equal(260100023, fall.Tables["Fall"].Rows[0]["IK"]);
         // The GRP format keeps codes without punctuation.
         Assert.Equal("S7200", fall.Tables["Icd"].Rows[0]["ICD-Kode"]);
         // "5-790.2f" loses its dash and dot but keeps the lower-case letter.
         Assert.Equal("57902f", fall.Tables["Ops"].Rows[0]["OPS-Kode"]);
         Assert.Equal("HA1500", fall.Tables["Fab"].Rows[0]["FAB"]);
         Assert.Equal(7450.1, (double)fall.Tables["Ent"].Rows[0]["Entgeltbetrag"]);
      }

      [Fact]
      public void GrpDateiUeberschreibenUndLesen()
      {
         string grp = Path.Combine(_ordner, "fall.grp");
         var handler = new GrpFileHandler();
         // Both cases go to the same path; reading afterwards has to give the values of the second
         // write.
         foreach (string nr in new[] { "1", "2" })
         {
            handler.GenerateFile(grp, new GrpFile
            {
               FallDaten = new Fall { IK = 260100023, Entgeltbereich = "DRG", Krankenhaus_internes_Kennzeichen = "F" + nr, VersichertenID = "V" + nr, Patientennummer = "P" + nr, Geburtsdatum = "15.03.1980", Geschlecht = 'w', Aufnahmeanlass = 'E', Fallzusammenführung = 'N' },
               FallGenDaten = new FallGenDaten { EBR = "DRG" }
            });
         }

         var fall = ((GrpFile)handler.ReadFile(grp)).FallDaten;
         Assert.Equal("F2", fall.Krankenhaus_internes_Kennzeichen);
         Assert.Equal("V2", fall.VersichertenID);
         Assert.Equal("P2", fall.Patientennummer);
      }

      [Fact]
      public void GrpDateiMitFehlerImFallWirdNichtGeschrieben()
      {
         // A birth date without dots can't be split into year and month: no partial file.
         string grp = Path.Combine(_ordner, "fehler.grp");
         // A false result and no file on disk: nothing of the failed case is left behind.
         Assert.False(new GrpFileHandler().GenerateFile(grp, new GrpFile
         {
            FallDaten = new Fall { IK = 260100023, Entgeltbereich = "DRG", Geburtsdatum = "19800315" },
            FallGenDaten = new FallGenDaten { EBR = "DRG" }
         }));
         Assert.False(File.Exists(grp));
      }

      [Fact]
      public void GdrDateiLaden()
      {
         // One case in the GDR layout before 2013: 227 fields separated by ';'.
         var felder = Enumerable.Repeat("", 227).ToArray();
         felder[0] = "201903010800";
         felder[1] = "201903051000";
         felder[2] = "15.05.1960";
         felder[15] = "G1";
         felder[19] = "019";
         felder[20] = "2";
         felder[21] = "I10.90";
         felder[22] = "E11.90";
         // OPS code, side and date are joined by colons inside one field.
         felder[71] = "5-900.04:L:201903011000";
         felder[176] = "260100023";
         felder[184] = "1";
         // Fee type, from and to dates, count and a last value, joined by colons.
         felder[185] = "70F62C00:20190301:20190305:1:0";
         // The department key with its admission and discharge times; the loader returns "0100" as
         // FAB.
         felder[215] = "0100:201903010800:201903051000";
         string gdr = Path.Combine(_ordner, "fall.gdr");
         File.WriteAllText(gdr, string.Join(";", felder) + Environment.NewLine);

         var p21 = new P21(string.Empty);
         p21.LoadGdr(gdr, null, "");

         Assert.Equal(1, p21.FallAnzahl());
         var fall = p21.GetFirstCase();
         Assert.Equal("G1", fall.Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"]);
         // No field says DRG; the loader fills the fee area itself.
         Assert.Equal("DRG", fall.Tables["Fall"].Rows[0]["Entgeltbereich"]);
         Assert.Equal(new[] { "I10.90", "E11.90" }, fall.Tables["Icd"].Rows.Cast<System.Data.DataRow>().Select(r => r["ICD-Kode"]));
         Assert.Equal("5-900.04", fall.Tables["Ops"].Rows[0]["OPS-Kode"]);
         Assert.Equal("70F62C00", fall.Tables["Ent"].Rows[0]["Entgeltart"]);
         Assert.Equal("0100", fall.Tables["Fab"].Rows[0]["FAB"]);
      }
   }
}
