/*
 * Checks two things. First, license keys are refused, whether passed directly or read from
 * Lizenz.txt beside the program. Second, DruckDokument's page handler draws one A4 page and ends,
 * which is checked by calling its private BeginPrint and PrintPage handlers through reflection in
 * the order PrintDocument.Print raises them. The page is drawn onto an 827 × 1169 bitmap (A4 at
 * 100 dpi) with 50-unit margins, and Linien counts the full-width rows of one colour to check the
 * drawn separators. Because PrintPage runs on a Task with a 60 s wait, a handler that never
 * returns fails the test instead of blocking the run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using NORBEMEX.Lizenz;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Drucken;
using Xunit;

namespace Grouper.Tests
{
   // Drawing with libgdiplus beside a running window of another class could corrupt its heap.
   [Collection("Umgebungsvariablen")]
   public class LizenzDruckTests
   {
      // Lizenzierung liest Lizenz.txt neben dem Programm (AppDomain-Basisordner).
      private static readonly string LizenzDatei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lizenz.txt");

      /// <summary>
      /// Needs Lizenz.txt to be absent; JederSchluesselWirdAbgelehnt deletes the file in its
      /// finally block, so tests of this class leave none behind.
      /// </summary>
      [Fact]
      public void OhneLizenzdateiGibtEsKeinProdukt()
      {
         Assert.False(File.Exists(LizenzDatei));
         Assert.Null(new Lizenzierung().GetLizenziertesProdukt());
      }

      /// <summary>
      /// Each key is tried twice, once through the overload that takes the key and once through the
      /// parameterless overload that reads Lizenz.txt.
      /// </summary>
      [Theory]
      [InlineData("01GETDRG")]
      [InlineData("ABCD-EFGH-IJKL-MNOP-QRST")]
      [InlineData(" \r\n")]
      public void JederSchluesselWirdAbgelehnt(string schluessel)
      {
         Assert.Null(new Lizenzierung().GetLizenziertesProdukt(schluessel));

         // The finally block deletes the file even when the assertion fails, so the next test
         // starts again without a licence file.
         File.WriteAllText(LizenzDatei, schluessel);
         try
         {
            Assert.Null(new Lizenzierung().GetLizenziertesProdukt());
         }
         finally
         {
            File.Delete(LizenzDatei);
         }
      }

      [Fact]
      public void DruckZeichnetKopfzeileUndBereicheAufDieSeite()
      {
         // One diagnosis, one procedure and one department. With Anzeigen = false on the DRG,
         // status, alternative DRG and CoCheck parts, those parts are left off the page.
         var daten = new DruckStruktur
         {
            ProgrammVersion = "GetDRG Test",
            Versichertendaten = new Versichertendaten { Versichertennummer = "A123456789", Vorname = "Erika", Nachname = "Muster", Geburtstdatum = "01.02.1960", Plz = "12345", AlterJahre = "64", AlterTage = "0", Geschlecht = "w", Aufnahmegewicht = "", Erwerbsminderungsrente = "" },
            Falldaten = new FalldatenPrint { Fallnummer = "F-4711", Aufnahmetag = "03.01.2024", Entlassungstag = "10.01.2024", Verweildauer = "", Tagesfall = "", Aufnahmegrund12 = "01", Aufnahmegrund12Text = "Krankenhausbehandlung, vollstationär", Aufnahmegrund34 = "01", Aufnahmegrund34Text = "Normalfall", Aufnahmeanlass = "E", AufnahmeanlassText = "Einweisung durch einen Arzt", Entlassungsgrund = "011", EntlassungsgrundText = "Behandlung regulär beendet", Fachabteilungstyp = "H", FachabteilungstypText = "Hauptabteilung", Einweisung = "", Beatmung = "0", TobVorMd = "", TobNachMd = "", Ik = "260000000", Krankenhausname = "Testkrankenhaus" },
            DrgErgebnisse = new DrgErgebnisse { Anzeigen = false },
            DrgStatus = new DrgStatus { Anzeigen = false },
            Diagnosen = new DiagnosenPrint { IcdVersion = "2024", Liste = new List<DiagnosePrint> { new DiagnosePrint { Icd = "I21.0", Bezeichnung = "Akuter transmuraler Myokardinfarkt der Vorderwand", Lokal = "", Hauptdiagnose = true, Aktiv = true, InAktivFarbe = "#C0C0C0" } } },
            Prozeduren = new ProzedurenPrint { OpsVersion = "2024", Liste = new List<ProzedurPrint> { new ProzedurPrint { Ops = "8-837.00", Bezeichnung = "Perkutan-transluminale Gefäßintervention", Lokal = "", OpTag = "03.01.2024", Blockfarbe = "#FFFFE0", Aktiv = true, InAktivFarbe = "#C0C0C0" } } },
            Entgelte = new EntgeltePrint(),
            Rechnungen = new RechnungenPrint(),
            Fachabteilungen = new FachabteilungenPrint { Liste = new List<FachabteilungPrint> { new FachabteilungPrint { FabSchluessel = "0300", Bezeichnung = "Kardiologie", Aufnahmetag = "03.01.2024 10:00", Entlassungstag = "10.01.2024 12:00", Behandlungsort = "" } } },
            AlternativeDrg = new AlternativeDrgErgebnisse { Anzeigen = false },
            CoCheck = new CoCheckErgebnisse { Anzeigen = false }
         };

         // Margins: 827 − 2 × 50 = 727 wide and 1169 − 2 × 50 = 1069 high, matching the margin
         // rectangle passed below.
         using (var dokument = new DruckDokument(daten, false, false, false, false, false))
         using (var seite = new Bitmap(827, 1169))
         using (var graphics = Graphics.FromImage(seite))
         {
            // A new bitmap starts fully transparent; clearing it to white makes the unpainted area
            // look like paper.
            graphics.Clear(Color.White);
            // The handlers are private and are called directly, so no printer or print controller
            // is involved.
            var druck = (PrintDocument) Feld(dokument, "druckenDokument");
            Aufruf(dokument, "druckenDokument_BeginPrint", druck, new PrintEventArgs());
            var args = new PrintPageEventArgs(graphics, new Rectangle(50, 50, 727, 1069), new Rectangle(0, 0, 827, 1169), druck.DefaultPageSettings);
            // Ein Fehler beim Zeichnen endete in einer MessageBox: darum mit Zeitgrenze.
            Assert.True(Task.Run(() => Aufruf(dokument, "druckenDokument_PrintPage", druck, args)).Wait(60000));

            // Everything fits on one page, so the handler asks for no second page.
            Assert.False(args.HasMorePages);
            // Kopfzeile: Doppellinie (schwarz). Blaue Linien über die Seitenbreite: Versichertendaten,
            // Falldaten, Diagnosen und Prozeduren, vor den Prozeduren, Entgelte, Fachabteilungen.
            Assert.Equal(2, Linien(seite, Color.Black, 727));
            // Linien counts pixel rows, not lines: a line two pixels thick counts as 2.
            Assert.Equal(6, Linien(seite, Color.DodgerBlue, 727));
         }
      }

      /// <summary>
      /// Differs from the first test's call in the fourth constructor flag, which is set here
      /// together with CoCheckPlus data.
      /// </summary>
      [Fact]
      public void SeitenbereichHinterDemDokumentEndetOhneSeite()
      {
         // Ein einseitiges .grpr+-Dokument mit CoCheckPlus, gedruckt werden soll nur Seite 2.
         var daten = new DruckStruktur
         {
            ProgrammVersion = "GetDRG Test",
            Versichertendaten = new Versichertendaten(),
            Falldaten = new FalldatenPrint(),
            DrgErgebnisse = new DrgErgebnisse { Anzeigen = false },
            DrgStatus = new DrgStatus { Anzeigen = false },
            Diagnosen = new DiagnosenPrint { Liste = new List<DiagnosePrint>() },
            Prozeduren = new ProzedurenPrint { Liste = new List<ProzedurPrint>() },
            Entgelte = new EntgeltePrint(),
            Rechnungen = new RechnungenPrint(),
            Fachabteilungen = new FachabteilungenPrint { Liste = new List<FachabteilungPrint>() },
            AlternativeDrg = new AlternativeDrgErgebnisse { Anzeigen = false },
            CoCheck = new CoCheckErgebnisse { Anzeigen = false },
            CoCheckPlus = new CoCheckPlusErgebnisse { Liste = new List<CoCheckPlusErgebnis>() }
         };

         using (var dokument = new DruckDokument(daten, false, false, false, true, false))
         using (var seite = new Bitmap(827, 1169))
         using (var graphics = Graphics.FromImage(seite))
         {
            var druck = (PrintDocument) Feld(dokument, "druckenDokument");
            // The page range is set before BeginPrint runs, as a print dialog would leave it. It
            // asks for page 2 of a one-page document.
            druck.PrinterSettings.PrintRange = PrintRange.SomePages;
            druck.PrinterSettings.FromPage = 2;
            druck.PrinterSettings.ToPage = 2;
            Aufruf(dokument, "druckenDokument_BeginPrint", druck, new PrintEventArgs());
            var args = new PrintPageEventArgs(graphics, new Rectangle(50, 50, 727, 1069), new Rectangle(0, 0, 827, 1169), druck.DefaultPageSettings);
            // Die Suche nach der ersten Seite im Bereich lief endlos: darum mit Zeitgrenze.
            Assert.True(Task.Run(() => Aufruf(dokument, "druckenDokument_PrintPage", druck, args)).Wait(60000));

            // With no page inside the range, PrintPage must end without requesting more pages.
            Assert.False(args.HasMorePages);
         }
      }

      /// <summary>
      /// Only finds instance fields declared on the runtime type itself. A wrong name makes
      /// GetField return null, and GetValue then throws NullReferenceException.
      /// </summary>
      private static object Feld(object objekt, string name) =>
         objekt.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);

      /// <summary>
      /// Arguments are passed in the handler's parameter order (sender, event args).
      /// </summary>
      private static void Aufruf(object objekt, string name, params object[] argumente) =>
         objekt.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objekt, argumente);

      /// <summary>
      /// Counts the rows y where every pixel from x = 0 to breite − 1 equals the colour. Colours
      /// are compared through ToArgb, so a named colour matches the same ARGB value drawn by any
      /// means.
      /// </summary>
      private static int Linien(Bitmap seite, Color farbe, int breite) =>
         Enumerable.Range(0, seite.Height).Count(y => Enumerable.Range(0, breite).All(x => seite.GetPixel(x, y).ToArgb() == farbe.ToArgb()));
   }
}
