/*
 * Drives the program's dialogs and the helper functions behind them against a small set of §21
 * case files and copies of the shipped SQLite databases. Each test instance gets a fresh folder,
 * German culture and DRGHOME/DRGPARAM pointing at the repository's drghome tree, and puts all of
 * them back when disposed. Case data comes from the Dateien tables, which are written to disk and
 * loaded into a P21 object. Dialog internals are reached through two reflection helpers that read
 * private controls and call private handlers. Message boxes are collected through Dialoge, and the
 * pseudonymisation test pumps its own UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ErweiterteOptionen;
using Norbemex.Grouper.Exportieren;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.P21Filtern;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Zusammenführung;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// The dialogs' jobs through their own code: case search (database), extended search, §21 filter, export,
   /// merging, base rates, hospital-individual fees, DRG case counts, ICD/OPS search.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class DialogTests : IDisposable
   {
      /// <summary>
      /// Field initializers run before the constructor body, so these hold the values from before
      /// the constructor changes them, and Dispose restores exactly those.
      /// </summary>
      private readonly string _drgHomeAlt = Environment.GetEnvironmentVariable("DRGHOME");
      private readonly string _drgParamAlt = Environment.GetEnvironmentVariable("DRGPARAM");
      /// <summary>
      /// Captured here because the constructor switches the current thread to de-DE, on which
      /// decimal commas such as "3500,5" in the assertions depend.
      /// </summary>
      private readonly CultureInfo _kulturAlt = Thread.CurrentThread.CurrentCulture;
      /// <summary>
      /// A new folder per test: xUnit builds a new instance for every test, and File.Copy in
      /// Datenbankkopie throws if the target exists, so each database can be copied once per test.
      /// </summary>
      private readonly string _ordner = TestUmgebung.NeuerOrdner();
      /// <summary>
      /// Points to the shipped parameter folder; Datenbankkopie copies from it and GetDrg opens
      /// getdrg.db3 there directly.
      /// </summary>
      private static readonly string Param = Path.Combine(TestUmgebung.RepoRoot, "drghome", "param");

      /// <summary>
      /// Semicolon-separated §21 tables keyed by IK, location, billing area and case number. F1 and
      /// X13 share the insured ID A123456789 and admission months March and April, F2 is a
      /// different patient admitted 20.03.2019, and amounts use decimal commas.
      /// </summary>
      private static readonly Dictionary<string, string[]> Dateien = new Dictionary<string, string[]>
      {
         ["fall.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;A123456789;;101575519;1960;5;w;12345;Musterstadt;201903010800;E;0101;N;;;201903051000;019;;58;P1;0;0;;;;;;0;0;;0",
            "260100023;771234000;DRG;F2;B987654321;;101575519;1971;11;m;54321;Beispielort;201903200900;N;0107;N;;;201903241100;019;;47;P2;0;12;;;;;;0;0;;1,5",
            "260100023;771234000;DRG;X13;A123456789;;101575519;1960;5;w;12345;Musterstadt;201904010800;E;0101;N;;;201904031000;019;;58;P1;0;0;;;;;;0;0;;0"
         },
         ["fab.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;771234000;HA0100;201903010800;201903051000;N",
            "260100023;771234000;DRG;F2;771234000;HA1500;201903200900;201903241100;J",
            "260100023;771234000;DRG;X13;771234000;HA0100;201904010800;201904031000;N"
         },
         ["icd.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;HD;2019;I10.90;;;;;",
            "260100023;771234000;DRG;F1;ND;2019;E11.90;;;;;",
            "260100023;771234000;DRG;F2;HD;2019;S72.00;L;;;;",
            "260100023;771234000;DRG;X13;HD;2019;I10.90;;;;;"
         },
         ["ops.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;2019;5-900.04;;201903011000;;;",
            "260100023;771234000;DRG;F2;2019;5-790.2f;L;201903201100;;;"
         },
         ["entgelte.csv"] = new[]
         {
            "260100023;771234000;DRG;F1;101575519;70F62C00;3120,45;20190301;20190305;1;0;",
            "260100023;771234000;DRG;F2;101575519;70I08F00;7450,1;20190320;20190324;1;0;"
         }
      };

      /// <summary>
      /// Sets the environment and culture for each test. The Umgebungsvariablen collection keeps
      /// tests that change these process-wide values from running in parallel.
      /// </summary>
      public DialogTests()
      {
         // DRGHOME and DRGPARAM are process-wide, so a test that changes DRGPARAM itself affects
         // only the rest of its own run, because Dispose resets it.
         Environment.SetEnvironmentVariable("DRGHOME", Path.Combine(TestUmgebung.RepoRoot, "drghome"));
         Environment.SetEnvironmentVariable("DRGPARAM", Param);
         // The expected strings below, such as "3120,45" and "01.01.2019", come from formatting
         // under this culture.
         Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
      }

      /// <summary>
      /// Restores what the constructor and the tests changed, including DRGPARAM after a test
      /// pointed it at its own folder.
      /// </summary>
      public void Dispose()
      {
         Environment.SetEnvironmentVariable("DRGHOME", _drgHomeAlt);
         Environment.SetEnvironmentVariable("DRGPARAM", _drgParamAlt);
         Thread.CurrentThread.CurrentCulture = _kulturAlt;
         // The §21 filter dialog test stores its filter in the static Konfigurationen, which would
         // otherwise filter every later load in the process.
         Konfigurationen.P21FilterSettings.P21Filter = new P21Filter();
      }

      /// <summary>
      /// Loads the three cases F1, F2 and X13 unless a filter is given, which is applied while
      /// loading.
      /// </summary>
      private P21 Lade21(P21Filter filter = null)
      {
         var p21 = new P21(string.Empty);
         // P21Schreiben writes the Dateien tables into the test folder, and its return value is
         // the case file Load21 reads.
         p21.Load21(P21Schreiben(_ordner, Dateien), null, filter, out _);
         return p21;
      }

      /// <summary>A copy of a shipped SQLite database, opened as the program opens it.</summary>
      private Datenbank Datenbankkopie(string datei, EnumDatenbank art)
      {
         // Tests write to the copy, so the shipped database in Param stays unchanged for other
         // tests.
         string kopie = Path.Combine(_ordner, datei);
         // Throws if the copy already exists, so the same file can't be copied twice within one
         // test.
         File.Copy(Path.Combine(Param, datei), kopie);
         return new Datenbank("Data Source=" + kopie, art);
      }

      /// <summary>
      /// Reads a field, such as a designer control, by its name. A misspelt name leaves GetField
      /// returning null, so the test fails with a NullReferenceException rather than an assertion.
      /// </summary>
      private static T Feld<T>(object form, string name) =>
         (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

      /// <summary>
      /// Only non-public instance methods are searched. Exceptions thrown by the called method
      /// arrive wrapped in a TargetInvocationException, and out parameters are written back into
      /// args.
      /// </summary>
      private static object Aufruf(object form, string methode, params object[] args) =>
         form.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

      // ---------------------------------------------------------------- case search (case database)

      [Fact]
      public void FallsucheInDerFalldatenbankExaktUndTeilweise()
      {
         // The case database is a fresh copy, so the saved case count is exactly the three loaded
         // cases.
         var p21 = Lade21();
         var fallStammdaten = new FallStammdaten(Datenbankkopie("falldaten.db3", EnumDatenbank.Falldaten));

         // An empty message means the save succeeded; the count check that follows confirms all
         // three rows landed.
         FalldatenDbFunktionen.SaveAllInDb(p21, fallStammdaten, new BeginnGroup(null), null, false, false, new List<FallInDatumBereich>(), out string meldung, false);
         Assert.Equal(string.Empty, meldung);
         // F1, F2 and X13 give a maximum case count of 3.
         Assert.Equal(3, fallStammdaten.GetMaxAnzahlFaelle());

         // Partial search with "F" matches F1 and F2 but not X13; exact search needs the whole
         // number, so "F" finds nothing and "F2" finds one.
         Assert.Equal(2, FalldatenDbFunktionen.HoleAllePositionWoFallnummerLike(fallStammdaten, "F", true).Length);
         Assert.Empty(FalldatenDbFunktionen.HoleAllePositionWoFallnummerLike(fallStammdaten, "F", false));
         Assert.Single(FalldatenDbFunktionen.HoleAllePositionWoFallnummerLike(fallStammdaten, "F2", false));
         // An empty search term gives null, not an empty array, so callers must handle both.
         Assert.Null(FalldatenDbFunktionen.HoleAllePositionWoFallnummerLike(fallStammdaten, "", true));

         // The case found is loaded back from the database into the case tables.
         var ds = p21.DsFalldaten.Clone();
         // Position 2 is the second saved case, F2, as the asserts below show. The clone gives the
         // case tables' schema without rows to load into.
         Assert.True(FalldatenDbFunktionen.LoadFallVonPosition(new List<string>(), fallStammdaten, ds, 2, out string fehler, out _), fehler);
         Assert.Equal("F2", ds.Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"]);
         Assert.Equal("S72.00", ds.Tables["Icd"].Rows[0]["ICD-Kode"]);
         Assert.Equal("5-790.2f|L", ds.Tables["Ops"].Rows[0]["OPS-Kode"] + "|" + ds.Tables["Ops"].Rows[0]["Lokalisation"]);
      }

      // ---------------------------------------------------------------- extended case search

      [Theory]
      [InlineData("Fallnummer", "F", "F1 F2")]
      [InlineData("Fallnummer", "F;-2", "F1")]
      [InlineData("Hauptdiagnose", "I10;S72", "F1 F2 X13")]
      [InlineData("Aufnahmedatum", "15.03.2019-31.03.2019", "F2")]
      [InlineData("Alter in Jahren", ">50", "F1 X13")]
      [InlineData("Alter in Jahren", "47", "F2")]
      public void ErweiterteFallsucheFiltertDieGeladenenFaelle(string spalte, string eingabe, string erwartet)
      {
         // Builds the search table from every loaded case and filters it with a DataView, as the
         // extended search does.
         var p21 = Lade21();
         var erstellen = new ErweiterteFallsucheErstelleDataTable();
         var tabelle = erstellen.ErstelleDatatable();
         // Case positions are 1-based and run up to FallAnzahl inclusive.
         for (int i = 1; i <= p21.FallAnzahl(); i++)
         {
            tabelle = erstellen.DataTableFuellen(tabelle, p21.GetCaseNr(i, out _), false);
         }

         // The theory names a column either by its ColumnName or by its Caption, such as "Alter in
         // Jahren", and the filter needs the ColumnName.
         string spaltenname = tabelle.Columns.Cast<DataColumn>().Single(c => c.ColumnName == spalte || c.Caption == spalte).ColumnName;
         // Worked cases: "F;-2" keeps F1 and F2 for "F", then drops F2 for "-2". ">50" keeps ages
         // 58 (F1, X13) against 47 (F2). "I10;S72" accepts either code, so all three cases match.
         var sicht = new DataView(tabelle) { RowFilter = Filter.GetFilterErweiterteSuche(new Dictionary<string, string> { [spaltenname] = eingabe }) };

         // Rows stay in load order, so the expected strings list cases in that order.
         Assert.Equal(erwartet, string.Join(" ", sicht.Cast<DataRowView>().Select(r => r["Fallnummer"])));
      }

      // ---------------------------------------------------------------- §21 filter

      [Fact]
      public void P21FilterDialogSpeichertDenFilterUndDasLadenBeachtetIhn()
      {
         // The case number file lists F1 and X13, one per line, for the dialog's file option.
         string nummern = Path.Combine(_ordner, "nummern.txt");
         File.WriteAllLines(nummern, new[] { "F1", "X13" });

         // The dialog's controls are set directly, then its OK handler runs as if the button had
         // been clicked.
         using (var dialog = new P21Filteranzeige())
         {
            Feld<CheckBox>(dialog, "cbFilterVerwenden").Checked = true;
            Feld<CheckBox>(dialog, "cbZeitraumVerwenden").Checked = true;
            Feld<DateTimePicker>(dialog, "dtpAufnahmeVon").Value = new DateTime(2019, 3, 1);
            Feld<DateTimePicker>(dialog, "dtpAufnahmeBis").Value = new DateTime(2019, 3, 31);
            Feld<DateTimePicker>(dialog, "dtpEntlassungVon").Value = new DateTime(2019, 3, 1);
            Feld<DateTimePicker>(dialog, "dtpEntlassungBis").Value = new DateTime(2019, 12, 31);
            Feld<TextBox>(dialog, "tbDatei").Text = nummern;
            Feld<RadioButton>(dialog, "rbLaden").Checked = true;

            // The handler is called with a null sender; on success it writes the filter into
            // Konfigurationen and sets DialogResult to OK.
            Aufruf(dialog, "btnBestaetigen_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
         }

         // Read from the static configuration, which Dispose resets to a new P21Filter afterwards.
         var filter = Konfigurationen.P21FilterSettings.P21Filter;
         Assert.True(filter.FilterVerwenden && filter.ZeitraumVerwenden && filter.FallnummernVerwenden);
         Assert.Equal(new[] { "F1", "X13" }, filter.FallnummernListe);
         // The upper admission date 31.03.2019 is stored as 23:59:59 so that admissions during the
         // whole last day still pass.
         Assert.Equal(new DateTime(2019, 3, 31, 23, 59, 59), filter.AufnahmeBis);

         // Only F1 is admitted in March and listed in the case number file.
         var p21 = Lade21(filter);
         Assert.Equal(1, p21.FallAnzahl());
         Assert.Equal("F1", p21.GetFirstCase().Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"]);
      }

      /// <summary>
      /// Each row sets the three billing-area boxes, the admission and discharge ranges and the
      /// case number file, then expects FilterOk's message. Null means the check passes.
      /// </summary>
      [Theory]
      [InlineData(true, true, true, "2019-03-01", "2019-03-31", null, "mindestens einen Entgeltbereich")]
      [InlineData(false, false, false, "2019-04-01", "2019-03-31", null, "Aufnahmedatum von muss vor dem Aufnahmedatum bis")]
      [InlineData(false, false, false, "2019-03-01", "2019-03-31", "fehlt.txt", "existiert nicht")]
      [InlineData(true, true, false, "2019-03-01", "2019-03-31", null, null)]
      public void P21FilterDialogPrueftDieEingaben(bool ohneDrg, bool ohnePsy, bool ohnePia, string von, string bis, string datei, string meldung)
      {
         using (var dialog = new P21Filteranzeige())
         {
            // With all three boxes checked the billing-area check fails; with cbPia unchecked it
            // passes, and with none checked the date check is the one that fails.
            Feld<CheckBox>(dialog, "cbDrg").Checked = ohneDrg;
            Feld<CheckBox>(dialog, "cbPsy").Checked = ohnePsy;
            Feld<CheckBox>(dialog, "cbPia").Checked = ohnePia;
            Feld<CheckBox>(dialog, "cbZeitraumVerwenden").Checked = true;
            Feld<DateTimePicker>(dialog, "dtpAufnahmeVon").Value = DateTime.Parse(von, CultureInfo.InvariantCulture);
            Feld<DateTimePicker>(dialog, "dtpAufnahmeBis").Value = DateTime.Parse(bis, CultureInfo.InvariantCulture);
            Feld<DateTimePicker>(dialog, "dtpEntlassungVon").Value = DateTime.Parse(von, CultureInfo.InvariantCulture);
            Feld<DateTimePicker>(dialog, "dtpEntlassungBis").Value = DateTime.Parse(bis, CultureInfo.InvariantCulture);
            Feld<TextBox>(dialog, "tbDatei").Text = datei == null ? "" : Path.Combine(_ordner, datei);

            // FilterOk returns its message through an out parameter, which reflection writes back
            // into args[0].
            var args = new object[] { null };
            // In the second row the range 01.04.2019 to 31.03.2019 runs backwards; in the third
            // the named file does not exist in the test folder.
            bool ok = (bool)Aufruf(dialog, "FilterOk", args);

            // A null meldung means the inputs are valid, so FilterOk must return true and the
            // message is not checked.
            Assert.Equal(meldung == null, ok);
            if (meldung != null) Assert.Contains(meldung, (string)args[0]);
         }
      }

      // ---------------------------------------------------------------- pseudonymisation

      /// <summary>Pumps the UI thread until a message box appears, answers it with OK and returns its text.</summary>
      private static string WarteAufMeldung()
      {
         string text = null;
         // A Windows Forms timer ticks on the calling thread only while messages are pumped, which
         // the loop below does.
         using (var uhr = new System.Windows.Forms.Timer { Interval = 50 })
         {
            uhr.Tick += (o, e) =>
            {
               // MessageBoxForm is the form type Mono's MessageBox.Show opens; the visible one is
               // the box to answer.
               var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
               if (box == null) return;
               // The message text is read from the private msgbox_text field, and if that field
               // isn't there the form's caption is used.
               text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string ?? box.Text;
               // Setting DialogResult closes the modal box, so the code that showed it goes on.
               box.DialogResult = DialogResult.OK;
            };
            uhr.Start();
            // After 60 seconds without a box the loop gives up and returns null, which fails the
            // caller's equality assert.
            var ende = DateTime.Now.AddSeconds(60);
            while (text == null && DateTime.Now < ende)
            {
               // DoEvents lets the timer ticks, the worker's completion and the message box itself
               // run on this thread.
               Application.DoEvents();
               Thread.Sleep(10);
            }
         }
         return text;
      }

      /// <summary>
      /// Pseudonymises the written case files through the dialog into a second folder, then reloads
      /// the result and checks the new case numbers, the IK and the insured IDs.
      /// </summary>
      [Fact]
      public void PseudonymisierenSchreibtDieP21DateienMitNeuenFallnummern()
      {
         // The same case files as Lade21, but as a path, since the dialog reads them itself from
         // tbIn.
         string falldatei = P21Schreiben(_ordner, Dateien);
         string ausgabe = TestUmgebung.NeuerOrdner();
         // As in the program: the dialog lives on its own STA thread whose message loop gets the worker's result.
         Exception fehler = null;
         // The static invoke_control field is saved here and restored after the thread ends so
         // other tests keep the old control. Where the field does not exist, postFeld is null and
         // the null-conditional calls skip it.
         var postFeld = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
         var postAlt = postFeld?.GetValue(null);
         // Exceptions inside this thread are stored in fehler instead of escaping, since an
         // unhandled exception on another thread would end the test run rather than fail the test.
         var ui = new Thread(() =>
         {
            try
            {
               // Mono posts the worker's completion through one static control; it must belong to this thread (see Hauptfenster).
               var post = new Control();
               post.CreateControl();
               // The control is created on this thread before the dialog starts the worker, so the
               // posted completion runs in this thread's message loop.
               postFeld?.SetValue(null, post);
               // An empty P21 is passed because the dialog loads its own input from the file in
               // tbIn.
               using (var dialog = new Norbemex.Grouper.Pseudonymisierung.PseudoAnzeige(new P21(string.Empty), false, "", false, false, null, new List<string>(), false))
               {
                  Feld<TextBox>(dialog, "tbIn").Text = falldatei;
                  Feld<TextBox>(dialog, "tbOut").Text = ausgabe;
                  // "12345" is rejected by the IK check, which the error label and the still empty
                  // output folder show.
                  Feld<TextBox>(dialog, "tbIK").Text = "12345";
                  Aufruf(dialog, "btnStart_Click", null, EventArgs.Empty);
                  // An invalid IK is marked and nothing is written.
                  Assert.NotEmpty(Feld<Label>(dialog, "lbIkError").Text);
                  Assert.Empty(Directory.GetFiles(ausgabe));

                  // A valid IK lets the run start; WarteAufMeldung pumps messages until the
                  // success box appears.
                  Feld<TextBox>(dialog, "tbIK").Text = "260100099";
                  Aufruf(dialog, "btnStart_Click", null, EventArgs.Empty);
                  Assert.Equal("Pseudonymisieren war erfolgreich.", WarteAufMeldung());
               }
            }
            catch (Exception e)
            {
               fehler = e;
            }
         });
         // Windows Forms controls need a single-threaded apartment.
         ui.SetApartmentState(ApartmentState.STA);
         // The new thread would not otherwise run under the test's de-DE culture.
         ui.CurrentCulture = Thread.CurrentThread.CurrentCulture;
         ui.Start();
         // Join blocks until the dialog has been disposed and the thread has ended.
         ui.Join();
         postFeld?.SetValue(null, postAlt);
         // Rethrown on the test thread with the original as inner exception, so xUnit reports it
         // as a failure.
         if (fehler != null) throw new Exception(fehler.Message, fehler);

         var p21 = new P21(string.Empty);
         // This Load21 overload is given no filter, so all three pseudonymised cases are read
         // back.
         p21.Load21(Path.Combine(ausgabe, "fall.csv"), null, out _);
         var faelle = p21.DsFalldaten.Tables["Fall"].Rows.Cast<DataRow>().ToList();
         // New case numbers run from 10000000 in load order, one per case.
         Assert.Equal(new[] { "10000000", "10000001", "10000002" }, faelle.Select(r => r["KH-internes-Kennzeichen"].ToString()));
         Assert.All(faelle, r => Assert.Equal("260100099", r["IK"].ToString()));
         Assert.DoesNotContain(faelle, r => r["Versicherten-ID"].ToString() == "A123456789");
         Assert.Equal("S72.00", p21.GetCaseNr(2, out _).Tables["Icd"].Rows[0]["ICD-Kode"]);
      }

      // ---------------------------------------------------------------- export

      [Fact]
      public void ExportSchreibtKopfzeileUndEineZeileJeFall()
      {
         // Items picks the columns after the fixed key columns. Diagnosen.Alle writes every
         // diagnosis of a case, and Prozeduren.Anzahl 1 writes only the first procedure.
         var p21 = Lade21();
         string datei = Path.Combine(_ordner, "export.csv");
         // The three sections left empty write no columns of their own.
         var export = new ExportWriteType
         {
            Items = new List<string> { "Fall.Aufnahmedatum", "Icd.Diagnosen", "Ops.Prozedur.1" },
            Diagnosen = new ExportInnerClass { Standard = true, Alle = true },
            Prozeduren = new ExportInnerClass { Standard = true, Anzahl = 1 },
            Fachabteilungen = new ExportInnerClass(),
            Entgelte = new ExportInnerClass()
         };

         // The Fall table is passed as the table whose rows become lines, giving one line per
         // case.
         Assert.True(ExportFunktionen.WriteCsvFile(null, datei, p21, null, export, p21.DsFalldaten, new List<string> { "Fall" }, true, out string fehler, null, false, new List<string>()), fehler);

         // Read with the P21 object's encoding, the one the export writes with.
         var zeilen = File.ReadAllLines(datei, p21.Encoding);
         // The four key columns always come first, then one column per item: ICD-Kode for all
         // diagnoses and OPS-Kode.1 for the first procedure.
         Assert.Equal("IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Aufnahmedatum;ICD-Kode;OPS-Kode.1", zeilen[0]);
         Assert.Equal(new[]
         {
            "260100023;771234000;DRG;F1;201903010800;I10.90~E11.90;5-900.04",
            "260100023;771234000;DRG;F2;201903200900;S72.00;5-790.2f",
            "260100023;771234000;DRG;X13;201904010800;I10.90;"
         }, zeilen.Skip(1));
      }

      [Fact]
      public void ExportOhneFaelleMeldetFehler()
      {
         // Only the case tables' schema is needed, taken from a loaded P21.
         var p21 = Lade21();
         // Clone copies the tables' structure without any rows.
         var leer = p21.DsFalldaten.Clone();
         var export = new ExportWriteType { Items = new List<string>(), Diagnosen = new ExportInnerClass(), Prozeduren = new ExportInnerClass(), Fachabteilungen = new ExportInnerClass(), Entgelte = new ExportInnerClass() };

         // With no rows the export returns false and sets the message below.
         Assert.False(ExportFunktionen.WriteCsvFile(null, Path.Combine(_ordner, "leer.csv"), p21, null, export, leer, new List<string>(), false, out string fehler, null, false, new List<string>()));
         Assert.Equal("Es gibt keine Daten zum schreiben.", fehler);
      }

      // ---------------------------------------------------------------- merging cases

      [Fact]
      public void FallzusammenfuehrungBrauchtVersichertennummerUndWeitereFaelle()
      {
         // The merge looks for further cases with the same insured number; F2's is used by no
         // other case.
         var p21 = Lade21();
         // Patient number P2 occurs once: no further case to merge with.
         var einzeln = p21.GetCaseNr(2, out _);
         // Both failures are thrown as FZSException, whose message names the reason.
         var fehler = Assert.Throws<FZSException>(() => ZusammenFunktionen.StarteFallzusammenführung(einzeln, p21, null, false, null));
         Assert.Contains("wurden keine weiteren Fälle gefunden", fehler.Message);

         // Emptying column 23 of the case row makes the missing-number check fail before any
         // search for further cases.
         einzeln.Tables["Fall"].Rows[0][23] = "";
         fehler = Assert.Throws<FZSException>(() => ZusammenFunktionen.StarteFallzusammenführung(einzeln, p21, null, false, null));
         Assert.Contains("keine Versichertennummer", fehler.Message);

         // The merge program (the stand-in of stubs/Zusammenfuehrung) is built beside the program.
         Assert.True(ZusammenFunktionen.ShowFallZusammen());
      }

      // ---------------------------------------------------------------- base rates

      [Fact]
      public void BasisfallwerteInDerDatenbankNachAufnahmedatum()
      {
         // Two rates for one IK with adjoining yearly periods.
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         var werte = new BindingList<Basisfallwert>
         {
            new Basisfallwert { Ik = "260100023", BasisfallWert = 3500.5, Prozent = 0, BasisfallWertPflege = 160.1, GueltigAb = "01.01.2019", GueltigBis = "31.12.2019" },
            new Basisfallwert { Ik = "260100023", BasisfallWert = 3600, Prozent = 0, BasisfallWertPflege = 170, GueltigAb = "01.01.2020", GueltigBis = "31.12.2020" }
         };

         // Writes the list into tblbaserate for that IK; reading back returns both rows.
         Assert.True(BasisfallwerteFunktionen.InsertIntoDatenbank(werte, stamm, "tblbaserate", "260100023", true));

         Assert.Equal(2, BasisfallwerteFunktionen.DatenbankEinlesen(stamm, "tblbaserate", "260100023", true).Count);
         // Billing kind 1 on 01.06.2020 lies in the second period, so 3600 and 170 come back.
         var wert = BasisfallwerteFunktionen.GetBasisfallwertFuerFall(stamm, 1, "260100023", new DateTime(2020, 6, 1));
         Assert.Equal(3600, wert.BasisfallWert);
         Assert.Equal(170, wert.BasisfallWertPflege);
         // No period covers 2021, so an empty value with rate 0 is returned rather than null.
         Assert.Equal(0, BasisfallwerteFunktionen.GetBasisfallwertFuerFall(stamm, 1, "260100023", new DateTime(2021, 6, 1)).BasisfallWert);
         // PEPP (3) reads the PEPP table, other billing kinds get an empty value.
         Assert.Equal(0, BasisfallwerteFunktionen.GetBasisfallwertFuerFall(stamm, 3, "260100023", new DateTime(2020, 6, 1)).BasisfallWert);
         Assert.Null(BasisfallwerteFunktionen.GetBasisfallwertFuerFall(stamm, 2, "260100023", new DateTime(2020, 6, 1)).Ik);
      }

      [Fact]
      public void BasisfallwerteTextdateiUndGueltigkeitsregeln()
      {
         // Writes the base rates to a text file and reads them back, then checks the validation
         // helpers.
         string datei = Path.Combine(_ordner, "basis.txt");
         var werte = new BindingList<Basisfallwert>
         {
            new Basisfallwert { Ik = "260100023", BasisfallWert = 3500.5, Prozent = 1.5, BasisfallWertPflege = 160.1, GueltigAb = "01.01.2019", GueltigBis = "31.12.2019" },
            new Basisfallwert { Ik = "260100023", GueltigAb = "01.01.2020" }   // the unfinished last row is not written
         };

         // The second row has no rate or end date and is left out, so only one line is written.
         BasisfallwerteFunktionen.TextdateiSchreiben(werte, datei, true);
         var gelesen = BasisfallwerteFunktionen.TextdateiEinlesen(datei, true);

         // Exactly one rate is read back from the file just written.
         var wert = Assert.Single(gelesen);
         // Under de-DE the numbers read back format with decimal commas, so 3500.5 shows as
         // 3500,5.
         Assert.Equal("260100023|3500,5|1,5|160,1|01.01.2019|31.12.2019", $"{wert.Ik}|{wert.BasisfallWert}|{wert.Prozent}|{wert.BasisfallWertPflege}|{wert.GueltigAb}|{wert.GueltigBis}");
         // A missing file gives an empty list, not an exception.
         Assert.Empty(BasisfallwerteFunktionen.TextdateiEinlesen(Path.Combine(_ordner, "fehlt.txt"), true));

         // A second period of the same IK must not overlap the first.
         gelesen.Add(new Basisfallwert { Ik = "260100023" });
         // The list index 1 is the row just added. A period from 01.12.2019 overlaps the first
         // one, which ends on 31.12.2019, so the check returns false; starting on 01.01.2020 it
         // returns true.
         Assert.False(BasisfallwerteFunktionen.UeberschneidendesDatumPruefen(gelesen, "01.12.2019", "31.12.2020", 1));
         Assert.True(BasisfallwerteFunktionen.UeberschneidendesDatumPruefen(gelesen, "01.01.2020", "31.12.2020", 1));
         Assert.False(BasisfallwerteFunktionen.DatumTimespanUeberpruefen("01.02.2020", "01.01.2020"));
         // An empty IK passes when the second argument is true; "12345" fails.
         Assert.True(BasisfallwerteFunktionen.IkUeberpruefen("", true));
         Assert.False(BasisfallwerteFunktionen.IkUeberpruefen("12345"));
         // Day 32 is not a valid date, so the check fails.
         Assert.False(BasisfallwerteFunktionen.DatumGueltigUeberpruefen("32.01.2020"));
      }

      /// <summary>
      /// The dialog creates the missing period itself; the row must stay visible on its last valid
      /// day.
      /// </summary>
      [Fact]
      public void BasisfallwerteZeigenDenWertAmLetztenGueltigenTag()
      {
         // A hospital without base rates and a case admitted on 31.12.2025: the new row runs from 01.01.2025 to 31.12.2025.
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         // IK 261111111 has no base rates in the shipped database, so the dialog adds one row.
         using (var dialog = new Basisfallwerte(null, stamm, EnumAbrechnungsart.Drg, "261111111", true, "31.12.2025"))
         {
            dialog.Show();
            // The row ends on the admission date given, 31.12.2025.
            Assert.Equal("31.12.2025", Assert.Single(dialog.DataList).GueltigBis);
            Assert.True(dialog.AnyRowVisible(out _));
         }
      }

      /// <summary>
      /// Runs once with the OK button and once with the Return key.
      /// </summary>
      [Theory]
      [InlineData(false)]
      [InlineData(true)]
      public void BasisfallwerteBleibenOffenWennDasSpeichernScheitert(bool mitReturn)
      {
         // The hospital's IK is no valid IK: the edited base rate can't be saved, so OK or Return keeps the dialog and the edit.
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         // Dialoge collects the messages shown while it exists, so the warning appears in
         // Meldungen instead of a box.
         using (var dialoge = new Dialoge())
         using (var dialog = new Basisfallwerte(null, stamm, EnumAbrechnungsart.Drg, "12345", false, "01.06.2025"))
         {
            dialog.Show();
            var dgv = Feld<DataGridView>(dialog, "dgv");
            // Column 1 of the first row holds the rate; the edit goes straight into the bound
            // DataList.
            dgv[1, 0].Value = 4400.0;
            // The Return path first raises the grid's Enter handler, as focus entering the grid
            // would, then the form's key handler.
            if (mitReturn)
            {
               Aufruf(dialog, "dgv_Enter", dgv, EventArgs.Empty);
               Aufruf(dialog, "Basisfallwerte_KeyDown", dialog, new KeyEventArgs(Keys.Return));
            }
            else
               Feld<Button>(dialog, "btnOk").PerformClick();

            // Exactly one message, the IK warning, and the dialog stays open.
            Assert.Equal(new[] { "Bitte eine korrekte IK eingeben!" }, dialoge.Meldungen);
            Assert.True(dialog.Visible);
            // The close variant stays Abbrechen because saving failed.
            Assert.Equal(EnumBasisfallWertEnde.Abbrechen, dialog.CloseVariante);
            Assert.Equal(4400.0, dialog.DataList[0].BasisfallWert);
         }
      }

      // ---------------------------------------------------------------- hospital-individual fees

      private static KhIndivEntgelte Entgelt(string ik, string entgelt, double betrag) => new KhIndivEntgelte
      {
         Ik = ik, Bezugsentgelt = "", Entgelt = entgelt, GueltigAb = "01.01.2019", GueltigBis = "31.12.2019", Betrag = betrag,
         Ogvd = 10, Berechnung = EnumKhIndivBerechnung.Geldbetrag, Verlegepauschale = true, Bezeichnung = "Entgelt " + entgelt
      };

      /// <summary>
      /// Writes fees as the hospital variant, adds a line from another hospital, then reads and
      /// saves them as a payer.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteTextdateiJeVariante()
      {
         string datei = Path.Combine(_ordner, "khindiv.txt");
         // The grid's last (new) row is never written.
         var liste = new SortierbareBindingList<KhIndivEntgelte> { Entgelt("260100023", "70F62C00", 3120.45), Entgelt("0", "77H00001", 99), new KhIndivEntgelte() };
         // The third, blank KhIndivEntgelte is the grid's new row and is not written.
         KhIndivEntgelteFunktionen.TextdateiSchreiben(liste, datei, EnumVariante.Krankenhaus, "260100023");
         // A line of another hospital with ISO dates and amount 1, read back later as 70I08F00.
         File.AppendAllLines(datei, new[] { "261111111;;70I08F00;2019-01-01;2019-12-31;1;;;;;;;0;0;fremd" });

         // The hospital variant reads all three lines, including the other hospital's line.
         var alle = KhIndivEntgelteFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.Krankenhaus);
         Assert.Equal(new[] { "70F62C00", "77H00001", "70I08F00" }, alle.Select(e => e.Entgelt));
         var erstes = alle[0];
         // Dates read back as dd.MM.yyyy and the amount with a decimal comma.
         Assert.Equal("3120,45|10|True|Geldbetrag|01.01.2019|Entgelt 70F62C00", $"{erstes.Betrag}|{erstes.Ogvd}|{erstes.Verlegepauschale}|{erstes.Berechnung}|{erstes.GueltigAb}|{erstes.Bezeichnung}");

         // A payer reads its own hospital's lines and those with IK 0, and replaces only its own lines on saving.
         var kostentraeger = KhIndivEntgelteFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.Kostentraeger);
         Assert.Equal(new[] { "70F62C00", "77H00001" }, kostentraeger.Select(e => e.Entgelt));
         // Saving as payer replaces its own 70F62C00 with 70F62C01; the blank last row is skipped.
         KhIndivEntgelteFunktionen.TextdateiSchreiben(new BindingList<KhIndivEntgelte> { Entgelt("260100023", "70F62C01", 1), new KhIndivEntgelte() }, datei, EnumVariante.Kostentraeger, "260100023");
         // Lines kept from the file come first and the saved line is added after them.
         Assert.Equal(new[] { "77H00001", "70I08F00", "70F62C01" }, KhIndivEntgelteFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.Krankenhaus).Select(e => e.Entgelt));

         // The grid sorts the list by a column.
         ((IBindingList)alle).ApplySort(TypeDescriptor.GetProperties(typeof(KhIndivEntgelte))["Betrag"], ListSortDirection.Descending);
         // Sorts by Betrag through the IBindingList interface: 3120.45, then 99, then the other
         // hospital's 1.
         Assert.Equal(new[] { 3120.45, 99, 1 }, alle.Select(e => e.Betrag));
      }

      /// <summary>
      /// Fills the database with two fees for one IK and reads them back.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteInDerDatenbank()
      {
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         var liste = new BindingList<KhIndivEntgelte> { Entgelt("260100023", "70F62C00", 3120.45), Entgelt("260100023", "77H00001", 99) };

         // Returns true once both fees are stored.
         Assert.True(KhIndivEntgelteFunktionen.DatenbankFuellen(liste, stamm, "260100023"));

         var gelesen = KhIndivEntgelteFunktionen.DatenbankAuslesen(stamm, "260100023");
         // Sorted before comparing, since the read order is not checked.
         Assert.Equal(new[] { "70F62C00", "77H00001" }, gelesen.Select(e => e.Entgelt).OrderBy(e => e));
         var erstes = gelesen.Single(e => e.Entgelt == "70F62C00");
         Assert.Equal("3120,45|10|True|Geldbetrag|01.01.2019|31.12.2019", $"{erstes.Betrag}|{erstes.Ogvd}|{erstes.Verlegepauschale}|{erstes.Berechnung}|{erstes.GueltigAb}|{erstes.GueltigBis}");
         // Another IK has no rows in the copied database.
         Assert.Empty(KhIndivEntgelteFunktionen.DatenbankAuslesen(stamm, "261111111"));
      }

      /// <summary>
      /// Stores two in-force entries in the database, then writes them to a text file as the payer
      /// variant.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteInKraftDatenbankUndTextdatei()
      {
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         var liste = new BindingList<KhIndivEntgelteInKraft>
         {
            KhIndivEntgelteInKraftFunktionen.GetInKraft("260100023", "2019", "01.03.2019"),
            KhIndivEntgelteInKraftFunktionen.GetInKraft("260100023", "2020", "15.02.2020")
         };

         // Each year's in-force date is stored for the hospital's IK.
         Assert.True(KhIndivEntgelteInKraftFunktionen.DatenbankFuellen(stamm, liste, "260100023"));
         Assert.Equal(new[] { "2019 01.03.2019", "2020 15.02.2020" }, KhIndivEntgelteInKraftFunktionen.DatenbankAuslesen(stamm, "260100023").Select(k => k.Jahr + " " + k.InKraftAb).OrderBy(k => k));

         // The payer variant keeps other hospitals' lines and replaces its own.
         string datei = Path.Combine(_ordner, "inkraft.txt");
         // One line of another hospital and one older line of this hospital, both with ISO dates.
         File.WriteAllLines(datei, new[] { "261111111;2019;2019-01-01", "260100023;2018;2018-01-01" });
         liste.Add(new KhIndivEntgelteInKraft { Ik = "260100023" });   // the grid's new row is not written
         // The payer variant replaces this hospital's 2018 line with the list's two entries and
         // keeps the other hospital's line; the added blank row is skipped.
         KhIndivEntgelteInKraftFunktionen.TextdateiSchreiben(liste, datei, EnumVariante.KiZ2_EntgelteInGetDRG_KT, "260100023");
         Assert.Equal(new[] { "2019 01.03.2019", "2020 15.02.2020" }, KhIndivEntgelteInKraftFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.KiZ2_EntgelteInGetDRG_KT).Select(k => k.Jahr + " " + k.InKraftAb));
         // The hospital variant reads all lines: the other hospital's plus this hospital's two, 3
         // in total.
         Assert.Equal(3, KhIndivEntgelteInKraftFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.KiZ1_EntgelteInGetDRG_KH).Count);
      }

      /// <summary>
      /// The text file does not exist before saving; TextdateiSchreiben creates it.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteInKraftLegtDieTextdateiAn()
      {
         string datei = Path.Combine(_ordner, "inkraft.txt");
         var liste = new BindingList<KhIndivEntgelteInKraft> { KhIndivEntgelteInKraftFunktionen.GetInKraft("260100023", "2019", "01.03.2019") };

         // The payer variant writes to a path with no existing file.
         KhIndivEntgelteInKraftFunktionen.TextdateiSchreiben(liste, datei, EnumVariante.KiZ2_EntgelteInGetDRG_KT, "260100023");
         Assert.Equal(new[] { "2019 01.03.2019" }, KhIndivEntgelteInKraftFunktionen.TextdateiEinlesen(datei, "260100023", EnumVariante.KiZ2_EntgelteInGetDRG_KT).Select(k => k.Jahr + " " + k.InKraftAb));
      }

      /// <summary>
      /// Saves twice, once unfiltered and once filtered, and the database must still hold both fees
      /// afterwards.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteSpeichernMitFilterLoeschtNurDieLeereZeile()
      {
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         var zeilen = new BindingList<KhIndivEntgelte> { Entgelt("260100023", "70F62C00", 3120.45), Entgelt("260100023", "77H00001", 99) };
         // Rows the dialog counts as edited need both fee keys when saved.
         foreach (var zeile in zeilen)
            zeile.Bezugsentgelt = "70F62C00";
         // Puts the two fees into the database so the dialog loads them on Show.
         KhIndivEntgelteFunktionen.DatenbankFuellen(zeilen, stamm, "260100023");
         using (var dialoge = new Dialoge())
         using (var anzeige = new KhIndivEntgelteAnzeige(EnumVariante.Drg, stamm, "260100023", ""))
         {
            anzeige.Show();
            // Unfiltered the grid shows the list itself, whose blank last row is dropped while the rows are gone through.
            Assert.True((bool)Aufruf(anzeige, "OptionenSpeichern"));
            // The filter (no transfer flat rate) shows only the blank row: first in the grid, last in the list.
            Feld<CheckBox>(anzeige, "cbVerlegepauschale").CheckState = CheckState.Unchecked;
            Assert.True((bool)Aufruf(anzeige, "OptionenSpeichern"));
         }
         // Neither save removed a real row; only the blank row is dropped.
         Assert.Equal(new[] { "70F62C00", "77H00001" }, KhIndivEntgelteFunktionen.DatenbankAuslesen(stamm, "260100023").Select(e => e.Entgelt).OrderBy(e => e));
      }

      /// <summary>
      /// A row without a start date must not stop the check for missing in-force entries.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteInKraftPruefungUebergehtZeilenOhneDatum()
      {
         using (var anzeige = new KhIndivEntgelteAnzeige(EnumVariante.Krankenhaus, new StammStammdaten(null), "260100023", ""))
         {
            var zeilen = new BindingList<KhIndivEntgelte> { Entgelt("260100023", "70F62C00", 1), new KhIndivEntgelte { Ik = "260100023", GueltigAb = "" } };
            // The valid 2019 row yields one missing entry for 2019 dated from its start
            // 01.01.2019; the row with an empty GueltigAb is passed over.
            Assert.Equal(new[] { "2019 01.01.2019" }, anzeige.GetAllMissingEntrys(new BindingList<KhIndivEntgelteInKraft>(), zeilen).Select(k => k.Jahr + " " + k.InKraftAb));
         }
      }

      /// <summary>
      /// After layout, the split container's right edge must fit within the filter panel's client
      /// width.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteAnzeigeBleibtInIhremRahmen()
      {
         using (var anzeige = new KhIndivEntgelteAnzeige(EnumVariante.Krankenhaus, new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten)), "260100023", ""))
         {
            anzeige.Show();
            // Compares the container's Right with the panel's inner width, both in the panel's
            // coordinates.
            Assert.True(Feld<SplitContainer>(anzeige, "scBackground").Right <= Feld<Panel>(anzeige, "pFilterBackground").ClientSize.Width);
         }
      }

      /// <summary>
      /// Points DRGPARAM at the test folder, whose drgkhindiv.txt is empty, and opens the dialog
      /// without a database connection.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteOhneDatenbankMitUnlesbarerTextdatei()
      {
         // Dispose sets DRGPARAM back to the value saved before the test.
         Environment.SetEnvironmentVariable("DRGPARAM", _ordner);
         File.WriteAllText(Path.Combine(_ordner, "drgkhindiv.txt"), "");
         // Without a connection the text file is read, which the Standard variant cannot do.
         using (var anzeige = new KhIndivEntgelteAnzeige(EnumVariante.Standard, new StammStammdaten(null), "260100023", ""))
         {
            anzeige.Show();
            // Nothing is read from the file, so the list holds a single row.
            Assert.Single(anzeige.DataList);
         }
      }

      /// <summary>
      /// IK 261111111 has no fees in the copied database.
      /// </summary>
      [Fact]
      public void KhIndividuelleEntgelteOhneZeilenZeigtDieLeereZeile()
      {
         using (var anzeige = new KhIndivEntgelteAnzeige(EnumVariante.Krankenhaus, new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten)), "261111111", ""))
         {
            anzeige.Show();
            // The grid still shows one row, the blank row for new entries.
            Assert.Equal(1, Feld<DataGridView>(anzeige, "dgv").Rows.Count);
         }
      }

      // ---------------------------------------------------------------- DRG case counts

      [Fact]
      public void DrgFallzahlenAusDerDatenbankOderDerTextdatei()
      {
         // Writes case counts to the database, then reads text files without a database.
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         var liste = new BindingList<DrgFallzahlen> { new DrgFallzahlen { Ik = "260100023", Drg = "F62C", Jahr = "2019", Anzahl = "12" } };

         // With a database and no file name, the counts go into the database.
         DrgFallzahlenFunktionen.FallzahlenSchreiben(stamm, liste, null, false);
         var ausDb = DrgFallzahlenFunktionen.FallzahlenEinlesen(stamm, null, out bool vonTextdatei);
         Assert.False(vonTextdatei);
         Assert.Equal("260100023 F62C 2019 12", string.Join(" ", ausDb.Select(f => $"{f.Ik} {f.Drg} {f.Jahr} {f.Anzahl}")));

         // Without a database the text file is read; invalid fields are emptied, lines of the wrong length dropped.
         string datei = Path.Combine(_ordner, "fallzahlen.txt");
         // First line valid; second has an IK rejected by the check and the year 2016; third has
         // no field that passes; fourth has five fields.
         File.WriteAllLines(datei, new[] { "260100023;I08F;2018;7", "12345;I08F;2016;3", "1;I08;2016;x", "260100023;A01A;2018;5;" });
         var ausDatei = DrgFallzahlenFunktionen.FallzahlenEinlesen(null, datei, out vonTextdatei);
         Assert.True(vonTextdatei);
         // The second line keeps only DRG and count, its IK and year emptied; the third and fourth
         // give no entry.
         Assert.Equal(new[] { "260100023 I08F 2018 7", " I08F  3" }, ausDatei.Select(f => $"{f.Ik} {f.Drg} {f.Jahr} {f.Anzahl}"));

         DrgFallzahlenFunktionen.FallzahlenSchreiben(null, ausDatei, datei, true);
         // Emptied fields are written as empty fields between the semicolons.
         Assert.Equal(new[] { "260100023;I08F;2018;7", ";I08F;;3" }, File.ReadAllLines(datei));
      }

      // ---------------------------------------------------------------- hospital search, fee search

      [Theory]
      [InlineData("Muster", 2025, false, "260100023")]
      [InlineData("260100023", 2025, false, "260100023")]
      [InlineData("Muster", 2019, true, null)]   // no hospital valid on admission: the dialog is shown
      public void KrankenhaussucheUebernimmtDenEinzigenTreffer(string eingabe, int jahr, bool anzeigen, string ik)
      {
         // Searches the copied master data by name or IK with the admission date's year deciding
         // which hospital is valid.
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         using (var suche = new Norbemex.Grouper.Krankenhaussuche.KrankenhaussucheAnzeige(stamm, EnumAbrechnungsart.Drg, new DateTime(jahr, 6, 1), eingabe))
         {
            // AnzeigenNotwendig is false when exactly one hospital is found, so no dialog is
            // needed.
            Assert.Equal(anzeigen, suche.AnzeigenNotwendig);
            Assert.Equal(ik, suche.GetKrankenhausIk());
            if (ik != null)
            {
               Assert.Equal("Musterkrankenhaus", suche.GetKrankenhaus());
               // 4350 is the base rate stored for 2025; the text converts with the German decimal
               // comma.
               Assert.Equal(4350.0, Converting.ConvertToDouble(suche.GetBasisfallwert()));   // the base rate valid on admission
            }
         }
      }

      /// <summary>
      /// Without a master data connection the function returns false and leaves all four text boxes
      /// as they were.
      /// </summary>
      [Fact]
      public void KrankenhaussucheOhneDatenbankLaesstDieFelderStehen()
      {
         // Name, IK and two amounts as the main window would show them.
         var felder = new[] { "Muster", "260100023", "4350,00", "2000,00" }.Select(text => new TextBox { Text = text }).ToArray();
         using (var dialoge = new Dialoge())
         {
            // No connection to the master data: only the warning, and no hospital is taken over.
            Assert.False(MainAnzeigeFunktionen.KrankenhausdatenAnzeigen(EnumVariante.Krankenhaus, new StammStammdaten(null), EnumAbrechnungsart.Drg, "01.06.2025", felder[0], felder[1], felder[2], felder[3]));
            Assert.Equal(new[] { "Das abrufen der Krankenhausdaten ist nicht möglich, da keine Verbindung zur Datenbank vorhanden ist." }, dialoge.Meldungen);
         }
         // None of the text boxes was overwritten.
         Assert.Equal(new[] { "Muster", "260100023", "4350,00", "2000,00" }, felder.Select(feld => feld.Text));
      }

      /// <summary>
      /// Each row gives the rows expected in the general grid and in the hospital-individual grid.
      /// </summary>
      [Theory]
      [InlineData("7500", 1, 0)]
      [InlineData("entgelt", 2, 1)]
      [InlineData("80000001", 0, 1)]
      public void EntgeltsucheFindetAllgemeineUndKrankenhausindividuelleEntgelte(string suchbegriff, int allgemein, int khIndiv)
      {
         var stamm = new StammStammdaten(Datenbankkopie("stamm.db3", EnumDatenbank.Stammdaten));
         using (var suche = new Norbemex.Grouper.Entgelte.Entgeltsuche(suchbegriff, new DateTime(2025, 6, 1), "260100023", "Musterkrankenhaus", EnumVariante.Krankenhaus, GetDrg(), stamm))
         {
            // Both grids are filled in the constructor, before the form is shown.
            Assert.Equal(allgemein, Feld<DataGridView>(suche, "dgvAllgemein").Rows.Count);
            Assert.Equal(khIndiv, Feld<DataGridView>(suche, "dgvKhIndiv").Rows.Count);
         }
      }

      /// <summary>
      /// The GetDRG database points at a file in the test folder where no database was copied, so
      /// the search in the constructor fails.
      /// </summary>
      [Fact]
      public void EntgeltsucheMitFehlerBeimStartLaesstSichOeffnenUndSchliesstSich()
      {
         // StammStammdaten(null) below gives no master data connection either.
         var leer = new GetDrgStammdaten(new Datenbank("Data Source=" + Path.Combine(_ordner, "leer.db3"), EnumDatenbank.GetDrg));
         using (var dialoge = new Dialoge())
         using (var suche = new Norbemex.Grouper.Entgelte.Entgeltsuche("7500", new DateTime(2025, 6, 1), "260100023", "Musterkrankenhaus", EnumVariante.Krankenhaus, leer, new StammStammdaten(null)))
         {
            suche.ShowDialog();   // as the callers do after the constructor
            Assert.StartsWith("Beim Suchen der Entgelte ist ein Fehler aufgetreten.", Assert.Single(dialoge.Meldungen));
            // No fee is taken over after the failed search.
            Assert.Equal(string.Empty, suche.Entgelt);
         }
      }

      // ---------------------------------------------------------------- ICD / OPS search

      private GetDrgStammdaten GetDrg() => new GetDrgStammdaten(new Datenbank("Data Source=" + Path.Combine(Param, "getdrg.db3"), EnumDatenbank.GetDrg));

      /// <summary>
      /// Each search term must give exactly one hit, which Show takes over as the diagnosis.
      /// </summary>
      [Theory]
      [InlineData("I10", "I10")]
      [InlineData("Hypertonie", "I10")]
      [InlineData("J18.9", "J189")]
      public void IcdSucheUebernimmtDenEinzigenTreffer(string suchbegriff, string erwartet)
      {
         // Reads the shipped getdrg.db3 for the ICD-10-GM 2025 catalogue.
         using (var suche = new ICDSuche(suchbegriff, GetDrg(), "ICD-10-GM 2025", "ICD-10-GM 2025", true))
         {
            Assert.Equal(1, Feld<DataGridView>(suche, "dgvICD").Rows.Count);
            suche.Show();
            // The code is taken over without its dot, so J18.9 becomes J189.
            Assert.Equal(erwartet, suche.Diagnose?.ICDKode);
         }
      }

      /// <summary>
      /// One hit is taken over on Show; no hit leaves Prozedur null.
      /// </summary>
      [Theory]
      [InlineData("5-470", "547001")]
      [InlineData("gibtesnicht", null)]
      public void OpsSucheUebernimmtDenEinzigenTreffer(string suchbegriff, string erwartet)
      {
         using (var suche = new OPSSuche(suchbegriff, GetDrg(), "OPS 2025"))
         {
            suche.Show();
            // The OPS code is taken over without separators, so 5-470 becomes 547001.
            Assert.Equal(erwartet, suche.Prozedur?.OPSKode);
         }
      }
   }
}
