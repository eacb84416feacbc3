/*
 * Lets the user pseudonymise case data into a set of CSV files and runs the work on a
 * BackgroundWorker so the window stays responsive. The source comes from the constructor flags and
 * the checkbox: database cases are read one position at a time, cases already in memory are used
 * as they are, and otherwise the worker loads the chosen fall.csv itself. btnStart_Click snapshots
 * the controls into an Eingabe, validates it, shows the error markers and only then starts a run.
 * The shared _worker field holds the run that btnStop cancels and that blocks a second start,
 * while the format labels follow the input path and the checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Stammdaten;

namespace Norbemex.Grouper.Pseudonymisierung
{
    #region Darstellung -> Pseudoklasse

        public partial class PseudoAnzeige : Form
        {
            #region Klassenvariablen

            /// <summary>
            /// Its field definitions are used for every CSV written, whatever the data source, and
            /// its DsFalldaten is the input when the loaded cases are chosen.
            /// </summary>
            private readonly P21 _p21;
            /// <summary>
            /// Decides in DoSetFormat whether the format is read from _p21Filename or the newest
            /// format is forced.
            /// </summary>
            private readonly bool _p21Geladen;
            /// <summary>
            /// When true, DoPseudo always takes the database path, whatever the checkbox says.
            /// </summary>
            private readonly bool _datenbankGeladen;
            private readonly string _p21Filename;
            private readonly FallStammdaten _fallStammdaten;
            /// <summary>
            /// Case numbers handed to both workers; an empty list means the whole source is
            /// processed.
            /// </summary>
            private readonly List<string> _filterFallnummerListe;
            private readonly bool _isPlus;

            /// <summary>
            /// Created here so the IsBusy check in btnStart_Click works before the first run; each
            /// run replaces it with a new worker that supports progress and cancellation.
            /// </summary>
            private BackgroundWorker _worker = new BackgroundWorker();
            
            #endregion

            #region Properties

            /// <summary>
            /// Version last read from the input file by SetFormatAktuell, used by GetEingabe when
            /// the file-format option is chosen. It stays null until a read succeeds and keeps its
            /// old value if a later read throws.
            /// </summary>
            private string _p21Format;
            /// <summary>
            /// Becomes true only when a run with the loaded cases selected ends without error, and
            /// for the database path also without cancellation.
            /// </summary>
            public bool GeladeneFaellePseudonymisiert { get; private set; }

            #endregion

            /// <summary>
            /// Konstruktor
            /// </summary>
            public PseudoAnzeige(P21 p21, bool p21Geladen, string p21Filename,
                                 bool faelleVorhanden, 
                                 bool datenbankGeladen, FallStammdaten fallStammdaten,
                                 List<string> filterFallnummerListe, bool isPlus)
            {
                _p21 = p21;
                _p21Geladen = p21Geladen;
                _p21Filename = p21Filename;

                _datenbankGeladen = datenbankGeladen;
                _fallStammdaten = fallStammdaten;

                _filterFallnummerListe = filterFallnummerListe;
                _isPlus = isPlus;

                // The controls exist only after this call, so every control setting follows it.
                InitializeComponent();

                Text = Konfigurationen.GetDrgNameUndVersion;
                
                lbFormatNeuste.Text = "( " + Konstanten.NeuesP21Format + " )"; 
                
                FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
            
                cbPseudoLoaded.Visible = faelleVorhanden;
                // The designer default is Checked = true, so passing true changes nothing, while
                // false fires cbPseudoLoaded_CheckedChanged: it enables tbIn and rbFormat and
                // reads the format of the still empty path, which clears lbFormatAktuell.
                cbPseudoLoaded.Checked = faelleVorhanden;

                // The database path ignores Eingabepfad, so the checkbox and file button are
                // locked. The text put into tbIn also fires tbIn_TextChanged and thus
                // SetFormatAktuell on that text.
                if (faelleVorhanden & datenbankGeladen)
                {
                    cbPseudoLoaded.Enabled = false;
                    btnIn.Enabled = false;
                    tbIn.Text = "Die Daten aus der Datenbank werden pseudonymisiert";
                }
                // Without the checkbox, the red input marker moves into its place next to the
                // input label instead of sitting beside a hidden control.
                if (cbPseudoLoaded.Visible == false)
                {
                    lbInError.Location = cbPseudoLoaded.Location;
                }
                // Runs last so its radio and label settings win over those made by the
                // CheckedChanged handler above.
                DoSetFormat();
            }

        #endregion

        #region Allgemein

            /// <summary>
            /// Dateiauswahl
            /// </summary>
            /// <param name="pfad"></param>
            /// <returns></returns>
            private bool OpenFileDialog(out string pfad)
            {
                // The filter has an empty description and the pattern fall.csv, so the dialog
                // lists only files with that exact name.
                var openFileDialog = new OpenFileDialog {Filter = @"|fall.csv"};

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    pfad = openFileDialog.FileName;
                    return true;
                }

                // On cancel the path is empty, and the caller leaves its text box unchanged.
                pfad = String.Empty;
                return false;
            }

            /// <summary>
            /// Ordnerauswahl / bzw. nur Ordner anzeigen
            /// </summary>
            /// <param name="pfad"></param>
            /// <returns></returns>
            private bool OpenFolderDialog(out string pfad)
            {
                // Same contract as OpenFileDialog: true with the chosen folder, or false with an
                // empty path.
                var folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    pfad = folderBrowserDialog.SelectedPath;
                    return true;
                }

                pfad = String.Empty;
                return false;
            }

            /// <summary>
            /// Snapshot of the controls taken on the UI thread before a run. The worker lambdas
            /// capture this object, so edits made in the form during a run do not reach it.
            /// </summary>
            private Eingabe GetEingabe()
            {
                // The IKK value is always copied, even with cbIKK unchecked; DoIkDerKrankenkasse
                // tells the later steps whether to use it. P21Format is the newest format constant
                // when that option is checked, otherwise the version read from the file.
                var eingabe = new Eingabe
                    {
                        Eingabepfad = tbIn.Text,
                        Ausgabepfad = tbOut.Text,
                        Institutionskennzeichen = tbIK.Text,
                        IkDerKrankenkasse = tbIKK.Text,
                        Postleitzahl = tbPLZ.Text,
                        DoIkDerKrankenkasse = cbIKK.Checked,
                        PseudoGeladen = cbPseudoLoaded.Checked,
                        P21Format = (rbNewFormat.Checked) ? Konstanten.NeuesP21Format : _p21Format,
                        Funktionstyp = new Funktionstyp { Hkg = false, Khzv = false }
                    };
                return eingabe;
            }

        #endregion

        /// <summary>
        /// Pseudofunktion
        ///
        /// es wird der Backgroudworker aufgerufen und darin die 
        /// Methodenzum Pseudonymisieren
        /// die ergebnisse des Backgroundworker können direct in die Form geschrieben werden -> Anzeige 
        /// </summary>
        /// <param name="eingabe"></param>
        private void DoPseudo(Eingabe eingabe, List<string> fallnummerListe)
        {
            // The database source wins over the checkbox: with _datenbankGeladen set, even an
            // unchecked box leads to DoWorkDatenbank.
            if (_datenbankGeladen)
            {
                DoWorkDatenbank(eingabe, fallnummerListe);
            }
            else
            {
                // Checked: the in-memory DsFalldaten of _p21 is handed over. Unchecked: null tells
                // DoWork to load the file from tbIn on the worker thread.
                if (eingabe.PseudoGeladen)
                {
                    DoWork(_p21.DsFalldaten, eingabe, fallnummerListe);
                }
                else
                {
                    DoWork(null, eingabe, fallnummerListe);
                }
            }
        }

        /// <summary>
        /// Output file names; each write step calls ErzeugeCsvDatei once per name in this order.
        /// </summary>
        private readonly List<string> _p21FileList = new List<string>(new[]
                                                                             {
                                                                                 "fall.csv",
                                                                                 "fab.csv",
                                                                                 "icd.csv",
                                                                                 "ops.csv",
                                                                                 "entgelte.csv",
                                                                                 "krankenhaus.csv"
                                                                             });

        #region Getrennt nach Datenquelle

        /// <summary>
        /// Pseudonymisierung, wenn Datenquelle -> Datei oder aktuelle Fälle(im Memory)
        /// </summary>
        /// <param name="falldaten"></param>
        /// <param name="eingabe"></param>
        /// <param name="fallnummerListe"></param>
        private void DoWork(DataSet falldaten, Eingabe eingabe, List<string> fallnummerListe)
        {
            // A new worker per run, so handlers from an earlier run are never attached twice.
            _worker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            _worker.DoWork += (sender, args) =>
                {
                    // Tracks which P21 instance falldaten belongs to, so the case lookups below
                    // read the same data that was loaded.
                    P21 quelle = _p21;
                    if (falldaten == null)
                    {
                        var p21 = new P21(String.Empty);
                        string strUnused;
                        // Loading runs on the worker thread with the worker passed in; the out
                        // string is not used.
                        p21.Load21(eingabe.Eingabepfad, _worker, out strUnused, true);

                        falldaten = p21.DsFalldaten;
                        quelle = p21;
                    }

                    // Filter mode looks up and writes each listed case separately; otherwise the
                    // whole data set is pseudonymised and written in one pass.
                    if (fallnummerListe.Count > 0)
                    {
                        // Pseudonymous case numbers count up from 10000000 by list position.
                        int pseudoFallnummer = 10000000;
                        bool ersteDatei = true;
                        for (int i=0; i<fallnummerListe.Count; i++ )
                        {
                            string fallnummer = fallnummerListe[i];
                            // Cases are looked up in the P21 instance that falldaten came from.
                            // GetCaseNr receives the found position plus one; a position of 4
                            // becomes 5.
                            int? caseNr = MainAnzeigeFunktionen.GetFallPosition(quelle, fallnummer);
                            if (caseNr != null)
                            {
                                int dummy1;
                                DataSet dsFalldaten = quelle.GetCaseNr(caseNr.Value + 1, out dummy1, null, false, _isPlus);
                                PseudoFunktionen.Pseudonymisieren(dsFalldaten, eingabe, _worker, pseudoFallnummer);

                                // Only the first found list position calls ErzeugeCsvDatei with
                                // the last two flags false, true. Every later position uses
                                // true, false.
                                if (ersteDatei)
                                {
                                    ersteDatei = false;
                                    foreach (var s in _p21FileList)
                                    {
                                        PseudoFunktionen.ErzeugeCsvDatei(dsFalldaten, _p21.DsFelddefinitionenFeldanzahlen, _p21.DrFelddefinitionen,
                                                                   eingabe.Ausgabepfad, s, eingabe.P21Format, null, false, true);
                                    }
                                }
                                else
                                {
                                    foreach (var s in _p21FileList)
                                    {
                                        PseudoFunktionen.ErzeugeCsvDatei(dsFalldaten, _p21.DsFelddefinitionenFeldanzahlen, _p21.DrFelddefinitionen,
                                                                   eingabe.Ausgabepfad, s, eingabe.P21Format, null, true, false);
                                    }
                                }
                            }

                            // Incremented for every list entry, found or not, so the entry at
                            // index i always gets 10000000 + i. With entries A, B, C and B
                            // missing, A gets 10000000 and C gets 10000002.
                            pseudoFallnummer = pseudoFallnummer + 1;
                        }
                    }
                    else
                    {
                        // Whole-set mode passes -1 instead of a counted number, and passes the
                        // worker both here and to every CSV write.
                        PseudoFunktionen.Pseudonymisieren(falldaten, eingabe, _worker, -1);

                        foreach (var s in _p21FileList)
                        {
                            PseudoFunktionen.ErzeugeCsvDatei(falldaten, _p21.DsFelddefinitionenFeldanzahlen, _p21.DrFelddefinitionen,
                                                       eingabe.Ausgabepfad, s, eingabe.P21Format, _worker, false, true);
                        }
                    }

                    // Runs after either branch. If the input location has a krankenhaus.csv, it is
                    // copied to the output and overwrites the one the loops above wrote. The
                    // database path makes no such copy.
                    const string krankenhausDatei = "krankenhaus.csv";
                    string filePathIn = PseudoFunktionen.GetFilePath(eingabe.Eingabepfad, krankenhausDatei);
                    string filePathOut = PseudoFunktionen.GetFilePath(eingabe.Ausgabepfad, krankenhausDatei);
                    if (File.Exists(filePathIn)) File.Copy(filePathIn, filePathOut, true);
                };

            _worker.RunWorkerCompleted += (sender, args) =>
                {
                    // Label and bar are reset after success and failure alike. An exception thrown
                    // in DoWork arrives here as args.Error and is shown and logged.
                    lbProg.Text = string.Empty;
                    ProgressBar.Value = 0;
                    if (args.Error != null)
                    {
                        var message = args.Error.Message;
                        MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Messaging.Error(message);
                    }
                    else
                    {
                        if (eingabe.PseudoGeladen) GeladeneFaellePseudonymisiert = true;
                        MessageBox.Show("Pseudonymisieren war erfolgreich.",
                                        Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                };

            _worker.ProgressChanged += (sender, e) =>
            {
                var info = e.UserState as string;
                // The label is rewritten only when the text differs; reports without a string
                // leave it unchanged.
                if (info != null && !lbProg.Text.Equals(info)) lbProg.Text = info;
                if (ProgressBar != null) ProgressBar.Value = e.ProgressPercentage;
            };
            // The stop button's panel stays collapsed here, and the work above never checks
            // CancellationPending, so a file or in-memory run cannot be stopped from the form.
            _worker.RunWorkerAsync();
            
        }

        /// <summary>
        /// Pseudonymiserung, wenn Datenquelle: Datenbank
        /// 
        /// hier können nicht alle Fälle auf einmal aus der Dantebank geladen werden
        /// daher werden die Fälle nach und nach aufgerufen
        /// </summary>
        /// <param name="eingabe"></param>
        private void DoWorkDatenbank(Eingabe eingabe, List<string> fallnummerList)
        {
            _worker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            _worker.DoWork += (sender, args) =>
                {
                    // With a filter list, its length is the number of positions to walk; without
                    // one, the total case count from _fallStammdaten is used.
                    int maxFaelle = fallnummerList.Count > 0 ? fallnummerList.Count : _fallStammdaten.GetMaxAnzahlFaelle(); 
                    // Clone copies only the schema, giving an empty data set with matching tables
                    // that LoadFallVonPosition fills for each position.
                    DataSet falldaten = _p21.DsFalldaten.Clone();

                    int pseudoFallnummer = 10000000;
                    bool ersteDatei = true;
                    for (int i = 0; i < maxFaelle; i++)
                    {
                        string dummyKey;
                        string dummyStorno;
                        // Positions are 1-based, so i = 0 loads position 1. The key and storno
                        // outputs are not used.
                        bool ok = FalldatenDbFunktionen.LoadFallVonPosition(fallnummerList, _fallStammdaten, falldaten, i + 1, out dummyKey, out dummyStorno, true, false);

                        // A position that fails to load is skipped without a message but still
                        // uses up a pseudonymous number.
                        if (ok)
                        {
                            //Pseudonymisieren
                            PseudoFunktionen.Pseudonymisieren(falldaten, eingabe, null, pseudoFallnummer);

                            //Schreiben
                            if (ersteDatei)
                            {
                                ersteDatei = false;
                                foreach (var s in _p21FileList)
                                {
                                    PseudoFunktionen.ErzeugeCsvDatei(falldaten, _p21.DsFelddefinitionenFeldanzahlen, _p21.DrFelddefinitionen,
                                                               eingabe.Ausgabepfad, s, eingabe.P21Format, null, false, true);
                                }
                            }
                            else
                            {
                                foreach (var s in _p21FileList)
                                {
                                    PseudoFunktionen.ErzeugeCsvDatei(falldaten, _p21.DsFelddefinitionenFeldanzahlen, _p21.DrFelddefinitionen,
                                                               eingabe.Ausgabepfad, s, eingabe.P21Format, null, true, false);
                                }
                            }

                            // Cancellation is checked only after a case was written, so that
                            // case's files are complete when the run stops. Positions that fail to
                            // load do not check it.
                            if (_worker.CancellationPending)
                            {
                                args.Cancel = true;
                                return;
                            }

                            // Progress goes out at i = 0, 1, 10, 20 and so on; for 25 cases that
                            // is after the 1st, 2nd, 11th and 21st case. The text shows i and the
                            // total with the current culture's group separators.
                            if (i % 10 == 0 || i == 1)
                            {
                                _worker.ReportProgress(Funktionen.ProzentualerFortschritt(i, maxFaelle),
                                                       i.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + @" von " +
                                                       maxFaelle.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) + @" Fällen pseudonymisiert");
                            }
                        }

                        // As in DoWork, the number advances for every position, so position p gets
                        // 10000000 + p - 1.
                        pseudoFallnummer = pseudoFallnummer + 1;
                    }
                };

            _worker.RunWorkerCompleted += (sender, args) =>
            {
                // Hides the stop button again whatever the outcome.
                splitContainer.Panel1Collapsed = true;
                lbProg.Text = string.Empty;
                ProgressBar.Value = 0;
                // A cancelled run shows neither the error box nor the success box, and
                // GeladeneFaellePseudonymisiert stays unchanged.
                if (args.Error != null)
                {
                    var message = args.Error.Message;
                    MessageBox.Show(message, Konfigurationen.GetDrgNameUndVersion,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Messaging.Error(message);
                }
                else if (!args.Cancelled)
                {
                    if (eingabe.PseudoGeladen) GeladeneFaellePseudonymisiert = true;
                    MessageBox.Show("Pseudonymisieren war erfolgreich.",
                                    Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            };

            _worker.ProgressChanged += (sender, e) =>
            {
                var str = e.UserState as string;
                if (str != null && !lbProg.Text.Equals(str))
                    lbProg.Text = str;

                if (ProgressBar != null)
                    ProgressBar.Value = e.ProgressPercentage;
            };

            // Expanding Panel1 shows btnStop before the worker starts; only this database path
            // does so.
            splitContainer.Panel1Collapsed = false;
            _worker.RunWorkerAsync();
        }
        #endregion

        /// <summary>
        /// überprüft alle Eingaben und meldet sie
        /// </summary>
        /// <param name="eingabe"></param>
        /// <param name="eingabeFehler"></param>
        /// <param name="overwrite"></param>
        /// <returns></returns>
        private bool EingabenOk(Eingabe eingabe, out EingabeFehler eingabeFehler, out bool overwrite)
        {
            // Starts true so the out value is always set; it only matters when the method returns
            // true.
            overwrite = true;

            if (PseudoFunktionen.EingabenOk(eingabe, out eingabeFehler) == false)
            {
                return false;
            }

            // Dateien im Ausgabeordner löschen?
            if (MainAnzeigeSpeichern.Deleted21Dateien(eingabe.Ausgabepfad) == MainAnzeigeSpeichern.EnumDeleteP21Files.NichtLoeschen)
            {
                // With NichtLoeschen the inputs still count as valid, but btnStart_Click then
                // starts no run.
                overwrite = false;
            }
            return true;
        }

        /// <summary>
        /// Ermittlung des Versions-Formats (erste Zeile der fall.csv)
        /// </summary>
        /// <param name="file"></param>
        private void SetFormatAktuell(String file)
        {
            // Called on every change of tbIn, so a partial path just clears the label until it
            // names an existing file.
            if (File.Exists(file))
            {
                try
                {
                    string strUnused;
                    _p21Format = _p21.GetVersion21(file, out strUnused);
                    lbFormatAktuell.Text = @"( " + _p21Format + @" )";
                }
                catch (Exception ex)
                {
                    // A read that throws clears the label and shows the message in a warning box.
                    lbFormatAktuell.Text = String.Empty;
                    MessageBox.Show(ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                lbFormatAktuell.Text = String.Empty;
            }
        }

        #region Fehleranzeige
    
        /// <summary>
        /// Fehleranzeige
        /// </summary>
        /// <param name="fehler"></param>
        private void SetError(EingabeFehler fehler)
        {
            // Each marker takes its text and visibility from the matching pair in EingabeFehler,
            // so markers of fields that are now valid are hidden again.
            lbInError.Text = fehler.EingabepfadError;
            lbInError.Visible = fehler.Eingabepfad;

            lbOutError.Text = fehler.AusgabepfadError;
            lbOutError.Visible = fehler.Ausgabepfad;

            lbIkError.Text = fehler.InstitutionskennzeichenError;
            lbIkError.Visible = fehler.Institutionskennzeichen;

            lbIkkError.Text = fehler.IkDerKrankenkasseError;
            lbIkkError.Visible = fehler.IkDerKrankenkasse;

            lbPlzError.Text = fehler.PostleitzahlError;
            lbPlzError.Visible = fehler.Postleitzahl;

            // Tooltips are set only for flagged fields; a marker that is hidden keeps its old
            // tooltip unseen.
            if (fehler.Eingabepfad) toolTip.SetToolTip(lbInError, fehler.EingabepfadError);
            if (fehler.Ausgabepfad) toolTip.SetToolTip(lbOutError, fehler.AusgabepfadError);
            if (fehler.Institutionskennzeichen) toolTip.SetToolTip(lbIkError, fehler.InstitutionskennzeichenError);
            if (fehler.IkDerKrankenkasse) toolTip.SetToolTip(lbIkkError, fehler.IkDerKrankenkasseError);
            if (fehler.Postleitzahl) toolTip.SetToolTip(lbPlzError, fehler.PostleitzahlError);
        }

        #endregion

        /// <summary>
        /// Formatanzeige
        /// </summary>
        private void DoSetFormat()
        {
            // With loaded data, the version is read from its file. Otherwise there is no file to
            // read, so the newest format is forced and the file-format option is locked.
            if (_p21Geladen)
            {
                this.SetFormatAktuell(_p21Filename);
            }
            else
            {
                rbNewFormat.Checked = true;
                rbFormat.Checked = false;
                rbFormat.Enabled = false;
                lbFormatAktuell.Visible = false;
            }
        }

        #region Dateiauswahl Eingabe Ausgabe
    
        private void btnIn_Click(object sender, EventArgs e)
        {
            string pfad;
            // Setting the text fires tbIn_TextChanged, which reads the format of the chosen file.
            if (OpenFileDialog(out pfad)) tbIn.Text = pfad;
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            string pfad;
            if (OpenFolderDialog(out pfad)) tbOut.Text = pfad;
        }

        #endregion

        /// <summary>
        /// Pseudonymiserung starten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Clicks during a run are ignored; _worker is always the most recently started worker.
            if (_worker.IsBusy == false)
            {
                pBackground.Focus();
                Eingabe eingabe = GetEingabe();
                
                EingabeFehler eingabeFehler;
                bool overwrite;
                if (EingabenOk(eingabe, out eingabeFehler, out overwrite))
                {
                    // Runs in both branches, so markers left from an earlier failed attempt
                    // disappear after a valid one.
                    SetError(eingabeFehler);
                    // A run starts only when the output folder may be overwritten; the
                    // constructor's filter list goes to either path.
                    if (overwrite) DoPseudo(eingabe, _filterFallnummerListe);
                }
                else
                {
                    SetError(eingabeFehler);
                }
            }
        }

        private void cbPseudoLoaded_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
            {
                // Checked: the path is locked and DoSetFormat takes the format from the loaded
                // data again. Unchecked: the user picks a file, so the file-format option and
                // label return and are filled from the current path.
                if (cb.Checked)
                {
                    tbIn.Enabled = false;
                    DoSetFormat();
                }
                else
                {
                    tbIn.Enabled = true;
                    rbFormat.Enabled = true;
                    lbFormatAktuell.Visible = true;
                    SetFormatAktuell(tbIn.Text);
                }
            }
        }

        private void tbIn_TextChanged(object sender, EventArgs e)
        {
            SetFormatAktuell(tbIn.Text);
        }

        private void cbIKK_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
            {
                // Only enables the field; GetEingabe copies its value either way, and
                // DoIkDerKrankenkasse decides whether it is used.
                tbIKK.Enabled = cb.Checked;
            }
        }
    
        private void PseudoAnzeige_Load(object sender, EventArgs e)
        {
            // Restores the size and position stored under the Pseudo entry. ResizeEnd writes the
            // size back, and FormClosing writes the location and window state.
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Pseudo);
        }

        private void PseudoAnzeige_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Pseudo, Height, Width);
        }
    
        private void PseudoAnzeige_FormClosing(object sender, FormClosingEventArgs e)
        {
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Pseudo, Location, WindowState);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only DoWorkDatenbank checks CancellationPending, so this stops database runs after
            // the current case; the button is shown only during those runs.
            _worker.CancelAsync();
        }
    }
}
