/*
 * Tests the program start against the repository's drghome folder. This covers the DRGHOME check,
 * reading the shipped configuration files, SQLite connections from config.ini under DRGPARAM, and
 * the full XML start: input file, DataSet, grouping and output file, which is then read back.
 * Further tests check the XML start's argument rules and the parser that sets the global start
 * switches. Each StartTests instance points DRGHOME and DRGPARAM at the repository and restores
 * them in Dispose. The Umgebungsvariablen collection keeps tests that change environment variables
 * or global settings from running in parallel.
 */
using System;
using System.IO;
using Norbemex.Grouper;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.ProgrammStartEnde;
using Norbemex.Grouper.Xml;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>The start: DRGHOME check, configuration files of the shipped DRGHOME read by the
   /// start's own code, and the XML start (input XML to grouped output XML).</summary>
   [Collection("Umgebungsvariablen")]
   public class StartTests : IDisposable
   {
      /// <summary>
      /// Field initializers run before the constructor body, so the previous values are captured
      /// before they are overwritten. xUnit creates one instance per test, so each test restores
      /// its own saved values.
      /// </summary>
      private readonly string _drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
      private readonly string _drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
      private readonly string _drgHome = Path.Combine(TestUmgebung.RepoRoot, "drghome");
      private readonly string _drgParam = Path.Combine(TestUmgebung.RepoRoot, "drghome", "param");

      public StartTests()
      {
         // These are process-wide settings, seen by every thread, until Dispose sets them back.
         Environment.SetEnvironmentVariable("DRGHOME", _drgHome);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParam);
      }

      public void Dispose()
      {
         // Setting a variable to null removes it, so a variable that was unset before the test is
         // unset again afterwards.
         Environment.SetEnvironmentVariable("DRGHOME", _drgHomeAlt);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParamAlt);
      }

      [Fact]
      public void StartLiestDieKonfigurationsdateienDerAusgeliefertenDrgHome()
      {
         // Starting from false makes the later assertion prove that reading the shipped files set
         // the option to true.
         Konfigurationen.DbOptionen.DbGrpMeldung = false;

         // As MainForm.KonfigurationsdateienEinlesen does for the P21 Info variant.
         UpdateInfo.Einlesen();
         UhrzeitenInfo.Einlesen();
         LizenznehmerInfo.Einlesen();
         ZusatzEntgelteInfo.Einlesen();
         OptionenConfigIni.Einlesen(false);

         Assert.True(Konfigurationen.DbOptionen.DbGrpMeldung);
         // After the shipped DRGHOME has been read, the DRG list of additional charges is empty.
         Assert.Empty(Norbemex.Grouper.Datentypen.ZusatzEntgelte.Drg.Zusatz);
      }

      /// <summary>
      /// Worked values: Aufnahmedatum "03.01.2024 14:30" becomes "202401031430"; PSYCH true gives
      /// Entgeltbereich "PSY"; USER.DATE "06.01.2024" becomes OPS date "20240106"; the
      /// oSecondBaserate option "250.5|01.01.2024|31.12.2024" gives BasisfallwertPEPP 250.5.
      /// </summary>
      private const string Eingabe =
         "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
         "<GetDRG><Info Version=\"1.0\" Beschreibung=\"Test\" />" +
         "<PatientData><Items><Item Id=\"SEX\" Name=\"Geschlecht\">w</Item><Item Name=\"Fall-ID\">F1</Item></Items></PatientData>" +
         "<CaseData><Items><Item Name=\"IKZ\">261234567</Item><Item Name=\"Aufnahmedatum\">03.01.2024 14:30</Item>" +
         "<Item Name=\"Entlassungsdatum\">20.01.2024 10:00</Item><Item Id=\"ADT\">03.01.2024</Item><Item Id=\"PSYCH\">true</Item></Items></CaseData>" +
         "<Sets><Set><Diagnoses><Diagnosis Code=\"F32.2\" /><Diagnosis Code=\"I10.00\" /></Diagnoses>" +
         "<Procedures><Procedure Code=\"9-607\"><Items><Item Id=\"USER.DATE\">06.01.2024</Item></Items></Procedure></Procedures></Set></Sets>" +
         "<Options><Option Beschreibung=\"oSecondBaserate\">250.5|01.01.2024|31.12.2024</Option></Options>" +
         "</GetDRG>";

      [Fact]
      public void XmlStartVonDerEingabedateiBisZurGruppiertenAusgabedatei()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         var ein = Path.Combine(ordner, "ein.xml");
         var aus = Path.Combine(ordner, "aus.xml");
         File.WriteAllText(ein, Eingabe);

         // Both -in: and -out: are present, so this counts as an XML start. AufrufparameterOk then
         // validates the parsed paths.
         Assert.True(XmlFunktionen.StartMitXmlAufrufparametern(new[] { "-in:" + ein, "-out:" + aus }, out var parameter));
         Assert.True(XmlFunktionen.AufrufparameterOk(parameter, out _));

         var xml = XmlFunktionen.GetEingabedateiAlsKlasse(parameter.Eingabedatei);
         var p21 = new P21(Path.Combine(TestUmgebung.RepoRoot, "drghome", "Feldbeschreibung.xml"));
         var ds = XmlFunktionen.ConvertXmlKlasseZuDataSet(p21, xml);

         var fall = ds.Tables["Fall"].Rows[0];
         // The comparison is between a boxed int and the cell object, so it passes only when the
         // IK column holds an Int32 and not a string.
         Assert.Equal(261234567, fall[DtColumns.Fall.IK.POS]);
         Assert.Equal("w", fall[DtColumns.Fall.Geschlecht.POS]);
         Assert.Equal("PSY", fall[DtColumns.Fall.Entgeltbereich.POS]);
         Assert.Equal("202401031430", fall[DtColumns.Fall.Aufnahmedatum.POS]);
         Assert.Equal(250.5, Converting.ConvertToDouble(ds.Tables["Fall_gen"].Rows[0][DtColumns.Fall_gen.BasisfallwertPEPP.POS]));
         Assert.Equal(2, ds.Tables["Icd"].Rows.Count);
         Assert.Equal("9-607", ds.Tables["Ops"].Rows[0][DtColumns.Ops.OPSKode.POS]);
         Assert.Equal("20240106", ds.Tables["Ops"].Rows[0][DtColumns.Ops.OPSDatum.POS]);

         // Grouping as XmlStartDurchfuehren does it (version AUFDAT), on the grouper stand-in.
         var grp = new grouper();
         // GroupInit returns 0 on success; the fresh folder keeps the grouper's files apart from
         // other runs.
         Assert.Equal(0, grp.GroupInit(TestUmgebung.NeuerOrdner()));
         try
         {
            var ergebnis = new BeginnGroup(grp).GetGrouperErgebnisse(ds, "AUFDAT", p21);
            XmlFunktionen.AusgabedateiErzeugen(parameter.Ausgabedatei, XmlFunktionen.XmlKlasseAusGruppierungsergebnisErzeugen(grp, ergebnis, xml));

            // The output is read back with the same reader used for the input, which also checks
            // that the written file parses.
            var ausgabe = XmlFunktionen.GetEingabedateiAlsKlasse(aus);
            Assert.Equal("1.0", ausgabe.Info.Version);
            Assert.Equal("ICD-10-GM 2024", ausgabe.General.DiagnoseVersion);
            Assert.Equal(ergebnis.Tables["Fall_grp"].Rows[0][DtColumns.Fall_grp.DRG.POS], ausgabe.PaymentData.Drg.Item.Value);
         }
         finally
         {
            // In a finally block so that GroupExit follows GroupInit even when an assertion fails.
            grp.GroupExit();
         }
      }

      [Fact]
      public void DrgHomeMussAlsOrdnerVorhandenSein()
      {
         // With the constructor's DRGHOME, the repository folder exists.
         Assert.True(AppStart.CheckDrghome(out _, out var exitCode));
         Assert.Equal(ExitCodes.Ok, exitCode);

         // A subfolder that was never created inside a fresh temp folder, so the folder is
         // guaranteed missing. Dispose restores the variable afterwards.
         Environment.SetEnvironmentVariable("DRGHOME", Path.Combine(TestUmgebung.NeuerOrdner(), "fehlt"));
         Assert.False(AppStart.CheckDrghome(out var meldung, out exitCode));
         Assert.Equal(ExitCodes.DrghomeFehlt, exitCode);
         Assert.Contains("Verzeichnis nicht gefunden", meldung);
      }

      [Theory]
      [InlineData("GETDRG", "GETDRGPWD", EnumDatenbank.GetDrg, "getdrg.db3")]
      [InlineData("STAMM", "STAMMPWD", EnumDatenbank.Stammdaten, "stamm.db3")]
      public void DatenbankverbindungKommtAusConfigIniMitDrgParam(string eintrag, string eintragPwd, EnumDatenbank datenbank, string datei)
      {
         var info = new DatenbankInfo(eintrag, eintragPwd);
         // The entry names choose which database's lines are read from config.ini in the DRGPARAM
         // folder.
         info.Einlesen(Path.Combine(_drgParam, "config.ini"), datenbank);

         var db = new Datenbank(info.ConnectionString, datenbank);
         Assert.Equal(EnumDatenbankArt.SqLite, db.DatabaseType);
         // The database file is expected in the DRGPARAM folder under the file name given for that
         // entry.
         Assert.Equal(Path.Combine(_drgParam, datei), db.Datenbankname);
      }
   }

   /// <summary>The XML start's arguments (-in:file -out:file).</summary>
   public class XmlStartTests
   {
      /// <summary>
      /// In all three cases the result is false and parameter is null: -out is missing, -out comes
      /// before -in, or the first argument lacks -in:.
      /// </summary>
      [Theory]
      [InlineData("-in:a.xml")]
      [InlineData("-out:b.xml", "-in:a.xml")]
      [InlineData("a.xml", "-out:b.xml")]
      public void OhneInUndOutIstEsKeinXmlStart(params string[] args)
      {
         Assert.False(XmlFunktionen.StartMitXmlAufrufparametern(args, out var parameter));
         Assert.Null(parameter);
      }

      [Fact]
      public void XmlStartOhneAusgabedateiWirdAbgewiesen()
      {
         // A bare "-out" with no colon or file still makes this an XML start, but validation
         // rejects it with a hint naming the output file.
         Assert.True(XmlFunktionen.StartMitXmlAufrufparametern(new[] { "-in:a.xml", "-out" }, out var parameter));
         Assert.False(XmlFunktionen.AufrufparameterOk(parameter, out var hinweis));
         Assert.Contains("Ausgabedatei", hinweis);
      }
   }

   /// <summary>Start arguments: the parser of the start and the switches it sets (global settings).</summary>
   [Collection("Umgebungsvariablen")]
   public class AufrufparameterTests
   {
      [Fact]
      public void StartargumenteSetzenDieSchalterDesStarts()
      {
         var fallCsv = Path.Combine(TestUmgebung.NeuerOrdner(), "Fall.csv");
         File.WriteAllText(fallCsv, string.Empty);
         // Benutzerrolle and OeffneDateiAnPosition are global, so the finally block sets both back
         // to keep later tests from seeing "erfasser" or 7.
         var rolleVorher = Konfigurationen.Benutzerrolle;
         try
         {
            // The first argument is an existing Fall.csv, which makes this a P21 start. "-pos 7"
            // is stored in OeffneDateiAnPosition as 7.
            Assert.True(MainAnzeigeFunktionen.CheckArgs(new[] { fallCsv, "-L", "-d", "-pos", "7", "-rolle=erfasser" }, out var start));
            Assert.Equal(EnumArgsErstes.P21, start.ErstesArgument);
            Assert.Equal(7, Konfigurationen.OeffneDateiAnPosition);

            // fragen starts true and is expected to stay true, since no argument here turns it
            // off.
            bool letzterFall = false, dateiLoeschen = false, fragen = true, ole = false, vonPosition = false;
            Aufrufparameter.DoWeitereArgumente(start, ref letzterFall, ref dateiLoeschen, ref fragen, ref ole, ref vonPosition);

            // -pos wins over -L; -d deletes the parameter file afterwards.
            Assert.True(vonPosition);
            Assert.False(letzterFall);
            Assert.True(dateiLoeschen);
            Assert.True(fragen);
            Assert.Equal(Konfigurationen.BenutzerRolle.ERFASSER, Konfigurationen.Benutzerrolle);
         }
         finally
         {
            Konfigurationen.Benutzerrolle = rolleVorher;
            Konfigurationen.OeffneDateiAnPosition = -1;
         }
      }

      [Theory]
      [InlineData("daten/Fall.csv", true)]
      [InlineData("daten/FALL.CSV", true)]
      [InlineData("daten/ICD.csv", false)]
      public void P21DateienWerdenUeberDieFallCsvGeoeffnet(string datei, bool ok)
      {
         // Only the file name counts, case-insensitively: Fall.csv and FALL.CSV pass, ICD.csv does
         // not. The error text is empty exactly when the check passes.
         Assert.Equal(ok, Aufrufparameter.IsFallCsvOk(datei, out var fehler));
         Assert.Equal(ok, fehler.Length == 0);
      }
   }
}
