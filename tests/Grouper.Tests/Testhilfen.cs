using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>Helpers of the tests that work through the main window (use with <c>using static Grouper.Tests.Testhilfen;</c>).</summary>
   internal static class Testhilfen
   {
      /// <summary>Lets the message loop of the current (UI) thread run until the condition holds; fails after the given seconds.</summary>
      internal static void Warten(Func<bool> bedingung, int sekunden = 30)
      {
         var uhr = Stopwatch.StartNew();
         while (!bedingung() && uhr.Elapsed.TotalSeconds < sekunden)
         {
            Application.DoEvents();
            Thread.Sleep(20);
         }
         Assert.True(bedingung(), "Die Bedingung trat nicht innerhalb von " + sekunden + " s ein.");
      }

      /// <summary>The control of the name anywhere inside the form.</summary>
      internal static T Feld<T>(Control form, string name) where T : Control
         => (T)form.Controls.Find(name, true).Single();

      /// <summary>A field (public or not) of the object.</summary>
      internal static T Element<T>(object objekt, string name)
         => (T)objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);

      /// <summary>A menu item of the main window.</summary>
      internal static ToolStripMenuItem Menue(MainForm mainForm, string name) => Element<ToolStripMenuItem>(mainForm, name);

      /// <summary>The header lines of the files of a §21 file set (2019 layout).</summary>
      internal static readonly Dictionary<string, string> P21Kopf = new Dictionary<string, string>
      {
         ["fall.csv"] = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Versicherten-ID;Vertragskennzeichen-64b-Modellvorhaben;IK-der-Krankenkasse;Geburtsjahr;Geburtsmonat;Geschlecht;PLZ;Wohnort;Aufnahmedatum;Aufnahmeanlass;Aufnahmegrund;Fallzusammenfuehrung;Fallzusammenfuehrungsgrund;Aufnahmegewicht;Entlassungsdatum;Entlassungsgrund;Alter-in-Tagen-am-Aufnahmetag;Alter-in-Jahren-am-Aufnahmetag;Patientennummer;interkurrente-Dialysen;Beatmungsstunden;Behandlungsbeginn-vorstationaer;Behandlungstage-vorstationaer;Behandlungsende-nachstationaer;Behandlungstage-nachstationaer;IK-Verlegungs-KH;Belegungstage-in-anderem-Entgeltbereich;Beurlaubungstage-PSY;Kennung-Besonderer-Fall-Modellvorhaben;Verweildauer-Intensiv",
         ["fab.csv"] = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Standortnummer-Behandlungsort;FAB;FAB-Aufnahmedatum;FAB-Entlassungsdatum;Kennung-Intensivbett",
         ["icd.csv"] = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;Diagnoseart;ICD-Version;ICD-Kode;Lokalisation;Diagnosensicherheit;Sekundaer-Kode;Sekundaer-Lokalisation;Sekundaer-Diagnosensicherheit",
         ["ops.csv"] = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;OPS-Version;OPS-Kode;Lokalisation;OPS-Datum;Belegoperateur;Beleganaesthesist;Beleghebamme",
         ["entgelte.csv"] = "IK;Entlassender-Standort;Entgeltbereich;KH-internes-Kennzeichen;IK-der-Krankenkasse;Entgeltart;Entgeltbetrag;Abrechnung-von;Abrechnung-bis;Entgeltanzahl;Tage-ohne-Berechnung-Behandlung;Tag-der-Behandlung",
      };

      /// <summary>Writes a §21 file set into the folder: each file its header line (P21Kopf) and the given rows; returns the path of its fall.csv.</summary>
      internal static string P21Schreiben<T>(string ordner, IDictionary<string, T> zeilen) where T : IEnumerable<string>
      {
         foreach (var datei in zeilen)
            File.WriteAllLines(Path.Combine(ordner, datei.Key), new[] { P21Kopf[datei.Key] }.Concat(datei.Value));
         return Path.Combine(ordner, "fall.csv");
      }

      /// <summary>The §21 filter dialog that opening a Fall.csv shows, confirmed as it stands.</summary>
      internal static bool FilterBestaetigen(Form form)
      {
         if (form.GetType().Name != "P21Filteranzeige")
            return false;
         Element<Button>(form, "btnBestaetigen").PerformClick();
         return true;
      }
   }

   /// <summary>
   /// Sets the default culture of new threads (the main window's thread) to German for the time of a
   /// test, as on a German desktop: §21 amounts are read and written in the current culture.
   /// </summary>
   public abstract class DeutscheKultur : IDisposable
   {
      private readonly CultureInfo _kulturAlt = CultureInfo.DefaultThreadCurrentCulture;

      protected DeutscheKultur()
      {
         CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
      }

      public void Dispose()
      {
         CultureInfo.DefaultThreadCurrentCulture = _kulturAlt;
      }
   }

   /// <summary>
   /// Answers the modal dialogs of the main window's thread from a watcher thread, as a user would:
   /// message boxes are recorded in Meldungen and answered by Antwort (default No; OK boxes just
   /// close); every other new modal form goes once to Formular on its own thread (a form it does not
   /// take is offered again later); the §21 filter dialog of opening a Fall.csv that Formular does
   /// not take is confirmed as it stands.
   /// </summary>
   internal sealed class Dialoge : IDisposable
   {
      private readonly HashSet<Form> _gesehen = new HashSet<Form>();
      private readonly Thread _thread;
      private readonly ManualResetEventSlim _ende = new ManualResetEventSlim();
      public readonly List<string> Meldungen = new List<string>();
      public Func<string, DialogResult> Antwort = text => DialogResult.No;
      public Func<Form, bool> Formular;

      public Dialoge(Func<Form, bool> formular = null)
      {
         Formular = formular ?? (form => false);
         _thread = new Thread(Beobachten) { IsBackground = true };
         _thread.Start();
      }

      private void Beobachten()
      {
         while (!_ende.Wait(50))
         {
            Form[] formen;
            try { formen = Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { continue; }
            foreach (var form in formen)
            {
               lock (_gesehen)
               {
                  if (form is MainForm || !form.IsHandleCreated || !_gesehen.Add(form))
                     continue;
               }
               try
               {
                  // Everything about the form is looked at on its own thread.
                  form.BeginInvoke((Action)(() => Behandeln(form)));
               }
               catch (Exception) { lock (_gesehen) _gesehen.Remove(form); }
            }
         }
      }

      private void Behandeln(Form form)
      {
         bool erledigt = false;
         if (form.Visible && !form.IsDisposed)
         {
            if (form.GetType().FullName.Contains("MessageBox"))
            {
               var text = Convert.ToString(form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) ?? form.Text);
               lock (Meldungen) Meldungen.Add(text);
               form.DialogResult = Antwort(text);
               erledigt = true;
            }
            else if (form.Modal)
            {
               erledigt = Formular(form) || Testhilfen.FilterBestaetigen(form);
            }
         }
         if (!erledigt)
            lock (_gesehen) _gesehen.Remove(form);
      }

      public void Dispose()
      {
         _ende.Set();
         _thread.Join();
         _ende.Dispose();
      }
   }
}
