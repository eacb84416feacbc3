using System;
using System.IO;
using Norbemex.Grouper;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.Xml;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>The start: configuration files of the shipped DRGHOME, read by the start's own code.</summary>
   [Collection("Umgebungsvariablen")]
   public class StartTests : IDisposable
   {
      private readonly string _drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
      private readonly string _drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
      private readonly string _drgHome = Path.Combine(TestUmgebung.RepoRoot, "drghome");
      private readonly string _drgParam = Path.Combine(TestUmgebung.RepoRoot, "drghome", "param");

      public StartTests()
      {
         Environment.SetEnvironmentVariable("DRGHOME", _drgHome);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParam);
      }

      public void Dispose()
      {
         Environment.SetEnvironmentVariable("DRGHOME", _drgHomeAlt);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParamAlt);
      }

      [Fact]
      public void StartLiestDieKonfigurationsdateienDerAusgeliefertenDrgHome()
      {
         Konfigurationen.DbOptionen.DbGrpMeldung = false;

         // As MainForm.KonfigurationsdateienEinlesen does for the P21 Info variant.
         UpdateInfo.Einlesen();
         UhrzeitenInfo.Einlesen();
         LizenznehmerInfo.Einlesen();
         ZusatzEntgelteInfo.Einlesen();
         OptionenConfigIni.Einlesen(false);

         Assert.True(Konfigurationen.DbOptionen.DbGrpMeldung);
         Assert.Empty(Norbemex.Grouper.Datentypen.ZusatzEntgelte.Drg.Zusatz);
      }

      [Theory]
      [InlineData("GETDRG", "GETDRGPWD", EnumDatenbank.GetDrg, "getdrg.db3")]
      [InlineData("STAMM", "STAMMPWD", EnumDatenbank.Stammdaten, "stamm.db3")]
      public void DatenbankverbindungKommtAusConfigIniMitDrgParam(string eintrag, string eintragPwd, EnumDatenbank datenbank, string datei)
      {
         var info = new DatenbankInfo(eintrag, eintragPwd);
         info.Einlesen(Path.Combine(_drgParam, "config.ini"), datenbank);

         var db = new Datenbank(info.ConnectionString, datenbank);
         Assert.Equal(EnumDatenbankArt.SqLite, db.DatabaseType);
         Assert.Equal(Path.Combine(_drgParam, datei), db.Datenbankname);
      }
   }

   /// <summary>The XML start (-in:file -out:file): input XML to case tables, output XML written.</summary>
   public class XmlStartTests
   {
      private const string Eingabe =
         "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
         "<GetDRG><Info Version=\"1.0\" Beschreibung=\"Test\" />" +
         "<PatientData><Items><Item Id=\"SEX\" Name=\"Geschlecht\">w</Item><Item Name=\"Fall-ID\">F1</Item></Items></PatientData>" +
         "<CaseData><Items><Item Name=\"IKZ\">261234567</Item><Item Name=\"Aufnahmedatum\">03.05.2019 14:30</Item>" +
         "<Item Id=\"PSYCH\">true</Item></Items></CaseData>" +
         "<Sets><Set><Diagnoses><Diagnosis Code=\"F32.2\" /><Diagnosis Code=\"I10.00\" /></Diagnoses>" +
         "<Procedures><Procedure Code=\"9-607\"><Items><Item Id=\"USER.DATE\">06.05.2019</Item></Items></Procedure></Procedures></Set></Sets>" +
         "<Options><Option Beschreibung=\"oSecondBaserate\">250.5|01.01.2019|31.12.2019</Option></Options>" +
         "</GetDRG>";

      [Fact]
      public void XmlStartLiestEingabedateiInDieFalltabellenUndSchreibtAusgabedatei()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         var ein = Path.Combine(ordner, "ein.xml");
         var aus = Path.Combine(ordner, "aus.xml");
         File.WriteAllText(ein, Eingabe);

         Assert.True(XmlFunktionen.StartMitXmlAufrufparametern(new[] { "-in:" + ein, "-out:" + aus }, out var parameter));
         Assert.True(XmlFunktionen.AufrufparameterOk(parameter, out _));

         var xml = XmlFunktionen.GetEingabedateiAlsKlasse(parameter.Eingabedatei);
         var p21 = new P21(Path.Combine(TestUmgebung.RepoRoot, "drghome", "Feldbeschreibung.xml"));
         var ds = XmlFunktionen.ConvertXmlKlasseZuDataSet(p21, xml);

         var fall = ds.Tables["Fall"].Rows[0];
         Assert.Equal(261234567, fall[DtColumns.Fall.IK.POS]);
         Assert.Equal("w", fall[DtColumns.Fall.Geschlecht.POS]);
         Assert.Equal("PSY", fall[DtColumns.Fall.Entgeltbereich.POS]);
         Assert.Equal("201905031430", fall[DtColumns.Fall.Aufnahmedatum.POS]);
         Assert.Equal(250.5, Converting.ConvertToDouble(ds.Tables["Fall_gen"].Rows[0][DtColumns.Fall_gen.BasisfallwertPEPP.POS]));
         Assert.Equal(2, ds.Tables["Icd"].Rows.Count);
         Assert.Equal("9-607", ds.Tables["Ops"].Rows[0][DtColumns.Ops.OPSKode.POS]);
         Assert.Equal("20190506", ds.Tables["Ops"].Rows[0][DtColumns.Ops.OPSDatum.POS]);

         XmlFunktionen.AusgabedateiErzeugen(parameter.Ausgabedatei, new XmlKlasse { Info = xml.Info });
         Assert.Equal("1.0", XmlFunktionen.GetEingabedateiAlsKlasse(aus).Info.Version);
      }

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
         Assert.True(XmlFunktionen.StartMitXmlAufrufparametern(new[] { "-in:a.xml", "-out" }, out var parameter));
         Assert.False(XmlFunktionen.AufrufparameterOk(parameter, out var hinweis));
         Assert.Contains("Ausgabedatei", hinweis);
      }
   }
}
