/*
 * Tests for the grouper library's static helpers. Each one feeds fixed inputs and compares the
 * result with an exact expected value: holidays, week blocks, date, number and gender conversions,
 * edit texts, fee periods, applying a case edit, and pseudonymisation. Test tables are built with
 * Tabelle and Zeile. Their columns are only numbered ("S0", "S1", …), so every assertion reads
 * fields by index and has to use the same positions the library uses. Each test builds its own
 * DataSet, so tests share no data. The one test that changes the thread culture restores it before
 * it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.Funktionen;
using Norbemex.Grouper;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>Base parts: holidays and week blocks of the OPS view, conversions, case edits and pseudonymisation.</summary>
   public class BaseTests
   {
      /// <summary>
      /// Each date is parsed at midnight and moved to 15:00 before the lookup. For example,
      /// "2024-03-31" becomes 2024-03-31 15:00 and must still give Ostersonntag, so the holiday
      /// must be found from the calendar day whatever the time of day.
      /// </summary>
      [Theory]
      [InlineData("2024-01-01", EnumFeiertag.Neujahr)]
      [InlineData("2024-03-29", EnumFeiertag.Karfreitag)]
      [InlineData("2024-03-31", EnumFeiertag.Ostersonntag)]
      [InlineData("2024-04-01", EnumFeiertag.Ostermontag)]
      [InlineData("2024-05-09", EnumFeiertag.ChristiHimmelfahrt)]
      [InlineData("2024-05-20", EnumFeiertag.Pfingstmontag)]
      [InlineData("2024-05-30", EnumFeiertag.Fronleichnam)]
      [InlineData("2024-10-03", EnumFeiertag.TagDerDeutschenEinheit)]
      [InlineData("2024-12-26", EnumFeiertag.ZweiterWeihnachtstag)]
      [InlineData("2008-05-01", EnumFeiertag.TagderArbeit)]   // also Ascension: the fixed holiday wins
      [InlineData("1954-04-18", EnumFeiertag.Ostersonntag)]   // Easter exceptions of the Gauss rule
      [InlineData("1981-04-19", EnumFeiertag.Ostersonntag)]
      [InlineData("2049-04-18", EnumFeiertag.Ostersonntag)]
      [InlineData("2038-04-25", EnumFeiertag.Ostersonntag)]
      [InlineData("2024-07-10", EnumFeiertag.None)]
      [InlineData("1900-04-15", EnumFeiertag.None)]           // no movable holidays up to 1900
      public void Feiertag_wird_erkannt(string datum, EnumFeiertag erwartet)
      {
         Assert.Equal(erwartet, Feiertage.GetFeiertag(DateTime.Parse(datum) + TimeSpan.FromHours(15)));
      }

      /// <summary>
      /// Weeks are counted from the admission day. With admission on 20240101, days 0 to 6 (up to
      /// 20240107) are not highlighted. Day 7 (20240108) up to day 13 (20240114) is highlighted,
      /// and day 14 (20240115) is plain again, so the weeks alternate. For the timed row, 10.01
      /// 14:00 to 17.01 09:00 is only 6 days 19 hours, but counted from midnight of 10.01 it is 7
      /// days, so it is highlighted. An inactive flag gives Inaktiv before any counting, and an OP
      /// day before admission or text that is not a date gives Unbekannt.
      /// </summary>
      [Theory]
      [InlineData("20240101", "20240101", true, EnumWochenblock.NichtHervorheben)]
      [InlineData("20240107", "20240101", true, EnumWochenblock.NichtHervorheben)]
      [InlineData("20240108", "20240101", true, EnumWochenblock.Hervorheben)]
      [InlineData("20240114", "20240101", true, EnumWochenblock.Hervorheben)]
      [InlineData("20240115", "20240101", true, EnumWochenblock.NichtHervorheben)]
      [InlineData("17.01.2024 09:00", "10.01.2024 14:00", true, EnumWochenblock.Hervorheben)]   // admission counts from midnight
      [InlineData("20240108", "20240101", false, EnumWochenblock.Inaktiv)]
      [InlineData("20231231", "20240101", true, EnumWochenblock.Unbekannt)]
      [InlineData("kein Datum", "20240101", true, EnumWochenblock.Unbekannt)]
      public void Wochenblock_nach_Wochen_seit_Aufnahme(string opTag, string aufnahme, bool aktiv, EnumWochenblock erwartet)
      {
         Assert.Equal(erwartet, WochenblockErkennung.WochenblockSetzen(opTag, aufnahme, aktiv));
      }

      /// <summary>
      /// Several input layouts must give the same moment, and surrounding blanks are ignored. A
      /// missing time reads as 0000. The six digits "310124" are read as 31.01.2024. The five
      /// digits "12345" and plain text are not dates and give null.
      /// </summary>
      [Theory]
      [InlineData("20240131", "202401310000")]
      [InlineData("31.01.2024", "202401310000")]
      [InlineData("31.01.2024 14:30", "202401311430")]
      [InlineData("2024-01-31 14:30:00", "202401311430")]
      [InlineData(" 310124 ", "202401310000")]
      [InlineData("12345", null)]
      [InlineData("kein Datum", null)]
      public void Datum_aus_Text(string text, string erwartet)
      {
         // The null-conditional call turns a failed conversion into a null string, which is how
         // the null rows of the theory are compared.
         Assert.Equal(erwartet, text.ConvertObjectToDateTime()?.ToString("yyyyMMddHHmm"));
      }

      /// <summary>
      /// Each row names a converter and one input. The rows pin edge cases: "1.2.2020" without
      /// leading zeros gives an empty string; the Grouper form drops the time; "4x" gives 0 instead
      /// of throwing; only the text "True" is true, so "1" gives False. For Geschlecht the letters
      /// match in either case (W gives 2), the digit 3 passes through, and unknown input becomes 9.
      /// GetGeschlechtFuerGrp turns the same 3 into 9.
      /// </summary>
      [Theory]
      [InlineData("Format", "20240131", "31.01.2024")]
      [InlineData("DeZuEn", "31.12.2020", "20201231")]
      [InlineData("DeZuEn", "1.2.2020", "")]
      [InlineData("EnZuDe", "20201231", "31.12.2020")]
      [InlineData("Grouper", "202012311430", "20201231")]
      [InlineData("Int", "42", "42")]
      [InlineData("Int", "4x", "0")]
      [InlineData("Double", "1.5", "1.5")]
      [InlineData("Bool", "True", "True")]
      [InlineData("Bool", "1", "False")]
      [InlineData("Geschlecht", "m", "1")]
      [InlineData("Geschlecht", "W", "2")]
      [InlineData("Geschlecht", "d", "4")]
      [InlineData("Geschlecht", "3", "3")]
      [InlineData("Geschlecht", "x", "9")]
      [InlineData("GeschlechtGrp", "w", "2")]
      [InlineData("GeschlechtGrp", "3", "9")]
      [InlineData("GeschlechtDataSet", "1", "1")]
      [InlineData("GeschlechtDataSet", "2", "2")]
      public void Umwandlungen(string art, string wert, string erwartet)
      {
         string ergebnis;
         switch (art)
         {
            case "Format": ergebnis = wert.ConvertDatumInFormat("dd.MM.yyyy"); break;
            case "DeZuEn": ergebnis = Converting.ConvertGermanDateTimeToEnglish(wert); break;
            case "EnZuDe": ergebnis = Converting.ConvertEnglishDateTimeToGerman(wert); break;
            case "Grouper": ergebnis = Converting.ConvertDateTimeForGrouperWithoutTime(wert); break;
            case "Int": ergebnis = wert.ConvertToInt32().ToString(); break;
            // The double is printed with the invariant culture, so the expected "1.5" does not
            // depend on the culture of the test machine. The cast to object selects the object
            // overload of ConvertToDouble.
            case "Double": ergebnis = ((object)wert).ConvertToDouble().ToString(System.Globalization.CultureInfo.InvariantCulture); break;
            case "Bool": ergebnis = wert.ConvertToBoolean().ToString(); break;
            case "Geschlecht": ergebnis = Converting.GenderToUniformValue(wert); break;
            case "GeschlechtDataSet": ergebnis = Converting.GetGeschlechtFuerDataSet(wert); break;
            // Every art not named above, including "GeschlechtGrp", ends up in this branch.
            default: ergebnis = Converting.GetGeschlechtFuerGrp(wert); break;
         }
         Assert.Equal(erwartet, ergebnis);
      }

      [Fact]
      public void Kommazahl_mit_Punkt_unter_Kultur_mit_Dezimalpunkt()
      {
         // The culture is kept and restored in finally, because CurrentCulture belongs to the
         // thread and would otherwise leak into later tests on that thread.
         var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
         try
         {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Assert.Equal(1.5, Converting.ConvertToNullableDouble("1.5"));
         }
         finally
         {
            System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
         }
      }

      [Fact]
      public void Fall_mit_leeren_Textfeldern_kommt_aus_seiner_Tabelle_zurueck()
      {
         // Only the internal identifier is set. The round trip must return exactly one object, and
         // the null date must still be null rather than an empty string.
         var fall = new Fall { KHinternesKennzeichen = "F-1" };   // the other text fields stay null
         var zurueck = Fall.ToType(fall.ToDataTable()).Single();
         Assert.Equal("F-1", zurueck.KHinternesKennzeichen);
         Assert.Null(zurueck.Entlassungsdatum);
      }

      /// <summary>
      /// The number and the billing-area text must lead to the same enum value: 1 and DRG give Drg,
      /// 2 and BesEinr give BesEinr, 3 and PSY give Pepp.
      /// </summary>
      [Theory]
      [InlineData(1, "DRG", EnumAbrechnungsart.Drg)]
      [InlineData(2, "BesEinr", EnumAbrechnungsart.BesEinr)]
      [InlineData(3, "PSY", EnumAbrechnungsart.Pepp)]
      public void Abrechnungsart_aus_Zahl_und_Entgeltbereich(int zahl, string entgeltbereich, EnumAbrechnungsart erwartet)
      {
         Assert.Equal(erwartet, Funktionen.GetAbrechnungsartAsEnumFromInt(zahl));
         Assert.Equal(erwartet, Funktionen.GetAbrechnungsartVonEntgeltbereich(entgeltbereich));
      }

      /// <summary>
      /// The four diagnosis edit texts map to 0 to 3 in this order. The lower-case "hauptdiagnose"
      /// is not recognised, so matching is case-sensitive and an unknown text gives -1 and Nichts.
      /// </summary>
      [Theory]
      [InlineData("Nebendiagnose hinzufügen", 0, EnumFalledit.EditIcd.NebendiagnoseHinzufuegen)]
      [InlineData("Nebendiagnose löschen", 1, EnumFalledit.EditIcd.NebendiagnoseEntfernen)]
      [InlineData("Nebendiagnose ändern in", 2, EnumFalledit.EditIcd.NebendiagnosenAendern)]
      [InlineData("Hauptdiagnose ändern in", 3, EnumFalledit.EditIcd.HauptdiagnoseAendern)]
      [InlineData("hauptdiagnose ändern in", -1, EnumFalledit.EditIcd.Nichts)]
      public void Diagnose_Bearbeitungstexte(string text, int zahl, EnumFalledit.EditIcd edit)
      {
         Assert.Equal(zahl, FallEditFunktionen.GetIcdEditAlsInt32(text));
         Assert.Equal(edit, FallEditFunktionen.GetIcdEditAlsEnum(text));
         // Converting back from the number must give the original text, and -1 must give an empty
         // string.
         Assert.Equal(zahl < 0 ? string.Empty : text, FallEditFunktionen.GetIcdEditAlsString(zahl));
      }

      /// <summary>
      /// The procedure texts work like the diagnosis texts: "Prozedur" alone is no known edit.
      /// "Links" with a capital is no known side and gives Nichts. The integer of a side is the
      /// enum's own value, and converting back yields the text only for a known side.
      /// </summary>
      [Theory]
      [InlineData("Prozedur hinzufügen", 0, EnumFalledit.EditOps.ProzedurHinzufuegen, "links", EnumFalledit.Lokalisation.Links)]
      [InlineData("Prozedur löschen", 1, EnumFalledit.EditOps.ProzedurEntfernen, "rechts", EnumFalledit.Lokalisation.Rechts)]
      [InlineData("Prozedur ändern in", 2, EnumFalledit.EditOps.ProzedurAendern, "beide", EnumFalledit.Lokalisation.Beide)]
      [InlineData("Prozedur", -1, EnumFalledit.EditOps.Nichts, "Links", EnumFalledit.Lokalisation.Nichts)]
      public void Prozedur_und_Lokalisation_Bearbeitungstexte(string text, int zahl, EnumFalledit.EditOps edit, string seite, EnumFalledit.Lokalisation lokalisation)
      {
         Assert.Equal(zahl, FallEditFunktionen.GetOpsEditAlsInt32(text));
         Assert.Equal(edit, FallEditFunktionen.GetOpsEditAlsEnum(text));
         Assert.Equal(lokalisation, FallEditFunktionen.GetLokalisationAlsEnum(seite));
         Assert.Equal((int)lokalisation, FallEditFunktionen.GetLokalisationAlsInt32(seite));
         Assert.Equal(lokalisation == EnumFalledit.Lokalisation.Nichts ? string.Empty : seite, FallEditFunktionen.GetLokalisationAlsString((int)lokalisation));
      }

      /// <summary>
      /// Admission 20240101 and discharge 20240105 give a count of 3 for the period 20240102 to
      /// 20240105. With lToB 3 the count falls to 1 while the period stays the same. A same-day
      /// stay gives 1 with start equal to end.
      /// </summary>
      [Theory]
      [InlineData("20240101", "20240105", 0, "3|20240102|20240105")]
      [InlineData("20240105", "20240105", 0, "1|20240105|20240105")]   // same-day stay
      [InlineData("20240101", "20240105", 3, "1|20240102|20240105")]   // lToB covers the days
      public void Entgelt_717_Anzahl_und_Zeitraum(string aufnahme, string entlassung, long tob, string erwartet)
      {
         Assert.True(EntgeltFunktionen.ErmittleEngelteVonBisAnzahl("71700001", aufnahme, entlassung, tob, "01", out var anzahl, out var von, out var bis));
         Assert.Equal(erwartet, $"{anzahl}|{von:yyyyMMdd}|{bis:yyyyMMdd}");
      }

      [Theory]
      [InlineData("46000001")]
      [InlineData("70000001")]
      [InlineData("99000001")]   // no list: the defaults
      public void Entgelt_eines_Tages_endet_nicht_vor_seinem_Beginn(string entgelt)
      {
         // For any of the three fee keys, a stay that begins and ends on 20240105 must give one
         // unit whose end is not before its start.
         Assert.True(EntgeltFunktionen.ErmittleEngelteVonBisAnzahl(entgelt, "20240105", "20240105", 0, "01", out var anzahl, out var von, out var bis));
         Assert.Equal("1|20240105|20240105", $"{anzahl}|{von:yyyyMMdd}|{bis:yyyyMMdd}");
      }

      [Fact]
      public void Fall_bearbeiten_aendert_Diagnosen_und_Prozeduren()
      {
         // Table widths and positions follow the program's layout. In Fall, column 3 is the case
         // key, 12 the admission and 18 the discharge. In Icd, column 3 is the case key, 4 HD or
         // ND, and 6 the code. In Ops, column 5 is the code and 7 the date.
         var ds = new DataSet();
         var fall = Tabelle(ds, "Fall", 19);
         fall.Rows.Add(Zeile(fall, 0, "260100023", 1, "771234000", 2, "DRG", 3, "F1", 12, "20240101", 18, "20240110"));
         var fallGen = Tabelle(ds, "Fall_gen", 7);
         fallGen.Rows.Add(Zeile(fallGen, 5, "2024", 6, "2024"));
         var icd = Tabelle(ds, "Icd", 10);
         icd.Rows.Add(Zeile(icd, 3, "F1", 4, "HD", 6, "I10.90"));
         icd.Rows.Add(Zeile(icd, 3, "F1", 4, "ND", 6, "E11.90"));
         // A second secondary diagnosis differs only in case. The expected result has neither row
         // left, so removal matches the code without regard to case.
         icd.Rows.Add(Zeile(icd, 3, "F1", 4, "ND", 6, "e11.90"));
         var ops = Tabelle(ds, "Ops", 13);
         ops.Rows.Add(Zeile(ops, 3, "F1", 5, "5-820.00", 7, "20240102"));

         var edit = new FallEdit
         {
            Icd = new List<IcdEdit>
            {
               new IcdEdit { Icd = "E11.90", Edit = EnumFalledit.EditIcd.NebendiagnoseEntfernen },
               new IcdEdit { Icd = "I10.90", Edit = EnumFalledit.EditIcd.NebendiagnoseEntfernen },   // a main diagnosis stays
               new IcdEdit { Icd = "J18.9", Lokalisation = EnumFalledit.Lokalisation.Links, Edit = EnumFalledit.EditIcd.NebendiagnoseHinzufuegen },
               new IcdEdit { Icd = "I10.90", Edit = EnumFalledit.EditIcd.HauptdiagnoseAendern, IcdNeu = "I11.90" },
            },
            Ops = new List<OpsEdit>
            {
               new OpsEdit { Ops = "5-820.00", Edit = EnumFalledit.EditOps.ProzedurAendern, OpsNeu = "5-820.01", LokalisationNeu = EnumFalledit.Lokalisation.Rechts },
               new OpsEdit { Ops = "1-632.0", Edit = EnumFalledit.EditOps.ProzedurHinzufuegen },
            }
         };
         // An edit with entries must report that there is something to apply, otherwise the caller
         // would skip FalldatenManipulieren.
         Assert.True(FallEditFunktionen.DoFalldatenManipulieren(edit));

         // With these arguments the new procedure's date would be 20240101 + 12 days = 20240113,
         // which is after the discharge on 20240110. The expected row carries 20240110, so the
         // date is limited to the discharge day.
         FallEditFunktionen.FalldatenManipulieren(ds, edit, 1, 12);   // admission + 12 days lies after discharge

         // The removal aimed at I10.90 as a secondary diagnosis leaves the main diagnosis, which
         // is then changed to I11.90. The added J18.9 is a secondary diagnosis with side L.
         Assert.Equal(new[] { "HD|I11.90| |", "ND|J18.9|L|-23" }, icd.Rows.Cast<DataRow>().Select(r => $"{r[4]}|{r[6]}|{r[7]}|{r[5]}").ToArray());
         // The changed procedure keeps its date 20240102 and gets the new code and side R. The
         // added one gets the limited date and the values -24 and "A" in columns 4 and 12.
         Assert.Equal(new[] { "5-820.01|R|20240102||", "1-632.0| |20240110|-24|A" }, ops.Rows.Cast<DataRow>().Select(r => $"{r[5]}|{r[6]}|{r[7]}|{r[4]}|{r[12]}").ToArray());
         Assert.All(icd.Rows.Cast<DataRow>().Concat(ops.Rows.Cast<DataRow>()), r => Assert.Equal("F1", r[3]));
      }

      /// <summary>The eleven tables the pseudonymisation goes through; Fall has 24 columns, the others 4.</summary>
      private static DataSet PseudoDatensatz()
      {
         var ds = new DataSet();
         foreach (var name in new[] { "Fall", "Fall_gen", "Ent", "Fab", "Icd", "Ops", "Fall_grp", "Ent_grp", "Fab_grp", "Icd_grp", "Ops_grp" })
            Tabelle(ds, name, name == "Fall" ? 24 : 4);
         return ds;
      }

      [Fact]
      public void Pseudonymisieren_nummeriert_Faelle_durchgehend_und_entfernt_Personendaten()
      {
         // The tables are only four columns wide, except Fall, so every field the pseudonymisation
         // reads in them must lie within those columns.
         var ds = PseudoDatensatz();
         var fall = ds.Tables["Fall"];
         fall.Rows.Add(Zeile(fall, 0, "260100023", 1, "771234000", 3, "F1", 4, "A123", 6, "101575519", 10, "12345", 11, "1960", 23, "P1"));
         fall.Rows.Add(Zeile(fall, 0, "260100023", 1, "771234000", 3, "F2", 6, "", 10, "54321", 11, "1971", 23, "P2"));
         ds.Tables["Icd"].Rows.Add(Zeile(ds.Tables["Icd"], 0, "260100023", 3, "F2"));
         ds.Tables["Icd"].Rows.Add(Zeile(ds.Tables["Icd"], 0, "260100023", 3, "F1"));

         var eingabe = new Eingabe { Institutionskennzeichen = "260100099", IkDerKrankenkasse = "109999999", DoIkDerKrankenkasse = true, Funktionstyp = new Funktionstyp() };
         PseudoFunktionen.Pseudonymisieren(ds, eingabe, null);

         // Cases are renumbered in row order from 10000000. The Icd rows, given in the other
         // order, follow their own case: F2 becomes 10000001 and F1 becomes 10000000.
         Assert.Equal(new[] { "10000000", "10000001" }, fall.Rows.Cast<DataRow>().Select(r => r[3].ToString()).ToArray());
         Assert.Equal(new[] { "10000001", "10000000" }, ds.Tables["Icd"].Rows.Cast<DataRow>().Select(r => r[3].ToString()).ToArray());
         // All rows of Fall and Icd get the given IK in column 0 and 779999999 in column 1.
         Assert.All(fall.Rows.Cast<DataRow>().Concat(ds.Tables["Icd"].Rows.Cast<DataRow>()), r => Assert.Equal("260100099|779999999", r[0] + "|" + r[1]));
         Assert.Equal("109999999|", fall.Rows[0][6] + "|" + fall.Rows[1][6]);   // only a filled insurer IK is replaced
         // Columns 10 and 11 (here 12345/54321 and the birth years) become null in every case row.
         Assert.All(fall.Rows.Cast<DataRow>(), r => Assert.True(r.IsNull(10) && r.IsNull(11)));
         Assert.NotEqual("P1", fall.Rows[0][23]);
         Assert.NotEqual("A123", fall.Rows[0][4]);

         // HKG keeps the hospital's IK and masks the postcode
         fall.Rows[0][0] = "260100023";
         fall.Rows[0][10] = "12345";
         PseudoFunktionen.Pseudonymisieren(ds, new Eingabe { Funktionstyp = new Funktionstyp { Hkg = true } }, null);
         Assert.Equal("260100023 12399", fall.Rows[0][0] + " " + fall.Rows[0][10]);
      }

      [Fact]
      public void Pseudonymisieren_gibt_auf_jeder_Laufzeit_dasselbe_Pseudonym()
      {
         var ds = PseudoDatensatz();
         var fall = ds.Tables["Fall"];
         fall.Rows.Add(Zeile(fall, 3, "F1", 4, "A123456789", 23, "P1"));
         // The expected strings are fixed, so any change to how the pseudonyms are derived makes
         // this test fail, even when each single run is consistent.
         PseudoFunktionen.Pseudonymisieren(ds, new Eingabe { Funktionstyp = new Funktionstyp { Hkg = true } }, null);
         // the first four bytes of SHA-256 (51ff20a5…, fbeae7c1…) read as an int
         Assert.Equal("A520FF5100|C1E7EAFB", fall.Rows[0][4] + "|" + fall.Rows[0][23]);
      }

      [Theory]
      [InlineData("260100023", true)]
      [InlineData("", false)]
      [InlineData("2601000a3", false)]
      [InlineData("26010002", false)]
      [InlineData("-26010002", false)]
      public void Pseudonymisieren_prueft_das_IK(string ik, bool ok)
      {
         // Only a nine-digit IK passes. Empty text, a letter, eight digits and a minus sign all
         // fail. The test reads only the IK flag of the returned error object.
         var eingabe = new Eingabe { Ausgabepfad = TestUmgebung.NeuerOrdner(), Institutionskennzeichen = ik, PseudoGeladen = true, Funktionstyp = new Funktionstyp() };
         Assert.Equal(ok, PseudoFunktionen.EingabenOk(eingabe, out var fehler));
         Assert.Equal(!ok, fehler.Institutionskennzeichen);
      }

      private static DataTable Tabelle(DataSet ds, string name, int spalten)
      {
         // Columns added by name alone have type string, so the tests store and compare all values
         // as text.
         var tabelle = ds.Tables.Add(name);
         for (var i = 0; i < spalten; i++) tabelle.Columns.Add("S" + i);
         return tabelle;
      }

      private static DataRow Zeile(DataTable tabelle, params object[] positionUndWert)
      {
         // The row is only created and is not yet in the table, so the caller adds it. Columns
         // that are not given stay DBNull.
         var zeile = tabelle.NewRow();
         // Arguments come in pairs of column position and value. A position that is not an int
         // fails at the cast, and an odd count of arguments runs past the end of the array.
         for (var i = 0; i < positionUndWert.Length; i += 2) zeile[(int)positionUndWert[i]] = positionUndWert[i + 1];
         return zeile;
      }
   }
}
