using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norbemex.Grouper;
using Xunit;
using Xunit.Abstractions;

namespace Grouper.Tests
{
   /// <summary>Jobs of issue 10, items 3 to 5: edit a case, save it, case database; through the main window.</summary>
   [Collection("Umgebungsvariablen")]
   public class JobsBearbeitenTests : IDisposable
   {
      private readonly CultureInfo _kulturAlt = CultureInfo.DefaultThreadCurrentCulture;
      private readonly ITestOutputHelper _out;

      public JobsBearbeitenTests(ITestOutputHelper o)
      {
         _out = o;
         CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
      }

      public void Dispose()
      {
         CultureInfo.DefaultThreadCurrentCulture = _kulturAlt;
      }

      /// <summary>
      /// Answers the message boxes (and other modal forms) that open on the UI thread: a WinForms timer
      /// looks for them while their modal loop runs. Returns the texts of the boxes answered.
      /// </summary>
      internal sealed class Dialoge : IDisposable
      {
         private readonly System.Windows.Forms.Timer _uhr = new System.Windows.Forms.Timer { Interval = 50 };
         public readonly List<string> Texte = new List<string>();
         public Func<string, DialogResult> Antwort = t => DialogResult.OK;
         public Func<Form, bool> Formular = f => false;

         public Dialoge()
         {
            _uhr.Tick += (s, e) =>
            {
               foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
               {
                  File.AppendAllText("/tmp/jobsedit.log", "form " + form.GetType().FullName + " modal=" + form.Modal + " " + form.Text + "\n");
                  if (!form.Modal || form.IsDisposed)
                     continue;
                  if (form.GetType().Name == "MessageBoxForm")
                  {
                     var feld = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                     string text = feld?.GetValue(form) as string ?? form.Text;
                     Texte.Add(text);
                     form.DialogResult = Antwort(text);
                  }
                  else
                  {
                     Formular(form);
                  }
               }
            };
            _uhr.Start();
         }

         public void Dispose() => _uhr.Dispose();
      }

      private static ToolStripMenuItem Menue(MainForm mainForm, string name) => JobsOeffnenTests.Element<ToolStripMenuItem>(mainForm, name);

      [Fact]
      public void Erkunden()
      {
         var fall = JobsOeffnenTests.SchreibeP21();
         string log = "";
         Hauptfenster.Mit(new[] { fall }, mainForm =>
         {
            using (var d = new Dialoge())
            {
               File.AppendAllText("/tmp/jobsedit.log", "start\n");
               JobsOeffnenTests.Warten(() => mainForm.AktuellerFall != null);
               File.AppendAllText("/tmp/jobsedit.log", "geladen\n");
               Application.DoEvents();
               log += $"fnr={JobsOeffnenTests.Feld<TextBox>(mainForm, "tbFallnummer").Text} pos={mainForm.AktuelleFallPosition} max={mainForm.MaximaleFallPosition} titel={mainForm.Text}\n";
               var plz = JobsOeffnenTests.Feld<TextBox>(mainForm, "tbPLZ");
               log += "plz=" + plz.Text + "\n";
               plz.Text = "99999";
               Application.DoEvents();
               File.AppendAllText("/tmp/jobsedit.log", "speichern\n");
               Menue(mainForm, "MenuLeisteSpeichernAktuellerFall").PerformClick();
               File.AppendAllText("/tmp/jobsedit.log", "gespeichert\n");
               try { JobsOeffnenTests.Warten(() => false, 5); } catch { }
               log += "msg=" + string.Join("|", d.Texte) + "\n";
               log += File.ReadAllText(fall) + "\n";
            }
         });
         _out.WriteLine(log);
         Assert.Equal("x", log);
      }
   }
}
