/*
 * Tests that drive the main window like a user, from editing a case through the save paths to the
 * case database. Each test writes a §21 file set with SchreibeP21 and starts the window through
 * Hauptfenster.Mit, or through Starten, which also waits for the first case. It acts through the
 * helpers for grid cells, combo boxes, file dialogs and saves, then checks the written files, the
 * window's position texts and the messages that the Dialoge instance collects in Meldungen. Before
 * the window starts, a test sets Antwort for message boxes and Formular for the forms it must
 * fill. The environment variables and static options the window reads are shared, so the tests
 * belong to the collection "Umgebungsvariablen".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norbemex.Grouper;
using Norbemex.Grouper.Enumerationen;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>Edit a case, save it, case database; through the main window.</summary>
   [Collection("Umgebungsvariablen")]
   public class JobsBearbeitenTests : DeutscheKultur
   {
      /// <summary>Writes a §21 file set (2019 layout) with the cases F1 and F2 of 2024 (codes of the shipped master data) and returns its Fall.csv.</summary>
      internal static string SchreibeP21()
      {
         var ordner = TestUmgebung.NeuerOrdner();
         var faelle = new[] { "F1", "F2" };
         // The index i makes the two cases differ. F1 gets insurance number A123456780, birth year
         // 1960, admission 202403010800, 60 and P0. F2 gets …1, 1961, admission 202403010801, 61
         // and P1. The one-minute gap in admission is what lets P21SpeichernMitZeitraum select F1
         // alone.
         return P21Schreiben(ordner, new Dictionary<string, IEnumerable<string>>
         {
            ["fall.csv"] = faelle.Select((f, i) => $"260100023;771234000;DRG;{f};A12345678{i};;101575519;196{i};5;w;12345;Musterstadt;20240301080{i};E;0101;N;;;202403051000;019;;6{i};P{i};0;0;;;;;;0;0;;0"),
            ["fab.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};771234000;HA0100;202403010800;202403051000;N"),
            ["icd.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};HD;2024;I10;;;;;"),
            ["ops.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};2024;1-632;;202403011000;;;"),
            ["entgelte.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f};101575519;70010001;230,00;20240301;20240305;4;0;"),
         });
      }

      /// <summary>Types the text into a cell of the grid as a user does (edit, type, leave the cell).</summary>
      private static void Eingeben(DataGridView grid, int zeile, int spalte, string text)
      {
         // The grid only has an EditingControl while a cell is in edit mode, so the cell is made
         // current and BeginEdit runs before the text is set. EndEdit commits the value as leaving
         // the cell would, and DoEvents lets the handlers queued by the edit run before the next
         // step.
         grid.Focus();
         grid.CurrentCell = grid[spalte, zeile];
         grid.BeginEdit(true);
         grid.EditingControl.Text = text;
         grid.EndEdit();
         Application.DoEvents();
      }

      /// <summary>
      /// The result is the case number, a space and position/maximum, for example "F3 3/3". A new
      /// case with an empty number box gives " 3/3".
      /// </summary>
      private static string Stand(MainForm mainForm) => $"{Feld<TextBox>(mainForm, "tbFallnummer").Text} {mainForm.AktuelleFallPosition}/{mainForm.MaximaleFallPosition}";

      /// <summary>Picks the entry of a combo box as a user does (select, commit).</summary>
      private static void Waehlen(ComboBox auswahl, object wert)
      {
         // Setting SelectedValue in code does not raise SelectionChangeCommitted, which only
         // follows a user's choice. So the protected OnSelectionChangeCommitted is called by
         // reflection to run the handlers that react to a real pick.
         auswahl.SelectedValue = wert;
         typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(auswahl, new object[] { EventArgs.Empty });
      }

      /// <summary>Answers a file or folder dialog (Mono's dialog form) with the path, as a user picks it and presses OK.</summary>
      internal static Func<Form, bool> PfadWaehlen(string pfad) => form =>
      {
         // The dialog form keeps the CommonDialog it shows in its private field "owner". For any
         // other form, or if the field is absent, the result is false and the form is not handled
         // here.
         var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as CommonDialog;
         if (dialog == null)
            return false;
         // A FolderBrowserDialog receives the path as SelectedPath, and any other dialog is taken
         // as a FileDialog and receives it as FileName.
         if (dialog is FolderBrowserDialog ordner)
            ordner.SelectedPath = pfad;
         else
            ((FileDialog)dialog).FileName = pfad;
         // Setting DialogResult on the modal form closes it with OK, as pressing the OK button
         // does.
         form.DialogResult = DialogResult.OK;
         return true;
      };

      /// <summary>Lets the background save of the main window finish (its worker reports back through the message loop).</summary>
      private static void Speichern(MainForm mainForm, string menue)
      {
         // The menu command starts the save in a background worker, so the click returns before
         // anything is written.
         Menue(mainForm, menue).PerformClick();
         var beschaeftigt = typeof(MainForm).GetMethod("AnyBackgroundworkerBusy", BindingFlags.Instance | BindingFlags.NonPublic);
         // The private AnyBackgroundworkerBusy of the window is polled until no worker is busy.
         // The closing DoEvents then runs the completion posted to the message loop before the
         // test reads files or positions.
         Warten(() => !(bool)beschaeftigt.Invoke(mainForm, null));
         Application.DoEvents();
      }

      /// <summary>Opens the §21 file set from the start argument and runs the action once the first case is shown.</summary>
      private static void Starten(string fall, Action<MainForm> aktion)
      {
         Hauptfenster.Mit(new[] { fall }, mainForm =>
         {
            // The case number box stays empty until the file set from the start argument has
            // loaded, so the action only starts on a filled window.
            Warten(() => Feld<TextBox>(mainForm, "tbFallnummer").Text != "");
            aktion(mainForm);
         });
      }

      /// <summary>
      /// This collects field 3, the case number, of every Fall.csv line after the header, joined by
      /// spaces, for example "F1 F2 F3".
      /// </summary>
      private static string Fallnummern(string fall) => string.Join(" ", File.ReadAllLines(fall).Skip(1).Select(z => z.Split(';')[3]));

      /// <summary>
      /// The other files of the set (icd.csv, ops.csv, fab.csv, entgelte.csv) lie in the folder of
      /// Fall.csv.
      /// </summary>
      private static string Datei(string fall, string name) => Path.Combine(Path.GetDirectoryName(fall), name);

      [Fact]
      public void FallBearbeitenUndAktuellenFallSpeichern()
      {
         var fall = SchreibeP21();
         using (var dialoge = new Dialoge())
         {
            Starten(fall, mainForm =>
            {
               Feld<TextBox>(mainForm, "tbPLZ").Text = "99999";
               var icd = mainForm.DgvIcd.GetDataGridView();
               // The last grid row is the empty row for new entries, so each typed value adds a
               // row to case F1, which is shown first.
               Eingeben(icd, icd.Rows.Count - 1, 1, "J18.9");
               var ops = mainForm.DgvOps.GetDataGridView();
               Eingeben(ops, ops.Rows.Count - 1, 0, "5-470.01");
               var fab = mainForm.DgvFab.GetDataGridView();
               Eingeben(fab, fab.Rows.Count - 1, 1, "1500");
               var ent = mainForm.DgvErfEnt.GetDataGridView();
               Eingeben(ent, ent.Rows.Count - 1, 1, "75000001");
               // Only the current case is saved, and the assertions below then read all four files
               // of the set.
               Speichern(mainForm, "MenuLeisteSpeichernAktuellerFall");
            });
            Assert.Empty(dialoge.Meldungen);
         }
         // The Krankenkassen-IK and the Fallzusammenführung, which the window does not write back, stay as they were.
         Assert.Equal("260100023;771234000;DRG;F1;A123456780;;101575519;1960;5;w;99999;Musterstadt;202403010800;E;0101;N;;;202403051000;019;;60;P0;0;0;;;;;;0;0;;0", File.ReadAllLines(fall)[1]);
         // The assertions expect the typed diagnosis as an ND row with version 2026 and without
         // its dot (J18.9 becomes J189). The procedure 5-470.01 becomes 547001, dated
         // 202403010000, the admission day at midnight.
         Assert.Contains("260100023;771234000;DRG;F1;ND;2026;J189;;;;;", File.ReadAllLines(Datei(fall, "icd.csv")));
         Assert.Contains("260100023;771234000;DRG;F1;2024;547001;;202403010000;;;", File.ReadAllLines(Datei(fall, "ops.csv")));
         // The specialty typed as 1500 is expected as HA1500, and the fee 75000001 is expected
         // with the field 1,5.
         Assert.Contains(File.ReadAllLines(Datei(fall, "fab.csv")), z => z.StartsWith("260100023;771234000;DRG;F1;") && z.Contains(";HA1500;"));
         Assert.Contains(File.ReadAllLines(Datei(fall, "entgelte.csv")), z => z.StartsWith("260100023;771234000;DRG;F1;") && z.Contains(";75000001;1,5;"));
      }

      [Fact]
      public void DiagnoseOhneKodeBehaeltIhreZeile()
      {
         var fall = SchreibeP21();
         // Case F1 holds a diagnosis row without a code before a further diagnosis.
         var icdDatei = Datei(fall, "icd.csv");
         // Take(2) keeps the header and F1's main diagnosis I10, then the two F1 rows are
         // inserted, and Skip(2) appends F2's row. The empty code row therefore sits between I10
         // and J189.
         File.WriteAllLines(icdDatei, File.ReadAllLines(icdDatei).Take(2).Concat(new[] { "260100023;771234000;DRG;F1;ND;2024;;;;;;", "260100023;771234000;DRG;F1;ND;2024;J189;;;;;" }).Concat(File.ReadAllLines(icdDatei).Skip(2)));
         using (var dialoge = new Dialoge())
         {
            Starten(fall, mainForm =>
            {
               var icd = mainForm.DgvIcd.GetDataGridView();
               Eingeben(icd, icd.Rows.Count - 1, 1, "I21.0");
               Speichern(mainForm, "MenuLeisteSpeichernAktuellerFall");
            });
            Assert.Empty(dialoge.Meldungen);
         }
         // Field 3 is the case number and field 6 the code. The empty row must keep its place, and
         // the new diagnosis I21.0 follows as I210.
         Assert.Equal(new[] { "I10", "", "J189", "I210" }, File.ReadAllLines(icdDatei).Where(z => z.Split(';')[3] == "F1").Select(z => z.Split(';')[6]));
      }

      [Fact]
      public void FallHinzufuegenDuplizierenUndLoeschen()
      {
         var fall = SchreibeP21();
         var schritte = new List<string>();
         var faelle = new List<string>();
         string duplikat = null;
         using (var dialoge = new Dialoge())
         {
            // Every question is answered Yes, which confirms the deletion below.
            dialoge.Antwort = text => DialogResult.Yes;
            // "Weitere Falldaten": Entlassender Standort and Entgeltbereich of the new case.
            dialoge.Formular = form =>
            {
               // Only WeitereFalldatenForm is filled. Its text boxes are taken from its first
               // child control in control collection order, so the first two get the discharging
               // location and the fee area.
               if (!(form is WeitereFalldatenForm))
                  return false;
               var felder = form.Controls[0].Controls.OfType<TextBox>().ToList();
               felder[0].Text = "771234000";
               felder[1].Text = "DRG";
               form.DialogResult = DialogResult.OK;
               return true;
            };
            Starten(fall, mainForm =>
            {
               // The new case has no number yet and becomes the third of three, which Stand
               // records as " 3/3".
               Feld<Button>(mainForm, "NavigationBtnFallHinzufuegen").PerformClick();
               schritte.Add(Stand(mainForm));
               Feld<TextBox>(mainForm, "tbFallnummer").Text = "F3";
               Feld<TextBox>(mainForm, "tbIK").Text = "260100023";
               Feld<TextBox>(mainForm, "tbAufnahmedatum").Text = "02.03.2024 08:00";
               Feld<TextBox>(mainForm, "tbEntlassdatum").Text = "05.03.2024 10:00";
               Feld<Button>(mainForm, "btnWeitereDaten").PerformClick();
               var icd = mainForm.DgvIcd.GetDataGridView();
               Eingeben(icd, icd.Rows.Count - 1, 1, "J18.9");
               Speichern(mainForm, "MenuLeisteSpeichernAktuellerFall");
               schritte.Add(Stand(mainForm));
               // Fall.csv is read after each save to show which cases the file holds at that
               // point.
               faelle.Add(Fallnummern(fall));

               Feld<Button>(mainForm, "NavigationBtnFallDuplizieren").PerformClick();
               // The duplicate's number comes from the window, so it is read here and replaced by
               // "Duplikat" in the step text.
               duplikat = Feld<TextBox>(mainForm, "tbFallnummer").Text;
               schritte.Add(Stand(mainForm).Replace(duplikat, "Duplikat"));
               Speichern(mainForm, "MenuLeisteSpeichernAktuellerFall");
               faelle.Add(Fallnummern(fall));
               Feld<Button>(mainForm, "NavigationBtnFallLoeschen").PerformClick();
               schritte.Add(Stand(mainForm));
               Speichern(mainForm, "MenuLeisteSpeichernAktuellerFall");
               faelle.Add(Fallnummern(fall));
            });
            Assert.Equal(new[] { $"Wollen Sie wirklich den aktuellen Fall{Environment.NewLine}Fallnr = {duplikat}{Environment.NewLine}IK = 260100023{Environment.NewLine}löschen?" }, dialoge.Meldungen);
         }
         // Adding leaves F3 at 3/3 after its save, the duplicate is 4/4, and deleting it returns
         // to F3 at 3/3.
         Assert.Equal(new[] { " 3/3", "F3 3/3", "Duplikat 4/4", "F3 3/3" }, schritte);
         Assert.Equal(new[] { "F1 F2 F3", $"F1 F2 F3 {duplikat}", "F1 F2 F3" }, faelle);
         // The new case F3 gets its diagnosis in the same form as an edited case: ND is written as
         // HD here, with version 2026 and J189.
         Assert.Contains("260100023;771234000;DRG;F3;HD;2026;J189;;;;;", File.ReadAllLines(Datei(fall, "icd.csv")));
      }

      [Fact]
      public void AenderungRueckgaengigMachen()
      {
         string plz = null;
         using (var dialoge = new Dialoge())
         {
            // The undo question is answered Yes, so the changes are discarded.
            dialoge.Antwort = text => DialogResult.Yes;
            Starten(SchreibeP21(), mainForm =>
            {
               Feld<TextBox>(mainForm, "tbPLZ").Text = "99999";
               var icd = mainForm.DgvIcd.GetDataGridView();
               Eingeben(icd, icd.Rows.Count - 1, 1, "J18.9");
               Menue(mainForm, "MenuLeisteUndo").PerformClick();
               // This captures the postal code and the ICD row count minus the new-entry row while
               // the window is still open.
               plz = Feld<TextBox>(mainForm, "tbPLZ").Text + " " + (mainForm.DgvIcd.GetDataGridView().Rows.Count - 1);
            });
            Assert.Equal(new[] { "Möchten Sie wirklich alle Änderungen rückgängig machen?" }, dialoge.Meldungen);
         }
         // After undo the original postal code 12345 is back, and F1 again has only its one
         // diagnosis I10.
         Assert.Equal("12345 1", plz);
      }

      [Fact]
      public void P21SpeichernMitZeitraum()
      {
         var ziel = TestUmgebung.NeuerOrdner();
         string pfad = null;
         using (var dialoge = new Dialoge())
         {
            // The period of SpeichernDialog: admitted on 1 March 2024 before 08:00:30 (only F1); no discharge period.
            dialoge.Formular = form =>
            {
               // Forms other than SpeichernDialog are taken as the folder dialog and answered with
               // the target folder.
               if (!(form is SpeichernDialog))
                  return PfadWaehlen(ziel)(form);
               Element<DateTimePicker>(form, "dtpSDAufnahmeVon").Value = new DateTime(2024, 3, 1);
               // The admission period ends at 08:00:30, so F1, admitted at 08:00, is inside it and
               // F2, admitted at 08:01, is not.
               Element<DateTimePicker>(form, "dtpSDAufnahmeBis").Value = new DateTime(2024, 3, 1, 8, 0, 30);
               Element<DateTimePicker>(form, "dtpSDEntlassungVon").Value = new DateTime(1900, 1, 1);
               Element<DateTimePicker>(form, "dtpSDEntlassungBis").Value = new DateTime(1900, 1, 2);
               Element<Button>(form, "btnOK").PerformClick();
               return true;
            };
            Starten(SchreibeP21(), mainForm =>
            {
               // Option "Datumsbereich beim Speichern abfragen" (Optionen, or the box in SpeichernDialog).
               Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen = true;
               // The option is static configuration that outlives the window. It is reset in
               // finally so that no later test gets the period dialog when saving.
               try
               {
                  Speichern(mainForm, "Mlsp2019");
               }
               finally
               {
                  Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen = false;
               }
               // After saving, the window works on the written file set, so its open path is
               // expected to be the new fall.csv.
               pfad = mainForm.PfadOpenFile;
            });
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.Equal(Path.Combine(ziel, "fall.csv"), pfad);
         // Both fall.csv and icd.csv must hold only F1, so the period filters every file of the
         // set and not just the case file.
         Assert.Equal(new[] { "F1" }, File.ReadAllLines(Path.Combine(ziel, "fall.csv")).Skip(1).Select(z => z.Split(';')[3]));
         Assert.Equal(new[] { "F1" }, File.ReadAllLines(Path.Combine(ziel, "icd.csv")).Skip(1).Select(z => z.Split(';')[3]));
      }

      [Fact]
      public void SpeichernUnterAlsGrp()
      {
         var grp = Path.Combine(TestUmgebung.NeuerOrdner(), "neu.grp");
         string pfad = null;
         using (var dialoge = new Dialoge())
         {
            // The save-as file dialog is answered with a .grp path, which selects the
            // caret-separated format.
            dialoge.Formular = PfadWaehlen(grp);
            Starten(SchreibeP21(), mainForm =>
            {
               Feld<TextBox>(mainForm, "tbPLZ").Text = "99999";
               Speichern(mainForm, "MenuLeisteSpeichernUnter");
               pfad = mainForm.PfadOpenFile;
            });
            Assert.Empty(dialoge.Meldungen);
         }
         Assert.Equal(grp, pfad);
         var zeilen = File.ReadAllLines(grp);
         // Each case is written as one line, so F1 and F2 give two lines.
         Assert.Equal(2, zeilen.Length);
         // F1's line carries the edited postal code 99999, and the sex w of Fall.csv appears as 2.
         Assert.StartsWith("260100023^771234000^DRG^F1^A123456780^^101575519^1960^5^2^99999^", zeilen[0]);
      }

      [Theory]
      [InlineData(DialogResult.Yes, "99999", true)]
      [InlineData(DialogResult.No, "12345", true)]
      [InlineData(DialogResult.Cancel, "12345", false)]
      public void SchliessenFragtNachUngespeichertenAenderungen(DialogResult antwort, string plz, bool geschlossen)
      {
         var fall = SchreibeP21();
         bool zu = false;
         using (var dialoge = new Dialoge())
         {
            // The answer to "save the changes?" comes from the theory data: Yes saves and closes,
            // No closes without saving, and Cancel keeps the window open.
            dialoge.Antwort = text => antwort;
            Starten(fall, mainForm =>
            {
               Feld<TextBox>(mainForm, "tbPLZ").Text = "99999";
               mainForm.Close();
               // With Cancel the window stays visible and the wait is expected to fail. The
               // exception is ignored, and zu records whatever state the window ends in.
               try { Warten(() => mainForm.IsDisposed || !mainForm.Visible, 5); } catch (Exception) { }
               zu = mainForm.IsDisposed || !mainForm.Visible;
            });
            Assert.Equal(new[] { "Möchten Sie die Änderungen speichern?" }, dialoge.Meldungen);
         }
         Assert.Equal(geschlossen, zu);
         // Field 10 of F1's Fall.csv line is the postal code, so it is 99999 only when Yes saved
         // the change.
         Assert.Equal(plz, File.ReadAllLines(fall)[1].Split(';')[10]);
      }

      /// <summary>
      /// The case database of the settings (FALL in config.ini): falldaten.db3 (built from falldaten.sql) in DRGPARAM,
      /// and over ODBC the MariaDB database faelle that .ci/run starts (see DatenbankOdbcTests), emptied first.
      /// </summary>
      [Theory]
      [InlineData("Data Source=%DRGPARAM%/falldaten.db3", "falldaten.db3")]
      [InlineData("Provider=MSDASQL;DRIVER={MariaDB Unicode};SERVER=127.0.0.1;PORT=3306;DATABASE=faelle;UID=grouper", "faelle")]
      public void FalldatenbankSpeichernUndOeffnen(string verbindung, string datenbank)
      {
         // Unlike the SQLite file in the fresh copy of drghome, the ODBC database persists between
         // runs. Every case table is emptied first so that earlier cases do not change the
         // positions 1/2 and 2/2.
         if (verbindung.StartsWith("Provider=MSDASQL"))
         {
            var db = new Norbemex.Grouper.Database.Datenbank(verbindung, EnumDatenbank.Falldaten, true);
            foreach (var tabelle in new[] { "tFall", "tNummer", "tFAB", "tICD", "tOPS", "tENTGELT", "tRechnung", "tFALLErg", "tFABErg", "tICDErg", "tOPSErg", "tENTGELTErg" })
            {
               var leeren = db.GetDbCommand();
               leeren.CommandText = "DELETE FROM " + tabelle;
               db.Execute(leeren);
            }
         }
         var drgHome = Hauptfenster.NeuesDrgHome();
         var config = Path.Combine(drgHome, "param", "config.ini");
         // The FALL key is inserted right after the [CONNECTION] header of the copied config.ini,
         // which makes it the window's case database.
         File.WriteAllText(config, File.ReadAllText(config).Replace("[CONNECTION]", "[CONNECTION]\nFALL=" + verbindung));
         var schritte = new List<string>();
         using (var dialoge = new Dialoge())
         {
            Hauptfenster.Mit(new[] { SchreibeP21() }, mainForm =>
            {
               Warten(() => Feld<TextBox>(mainForm, "tbFallnummer").Text != "");
               // The §21 cases into the database, then the database opened in the window.
               Speichern(mainForm, "MenuLeisteSpeichernDatenbank");
               Menue(mainForm, "MenuLeisteOeffnenDatenbank").PerformClick();
               // Opening the database loads it in the background, so the test waits for
               // DatenbankDatenGeladen before reading the position.
               Warten(() => mainForm.DatenbankDatenGeladen);
               // The first step expects F1 at 1/2 with its original postal code 12345, and a
               // window title ending in the database name, for example "F1 1/2 12345 True".
               schritte.Add(Stand(mainForm) + " " + Feld<TextBox>(mainForm, "tbPLZ").Text + " " + mainForm.Text.EndsWith(datenbank));
               // A change of the database case saved back and read again after moving on and back.
               Feld<TextBox>(mainForm, "tbPLZ").Text = "99999";
               Speichern(mainForm, "MenuLeisteSpeichernDatenbank");
               Feld<Button>(mainForm, "NavigationBtnFalldatenVor").PerformClick();
               schritte.Add(Stand(mainForm));
               // Moving to F2 and back must show 99999 for F1, so the saved change is read from
               // the database again and is not just kept in the window.
               Feld<Button>(mainForm, "NavigationBtnFalldatenZurueck").PerformClick();
               schritte.Add(Stand(mainForm) + " " + Feld<TextBox>(mainForm, "tbPLZ").Text);
            }, drgHome: drgHome);
            Assert.Equal(new[] { "Der Fall wurde erfolgreich in der Datenbank gespeichert." }, dialoge.Meldungen);
         }
         Assert.Equal(new[] { "F1 1/2 12345 True", "F2 2/2", "F1 1/2 99999" }, schritte);
      }

      [Fact]
      public void DatenbankverbindungBeimStartNeuErfassen()
      {
         // The stored case database cannot be opened: the start asks for the connection (DatenbankverbindungHelfer with DatenbankOptionen).
         var drgHome = Hauptfenster.NeuesDrgHome();
         var config = Path.Combine(drgHome, "param", "config.ini");
         var db = Path.Combine(drgHome, "param", "falldaten.db3");
         // The configured database path does not exist, so the connection fails when the window
         // starts.
         File.WriteAllText(config, File.ReadAllText(config).Replace("[CONNECTION]", "[CONNECTION]\nFALL=Data Source=/gibtesnicht/falldaten.db3"));
         string verbindung = null;
         using (var dialoge = new Dialoge())
         {
            // The user picks the provider SQLite, enters the database file and saves.
            dialoge.Formular = form =>
            {
               if (!(form is Norbemex.Grouper.ProgrammStartEnde.DatenbankverbindungHelfer))
                  return false;
               var optionen = Element<Norbemex.Grouper.UserControls.DatenbankOptionen>(form, "_dbVerbindung");
               Waehlen(Element<ComboBox>(optionen, "cbProvider"), EnumProvider.Sqlite);
               Element<TextBox>(optionen, "tbDatenbank").Text = db;
               // The connection string is read after the provider and the file are set. The
               // assertions expect "data source=" followed by the file path.
               verbindung = Element<TextBox>(optionen, "tbVerbindung").Text;
               Element<Button>(form, "btnSpeichern").PerformClick();
               return true;
            };
            // The new connection is the case database of the window: it opens (and is empty).
            Hauptfenster.Mit(new string[0], mainForm => Menue(mainForm, "MenuLeisteOeffnenDatenbank").PerformClick(), drgHome: drgHome);
            // The first message reports the failed connection and the second reports the empty
            // database after the menu opens it.
            Assert.Equal(2, dialoge.Meldungen.Count);
            Assert.StartsWith("Es ist ein Fehler beim Verbindungsversuch mit der Falldaten Datenbank aufgetreten", dialoge.Meldungen[0]);
            Assert.Equal("In der Datenbank sind keine Falldaten vorhanden.", dialoge.Meldungen[1]);
         }
         Assert.Equal("data source=" + db, verbindung);
         // The saved connection must also be written back into config.ini as the FALL line.
         Assert.Contains("FALL=data source=" + db, File.ReadAllLines(config));
      }

      [Fact]
      public void FalldatenbankInDenOptionenEinstellen()
      {
         var drgHome = Hauptfenster.NeuesDrgHome();
         var db = Path.Combine(drgHome, "param", "falldaten.db3");
         using (var dialoge = new Dialoge())
         {
            // Optionen, case database: provider SQLite and the database file, then OK.
            dialoge.Formular = form =>
            {
               if (!(form is Optionen))
                  return false;
               // The Optionen form's control for the case database is _verbindungFalldaten. The
               // same provider and file are set there as at start-up.
               var optionen = Element<Norbemex.Grouper.UserControls.DatenbankOptionen>(form, "_verbindungFalldaten");
               Waehlen(Element<ComboBox>(optionen, "cbProvider"), EnumProvider.Sqlite);
               Element<TextBox>(optionen, "tbDatenbank").Text = db;
               Element<Button>(form, "btnOK").PerformClick();
               return true;
            };
            Hauptfenster.Mit(new string[0], mainForm =>
            {
               Menue(mainForm, "MenuLeisteEinstellungen").PerformClick();
               // Opening right after the settings dialog uses the new connection, which reports an
               // empty database.
               Menue(mainForm, "MenuLeisteOeffnenDatenbank").PerformClick();
            }, drgHome: drgHome);
            // The database is connected (and still empty).
            Assert.Equal(new[] { "In der Datenbank sind keine Falldaten vorhanden." }, dialoge.Meldungen);
         }
         // Closing the settings dialog with OK stores the connection as FALL in config.ini.
         Assert.Contains("FALL=data source=" + db, File.ReadAllLines(Path.Combine(drgHome, "param", "config.ini")));
      }

      [Fact]
      public void FreiesFormatSpeichern()
      {
         var csv = Path.Combine(TestUmgebung.NeuerOrdner(), "frei.csv");
         using (var dialoge = new Dialoge())
         {
            // Export dialog: all fields of the first list, start, the file name, then closed once written.
            dialoge.Formular = form =>
            {
               if (!(form is Norbemex.Grouper.Exportieren.Export))
                  return PfadWaehlen(csv)(form);
               Element<Button>(form, "btnAddRemoveAll").PerformClick();
               Element<Button>(form, "btnStarten").PerformClick();
               // The export form waits for the success message before it is closed, so the file is
               // written by the time the form goes away.
               Warten(() => dialoge.Meldungen.Count > 0);
               form.Close();
               return true;
            };
            Starten(SchreibeP21(), mainForm => Menue(mainForm, "MenuLeisteSpeichernFreiesFormat").PerformClick());
            Assert.Equal(new[] { "Die Datei wurde erfolgreich erstellt." }, dialoge.Meldungen);
         }
         var zeilen = File.ReadAllLines(csv);
         Assert.StartsWith("IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;", zeilen[0]);
         // After the header, which starts with the IK column, each line is one case, and field 3
         // holds F1 and then F2.
         Assert.Equal(new[] { "F1", "F2" }, zeilen.Skip(1).Select(z => z.Split(';')[3]));
      }
   }
}
