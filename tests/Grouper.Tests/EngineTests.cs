/*
 * Builds one hospital case as a DataSet and runs it through each engine. GebeFall fills the case
 * tables, and BeginnGroup turns them into the input string that the grouper, the coding check and
 * the batch check read. The grouper, CoCheckApi, CoCheckBatch and CoCheckPlusApi tests each pair
 * an init call with an exit or cleanup call in finally, so no engine stays initialised after a
 * failed assertion. The Mapping tests stand apart and pass codes straight in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Norbemex.CoCheck;
using Norbemex.Grouper;
using Norbemex.Grouper.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>
   /// Grouping (grouper), coding check (CoCheck) and code mapping (Mapping), on the
   /// stand-ins of the native engines under stubs/ (the build puts libcodecheck.so and codeb
   /// beside the test assembly). The batch check sets DRGHOME: tests that set environment
   /// variables share the collection "Umgebungsvariablen" so they don't run at the same time.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class EngineTests
   {
      /// <summary>
      /// A case in the tables the program reads from Feldbeschreibung.xml: man, 64, admitted
      /// 10.01.2024, discharged 15.01.2024, main diagnosis I21.0, secondary E11.90 and R07.4 (or
      /// the ones given), an OR procedure.
      /// </summary>
      private static DataSet GebeFall(P21 p21, params string[] nebendiagnosen)
      {
         // Clone copies only the table schema from Feldbeschreibung.xml, not rows, so the case
         // starts empty and every value below is set by column index.
         var ds = p21.DsFalldaten.Clone();
         var fall = ds.Tables["Fall"].NewRow();
         fall[0] = 260100011;
         fall[2] = "DRG";
         fall[3] = "4711";
         fall[7] = 1960;
         fall[8] = 1;
         fall[9] = "m";
         fall[12] = "202401100800";
         fall[13] = "E";
         fall[14] = "0101";
         fall[18] = "202401150900";
         fall[19] = "019";
         fall[21] = 64;
         ds.Tables["Fall"].Rows.Add(fall);
         // The case number 260100011 and the key 4711 recur in every table's rows; they link the
         // Fab, Icd and Ops rows to the Fall row.
         ds.Tables["Fab"].Rows.Add(260100011, "", "DRG", "4711", "", "0100", "202401100800", "202401150900");
         // Any nebendiagnosen given replace both defaults. Eingabestring("O24.4") yields only
         // I21.0 as HD and O24.4 as ND.
         if (nebendiagnosen.Length == 0)
            nebendiagnosen = new[] { "E11.90", "R07.4" };
         // The main diagnosis is always added first, so Icd rows come in the order HD, then the
         // NDs as given. The sequence check on Icd_grp relies on this order.
         foreach (var (art, kode) in new[] { ("HD", "I21.0") }.Concat(nebendiagnosen.Select(nd => ("ND", nd))))
         {
            var icd = ds.Tables["Icd"].NewRow();
            icd[0] = 260100011;
            icd[3] = "4711";
            icd[4] = art;
            icd[6] = kode;
            icd[9] = "A";
            ds.Tables["Icd"].Rows.Add(icd);
         }
         var ops = ds.Tables["Ops"].NewRow();
         ops[0] = 260100011;
         ops[3] = "4711";
         ops[5] = "5-470.11";
         ops[7] = "202401110000";
         ops[12] = "A";
         ds.Tables["Ops"].Rows.Add(ops);
         return ds;
      }

      private static P21 NeuesP21() => new P21(Path.Combine(TestUmgebung.RepoRoot, "drghome", "Feldbeschreibung.xml"));

      /// <summary>The case string the program hands to the grouper and the coding check.</summary>
      private static string Eingabestring(params string[] nebendiagnosen)
      {
         var p21 = NeuesP21();
         var beginnGroup = new BeginnGroup(new grouper());
         // BuildInString only builds the string into GetInString; GroupInit is never called on
         // this grouper instance.
         beginnGroup.BuildInString(GebeFall(p21, nebendiagnosen), "2024", p21);
         return beginnGroup.GetInString;
      }

      [Theory]
      [InlineData("1")]
      [InlineData("4")]   // with alternative DRGs per diagnosis
      public void GruppierungFuelltDieErgebnistabellen(string gruppierungsoption)
      {
         var p21 = NeuesP21();
         var grp = new grouper { GOPT = gruppierungsoption };
         // GroupInit gets a fresh folder per run and must return 0 before grouping is attempted.
         Assert.Equal(0, grp.GroupInit(TestUmgebung.NeuerOrdner()));
         try
         {
            var ds = new BeginnGroup(grp).GetGrouperErgebnisse(GebeFall(p21), "2024", p21);

            var ergebnis = ds.Tables["Fall_grp"].Rows[0];
            Assert.Equal("4711", ergebnis[3]);
            Assert.Equal("05", ergebnis[4]);                     // MDC of I21.0
            Assert.Matches("^F01[A-C]$", (string)ergebnis[5]);   // partition O
            // Admission 10.01 08:00 to discharge 15.01 09:00 gives 5 days.
            Assert.Equal(5, ergebnis[42]);                       // days of stay
            Assert.Equal(new[] { "I21.0", "E11.90", "R07.4" }, ds.Tables["Icd_grp"].Rows.Cast<DataRow>().Select(r => r[4]));
            Assert.Equal("5-470.11", ds.Tables["Ops_grp"].Rows[0][4]);
            Assert.Equal("0100", ds.Tables["Fab_grp"].Rows[0][4]);
            var drgEntgelt = ds.Tables["Ent_grp"].Rows[0];
            // The first fee code is 7010 plus the DRG, e.g. DRG F01B gives 7010F01B.
            Assert.Equal("7010" + ergebnis[5], drgEntgelt[4]);
            // The cost weight of the first fee goes to Fall_grp column 46.
            Assert.Equal(Converting.ConvertToDouble(drgEntgelt[10]), (double)ergebnis[46], 4);
            Assert.NotEmpty(ds.Tables["Erfb_grp"].Rows);
            // Alternative DRGs: each diagnosis as main diagnosis.
            var alternativen = ds.Tables["Icd_grp"].Rows.Cast<DataRow>().Select(r => r[11] as string).ToList();
            // Only option 4 fills column 11 of every Icd_grp row; with option 1 each row's column
            // 11 must be null.
            if (gruppierungsoption == "4")
               Assert.All(alternativen, drg => Assert.False(string.IsNullOrEmpty(drg)));
            else
               Assert.All(alternativen, Assert.Null);
         }
         finally
         {
            // GroupExit runs even when an assertion above throws, so the next test can initialise
            // again.
            grp.GroupExit();
         }
      }

      [Fact]
      public void LeererGrouperausgabestringWirftAusnahme()
      {
         // Assert.Throws matches the exact type, so a subclass of Exception would fail this test.
         Assert.Throws<Exception>(() => new grouper().OutStringToDataSet("", new DataSet()));
      }

      [Fact]
      public void KodierpruefungMeldetDiagnoseDieNichtZumGeschlechtPasst()
      {
         // O24.4 is given to the male case from GebeFall, and the check is expected to report it
         // as error 104.
         var fall = Eingabestring("O24.4");
         CoCheckApi.CocheckInit();
         try
         {
            // A negative return means failure, and fehler then becomes the assertion message.
            Assert.True(CoCheckApi.DoCocheck(fall, out var fehler) >= 0, fehler);
            var meldungen = CoCheckApi.GetCocheckergebnis(out _, out fehler);

            var meldung = Assert.Single(meldungen);
            Assert.Contains("O24.4", meldung.Fehlertext);
            Assert.Equal(104, meldung.FehlerId);
         }
         finally
         {
            CoCheckApi.CocheckExit();
         }
      }

      [Fact]
      public void KodierpruefungOhneInitialisierungMeldetFehler()
      {
         // Calling CocheckExit first leaves the API uninitialised whatever earlier tests did, so
         // DoCocheck must return -1 with an error text.
         CoCheckApi.CocheckExit();
         Assert.Equal(-1, CoCheckApi.DoCocheck(Eingabestring(), out var fehler));
         Assert.NotEmpty(fehler);
      }

      [Fact]
      public void KodierpruefungAlsBatchMeldetDoppelteDiagnose()
      {
         // On Unix the program checks through the batch program codeb in DRGHOME.
         var drgHome = Environment.GetEnvironmentVariable("DRGHOME");
         // codeb lies beside the test assembly, so DRGHOME points at the base directory. The old
         // value is restored in finally; if it was null, SetEnvironmentVariable removes the
         // variable.
         Environment.SetEnvironmentVariable("DRGHOME", AppDomain.CurrentDomain.BaseDirectory);
         var batch = new CoCheckBatch();
         try
         {
            Assert.True(batch.InitCocheck(out var fehler), fehler);
            // I21.0 as ND repeats the main diagnosis, which should give one message, 103.
            var meldungen = batch.DoCoCheck(Eingabestring("I21.0"), out fehler);

            Assert.True(meldungen != null, fehler);
            var meldung = Assert.Single(meldungen);
            Assert.Equal(103, meldung.FehlerId);
            Assert.Contains("I21.0", meldung.Fehlertext);
         }
         finally
         {
            batch.DoCleanUp();
            Environment.SetEnvironmentVariable("DRGHOME", drgHome);
         }
      }

      [Fact]
      public void CoCheckPlusKorrigiertDoppeltesEntgeltDerRechnung()
      {
         var p21 = NeuesP21();
         var ds = GebeFall(p21);
         p21.FillFallGen(ds);
         // FillFallGen runs first; then one final bill and, below, two identical ZE0101 fees of
         // 100 are added to the case.
         ds.Tables["Rechnung"].Rows.Add(260100011, "", "DRG", "4711", 7, "R-7", "20240120", "Schlussrechnung", 5200.0);
         for (int i = 0; i < 2; i++)
            ds.Tables["Ent"].Rows.Add(260100011, null, "DRG", "4711", null, "ZE0101", "100", "20240111", "20240111", "1", null, null, "0", null, null, null, "7");

         CoCheckPlusApi.CoCheckPlusInit();
         try
         {
            // The expected correction sets ANZAHL to 0 and credits -100 for one fee, which amounts
            // to removing one of the two identical entries.
            Assert.True(CoCheckPlusApi.CoCheckPlusAusfuehren(ds, out var fehler, out var ergebnis), fehler);

            var entry = Assert.Single(ergebnis);
            Assert.Equal(CoCheckPlusReturnEnum.Korrektur, entry.Ergebnis);
            var korrigiert = Assert.Single(entry.Rke);
            Assert.Equal("ZE0101", korrigiert.ENTGELTART);
            Assert.Equal(0, korrigiert.ANZAHL);
            Assert.Equal(-100.0, Assert.Single(entry.Rkr).KORR_BETR);
         }
         finally
         {
            CoCheckPlusApi.CoCheckPlusExit();
         }
      }

      [Theory]
      [InlineData("-1", "-2", "A00", "A009")]          // Icd1
      [InlineData("-22", "-21", "162030", "162000")]  // Ops22
      [InlineData("-1", "-2", "UNBEKANNT", "UNBEKANNT")]
      public void MappingFuehrtKodesInDieZielversion(string von, string nach, string kode, string erwartet)
      {
         // A code of only digits goes to MapOps, anything else to MapIcd. UNBEKANNT therefore goes
         // to MapIcd and comes back unchanged.
         var ergebnis = kode.All(char.IsDigit)
            ? Mapping.MapOps(short.Parse(von), short.Parse(nach), kode)
            : Mapping.MapIcd(short.Parse(von), short.Parse(nach), kode);

         // The result is compared as a sequence, so exactly one mapped code must come back.
         Assert.Equal(new[] { erwartet }, ergebnis);
      }
   }
}
