/*
 * Integration tests on real SQLite files. Each file is made in a new folder from one of the
 * shipped SQL scripts, so every test starts with only the script's data and no test sees another's
 * writes. Most tests go through Datenbank and the master-data classes exactly as the program does.
 * The GetLG tests also need the process-wide DRGPARAM variable; MitStammInDrgParam sets it and
 * restores it afterwards. Because it is process-wide, the class is in the "Umgebungsvariablen"
 * collection, whose tests xUnit runs one after another. Fall_speichern_und_wieder_oeffnen is
 * internal, so other test classes can run the same round trip on another Datenbank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Norbemex.GetLG;
using Norbemex.Grouper;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Stammdaten;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>
   /// Databases and master data: Datenbank on SQLite, master-data look-ups on the shipped schema
   /// scripts, the case database, service groups (GetLG) on a case the test builds.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class DatenbankTests
   {
      /// <summary>A .db3 in a new folder, made from a shipped script of drghome/param.</summary>
      private static string DbAusSkript(string skript, string ordner = null)
      {
         // The file takes the script's name with .db3, for example stamm.sql becomes stamm.db3.
         // Without a folder argument, a new folder is used each time.
         var datei = Path.Combine(ordner ?? TestUmgebung.NeuerOrdner(), Path.GetFileNameWithoutExtension(skript) + ".db3");
         using (var verbindung = new SQLiteConnection("Data Source=" + datei))
         {
            verbindung.Open();
            // The whole script is run as one command, so it may hold several statements, and the
            // connection is closed before the path is returned.
            using (var befehl = new SQLiteCommand(File.ReadAllText(Path.Combine(TestUmgebung.RepoRoot, "drghome", "param", skript)), verbindung))
               befehl.ExecuteNonQuery();
         }
         return datei;
      }

      /// <summary>
      /// Every call makes a new file, so two calls in one test give two separate databases.
      /// </summary>
      private static Datenbank Oeffne(string skript, EnumDatenbank art) => new Datenbank("Data Source=" + DbAusSkript(skript), art, true);

      [Fact]
      public void Datenbank_schreibt_und_liest_mit_Parametern_und_Transaktion()
      {
         var db = Oeffne("falldaten.sql", EnumDatenbank.Falldaten);
         Assert.Equal(EnumDatenbankArt.SqLite, db.DatabaseType);

         var einfuegen = db.GetDbCommand();
         einfuegen.CommandText = "INSERT INTO tFall (Fallnr, KHinternesKz, Nachname) VALUES (@nr, @kz, @name)";
         db.AddCommandParameter(einfuegen, "@nr", 10000);
         db.AddCommandParameter(einfuegen, "@kz", "F-4711");
         // The null value must be stored as NULL, which the read below sees as DBNull.
         db.AddCommandParameter(einfuegen, "@name", null);   // null goes in as NULL
         // Execute returns the number of rows affected, one for one insert.
         Assert.Equal(1, db.Execute(einfuegen));

         // A rolled back insert is gone, a committed one stays.
         db.BeginnTransaction();
         var zweiter = db.GetDbCommand();
         zweiter.CommandText = "INSERT INTO tFall (Fallnr, KHinternesKz) VALUES (10001, 'F-4712')";
         db.Execute(zweiter);
         db.RollbackTransaction();
         db.BeginnTransaction();
         var dritter = db.GetDbCommand();
         dritter.CommandText = "INSERT INTO tFall (Fallnr, KHinternesKz) VALUES (10002, 'X-1')";
         db.Execute(dritter);
         db.CommitTransaction();

         var lesen = db.GetDbCommand();
         lesen.CommandText = "SELECT Fallnr, Nachname FROM tFall WHERE KHinternesKz LIKE @kz ORDER BY Fallnr";
         db.AddCommandParameterWithLike(lesen, "@kz", "F-47");   // both sides: %F-47%
         var faelle = db.ExecuteSql(lesen, "tFall");
         // Only F-4711 matches: F-4712 was rolled back and X-1 does not contain F-47.
         Assert.Single(faelle.Rows);
         // SQLite returns integer columns as Int64, so the expected value is a long.
         Assert.Equal(10000L, faelle.Rows[0]["Fallnr"]);
         Assert.Equal(DBNull.Value, faelle.Rows[0]["Nachname"]);
         // The table holds the first insert and the committed 10002, two rows in all.
         Assert.Equal(2, db.ExecuteSql("SELECT * FROM tFall").Rows.Count);
      }

      [Fact]
      public void Sql_Text_wird_einmal_ausgefuehrt()
      {
         var db = Oeffne("falldaten.sql", EnumDatenbank.Falldaten);
         db.ExecuteSql("INSERT INTO tFall (Fallnr, KHinternesKz) VALUES (1, 'F-1')");
         // A single row proves that the plain-text overload does not run the statement twice.
         Assert.Single(db.ExecuteSql("SELECT * FROM tFall").Rows);
      }

      /// <summary>
      /// The stored key is F-4711. With the wildcard on the left, "%-47%" matches. Without it,
      /// "-47%" needs the key to start with -47, which it does not.
      /// </summary>
      [Theory]
      [InlineData("F-47", false, 1)]   // right side only: "F-47%"
      [InlineData("-47", true, 1)]
      [InlineData("-47", false, 0)]
      public void Like_Parameter_setzt_Platzhalter_nach_Seite(string wert, bool links, int treffer)
      {
         var db = Oeffne("falldaten.sql", EnumDatenbank.Falldaten);
         var einfuegen = db.GetDbCommand();
         einfuegen.CommandText = "INSERT INTO tFall (Fallnr, KHinternesKz) VALUES (1, 'F-4711')";
         db.Execute(einfuegen);
         var lesen = db.GetDbCommand();
         lesen.CommandText = "SELECT * FROM tFall WHERE KHinternesKz LIKE @kz";
         db.AddCommandParameterWithLike(lesen, "@kz", wert, links);
         Assert.Equal(treffer, db.ExecuteSql(lesen).Rows.Count);
      }

      [Fact]
      public void Datenbank_Fehler_werden_gemeldet()
      {
         var db = Oeffne("stamm.sql", EnumDatenbank.Stammdaten);
         // An unknown table does not surface as a SQLite exception but as a general Exception
         // carrying a German message.
         var ex = Assert.Throws<Exception>(() => db.ExecuteSql("SELECT * FROM gibtesnicht"));
         Assert.Contains("Fehler beim Ausführen der Datenbankabfrage", ex.Message);

         // A database file that cannot be opened: the test answers false with the reason.
         var fehlt = new Datenbank("Data Source=" + Path.Combine(TestUmgebung.NeuerOrdner(), "kein", "ordner.db3"), EnumDatenbank.GetDrg, true);
         Assert.False(fehlt.TestOpenDataBase(out string fehler));
         // The reason names the kind of database, here GetDRG.
         Assert.Contains("GetDRG", fehler);
      }

      /// <summary>
      /// How a connection string is taken apart: the type decides every branch of Datenbank. ODBC
      /// (MSDASQL) is the MySQL/MariaDB path; OleDb and SQL Server don't run here, their strings are
      /// still read and written back.
      /// </summary>
      [Theory]
      [InlineData("Data Source=/daten/stamm.db3", EnumDatenbankArt.SqLite, "/daten/stamm.db3", "", null)]
      [InlineData("Provider=MSDASQL;DRIVER={SQLite3 ODBC Driver};Database=/daten/getdrg.db3", EnumDatenbankArt.SqLite, "/daten/getdrg.db3", "", null)]
      [InlineData("Provider=MSDASQL;DRIVER={MariaDB ODBC 3.1 Driver};SERVER=127.0.0.1;PORT=3306;DATABASE=faelle;UID=grouper", EnumDatenbankArt.MySql, "faelle", "127.0.0.1", "3306")]
      [InlineData("Provider=MSOLEDBSQL;Data Source=db01,1433;Initial Catalog=faelle;User ID=sa", EnumDatenbankArt.SqlServer, "faelle", "db01", "1433")]
      [InlineData("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=C:\\daten\\faelle.accdb", EnumDatenbankArt.Access, "C:\\daten\\faelle.accdb", "", null)]
      [InlineData("Provider=SQLOLEDB.1;Data Source=srv;Initial Catalog=faelle", EnumDatenbankArt.OleDbSql, "faelle", "srv", null)]
      public void Verbindungszeichenfolge_bestimmt_Datenbankart(string verbindung, EnumDatenbankArt art, string datenbank, string server, string port)
      {
         // The strings are only parsed here, with false as the third argument. File databases give
         // an empty Server and a null Port. "db01,1433" is split at the comma into server and
         // port, and a MySQL port comes from PORT=. The OleDb SQL string has no port and gives
         // null.
         var db = new Datenbank(verbindung, EnumDatenbank.Falldaten, false);
         Assert.Equal(art, db.DatabaseType);
         Assert.Equal(datenbank, db.Datenbankname);
         Assert.Equal(server, db.Server);
         Assert.Equal(port, db.Port);
         if (art == EnumDatenbankArt.MySql)
            Assert.Equal("MariaDB ODBC 3.1 Driver", db.Driver);
      }

      [Fact]
      public void Stammdaten_Listen_des_Programmstarts_kommen_aus_getdrg()
      {
         var stammdaten = new GetDrgStammdaten(Oeffne("getdrg.sql", EnumDatenbank.GetDrg));
         var listen = stammdaten.GetComboboxItems();

         // The main window's lists come as 14 named tables, and none of them may be empty.
         Assert.Equal(14, listen.Tables.Count);
         foreach (DataTable liste in listen.Tables)
            Assert.NotEmpty(liste.Rows);
         // The main window preselects index 2 of these two lists.
         Assert.True(listen.Tables["tblGeschlecht"].Rows.Count > 2);
         // Row 2 of the admission-reason list must hold "E", because that row is what the window
         // preselects.
         Assert.Equal("E", listen.Tables["tblAufnahmeAnlass"].Rows[2][0]);
         // Column 1 of the second ICD-version row must name the 2025 catalogue.
         Assert.Equal(2025, stammdaten.GetIcdKatalogJahr(Convert.ToString(listen.Tables["tblICDVers"].Rows[1][1])));
      }

      [Fact]
      public void Stammdaten_Suche_nach_Code_Entgelt_und_Basisfallwert()
      {
         var getDrg = new GetDrgStammdaten(Oeffne("getdrg.sql", EnumDatenbank.GetDrg));
         // The lower-case "i21.0" finds the code, so the ICD search ignores case.
         var icd = getDrg.SearchIcdOnly("i21.0", "ICD-10-GM 2025").Tables["tblDiagnose"];
         Assert.Equal("Akuter transmuraler Myokardinfarkt der Vorderwand", icd.Rows[0]["sICDBez"]);
         Assert.Empty(getDrg.SearchIcdOnly("I21.0", "ICD-10-GM 2023").Tables["tblDiagnose"].Rows);   // not valid that year
         Assert.Equal("8-837.52", getDrg.SearchOpsOnly("8-837.52", "OPS 2025").Tables["tblOperation"].Rows[0]["sOPSMit"]);
         // Column 1 of the fee row holds the description for key 70010001 in 2025.
         Assert.Equal("Pflegeentgelt", getDrg.SearchEntgelteOnly("70010001", 2025, "").Rows[0][1]);
         Assert.StartsWith("Kreislauferkrankungen", Convert.ToString(getDrg.SearchDrg("F60B", "2024").Rows[0]["DRG"]));

         var stamm = new StammStammdaten(Oeffne("stamm.sql", EnumDatenbank.Stammdaten));
         // A fresh script database has a rate of 4350 with 250 for care for this IK on 2025-03-01,
         // and the hospital data for that day has one row with the same rate.
         var basisfallwert = stamm.GetBasisfallwert("tblbaserate", "260100023", new DateTime(2025, 3, 1), true);
         Assert.Equal(4350.0, basisfallwert.BasisfallWert);
         Assert.Equal(250.0, basisfallwert.BasisfallWertPflege);
         var krankenhaus = stamm.GetKrankenhausdaten(EnumAbrechnungsart.Drg, "260100023", new DateTime(2025, 3, 1));
         Assert.Single(krankenhaus.Rows);
         Assert.Equal("Musterkrankenhaus", krankenhaus.Rows[0]["Name"]);
         Assert.Equal(4350.0, Convert.ToDouble(krankenhaus.Rows[0]["Basisfallwert"]));
      }

      [Fact]
      public void Diagnosensuche_findet_Diagnosen_im_ersten_Jahr_ihrer_Gueltigkeit()
      {
         var getDrg = new GetDrgStammdaten(Oeffne("getdrg.sql", EnumDatenbank.GetDrg));
         var diagnosen = getDrg.SearchIcd(new IcdOpsSucheFilter { Suchbegriff = "J18" }, "ICD-10-GM 2024").Tables["tblDiagnose"];
         Assert.Equal("J18.9", Assert.Single(diagnosen.Rows.Cast<DataRow>())["ICD"]);
         Assert.Equal(2L, diagnosen.Rows[0]["CCLMIN"]);   // the joins filter on the same year
      }

      /// <summary>
      /// Writing the hospital master data (base rates, hospital-individual fees, new hospital) and
      /// reading it back; on SQLite the dates go in and out as yyyyMMdd text.
      /// </summary>
      [Fact]
      public void Stammdaten_Krankenhaus_schreiben_und_lesen()
      {
         // Dates are given as dd.MM.yyyy text. The class converts them for SQLite and back again.
         var stamm = new StammStammdaten(Oeffne("stamm.sql", EnumDatenbank.Stammdaten));
         const string ik = "260100023";

         stamm.InsertBasisfallwerte(new BindingList<Basisfallwert>
         {
            new Basisfallwert { Ik = ik, BasisfallWert = 4100, GueltigAb = "01.01.2023", GueltigBis = "31.12.2023", BasisfallWertPflege = 200 },
            new Basisfallwert { Ik = ik, BasisfallWert = 4600, GueltigAb = "01.01.2027", GueltigBis = "31.12.2027", BasisfallWertPflege = 270 },
            new Basisfallwert { Ik = ik, BasisfallWert = 1, GueltigAb = "kein Datum", GueltigBis = "31.12.2027" },   // skipped
         }, "tblbaserate", ik, true);
         // Only the two valid new periods come back. The rate from the script is gone, and the row
         // with "kein Datum" was not written.
         var basisfallwerte = stamm.GetBasisfallwerte("tblbaserate", ik, true);
         Assert.Equal(new[] { "01.01.2027", "01.01.2023" }, basisfallwerte.Select(b => b.GueltigAb));   // replaced, newest first
         Assert.Equal(270.0, basisfallwerte[0].BasisfallWertPflege);
         // After replacement neither 2023 nor 2027 covers 2025-06-01, so the rate found is 0,
         // where the fresh database gave 4350.
         Assert.Equal(0.0, stamm.GetBasisfallwert("tblbaserate", ik, new DateTime(2025, 6, 1)).BasisfallWert);

         stamm.InsertKhIndiv(new BindingList<KhIndivEntgelte>
         {
            new KhIndivEntgelte { Ik = ik, Entgelt = "80000002", Bezeichnung = "Neues Entgelt", GueltigAb = "01.01.2025", GueltigBis = "31.12.2025", Betrag = 99.5 },
         }, ik);
         // The fee is found inside its period, 01.06.2025, and not after it, 01.06.2026.
         Assert.Equal("80000002", stamm.GetKhIndiv(ik, "01.06.2025").Rows[0]["Schluessel"]);
         Assert.Empty(stamm.GetKhIndiv(ik, "01.06.2026").Rows);
         Assert.Equal("Neues Entgelt", stamm.GetBezeichnungVonKhindiv("80000002", new DateTime(2025, 6, 1)));

         // A second period of the same IK may not overlap the first one (both ends count).
         var neu = new KrankenhausInfo { Ik = "261100011", Name = "Neues Haus", Bundesland = "5", Ab = new DateTime(2024, 1, 1), Bis = new DateTime(2024, 12, 31) };
         Assert.False(stamm.KrankenhausExists(neu, out _));
         stamm.KrankenhausHinzufuegen(neu);
         // The new period starts on 2024-12-31, the last day of the first one. The one shared day
         // already counts as an overlap, and the message names the IK.
         Assert.True(stamm.KrankenhausExists(new KrankenhausInfo { Ik = "261100011", Ab = new DateTime(2024, 12, 31), Bis = new DateTime(2025, 12, 31) }, out string meldung));
         Assert.Contains("261100011", meldung);
         // Starting on 2025-01-01, the day after the first period ends, there is no overlap.
         Assert.False(stamm.KrankenhausExists(new KrankenhausInfo { Ik = "261100011", Ab = new DateTime(2025, 1, 1), Bis = new DateTime(2025, 12, 31) }, out _));
      }

      /// <summary>Fall and Fall_gen rows at the positions the program's §21 tables have.</summary>
      private static DataTable Tabelle(string name, int spalten)
      {
         // The columns are named only Feld0, Feld1, … and have type string, so the loaded values
         // are compared by position as text.
         var tabelle = new DataTable(name);
         for (var i = 0; i < spalten; i++)
            tabelle.Columns.Add("Feld" + i);
         return tabelle;
      }

      /// <summary>
      /// Saves a case with FallStammdaten and opens it again the way the main window does
      /// (position, then FalldatenDbZuDs): the fields come back at their places.
      /// </summary>
      internal static void Fall_speichern_und_wieder_oeffnen(Datenbank db)
      {
         var fallStammdaten = new FallStammdaten(db);
         var fall = Tabelle("Fall", 50);
         var fallGen = Tabelle("Fall_gen", 30);
         var f = fall.Rows.Add();
         var g = fallGen.Rows.Add();
         // Column 7 (birth year) is left empty on purpose. The check at the end expects it to be
         // filled from the birth date in Fall_gen column 15.
         f[0] = "260100023"; f[1] = "770000000"; f[3] = "F-1"; f[4] = "A123456789"; f[9] = "w"; f[10] = "12345";
         f[12] = "202403010800"; f[13] = "E"; f[14] = "0101"; f[17] = "0"; f[18] = "202403081000"; f[19] = "019"; f[21] = "54"; f[25] = "24";
         g[5] = "-23"; g[6] = "-24"; g[8] = "HA"; g[12] = "4200.5"; g[15] = "01.02.1970"; g[17] = "Erika"; g[18] = "Muster"; g[19] = "1";

         // The next free number is read first and then used as the case number for the insert.
         var fallnummer = fallStammdaten.GetFallNrFuerNeuenFall();
         fallStammdaten.InsertIntoFall(fall, fallGen, fallnummer, 2024);
         // Only UpdateFallnummerId moves the counter on, which is why the next free number is one
         // higher afterwards.
         fallStammdaten.UpdateFallnummerId(fallnummer);
         Assert.Equal(fallnummer + 1, fallStammdaten.GetFallNrFuerNeuenFall());
         // The saved case is found again by its key prefix "F-". It is the only case, so the first
         // row holds its position.
         var position = Convert.ToInt32(fallStammdaten.SelectPositionVonFallnummerLike("F-", true).Rows[0][0]);

         var geladen = Tabelle("Fall", 50);
         var geladenGen = Tabelle("Fall_gen", 30);
         // Loading goes from the position to the row and then into new tables, the same steps the
         // main window takes.
         FalldatenDbZuDs.AddFallZuDataSet(geladen, geladenGen, fallStammdaten.SelectFallVonPosition(position).Rows[0], out _);
         foreach (var i in new[] { 0, 1, 3, 4, 9, 10, 12, 13, 14, 18, 19, 21, 25 })
            Assert.Equal(f[i], geladen.Rows[0][i]);
         foreach (var i in new[] { 5, 6, 8, 12, 15, 17, 18, 19 })
            Assert.Equal(g[i], Convert.ToString(geladenGen.Rows[0][i]));
         // The birth date 01.02.1970 stored for the case gives the year "1970" in column 7.
         Assert.Equal("1970", Convert.ToString(geladen.Rows[0][7]));   // birth year from the stored birth date
      }

      [Fact]
      public void Falldatenbank_SQLite_speichert_und_oeffnet_einen_Fall()
      {
         // The same round trip runs here on the SQLite case database made from falldaten.sql.
         Fall_speichern_und_wieder_oeffnen(Oeffne("falldaten.sql", EnumDatenbank.Falldaten));
      }

      /// <summary>
      /// The extended case search counts the cases that the filtered save then writes: a secondary
      /// diagnosis excluded beside a main diagnosis, and several billing areas at once.
      /// </summary>
      [Theory]
      [InlineData("Hauptdiagnose", "I10", "Nebendiagnosen", "-E11", 1)]
      [InlineData("Entgeltbereich", "BesEinr;PSY", null, null, 2)]
      public void Erweiterte_Fallsuche_zaehlt_die_gefilterten_Faelle(string feld1, string wert1, string feld2, string wert2, int anzahl)
      {
         var db = Oeffne("falldaten.sql", EnumDatenbank.Falldaten);
         var einfuegen = db.GetDbCommand();
         einfuegen.CommandText = "INSERT INTO tFall (Fallnr, KHinternesKz, Abrechnungsart) VALUES (1, 'F-1', '1'), (2, 'F-2', '2'), (3, 'F-3', '3');"
            + "INSERT INTO tICD (Fallnr, Lfdnr, Code, Art) VALUES (1, 1, 'I10', 'H'), (1, 2, 'E11', 'N'), (2, 1, 'I10', 'H'), (2, 2, 'J18', 'N'), (3, 1, 'K35', 'H'), (3, 2, 'E11', 'N')";
         db.Execute(einfuegen);
         var filter = new System.Collections.Generic.Dictionary<string, string> { [feld1] = wert1 };
         if (feld2 != null)
            filter[feld2] = wert2;

         Assert.Equal(anzahl, new FallStammdaten(db).GetMaxAnzahlFaelleGefiltert(filter, out var fehler));
         // The error text comes back empty, not null, when counting succeeds.
         Assert.Equal(string.Empty, fehler);
      }

      /// <summary>A case in the layout GetLG reads (tables Fall, Fall_gen, Icd, Ops, Fab, Lg).</summary>
      private static DataSet Fall(string hauptdiagnose, string ops, string fachabteilung)
      {
         var ds = new DataSet();
         var fall = ds.Tables.Add("Fall");
         // GetLG finds these fields by column name. The placeholder columns "4" to "11" keep
         // Aufnahmedatum at position 12, as in the program's tables.
         foreach (var spalte in new[] { "IK", "Entlassender-Standort", "Entgeltbereich", "KH-internes-Kennzeichen", "4", "5", "6", "7", "8", "9", "10", "11", "Aufnahmedatum", "Aufnahmeanlass", "Aufnahmegrund" })
            fall.Columns.Add(spalte);
         fall.Rows.Add("260100023", "770000000", "DRG", "F-1", null, null, null, null, null, null, null, null, "202403010800", "E", "0101");
         var fallGen = ds.Tables.Add("Fall_gen");
         foreach (var spalte in new[] { "0", "1", "2", "3", "4", "ICD-Version", "entlassende Fachabteilung" })
            fallGen.Columns.Add(spalte);
         // The ICD version -23 and the discharging department sit at the named columns 5 and 6.
         fallGen.Rows.Add(null, null, null, null, null, "-23", fachabteilung);
         ds.Tables.Add("Icd").Columns.Add("ICD-Kode");
         ds.Tables["Icd"].Rows.Add(hauptdiagnose);
         // Every test case gets I10 as a second diagnosis after the main diagnosis it names.
         ds.Tables["Icd"].Rows.Add("I10");
         ds.Tables.Add("Ops").Columns.Add("OPS-Kode");
         if (ops != null)
            ds.Tables["Ops"].Rows.Add(ops);
         var fab = ds.Tables.Add("Fab");
         for (var i = 0; i < 8; i++)
            fab.Columns.Add(i.ToString());
         // One department stay, "HA" plus the department number, from 202403010800 to
         // 202403080900, about seven days.
         fab.Rows.Add(null, null, null, null, null, "HA" + fachabteilung, "202403010800", "202403080900");
         // Lg starts empty with the result columns, and GetLG adds its result row here.
         var lg = ds.Tables.Add("Lg");
         foreach (var spalte in new[] { "Entgeltbereich", "Entlassender-Standort", "IK", "KH-internes-Kennzeichen", "Leistungsgruppennummer", "Leistungsgruppenbezeichnung",
                                        "Leistungsbereichnummer", "Leistungsbereichbezeichnung", "Leistungsgruppen-Systemjahr", "Leistungsgruppen-Definition" })
            lg.Columns.Add(spalte);
         return ds;
      }

      /// <summary>
      /// GetLG as the main window calls it: the stamm database comes from config.ini in DRGPARAM
      /// (entry STAMM with %DRGPARAM%, as shipped). Definition first, then department, then the
      /// default group; unknown systematik and an empty case are refused.
      /// </summary>
      [Theory]
      [InlineData("I21.0", "8-837.52", "0100", "NRW", 0, "3", "ICD HD: I21%, OPS: 8-837%")]
      [InlineData("K35.8", "5-470.01", "1500", "NRW", 0, "14", "FAB: 1500")]
      [InlineData("J18.9", null, "0100", "NRW", 0, "1", "Standard Leistungsgruppe")]
      [InlineData("I21.0", null, "0100", "NRW", 0, "1", "Standard Leistungsgruppe")]   // OPS criterion not met
      [InlineData("I21.0", "8-837.52", "0100", "BUND", -2, null, null)]
      public void Leistungsgruppe_eines_Falls(string hd, string ops, string fab, string systematik, int rc, string lgNummer, string definition)
      {
         // I21.0 with 8-837.52 meets a definition and gets group 3. K35.8 in department 1500 gets
         // 14 through the department. J18.9, or I21.0 without the OPS, falls back to the default
         // group 1. The systematik BUND gives -2 and no row.
         MitStammInDrgParam(() =>
         {
            var fall = Fall(hd, ops, fab);
            Assert.Equal(rc, GetLG.Get(fall, systematik, "2024"));
            var lg = fall.Tables["Lg"];
            if (lgNummer == null)
            {
               Assert.Empty(lg.Rows);
               return;
            }
            Assert.Single(lg.Rows);
            Assert.Equal(lgNummer, lg.Rows[0]["Leistungsgruppennummer"]);
            Assert.Equal(definition, lg.Rows[0]["Leistungsgruppen-Definition"]);
            // The result row carries the case's internal key F-1.
            Assert.Equal("F-1", lg.Rows[0]["KH-internes-Kennzeichen"]);

            fall.Tables["Fall"].Rows.Clear();
            // With no case row left, the result is -3 even with "AUFDAT" as the year.
            Assert.Equal(-3, GetLG.Get(fall, systematik, "AUFDAT"));
         });
      }

      /// <summary>A stay with an impossible date counts as no stay; the longest other stay decides.</summary>
      [Fact]
      public void Leistungsgruppe_nach_Fachabteilung_trotz_unmoeglichem_Datum()
      {
         MitStammInDrgParam(() =>
         {
            var fall = Fall("K35.8", "5-470.01", "1500");
            // This second stay would be longer (30 February to 10 March) than the seven-day stay
            // in 1500. Since 20240230 is not a real date it does not count, and department 1500
            // still decides.
            fall.Tables["Fab"].Rows.Add(null, null, null, null, null, "HA0100", "20240230", "20240310");
            Assert.Equal(0, GetLG.Get(fall, "NRW", "2024"));
            Assert.Single(fall.Tables["Lg"].Rows);
            Assert.Equal("FAB: 1500", fall.Tables["Lg"].Rows[0]["Leistungsgruppen-Definition"]);
         });
      }

      /// <summary>Runs the action with DRGPARAM on a new folder holding stamm.db3 and a config.ini whose STAMM entry names it, as shipped.</summary>
      private static void MitStammInDrgParam(Action aktion)
      {
         // The old value is kept, even when it is null, so the finally block can put the process
         // back as it was.
         var drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
         var param = TestUmgebung.NeuerOrdner();
         DbAusSkript("stamm.sql", param);
         // The placeholder %DRGPARAM% is written literally, as in the shipped file, so the lookup
         // of the stamm database has to expand it from the environment.
         File.WriteAllText(Path.Combine(param, "config.ini"), "[CONNECTION]\nSTAMM=Data Source=%DRGPARAM%/stamm.db3\n");
         // The variable is process-wide, which is why the class belongs to the serial
         // "Umgebungsvariablen" collection.
         Environment.SetEnvironmentVariable("DRGPARAM", param);
         try
         {
            aktion();
         }
         finally
         {
            // Setting the saved null removes the variable again when it did not exist before.
            Environment.SetEnvironmentVariable("DRGPARAM", drgParamAlt);
         }
      }
   }
}
