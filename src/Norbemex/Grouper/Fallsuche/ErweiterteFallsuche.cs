using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Fallsuche;
using static Norbemex.Grouper.Konfigurationen;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.Stammdaten;
using Norbemex.Grouper.Verarbeitung;

namespace Norbemex.Grouper.Fallsuche
{
    public partial class ErweiterteFallsuche : Form
    {
        private const string AufnahmeContextName = "AufnahmeContextMenu";
        private const string EntlassungContextName = "EntlassungContextMenu";
        /// <summary>
        /// Each value is a column index shared by dgvDaten, dgvFilterEingabe and the bound table.
        /// Both grids are indexed with the same number, so the order must follow the columns added
        /// in the designer. The literal indices 13 and 14 in the date formatting are Aufnahmedatum
        /// and Entlassungsdatum. Indices 19 to 21 are the hidden Diav, Opsv and FallnrDb columns.
        /// </summary>
        private enum Spaltennummer
        {
            None = -1,
            Fallnummer = 0,
            Versichertennr = 1,
            Ik = 2,
            Entgeltbereich = 3,
            Drg = 4,
            Pccl = 5,
            Mdc = 6,
            Hauptdiagnose = 7,
            Nebendiagnose = 8,
            Prozeduren = 9,
            Entgelte = 10,
            Geburtsjahr = 11,
            AlterInJahren = 12,
            Aufnahmedatum = 13,
            Entlassungsdatum = 14,
            Vwd = 15,
            Aufnahmegrund = 16,
            Entlassungsgrund = 17,
            Name = 18,
            Diav = 19,
            Opsv = 20,
            FallnrDb = 21
        }

        /// <summary>
        /// Exactly one of the two save workers is set, by its own constructor;
        /// _datenbankverbindungAktiv tells which one.
        /// </summary>
        private readonly VerarbeitungErweiterteSucheSpeichern _verarbeitungErweiterteSuche;
        private readonly VerarbeitungErweiterteSucheSpeichernVonDb _verarbeitungErweiterteSucheSpeichernVonDb;
        public List<string> FallnummerListe = new List<string>();
        private readonly DataSet _dsSuche = new DataSet();
        private readonly GetDrgStammdaten _getDrgStammdaten;
        private readonly string _icdKatalogName;
        private readonly string _opsKatalogName;

        private readonly bool _datenbankverbindungAktiv;
        private readonly bool _isGrouper;

        private readonly DataView _dvSuche;
        private readonly P21 _p21;
        private bool _isScrollbarVisible = true;
        private FallEditAnzeige _fallEditAnzeige;

        /// <summary>
        /// This is set only in database mode and can be replaced through ErneutAnzeigen.
        /// </summary>
        private FallStammdaten _fallStammdaten;
        private string _fallnummer;
        private string _aktuellerFilter;
        /// <summary>
        /// This stays true until ErweiterteFallsuche_Load has finished.
        /// </summary>
        private bool _loadForm = true;
        private bool _isToggleSpalte;
        private bool _doFilterDb;
        private bool _wirdGespeichert;
        private int _maxRows;
        private int _lbLeftPosition;
        private int _anzahlFilterfelder = 14;
        private int _panelHeight = 30;
        private int _panelWidth = 225;
        private System.ComponentModel.ListSortDirection _sortDirection;
        private int _grpVersionLetzterIndex;
        private List<ErweiterteFallsucheFilter> _filter = new List<ErweiterteFallsucheFilter>();

        /// <summary>
        /// Initialisiert und repräsentiert die Oberfläche, die aufkommt, wenn man in der Oberfläche
        /// für erweiterte Fallsuche auf den Button "Weitere Fälle Hinzufügen" drückt.
        /// </summary>
        /// <param name="dtSuche">Ergebnisliste der X zuletzt hinzugefügten Fälle, wobei <paramref name="p21"/>.MaxLastFaelle = X</param>
        /// <param name="p21">Dient zum Aufbau des ADT-Stamms für Editierung</param>
        /// <param name="getDrgStammdaten">Zugriff auf die aktuarisierten DRG-Tabellen</param>
        /// <param name="grouper">Methoden rund um die Gruppierungsergebnisse</param>
        /// <param name="icdKatalogName">Name des ausgewählten ICD Katalogs</param>
        /// <param name="opsKatalogName">Name des ausgewählten OPS Katalogs</param>
        /// <param name="grouperVersionen">Sammlung aller Grouperversionen</param>
        /// <param name="isGrouper">Gibt an ob es sich um den Groupper handelt oder nicht</param>
        /// <param name="filter">Filterauswahl der erweiterten Fallsuche aus den Einstellungen</param>
        public ErweiterteFallsuche(DataTable dtSuche, P21 p21, GetDrgStammdaten getDrgStammdaten, grouper grouper, string icdKatalogName, string opsKatalogName, DataTable grouperVersionen, bool isGrouper, List<ErweiterteFallsucheFilter> filter = null)
        {
            InitializeComponent();
            InitializeToolStripMenuItemEvents();
            InitializeTextboxEvents();
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvDaten, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvFilterEingabe, true);

            menuStrip.Renderer = new MyToolStripRenderer();

            FallnummerListe = new List<string>();
            _p21 = p21;
            _getDrgStammdaten = getDrgStammdaten;
            _icdKatalogName = icdKatalogName;
            _opsKatalogName = opsKatalogName;
            _isGrouper = isGrouper;
            _filter = filter;

            // The file constructor drops the last filter column, colFallNr. The filter grid then
            // has 21 columns, and every loop bounded by its column count stops before index 21.
            // The database constructor keeps this column.
            dgvFilterEingabe.Columns.RemoveAt(dgvFilterEingabe.Columns.Count - 1);
            // The filter grid always holds exactly one row, and all filter values are read from
            // and written to row 0.
            dgvFilterEingabe.Rows.Add();

            // The form works on a copy, so view filtering and sorting do not touch the caller's
            // table.
            _dsSuche.Tables.Add(dtSuche.Copy());
            _maxRows = dtSuche.Rows.Count;
            dgvDaten.DataSource = _dsSuche;
            dgvDaten.DataMember = dtSuche.TableName;
            dgvDaten.Columns[13].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
            dgvDaten.Columns[14].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";

            // _dvSuche exists only in file mode; the database constructor leaves it null.
            _dvSuche = _dsSuche.Tables[0].DefaultView;

            VersteckeKatalogVersionen();

            ShowNeededFilter();
            // On Unix the filter grid sits in the collapsed panel, so the fill column is chosen on
            // dgvDaten there. On Windows the filter grid leads and dgvDaten follows its widths.
            SetFillColumn(Funktionen.IsOsUnix() ? dgvDaten : dgvFilterEingabe);

            _verarbeitungErweiterteSuche = new VerarbeitungErweiterteSucheSpeichern(this, p21, grouper, pbSpeichern,
                lbProgress);

            dgvDaten.MouseWheel += DgvDaten_MouseWheel;
            // _sortDirection starts at Ascending, its default value, so this first sort by
            // Fallnummer is ascending and the next header click sorts descending.
            DataGridViewSortieren(dgvDaten, dgvFilterEingabe, (int)Spaltennummer.Fallnummer);
            FuelleGrouperversionen(grouperVersionen);
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
            FarbenFunktion.FarbenSetzenMenuStrip(menuStrip);
        }

        /// <summary>
        /// Initialisiert und repräsentiert die Oberfläche, die aufkommt, wenn man in der Oberfläche
        /// für erweiterte Fallsuche auf den Button "Weitere Fälle Hinzufügen" drückt.
        /// </summary>
        /// <param name="p21">Dient zum Aufbau des ADT-Stamms für Editierung</param>
        /// <param name="getDrgStammdaten">Zugriff auf die aktuarisierten DRG-Tabellen</param>
        /// <param name="grouper">Methoden rund um die Gruppierungsergebnisse</param>
        /// <param name="fallStammdaten">Klasse zur Fallsuche auf der Datenbank</param>
        /// <param name="icdKatalogName">Name des ausgewählten ICD Katalogs</param>
        /// <param name="opsKatalogName">Name des ausgewählten OPS Katalogs</param>
        /// <param name="grouperVersionen">Sammlung aller Grouperversionen</param>
        /// <param name="isGrouper">Gibt an ob es sich um den Groupper handelt oder nicht</param>
        /// <param name="filter">Filterauswahl der erweiterten Fallsuche aus den Einstellungen</param>
        public ErweiterteFallsuche(P21 p21, GetDrgStammdaten getDrgStammdaten, grouper grouper,
            FallStammdaten fallStammdaten, string icdKatalogName, string opsKatalogName, DataTable grouperVersionen,
            bool isGrouper, List<ErweiterteFallsucheFilter> filter = null)
        {
            InitializeComponent();
            InitializeToolStripMenuItemEvents();
            InitializeTextboxEvents();
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvDaten, true);
            MainAnzeigeFunktionen.DoubleBufferedControl(dgvFilterEingabe, true);

            menuStrip.Renderer = new MyToolStripRenderer();

            FallnummerListe = new List<string>();
            _p21 = p21;
            _getDrgStammdaten = getDrgStammdaten;
            _fallStammdaten = fallStammdaten;
            _icdKatalogName = icdKatalogName;
            _opsKatalogName = opsKatalogName;
            _datenbankverbindungAktiv = true;
            _isGrouper = isGrouper;
            _filter = filter;

            dgvFilterEingabe.Rows.Add();
            InitDataSourceDb();
            ShowNeededFilter();

            _verarbeitungErweiterteSucheSpeichernVonDb = new VerarbeitungErweiterteSucheSpeichernVonDb(this, p21,
                grouper, pbSpeichern, lbProgress);
            FuelleGrouperversionen(grouperVersionen);
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
            FarbenFunktion.FarbenSetzenMenuStrip(menuStrip);
        }

        // Füllt die ComboBox die in der rechten unteren Ecke sichtbar ist, wenn es Grouper ist (bzw. beim Speichern .grp ausgewählt ist)
        // Speichert die verschiedenen Versionen aus der übergebenen DataTable
        private void FuelleGrouperversionen(DataTable table)
        {
            if (_isGrouper)
            {
                foreach (DataRow row in table.Rows)
                {
                    // die Art des Abstands hängt von der Länge der Gruppierungsart ab
                    if (row[1].ToString().Contains("/"))
                    {
                        // Every item is row[1], at least seven spaces, then row[0], so each item
                        // is at least seven characters long. cbGrouperVersion_Format relies on
                        // that length for Substring(0, 7).
                        cbGrouperVersion.Items.Add(row[1] + "       " + row[0]);
                        continue;
                    }

                    if (row[1].ToString().StartsWith("AUF"))
                    {
                        cbGrouperVersion.Items.Add(row[1] + "       " + row[0]);
                        continue;
                    }

                    if (row[1].ToString().StartsWith("1.0"))
                    {
                        cbGrouperVersion.Items.Add(row[1] + "               " + row[0]);
                    }
                    else
                    {
                        cbGrouperVersion.Items.Add(row[1] + "            " + row[0]);
                    }
                }

                // This preselects by the shown text, which needs an item whose first seven
                // characters trim to "AUFDAT".
                cbGrouperVersion.Text = "AUFDAT";
                cbGrouperVersion.Visible = true;
                lbGrouperVersion.Visible = true;
            }
        }

        /// <summary>
        /// Methode prüft, ob aktuell eine Verbindung zur Datenbank besteht.
        /// </summary>
        /// <returns>True oder false ob verbunden oder nicht verbunden</returns>
        public bool IstDatenbankverbunden()
        {
            // This reports which constructor built the form, not a live connection check; the flag
            // never changes for the lifetime of the form.
            return _datenbankverbindungAktiv;
        }

        /// <summary>
        /// Methode zum erneuten anzeigen der Form (wenn diese bereits einmal geladen wurde, wird die Suche aktualisiert)
        /// </summary>
        /// <param name="fallDatenbank">Stammdaten, die zur Recherche verwendet werden</param>
        public void ErneutAnzeigen(FallStammdaten fallDatenbank)
        {
            // This is only valid for a form built by the database constructor, because in file
            // mode _fallStammdaten is null. The same connection string keeps the current result
            // and filter; a different one rebinds the grid.
            if (!_fallStammdaten.DbVerbindung.ConnectionString.Equals(fallDatenbank.DbVerbindung.ConnectionString))
            {
                //neue Verbindung dann speichern
                _fallStammdaten = fallDatenbank;
                //Datasource Löschen, da die Connection nicht mehr gültig ist
                dgvDaten.DataSource = null;

                InitDataSourceDb();
            }

            // The cases taken over last time are cleared so a reopened form does not return them
            // again.
            _fallnummer = string.Empty;
            FallnummerListe = new List<string>();
            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
        }

        /// <summary>
        ///     Initialisiert die DataSource aus der Datenbank
        /// </summary>
        private void InitDataSourceDb()
        {
            // An error text aborts construction or reload with an exception. A null table without
            // an error leaves dgvDaten unbound.
            DataTable returnTable = _fallStammdaten.GetFalldatenErweiterteSuche(out string error);
            if (!string.IsNullOrEmpty(error))
            {
                throw new Exception(error);
            }

            if (returnTable != null)
            {
                // _maxRows is the total number of cases in the database, not the number loaded.
                // The count text can therefore show fewer hits than the total even without a
                // filter.
                _maxRows = _fallStammdaten.GetMaxAnzahlFaelle();
                // Bindet den DataTable im DataSet an die BindingSource
                dgvDaten.DataSource = returnTable;
                dgvDaten.DataMember = returnTable.TableName;

                dgvDaten.Columns[13].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
                dgvDaten.Columns[14].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";

                VersteckeKatalogVersionen();
                SetFillColumn(Funktionen.IsOsUnix() ? dgvDaten : dgvFilterEingabe);
                DataGridViewSortieren(dgvDaten, dgvFilterEingabe, (int)Spaltennummer.Fallnummer);
                dgvDaten.MouseWheel += new MouseEventHandler(DgvDaten_MouseWheel);
            }
        }

        // Gibt das Ergebnis zurück, ob und welche Fälle übernommen werden sollen
        public ErweiterteFallsucheErgebnis GetErweiterteFallsucheErgebnis()
        {
            // The list and filter are returned as they are. On Unix _filter stays what the caller
            // passed in, because only the Windows path rebuilds it.
            var erweiterteFallsucheErgebnis = new ErweiterteFallsucheErgebnis
            {
                FallnummerListe = FallnummerListe,
                Fallnummer = _fallnummer,
                Filter = _filter
            };
            return erweiterteFallsucheErgebnis;
        }

        /// <summary>
        ///     Passt die Bedienung der Oberfläche an
        /// </summary>
        /// <param name="speichernFertig"> true, wenn speichern beendet wurde false, wenn der Speichervorgang gestartet wird</param>
        public void OberflächeVorbereiten(bool speichernFertig)
        {
            if (speichernFertig)
            {
                _p21.VerwendeAuswahlbereich = false;
                btnSpeichernAbbrechen.Visible = false;
                pbSpeichern.Visible = false;
                pbSpeichern.Value = 0;
                lbProgress.Visible = false;
                lbProgress.Text = string.Empty;
                // The label goes back to the position saved when the save started.
                lbProgress.Left = _lbLeftPosition;
                btnSchließen.Enabled = true;
                bntUebernehmen.Enabled = true;
                tsmEdit.Enabled = true;
                tsZeigeAlle.Enabled = true;
                cbGrouperVersion.Enabled = true;
                btnSpeichern.Enabled = true;
                dgvFilterEingabe.Enabled = true;
                _wirdGespeichert = false;
            }
            else
            {
                // _wirdGespeichert blocks closing and double-click takeover until this method is
                // called again with true when the save finishes.
                _p21.VerwendeAuswahlbereich = true;
                btnSpeichernAbbrechen.Visible = true;
                pbSpeichern.Visible = true;
                _lbLeftPosition = lbProgress.Left;
                lbProgress.Visible = true;
                btnSpeichern.Enabled = false;
                btnSchließen.Enabled = false;
                bntUebernehmen.Enabled = false;
                tsmEdit.Enabled = false;
                tsZeigeAlle.Enabled = false;
                cbGrouperVersion.Enabled = false;
                btnSpeichern.Enabled = false;
                dgvFilterEingabe.Enabled = false;
                _wirdGespeichert = true;
            }
        }

        /// <summary>
        ///     Weißt den ToolStripMenuItems neue Events zu
        /// </summary>
        private void InitializeToolStripMenuItemEvents()
        {
            foreach (ToolStripMenuItem item in new List<ToolStripMenuItem>
                                               {
                                                   tsmiFallnummer, tsmiVersichertennummer, tsmiIK,
                                                   tsmiEBereich, tsmiDRG,
                                                   tsmiHauptdiagnose, tsmiNebendiagnose, tsmiProzeduren, tsmiEntgelte,
                                                   tsmiGeburtsjahr,
                                                   tsmiAufnahmedatum, tsmiEntlassungsdatum, tsmiEntlassungsgrund,
                                                   tsmiAufnahmegrund, tsmiName
                                               })
            {
                item.CheckedChanged += Tsmi_CheckedChanged;
            }

            tsmiSpalten.DropDown.Closing += DropDown_Closing;
        }

        /// <summary>
        /// Weist allen Filtereingabefeldern der Oberfläche ein und dieselbe Methode zu.
        /// </summary>
        private void InitializeTextboxEvents()
        {
            foreach (var textbox in new List<TextBox>
                                    {
                                        tbFallnummer, tbVersichertennummer, tbIk, tbEntBereich, tbDrg,
                                        tbHauptdiagnose, tbNebendiagnosen, tbProzeduren, tbEntgelte, tbAufnahmedatum,
                                        tbEntlassungsdatum, tbAufnahmegrund, tbEntlassungsgrund, tbGeburtstag, tbName
                                    })
            {
                textbox.Validated += Tb_Validated;
            }
        }

        /// <summary>
        /// Blendet ein bzw. aus je nachdem, ob diese sichtbar ist oder nicht.
        /// </summary>
        /// <param name="spalte">Spaltenindex der Datagridview Spalte</param>
        /// <param name="panel">Euivalentes Panel zur Spaltennummer</param>
        private void FilterAnzeigen(int spalte, Panel panel)
        {
            //reduziert die Platzbelegung für die Filterzeilen im Linux Betrieb
            if (Funktionen.IsOsUnix() && panel != null)
            {
                PanelAnzeigenOderNicht(panel);
                SetCorrectSplitterDistance(GetHoehenMultiplikator() * _panelHeight);
            }

            SpalteAnzeigenOderNicht(spalte);
        }

        /// <summary>
        /// Blendet ein bzw. aus je nachdem, ob diese sichtbar ist oder nicht.
        /// </summary>
        /// <param name="panel">Panel was über setzen von Sichtbarkeit angezeigt oder ausgeblendet werden soll</param>
        private void PanelAnzeigenOderNicht(Panel panel)
        {
            try
            {
                if (panel.Visible)
                {
                    panel.Visible = false;
                    // _anzahlFilterfelder moves by one per toggled panel. GetHoehenMultiplikator
                    // sizes the Unix filter area from it, so it must stay in step with the visible
                    // panels.
                    _anzahlFilterfelder--;
                }
                else
                {
                    panel.Visible = true;
                    _anzahlFilterfelder++;
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Blendet ein bzw. aus je nachdem, ob diese sichtbar ist oder nicht.
        /// </summary>
        /// <param name="spalte">Spaltenindex der Datagridview Spalte</param>
        private void SpalteAnzeigenOderNicht(int spalte)
        {
            try
            {
                // The flag makes CellEnterFunktion ignore the cell enter that hiding or showing a
                // column can cause, so toggling a column does not start editing.
                _isToggleSpalte = true;
                if (dgvDaten.Columns[spalte].Visible)
                {
                    dgvDaten.Columns[spalte].Visible = false;
                    dgvFilterEingabe.Columns[spalte].Visible = false;
                }
                else
                {
                    dgvFilterEingabe.Columns[spalte].Visible = true;
                    dgvDaten.Columns[spalte].Visible = true;
                }
                _isToggleSpalte = false;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Schaltet entweder die Datagridview Anzeige der Filterzeile an bzw. Aus je nachdem,
        /// ob diese sichtbar ist oder nicht.
        /// </summary>
        private void FilterSpaltenAnzeigenOderNicht()
        {
            // Filter grid visibility is the master, and dgvDaten is brought in line after every
            // binding. The loop runs over the filter grid's columns, so in file mode dgvDaten
            // column 21 is left alone.
            for (int i = 0; i < dgvFilterEingabe.Columns.Count; i++)
            {
                dgvDaten.Columns[i].Visible = dgvFilterEingabe.Columns[i].Visible;
            }
        }

        /// <summary>
        /// Setzt bei allen Spalten die sich einem festen Wert anpassen bzw. anpassen sollen die Fillmethode auf not set damit eine
        /// Speicherung möglich ist
        /// </summary>
        /// <param name="columns"></param>
        private void ColumnWidthSetzen(DataGridViewColumnCollection columns)
        {
            // Only visible columns are touched here, and Entgeltbereich has no case, so it keeps
            // its mode. Every column GetFillColumn can pick appears in this switch, so an earlier
            // Fill on a visible column is replaced before the next pick.
            foreach (DataGridViewColumn column in columns)
            {
                if (column.Visible)
                {
                    switch (column.Index)
                    {
                        case (int)Spaltennummer.Fallnummer:
                        case (int)Spaltennummer.Versichertennr:
                        case (int)Spaltennummer.Pccl:
                        case (int)Spaltennummer.Mdc:
                        case (int)Spaltennummer.Hauptdiagnose:
                        case (int)Spaltennummer.Geburtsjahr:
                        case (int)Spaltennummer.AlterInJahren:
                        case (int)Spaltennummer.Aufnahmedatum:
                        case (int)Spaltennummer.Entlassungsdatum:
                        case (int)Spaltennummer.Vwd:
                        case (int)Spaltennummer.Aufnahmegrund:
                        case (int)Spaltennummer.Entlassungsgrund:
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                            break;
                        case (int)Spaltennummer.Ik:
                            // AutoSizeMode must be NotSet before Width is assigned, otherwise the
                            // auto size mode decides the width.
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            column.Width = 90;
                            break;
                        case (int)Spaltennummer.Drg:
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            column.Width = 50;
                            break;
                        case (int)Spaltennummer.Nebendiagnose:
                        case (int)Spaltennummer.Prozeduren:
                        case (int)Spaltennummer.Entgelte:
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            column.Width = 200;
                            break;
                        case (int)Spaltennummer.Name:
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            column.Width = 100;
                            break;
                    }
                }
            }
        }

        /// <summary>
        ///     Setzt die Breite der letzten Spalte auch Fill
        /// </summary>
        /// <param name="dgv"> DataGridView vom Filter da bei diesem die Breiter passend angelegt ist</param>
        private void SetFillColumn(DataGridView dgv)
        {
            // Widths are reset first so GetFillColumn measures the fixed widths, not the stretched
            // width from the previous pick.
            ColumnWidthSetzen(dgv.Columns);

            Spaltennummer column = GetFillColumn(dgv);
            if (column == Spaltennummer.None)
            {
                return;
            }

            dgv.Columns[(int)column].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        ///     Gibt die erste verfügbare Spalte zurück (dies ist abhängig von der Fenstergröße)
        /// </summary>
        /// <param name="dgv"> DataGridView vom Filter da die Spalten dort Angelegt sind</param>
        /// <returns> ID der ersten verfügbaren Fillspalte (-1 wenn keine vorhanden ist) (OS abhängig)</returns>
        private Spaltennummer GetFillColumn(DataGridView dgv)
        {
            // A column takes the remaining width only when the visible columns leave room. A grid
            // no wider than their sum keeps the fixed widths and scrolls horizontally. Example: a
            // 912 px grid with visible columns summing to 850 px gives the extra 62 px to
            // Nebendiagnose, if it is visible.
            int columnsWidth = dgv.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width);

            if (dgv.Width <= columnsWidth)
            {
                return Spaltennummer.None;
            }

            //Je nachdem ob diese Sichtbar sind wird des Fill auf die jeweilige Spalte angewandt.
            if (dgvDaten.Columns[(int)Spaltennummer.Nebendiagnose].Visible)
            {
                return Spaltennummer.Nebendiagnose;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Entgelte].Visible)
            {
                return Spaltennummer.Entgelte;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Prozeduren].Visible)
            {
                return Spaltennummer.Prozeduren;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Name].Visible)
            {
                return Spaltennummer.Name;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Aufnahmegrund].Visible)
            {
                return Spaltennummer.Aufnahmegrund;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Entlassungsgrund].Visible)
            {
                return Spaltennummer.Entlassungsgrund;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Entlassungsdatum].Visible)
            {
                return Spaltennummer.Entlassungsdatum;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Aufnahmedatum].Visible)
            {
                return Spaltennummer.Aufnahmedatum;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Geburtsjahr].Visible)
            {
                return Spaltennummer.Geburtsjahr;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Hauptdiagnose].Visible)
            {
                return Spaltennummer.Hauptdiagnose;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Drg].Visible)
            {
                return Spaltennummer.Drg;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Ik].Visible)
            {
                return Spaltennummer.Ik;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Versichertennr].Visible)
            {
                return Spaltennummer.Versichertennr;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Fallnummer].Visible)
            {
                return Spaltennummer.Fallnummer;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Pccl].Visible)
            {
                return Spaltennummer.Pccl;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Mdc].Visible)
            {
                return Spaltennummer.Mdc;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.AlterInJahren].Visible)
            {
                return Spaltennummer.AlterInJahren;
            }

            if (dgvDaten.Columns[(int)Spaltennummer.Vwd].Visible)
            {
                return Spaltennummer.Vwd;
            }

            return Spaltennummer.None;
        }

        /// <summary>
        ///     Setzt die Ansicht der Halten (wird benutzt beim Schließen der Form)
        /// </summary>
        private void EinstellungenSpeichern()
        {
            Konfigurationen.ErweiterteFallsuche.ErstesLaden = false;
            Konfigurationen.ErweiterteFallsuche.Spalten.Fallnummer = tsmiFallnummer.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.VersichNr = tsmiVersichertennummer.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Ik = tsmiIK.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Entgeltbereich = tsmiEBereich.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Drg = tsmiDRG.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Pccl = tsmiPCCL.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Mdc = tsmiMDC.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Hauptdiagnose = tsmiHauptdiagnose.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Nebendiagnose = tsmiNebendiagnose.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Prozeduren = tsmiProzeduren.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Entgelte = tsmiEntgelte.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Geburtstag = tsmiGeburtsjahr.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.AlterInJahren = tsmiAlterInJahren.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmedatum = tsmiAufnahmedatum.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsdatum = tsmiEntlassungsdatum.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Verweildauer = tsmiVwd.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsgrund = tsmiEntlassungsgrund.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmegrund = tsmiAufnahmegrund.Checked;
            Konfigurationen.ErweiterteFallsuche.Spalten.Name = tsmiName.Checked;
        }

        /// <summary>
        ///     Lädt die gespeicherte Einstellungen
        /// </summary>
        private void EinstellungenLaden()
        {
            // Setting Checked raises CheckedChanged only when the value changes, and the handler
            // toggles a column instead of setting it. This works only because the designer starts
            // with every item checked and every column visible, so a stored false hides its column
            // exactly once. Any change to those defaults must keep items and columns in step.
            tsmiFallnummer.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Fallnummer;
            tsmiVersichertennummer.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.VersichNr;
            tsmiIK.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Ik;
            tsmiEBereich.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Entgeltbereich;
            tsmiDRG.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Drg;
            tsmiPCCL.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Pccl;
            tsmiMDC.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Mdc;
            tsmiHauptdiagnose.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Hauptdiagnose;
            tsmiNebendiagnose.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Nebendiagnose;
            tsmiProzeduren.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Prozeduren;
            tsmiEntgelte.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Entgelte;
            tsmiGeburtsjahr.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Geburtstag;
            tsmiAlterInJahren.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.AlterInJahren;
            tsmiAufnahmedatum.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmedatum;
            tsmiEntlassungsdatum.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsdatum;
            tsmiVwd.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Verweildauer;
            tsmiEntlassungsgrund.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsgrund;
            tsmiAufnahmegrund.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmegrund;
            tsmiName.Checked = Konfigurationen.ErweiterteFallsuche.Spalten.Name;
        }

        /// <summary>
        /// Setzt die Breite der Datagridview Spalte auf die Breite der Filterspalte.
        /// </summary>
        /// <param name="filterAnzeige">Spalte, auf dessen Breite die Filterspalte angepasst werden soll.</param>
        /// <param name="filterEingabe">Spalte der Filtereingabe</param>
        private void ColumnBreiteAnpassen(DataGridViewColumn filterAnzeige, DataGridViewColumn filterEingabe)
        {
            filterAnzeige.Width = filterEingabe.Width;
        }

        /// <summary>
        /// Gibt zurück, wie viele Zeilen der gefilterte DGV hat von dem gesamten DGV
        /// </summary>
        /// <param name="rowsGefundenText">Label zu beschriftung der Anzahl gefilterter Daten</param>
        /// <param name="filterEntfernenText">LinkLabel zur Beschriftung des Filters Enfternen Labels</param>
        /// <param name="rowsGefunden">Anzahl der gefilterten Zeilen</param>
        /// <param name="rowsMax">Anzahl der gesamten Zeilen</param>
        private void FilterergbnisText(Label rowsGefundenText, LinkLabel filterEntfernenText, int rowsGefunden, int rowsMax)
        {
            // In database mode exactly 1000 rows is read as the load limit being reached; the
            // pbSortInfo tooltip says only the 1000 shown cases are sorted. Example: 1000 of 5400
            // gives "1000 (maximal) von 5400 Treffer gefunden." plus the warning icon. With a
            // total of exactly 1000, the text still says maximal but the icon stays hidden.
            if (_datenbankverbindungAktiv && rowsGefunden == 1000)
            {
                rowsGefundenText.Text = string.Format("{0} (maximal) von {1} Treffer gefunden.", rowsGefunden, rowsMax);
            }
            else
            {
                rowsGefundenText.Text = string.Format("{0} von {1} Treffer gefunden.", rowsGefunden, rowsMax);
            }

            // The link sits directly behind the measured text, so it moves when the count changes
            // length; the icon goes 5 px behind the link.
            filterEntfernenText.Left = rowsGefundenText.Location.X + TextRenderer.MeasureText(rowsGefundenText.Text, rowsGefundenText.Font).Width;

            filterEntfernenText.Visible = true;
            rowsGefundenText.Visible = true;

            pbSortInfo.Visible = rowsGefunden == 1000 && rowsMax > 1000 && _datenbankverbindungAktiv;
            if (pbSortInfo.Visible)
            {
                pbSortInfo.Left = filterEntfernenText.Location.X + TextRenderer.MeasureText(filterEntfernenText.Text, filterEntfernenText.Font).Width + 5;
            }

            VergleicheColumnBreite(dgvDaten.Columns, dgvFilterEingabe.Columns);
        }

        /// <summary>
        /// Vergleicht die Breiten der Spalten in den DGV´s und passt die DGV Variante an
        /// </summary>
        /// <param name="columns">Spalten des Datagridviews, welches angepasst werden soll</param>
        /// <param name="eingabeColumns">Spalten die die Breite des DGV's vorgeben</param>
        private void VergleicheColumnBreite(DataGridViewColumnCollection columns, DataGridViewColumnCollection eingabeColumns)
        {
            foreach (DataGridViewColumn col in columns)
            {
                if (col.Width != eingabeColumns[col.Index].Width)
                {
                    col.Width = eingabeColumns[col.Index].Width;
                }
            }
        }

        /// <summary>
        /// Methode öffnet einen SaveFileDialog, und übergibt den Speicherort als string
        /// </summary>
        /// <returns>Speicherort der Datei, falls Vorgang abgebrochen wird wird String.Empty zurückgegeben</returns>
        private string SpeicherortFestlegen()
        {
            var filedialog = new SaveFileDialog { Filter = "Neues Grouperformat (*.grp)|*.grp" };
            if (filedialog.ShowDialog() == DialogResult.Cancel)
            {
                return string.Empty;
            }

            return filedialog.FileName;
        }

        /// <summary>
        /// Methode versteckt den DGV mit den Katalogversionen aus der Oberfläche
        /// </summary>
        private void VersteckeKatalogVersionen()
        {
            // Diav and Opsv stay hidden in both modes but are still read by GetKatalogversion for
            // the catalog lookup.
            dgvDaten.Columns[19].Visible = false;
            dgvDaten.Columns[20].Visible = false;
            //Fallnummer darf in DB nicht sichtbar sein
            if (_datenbankverbindungAktiv)
            {
                // FallnrDb is the key taken over in database mode, so it stays bound while hidden.
                dgvDaten.Columns[21].Visible = false;
            }
        }

        /// <summary>
        /// Zeigt Detailinformationen zum Datensatz
        /// </summary>
        /// <param name="cellValue">Inhalt der Zelle (Datensatz, den man anzeigen möchte)</param>
        /// <param name="column">Spalte (Art) des Datensatzes</param>
        /// <param name="getDrgStammdaten">Schnittstelle zu den diversen Katalogen</param>
        /// <param name="katalogVersion">Version der Grouperdaten/ Katalog zur Suche des Schlüssels, falls notwendig</param>
        /// <param name="aufnahmedatum">Aufnahmedatum, wird als Stichpunkt Version verwendet injenem Datum (nur DRG,Entgelte)</param>
        private void ZeigeZusaetzlicheInformationen(string cellValue, int column, GetDrgStammdaten getDrgStammdaten, string katalogVersion, string aufnahmedatum)
        {
            // DBNull arrives here as empty text from the caller's ToString and ends without a
            // dialog.
            if (cellValue == string.Empty)
            {
                return;
            }

            //Leerezeichen entfernen
            string[] contents = cellValue.Split(';');
            for (int i = 0; i < contents.Length; i++)
            {
                contents[i] = contents[i].Trim();
            }

            GetBezeichnungen(contents, column, getDrgStammdaten, katalogVersion, aufnahmedatum);
        }

        /// <summary>
        /// Ermittelt die Texte zu der Kombination aus Hauptspalte und Spaltenart und öffnet ein neues Fenster mit dem Ergebnis.
        /// </summary>
        /// <param name="inhalte">Datensätze, die angezeigt werden sollen</param>
        /// <param name="column">Spalte (Art) des Datensatzes</param>
        /// <param name="getDrgStammdaten">Schnittstelle zu den diversen Katalogen</param>
        /// <param name="katalogVersion">Version der Grouperdaten/ Katalog zur Suche des Schlüssels, falls notwendig</param>
        /// <param name="aufnahmedatum">Aufnahmedatum, wird als Stichpunkt Version verwendet injenem Datum(nur DRG und Entgelte)</param>
        private void GetBezeichnungen(string[] inhalte, int column, GetDrgStammdaten getDrgStammdaten, string katalogVersion, string aufnahmedatum)
        {
            // Tabelle für Ergebnisse erstellen. Grundparameter immer Spalte 0 und 1
            DataTable dtInfo = new DataTable();
            dtInfo = ErstelleDataTableFuerZusatzinformationen(dtInfo, column);

            switch (column)
            {
                case (int)Spaltennummer.Drg:
                    foreach (string t in inhalte)
                    {
                        // The version check sits inside the loop, but the split always yields at
                        // least one entry. The warning therefore shows once and the method leaves
                        // before any dialog.
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die Grouperversion konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataTable dtDRG = getDrgStammdaten.SearchDrg(t, katalogVersion);
                        // Only the first catalog row per code is used. Unknown codes keep their
                        // input with a note, so every code gets a row.
                        dtInfo = dtDRG.Rows.Count > 0
                                     ? FillZusatzInformationen(dtInfo, dtDRG.Rows[0]["sDRG"].ToString(),
                                                               dtDRG.Rows[0]["DRG"].ToString())
                                     : FillZusatzInformationen(dtInfo, t,
                                                               "Die Bezeichnung konnte nicht ermittelt werden");
                    }
                    break;

                case (int)Spaltennummer.Hauptdiagnose:
                    foreach (string t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die ICD-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataSet dsDRG = getDrgStammdaten.SearchIcdOnly(t, katalogVersion);
                        dtInfo = dsDRG.Tables["tblDiagnose"].Rows.Count > 0
                                     ? FillZusatzInformationen(dtInfo,
                                                               dsDRG.Tables["tblDiagnose"].Rows[0]["sICDMit"].ToString(),
                                                               dsDRG.Tables["tblDiagnose"].Rows[0]["sICDBez"].ToString())
                                     : FillZusatzInformationen(dtInfo, t,
                                                               "Der ICD-Schlüssel ist in dieser Version ungültig");
                    }
                    break;

                case (int)Spaltennummer.Nebendiagnose:
                    foreach (string t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die ICD-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataSet dsDRG = getDrgStammdaten.SearchIcdOnly(t, katalogVersion);
                        dtInfo = dsDRG.Tables["tblDiagnose"].Rows.Count > 0
                                     ? FillZusatzInformationen(dtInfo,
                                                               dsDRG.Tables["tblDiagnose"].Rows[0]["sICDMit"].ToString(),
                                                               dsDRG.Tables["tblDiagnose"].Rows[0]["sICDBez"].ToString())
                                     : FillZusatzInformationen(dtInfo, t,
                                                               "Der ICD-Schlüssel ist in dieser Version ungültig");
                    }
                    break;

                case (int)Spaltennummer.Prozeduren:
                    foreach (string t in inhalte)
                    {
                        if (string.IsNullOrEmpty(katalogVersion))
                        {
                            MessageBox.Show("Die OPS-Version konnte nicht ermittelt werden, die zusätzlichen Informationen können nicht angezeigt werden.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataSet dsDRG = getDrgStammdaten.SearchOpsOnly(t, katalogVersion);
                        dtInfo = dsDRG.Tables["tblOperation"].Rows.Count > 0
                                     ? FillZusatzInformationen(dtInfo,
                                                               dsDRG.Tables["tblOperation"].Rows[0]["sOPSMit"].ToString(),
                                                               dsDRG.Tables["tblOperation"].Rows[0]["sOPSBez"].ToString())
                                     : FillZusatzInformationen(dtInfo, t,
                                                               "Der OPS-Schlüssel ist in dieser Version ungültig");
                    }
                    break;

                case (int)Spaltennummer.Entgelte:
                    foreach (string t in inhalte)
                    {
                        DataTable dtEntgelt;

                        // Codes of at least two characters also pass their first two characters;
                        // for example, "AB12" passes "AB". The version here is the admission year
                        // as a number.
                        if (t.Length >= 2)
                        {
                            dtEntgelt = getDrgStammdaten.SearchEntgelteOnly(t, t.Substring(0, 2), Converting.ConvertToInt32(katalogVersion), aufnahmedatum);
                        }
                        else
                        {
                            dtEntgelt = getDrgStammdaten.SearchEntgelteOnly(t, Converting.ConvertToInt32(katalogVersion), aufnahmedatum);
                        }

                        dtInfo = dtEntgelt.Rows.Count > 0
                                     ? FillZusatzInformationen(dtInfo, dtEntgelt.Rows[0]["sEntgelt"].ToString(),
                                                               dtEntgelt.Rows[0]["sBez"].ToString())
                                     : FillZusatzInformationen(dtInfo, t, "Kann nicht ermittelt werden");
                    }

                    break;
            }

            //Anzeige einer neuen Form mit den Zusatzinformationen, falls Tabelle befüllt wurde
            if (dtInfo.Rows.Count > 0)
            {
                ZusatzInfo zusatzInfo = new ZusatzInfo(dtInfo);
                zusatzInfo.ShowDialog();
            }
        }

        /// <summary>
        /// Erstellt nach Art der aufrufenden Spalte die neue Struktur der Tabelle für die Anzeige der Zusatzinformationen
        /// </summary>
        /// <param name="dtInfo">DataTable für Zusatzinformationen</param>
        /// <param name="column">Spalte des aufrufenden Datensatzes</param>
        /// <returns>DataTable mit Spaltennamen (erste Spalte variabel, zweite immer Bezeichnung</returns>
        private DataTable ErstelleDataTableFuerZusatzinformationen(DataTable dtInfo, int column)
        {
            DataColumn dataColumn;
            switch (column)
            {
                case (int)Spaltennummer.Drg:
                    dataColumn = new DataColumn();
                    dataColumn.Caption = "DRG";
                    dataColumn.ColumnName = "DRG";
                    dataColumn.DataType = typeof(string);
                    dtInfo.Columns.Add(dataColumn);
                    break;

                case (int)Spaltennummer.Hauptdiagnose:
                case (int)Spaltennummer.Nebendiagnose:
                    dataColumn = new DataColumn();
                    dataColumn.Caption = "ICD-Kode";
                    dataColumn.ColumnName = "ICD-Kode";
                    dataColumn.DataType = typeof(string);
                    dtInfo.Columns.Add(dataColumn);
                    break;

                case (int)Spaltennummer.Prozeduren:
                    dataColumn = new DataColumn();
                    dataColumn.Caption = "OPS-Kode";
                    dataColumn.ColumnName = "OPS-Kode";
                    dataColumn.DataType = typeof(string);
                    dtInfo.Columns.Add(dataColumn);
                    break;

                case (int)Spaltennummer.Entgelte:
                    dataColumn = new DataColumn();
                    dataColumn.Caption = "Entgeltschlüssel";
                    dataColumn.ColumnName = "Entgeltschlüssel";
                    dataColumn.DataType = typeof(string);
                    dtInfo.Columns.Add(dataColumn);
                    break;
            }

            // Bezeichnung is always the last column. FillZusatzInformationen writes by index 0 and
            // 1, so the key column must be added first. For columns without a lookup the table has
            // only this column.
            dataColumn = new DataColumn();
            dataColumn.Caption = "Bezeichnung";
            dataColumn.ColumnName = "Bezeichnung";
            dataColumn.DataType = typeof(string);
            dtInfo.Columns.Add(dataColumn);
            return dtInfo;
        }

        /// <summary>
        /// Gelieferte Zusatzinformationen als Datensätze in die Tabelle schreiben
        /// </summary>
        /// <param name="dtZusatzinfo">Tabelle die Zusatzinformationen enthalten soll</param>
        /// <param name="id">Die zusätzlich abgefragte Information z.B.: 4 Ziffern der DRG</param>
        /// <param name="bez">Bezeichnung der zusätzlich abgefragten Information z.B.: Bezeichnung der DRG</param>
        /// <returns>DataTable mit den Zusatzinformationen, kann im grid angezeigt werden</returns>
        private DataTable FillZusatzInformationen(DataTable dtZusatzinfo, string id, string bez)
        {
            dtZusatzinfo.Rows.Add();
            dtZusatzinfo.Rows[dtZusatzinfo.Rows.Count - 1][0] = id;
            dtZusatzinfo.Rows[dtZusatzinfo.Rows.Count - 1][1] = bez;
            return dtZusatzinfo;
        }

        /// <summary>
        ///     Filtert die Anzeige nach der Nutzereingabe.
        /// </summary>
        private void AnzeigeFiltern()
        {
            // Unix keys come from the text box names and Windows keys from the dgvDaten column
            // names, so Filter.GetFilterErweiterteSuche receives different keys per platform.
            var filtereingabe = Funktionen.IsOsUnix() ? AnzeigeFilternMono() : AnzeigeFilternWindows();

            _aktuellerFilter = Filter.GetFilterErweiterteSuche(filtereingabe);

            Filter.DoFilter(dgvDaten, _dvSuche, _aktuellerFilter);
            // The take-over button only appears with an active filter and at least one hit.
            btnFilterUebernehmen.Visible = !string.IsNullOrEmpty(_aktuellerFilter) && dgvDaten.Rows.Count > 0;
            dgvDaten.Columns[13].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
            dgvDaten.Columns[14].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";

            // On Windows the count text is refreshed in DataBindingCompleteFunktion instead.
            if (Funktionen.IsOsUnix())
            {
                FilterergbnisText(tsFilterRows, tsZeigeAlle, dgvDaten.Rows.Count, _maxRows);
            }

            ScrollbarsSynchronisierenNachFilter();
        }

        /// <summary>
        /// Gibt die Filtereingaben (Name der Spalte und Filterwert) zurück (Windows)
        /// </summary>
        /// <returns>Filterwerte mit Spaltenname</returns>
        private Dictionary<string, string> AnzeigeFilternWindows()
        {
            // This replaces _filter with the entries of this call, keyed by header text.
            // GetErweiterteFallsucheErgebnis returns that list, and SetNeededFilter matches it
            // against header texts on the next open. The loop needs a filter column for every
            // index of dgvDaten.
            _filter = new List<ErweiterteFallsucheFilter>();
            Dictionary<string, string> filterDictionary = new Dictionary<string, string>();
            foreach (DataGridViewColumn dgvColumn in dgvDaten.Columns)
            {
                string spaltenName = Converting.ConvertToString(dgvFilterEingabe.Columns[dgvColumn.Index].HeaderText);
                string filterText = Converting.ConvertToString(dgvFilterEingabe[dgvColumn.Index, 0].Value);

                if (String.IsNullOrEmpty(filterText))
                {
                    // The header colour marks which columns carry a filter: light for an empty
                    // cell, darker for an active one.
                    dgvFilterEingabe.Columns[dgvColumn.Index].HeaderCell.Style.BackColor = Color.FromArgb(216, 224, 254);
                    continue;
                }

                _filter.Add(new ErweiterteFallsucheFilter { Spaltenname = spaltenName, Wert = filterText });
                filterDictionary.Add(dgvColumn.Name, filterText);

                dgvFilterEingabe.Columns[dgvColumn.Index].HeaderCell.Style.BackColor = Color.FromArgb(142, 165, 253);
            }

            return filterDictionary;
        }

        /// <summary>
        /// Gibt die Filtereingaben (Name der Textbox und Filterwert) zurück (Linux)
        /// </summary>
        /// <returns>Filterwerte mit Textboxname</returns>
        private Dictionary<string, string> AnzeigeFilternMono()
        {
            // Only visible panels count, and unlike the Windows variant this does not update
            // _filter.
            Dictionary<string, string> filterDictionary = new Dictionary<string, string>();
            foreach (Control control in flpFilter.Controls)
            {
                if (control is Panel panel && panel.Visible)
                {
                    foreach (Control containedControl in panel.Controls)
                    {
                        if (containedControl is TextBox textBox)
                        {
                            if (string.IsNullOrEmpty(textBox.Text))
                            {
                                break;
                            }

                            filterDictionary.Add(textBox.Name.Substring(2), textBox.Text); //tb wird wegelassen, da die Suche ohne diese Abkürzung stattfindet
                            break; //pro Panel kann es nur ein Filterfeld geben also wird die innere Schleife mit dem ersten Treffer einer Textbox gebrochen.
                        }
                    }
                }
            }

            return filterDictionary;
        }

        /// <summary>
        ///     Färbt einen Cell ein, je nachdem, ob sich die Maus über ihn bewegt.
        /// </summary>
        /// <param name="dgv">DataGridView der Zelle</param>
        /// <param name="rowIndex">ID der Zeile</param>
        /// <param name="columnIndex">ID der Spalte</param>
        /// <param name="color">Farbe, auf die der Hintergrund gesetzt wird</param>
        private void HintergrundfarbeEinerZelleAnpassen(DataGridView dgv, int rowIndex, int columnIndex, Color color)
        {
            // A new style object replaces any other style on that cell. On mouse leave, the cell
            // gets the configured row colour, not its previous style.
            dgv[columnIndex, rowIndex].Style = new DataGridViewCellStyle { BackColor = color };
        }

        /// <summary>
        ///     Speichert die Einstellungen bei Schließung der Oberfläche
        /// </summary>
        private void FormSchliessenFunktion()
        {
            EinstellungenSpeichern();
        }

        /// <summary>
        /// Gibt die IK's + Fallnummern zurück, die bei der erweiterten Fallsuche gefiltert wurden
        /// </summary>
        /// <returns>Eine Liste aller noch angezeigten Fälle in der Tabelle für Suche in Datensätzen</returns>
        private List<FallInDatumBereich> GetGefilterteFaelle()
        {
            List<FallInDatumBereich> gefilterteFaelle = new List<FallInDatumBereich>();
            // Rows holds only the rows that pass the current view filter, so the export covers
            // exactly the shown cases. Cells are looked up by the names "IK" and "Fallnummer",
            // which the bound table must use.
            foreach (DataGridViewRow row in dgvDaten.Rows)
            {
                gefilterteFaelle.Add(new FallInDatumBereich
                {
                    Ik = Converting.ConvertToString(row.Cells["IK"].Value),
                    Fallnummer = Converting.ConvertToString(row.Cells["Fallnummer"].Value)
                });
            }
            return gefilterteFaelle;
        }

        /// <summary>
        ///     Speicherung der erweiterten Fallsuche für Datenbank
        /// </summary>
        /// <param name="fallEdit"></param>
        private void SpeichernGrpAusfuehrenDatenbank(FallEdit fallEdit = null)
        {
            // The location is asked before the form is locked, so cancelling leaves the form
            // usable.
            string speicherort = SpeicherortFestlegen();
            if (speicherort == string.Empty)
            {
                return;
            }

            //Oberfläche vorbereiten
            OberflächeVorbereiten(false);

            // Database mode passes the filter inputs instead of a row list. The cases are then
            // selected through _fallStammdaten and the filter, not taken from the grid, which may
            // hold at most the loaded rows.
            Dictionary<string, string> filtereingabe = Funktionen.IsOsUnix() ? AnzeigeFilternMono() : AnzeigeFilternWindows();
            //Art des Speicherns und Art des Ergbnisses wird festgelegt
            var fileWriteArgumentsGrp = new FileWriteArguments.Grp
                                            {
                                                Dateipfad = speicherort,
                                                Gruppierungsergebnisse = _isGrouper,
                                                Filtereingaben = filtereingabe,
                                                FallEditierungen = fallEdit,
                                                GrouperVersion = cbGrouperVersion.Text,
                                                Vobelegen = Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                                                tagePlus = Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus
                                            };

            _verarbeitungErweiterteSucheSpeichernVonDb.StartWork(_fallStammdaten, fileWriteArgumentsGrp);
        }

        /// <summary>
        ///     Speichervorgang von der Fallsuche in .grp Datei wird aktiviert auch entsprechende Vorbereitungen getroffen
        /// </summary>
        /// <param name="fallEdit"></param>
        private void SpeichernGrpAusfuehren(FallEdit fallEdit = null)
        {
            List<FallInDatumBereich> gefilterteFaelle = GetGefilterteFaelle();
            // An empty result returns before any dialog, so nothing is locked and no file is
            // requested.
            if (!(gefilterteFaelle.Count > 0))
            {
                return;
            }

            string speicherort = SpeicherortFestlegen();
            if (speicherort == string.Empty)
            {
                return;
            }

            //Oberfläche vorbereiten
            OberflächeVorbereiten(false);

            //Art des Speicherns und Art des Ergbnisses wird festgelegt
            var fileWriteArgumentsGrp = new FileWriteArguments.Grp
                                            {
                                                Dateipfad = speicherort,
                                                Gruppierungsergebnisse = _isGrouper,
                                                GefilterteFaelle = gefilterteFaelle,
                                                FallEditierungen = fallEdit,
                                                GrouperVersion = cbGrouperVersion.Text,
                                                Vobelegen = Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                                                tagePlus = Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus
                                            };

            _verarbeitungErweiterteSuche.StartWork(fileWriteArgumentsGrp);
        }

        /// <summary>
        ///     Speichervorgang von der Fallsuche in .p21 Datei wird aktiviert auch entsprechende Vorbereitungen getroffen
        /// </summary>
        /// <param name="fallEdit"></param>
        private void SpeichernP21Ausfuehren(FallEdit fallEdit = null)
        {
            List<FallInDatumBereich> gefilterteFaelle = GetGefilterteFaelle();
            if (!(gefilterteFaelle.Count > 0))
            {
                return;
            }

            // festgelegtes Format ist immer das neuste = das letzte
            EnumP21Format p21Format = Enum.GetValues(typeof(EnumP21Format)).Cast<EnumP21Format>().Last();

            // Speicherort festlegen
            var dialog = new FolderBrowserDialog();
            // The dialog result is not checked. An empty SelectedPath stands for cancel, because
            // each new dialog starts without a path.
            dialog.ShowDialog();
            string speicherort = dialog.SelectedPath;
            if (speicherort == string.Empty)
            {
                return;
            }

            //Oberfläche vorbereiten
            OberflächeVorbereiten(false);

            //Art des Speicherns und Art des Ergbnisses wird festgelegt
            var fileWriteArgumentsP21 = new FileWriteArguments.P21
                                            {
                                                Dateipfad = speicherort,
                                                GefilterteFaelle = gefilterteFaelle,
                                                FallEditierungen = fallEdit,
                                                P21Format = p21Format,
                                                DatumBereich = new FallInDatumBereich(),
                                                GrouperVersion = cbGrouperVersion.Text,
                                                Vobelegen = Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                                                tagePlus = Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus,
                                                KrankenhausIk = Konfigurationen.Optionen.Krankenhausdaten.Ik,
                                            };

            _verarbeitungErweiterteSuche.StartWork(fileWriteArgumentsP21);
        }

        /// <summary>
        ///     Speichervorgang von der Fallsuche in Datenbank auch entsprechende Vorbereitungen treffen
        /// </summary>
        /// <param name="fallEdit"></param>
        private void SpeichernP21AusfuehrenDatenbank(FallEdit fallEdit = null)
        {
            // Speicherort festlegen
            var dialog = new FolderBrowserDialog();
            dialog.ShowDialog();
            string speicherort = dialog.SelectedPath;
            if (speicherort == string.Empty)
            {
                return;
            }

            //Oberfläche vorbereiten
            OberflächeVorbereiten(false);

            Dictionary<string, string> filtereingabe = Funktionen.IsOsUnix() ? AnzeigeFilternMono() : AnzeigeFilternWindows();
            // festgelegtes Format ist immer das neuste = das letzte
            EnumP21Format p21Format = Enum.GetValues(typeof(EnumP21Format)).Cast<EnumP21Format>().Last();
            //Art des Speicherns und Art des Ergbnisses wird festgelegt
            var fileWriteArgumentsP21 = new FileWriteArguments.P21
                                            {
                                                Dateipfad = speicherort,
                                                Filtereingaben = filtereingabe,
                                                FallEditierungen = fallEdit,
                                                P21Format = p21Format,
                                                DatumBereich = new FallInDatumBereich(),
                                                GrouperVersion = cbGrouperVersion.Text,
                                                Vobelegen = Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen,
                                                tagePlus = Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus,
                                                KrankenhausIk = Konfigurationen.Optionen.Krankenhausdaten.Ik,
                                            };

            _verarbeitungErweiterteSucheSpeichernVonDb.StartWork(_fallStammdaten, fileWriteArgumentsP21);
        }

        /// <summary>
        ///     Synchronisiert die 2 Datagridviews (für die Anzeige)
        /// </summary>
        /// <param name="scrollOrientation"> Horizontal oder Vertikal</param>
        private void ScrollbarsSynchronisieren(ScrollOrientation scrollOrientation)
        {
            dgvDaten.SuspendLayout();

            if (scrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // The filter grid has no scrollbars of its own and follows dgvDaten.
                dgvFilterEingabe.HorizontalScrollingOffset = dgvDaten.HorizontalScrollingOffset;
            }
            else
            {
                // This maps the first shown row onto the scroll bar range. It multiplies before
                // dividing so integer division does not drop to 0. Example: row 250 of 1000 with
                // Maximum 1060 gives 265.
                scrollBar.Value = dgvDaten.FirstDisplayedScrollingRowIndex * scrollBar.Maximum / dgvDaten.Rows.Count;
            }

            dgvDaten.ResumeLayout(false);
        }

        /// <summary>
        ///     Nach einem Filtervorgang ohne Scroll Event werden die Datagridviews synchronisiert
        /// </summary>
        private void ScrollbarsSynchronisierenNachFilter()
        {
            dgvDaten.SuspendLayout();
            // After filtering, dgvDaten takes the offset from the filter row, so the data columns
            // line up under the filter cells again.
            dgvDaten.HorizontalScrollingOffset = dgvFilterEingabe.HorizontalScrollingOffset;
            dgvDaten.ResumeLayout(false);
        }

        /// <summary>
        /// Schließt die Oberfläche (DialogResult Cancel)
        /// </summary>
        private void FormSchliessen()
        {
            Close();
        }

        /// <summary>
        ///     Anzeige für den Filter nach der Filterung
        /// </summary>
        private void DataBindingCompleteFunktion()
        {
            FilterergbnisText(tsFilterRows, tsZeigeAlle, dgvDaten.Rows.Count, _maxRows);

            // Before the first binding there are no columns to align.
            if (dgvDaten.Columns.Count != 0)
            {
                //Spalten Im Datagrid anzeigen oder nicht
                FilterSpaltenAnzeigenOderNicht();
            }
        }

        /// <summary>
        /// Setzt den Sortmode der Datagridviewspalten auf "Programmatic"
        /// </summary>
        /// <param name="dgv">Datagridview auf welchem die Sortiermethode gesetzt wird</param>
        private void SetSortMode(DataGridView dgv)
        {
            foreach (DataGridViewColumn note in dgv.Columns)
            {
                note.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        /// <summary>
        ///     Formname wird gesetzt
        /// </summary>
        private void FormnamenAnpassen()
        {
            Text = Konfigurationen.GetDrgNameUndVersion;
        }

        /// <summary>
        /// Übernimmt die Eingabe der aktuellen Filterzelle und filtert die Anzeige (nur ohne Datenbank)
        /// </summary>
        private void CurrentCellDirtyStateChangedFunktion()
        {
            // filter nur bei Programmstart ausführen (und Dateisuche, nicht bei Datenbank)
            if (_datenbankverbindungAktiv)
            {
                return;
            }

            // In file mode filtering runs on every keystroke: the edit is committed, the view
            // filtered, then BeginEdit(false) resumes editing without selecting the text, so
            // typing continues.
            if (dgvFilterEingabe.IsCurrentCellDirty)
            {
                dgvFilterEingabe.CommitEdit(DataGridViewDataErrorContexts.Commit);   // damit nicht gleich eine Referenzierung auf das Binding stattfindet
                AnzeigeFiltern();
                dgvFilterEingabe.BeginEdit(false);

                if (dgvDaten.CurrentCell != null)
                {
                    ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Öffnet je nach Menüpunkt die Methode zur Blendung dessen entsprechenden Panels
        /// </summary>
        /// <param name="tsmi">Treffer des Switch Befehls, welcher die richtige Methode aufruft</param>
        private void MenuItemCheckedChangedFunktion(ToolStripMenuItem tsmi)
        {
            switch (tsmi.Text)
            {
                case "Fallnummer":
                    FilterAnzeigen((int)Spaltennummer.Fallnummer, panelFallnummer);
                    break;

                case "Versichertennummer":
                    FilterAnzeigen((int)Spaltennummer.Versichertennr, panelVersichertennummer);
                    break;

                case "IK":
                    FilterAnzeigen((int)Spaltennummer.Ik, panelIk);
                    break;

                case "Entgeltbereich":
                    FilterAnzeigen((int)Spaltennummer.Entgeltbereich, panEntBereich);
                    break;

                case "DRG":
                    FilterAnzeigen((int)Spaltennummer.Drg, panelDrg);
                    break;

                case "PCCL":
                    FilterAnzeigen((int)Spaltennummer.Pccl, null);
                    break;
                case "MDC":
                    FilterAnzeigen((int)Spaltennummer.Mdc, null);
                    break;

                case "Hauptdiagnose":
                    FilterAnzeigen((int)Spaltennummer.Hauptdiagnose, panelHauptdiagnose);
                    break;

                case "Nebendiagnose":
                    FilterAnzeigen((int)Spaltennummer.Nebendiagnose, panelNebendiagnose);
                    break;

                case "Prozeduren":
                    FilterAnzeigen((int)Spaltennummer.Prozeduren, panelProzeduren);
                    break;

                case "Entgelte":
                    FilterAnzeigen((int)Spaltennummer.Entgelte, panelEntgelte);
                    break;

                case "Geburtsjahr":
                    FilterAnzeigen((int)Spaltennummer.Geburtsjahr, panelGeburtstag);
                    break;

                case "Alter in Jahren":
                    FilterAnzeigen((int)Spaltennummer.AlterInJahren, null);
                    break;

                case "Aufnahmedatum":
                    FilterAnzeigen((int)Spaltennummer.Aufnahmedatum, panelAufnahmedatum);
                    break;

                case "Entlassungsdatum":
                    FilterAnzeigen((int)Spaltennummer.Entlassungsdatum, panelEntlassungsdatum);
                    break;

                case "Verweildauer":
                    FilterAnzeigen((int)Spaltennummer.Vwd, null);
                    break;

                case "Entlassungsgrund":
                    FilterAnzeigen((int)Spaltennummer.Entlassungsgrund, panelEntlassungsgrund);
                    break;

                case "Aufnahmegrund":
                    FilterAnzeigen((int)Spaltennummer.Aufnahmegrund, panelAufnahmegrund);
                    break;

                case "Name":
                    FilterAnzeigen((int)Spaltennummer.Name, panelName);
                    break;
            }

            SetFillColumn(Funktionen.IsOsUnix() ? dgvDaten : dgvFilterEingabe);
        }

        /// <summary>
        ///     Methode zur Verhinderung der Schließung des ToolStrips, wenn ein MenuItemCheck geändert wird
        /// </summary>
        /// <param name="closeReason">Grund für das Schließen des DropDowns</param>
        /// <returns></returns>
        private bool DropDownClosingFunktion(ToolStripDropDownCloseReason closeReason)
        {
            // The Spalten list stays open while items are clicked, so several columns can be
            // toggled in one go; it also stays open on an application focus change.
            if (closeReason == ToolStripDropDownCloseReason.ItemClicked ||
                closeReason == ToolStripDropDownCloseReason.AppFocusChange)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gibt die Grouperversion zu dem aktuellen Fall zurück, basierend auf dem Aufnahmedatum
        /// </summary>
        /// <param name="dgv">Datagridview der aktuellen Form</param>
        /// <param name="rowIndex">Indexposition des aufgerufenen Falls</param>
        /// <returns>Grouperversion basierend auf dem Aufnahmedatum</returns>
        private string GetGrouperversion(DataGridView dgv, int rowIndex)
        {
            DateTime? aufnahmedatum = Converting.ConvertObjectToDateTime(dgv[(int)Spaltennummer.Aufnahmedatum, rowIndex].Value);
            // DRG and Entgelte use only the admission year as their version, or empty text when
            // there is no date.
            return aufnahmedatum?.Year.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Gibt die Katalogversion (Grouperversion oder Version nach dem Aufnahmedatum zurück
        /// </summary>
        /// <param name="dgv">Datagridview der aktuellen Form</param>
        /// <param name="columnIndex">Spalte aus der der Katalogversion gesucht werden kann</param>
        /// <param name="rowIndex">Zeile in der der Katalogversion gesucht werden kann</param>
        /// <param name="funktion">Methode aus GetDrgStammdaten zum Holen der Katalogversion aus der DB</param>
        /// <returns>Katalogversion basierend auf dem Wert der Spalte(index) oder dem Aufnahmedatum aus der angegebenen Zeile</returns>
        private string GetKatalogversion(DataGridView dgv, int columnIndex, int rowIndex, Func<string, int> funktion)
        {
            // A DBNull value has empty text, so a missing version falls back to the admission
            // year. A null value throws, and the callers catch it.
            string katalogVersion = dgv[columnIndex, rowIndex].Value.ToString();
            if (!string.IsNullOrEmpty(katalogVersion))
            {
                return funktion.Invoke(katalogVersion).ToString();
            }

            DateTime? aufnahmedatum = Converting.ConvertObjectToDateTime(dgv[(int)Spaltennummer.Aufnahmedatum, rowIndex].Value);
            return aufnahmedatum != null ? funktion.Invoke(aufnahmedatum.Value.Year.ToString()).ToString() : string.Empty;
        }

        /// <summary>
        /// Öffnet dem Datum von/bis für eine neue Datumssuche aufruft (Aufnahme oder Entlassung)
        /// </summary>
        /// <param name="contextName">Art des ContextMenuStrips</param>
        private void DatumVonBisAusStarten(string contextName)
        {
            switch (contextName)
            {
                case AufnahmeContextName:
                    DatumVonBisOeffnen("Aufnahme", Converting.ConvertToString(dgvFilterEingabe[(int)Spaltennummer.Aufnahmedatum, 0].Value));
                    break;

                case EntlassungContextName:
                    DatumVonBisOeffnen("Entlassung", Converting.ConvertToString(dgvFilterEingabe[(int)Spaltennummer.Entlassungsdatum, 0].Value));
                    break;

                default:
                    MessageBox.Show("Beim öffnen der Oberfläche für Datum von/bis ist ein Fehler aufgetreten.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        /// <summary>
        /// Öffnet dem Datum von/bis für eine neue Datumssuche aufruft (Aufnahme oder Entlassung)
        /// </summary>
        /// <param name="text">Art des Datums also Aufnahme bzw. Entlassung</param>
        /// <param name="datum">Datum, welches bereits eventuell eingegegeben wurde, als Boxenbeschriftung</param>
        private void DatumVonBisOeffnen(string text, string datum)
        {
            DatumVonBis datumVonBis = new DatumVonBis(text, datum);
            DialogResult result = datumVonBis.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The range is written into the current cell, which is the date cell that led
                // here. Ignore clears the filter; any other result leaves it unchanged.
                dgvFilterEingabe.CurrentCell.Value = datumVonBis.GetBereich();
                AnzeigeFiltern();
                if (dgvDaten.CurrentCell != null)
                {
                    ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
                }
            }
            else if (result == DialogResult.Ignore)
            {
                dgvFilterEingabe.CurrentCell.Value = string.Empty;
                AnzeigeFiltern();
                if (dgvDaten.CurrentCell != null)
                {
                    ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Methode zur Editierung der Zelle, wenn diese betreten wird (Ausnahme bei Datumsspalten)
        /// </summary>
        /// <param name="dgv">Datagridview, auf welchem der Filter arbeitet</param>
        /// <param name="columnIndex">spalte welche betreten wird</param>
        private void CellEnterFunktion(DataGridView dgv, int columnIndex)
        {
            //Wenn Spalten gerade umgeschaltet werden
            if (_isToggleSpalte)
            {
                return;
            }

            // Date cells only open their dialog on a click or key, not when they are merely
            // entered.
            switch (columnIndex)
            {
                case (int)Spaltennummer.Aufnahmedatum:
                case (int)Spaltennummer.Entlassungsdatum:
                    break;

                default:
                    dgv.BeginEdit(false);

                    break;
            }
        }

        /// <summary>
        /// Sortiert das DataGridView (gleich wie Doppelklick) aufsteigend oder absteigend
        /// </summary>
        /// <param name="dgvData">Datagridview mit den Datenzeilen</param>
        /// <param name="dgvFilter">Datagridview mit den Filterabelle</param>
        /// <param name="columnIndex">ID der Spalte, nach der sortiert wird</param>
        private void DataGridViewSortieren(DataGridView dgvData, DataGridView dgvFilter, int columnIndex)
        {
            DataGridViewColumn newColumn = dgvFilter.Columns[columnIndex];

            // _sortDirection holds the direction for the next call, not the state of a column. It
            // is shared by all columns, so clicking another column continues the alternation
            // instead of starting ascending. The glyph goes on the filter grid header because
            // dgvDaten hides its own headers on Windows.
            if (_sortDirection == ListSortDirection.Descending)
            {
                dgvData.Sort(dgvData.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Ascending;
                newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                dgvData.Sort(dgvData.Columns[columnIndex], _sortDirection);
                _sortDirection = ListSortDirection.Descending;
                newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// Starten der Zelleditierung, ist von der Spalte abhängig. setzt die Hervorhebung der aktuellen Zelle zurück ist dies nicht der Fall und zudem wird die Zelle editiert.
        /// </summary>
        /// <param name="columnIndex">ID der Zelle, die editiert werden soll</param>
        private void StartEdit(int columnIndex)
        {
            switch (columnIndex)
            {
                // Date columns are not typed into; a click or key on them opens the date range
                // dialog.
                case (int)Spaltennummer.Aufnahmedatum:
                    {
                        DatumVonBisAusStarten(AufnahmeContextName);
                        break;
                    }
                case (int)Spaltennummer.Entlassungsdatum:
                    {
                        DatumVonBisAusStarten(EntlassungContextName);
                        break;
                    }
                default:
                    dgvFilterEingabe.BeginEdit(false);
                    return;
            }

            // The range is written in code without passing through cell validation, so database
            // mode has to search right away.
            if (_datenbankverbindungAktiv)
            {
                SucheDbMitFilter();
            }
        }

        /// <summary>
        /// Macht die gewählte Datenzeile markiert, damit das Highlight der aktuell gewählten Zelle nicht verloren geht.
        /// </summary>
        /// <param name="rowIndex">Indexposition der zu markierenden Zelle</param>
        private void ZeileMarkieren(int rowIndex)
        {
            dgvDaten.Rows[rowIndex].Selected = true;
        }

        /// <summary>
        ///     Der ausgewählte Fall wird über den Mechanismus "Erweiterte_Fallsuche" zum Weiterverarbeiten(Grouping, Editierung)
        ///     geladen.
        /// </summary>
        /// <returns>Boolsche aussage ob die IK der ausgewählten Fallnummer gültig sind oder nicht</returns>
        private bool FallZumLadenInDieOberflaecheVorbereiten()
        {
            if (dgvDaten.CurrentCell == null)
            {
                return false;
            }

            // This returns false only when no row is current. Database mode takes the hidden
            // FallnrDb column, file mode the visible Fallnummer.
            _fallnummer = Converting.ConvertToString(_datenbankverbindungAktiv
                                   ? dgvDaten[(int)Spaltennummer.FallnrDb, dgvDaten.CurrentCell.RowIndex].Value
                                   : dgvDaten[(int)Spaltennummer.Fallnummer, dgvDaten.CurrentCell.RowIndex].Value);
            return true;
        }

        /// <summary>
        /// Gibt den Zugriff auf eine bestimmte Katalogversion
        /// </summary>
        /// <param name="dgv">Datagridview der aktuellen Form</param>
        /// <param name="rowIndex">Zeile in der der Katalogversion gesucht werden kann</param>
        /// <param name="columnIndex">Spalte aus der der Katalogversion gesucht werden kann</param>
        /// <returns>Katalogversion basierend auf dem Wert der Spalte(index) oder dem Aufnahmedatum aus der angegebenen Zeile</returns>
        private string GetKatalogversionHelper(DataGridView dgv, int columnIndex, int rowIndex)
        {
            if (dgv == null)
            {
                return string.Empty;
            }

            // Other columns get an empty version; GetBezeichnungen adds no rows for them, so no
            // dialog opens.
            switch (columnIndex)
            {
                case (int)Spaltennummer.Drg:
                case (int)Spaltennummer.Entgelte:
                    return GetGrouperversion(dgv, rowIndex);

                case (int)Spaltennummer.Hauptdiagnose:
                case (int)Spaltennummer.Nebendiagnose:
                    {
                        return GetKatalogversion(dgv, (int)Spaltennummer.Diav, rowIndex,
                                    _getDrgStammdaten.GetIcdKatalogJahr);
                    }

                case (int)Spaltennummer.Prozeduren:
                    {
                        return GetKatalogversion(dgv, (int)Spaltennummer.Opsv, rowIndex,
                                             _getDrgStammdaten.GetOpsKatalogJahr);
                    }
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Methode da dgv an der rechten Seite bei Größenänderung nicht sichtbar ist da scrollbar Breite nicht mit einberechnet wird in die gesamtbreite
        /// </summary>
        private void HideScrollbar()
        {
            if (_isScrollbarVisible)
            {
                _isScrollbarVisible = false;
                scrollBar.Visible = false;
                // The flag pairs each hide with one show, so the container width changes by
                // scrollBar.Width only once per transition.
                splitContainerBackground.Width += scrollBar.Width;
            }
        }

        /// <summary>
        /// Methode schließt die vermeintliche Lücke zwischen dem letzten Filterfeld und der Scrollbar
        /// </summary>
        private void ShowScrollbar()
        {
            if (!_isScrollbarVisible)
            {
                splitContainerBackground.Width -= scrollBar.Width;
                scrollBar.Visible = true;
                _isScrollbarVisible = true;
            }
        }

        /// <summary>
        /// Methode überprüft ob die Scrollbar noch benötigt wird, dies geschieht immer wenn ein neuer Fall ausgewählt oder die Schriftgröße verändert wird
        /// </summary>
        /// <returns>boolsche Aussage, ob Scrollbar silbar ist oder nicht</returns>
        private bool IsScrollbarNeeded()
        {
            int dgvHeightRemaining = dgvDaten.Height - dgvDaten.ColumnHeadersHeight;    //höhe der Spaltenüberschriften ist auch nicht sichtbar
            foreach (DataGridViewRow row in dgvDaten.Rows)
            {
                // This returns true as soon as a row remains after the visible height is used.
                // Rows that exactly fill the grid count as not needing the bar.
                if (dgvHeightRemaining <= 0)
                {
                    return true;
                }

                dgvHeightRemaining -= row.Height;
            }

            return false;
        }

        /// <summary>
        /// Methode zum holen der Einstellungen für die Scrollbarhandhabung diese hestellen auch sicher das genug Scrollprozesse zur Verfügung stehen
        /// </summary>
        private void SetScrollbarValues()
        {
            scrollBar.Maximum = dgvDaten.Rows.Count;

            int dgvHeightRemaining = dgvDaten.Height;
            int rowsNotVisible = 0;
            foreach (DataGridViewRow row in dgvDaten.Rows)
            {
                // The counter grows by one each time the remaining height is used up, so it counts
                // the additional pages, not individual hidden rows.
                if (dgvHeightRemaining <= 0)
                {
                    //erst wenn die Datagridview komplett gefüllt ist wird overheight auf die erste Zeile übertragen
                    dgvHeightRemaining = dgvDaten.Height;
                    rowsNotVisible++;
                }

                dgvHeightRemaining -= row.Height;
            }

            if (rowsNotVisible != 0)
            {
                scrollBar.LargeChange = dgvDaten.Rows.Count / rowsNotVisible;
                // A WinForms scroll bar can only reach Maximum − LargeChange + 1, so Maximum is
                // raised by one page plus one. Example: 100 rows of 22 px in a 300 px grid. The
                // height runs out before rows 15, 29, 43, 57, 71, 85 and 99, which is seven times.
                // That gives LargeChange 100 / 7 = 14 and Maximum 100 + 14 + 1 = 115. Without
                // overflow, Maximum stays at the row count.
                scrollBar.Maximum += dgvDaten.Rows.Count / rowsNotVisible + 1;
            }
        }

        /// <summary>
        /// Methode die dafür sorgt das nur Filter angezeigt werden die benötigt werden z.b. im Linux Betrieb muss eine zusätzliche Filterzeile dafür sorgen das dies angezeigt wird
        /// </summary>
        private void ShowNeededFilter()
        {
            if (Funktionen.IsOsUnix())
            {
                // On Unix the filter grid panel is collapsed and the text box panels are used,
                // with headers and both scrollbars on dgvDaten. On Windows the text box panel is
                // collapsed and dgvFilterEingabe serves as the header row of dgvDaten.
                splitContainerFilter.Panel1Collapsed = true;
                splitContainerFilter.Height = 152;
                splitContainerBackground.SplitterDistance = 152;
                dgvDaten.ColumnHeadersVisible = true;
                dgvDaten.ScrollBars = ScrollBars.Both;
            }
            else
            {
                splitContainerFilter.Panel2Collapsed = true;
                // 43 matches the designed height of the filter grid panel. FixedPanel keeps that
                // height when the form is resized.
                splitContainerFilter.Height = 43;
                splitContainerBackground.SplitterDistance = 43;
                splitContainerBackground.FixedPanel = FixedPanel.Panel1;
            }
        }

        /// <summary>
        /// Methode welche die Filterwerte setzt, wenn diese aus dem letztwn Aufrug übergeben werden
        /// </summary>
        private void SetNeededFilter()
        {
            if (_filter == null || _filter.Count == 0)
            {
                return;
            }

            // Restored filters only apply to the filter grid row, so on Unix the form starts
            // unfiltered.
            if (Funktionen.IsOsUnix())
            {
                return;
            }

            foreach (var item in _filter)
            {
                //filter mit Spaltenname vergleichen
                foreach (DataGridViewColumn column in dgvFilterEingabe.Columns)
                {
                    if (!column.HeaderText.Equals(item.Spaltenname))
                    {
                        continue;
                    }

                    // The values are written while _loadForm is still true, so
                    // dgvFilterEingabe_CellValueChanged skips them and the single filter run below
                    // handles all of them.
                    dgvFilterEingabe[column.Index, 0].Value = item.Wert;
                }
            }

            if (_datenbankverbindungAktiv)
            {
                SucheDbMitFilter();
            }
            else
            {
                AnzeigeFiltern();
            }

            RefreshFilter();
        }

        //Setzt den aktuellen Cell auf eine andere Cell und dann wieder auf das erste Cell
        private void RefreshFilter()
        {
            try
            {
                // Moving the current cell away and back raises the leave and enter events on the
                // Fallnummer cell, which on Windows starts editing there. Setting a hidden column
                // as the current cell throws, and that exception is swallowed.
                dgvFilterEingabe.CurrentCell = dgvFilterEingabe[(int)Spaltennummer.Versichertennr, 0];
                dgvFilterEingabe.CurrentCell = dgvFilterEingabe[(int)Spaltennummer.Fallnummer, 0];
            }
            catch (Exception)
            {
                // Fehler werden ignoriert
            }
        }

        /// <summary>
        /// Methode zum Errechnen des Multiplikators für die richtige grpße des Splitters
        /// </summary>
        /// <returns></returns>
        private int GetHoehenMultiplikator()
        {
            // The number of panel rows is the field count divided by the panels per row, rounded
            // up, with a minimum of 1. Example: 912 px / 225 gives 4 panels per row. 14 fields
            // then need 4 rows, which the callers turn into 4 × 30 = 120 px.
            int panelsNebeneinander = Math.Max(1, flpFilter.Width / _panelWidth);
            int rows = 1; //mindestens 1 wird benötigt
            while (_anzahlFilterfelder - (panelsNebeneinander * rows) > 0)
            {
                rows++;
            }

            return rows;
        }

        /// <summary>
        /// Methode zum anpassen der Höhe des Splitters
        /// </summary>
        /// <param name="height">Höhe der Splitterdistanz</param>
        private void SetCorrectSplitterDistance(int height)
        {
            if (splitContainerBackground.SplitterDistance != height)
            {
                splitContainerBackground.SplitterDistance = height;
            }
        }

        /// <summary>
        ///     Filter werden entfernt
        /// </summary>
        private void FilterEntfernen()
        {
            if (Funktionen.IsOsUnix())
            {
                // Clearing the text boxes raises no Validated event, so the filter is run
                // explicitly.
                ClearFilter();
                AnzeigeFiltern();
            }
            else
            {
                Filter.FilterEntfernen(dgvFilterEingabe.Rows[0], _dvSuche);
            }

            // In database mode the cleared filter is sent as a new query.
            if (_datenbankverbindungAktiv)
            {
                SucheDbMitFilter();
            }

            if (dgvDaten.CurrentCell != null)
            {
                ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// Methode zum leeren aller Filter in Linux (Im Windows Betrieb mit der datagridview Methode vorhanden)
        /// </summary>
        private void ClearFilter()
        {
            tbFallnummer.Text = string.Empty;
            tbVersichertennummer.Text = string.Empty;
            tbIk.Text = string.Empty;
            tbEntBereich.Text = string.Empty;
            tbDrg.Text = string.Empty;
            tbHauptdiagnose.Text = string.Empty;
            tbNebendiagnosen.Text = string.Empty;
            tbProzeduren.Text = string.Empty;
            tbEntgelte.Text = string.Empty;
            tbAufnahmedatum.Text = string.Empty;
            tbEntlassungsdatum.Text = string.Empty;
            tbAufnahmegrund.Text = string.Empty;
            tbEntlassungsgrund.Text = string.Empty;
            tbGeburtstag.Text = string.Empty;
            tbName.Text = string.Empty;
            tbPccl.Text = string.Empty;
            tbMdc.Text = string.Empty;
            tbVerweildauer.Text = string.Empty;
            tbAlterInJahren.Text = string.Empty;
        }

        /// <summary>
        ///     Sucht in DB nach dem Filter
        /// </summary>
        private void SucheDbMitFilter()
        {
            //Eingaben des Filters holen
            var filtereingabe = Funktionen.IsOsUnix() ? AnzeigeFilternMono() : AnzeigeFilternWindows();
            //Filterung starten
            dgvDaten.DataSource = _fallStammdaten.GetFalldatenErweiterteSucheMitFilter(filtereingabe, out string error);
            btnFilterUebernehmen.Visible = filtereingabe.Count > 0 && dgvDaten.Rows.Count > 0;
            FilterergbnisText(tsFilterRows, tsZeigeAlle, dgvDaten.Rows.Count, _maxRows);
            ScrollbarsSynchronisierenNachFilter();

            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Aufruf der Fall editieren Form
        /// </summary>
        private void FaelleEditierenFormAnzeigen(out string error)
        {
            try
            {
                error = string.Empty;
                // The edit dialog is created once and reused, so its state survives between opens.
                if (_fallEditAnzeige == null)
                {
                    _fallEditAnzeige = new FallEditAnzeige(_getDrgStammdaten, true, _icdKatalogName, _opsKatalogName);
                }
                else
                {
                    _fallEditAnzeige.ErneutAnzeigen(_getDrgStammdaten, _icdKatalogName, _opsKatalogName);
                }

                _fallEditAnzeige.ShowDialog();
                FallEdit fallEdit = _fallEditAnzeige.FallEdit;
                // A null FallEdit means the dialog was cancelled. Without ICD or OPS entries
                // nothing is saved.
                if (fallEdit == null)
                {
                    return;
                }

                if (fallEdit.Icd?.Count > 0 || fallEdit.Ops?.Count > 0)
                {
                    SpeichernStarten(fallEdit);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from starting the save end up in the same error text.
                error = $"Fehler beim editieren der Fälle.{Environment.NewLine}Details: {ex.Message}";
            }
        }

        /// <summary>
        ///     Aufruft des Speichervorgangs
        /// </summary>
        /// <param name="fallEdit">
        ///     gegebenenfalls veränderter Stamm
        /// </param>
        private void SpeichernStarten(FallEdit fallEdit = null)
        {
            //P21 oder Norbemex Format benutzen
            if (fallEdit != null && fallEdit.SpeichernMethode == EnumSpeichernMethoden.AusserhalbDesGroupers)
            {
                //Datenbank oder dgv
                if (_datenbankverbindungAktiv)
                {
                    SpeichernP21AusfuehrenDatenbank(fallEdit);
                }
                else
                {
                    SpeichernP21Ausfuehren(fallEdit);
                }
            }
            else
            {
                if (_datenbankverbindungAktiv)
                {
                    SpeichernGrpAusfuehrenDatenbank(fallEdit);
                }
                else
                {
                    SpeichernGrpAusfuehren(fallEdit);
                }
            }
        }
        #region Events

        // Methode ausgelagert wegen Tab index
        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (DropDownClosingFunktion(e.CloseReason))
            {
                e.Cancel = true;
            }
        }

        // Methode ausgelagert wegen Tab index
        private void Tsmi_CheckedChanged(object sender, EventArgs e)
        {
            MenuItemCheckedChangedFunktion((ToolStripMenuItem)sender);
        }

        // da datagridview und flowlayout nicht zusammen genutzt werden fehlt in mono die Spalte und kann daher bei width changed nicht genutzt werden.
        private void dgvFilterEingabe_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // dgvDaten has no columns before its first binding. Users cannot resize its columns,
            // so widths only come from the filter grid.
            if (dgvDaten.Columns.Count > 0)
            {
                ColumnBreiteAnpassen(dgvDaten.Columns[e.Column.Index], dgvFilterEingabe.Columns[e.Column.Index]);
            }
        }

        private void dgvFilterEingabe_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            CurrentCellDirtyStateChangedFunktion();
        }

        private void tsZeigeAlle_Click(object sender, EventArgs e)
        {
            FilterEntfernen();
        }

        private void dgvFilter_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Columns generated by binding come with their default sort mode, so Programmatic is
            // set again after every binding. Sorting then only happens through
            // DataGridViewSortieren from the filter grid header.
            SetSortMode(dgvDaten);
            SetSortMode(dgvFilterEingabe);
            DataBindingCompleteFunktion();
        }

        private void btnSchließen_Click(object sender, EventArgs e)
        {
            FormSchliessen();
        }

        private void dgvFilter_Scroll(object sender, ScrollEventArgs e)
        {
            ScrollbarsSynchronisieren(e.ScrollOrientation);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            SpeichernStarten();
        }

        private void btnSpeichernAbbrechen_Click(object sender, EventArgs e)
        {
            // Each mode only has its own worker; the other one is null.
            if (_datenbankverbindungAktiv)
            {
                _verarbeitungErweiterteSucheSpeichernVonDb.Abbrechen();
            }
            else
            {
                _verarbeitungErweiterteSuche.Abbrechen();
            }
        }


        private void dgvFilter_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            HintergrundfarbeEinerZelleAnpassen((DataGridView)sender, e.RowIndex, e.ColumnIndex, SystemColors.Highlight);
        }

        private void dgvFilter_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            HintergrundfarbeEinerZelleAnpassen((DataGridView)sender, e.RowIndex, e.ColumnIndex,
                                               ColorTranslator.FromHtml(Konfigurationen.Farben.DataGridView.Datenzeile));
        }

        private void ErweiterteFallsuche_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a save runs, which also skips saving the position and the
            // column settings.
            if (_wirdGespeichert)
            {
                e.Cancel = true;
                return;
            }

            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.ErwSuche, Location, WindowState);
            FormSchliessenFunktion();
        }

        private void ErweiterteFallsuche_Load(object sender, EventArgs e)
        {
            // Position und Größe des Fensters setzen
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.ErwSuche);

            // Control-Box nur unter Windows verwenden.
            ControlBox = !Funktionen.IsOsUnix();
            // The saved column choice applies only from the second open on. EinstellungenSpeichern
            // clears ErstesLaden when the form closes.
            if (!Konfigurationen.ErweiterteFallsuche.ErstesLaden)
            {
                EinstellungenLaden();
            }

            FormnamenAnpassen();
            if (dgvDaten.CurrentCell != null)
            {
                ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
            }

            if (Funktionen.IsOsUnix())
            {
                HideScrollbar();
            }

            // This must run before _loadForm is cleared; see dgvFilterEingabe_CellValueChanged.
            SetNeededFilter();
            _loadForm = false;
        }

        private void dgvFilterEingabe_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewSortieren(dgvDaten, dgvFilterEingabe, e.ColumnIndex);
        }

        private void dgvFilterEingabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab passes through so focus can move between cells. Any other key starts editing the
            // current cell, or opens the dialog on a date column.
            if (e.KeyChar == '\t')
            {
                return;
            }

            if (dgvFilterEingabe.CurrentCell != null)
            {
                StartEdit(dgvFilterEingabe.CurrentCell.ColumnIndex);
            }
        }

        private void dgvFilterEingabe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            StartEdit(e.ColumnIndex);
        }

        private void dgvDaten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                // At the first column, Left would lose the row highlight, so the row is marked
                // again.
                if (dgvDaten.CurrentCell?.ColumnIndex == 0)
                {
                    ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataGridView dgv = (DataGridView)sender;
                    string katalogVersion = GetKatalogversionHelper(dgv, dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex);
                    ZeigeZusaetzlicheInformationen(dgv[dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex].Value.ToString(), dgv.CurrentCell.ColumnIndex, _getDrgStammdaten, katalogVersion, Converting.ConvertToString(dgv[(int)Spaltennummer.Aufnahmedatum, dgv.CurrentCell.RowIndex].Value));

                    // Suppressing the key stops Enter from also moving to the next row.
                    e.SuppressKeyPress = true;
                }
                catch (Exception ex)
                {
                    Messaging.HandleError(ex);

                   MessageBox.Show($"Beim Anzeigen der Zusatzinformationen ist ein Fehler aufgetreten.{Environment.NewLine}{Environment.NewLine}Details: {ex.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dgvDaten_Leave(object sender, EventArgs e)
        {
            if (dgvDaten.CurrentCell != null)
            {
                ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
            }
        }

        //Doppelklick bzw. klick auf Button übernehmen starten der Übernahme des Falls
        private void bntUebernehmen_Click(object sender, EventArgs e)
        {
            if (FallZumLadenInDieOberflaecheVorbereiten())
            {
                DialogResult = DialogResult.OK;
            }
        }

        //Doppelklick bzw. klick auf Button übernehmen starten der Übernahme des Falls
        private void dgvDaten_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A case cannot be taken over while a save runs.
            if (_wirdGespeichert)
            {
                return;
            }

            if (FallZumLadenInDieOberflaecheVorbereiten())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void tsZeigeAlle_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Filter.FilterEntfernen(dgvFilterEingabe.Rows[0], _dvSuche);
                if (dgvDaten.CurrentCell != null)
                {
                    ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
                }
            }
        }

        //Starten der Informationsanzeige
        private void dgvDaten_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)sender;
                string katalogVersion = GetKatalogversionHelper(dgv, e.ColumnIndex, e.RowIndex);
                ZeigeZusaetzlicheInformationen(dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), e.ColumnIndex, _getDrgStammdaten, katalogVersion, Converting.ConvertToString(dgv[(int)Spaltennummer.Aufnahmedatum, e.RowIndex].Value));
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);

                MessageBox.Show($"Beim Anzeigen der Zusatzinformationen ist ein Fehler aufgetreten.{Environment.NewLine}{Environment.NewLine}Details: {ex.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // This is the inverse of ScrollbarsSynchronisieren: 265 / 1060 × 1000 gives row
                // 250. A row out of range, or a grid without rows, throws, and the exception is
                // ignored.
                int zeile = (int)((double)scrollBar.Value / scrollBar.Maximum * dgvDaten.Rows.Count);
                dgvDaten.FirstDisplayedScrollingRowIndex = zeile;
            }
            catch (Exception)
            {
                //Methode läuft weiter
            }
        }

        private void ErweiterteFallsuche_Resize(object sender, EventArgs e)
        {
            SetFillColumn(Funktionen.IsOsUnix() ? dgvDaten : dgvFilterEingabe);
            // On Unix dgvDaten shows both of its own scrollbars, so the separate bar is not
            // managed.
            if (Funktionen.IsOsUnix())
            {
                return;
            }

            if (IsScrollbarNeeded())
            {
                SetScrollbarValues();
                ShowScrollbar();
            }
            else
            {
                HideScrollbar();
            }
        }

        /// <summary>
        /// Einfache Event hier wurde eine zusätzliche Methode angefügt da die erste aus dem datagridview zur Verfügung gestellten CellValueChanged 
        /// gelegentlich einen Indexüberschreitungsfehler hervorruft
        /// </summary>
        /// <param name="sender">Object welches das Event ausgelöst hat</param>
        /// <param name="e">Eventargumente für die DataGridViewCellEventHandler Methode</param>
        private void dgvFilterEingabe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // filter nur bei Programmstart ausführen (und Dateisuche, nicht bei Datenbank)
            if (_datenbankverbindungAktiv)
            {
                return;
            }

            // During load, filter values are set in code; skipping them here avoids one filter run
            // per restored value.
            if (_loadForm)
            {
                return;
            }

            AnzeigeFiltern();
            // EditMode is EditProgrammatically, so editing has to be restarted in code after each
            // filter run.
            dgvFilterEingabe.BeginEdit(false);

            if (dgvDaten.CurrentCell != null)
            {
                ZeileMarkieren(dgvDaten.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// Methode aufruf in Windows, beim editieren der Zelle besonderheit bei Datumsspalten
        /// </summary>
        /// <param name="sender">Datagridview der Filterzeile</param>
        /// <param name="e">Eventparameter der Datagridview Methode</param>
        private void dgvFilterEingabe_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (Funktionen.IsOsUnix())
            {
                return;
            }

            DataGridView dgv = (DataGridView)sender;
            CellEnterFunktion(dgv, e.ColumnIndex);
        }

        private void ErweiterteFallsuche_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.ErwSuche, this.Height, this.Width);
            if (!Funktionen.IsOsUnix())
            {
                return;
            }

            // Splitcontainer vertieft sich bei reduzierung der Größe (Linux)
            SetCorrectSplitterDistance(GetHoehenMultiplikator() * _panelHeight);
        }

        /// <summary>
        /// Wenn die Eingabe in einem Textfeld stattfindet wird die Methode gestartet, welche den Filter startet
        /// </summary>
        /// <param name="sender">Textbox des ausgelösten Events</param>
        /// <param name="e">Eventparamter</param>
        private void Tb_Validated(object sender, EventArgs e)
        {
            AnzeigeFiltern();
        }

        /// <summary>
        /// Scrollt in der Datagridview nach oben (bei MouseWheelUp) und nach unten bei MouseWheelDown
        /// </summary>
        /// <param name="sender">Object des Scrollvorgangs</param>
        /// <param name="e">Parameter, bei 0 = kein Scrollvorgang, größer 0 = nach oben, kleiner 0 = nach unten</param>
        private void DgvDaten_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                int firstDisplayedRow = dgvDaten.FirstDisplayedScrollingRowIndex;
                int scrollLines = SystemInformation.MouseWheelScrollLines;
                if (e.Delta > 0)
                {
                    // The grid scrolls by the system's wheel line count, clamped at the top.
                    // Scrolling past the last row throws, and the exception is ignored.
                    dgvDaten.FirstDisplayedScrollingRowIndex = Math.Max(0, firstDisplayedRow - scrollLines);
                }
                else if (e.Delta < 0)
                {
                    dgvDaten.FirstDisplayedScrollingRowIndex = firstDisplayedRow + scrollLines;
                }
            }
            catch (Exception)
            {
                //Methode laufen weiter
            }
        }

        /// <summary>
        /// Merkt vor, dass die Datenbanksuche ausgeführt werden soll, wenn sich die Eingabe der Filterzelle geändert hat.
        /// </summary>
        /// <param name="sender">dgvFilter</param>
        /// <param name="e">Zeile und Spalte der validierten Zelle</param>
        private void dgvFilterEingabe_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //änderung der Zelle findet nur hier statt. wenn die aktuelle Eingabe verändert wurde führt dies zur aktvierung des direkten Filters
            var formattedValue = dgvFilterEingabe.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue;
            // In database mode a query is only scheduled when the value actually changed:
            // FormattedValue is the stored value and EditedFormattedValue the new one. The flag
            // carries over to CellValidated, which runs after the commit and therefore reads the
            // new value.
            if (formattedValue != null &&
                !formattedValue.Equals(dgvFilterEingabe.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) &&
                _datenbankverbindungAktiv)
            {
                _doFilterDb = true;
            }
        }

        /// <summary>
        /// Aktiviert die direkte Suche der Datenbank
        /// </summary>
        /// <param name="sender">Nicht verwendet</param>
        /// <param name="e">Nicht verwendet</param>
        private void dgvFilterEingabe_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (_datenbankverbindungAktiv && _doFilterDb)
            {
                SucheDbMitFilter();
                _doFilterDb = false;
            }
        }

        private void tsmEdit_Click(object sender, EventArgs e)
        {
            FaelleEditierenFormAnzeigen(out string error);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void cbGrouperVersion_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only the first seven characters, trimmed, are shown in the closed box, so it
            // displays the grouping type without the version. For example, "AUFDAT       V1" is
            // shown as "AUFDAT". An item shorter than seven characters would make Substring throw.
            e.Value = e.Value.ToString().Substring(0, 7);
            e.Value = e.Value.ToString().Trim();
        }

        private void cbGrouperVersion_DropDown(object sender, EventArgs e)
        {
            // Formatting is switched off while the list is open, so each entry shows with its
            // version. The previous index is kept so it can be restored if the list closes without
            // a choice.
            _grpVersionLetzterIndex = cbGrouperVersion.SelectedIndex;
            cbGrouperVersion.SelectedIndex = -1;
            cbGrouperVersion.FormattingEnabled = false;
        }

        private void cbGrouperVersion_DropDownClosed(object sender, EventArgs e)
        {
            if (cbGrouperVersion.SelectedIndex == -1)
            {
                cbGrouperVersion.SelectedIndex = _grpVersionLetzterIndex;
            }
            cbGrouperVersion.FormattingEnabled = true;
            Focus();
        }

        private void btnFilterUebernehmen_Click_1(object sender, EventArgs e)
        {
            // All shown rows are taken, skipping empty numbers. The form closes with OK only if at
            // least one number was collected.
            foreach (DataGridViewRow row in dgvDaten.Rows)
            {
                string fnr = Converting.ConvertToString(_datenbankverbindungAktiv ? row.Cells[(int)Spaltennummer.FallnrDb].Value : row.Cells[(int)Spaltennummer.Fallnummer].Value);
                if (!string.IsNullOrEmpty(fnr))
                {
                    FallnummerListe.Add(fnr);
                }
            }

            if (FallnummerListe.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
