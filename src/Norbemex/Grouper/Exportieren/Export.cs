using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Stammdaten;
using Message = System.Windows.Forms.Message;

namespace Norbemex.Grouper.Exportieren
{
    // ReSharper disable once InheritdocConsiderUsage
    /// <inheritdoc />
    /// <summary>
    /// Option für exportieren
    /// </summary>
    public partial class Export : Form
    {
        #region Felder

        /* Datenbereich P21 */
        private readonly P21 _p21;
        /* Datenbereich Grouper */
        private readonly grouper _grouper;
        /// <summary>
        /// Gibt an ob Fälle aus der Datenbank geladen sind
        /// </summary>
        private readonly bool _dbFaelle;
        /// <summary>
        /// Fallstammdaten
        /// </summary>
        private readonly FallStammdaten _fallStammdaten;
        /// <summary>
        /// Fallnummerliste
        /// </summary>
        private readonly List<string> _fallnummerListe;
        /* UI-Felder / Buttonparameter */
        private ListView _lvFesteFelder;

        /// <summary>
        /// ListView wird geändert je nach Eintrag im Tab Control
        /// </summary>
        private ListView _currentListView;

        /// <summary>
        /// Mode values for SetImageIndex, compared by exact string.
        /// </summary>
        private const string Add = @"Add";
        private const string Remove = @"Remove";
        /* listen für Anzahl */
        private int _icdAnzahlVorher;
        /// <summary>
        /// Last applied count per kind, starting at 0. It is brought up to date by each
        /// WiederholbaresFeldHinzufuegenEntfernen call for that kind before any count change is
        /// diffed against it.
        /// </summary>
        private int _opsAnzahlVorher;
        private int _fabAnzahlVorher;
        private int _entAnzahlVorher;
        /* Datenbereich ini schreiben */
        private readonly List<string> _usedTables = new List<string> { "Fall", "Fall_gen" };
        /* Datenbereich Export */
        private BackgroundWorker _worker;
        /// <summary>
        /// Set only while _openedFile is filled, and read when closing or starting an export.
        /// </summary>
        private bool _changes;
        private string _openedFile = string.Empty;

        #endregion
        #region Konsruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="p21">Der P21-Datenbereich</param>
        /// <param name="grouper">Der Grouper-Datenbereich</param>
        /// <param name="datenbankDatenGeladen">Gibt an ob Fälle aus der Datenbank geladen sind</param>
        /// <param name="fallStammdaten">Der Fallstammdaten</param>
        /// <param name="fallnummerListe">Liste an Fällen im P21-Datenbereich</param>
        public Export(P21 p21, grouper grouper, bool datenbankDatenGeladen, FallStammdaten fallStammdaten, List<string> fallnummerListe)
        {
            #region Zuweisung des p21 und grouper-datenbereich
            _p21 = p21;
            _grouper = grouper;
            _dbFaelle = datenbankDatenGeladen;
            _fallStammdaten = fallStammdaten;
            _fallnummerListe = fallnummerListe;
            #endregion
            // nur wenn Grouper vorhanden ist Check-Box für Grouperergebnissen einblenden
            if (grouper != null)
            {
                // The grouping table is offered only when a grouper data area was passed in. It is
                // also passed to the export writer through _usedTables.
                _usedTables.Add("Fall_grp");
            }

            if (Konfigurationen.Optionen.Einstellungen.LGVerwenden)
            {
                _usedTables.Add("Lg");
            }

            // The controls exist only after InitializeComponent. The event handlers are registered
            // afterwards, so the designer defaults (Alle checked, count 1) do not fire them.
            InitializeComponent();
            InitCheckBoxen();
            InitNumericUpDown();
            IsGrouper(grouper);

            MainAnzeigeFunktionen.DoubleBufferedControl(lwAuswahl, true);

            FarbenFunktion.FarbenSetzen(this.GetAllControls());
        }
        #endregion
        #region  UI-Steuerung
        /// <summary>
        /// Prüft ob ein Grouper-Datenbereich geladen ist und schaltet die GruppierungsergebnisseCheckbox aus
        /// </summary>
        private void IsGrouper(grouper grouper)
        {
            // Only visibility changes here, so no CheckedChanged fires. A loaded layout can still
            // check a hidden box.
            if (grouper == null)
            {
                cbIcdGrpUse.Visible = false;
                cbOpsGrpUse.Visible = false;
                cbFabGrpUse.Visible = false;
                cbEntGrpUse.Visible = false;
            }
            else
            {
                cbIcdGrpUse.Visible = true;
                cbOpsGrpUse.Visible = true;
                cbFabGrpUse.Visible = true;
                cbEntGrpUse.Visible = true;
            }            
        }

        /// <summary>
        /// Füllt die ListView für die festen Felder
        /// </summary>
        private void AddFesteFelderListe()
        {
            _lvFesteFelder = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                Font = Settings.Default.ArialStandard,
                ShowItemToolTips = true,
                HeaderStyle = ColumnHeaderStyle.None,
                Tag = "Skip",
                BackColor = SystemColors.Window,
                ForeColor = SystemColors.WindowText
            };

            _lvFesteFelder.Columns.Add("Feldnamen");

            pFesteFelder.Controls.Add(_lvFesteFelder);
        }

        /// <summary>
        /// Elemente für feste Felder
        /// </summary>
        private void AddFesteFelder()
        {
            _lvFesteFelder.Items.Add(new ListViewItem
            {
                Text = "IK",
                ForeColor = Color.Black
            });

            _lvFesteFelder.Items.Add(new ListViewItem
            {
                Text = "Entlassender-Standort",
                ForeColor = Color.Black
            });

            _lvFesteFelder.Items.Add(new ListViewItem
            {
                Text = "Entgeltbereich",
                ForeColor = Color.Black
            });

            _lvFesteFelder.Items.Add(new ListViewItem
            {
                Text = "KH-internes-Kennzeichen",
                ForeColor = Color.Black
            });
        }
        #endregion
        #region TabPage und ListView
        /// <summary>
        /// Alle Einträge für die einstellbaren Menüpunkte
        /// </summary>
        private void AddAllListItems()
        {
            foreach (var s in _usedTables)
            {
                // Names in _usedTables with no table in DsFalldaten get no tab. The tab order
                // follows the order of _usedTables.
                if (!_p21.DsFalldaten.Tables.Contains(s))
                {
                    continue;
                }
                var table = _p21.DsFalldaten.Tables[s];
                if (!_usedTables.Any(x => x.Equals(table.TableName, StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }
                var tabPage = new TabPage
                {
                    Font = Settings.Default.ArialStandard,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Text = table.TableName.First().ToString().ToUpper() + table.TableName.Substring(1),
                    Name = "tp" + table.TableName
                };

                var listView = new ListView
                {
                    Font = Settings.Default.ArialStandard,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Name = "lw" + table.TableName,
                    Tag = table.TableName.First().ToString().ToUpper() + table.TableName.Substring(1),
                    View = View.Details,
                    HeaderStyle = ColumnHeaderStyle.None,
                    ShowItemToolTips = true
                };

                listView.Columns.Add("col" + table.TableName);

                // The first four columns of every table are never offered for selection, so
                // changing the start index changes the selectable fields.
                for (var i = Converting.AnzKeyFelder; i < _p21.DsFalldaten.Tables[table.TableName].Columns.Count; i++)
                {
                    var columnName = _p21.DsFalldaten.Tables[table.TableName].Columns[i].ColumnName;
                    if (IgnoreColumn(table.TableName, columnName))
                    {
                        continue;
                    }
                    listView.Items.Add(columnName);
                }

                tabPage.Enter += delegate
                {
                    SetImageIndex(ref btnAddRemoveOne, ref btnAddRemoveAll, Add);
                };
                listView.Enter += delegate
                {
                    SetImageIndex(ref btnAddRemoveOne, ref btnAddRemoveAll, Add);
                };
                listView.DoubleClick += delegate { AddToAuswahlListe(); };

                tabPage.Controls.Add(listView);

                tcListen.TabPages.Add(tabPage);
            }
            // Removes the designer placeholder tab ("..."). It is still at index 0 because the
            // generated tabs are appended after it.
            tcListen.TabPages.RemoveAt(0);
        }

        /// <summary>
        /// Gibt an ob eine Spalte nicht zur Auswahl angeboten wird
        /// </summary>
        private bool IgnoreColumn(string tableName, string columnName)
        {
            // This one column of the case table is never offered. The comparison is exact and
            // case-sensitive.
            if (tableName == "Fall" && columnName == "Aufnahmeuhrzeit")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// gibt die erste ListView aus der TabPage zurück
        /// </summary>
        /// <param name="tabPage">Eine aktuell, angezeigte TabPage</param>
        /// <returns>ListView falls vorhanden, ansonsten null</returns>
        private ListView GetListView(TabPage tabPage)
        {
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var control in tabPage.Controls)
            {
                // The generated tabs each hold exactly one ListView. Any other child control is
                // passed over.
                if (control is ListView lv)
                {
                    return lv;
                }
            }
            return null;
        }
        #endregion
        #region ListView

        /// <summary>
        /// passt die Size der Column Breite an
        /// </summary>
        /// <param name="listView">ListView wird von TabPage geholt</param>
        private void SetListViewColumnSize(ListView listView)
        {
            // The fixed-field list and the current tab's list are null until Load has built them,
            // and Resize can come earlier.
            if (listView == null)
            {
                return;
            }
            // Leaves room for the vertical scroll bar plus 4 pixels. With a 285-pixel list and a
            // 17-pixel scroll bar the column is 264 wide.
            listView.Columns[0].Width = (listView.Width - SystemInformation.VerticalScrollBarWidth) - 4;
        }
        #endregion
        #region Buttons
        /// <summary>
        /// ändert die ImageIndex von Buttons
        /// </summary>
        /// <param name="btnOne">Der Button für ein Eintrag zuhinzufügen oder entfernen</param>
        /// <param name="btnAll">Der Button für alle Einträge hinzuzufügen oder zuentfernen</param>
        /// <param name="variante">Hinzufügen-(Add), Entfernen-(Remove)-Variante [Add = 'Add', Remove = 'Remove']</param>
        private void SetImageIndex(ref Button btnOne, ref Button btnAll, string variante)
        {
            // Any value other than Add selects the remove icons.
            if (variante == Add)
            {
                btnOne.ImageIndex = (int)EnumImageList.Add;
                btnAll.ImageIndex = (int)EnumImageList.AddAll;
            }
            else
            {
                btnOne.ImageIndex = (int)EnumImageList.Remove;
                btnAll.ImageIndex = (int)EnumImageList.RemoveAll;
            }
        }
        #endregion
        #region Menüpunkt: AusgewählteFelder
        /// <summary>
        /// Prüft ob ein Item in der Auswahlliste (Spalte) existiert
        /// </summary>
        /// <param name="text">Das Item</param>
        /// <param name="table">Tabellenname</param>
        /// <param name="error">Eine Fehlermeldung gefüllt mit strin.Empty, wird nichts vorhanden sein eine Fehlermeldung angezeigt</param>
        /// <returns>true falls Eintrag vorhanden ist, ansonsten false</returns>
        private bool ItemExists(string text, string table, out string error)
        {
            error = string.Empty;
            // Exact, case-sensitive match on "<table>.<text>". Numbered entries such as
            // "<table>.<text>.2" never count as duplicates here.
            var exists = lwAuswahl.Items.Cast<ListViewItem>().Any(item => item.Text.Equals(table + "." + text));
            if (exists)
            {
                error = @"Das Feld """ + text + @""" ist bereits vorhanden, möchten Sie es wirklich erneut hinzufügen?";
            }
            return exists;
        }

        /// <summary>
        /// Fügt einen Eintrag am Ende der Liste hinzu
        /// </summary>
        /// <param name="text">Der Text des Eintrages</param>
        /// <param name="table">Der Tabellennamen</param>
        /// <param name="error">Fehlermeldung falls Fehler auftreten</param>
        /// <returns>true wenn erfolgreich, ansonsten false</returns>
        private bool AddOneItem(string text, string table, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrEmpty(text))
            {
                error = @"Der Text des ausgewählten Feldes konnte nicht ermittelt werden." + Environment.NewLine + @"Das Feld konnte nicht zur ausgewählten Liste hinzugefügt werden.";
                return false;
            }

            if (string.IsNullOrEmpty(table))
            {
                error = @"Der Tabellenname des ausgewählten Feldes konnte nicht ermittelt werden." + Environment.NewLine + @"Das Feld konnte nicht zur ausgewählten Liste hinzugefügt werden.";
                return false;
            }
            lwAuswahl.Items.Add(table + "." + text);
            return true;
        }

        /// <summary>
        /// Fügt einen Eintrag abhängig vom Index hinzu default: am Ende der Liste
        /// </summary>
        /// <param name="text">Der Text des Eintrages</param>
        /// <param name="table">Der Tabellennamen</param>
        /// <param name="index">Die Listpos (Datenbankindex)</param>
        /// <param name="error">Fehlermeldung</param>
        /// <returns></returns>
        private bool AddOneItem(string text, string table, int index, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrEmpty(text))
            {
                error = @"Der Text des ausgewählten Feldes konnte nicht ermittelt werden." + Environment.NewLine + @"Das Feld konnte nicht zur ausgewählten Liste hinzugefügt werden.";
                return false;
            }

            if (string.IsNullOrEmpty(table))
            {
                error = @"Der Tabellenname des ausgewählten Feldes konnte nicht ermittelt werden." + Environment.NewLine + @"Das Feld konnte nicht zur ausgewählten Liste hinzugefügt werden.";
                return false;
            }
            
            // Callers pass 1-based numbers, so the entries read ".1" to ".N".
            lwAuswahl.Items.Add($"{table}.{text}.{index}");
            return true;
        }

        /// <summary>
        /// Entfernt einen Eintrag von der Liste
        /// </summary>
        /// <param name="item">Das Item</param>
        private void RemoveOneItem(ListViewItem item)
        {
            lwAuswahl.Items.Remove(item);
        }
        #endregion


        #region Dialoge
        /// <summary>
        /// Prüft ob Änderungen vorgenommen wurden und fragt den User ob er die Änderungen speichern will. Wenn ja werden sie gespeichert wenn möglich
        /// </summary>
        private bool CloseForm()
        {
            // Unsaved layout changes are tracked only while a layout file is open, so without one
            // the window closes without asking.
            if (_changes)
            {
                var exportType = GetExportWriteType(out var error);
                if (exportType == null && !string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(@"Beim ermitteln welche Felder wie dargestellt werden sollen, ist ein Fehler aufgetreten." + Environment.NewLine + @"Der Vorgang wird abgebrochen." + Environment.NewLine + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                
                if (!CheckChange(exportType))
                {
                    return false;
                }
            }
            // Remembered so that LadeLastExportFile reopens the same layout the next time the
            // window loads.
            Konfigurationen.ExportFormatLastFile = _openedFile;
            DialogResult = DialogResult.Cancel;
            return true;
        }
        #endregion

        #region Datei bearbeiten
        /// <summary>
        /// Zeigt die eingestellten Felder wie gespeichert an
        /// </summary>
        /// <param name="liste">Die Liste der Felder aus der Datei</param>
        private void DateiAnzeigen(List<string> liste)
        {
            lwAuswahl.Items.Clear();
            foreach (var s in liste)
            {
                lwAuswahl.Items.Add(s);
            }
        }

        /// <summary>
        /// Holt aus der Oberfläche den aktuellen Stand und fasst ihn zusammen, damit er gespeichert oder weitergegeben werden kann
        /// </summary>
        /// <param name="error">Eine Fehlermeldung falls Fehler aufgetreten sind sonst string.Empty</param>
        /// <returns></returns>
        private ExportWriteType GetExportWriteType(out string error)
        {
            try
            {
                error = string.Empty;
                var exportType = new ExportWriteType
                {
                    Items = lwAuswahl.Items.Cast<ListViewItem>().Select(item => item.Text).ToList(),
                    Diagnosen = new ExportInnerClass
                    {
                        Standard = cbIcdUse.Checked,
                        Grp = cbIcdGrpUse.Checked,
                        Anzahl = Converting.ConvertToInt32(nudAnzahlIcd.Value),
                        Alle = cbIcdAlle.Checked,
                        EinFeld = cbIcdOneField.Checked
                    },
                    Prozeduren = new ExportInnerClass
                    {
                        Standard = cbOpsUse.Checked,
                        Grp = cbOpsGrpUse.Checked,
                        Anzahl = Converting.ConvertToInt32(nudAnzahlOps.Value),
                        Alle = cbOpsAlle.Checked,
                        EinFeld = cbOpsOneField.Checked,
                        OnlyOpsCode = cbNurOps.Checked
                    },
                    Fachabteilungen = new ExportInnerClass
                    {
                        Standard = cbFabUse.Checked,
                        Grp = cbFabGrpUse.Checked,
                        Anzahl = Converting.ConvertToInt32(nudAnzahlFab.Value),
                        Alle = cbFabAlle.Checked,
                        EinFeld = cbFabOneField.Checked
                    },
                    Entgelte = new ExportInnerClass
                    {
                        Standard = cbEntUse.Checked,
                        Grp = cbEntGrpUse.Checked,
                        Anzahl = Converting.ConvertToInt32(nudAnzahlEnt.Value),
                        Alle = cbEntAlle.Checked,
                        EinFeld = cbEntOneField.Checked
                    }
                };
                return exportType;
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                error = exc.Message;
                return null;
            }
        }
        #endregion

        #region SaveFileDialog
        /// <summary>
        /// Speichert den aktuellen Stand in Datei
        /// </summary>
        /// <param name="exportType">Der aktuelle Menüstand</param>
        /// <param name="error">Fehlermeldung falls Fehler auftreten</param>
        /// <returns>Der Zielpfad ansonsten string.Empty</returns>
        public static string GetDateiPfad(ExportWriteType exportType, out string error)
        {
            try
            {
                error = string.Empty;
                // Only lwAuswahl entries count here. The fixed fields in _lvFesteFelder do not
                // count toward the minimum of one.
                if (exportType.Items.Count == 0)
                {
                    error = @"Bitte geben Sie mind. ein Feld im Bereich ""Ausgewählte Felder"" an.";
                    return string.Empty;
                }

                var sd = new SaveFileDialog
                {
                    Filter = @"Grouper frei Format (*.csv)|*.csv"
                };
                // The dialog result is not checked. A cancelled dialog leaves FileName empty, so
                // the method returns an empty path with no error and the caller shows nothing.
                sd.ShowDialog();

                var filePath = sd.FileName;
                if (string.IsNullOrEmpty(filePath))
                {
                    return string.Empty;
                }
                return filePath;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return string.Empty;
            }
        }
        #endregion


        #region speichern des Files
        /// <summary>
        /// Schreibt die kommaseparierte Datei im Hintergrund
        /// </summary>
        /// <param name="exportType">Gibt die Einstellung an wie die Datei erstellt werden soll</param>
        /// <param name="pfad">Gibt den Speicherort und Namen der Datei an inkl. Dateieendung (.csv o. .txt)</param>
        /// <param name="nurOps">Gibt an ob nur Ops codiert ausgegeben werden soll</param>
        private void DateiSchreibenImHintergrund(ExportWriteType exportType, string pfad, bool nurOps)
        {
            if (_worker != null && _worker.IsBusy)
            {
                return;
            }

            // A new worker is created for each run, so handlers are never attached twice to the
            // same instance. The guard above keeps a second run from starting while one is busy.
            _worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _worker.ProgressChanged += _worker_ProgressChanged;
            _worker.DoWork += (sender, args) =>
            {
                // Runs on a pool thread. It may touch only the passed values and the worker, not
                // controls. The error text comes back through Result.
                ExportFunktionen.WriteCsvFile(_worker, pfad, _p21, _grouper, exportType, _p21.DsFalldaten, _usedTables, nurOps, out var error, _fallStammdaten, _dbFaelle, _fallnummerListe);
                args.Result = error;
            };
            _worker.RunWorkerCompleted += (sender, args) =>
            {
                try
                {
                    if (args.Error != null)
                    {
                        MessageBox.Show(args.Error.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Messaging.Error(args.Error.Message);
                        return;
                    }

                    if (args.Cancelled)
                    {
                        return;
                    }

                    if (args.Result != null)
                    {
                        var error = Converting.ConvertToString(args.Result);
                        if (!string.IsNullOrEmpty(error))
                        {
                            MessageBox.Show(@"Beim Erstellen der Datei mit freien Format ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    MessageBox.Show(@"Die Datei wurde erfolgreich erstellt.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Runs on every path out of the completion handler, including the early
                    // returns, so the window never stays locked after a run.
                    OberflaecheFurVerarbeitungSchaltung(false);
                }
            };
            // The UI is locked before the run starts, so no further click can start or close
            // anything in between. The progress panel with its cancel button stays usable.
            OberflaecheFurVerarbeitungSchaltung(true);
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Steuert die Benutzeroberfläche je nach Verarbeitung
        /// </summary>
        /// <param name="verarbeitungStart"></param>
        private void OberflaecheFurVerarbeitungSchaltung(bool verarbeitungStart)
        {
            if (verarbeitungStart)
            {
                pbFortschritt.Value = 0;
                pFortschritt.Visible = true;
                btnAbbrechen.Enabled = false;
                btnStarten.Enabled = false;
                btnLaden.Enabled = false;
                pBtnHintergrund.Enabled = false;
                tlpAuswahl2.Enabled = false;
            }
            else
            {
                pFortschritt.Visible = false;
                btnAbbrechen.Enabled = true;
                btnStarten.Enabled = true;
                btnLaden.Enabled = true;
                pBtnHintergrund.Enabled = true;
                tlpAuswahl2.Enabled = true;
            }
            
        }
        #endregion
        #region UI-Funktionen

        #region Checkbox / NumberUpDown
        /// <summary>
        /// Register die Events für die CheckBoxen nach OneFieldEvent und anderen Events
        /// </summary>
        private void InitCheckBoxen()
        {
            var withOutEvent = new[] { cbIcdUse, cbIcdGrpUse, cbIcdAlle, cbOpsUse, cbOpsGrpUse, cbOpsAlle, cbNurOps, cbFabUse, cbFabGrpUse, cbFabAlle, cbEntUse, cbEntGrpUse, cbEntAlle };
            var withOneFieldEvent = new[] { cbIcdOneField, cbOpsOneField, cbFabOneField, cbEntOneField };

            foreach (var cb in withOutEvent)
            {
                cb.CheckedChanged += CheckBox_CheckedChanged;
            }
            // The one-field boxes get their own handler because they do not change which controls
            // are enabled. They only reshape the entries.
            foreach (var cb in withOneFieldEvent)
            {
                cb.CheckedChanged += CheckBox_CheckedChangedOneField;
            }
        }
        /// <summary>
        /// Register die Events für die NumericUpDowns
        /// </summary>
        private void InitNumericUpDown()
        {
            var nuds = new[] { nudAnzahlIcd, nudAnzahlOps, nudAnzahlFab, nudAnzahlEnt };

            foreach (var nud in nuds)
            {
                nud.ValueChanged += NumericUpDown_ValueChanged;
            }
        }
        #endregion

        #region Checkbox
        /// <summary>
        /// Schaltet die Anzahl-Einstellung an oder aus wenn eins der Use-Checkboxen an- oder Ausgeschaltet ist
        /// </summary>
        /// <param name="standardUse">UseCheckbox verwendet nur die Ergebnisse aus dem ersten Teilmodul</param>
        /// <param name="grpUse">UseGrpCheckbox verwendet nur die Ergebnisse aus dem gruppierungsergebnissen</param>
        /// <param name="anzahl">Anzahl</param>
        /// <param name="anzahlAll">Anzahl-All</param>
        /// <param name="einFeld">EinFeld-Checkbox</param>
        private void AnzahlAnAusSchalten(bool standardUse, bool grpUse, ref NumericUpDown anzahl, ref CheckBox anzahlAll, ref CheckBox einFeld)
        {
            // The count and the one-field option are usable only while a source is on and Alle is
            // off. Alle itself is usable whenever a source is on.
            if (standardUse || grpUse)
            {
                anzahl.Enabled = !anzahlAll.Checked;
                einFeld.Enabled = !anzahlAll.Checked;
                anzahlAll.Enabled = true;
            }
            else
            {
                anzahl.Enabled = false;
                anzahlAll.Enabled = false;
                einFeld.Enabled = false;
            }
        }

        /// <summary>
        /// Schaltet die Wiederholbaren Felder oder passt die Anzahl an je nach Auswahl
        /// </summary>
        /// <param name="art">Gibt die Art an Dia, Ops, Fab or Ent</param>
        /// <param name="alteredName">Name der Checkbox aus der CheckedChanged aufgerufen wurde</param>
        /// <param name="standardName">Name der Checkbox, welche die Standardergebnisse angibt (Use)</param>
        /// <param name="standardUse">Wert von der Checkbox, welche die Standardergebnisse angibt (Use)</param>
        /// <param name="grpName">Name der Checkbox, welche die Gruppierungsergebnisse angibt</param>
        /// <param name="grpUse">Wert von der Checkbox, welche die Gruppierungsergebnisse angibt</param>
        /// <param name="alleName">Name der Checkbox, welche alle Ergebnisse im einzelnen angibt</param>
        /// <param name="alle">Wert von der Checkbox, welche alle Ergebnisse im einzelnen angibt</param>
        /// <param name="einFeld">Wert von der Checkbox, welche alle Ergebnisse in ein einzelnes Feld schreibt</param>
        /// <param name="anzahlName">Name die NumUpDown, welche die Anzahl angibt</param>
        /// <param name="anzahlNeu">Anzahl an wiederholbaren Feldern</param>
        /// <param name="anzahlVorher">Letzter eingestellte Anzahl</param>
        /// <param name="tabelle">Tabellenname für die Exportliste</param>
        private void WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart art, string alteredName, string standardName, bool standardUse, string grpName, bool grpUse, string alleName, bool alle, bool einFeld, string anzahlName, int anzahlNeu, ref int anzahlVorher, string tabelle)
        {
            // Standard ausgeben
            if (alteredName.Equals(standardName))
            {
                if (!standardUse && !grpUse)
                {
                    WiederholbaresFeldEntfernen(tabelle);
                }
                else if (standardUse && !grpUse)
                {
                    WiederholbaresFeldHinzufuegen(art, alle, einFeld, anzahlNeu, tabelle);
                }
            }
            // Gruppierungsergebnisse
            else if (alteredName.Equals(grpName))
            {
                if (!grpUse && !standardUse)
                {
                    WiederholbaresFeldEntfernen(tabelle);
                }
                else if (grpUse && !standardUse)
                {
                    WiederholbaresFeldHinzufuegen(art, alle, einFeld, anzahlNeu, tabelle);
                }
            }
            // Alle
            else if (alle)
            {
                if (!einFeld)
                {
                    WiederholbaresFeldEntfernen(tabelle);
                    WiederholbaresFeldHinzufuegen(art, true, false, anzahlNeu, tabelle);
                }
            }
            // Anzahl
            else if (!einFeld)
            {
                // Only a change of the count itself adjusts by the difference. For example, going
                // from 3 to 5 adds .4 and .5, and going from 5 to 2 removes the last three. Any
                // other trigger, such as unchecking Alle or one-field, rebuilds all N numbered
                // entries.
                if (alteredName.Equals(anzahlName))
                {
                    if (anzahlNeu < anzahlVorher)
                    {
                        WiederholbaresFeldEntfernenVonAnzahl(tabelle, anzahlVorher - anzahlNeu);
                    }
                    else if (anzahlNeu > anzahlVorher)
                    {
                        WiederholbaresFeldHinzufuegenVonAnzahl(art, tabelle, anzahlVorher, anzahlNeu - anzahlVorher);
                    }
                }
                else
                {
                    WiederholbaresFeldEntfernen(tabelle);
                    WiederholbaresFeldHinzufuegen(art, false, false, anzahlNeu, tabelle);
                }
            }
            // EinFeld
            else if (!alteredName.Equals(alleName))
            {
                WiederholbaresFeldEntfernen(tabelle);
                WiederholbaresFeldHinzufuegen(art, false, true, anzahlNeu, tabelle);
            }
            
            // Updated on every call, even when nothing was added or removed, so the next count
            // change is measured against the value shown now.
            anzahlVorher = anzahlNeu;
        }

        /// <summary>
        /// Fügt Eintrag nach gegebenen XRessourcen für die Sprungmarke hinzu
        /// </summary>
        /// <param name="art">Gibt die Art an Diagnosen, Prozedur, Fachabteilung or Entgelt</param>
        /// <param name="alle">Gibt an ob alle hinzugefügt werden sollen</param>
        /// <param name="einFeld">Gibt an ob alle hinzugefügt werden sollen und in ein Feld geschrieben werden sollen</param>
        /// <param name="anzahl">Wie viele Felder hinzugefügt werden sollen (bis)</param>
        /// <param name="tabelle">Tabellenname für die Exportliste</param>
        private void WiederholbaresFeldHinzufuegen(EnumFeldart art, bool alle, bool einFeld, int anzahl, string tabelle)
        {
           
            // Alle and one-field both produce one unnumbered entry. Otherwise one numbered entry
            // is added per count. A count of 0 adds nothing.
            if (alle || einFeld)
            {
                AddOneItem(art.GetDescription(), tabelle, out _);
            }
            else
            {
                for (var i = 0; i < anzahl; i++)
                {
                    AddOneItem(art.GetDescription(), tabelle, i + 1, out _);
                }
            }
        }

        /// <summary>
        /// Fügt Eintrag nach gegebenen XRessourcen für die Sprungmarke hinzu wenn vom Anzahl-Eingabefeld nach unten gezählt wird
        /// </summary>
        /// <param name="art">Gibt die Art an Prozedur, Fachabteilung or Entgelt</param>
        /// <param name="anzahl">Letze Anzahl an hinzugefügtem wiederholbaren Feldern</param>
        /// <param name="plusX">Plus wieviele hinzugefügt werden sollen</param>
        /// <param name="tabelle">Tabellenname für die Exportliste</param>
        private void WiederholbaresFeldHinzufuegenVonAnzahl(EnumFeldart art, string tabelle, int anzahl, int plusX)
        {
            // Continues numbering after the current count. With anzahl 3 and plusX 2 it adds .4
            // and .5.
            for (var i = 1; i < plusX + 1; i++)
            {
               AddOneItem(art.GetDescription(),  tabelle, anzahl + i, out _);
            }
        }

        /// <summary>
        /// Entfernt wiederholbaren Felder aus der Liste
        /// </summary>
        /// <param name="tabelle">Die Tabelle Diagnosen, Fachabteilungen, Prozeduren or Entgelt von der entfernt werden soll</param>
        private void WiederholbaresFeldEntfernen(string tabelle)
        {
            // Matches by prefix only, so every entry whose text begins with tabelle is removed,
            // whether numbered or not.
            var result = lwAuswahl.Items.Cast<ListViewItem>().Where(item => item.Text.StartsWith(tabelle)).ToList();
            foreach (var item in result)
            {
                RemoveOneItem(item);
            }
        }

        /// <summary>
        /// Entfernt wiederholbaren Felder aus der Liste
        /// </summary>
        /// <param name="tabelle">Die Tabelle Diagnosen, Fachabteilungen, Prozeduren or Entgelt von der entfernt werden soll</param>
        /// <param name="minusX">Wieviele sollen entfernt werden von unten nach oben</param>
        private void WiederholbaresFeldEntfernenVonAnzahl(string tabelle, int minusX)
        {
            var i = 0;
            // Removes the last minusX matching entries in number order, not display order. minusX
            // must not exceed the number of matching entries, or j drops below zero and indexing
            // throws.
            var result = lwAuswahl.Items.Cast<ListViewItem>().Where(item => item.Text.StartsWith(tabelle)).OrderBy(x => x.Text.Length).ThenBy(x => x.Text).ToList();
            var j = result.Count - 1;
            for(; i < minusX; i++)
            {
                RemoveOneItem(result[j]);
                j--;
            }
        }
        #endregion
        #region Neue Datei holen oder Datei neu laden

        /// <summary>
        /// Lädt die Checkboxen mit ihren werden aus dem ExportInnerClass aus der Datei
        /// </summary>
        /// <param name="export">Inhalt aus der Datei</param>
        private void FillViewVonInnerClasses(ExportWriteType export)
        {
            try
            {
                // Diagnose
                cbIcdUse.Checked = export.Diagnosen.Standard;
                cbIcdGrpUse.Checked = export.Diagnosen.Grp;
                nudAnzahlIcd.Value = export.Diagnosen.Anzahl;
                cbIcdAlle.Checked = export.Diagnosen.Alle;
                cbIcdOneField.Checked = export.Diagnosen.EinFeld;
                // OPS
                cbOpsUse.Checked = export.Prozeduren.Standard;
                cbOpsGrpUse.Checked = export.Prozeduren.Grp;
                nudAnzahlOps.Value = export.Prozeduren.Anzahl;
                cbOpsAlle.Checked = export.Prozeduren.Alle;
                cbOpsOneField.Checked = export.Prozeduren.EinFeld;
                cbNurOps.Checked = export.Prozeduren.OnlyOpsCode;
                // FAB
                cbFabUse.Checked = export.Fachabteilungen.Standard;
                cbFabGrpUse.Checked = export.Fachabteilungen.Grp;
                nudAnzahlFab.Value = export.Fachabteilungen.Anzahl;
                cbFabAlle.Checked = export.Fachabteilungen.Alle;
                cbFabOneField.Checked = export.Fachabteilungen.EinFeld;
                // ENT
                cbEntUse.Checked = export.Entgelte.Standard;
                cbEntGrpUse.Checked = export.Entgelte.Grp;
                nudAnzahlEnt.Value = export.Entgelte.Anzahl;
                cbEntAlle.Checked = export.Entgelte.Alle;
                cbEntOneField.Checked = export.Entgelte.EinFeld;
                // The handlers fired by the assignments above set _changes because _openedFile is
                // already filled, so it is reset once all values are in place. A stored count
                // outside the control range (1 to 100) throws at its assignment. The catch then
                // leaves the later settings unchanged and _changes not reset.
                _changes = false;
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
            }
        }
        /// <summary>
        /// Setzt die Felder der Option zurück
        /// </summary>
        private void ResetFelder()
        {
            // Diagnose
            cbIcdUse.Checked = false;
            // OPS
            cbOpsUse.Checked = false;
            // FAB
            cbFabUse.Checked = false;
            // ENT
            cbEntUse.Checked = false;
            // Gruppierungsergebnisse
            cbIcdGrpUse.Checked = false;
            cbOpsGrpUse.Checked = false;
            cbFabGrpUse.Checked = false;
            cbEntGrpUse.Checked = false;
        }
        #endregion

        #endregion
        #region Export-Funktionen

        #region Feld Entfernen mit Anzahl
        /// <summary>
        /// Handel das entfernen mit der Anzahl zum hochsetzen der Anzahl
        /// </summary>
        /// <param name="text">der aktuell rechts-geklickt Eintrag</param>
        private void HandleRemove(string text)
        {
            // These prefixes must match the tabelle strings passed to
            // WiederholbaresFeldHinzufuegenEntfernen ("Icd", "Ops", "Fab", "Ent") and the check in
            // btnAddRemoveOne_Click. Otherwise repeatable entries would be removed as plain
            // fields.
            if (text.StartsWith("Icd"))
            {
                HandleRemove(ref cbIcdUse, ref cbIcdGrpUse, ref nudAnzahlIcd, cbIcdAlle.Checked);
            }
            else if (text.StartsWith("Ops"))
            {
                HandleRemove(ref cbOpsUse, ref cbOpsGrpUse, ref nudAnzahlOps, cbOpsAlle.Checked);
            }
            else if (text.StartsWith("Fab"))
            {
                HandleRemove(ref cbFabUse, ref cbFabGrpUse, ref nudAnzahlFab, cbFabAlle.Checked);
            }
            else if (text.StartsWith("Ent"))
            {
                HandleRemove(ref cbEntUse, ref cbEntGrpUse, ref nudAnzahlEnt, cbEntAlle.Checked);
            }
        }

        /// <summary>
        /// Für das entfernen mit der Anzahl zum hochsetzen der Anzahl
        /// </summary>
        /// <param name="use">CheckBox für Use (true ist Plural)</param>
        /// <param name="useGrp">CheckBox für Use-Grp (true ist Plural)</param>
        /// <param name="upDown">NumericUpDown für Anzahl</param>
        /// <param name="alle">Checkbox für alle wenn false, dann wird die Anzahl hochgesetzt, wenn sie 1 ist oder größer wird die Anzahl heruntergesetzt</param>
        private void HandleRemove(ref CheckBox use, ref CheckBox useGrp, ref NumericUpDown upDown, bool alle)
        {
            if (use.Checked || useGrp.Checked)
            {
                if (!alle && upDown.Value > 1)
                {
                    upDown.Value--;
                }
                else
                {
                    use.Checked = false;
                    useGrp.Checked = false;
                }
            }
        }
        #endregion
        #region Icd, Ops, Fab, Ent ListView
        /// <summary>
        /// Fügt die rechtsgeklickten Einträge an am Ende der Liste hinzu
        /// </summary>
        private void AddToAuswahlListe()
        {
            if (_currentListView == null)
            {
                return;
            }
            if (_currentListView.SelectedItems.Count <= 0)
            {
                return;
            }
            var table = Converting.ConvertToString(_currentListView.Tag);
            foreach (ListViewItem item in _currentListView.SelectedItems)
            {
                // Duplicates need confirmation. Yes adds the field again, No skips only this
                // field, and Cancel stops the remaining selected fields.
                if (ItemExists(item.Text, table, out var error))
                {
                    var result = MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        continue;
                    }
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                if (!AddOneItem(item.Text, table, out error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion

        #endregion

        #region Form-Steuerung

        #region Initialisieren
        /// <summary>
        /// Formaktionen beim Laden
        /// </summary>
        private void Export_Load(object sender, EventArgs e)
        {
            // FensterPosition setzen
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Export);
            Text = Konfigurationen.GetDrgNameUndVersion + " - Export";
            AddAllListItems();
            AddFesteFelderListe();
            AddFesteFelder();

            // Read only after the generated tabs exist and the placeholder is gone, so the index
            // refers to a real table tab.
            _currentListView = GetListView(tcListen.TabPages[tcListen.SelectedIndex]);
            SetListViewColumnSize(_currentListView);
            SetListViewColumnSize(lwAuswahl);
            SetListViewColumnSize(_lvFesteFelder);
            SetImageIndex(ref btnAddRemoveOne, ref btnAddRemoveAll, Add);
            // Loaded after the tabs and lists exist, because filling the settings fires handlers
            // that write into lwAuswahl.
            LadeLastExportFile();
            // Linux Darstellungs bug beheben
            // wechselt den ersten und den zweiten Tab einmal hin und her, damit die UI neu gezeichnet wird
            if (Common.Funktionen.Funktionen.IsOsUnix() && tcListen.TabPages.Count >= 2)
            {
                tcListen.SelectedTab = tcListen.TabPages[1];
                tcListen.SelectedTab = tcListen.TabPages[0];
            }
        }
        #endregion

        #region Resize Events
        /// <summary>
        /// ListViewColumn wird neu angepasst wenn sich das Tab Control ändert
        /// </summary>
        private void tcListen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps _currentListView on the visible tab, so the add buttons always take the
            // selection from the list being shown.
            _currentListView = GetListView(tcListen.TabPages[tcListen.SelectedIndex]);
            SetListViewColumnSize(_currentListView);
        }

        /// <summary>
        /// ListViewColumn wird neu angepasst wenn sich die Fenstergröße ändert
        /// </summary>
        private void Export_Resize(object sender, EventArgs e)
        {
            if (_currentListView != null)
            {
                SetListViewColumnSize(_currentListView);
            }
            SetListViewColumnSize(lwAuswahl);
            SetListViewColumnSize(_lvFesteFelder);
        }
        #endregion
        #region Buttons ohne Feldlogik

        /// <summary>
        /// Fenster schließen
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Fügt ein Feld in die Auswahlliste hinzu oder enfernen es je nach Option
        /// </summary>
        private void btnAddRemoveOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is Button button))
                {
                    return;
                }
                // The button's ImageIndex is the only record of whether it adds or removes.
                // SetImageIndex switches it when focus moves between the source lists and
                // lwAuswahl.
                if (button.ImageIndex.Equals((int)EnumImageList.Add))
                {
                    AddToAuswahlListe();
                }
                else if (button.ImageIndex.Equals((int)EnumImageList.Remove))
                {
                    // The position of the first selected item is kept so the selection can be
                    // restored after removal. If it was the last item, the one before it is
                    // selected. For example, removing index 4 of 5 items leaves 4 items, so index
                    // 3 is selected.
                    var selectedIndex = -1;

                    if (lwAuswahl.SelectedItems.Count <= 0)
                    {
                        return;
                    }
                    foreach (ListViewItem item in lwAuswahl.SelectedItems)
                    {
                        if (selectedIndex == -1)
                        {
                            selectedIndex = item.Index;
                        }
                        if (item.Text.StartsWith("Icd") || item.Text.StartsWith("Ops") ||
                            item.Text.StartsWith("Fab") || item.Text.StartsWith("Ent"))
                        {
                            HandleRemove(item.Text);
                        }
                        else
                        {
                            RemoveOneItem(item);
                        }
                    }
                    if (lwAuswahl.Items.Count > 0)
                    {
                        if (selectedIndex < 0)
                        {
                            selectedIndex = 0;
                        }
                        else if (selectedIndex == lwAuswahl.Items.Count)
                        {
                            selectedIndex--;
                        }
                        lwAuswahl.Items[selectedIndex].Selected = true;
                    }
                }
                // Any add or remove marks the open layout as changed, even when the user declined
                // every duplicate.
                if (!string.IsNullOrEmpty(_openedFile))
                {
                    _changes = true;
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show(@"Beim Hinzufügen/Entfernen eines Feldes ist ein Fehler aufgetragen." + Environment.NewLine + @"Details: " + exc.Message);
            }
            
        }

        /// <summary>
        /// Fügt alle Felder in die Auswahlliste hinzu oder entfernt sie alle je nach Option
        /// </summary>
        private void btnAddRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is Button button))
                {
                    return;
                }
                if (button.ImageIndex.Equals((int)EnumImageList.AddAll))
                {
                    if (_currentListView == null)
                    {
                        return;
                    }
                    var table = Converting.ConvertToString(_currentListView.Tag);
                    foreach (ListViewItem item in _currentListView.Items)
                    {
                        if (ItemExists(item.Text, table, out var error))
                        {
                            var result = MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                            if (result == DialogResult.No)
                            {
                                continue;
                            }
                            // Cancel stops adding the remaining items, but the items added so far
                            // stay in the list.
                            if (result == DialogResult.Cancel)
                            {
                                break;
                            }
                        }
                        if (!AddOneItem(item.Text, table, out error))
                        {
                            MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else if (button.ImageIndex.Equals((int)EnumImageList.RemoveAll))
                {
                    // Anything but Yes, including Cancel, leaves the list untouched.
                    if (MessageBox.Show(@"Möchten Sie wirklich alle Einträge entfernen?", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        lwAuswahl.Items.Clear();
                        // Unchecking the sources fires their handlers, which find nothing left to
                        // remove. Alle, one-field and the counts keep their values.
                        ResetFelder();
                    }
                }
                if (!string.IsNullOrEmpty(_openedFile))
                {
                    _changes = true;
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show(@"Beim Hinzufügen/Entfernen aller Felder ist ein Fehler aufgetragen." + Environment.NewLine + @"Details: " + exc.Message);
            }
        }

        /// <summary>
        /// Steuert den Remove Button in der Mitte (SetImageIndex) wenn die Auswahlliste den Fokus bekommt
        /// </summary>
        private void lwAuswahl_Enter(object sender, EventArgs e)
        {
            SetImageIndex(ref btnAddRemoveOne, ref btnAddRemoveAll, Remove);
        }

        #endregion

        #region Export-Funktionen Button
        /// <summary>
        /// Speichert die aktuellen Einstellungen des Menü in eine Datei
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            var exportType = GetExportWriteType(out var error);
            if (exportType == null && !string.IsNullOrEmpty(error))
            {
                MessageBox.Show(@"Beim ermitteln welche Felder gespeichert werden sollen, ist ein Fehler aufgetreten." + Environment.NewLine + @"Der Vorgang wird abgebrochen." + Environment.NewLine + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The path of the saved file becomes the open layout, and later changes are then
            // compared against it.
            if (!ExportFunktionen.Speichern(exportType, out error, out _openedFile))
            {
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(@"Beim Speichern des Formats ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Holt die Einstellungen aus der Datei und zeigt sie an
        /// </summary>
        private void btnLaden_Click(object sender, EventArgs e)
        {
            // The out argument overwrites _openedFile even when opening fails. An empty error with
            // a false result (for example a cancelled dialog) is passed over without a message.
            if (!ExportFunktionen.Oeffnen(out var liste, out var exportType, out _openedFile, out var error))
            {
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(@"Beim Öffnen des Formats ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                // The order matters here. Setting the checkboxes and counts fires the change
                // handlers, which add their own entries. DateiAnzeigen then clears the list and
                // puts back the saved entries, so the saved list wins.
                FillViewVonInnerClasses(exportType);
                DateiAnzeigen(liste);
            }
        }

        private void LadeLastExportFile()
        {
            if (string.IsNullOrEmpty(Konfigurationen.ExportFormatLastFile))
            {
                return;
            }

            if (!ExportFunktionen.Oeffnen(out var liste, out var exportType, out _openedFile, out var error, Konfigurationen.ExportFormatLastFile))
            {
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(@"Beim Öffnen des Formats ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                FillViewVonInnerClasses(exportType);
                DateiAnzeigen(liste);
            }

        }

        /// <summary>
        /// Startet den Export im Hintergrund
        /// </summary>
        private void btnStarten_Click(object sender, EventArgs e)
        {
            var exportType = GetExportWriteType(out var error);
            if (exportType == null && !string.IsNullOrEmpty(error))
            {
                MessageBox.Show(@"Beim ermitteln welche Felder wie dargestellt werden sollen, ist ein Fehler aufgetreten." + Environment.NewLine + @"Der Vorgang wird abgebrochen." + Environment.NewLine + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Pending layout changes are offered for saving before the export. Cancel there stops
            // the export as well.
            if (_changes)
            {
                if (!CheckChange(exportType))
                {
                    return;
                }
            }
            
            var filePath = GetDateiPfad(exportType, out error);
            if (string.IsNullOrEmpty(filePath))
            {
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }

            // The NurOps flag is passed separately, although the same value is also in
            // exportType.Prozeduren.OnlyOpsCode.
            DateiSchreibenImHintergrund(exportType, filePath, cbNurOps.Checked);
        }
        #endregion
        #region Änderungen prüfung und speichern
        /// <summary>
        /// Fragt den Benutzer ob er die Änderungen in der Datei speichern will bevor er beendet oder die Datei neu lädt
        /// </summary>
        /// <param name="exportType">die Änderung</param>
        private bool CheckChange(ExportWriteType exportType)
        {
            // Cancel aborts the caller's action. No continues without saving and leaves _changes
            // set. Yes saves under the current file name and clears _changes only on success. A
            // failure without an error text still lets the caller continue.
            var result = MessageBox.Show(@"Möchten Sie die Änderungen des Export-Formats in der Datei """ + _openedFile + @""" speichern?", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            if (result == DialogResult.Yes)
            {
                if (!ExportFunktionen.Speichern(exportType, out var error, out _openedFile, _openedFile))
                {
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageBox.Show(@"Beim Speichern des Formats ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else
                {
                    _changes = false;
                }
            }
            return true;
        }
        #endregion

        #region CheckboxUicheck
        /// <summary>
        /// Schaltet Anzahl frei und aus
        /// und prüft wie viele wiederholbare Feldelemen der neuen Anzahl entspricht, ist sie höher gibt es weniger Einträge, wenn sie kleiner ist mehr Einträge
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is CheckBox checkBox))
                {
                    return;
                }
                if (checkBox.Name == cbIcdUse.Name || checkBox.Name == cbIcdGrpUse.Name || checkBox.Name == cbIcdAlle.Name)
                {
                    AnzahlAnAusSchalten(cbIcdUse.Checked, cbIcdGrpUse.Checked, ref nudAnzahlIcd, ref cbIcdAlle, ref cbIcdOneField);
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Icd, checkBox.Name, cbIcdUse.Name, cbIcdUse.Checked, cbIcdGrpUse.Name, cbIcdGrpUse.Checked, cbIcdAlle.Name, cbIcdAlle.Checked, cbIcdOneField.Checked, nudAnzahlIcd.Name, Converting.ConvertToInt32(nudAnzahlIcd.Value), ref _icdAnzahlVorher, "Icd");
                }
                else if (checkBox.Name == cbOpsUse.Name || checkBox.Name == cbOpsGrpUse.Name || checkBox.Name == cbOpsAlle.Name)
                {
                    AnzahlAnAusSchalten(cbOpsUse.Checked, cbOpsGrpUse.Checked, ref nudAnzahlOps, ref cbOpsAlle, ref cbOpsOneField);
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ops, checkBox.Name, cbOpsUse.Name, cbOpsUse.Checked, cbOpsGrpUse.Name, cbOpsGrpUse.Checked, cbOpsAlle.Name, cbOpsAlle.Checked, cbOpsOneField.Checked, nudAnzahlOps.Name, Converting.ConvertToInt32(nudAnzahlOps.Value), ref _opsAnzahlVorher, "Ops");
                    // NurOps depends on the standard OPS source only. Turning on grouping results
                    // alone leaves it disabled.
                    cbNurOps.Enabled = cbOpsUse.Checked;
                }
                else if (checkBox.Name == cbFabUse.Name || checkBox.Name == cbFabGrpUse.Name || checkBox.Name == cbFabAlle.Name)
                {
                    AnzahlAnAusSchalten(cbFabUse.Checked, cbFabGrpUse.Checked, ref nudAnzahlFab, ref cbFabAlle, ref cbFabOneField);
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Fab, checkBox.Name, cbFabUse.Name, cbFabUse.Checked, cbFabGrpUse.Name, cbFabGrpUse.Checked, cbFabAlle.Name, cbFabAlle.Checked, cbFabOneField.Checked, nudAnzahlFab.Name, Converting.ConvertToInt32(nudAnzahlFab.Value), ref _fabAnzahlVorher, "Fab");
                }
                else if (checkBox.Name == cbEntUse.Name || checkBox.Name == cbEntGrpUse.Name || checkBox.Name == cbEntAlle.Name)
                {
                    AnzahlAnAusSchalten(cbEntUse.Checked, cbEntGrpUse.Checked, ref nudAnzahlEnt, ref cbEntAlle, ref cbEntOneField);
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ent, checkBox.Name, cbEntUse.Name, cbEntUse.Checked, cbEntGrpUse.Name, cbEntGrpUse.Checked, cbEntAlle.Name, cbEntAlle.Checked, cbEntOneField.Checked, nudAnzahlEnt.Name, Converting.ConvertToInt32(nudAnzahlEnt.Value), ref _entAnzahlVorher, "Ent");
                }
                if (!string.IsNullOrEmpty(_openedFile))
                {
                    _changes = true;
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show(@"Beim ausführen einer Funktion ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + exc.Message);
            }
        }

        /// <summary>
        /// Schaltet wiederholbaren Felder in diesem Code komplett oder in 'eBay' Form ein ohne Gruppenergebnisse
        /// </summary>
        private void CheckBox_CheckedChangedOneField(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is CheckBox checkBox))
                {
                    return;
                }
                if (checkBox.Name == cbIcdOneField.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Icd, checkBox.Name, cbIcdUse.Name, cbIcdUse.Checked, cbIcdGrpUse.Name, cbIcdGrpUse.Checked, cbIcdAlle.Name, cbIcdAlle.Checked, cbIcdOneField.Checked, nudAnzahlIcd.Name, Converting.ConvertToInt32(nudAnzahlIcd.Value), ref _icdAnzahlVorher, "Icd");
                }
                else if (checkBox.Name == cbOpsOneField.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ops, checkBox.Name, cbOpsUse.Name, cbOpsUse.Checked, cbOpsGrpUse.Name, cbOpsGrpUse.Checked, cbOpsAlle.Name, cbOpsAlle.Checked, cbOpsOneField.Checked, nudAnzahlOps.Name, Converting.ConvertToInt32(nudAnzahlOps.Value), ref _opsAnzahlVorher, "Ops");
                }
                else if (checkBox.Name == cbFabOneField.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Fab, checkBox.Name, cbFabUse.Name, cbFabUse.Checked, cbFabGrpUse.Name, cbFabGrpUse.Checked, cbFabAlle.Name, cbFabAlle.Checked, cbFabOneField.Checked, nudAnzahlFab.Name, Converting.ConvertToInt32(nudAnzahlFab.Value), ref _fabAnzahlVorher, "Fab");
                }
                else if (checkBox.Name == cbEntOneField.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ent, checkBox.Name, cbEntUse.Name, cbEntUse.Checked, cbEntGrpUse.Name, cbEntGrpUse.Checked, cbEntAlle.Name, cbEntAlle.Checked, cbEntOneField.Checked, nudAnzahlEnt.Name, Converting.ConvertToInt32(nudAnzahlEnt.Value), ref _entAnzahlVorher, "Ent");
                }
                if (!string.IsNullOrEmpty(_openedFile))
                {
                    _changes = true;
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show(@"Beim ausführen einer Funktion ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + exc.Message);
            }
        }

        /// <summary>
        /// Wenn sich die Anzahl ändert, wird geprüft ob die Anzahl der hinzugefügten Felder entspricht,
        /// ist sie höher gibt es weniger Einträge, wenn sie kleiner ist mehr Einträge
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is NumericUpDown numericUpDown))
                {
                    return;
                }

                if (numericUpDown.Name == nudAnzahlIcd.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Icd, numericUpDown.Name, cbIcdUse.Name, cbIcdUse.Checked, cbIcdGrpUse.Name, cbIcdGrpUse.Checked, cbIcdAlle.Name, cbIcdAlle.Checked, cbIcdOneField.Checked, nudAnzahlIcd.Name, Converting.ConvertToInt32(nudAnzahlIcd.Value), ref _icdAnzahlVorher, "Icd");
                }
                else if (numericUpDown.Name == nudAnzahlOps.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ops, numericUpDown.Name, cbOpsUse.Name, cbOpsUse.Checked, cbOpsGrpUse.Name, cbOpsGrpUse.Checked, cbOpsAlle.Name, cbOpsAlle.Checked, cbOpsOneField.Checked, nudAnzahlOps.Name, Converting.ConvertToInt32(nudAnzahlOps.Value), ref _opsAnzahlVorher, "Ops");
                }
                else if (numericUpDown.Name == nudAnzahlFab.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Fab, numericUpDown.Name, cbFabUse.Name, cbFabUse.Checked, cbFabGrpUse.Name, cbFabGrpUse.Checked, cbFabAlle.Name, cbFabAlle.Checked, cbFabOneField.Checked, nudAnzahlFab.Name, Converting.ConvertToInt32(nudAnzahlFab.Value), ref _fabAnzahlVorher, "Fab");
                }
                else if (numericUpDown.Name == nudAnzahlEnt.Name)
                {
                    WiederholbaresFeldHinzufuegenEntfernen(EnumFeldart.Ent, numericUpDown.Name, cbEntUse.Name, cbEntUse.Checked, cbEntGrpUse.Name, cbEntGrpUse.Checked, cbEntAlle.Name, cbEntAlle.Checked, cbEntOneField.Checked, nudAnzahlEnt.Name, Converting.ConvertToInt32(nudAnzahlEnt.Value), ref _entAnzahlVorher, "Ent");
                }
                if (!string.IsNullOrEmpty(_openedFile))
                {
                    _changes = true;
                }
            }
            catch (Exception exc)
            {
                Messaging.HandleError(exc);
                MessageBox.Show(@"Beim ausführen einer Funktion ist ein Fehler aufgetreten." + Environment.NewLine + @"Details: " + exc.Message);
            }
           
        }

        #endregion

        #region Events
        void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Value must stay within the bar range (0 to 100 by default), or the setter throws on
            // the UI thread.
            pbFortschritt.Value = e.ProgressPercentage;
        }

        private void btnFortschrittAbbrechen_Click(object sender, EventArgs e)
        {
            if (_worker != null && _worker.IsBusy)
            {
                // CancelAsync only sets CancellationPending. The run stops early only if the code
                // in DoWork checks it.
                _worker.CancelAsync();
            }
        }

        private void Export_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FensterPosition setzen
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Export, this.Location, this.WindowState);
            // Closing is refused while an export runs, because the completion handler still needs
            // the form's controls.
            if (_worker != null && _worker.IsBusy)
            {
                MessageBox.Show(@"Bitte warten Sie bis die Verarbeitung abgeschlossen ist." + Environment.NewLine + @"Alternativ können Sie auch die Verarbeitung Abbrechen.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            // CloseForm returns false when the user cancels the save prompt or saving fails, and
            // the window then stays open.
            if (!CloseForm())
            {
                e.Cancel = true;
            }
        }

        private void Export_ResizeEnd(object sender, EventArgs e)
        {
            // FensterPosition setzen
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Export, this.Height, this.Width);
        }
        #endregion
        #endregion
        #region Enum
        /// <summary>
        /// Gibt die Liste an für dei Liste an ersten-Einträgen
        /// </summary>
        private enum EnumFeldart
        {
            /// <summary>
            /// These texts become part of the entry text in lwAuswahl and are saved with a layout.
            /// Removal matches only the prefix before the first dot.
            /// </summary>
            [System.ComponentModel.Description("Diagnosen")]
            Icd,
            [System.ComponentModel.Description("Prozeduren")]
            Ops,
            [System.ComponentModel.Description("Fachabteilungen")]
            Fab,
            [System.ComponentModel.Description("Entgelte")]
            Ent
        }

        /// <summary>
        /// enthält die Strings für die Images
        /// </summary>
        private enum EnumImageList
        {
            /// <summary>
            /// The order of these members must match the image order in imageList (0 left, 1 double
            /// left, 2 right, 3 double right). The cast value is both the button icon and the mode
            /// that the click handlers read back, so reordering them changes icons and behaviour
            /// together.
            /// </summary>
            Remove,
            RemoveAll,
            Add,
            AddAll
        }

        #endregion
    }
}
