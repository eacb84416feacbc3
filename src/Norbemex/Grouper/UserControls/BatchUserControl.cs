/*
 * Lets the user pick a source file, a target file and a configuration file, choose one of six
 * batch variants (grouping or checking, flexible format or § 21, DRG or PEPP), and run the
 * matching external program from the DRGHOME directory. Clicking Starten validates the fields,
 * hands the paths and a variant name to StartBatch, waits for the process and reports its exit
 * code in a message box. The six radio buttons form one exclusive set across two group boxes
 * through a shared handler, which also hides the configuration row for the § 21 check variants. A
 * source path accepted by Batch.EndsTextWithFallCsv auto-selects "Groupen § 21", and
 * _autoSetGroup21 tells the handler whether to keep a configuration path that is already filled
 * in.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Common.Funktionen;

namespace Norbemex.Grouper.UserControls
{
  public partial class BatchUserControl : UserControl
  {
    /// <summary>
    /// All six variant buttons. They sit in two different group boxes, and WinForms only makes
    /// radio buttons exclusive within one container, so radioButtons_CheckedChanged walks this
    /// array to uncheck the rest.
    /// </summary>
    private RadioButton[] _radioButtons;
    /// <summary>
    /// The three "Bearbeiten" buttons, all dispatched through Buttons_Click.
    /// </summary>
    private Button[] _buttons;
    /// <summary>
    /// The three folder buttons; they only get a tooltip here, as their click handlers are wired in
    /// the designer.
    /// </summary>
    private Button[] _fileButtons;
    public ToolTip ButtonToolTip = new ToolTip();
    /// <summary>
    /// Set just before rbGroup21 is checked from a source path, so the radio handler keeps a
    /// non-empty configuration path instead of replacing it with the default ini. It is cleared
    /// only when that handler reaches the ini lookup for "Groupen § 21".
    /// </summary>
    internal bool _autoSetGroup21;

    /// <summary>
    /// InitializeComponent must run first, because the Initialize* methods put designer-created
    /// controls into arrays. isCoCheck enables or disables the whole "Batch - Prüfen" box, and
    /// colours are applied last, across every nested control.
    /// </summary>
    public BatchUserControl(bool isCoCheck)
    {
      InitializeComponent();
      InitializeButtonsEvents();
      InitializeRadioButtonEvents();
      InitializeFileButtonsEvent();
      ButtonToolTip.UseAnimation = true;
      ButtonToolTip.UseFading = true;
      coCheckBereich.Enabled = isCoCheck;
      Farben.FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this));
    }
    public void ParentClosing()
    {
    }

    void InitializeRadioButtonEvents()
    {
      _radioButtons = new[]
      {
        rbGroup,
        rbGroup21,
        rbDrgCheck,
        rbDrgCheck21,
        rbPeppCheck,
        rbPeppCheck21
      };
      foreach (RadioButton rb in _radioButtons)
      {
        rb.CheckedChanged += radioButtons_CheckedChanged;
      }
    }

    void InitializeButtonsEvents()
    {
      _buttons = new[]
      {
        btnQuellEdit,
        btnZielEdit,
        btnKonfEdit
      };
      foreach (Button button in _buttons)
      {
        button.Click += Buttons_Click;
      }
    }

    void InitializeFileButtonsEvent()
    {
      _fileButtons = new[]
      {
        btnQuellSuche,
        btnZielSuche,
        btnKonfSuche
      };
      foreach (Button fileButton in _fileButtons)
      {
        fileButton.MouseHover += btn_MouseHover;
      }
    }

    /// <summary>
    /// Builds parallel arrays of text box, error label, display name and check type for
    /// Batch.PruefeFelder. The configuration entry is appended only when neither § 21 check variant
    /// is selected, because those variants run without a configuration file. The source and target
    /// entries keep the enum's default value. A non-zero result makes btnOk_Click abort.
    /// </summary>
    int CheckEingaben()
    {
      TextBox[] tbErr = new[] { tbQuell, tbZiel };
      Label[] lbErr = new[] { lbQuellErr, lbZielErr };
      string[] saFehlerMeldungen = new[] { "Quelldatei", "Zieldatei" };
      Batch.CheckFor[] eTypen = new Batch.CheckFor[2];

      if (!rbDrgCheck21.Checked && !rbPeppCheck21.Checked)
      {
        Array.Resize(ref tbErr, tbErr.Length + 1);
        Array.Resize(ref lbErr, lbErr.Length + 1);
        Array.Resize(ref saFehlerMeldungen, saFehlerMeldungen.Length + 1);
        Array.Resize(ref eTypen, eTypen.Length + 1);

        tbErr[tbErr.Length - 1] = tbKonf;
        lbErr[lbErr.Length - 1] = lbKonfErr;
        saFehlerMeldungen[saFehlerMeldungen.Length - 1] = "Konfigurationsdatei";
        eTypen[eTypen.Length - 1] = Batch.CheckFor.File;
      }

      return Batch.PruefeFelder(tbErr, lbErr, saFehlerMeldungen, eTypen);
    }

    /// <summary>
    /// The two nested conditions skip every check for the configuration box while a § 21 check
    /// variant is selected. Otherwise an empty box returns -1, a missing file returns -2 and a
    /// leading backslash (UNC path) returns -3. The target is exempt from the existence check
    /// because it may not exist yet. Each failure shows the red marker label; success hides it and
    /// returns 0.
    /// </summary>
    int GeneriereFehlermeldung(string datei, TextBox tb, Label lb)
    {
      if (tb != tbKonf || !rbDrgCheck21.Checked)
      {
        if (tb != tbKonf || !rbPeppCheck21.Checked)
        {
          if (string.IsNullOrEmpty(tb.Text))
          {
            MessageBox.Show("Bitte tragen sie erst eine " + datei + " ein!",
              Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lb.Visible = true;
            return -1;
          }
          if (tb != tbZiel && !File.Exists(tb.Text))
          {
            MessageBox.Show("Die Datei \"" + tb.Text + "\" existiert nicht!", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            lb.Visible = true;
            return -2;
          }
          if (tb.Text.StartsWith(@"\"))
          {
            MessageBox.Show("Bitte verwenden Sie keine UNC Pfade\n\"" + tb.Text + "\"!", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            lb.Visible = true;
            return -3;
          }
        }
      }

      if (lb.Visible)
      {
        lb.Visible = false;
      }

      return 0;
    }

    /// <summary>
    /// The sender is matched by control Name to open the path from the corresponding text box. Any
    /// exception is shown to the user and logged rather than propagated.
    /// </summary>
    void Buttons_Click(object sender, EventArgs e)
    {
      try
      {
        Button senderControl = (Button)sender;

        if (senderControl.Name.Equals(btnQuellEdit.Name))
        {
          Batch.DateiOeffnen(tbQuell.Text);
        }
        else if (senderControl.Name.Equals(btnZielEdit.Name))
        {
          Batch.DateiOeffnen(tbZiel.Text);
        }
        else if (senderControl.Name.Equals(btnKonfEdit.Name))
        {
          Batch.DateiOeffnen(tbKonf.Text);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        Messaging.Error(ex);
      }

    }

    private void btn_MouseHover(object sender, EventArgs e)
    {
      Button senderControl = (Button)sender;
      ButtonToolTip.SetToolTip(senderControl, "Datei auswählen");
    }

    /// <summary>
    /// Shared handler for all six variant buttons.
    /// </summary>
    void radioButtons_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton senderControl = (RadioButton)sender;

      // Unchecking the other buttons in the loop below re-enters this handler with Checked false.
      // This early return stops that recursion and ignores the unchecking half of every change.
      if (!senderControl.Checked)
      {
        return;
      }

      if (senderControl.Checked)
      {
        foreach (RadioButton rb in _radioButtons)
        {
          if (senderControl != rb)
          {
            rb.Checked = false;
          }
        }
      }

      // Matching is done on the visible Text, so renaming these captions in the designer changes
      // this behaviour. The § 21 check variants hide the configuration row because StartBatch
      // receives null as their configuration path.
      if (senderControl.Text == "Prüfen § 21" || senderControl.Text == "Prüfen § 21 - PEPP")
      {
        if (tbKonf.Visible)
        {
          tbKonf.Visible = false;
          lbKonf.Visible = false;
          btnKonfSuche.Visible = false;
          btnKonfEdit.Visible = false;
        }
      }
      else
      {
        if (!tbKonf.Visible)
        {
          tbKonf.Visible = true;
          lbKonf.Visible = true;
          btnKonfSuche.Visible = true;
          btnKonfEdit.Visible = true;
        }
      }

      // Only "Groupen § 21" goes on to prefill a default configuration file.
      if (senderControl.Text != "Groupen § 21")
      {
        return;
      }

      string drgParam = Konstanten.DrgParam;
      if (string.IsNullOrEmpty(drgParam))
      {
        return;
      }

      // The default ini is looked up in the DrgParam directory and is set only if it exists.
      string datei = Path.Combine(drgParam, "getdrg21grp.ini");

      // When the variant was auto-selected from the source path and a configuration is already
      // entered, the user's path is kept.
      if (_autoSetGroup21 && tbKonf.Text != string.Empty)
      {
        _autoSetGroup21 = false;
        return;
      }

      _autoSetGroup21 = false;
      if (File.Exists(datei))
      {
        tbKonf.Text = datei;
      }
    }

    void btnQuellSuche_Click(object sender, EventArgs e)
    {
      // For "Groupen § 21" the dialog offers CSV files only, with an empty filter description.
      string filter = rbGroup21.Checked ? "|*.csv" : "Alle Dateien |*.*";
      Batch.OpenFileDialog("Quelldatei", filter, out string pfad);
      tbQuell.Text = pfad;

      // The flag is set before Checked so the radio handler already sees it when CheckedChanged
      // fires.
      if(Batch.EndsTextWithFallCsv(tbQuell.Text))
      {
        _autoSetGroup21 = true;
        rbGroup21.Checked = true;
      }
    }

    /// <summary>
    /// Unlike the source and configuration browse handlers, the target box is left unchanged when
    /// OpenSaveDialog returns false.
    /// </summary>
    void btnZielSuche_Click(object sender, EventArgs e)
    {
      if (Batch.OpenSaveDialog(out string pfad))
      {
        tbZiel.Text = pfad;
      }
    }

    void btnKonfSuche_Click(object sender, EventArgs e)
    {
      Batch.OpenFileDialog("Konfigurationsdatei", "", out string pfad);
      tbKonf.Text = pfad;
    }

    /// <summary>
    /// Runs the validation, then starts exactly one variant according to the checked radio button.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      if (CheckEingaben() != 0)
      {
        return; // error
      }

      // Variante auswerten und starten
      if (rbGroup.Checked)
      {
        StartBatch(tbQuell.Text, tbZiel.Text, tbKonf.Text, "Group");
      }
      else if (rbGroup21.Checked)
      {
        string meldung = string.Empty;
        // Grouping § 21 needs its input files beside the source file, so the source's directory is
        // checked before anything is started.
        string dir = Path.GetDirectoryName(tbQuell.Text);
        if (!Funktionen.AlleP21DatenFuerBatchVorhanden(dir, out meldung))
        {
          MessageBox.Show(meldung, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          StartBatch(tbQuell.Text, tbZiel.Text, tbKonf.Text, "Group21");
        }
      }
      else if (rbDrgCheck.Checked)
      {
        StartBatch(tbQuell.Text, tbZiel.Text, tbKonf.Text, "DrgCheck");
      }
      else if (rbDrgCheck21.Checked)
      {
        StartBatch(tbQuell.Text, tbZiel.Text, null, "DrgCheck21");
      }
      else if (rbPeppCheck.Checked)
      {
        StartBatch(tbQuell.Text, tbZiel.Text, tbKonf.Text, "PeppCheck");
      }
      else if (rbPeppCheck21.Checked)
      {
        StartBatch(tbQuell.Text, tbZiel.Text, null, "PeppCheck21");
      }

      // Re-evaluates the target's edit button, since the run may have just created the target
      // file.
      Batch.SchaltflächeAktivieren4Files(btnZielEdit, tbZiel);
    }

    /// <summary>
    /// Builds the quoted "input" "output" argument string, picks the executable in DrgHome by
    /// variant, and appends the quoted configuration path or " -p". For "Group" with input a.txt,
    /// output b.txt and config c.ini the arguments become "a.txt" "b.txt" "c.ini". Returns -1 if
    /// the executable is missing or an exception occurs, and 0 otherwise, even for a non-zero exit
    /// code.
    /// </summary>
    internal int StartBatch(string eingangspfad, string ausgangspfad, string konfigurationsdateipfad, string variante)
    {
      string mDatei = Konstanten.DrgHome;

      string buildParams = "\"" + eingangspfad + "\" \"" + ausgangspfad + "\"";
      ProcessStartInfo batchProcess = new ProcessStartInfo();
      string errorOut = string.Empty;

      bool traceOn = false;
      // Tracing counts as on only at the highest trace level, the last index of GetTraceLevels.
      if (Konfigurationen.Optionen.Tracelevel == Messaging.GetTraceLevels().Count - 1)
      {
        traceOn = true;
      }

      switch (variante)
      {
        case "Group":
          mDatei = Path.Combine(mDatei, Konstanten.GetGetdrgb);
          buildParams = buildParams + " \"" + konfigurationsdateipfad + "\"";
          break;
        case "Group21":
          mDatei = Path.Combine(mDatei, Konstanten.Get21Grp);
          buildParams = buildParams + " \"" + konfigurationsdateipfad + "\"";
          // Standard error is redirected only for Group21 with tracing on. Redirection requires
          // UseShellExecute to be false.
          if (traceOn)
          {
            batchProcess.UseShellExecute = false;
            batchProcess.RedirectStandardError = true;
          }
          break;
        case "DrgCheck":
          mDatei = Path.Combine(mDatei, Konstanten.GetCodeb);
          buildParams = buildParams + " \"" + konfigurationsdateipfad + "\"";
          break;
        case "DrgCheck21":
          mDatei = Path.Combine(mDatei, Konstanten.GetCode21);
          break;
        case "PeppCheck":
          mDatei = Path.Combine(mDatei, Konstanten.GetCodeb);
          buildParams = buildParams + " \"" + konfigurationsdateipfad + "\"";
          break;
        case "PeppCheck21":
          mDatei = Path.Combine(mDatei, Konstanten.GetCode21);
          buildParams = buildParams + " -p";
          break;
      }

      batchProcess.FileName = mDatei;
      batchProcess.Arguments = buildParams;

      try
      {
        // For Group21 a missing primary executable falls back to the GetGrp21 program. Every other
        // variant aborts with -1.
        if (!File.Exists(mDatei))
        {
          if (variante.Equals("Group21"))
          {
            string grp = Path.Combine(Konstanten.DrgHome, Konstanten.GetGrp21);
            if (!File.Exists(grp))
            {
              MessageBox.Show("Die Datei: \"" + mDatei + @"""" + Environment.NewLine + "kann nicht gefunden werden!",
              Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return -1;
            }
            else
            {
              batchProcess.FileName = grp;
            }
          }
          else
          {
            MessageBox.Show("Die Datei: \"" + mDatei + @"""" + Environment.NewLine + "kann nicht gefunden werden!",
              Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
          }
        }

        var process = new Process() { StartInfo = batchProcess };

        // The handler is attached whenever tracing is on, but it only receives data when standard
        // error was redirected, which happens just for Group21.
        if (traceOn)
        {
          process.ErrorDataReceived += new DataReceivedEventHandler(
            (sender, e) =>
            {
              errorOut += e.Data;
            });
        }

        Messaging.Info(" -> Batch Start mit Aufrufparameter: \"" + mDatei + "\" " + buildParams);
        process.Start();
        if (batchProcess.RedirectStandardError)
        {
          process.BeginErrorReadLine();
        }
        // Blocks the calling thread, normally the UI thread after a button click, until the
        // external program exits.
        process?.WaitForExit();

        // Known exit codes 1 to 13 extend the message with an explanation. Any other non-zero code
        // gets only the generic first sentence.
        if (process?.ExitCode != 0)
        {
          string message = string.Format("Während dem Batch - Modus ist ein Fehler aufgetreten. ExitCode = {0}. {1}", process?.ExitCode, Environment.NewLine);
          switch (process?.ExitCode)
          {
            case 1:
              message = message + "Das Programm \"" + mDatei + "\" wurde mit falschen Argumenten aufgerufen.";
              break;
            case 2:
              message += "Eingabedatei oder Konfigurationsdatei wurde nicht gefunden.";
              message = message + "Bitte Prüfen Sie ob alle nötigen CSV-Dateien im Eingangsverzeichnis vorhanden sind." + Environment.NewLine;
              message += "Benötigt: Fall.csv, Fab.csv, Icd.csv, Ops.csv und Ent(gelte).csv";
              break;
            case 3:
              message += "Grouper-DLLs konnten nicht geladen werden oder es ist kein Speicherplatz mehr frei oder die Initialisierungsfunktion der DLL liefert einen Fehler.";
              break;
            case 4:
              message = message + "Die Gruppierungsfunktion der DLL liefert einen Fehler." + Environment.NewLine;
              message += "Evtl. sollen Daten einer Abrechnungsart (DRG oder PEPP) gruppiert werden, deren Grouper nicht installiert ist.";
              break;
            case 5:
              message += "Nur den IN-Abschnitt der Konfigurationsdatei in die Console ausgegeben.";
              break;
            case 6:
              message += "Falsche Aufrufparameter.";
              break;
            case 7:
              message += "Fehler beim Ermitteln des Grouper Installationsverzeichnis(DRGHOME).";
              break;
            case 8:
              message += "Fehler beim Erstellen der Konfigurationsdatei.";
              break;
            case 9:
              message += "Nicht genug Speicherplatz.";
              break;
            case 10:
              message += "§21 Format Fehler.";
              break;
            case 11:
              message += "Fehler bei gsort.";
              break;
            case 12:
              message += "Fehler beim Öffnen einer §21 Datei.";
              break;
            case 13:
              message += "Fehler beim Öffnen der FallGrp Datei(Datei die an getdrgb übergeben wird).";
              break;

            default:
              break;
          }

          // Appends whatever standard error output was collected during the traced run.
          if (!string.IsNullOrEmpty(errorOut))
          {
            message = message + " ErrorOut: " + errorOut;
          }

          Messaging.Info(string.Format(" <- Batch Ende mit Rückgabewert: {0}", process?.ExitCode));
          MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          Messaging.Info(" <- Batch Ende mit Rückgabewert: 0");
          if (traceOn)
          {
            MessageBox.Show("Der Batch - Modus wurde erfolgreich ausgeführt.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }

        // A failed run has already been reported to the user above, so the method still returns 0
        // here.
        return 0;
      }
      catch (Exception e)
      {
        string message = "Beim Batch gruppieren ist ein unbekannter Fehler aufgetreten." + Environment.NewLine + "Details: " + e.Message;
        if (!string.IsNullOrEmpty(errorOut))
        {
          message = message + Environment.NewLine + "Weitere Details: " + errorOut;
        }

        Messaging.Info("<- Batch Ende mit Error");
        Messaging.Error(message);
        MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return -1;
      }
    }

    /// <summary>
    /// Radio buttons are switched to flat style only when running on Unix.
    /// </summary>
    private void Batch_Load(object sender, EventArgs e)
    {
      if (Funktionen.IsOsUnix())
      {
        SetUnixStyles();
      }
    }

    private void SetUnixStyles()
    {
      rbDrgCheck.FlatStyle = FlatStyle.Flat;
      rbDrgCheck21.FlatStyle = FlatStyle.Flat;
      rbGroup.FlatStyle = FlatStyle.Flat;
      rbGroup21.FlatStyle = FlatStyle.Flat;
      rbPeppCheck.FlatStyle = FlatStyle.Flat;
      rbPeppCheck21.FlatStyle = FlatStyle.Flat;
    }

    /// <summary>
    /// Every text change re-evaluates whether the matching edit button is enabled.
    /// </summary>
    private void tbQuell_TextChanged(object sender, EventArgs e)
    {
      Batch.SchaltflächeAktivieren4Files(btnQuellEdit, tbQuell);
    }

    private void tbZiel_TextChanged(object sender, EventArgs e)
    {
      Batch.SchaltflächeAktivieren4Files(btnZielEdit, tbZiel);
    }

    private void tbKonf_TextChanged(object sender, EventArgs e)
    {
      Batch.SchaltflächeAktivieren4Files(btnKonfEdit, tbKonf);
    }

    /// <summary>
    /// Repeats the browse handler's auto-selection for typed or pasted source paths once the box
    /// loses focus after validation.
    /// </summary>
    private void tbQuell_Validated(object sender, EventArgs e)
    {
      if (Batch.EndsTextWithFallCsv(tbQuell.Text))
      {
        _autoSetGroup21 = true;
        rbGroup21.Checked = true;
      }
    }
  }
}
