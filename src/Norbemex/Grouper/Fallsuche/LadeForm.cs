/*
 * Dialog that loads every case from a P21 source into a search table on a background worker,
 * optionally running each case through the grouper to get its DRG. The constructor copies the case
 * DataSet and connects VerarbeitungErweiterteSucheLaden to the progress bar and label.
 * LadeForm_Load may ask once whether to group and then starts the work. StarteLaden fills
 * _dtFilter, which callers read through GetDataTable. The shared setting ErwFallsucheGruppieren is
 * read anew for each case, so ticking the checkbox during a load affects the cases still to come.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Verarbeitung;
using Norbemex.Grouper.Farben;
using System.Globalization;
using Common.Funktionen;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Grouper_Funktionen;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper.Fallsuche
{
    public partial class LadeForm : Form
    {
        private readonly bool _isGrouper;
        private readonly ErweiterteFallsucheErstelleDataTable _erweiterteFallsucheErstelleDataTable;
        private readonly VerarbeitungErweiterteSucheLaden _verarbeitungErweiterteSucheLaden;
        private readonly BeginnGroup _beginnGroup;

        /// <summary>
        /// Private copy whose Fall row count fixes the number of cases StarteLaden loads.
        /// </summary>
        private readonly DataSet _alleFälleCopy;
        private readonly P21 _p21;

        /// <summary>
        /// Stays null until StarteLaden replaces it with a freshly created table.
        /// </summary>
        private DataTable _dtFilter = null;

        public DataTable GetDataTable()
        {
            return _dtFilter;
        }

        public LadeForm(DataSet alleFälle, bool isGrouper, P21 p21, BeginnGroup beginnGroup)
        {
            _isGrouper = isGrouper;
            _p21 = p21;
            _beginnGroup = beginnGroup;
            InitializeComponent();
            _alleFälleCopy = alleFälle.Copy();

            _erweiterteFallsucheErstelleDataTable = new ErweiterteFallsucheErstelleDataTable();
            _verarbeitungErweiterteSucheLaden =
                new VerarbeitungErweiterteSucheLaden(this, pbAnzahl, lbAnzahl);

            // Grouping only happens in grouper mode, so the checkbox is hidden otherwise.
            if (!isGrouper)
            {
                cbGruppieren.Visible = false;
            }

            FarbenFunktion.FarbenSetzen(this.GetAllControls());
        }

        /// <summary>
        /// Runs on the worker: for case numbers 1 to the Fall row count it fetches each case from
        /// _p21, groups it when enabled and appends it to _dtFilter. Returns Ok also after
        /// cancellation.
        /// </summary>
        public EnumWorkerReturnCodes StarteLaden(BackgroundWorker worker)
        {
            var grouperShouldStopAktive = false;
            var gesamtAnzahl = _alleFälleCopy.Tables["Fall"].Rows.Count;
            _dtFilter = _erweiterteFallsucheErstelleDataTable.ErstelleDatatable();
            try
            {
                if (_beginnGroup != null && _beginnGroup.Grouper != null)
                {
                    // GOPT "4" is switched to "1" and the grouper re-initialised for this run; the
                    // finally block restores "4" and re-initialises again, even if loading throws.
                    if (_beginnGroup.Grouper.GOPT.Equals("4"))
                    {
                        _beginnGroup.Grouper.GOPT = "1";
                        _beginnGroup.Grouper.GroupExit();
                        _beginnGroup.Grouper.GroupInit("");
                        grouperShouldStopAktive = true;
                    }
                }
                // Case numbers are 1-based, so the loop runs up to gesamtAnzahl inclusive.
                for (int fallRow = 1; fallRow <= gesamtAnzahl; fallRow++)
                {
                    DataSet dataGrouper = null;
                    var dataLaden = _p21.GetCaseNr(fallRow, out _);
                    // Grouping needs grouper mode, the setting switched on and
                    // CheckGrouperAufrufen's approval for this case.
                    if (_isGrouper && Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren &&
                        GrouperFunktionen.CheckGrouperAufrufen(_isGrouper, dataLaden))
                    {
                        MainAnzeigeFunktionen.SetzeGlobaleGrouperVersion(
                            Converting.ConvertToString(dataLaden.Tables["Fall_gen"].Rows[0][11]),
                            Converting.ConvertToString(dataLaden.Tables["Fall"].Rows[0][12])
                        );
                        dataGrouper = _beginnGroup.GetGrouperErgebnisse(dataLaden,
                            Konfigurationen.GroupversionAktuell, _p21);
                    }

                    // Ungrouped cases fall back to the raw case data.
                    var outputData = dataGrouper ?? dataLaden;
                    _dtFilter = _erweiterteFallsucheErstelleDataTable.DataTableFuellen(_dtFilter, outputData, _isGrouper);

                    if (Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren)
                    {
                        worker?.ReportProgress(Funktionen.ProzentualerFortschritt(fallRow, gesamtAnzahl),
                            fallRow.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat) +
                            " von " +
                            gesamtAnzahl.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat) +
                            " Fälle geladen");
                    }
                    else
                    {
                        // Without grouping, progress is reported only for case 1 and every 100th
                        // case (1, 100, 200, ...), which cuts UI updates; with grouping every case
                        // is reported.
                        if (fallRow == 1 || fallRow % 100 == 0)
                        {
                            worker?.ReportProgress(Funktionen.ProzentualerFortschritt(fallRow, gesamtAnzahl),
                                fallRow.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat) +
                                " von " +
                                gesamtAnzahl.ToString("N0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat) +
                                " Fälle geladen");
                        }
                    }

                    // Cancellation is checked only after the current case has been added, so that
                    // case is already in the table when the loop stops.
                    if (worker != null && worker.CancellationPending)
                    {
                        break;
                    }
                }
            }
            finally
            {
                if (grouperShouldStopAktive)
                {
                    _beginnGroup.Grouper.GOPT = "4";
                    _beginnGroup.Grouper.GroupExit();
                    _beginnGroup.Grouper.GroupInit("");
                }
            }

            return EnumWorkerReturnCodes.Ok;
        }

        public void WorkerCancelledFunction()
        {
            // Removes the last row in _dtFilter.
            _dtFilter.Rows.Remove(_dtFilter.Rows[_dtFilter.Rows.Count - 1]);
        }


        private void CheckedChangedFunktion(bool checkState)
        {
            // Writes the global setting, so the choice persists for later loads and also affects
            // the rest of a load already running.
            Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren = checkState;
        }


        // event methods
        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            _verarbeitungErweiterteSucheLaden.Abbrechen();
        }

        private void Lade_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While loading, a close request is turned into a cancel request and refused; the form
            // closes on a later attempt once the worker is idle.
            if (_verarbeitungErweiterteSucheLaden.IsBusy())
            {
                _verarbeitungErweiterteSucheLaden.Abbrechen();
                e.Cancel = true;
            }
        }

        private void LadeForm_Load(object sender, System.EventArgs e)
        {
            this.Text = Konfigurationen.GetDrgNameUndVersion;

            // Yes or No clears GruppierenAbfrage and stores the answer, so later loads skip the
            // question; Cancel closes without loading and keeps the flag set.
            if (Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage)
            {
                DialogResult dialogResult = MessageBox.Show(
                    "Sollen die Fälle gruppiert werden damit die DRG angezeigt werden kann?" + Environment.NewLine +
                    "(Das Gruppieren verlangsamt den Ladevorgang)" + Environment.NewLine + Environment.NewLine +
                    "Bei Fällen die nicht gruppiert werden, wird die DRG aus den Falldaten entnommen. (falls vorhanden)",
                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    Close();
                    return;
                }

                if (dialogResult == DialogResult.Yes)
                {
                    Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage = false;
                    Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren = true;
                }
                else if (dialogResult == DialogResult.No)
                {
                    Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage = false;
                    Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren = false;
                }
                
                // If this changes Checked, cbGruppieren_CheckedChanged writes the same value back
                // to the setting.
                cbGruppieren.Checked = Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren;

                _verarbeitungErweiterteSucheLaden.StartWork();
            }
            else
            {
                cbGruppieren.Checked = Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren;
                _verarbeitungErweiterteSucheLaden.StartWork();
            }
        }

        private void cbGruppieren_CheckedChanged(object sender, System.EventArgs e)
        {
            if (sender is CheckBox cb)
            {
                CheckedChangedFunktion(cb.Checked);
            }
        }
    }
}
