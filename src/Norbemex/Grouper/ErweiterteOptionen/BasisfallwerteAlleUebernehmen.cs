/*
 * Runs a small progress dialog that, as soon as it loads, writes one base rate, a percentage and,
 * for DRG, a care base rate into the Fall_gen row of every case except the current one, on a
 * BackgroundWorker. Load starts the worker. The worker reports progress every ten cases to the
 * label and bar, and its completion handler closes the form. There are two write paths: when Fall
 * and Fall_gen have equal row counts, rows are written by index; otherwise each case is fetched
 * through GetCaseNr and merged back. The cancel button and closing the form only request
 * cancellation, and the form stays open while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;
using Common.Funktionen;
using Norbemex.Grouper.Farben;

namespace Norbemex.Grouper.ErweiterteOptionen {
  public partial class BasisfallwerteAlleUebernehmen : Form {

    private readonly P21 _p21;
    /// <summary>
    /// Holds a 1-based case number. The loop skips the row at index _aktuellePosition - 1, so that
    /// case keeps its own values.
    /// </summary>
    private readonly int _aktuellePosition;
    private readonly EnumAbrechnungsart _abrechnungsart;
    private readonly double _basisfallwert;
    private readonly double _prozent;
    private readonly double _basisfallwertPflege;

    /// <summary>
    /// Created only in Start, which Load calls. The cancel button and FormClosing use it and need
    /// Load to have run first.
    /// </summary>
    private BackgroundWorker _worker;

    public BasisfallwerteAlleUebernehmen(P21 p21, int aktuellePosition, EnumAbrechnungsart abrechnungsart, double basisfallwert,
      double prozent, double basisfallwertPflege) {
      _p21 = p21;
      _aktuellePosition = aktuellePosition;
      _abrechnungsart = abrechnungsart;
      _basisfallwert = basisfallwert;
      _prozent = prozent;
      _basisfallwertPflege = basisfallwertPflege;

      InitializeComponent();

      FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false, "", "");
    }

    #region Load-Event
    private void BasisfallwerteAlleUebernehmen_Load(object sender, EventArgs e) {
      Text = Konfigurationen.GetDrgNameUndVersion;
      Start();
    }
    #endregion

    #region Background Worker
    private void Start() {
      _worker = new BackgroundWorker();
      _worker.ProgressChanged += _worker_ProgressChanged;
      _worker.WorkerReportsProgress = true;
      _worker.WorkerSupportsCancellation = true;
      // DoWork runs on a pool thread, so the DataSet is changed off the UI thread while the dialog
      // is shown.
      _worker.DoWork += delegate {
        BasisfallwertFuerAlleFaelleSetzen(_p21, _aktuellePosition, _abrechnungsart, _basisfallwert, _prozent,
                                          _basisfallwertPflege, _worker);
      };
      // Raised after DoWork returns, whether it finished or was cancelled. Because the worker is
      // no longer busy at that point, FormClosing lets this Close go through.
      _worker.RunWorkerCompleted += delegate {
        Close();
      };
      _worker.RunWorkerAsync();
    }

    /// <summary>
    /// Runs on the UI thread. A UserState that is not a string leaves the label text unchanged.
    /// </summary>
    private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
      string message = e.UserState as string;
      if (message != null)
        lbProgress.Text = message;
      pbProgress.Value = e.ProgressPercentage;
    }

    private void BasisfallwertFuerAlleFaelleSetzen(P21 p21, int aktuellePosition, EnumAbrechnungsart abrechnungsart, double basisfallwert, double prozent, double basisfallwertPflege, BackgroundWorker worker) {
      // Equal row counts are taken to mean that Fall_gen row i belongs to Fall row i, so the
      // direct path writes by index.
      bool factRow = p21.DsFalldaten.Tables["Fall"].Rows.Count == p21.DsFalldaten.Tables["Fall_gen"].Rows.Count;
      int countFall = p21.DsFalldaten.Tables["Fall"].Rows.Count;
      // The sort columns must stay in the same order as the key array passed to Find further down.
      // Find matches keys against the sort order.
      var dv = new DataView(p21.DsFalldaten.Tables["Fall_gen"]) { Sort = "IK, Entlassender-Standort, Entgeltbereich, KH-internes-Kennzeichen asc" };
      for (int i = 0; i < countFall; ++i) {
        // With countFall = 25, progress is reported at i = 0, 10 and 20, and the message shows
        // cases 1, 11 and 21.
        if (i == 0 || i % 10 == 0) 
          worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, countFall), string.Format("Übernehme Basisfallwert für Fall {0} von {1}", i + 1, countFall));
        if (i != aktuellePosition - 1) {
          if (factRow) {
            switch (abrechnungsart) {
              case EnumAbrechnungsart.Drg:
                p21.DsFalldaten.Tables["Fall_gen"].Rows[i][(int)EnumFallGenerierung.Base_rate] = basisfallwert;
                p21.DsFalldaten.Tables["Fall_gen"].Rows[i][(int)EnumFallGenerierung.Base_Rate_Percent] = prozent;
                p21.DsFalldaten.Tables["Fall_gen"].Rows[i][(int)EnumFallGenerierung.Pflegesatz_Basis] = basisfallwertPflege;
                break;
              // PEPP writes the PSY base rate and the percentage but not Pflegesatz_Basis. Any
              // other billing type leaves the row unchanged.
              case EnumAbrechnungsart.Pepp:
                p21.DsFalldaten.Tables["Fall_gen"].Rows[i][(int)EnumFallGenerierung.Base_Rate_PSY] = basisfallwert;
                p21.DsFalldaten.Tables["Fall_gen"].Rows[i][(int)EnumFallGenerierung.Base_Rate_Percent] = prozent;
                break;
            }
          }
          else {
            int position;
            // GetCaseNr takes the 1-based case number i + 1 and returns a separate DataSet for
            // that case.
            DataSet ds = p21.GetCaseNr(i + 1, out position, dv, false, false);
            if (ds.Tables["Fall_gen"].Rows.Count > 0) {
              switch (abrechnungsart) {
                case EnumAbrechnungsart.Drg:
                  ds.Tables["Fall_gen"].Rows[0][(int)EnumFallGenerierung.Base_rate] = basisfallwert;
                  ds.Tables["Fall_gen"].Rows[0][(int)EnumFallGenerierung.Base_Rate_Percent] = prozent;
                  ds.Tables["Fall_gen"].Rows[0][(int)EnumFallGenerierung.Pflegesatz_Basis] = basisfallwertPflege;
                  break;
                case EnumAbrechnungsart.Pepp:
                  ds.Tables["Fall_gen"].Rows[0][(int)EnumFallGenerierung.Base_Rate_PSY] = basisfallwert;
                  ds.Tables["Fall_gen"].Rows[0][(int)EnumFallGenerierung.Base_Rate_Percent] = prozent;
                  break;
              }
              // The edited row overwrites an existing Fall_gen row of this case, or ImportRow copies it
              // into the main data set. Edits to ds alone would not reach DsFalldaten.
              DataRow quelle = ds.Tables["Fall_gen"].Rows[0];
              // Find returns -1 when no sorted Fall_gen row has this key. In that case the row is
              // imported; otherwise ItemArray replaces every column of the existing row.
              int vorhanden = dv.Find(new object[] { quelle["IK"], quelle["Entlassender-Standort"], quelle["Entgeltbereich"], quelle["KH-internes-Kennzeichen"] });
              if (vorhanden >= 0)
                dv[vorhanden].Row.ItemArray = quelle.ItemArray;
              else
                p21.DsFalldaten.Tables["Fall_gen"].ImportRow(quelle);
            }
            else {
              // Reads columns 0, 3 and 2 of the case's Fall row for IK, case number and billing
              // area. The continue that follows also skips the cancellation check for this case.
              Messaging.Error("Für den Fall:" + Environment.NewLine +
                string.Format("IK: {0}{1}", ds.Tables["Fall"].Rows[0][0], Environment.NewLine) +
                string.Format("Fallnummer: {0}{1}", ds.Tables["Fall"].Rows[0][3], Environment.NewLine) +
                string.Format("Entgeltbereich: {0}{1}", ds.Tables["Fall"].Rows[0][2], Environment.NewLine) +
                "konnte die Tabelle Fall_gen nicht erzeugt werden.");
              continue;
            }
          }
          // Cancellation is checked only after a case has been processed. The skipped current case
          // and the error path do not check it.
          if (worker.CancellationPending) return;
        }
      }
    }
    #endregion

    private void btnAbbrechen_Click(object sender, EventArgs e) {
      // This only sets CancellationPending. The loop stops at its next check, and the completion
      // handler then closes the form.
      _worker.CancelAsync();
    }

    private void BasisfallwerteAlleUebernehmen_FormClosing(object sender, FormClosingEventArgs e) {
      // Refusing to close while the worker runs keeps the form open until the loop has stopped.
      if (_worker.IsBusy) {
        _worker.CancelAsync();
        e.Cancel = true;
      }
    }
  }
}
