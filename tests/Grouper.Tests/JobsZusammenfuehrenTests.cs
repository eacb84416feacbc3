using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Norbemex.Grouper;
using Norbemex.Grouper.Zusammenführung;
using Xunit;
using static Grouper.Tests.Testhilfen;

namespace Grouper.Tests
{
   /// <summary>
   /// Case merging (Extras → Fälle zusammenführen, with and without FPV) through the main window: the
   /// GRP of the insured person's cases goes to the merge program beside the program (the stand-in of
   /// stubs/Zusammenfuehrung), the ZusammenForm shows source and merged cases, OK replaces the sources
   /// by the merged case.
   /// </summary>
   [Collection("Umgebungsvariablen")]
   public class JobsZusammenfuehrenTests : DeutscheKultur
   {
      /// <summary>A §21 file set (cases of 2025): case number, patient number, admission, discharge (yyyyMMdd), main diagnosis.</summary>
      private static string SchreibeP21(params (string Fall, string Patient, string Aufnahme, string Entlassung, string Icd)[] faelle)
      {
         return P21Schreiben(TestUmgebung.NeuerOrdner(), new Dictionary<string, IEnumerable<string>>
         {
            ["fall.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Fall};V{f.Patient};;101575519;1960;5;w;12345;Musterstadt;{f.Aufnahme}0800;E;0101;N;;;{f.Entlassung}1000;019;;64;{f.Patient};0;0;;;;;;0;0;;0"),
            ["fab.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Fall};771234000;HA0100;{f.Aufnahme}0800;{f.Entlassung}1000;N"),
            ["icd.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Fall};HD;2025;{f.Icd};;;;;"),
            ["ops.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Fall};2025;5-900.04;;{f.Aufnahme}1000;;;"),
            ["entgelte.csv"] = faelle.Select(f => $"260100023;771234000;DRG;{f.Fall};101575519;70F62C00;3120,45;{f.Aufnahme};{f.Entlassung};1;0;"),
         });
      }

      /// <summary>
      /// Runs the action on the main window with the §21 set, licensed with the feature case merging;
      /// the ZusammenForm is read (source cases' numbers | merged case: its source cases) and confirmed with OK.
      /// </summary>
      private static void MitFaellen(string fall, Action<MainForm, Dialoge> aktion, List<string[]> formulare)
      {
         JobsWeitereTests.MitFaellen(f =>
         {
            if (!(f is ZusammenForm form))
               return false;
            var vorhanden = ((DataTable)Feld<DataGridView>(form, "dgvVorhanden").DataSource).Rows.Cast<DataRow>().Select(z => z[0].ToString());
            var zusammen = ((DataTable)Feld<DataGridView>(form, "dgvZusammen").DataSource).Rows.Cast<DataRow>().Select(z => z[0] + ":" + z[12]);
            formulare.Add(vorhanden.Concat(new[] { "|" }).Concat(zusammen).ToArray());
            Element<Button>(form, "btnOK").PerformClick();
            return true;
         }, aktion, fall: fall, vorDemZeigen: mainForm => ((NORBEMEX.Lizenz.Produkt.GetDRG)mainForm.Produkt).Fallzusammenfuehrung = true);
      }

      private static string[] Diagnosen(DataSet fall) => fall.Tables["Icd"].Rows.Cast<DataRow>().Select(z => z[6].ToString()).ToArray();

      [Fact]
      public void FaelleZusammenfuehrenErsetztDieFaelleDesVersichertenDurchDenZusammengefuehrten()
      {
         // P1 discharged on 5 March, admitted again 8 days later; P2 another insured person.
         var fall = SchreibeP21(("F1", "P1", "20250301", "20250305", "I10.90"), ("F2", "P1", "20250313", "20250316", "E11.90"), ("F3", "P2", "20250302", "20250304", "K35.8"));
         var formulare = new List<string[]>();
         MitFaellen(fall, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteFaelleZusammenfuheren").PerformClick();

            // Source cases F1, F2 and one merged case (the first case's number) made of both.
            Assert.Equal(new[] { "F1", "F2", "|", "F1:F1~F2" }, Assert.Single(formulare));
            Assert.StartsWith("Es wurden die Fälle mit den Fallnummern:", Assert.Single(dialoge.Meldungen));
            Assert.Equal(2, mainForm.P21.FallAnzahl());
            // The merged case is shown: admission of the first case, discharge of the last, both diagnoses.
            var zusammen = mainForm.AktuellerFall.Tables["Fall"].Rows[0];
            Assert.Equal(new[] { "F1", "J", "202503010800", "202503161000" }, new[] { 3, 15, 12, 18 }.Select(i => Convert.ToString(zusammen[i])));
            Assert.Equal(new[] { "I1090", "E1190" }, Diagnosen(mainForm.AktuellerFall));
         }, formulare);
      }

      [Fact]
      public void MitFpvBleibenFaelleMit60TagenAbstandGetrenntOhneFpvWerdenSieZusammengefuehrt()
      {
         var fall = SchreibeP21(("G1", "P1", "20250102", "20250106", "I10.90"), ("G2", "P1", "20250307", "20250310", "E11.90"));
         var formulare = new List<string[]>();
         MitFaellen(fall, (mainForm, dialoge) =>
         {
            Menue(mainForm, "MenuLeisteFaelleZusammenfuheren").PerformClick();
            // Nothing merged: the program's own message (its offer of the trace answered No), no form.
            Assert.Contains("Eine Fallzusammenführung war aber nicht möglich!", Assert.Single(dialoge.Meldungen));
            Assert.Empty(formulare);
            Assert.Equal(2, mainForm.P21.FallAnzahl());

            Assert.True(Menue(mainForm, "MenuLeisteFaelleZusammenfuherenOhneFPV").Available);
            Menue(mainForm, "MenuLeisteFaelleZusammenfuherenOhneFPV").PerformClick();
            Assert.Equal(new[] { "G1", "G2", "|", "G1:G1~G2" }, Assert.Single(formulare));
            Assert.Equal(1, mainForm.P21.FallAnzahl());
            Assert.Equal(new[] { "I1090", "E1190" }, Diagnosen(mainForm.AktuellerFall));
         }, formulare);
      }
   }
}
