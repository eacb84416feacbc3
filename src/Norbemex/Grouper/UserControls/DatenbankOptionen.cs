/*
 * A WinForms user control for editing database connection settings, with all state kept in a
 * DatenbankOptionenVM view model. The constructor fills the provider and ODBC driver combo boxes,
 * then connects the controls to the view model in one of two ways. On Unix, control change events
 * push entries into the view model, and InvokeUiControl copies named view-model properties back
 * onto controls. Elsewhere, two-way data bindings do both jobs. The test button and
 * TesteDbVerbindung both end in ViewModel.VerbindungErfolgreich, which makes the view model the
 * single source for what gets tested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Sql;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Microsoft.Win32;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ViewModels;
using Funktionen = Common.Funktionen.Funktionen;

namespace Norbemex.Grouper.UserControls
{
    public class DatenbankOptionen : UserControl
    {
        /// <summary>
        /// Created exactly once in the constructor, in one of two forms, and shared by every
        /// handler below; on the Unix path it also receives this control.
        /// </summary>
        internal readonly DatenbankOptionenVM ViewModel;

        /// <summary>
        /// Message texts for btnVerbindungTesten_Click; the dialog caption comes from
        /// Konfigurationen.GetDrgNameUndVersion.
        /// </summary>
        private const string VerbindungOk = "Die Verbindung zur Datenbank war erfolgreich";
        private const string VerbindungNichtOk = "Die Verbindung zur Datenbank konnte nicht hergestellt werden";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainerBackground;
        private System.Windows.Forms.Label lbProvider;
        private System.Windows.Forms.Label lbDatenbank;
        private System.Windows.Forms.TextBox tbDatenbank;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.TextBox tbServer;
        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.Label lbPasswort;
        private System.Windows.Forms.TextBox tbPasswort;
        private System.Windows.Forms.TextBox tbBenutzer;
        private System.Windows.Forms.Label lbBenutzer;
        private System.Windows.Forms.CheckBox cbAuthentifizierung;
        private System.Windows.Forms.Label lbVerbindung;
        private System.Windows.Forms.TextBox tbVerbindung;
        private System.Windows.Forms.Button btnVergroessern;
        private System.Windows.Forms.Button btnVerbindungTesten;
        private System.Windows.Forms.ComboBox cbProvider;
        private System.Windows.Forms.TextBox tbTimeout;
        private System.Windows.Forms.Label lbTimeout;
        private System.Windows.Forms.Button btnAuswahl;
        private System.Windows.Forms.SplitContainer splitContainerDatenbank;
        private System.Windows.Forms.PictureBox pbWarning;
        private System.Windows.Forms.TextBox tbWarnhinweis;
        private System.Windows.Forms.SplitContainer splitContainerEingabefelder;
        private System.Windows.Forms.CheckBox cbServerZertVertrauen;
        private System.Windows.Forms.CheckBox cbVerschlüsseln;
        private System.Windows.Forms.Label lbDriver;
        private System.Windows.Forms.ComboBox cbDriver;

        /// <summary>
        /// Order matters: InitializeComponent must run first because every control field is null
        /// until then. The combo boxes get their DataSource before any SelectedValue binding or
        /// handler is attached, so bound values can be matched to existing items. InitTooltip runs
        /// last because it reads ViewModel.WarnhinweisTooltip.
        /// </summary>
        public DatenbankOptionen(Database.Datenbank datenbank, bool schreibrechte)
        {
            this.InitializeComponent();
            this.InitComboBox(datenbank.DatenbankEnum);
            this.InitInstalledDriverList();
            if (Funktionen.IsOsUnix())
            {
                // The Unix view model gets a reference to this control, so it can reach
                // InvokeUiControl.
                ViewModel = new DatenbankOptionenVM(this);
                ViewModel.InitViewModelMono(datenbank, schreibrechte);
                // Without bindings the entries reach the view model through the change events of the controls.
                tbDatenbank.TextChanged += (s, e) => ViewModel.Datenbank = tbDatenbank.Text;
                tbServer.TextChanged += (s, e) => ViewModel.Server = tbServer.Text;
                tbPort.TextChanged += (s, e) => ViewModel.Port = tbPort.Text;
                tbBenutzer.TextChanged += (s, e) => ViewModel.Benutzer = tbBenutzer.Text;
                tbPasswort.TextChanged += (s, e) => ViewModel.Passwort = tbPasswort.Text;
                tbTimeout.TextChanged += (s, e) => ViewModel.Timeout = tbTimeout.Text;
                // SelectionChangeCommitted fires only on a user choice, not when SelectedValue is
                // set in code, so writing to the view model here cannot loop back. The cast
                // expects the provider item's ValueMember to be an EnumProvider.
                cbProvider.SelectionChangeCommitted += (s, e) => ViewModel.Provider = (EnumProvider)cbProvider.SelectedValue;
                cbDriver.SelectionChangeCommitted += (s, e) => ViewModel.Driver = Convert.ToString(cbDriver.SelectedValue);
                cbAuthentifizierung.CheckedChanged += (s, e) => ViewModel.Authentifizierung = cbAuthentifizierung.Checked;
                cbVerschlüsseln.CheckedChanged += (s, e) => ViewModel.Encrypted = cbVerschlüsseln.Checked;
                cbServerZertVertrauen.CheckedChanged += (s, e) => ViewModel.ServerZertifikatVertrauen = cbServerZertVertrauen.Checked;
            }
            else
            {
                // This path has no control events; every exchange with the view model goes through
                // the bindings created next.
                ViewModel = new DatenbankOptionenVM(datenbank, schreibrechte);
                this.InitBindings();
            }

            this.InitTooltip();
        }

        /// <summary>
        /// Runs the same check as the test button but shows no message box, leaving the reaction to
        /// the caller.
        /// </summary>
        public bool TesteDbVerbindung()
        {
            return ViewModel.VerbindungErfolgreich();
        }

        /// <summary>
        /// Each driver name becomes an item whose display text and value are the same string. For
        /// example, a registry value "SQL Server" yields one item that shows and stores "SQL
        /// Server".
        /// </summary>
        private void InitInstalledDriverList()
        {
            var bs = new BindingSource();

            var driverlist = GetSystemDriverList();
            // An empty list means the registry key is missing or has no values. A one-entry
            // placeholder keeps the combo box from staying blank, but that text is then also a
            // selectable value. After a registry error, GetSystemDriverList already returns one
            // entry, so this branch is skipped.
            if (driverlist.Count == 0)
            {
                driverlist.Add("Es wurden keine installierten Treiber gefunden");
            }
            var driverlistWithKeyValue = driverlist.Select(value => new
            {
                DisplayMember = value,
                ValueMember = value
            }).ToList();
            cbDriver.DisplayMember = "DisplayMember";
            cbDriver.ValueMember = "ValueMember";

            cbDriver.DataSource = driverlistWithKeyValue;
        }

        /// <summary>
        /// Customer databases get every provider except P21API, and GetDrg databases get all of
        /// them. Any other kind gets EnumProvidersGetDrg without NORBEMEX_AdoNet. The entries are
        /// sorted by the enum's numeric value, not by their description.
        /// </summary>
        private void InitComboBox(EnumDatenbank datenbankEnum)
        {
            if (datenbankEnum == EnumDatenbank.Falldaten)
            {
                // The display text comes from the DescriptionAttribute on the enum field, found by
                // reflection. If a member has no such attribute, the ?. yields a null Description
                // instead of throwing.
                cbProvider.DataSource = DatenbankHelfer.EnumProviders.Select(value => new
                    {
                        Description = (((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()),
                            typeof(DescriptionAttribute)))?.Description),
                        value
                    })
                    .Where(x => x.value != EnumProvider.P21API)
                    .OrderBy(item => item.value).ToList();
            }
            else if (datenbankEnum == EnumDatenbank.GetDrg)
            {
                cbProvider.DataSource = DatenbankHelfer.EnumProviders.Select(value => new
                    {
                        Description = (((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()),
                            typeof(DescriptionAttribute)))?.Description),
                        value
                    })
                    .OrderBy(item => item.value).ToList();
            }
            else
            {
                cbProvider.DataSource = DatenbankHelfer.EnumProvidersGetDrg.Select(value => new
                    {
                        Description = (((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()),
                            typeof (DescriptionAttribute)))?.Description),
                        value
                    })
                    .Where(x => x.value != EnumProvider.NORBEMEX_AdoNet)
                    .OrderBy(item => item.value).ToList();
            }
            // These strings must match the anonymous type's property names, Description and value,
            // exactly. A mismatch throws no compile error; the combo box simply stops showing or
            // returning the intended members.
            cbProvider.DisplayMember = "Description";
            cbProvider.ValueMember = "value";
        }
        /// <summary>
        /// Each binding uses OnPropertyChanged, so control edits reach the view model immediately
        /// and view-model change notifications update the controls. The last argument is the
        /// nullValue, here a snapshot of the current view-model value. Data members are looked up
        /// by name at run time, so each string, including "TimeoutkAktiv", must match the
        /// view-model property exactly.
        /// </summary>
        private void InitBindings()
        {
            tbVerbindung.DataBindings.Add("Text", ViewModel, "Verbindung", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Verbindung);

            tbDatenbank.DataBindings.Add("Text", ViewModel, "Datenbank", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Datenbank);
            tbDatenbank.DataBindings.Add("Enabled", ViewModel, "DatenbankAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.DatenbankAktiv);

            tbPasswort.DataBindings.Add("Text", ViewModel, "Passwort", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Passwort);
            tbPasswort.DataBindings.Add("Enabled", ViewModel, "PasswortAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.PasswortAktiv);

            tbServer.DataBindings.Add("Text", ViewModel, "Server", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Server);
            tbServer.DataBindings.Add("Enabled", ViewModel, "ServerAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.ServerAktiv);

            tbPort.DataBindings.Add("Text", ViewModel, "Port", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Port);
            tbPort.DataBindings.Add("Enabled", ViewModel, "PortAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.PortAktiv);

            tbBenutzer.DataBindings.Add("Text", ViewModel, "Benutzer", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Benutzer);
            tbBenutzer.DataBindings.Add("Enabled", ViewModel, "BenutzerAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.BenutzerAktiv);

            tbTimeout.DataBindings.Add("Text", ViewModel, "Timeout", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Timeout);
            tbTimeout.DataBindings.Add("Enabled", ViewModel, "TimeoutkAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.TimeoutkAktiv);

            tbWarnhinweis.DataBindings.Add("Text", ViewModel, "WarnhinweisTooltip", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.WarnhinweisTooltip);
            // Warnhinweis drives two controls: this text box and pbWarning further down.
            tbWarnhinweis.DataBindings.Add("Visible", ViewModel, "Warnhinweis", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Warnhinweis);

            cbProvider.DataBindings.Add("SelectedValue", ViewModel, "Provider", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Provider);

            // The bound Driver value selects an item only if it equals one of the registry names
            // or the placeholder in cbDriver's list.
            cbDriver.DataBindings.Add("SelectedValue", ViewModel, "Driver", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Driver);
            cbDriver.DataBindings.Add("Visible", ViewModel, "DriverAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.DriverAktiv);
            cbAuthentifizierung.DataBindings.Add("Checked", ViewModel, "Authentifizierung", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Authentifizierung);
            cbAuthentifizierung.DataBindings.Add("Enabled", ViewModel, "AuthentifizierungAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.AuthentifizierungAktiv);

            cbVerschlüsseln.DataBindings.Add("Checked", ViewModel, "Encrypted", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Encrypted);
            cbVerschlüsseln.DataBindings.Add("Enabled", ViewModel, "EncryptedAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.EncryptedAktiv);

            cbServerZertVertrauen.DataBindings.Add("Checked", ViewModel, "ServerZertifikatVertrauen", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.ServerZertifikatVertrauen);
            cbServerZertVertrauen.DataBindings.Add("Enabled", ViewModel, "ServerZertifikatVertrauenAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.ServerZertifikatVertrauenAktiv);

            // True collapses Panel2 and hides btnAuswahl, so the file picker is shown only while
            // DateiAuswahl is false.
            splitContainerDatenbank.DataBindings.Add("Panel2Collapsed", ViewModel, "DateiAuswahl", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.DateiAuswahl);

            // This container holds every input field but not the connection row, so missing write
            // permission locks the inputs while leaving the test button usable.
            splitContainerEingabefelder.DataBindings.Add("Enabled", ViewModel, "Schreibrechte", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Schreibrechte);

            pbWarning.DataBindings.Add("Visible", ViewModel, "Warnhinweis", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.Warnhinweis);
            lbDriver.DataBindings.Add("Visible", ViewModel, "DriverAktiv", false, DataSourceUpdateMode.OnPropertyChanged, ViewModel.DriverAktiv);
        }

        /// <summary>
        /// Counterpart to InitBindings on the Unix path: it copies one view-model property onto its
        /// control, selected by property name. Names with no case are ignored. Text entries typed
        /// by the user are not listed because the TextChanged handlers already carry them the other
        /// way.
        /// </summary>
        public void InvokeUiControl(string propertyName)
        {
            switch (propertyName)
            {
                case "Verbindung":
                    tbVerbindung.Text = ViewModel.Verbindung;
                    break;

                case "DatenbankAktiv":
                    tbDatenbank.Enabled = ViewModel.DatenbankAktiv;
                    break;

                case "ServerAktiv":
                    tbServer.Enabled = ViewModel.ServerAktiv;
                    break;

                case "PortAktiv":
                    tbPort.Enabled = ViewModel.PortAktiv;
                    break;

                case "BenutzerAktiv":
                    tbBenutzer.Enabled = ViewModel.BenutzerAktiv;
                    break;

                case "PasswortAktiv":
                    tbPasswort.Enabled = ViewModel.PasswortAktiv;
                    break;

                case "TimeoutkAktiv":
                    tbTimeout.Enabled = ViewModel.TimeoutkAktiv;
                    break;

                case "AuthentifizierungAktiv":
                    cbAuthentifizierung.Enabled = ViewModel.AuthentifizierungAktiv;
                    break;

                case "EncryptedAktiv":
                    cbVerschlüsseln.Enabled = ViewModel.EncryptedAktiv;
                    break;

                case "ServerZertifikatVertrauenAktiv":
                    cbServerZertVertrauen.Enabled = ViewModel.ServerZertifikatVertrauenAktiv;
                    break;

                case "DateiAuswahl":
                    // Same meaning as the binding: true hides the file-selection button.
                    splitContainerDatenbank.Panel2Collapsed = ViewModel.DateiAuswahl;
                    break;
                // This case shows or hides the warning according to the value of Warnhinweis.
                case "Warnhinweis":
                    Messaging.Info($@"Text: {ViewModel.WarnhinweisTooltip}");
                    Messaging.Info($@"Widt: {tbWarnhinweis.Width}");
                    tbWarnhinweis.Visible = ViewModel.Warnhinweis;
                    pbWarning.Visible = ViewModel.Warnhinweis;
                    break;
                case "WarnhinweisTooltip":
                    tbWarnhinweis.Text = ViewModel.WarnhinweisTooltip;
                    break;
            }
        }

        /// <summary>
        /// Multiline is itself the toggle state. Closed, the box becomes multiline at 46 px and is
        /// brought to front, so it overlaps the warning row starting at y=35 instead of being
        /// hidden behind it. Open, it returns to a single 20 px line, and the button image changes
        /// to match.
        /// </summary>
        private void ButtonVergroessernClick(Button button, TextBox textBox)
        {
            if (!textBox.Multiline)
            {
                button.Image = global::Norbemex.Grouper.Properties.Resources.navigate_open;
                textBox.BringToFront();
                textBox.Multiline = true;
                textBox.Height = 46;
            }
            else
            {
                button.Image = global::Norbemex.Grouper.Properties.Resources.navigate_close;
                textBox.Multiline = false;
                textBox.Height = 20;
            }
        }

        /// <summary>
        /// Control characters are accepted so that Backspace and similar keys still work in the
        /// numeric fields.
        /// </summary>
        private bool KeyIsDigit(char key)
        {
            return char.IsControl(key) || char.IsDigit(key);
        }

        /// <summary>
        /// The tooltip text is read once here. Later changes to WarnhinweisTooltip reach
        /// tbWarnhinweis, but not this tooltip.
        /// </summary>
        private void InitTooltip()
        {
            var tt = new ToolTip();
            tt.SetToolTip(pbWarning, ViewModel.WarnhinweisTooltip);
        }

        /// <summary>
        /// Lists the value names under the local machine's ODBC driver registry key, opened
        /// read-only. A missing key gives an empty list. Any exception is reported through
        /// Messaging.Error and replaced by a one-entry list holding an explanatory text, so callers
        /// never get an empty list because of an error.
        /// </summary>
        public List<string> GetSystemDriverList()
        {
            try
            {
                var driver = new List<string>();
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers", false))
                {
                    if (key != null)
                    {
                        foreach (var value in key.GetValueNames())
                        {
                            driver.Add(value);
                        }
                    }
                }

                return driver;
            }
            catch (Exception ex)
            {
                Messaging.Error("Beim Abrufen der ODBC-Treiber Liste ist ein Fehler aufgetreten. Details: " + ex.Message);
                return new List<string>()
                {
                    "Die ODBC-Treiber Liste konnte nicht abgerufen werden"
                };
            }
        }

        /// <summary>
        /// The enlarge button always acts on the connection string box.
        /// </summary>
        private void btnVergroessern_Click(object sender, EventArgs e)
        {
            ButtonVergroessernClick((Button)sender, tbVerbindung);
        }

        /// <summary>
        /// The check runs synchronously in the click handler, so the UI waits until
        /// VerbindungErfolgreich returns. The result chooses between the information and warning
        /// dialogs.
        /// </summary>
        private void btnVerbindungTesten_Click(object sender, EventArgs e)
        {
            if (ViewModel.VerbindungErfolgreich())
            {
                MessageBox.Show(VerbindungOk,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(VerbindungNichtOk,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Setting Handled discards the key, so only digits and control characters reach the port
        /// box.
        /// </summary>
        private void tbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!KeyIsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit filter as the port box, applied to the timeout.
        /// </summary>
        private void tbTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!KeyIsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A null or empty result, such as a cancelled dialog, leaves the database field unchanged.
        /// Setting Text reaches the view model through the binding or the TextChanged handler,
        /// depending on the platform.
        /// </summary>
        private void btnAuswahl_Click(object sender, EventArgs e)
        {
            try
            {
                var dbfile = Funktionen.OpenFileDialog(Konstanten.DrgParam);
                if (string.IsNullOrEmpty(dbfile))
                {
                    return;
                }

                tbDatenbank.Text = dbfile;
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// components is disposed only during an explicit dispose; child controls are released by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A horizontal split keeps a fixed 145 px top area for the input
        /// fields, which is itself split at 293 px into a left half (provider, database, server,
        /// port, driver) and a right half (user, password, authentication, timeout, encryption,
        /// certificate trust). The bottom area holds the connection row and the warning.
        /// SuspendLayout and BeginInit are paired with ResumeLayout and EndInit so layout is
        /// computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerEingabefelder = new System.Windows.Forms.SplitContainer();
            this.lbDriver = new System.Windows.Forms.Label();
            this.cbProvider = new System.Windows.Forms.ComboBox();
            this.tbServer = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.splitContainerDatenbank = new System.Windows.Forms.SplitContainer();
            this.tbDatenbank = new System.Windows.Forms.TextBox();
            this.btnAuswahl = new System.Windows.Forms.Button();
            this.lbPort = new System.Windows.Forms.Label();
            this.lbServer = new System.Windows.Forms.Label();
            this.lbDatenbank = new System.Windows.Forms.Label();
            this.lbProvider = new System.Windows.Forms.Label();
            this.cbServerZertVertrauen = new System.Windows.Forms.CheckBox();
            this.cbVerschlüsseln = new System.Windows.Forms.CheckBox();
            this.tbTimeout = new System.Windows.Forms.TextBox();
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.tbBenutzer = new System.Windows.Forms.TextBox();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.cbAuthentifizierung = new System.Windows.Forms.CheckBox();
            this.lbPasswort = new System.Windows.Forms.Label();
            this.lbBenutzer = new System.Windows.Forms.Label();
            this.splitContainerBackground = new System.Windows.Forms.SplitContainer();
            this.tbVerbindung = new System.Windows.Forms.TextBox();
            this.tbWarnhinweis = new System.Windows.Forms.TextBox();
            this.pbWarning = new System.Windows.Forms.PictureBox();
            this.btnVerbindungTesten = new System.Windows.Forms.Button();
            this.btnVergroessern = new System.Windows.Forms.Button();
            this.lbVerbindung = new System.Windows.Forms.Label();
            this.cbDriver = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEingabefelder)).BeginInit();
            this.splitContainerEingabefelder.Panel1.SuspendLayout();
            this.splitContainerEingabefelder.Panel2.SuspendLayout();
            this.splitContainerEingabefelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDatenbank)).BeginInit();
            this.splitContainerDatenbank.Panel1.SuspendLayout();
            this.splitContainerDatenbank.Panel2.SuspendLayout();
            this.splitContainerDatenbank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).BeginInit();
            this.splitContainerBackground.Panel1.SuspendLayout();
            this.splitContainerBackground.Panel2.SuspendLayout();
            this.splitContainerBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerEingabefelder
            // 
            this.splitContainerEingabefelder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEingabefelder.IsSplitterFixed = true;
            this.splitContainerEingabefelder.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEingabefelder.Name = "splitContainerEingabefelder";
            // 
            // splitContainerEingabefelder.Panel1
            // 
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.cbDriver);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.lbDriver);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.cbProvider);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.tbServer);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.tbPort);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.splitContainerDatenbank);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.lbPort);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.lbServer);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.lbDatenbank);
            this.splitContainerEingabefelder.Panel1.Controls.Add(this.lbProvider);
            // 
            // splitContainerEingabefelder.Panel2
            // 
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.cbServerZertVertrauen);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.cbVerschlüsseln);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.tbTimeout);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.tbPasswort);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.tbBenutzer);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.lbTimeout);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.cbAuthentifizierung);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.lbPasswort);
            this.splitContainerEingabefelder.Panel2.Controls.Add(this.lbBenutzer);
            this.splitContainerEingabefelder.Size = new System.Drawing.Size(586, 145);
            this.splitContainerEingabefelder.SplitterDistance = 293;
            this.splitContainerEingabefelder.TabIndex = 0;
            this.splitContainerEingabefelder.TabStop = false;
            // 
            // lbDriver
            // 
            this.lbDriver.AutoSize = true;
            this.lbDriver.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbDriver.Location = new System.Drawing.Point(10, 120);
            this.lbDriver.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbDriver.Name = "lbDriver";
            this.lbDriver.Size = new System.Drawing.Size(39, 15);
            this.lbDriver.TabIndex = 8;
            this.lbDriver.Text = "Driver";
            // 
            // cbProvider
            // 
            this.cbProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProvider.BackColor = System.Drawing.SystemColors.Window;
            this.cbProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvider.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbProvider.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbProvider.FormattingEnabled = true;
            this.cbProvider.Location = new System.Drawing.Point(83, 10);
            this.cbProvider.Name = "cbProvider";
            this.cbProvider.Size = new System.Drawing.Size(200, 23);
            this.cbProvider.TabIndex = 0;
            // 
            // tbServer
            // 
            this.tbServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbServer.BackColor = System.Drawing.SystemColors.Window;
            this.tbServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbServer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbServer.Location = new System.Drawing.Point(83, 64);
            this.tbServer.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size(200, 21);
            this.tbServer.TabIndex = 3;
            // 
            // tbPort
            // 
            this.tbPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPort.BackColor = System.Drawing.SystemColors.Window;
            this.tbPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPort.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbPort.Location = new System.Drawing.Point(83, 91);
            this.tbPort.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(58, 21);
            this.tbPort.TabIndex = 4;
            this.tbPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPort_KeyPress);
            // 
            // splitContainerDatenbank
            // 
            this.splitContainerDatenbank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerDatenbank.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDatenbank.IsSplitterFixed = true;
            this.splitContainerDatenbank.Location = new System.Drawing.Point(83, 37);
            this.splitContainerDatenbank.Name = "splitContainerDatenbank";
            // 
            // splitContainerDatenbank.Panel1
            // 
            this.splitContainerDatenbank.Panel1.Controls.Add(this.tbDatenbank);
            // 
            // splitContainerDatenbank.Panel2
            // 
            this.splitContainerDatenbank.Panel2.Controls.Add(this.btnAuswahl);
            this.splitContainerDatenbank.Size = new System.Drawing.Size(200, 21);
            this.splitContainerDatenbank.SplitterDistance = 172;
            this.splitContainerDatenbank.SplitterWidth = 3;
            this.splitContainerDatenbank.TabIndex = 1;
            this.splitContainerDatenbank.TabStop = false;
            // 
            // tbDatenbank
            // 
            this.tbDatenbank.BackColor = System.Drawing.SystemColors.Window;
            this.tbDatenbank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDatenbank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatenbank.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbDatenbank.Location = new System.Drawing.Point(0, 0);
            this.tbDatenbank.Margin = new System.Windows.Forms.Padding(0);
            this.tbDatenbank.Name = "tbDatenbank";
            this.tbDatenbank.Size = new System.Drawing.Size(172, 21);
            this.tbDatenbank.TabIndex = 1;
            // 
            // btnAuswahl
            // 
            this.btnAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAuswahl.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAuswahl.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnAuswahl.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnAuswahl.Location = new System.Drawing.Point(0, 0);
            this.btnAuswahl.Margin = new System.Windows.Forms.Padding(0);
            this.btnAuswahl.Name = "btnAuswahl";
            this.btnAuswahl.Size = new System.Drawing.Size(25, 21);
            this.btnAuswahl.TabIndex = 2;
            this.btnAuswahl.Text = "...";
            this.btnAuswahl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAuswahl.UseVisualStyleBackColor = true;
            this.btnAuswahl.Click += new System.EventHandler(this.btnAuswahl_Click);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbPort.Location = new System.Drawing.Point(10, 93);
            this.lbPort.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(29, 15);
            this.lbPort.TabIndex = 6;
            this.lbPort.Text = "Port";
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbServer.Location = new System.Drawing.Point(10, 66);
            this.lbServer.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new System.Drawing.Size(42, 15);
            this.lbServer.TabIndex = 4;
            this.lbServer.Text = "Server";
            // 
            // lbDatenbank
            // 
            this.lbDatenbank.AutoSize = true;
            this.lbDatenbank.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbDatenbank.Location = new System.Drawing.Point(10, 41);
            this.lbDatenbank.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbDatenbank.Name = "lbDatenbank";
            this.lbDatenbank.Size = new System.Drawing.Size(67, 15);
            this.lbDatenbank.TabIndex = 3;
            this.lbDatenbank.Text = "Datenbank";
            // 
            // lbProvider
            // 
            this.lbProvider.AutoSize = true;
            this.lbProvider.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbProvider.Location = new System.Drawing.Point(10, 13);
            this.lbProvider.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbProvider.Name = "lbProvider";
            this.lbProvider.Size = new System.Drawing.Size(52, 15);
            this.lbProvider.TabIndex = 0;
            this.lbProvider.Text = "Provider";
            // 
            // cbServerZertVertrauen
            // 
            this.cbServerZertVertrauen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbServerZertVertrauen.AutoSize = true;
            this.cbServerZertVertrauen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbServerZertVertrauen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbServerZertVertrauen.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbServerZertVertrauen.Location = new System.Drawing.Point(117, 118);
            this.cbServerZertVertrauen.Name = "cbServerZertVertrauen";
            this.cbServerZertVertrauen.Size = new System.Drawing.Size(161, 19);
            this.cbServerZertVertrauen.TabIndex = 14;
            this.cbServerZertVertrauen.Text = "Server Zertifikat vertrauen";
            this.cbServerZertVertrauen.UseVisualStyleBackColor = true;
            // 
            // cbVerschlüsseln
            // 
            this.cbVerschlüsseln.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVerschlüsseln.AutoSize = true;
            this.cbVerschlüsseln.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbVerschlüsseln.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVerschlüsseln.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbVerschlüsseln.Location = new System.Drawing.Point(10, 118);
            this.cbVerschlüsseln.Name = "cbVerschlüsseln";
            this.cbVerschlüsseln.Size = new System.Drawing.Size(101, 19);
            this.cbVerschlüsseln.TabIndex = 13;
            this.cbVerschlüsseln.Text = "Verschlüsseln";
            this.cbVerschlüsseln.UseVisualStyleBackColor = true;
            // 
            // tbTimeout
            // 
            this.tbTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.tbTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTimeout.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbTimeout.Location = new System.Drawing.Point(75, 91);
            this.tbTimeout.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.tbTimeout.Name = "tbTimeout";
            this.tbTimeout.Size = new System.Drawing.Size(86, 21);
            this.tbTimeout.TabIndex = 8;
            this.tbTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTimeout_KeyPress);
            // 
            // tbPasswort
            // 
            this.tbPasswort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Window;
            this.tbPasswort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPasswort.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbPasswort.Location = new System.Drawing.Point(75, 37);
            this.tbPasswort.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(197, 21);
            this.tbPasswort.TabIndex = 6;
            // 
            // tbBenutzer
            // 
            this.tbBenutzer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBenutzer.BackColor = System.Drawing.SystemColors.Window;
            this.tbBenutzer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBenutzer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbBenutzer.Location = new System.Drawing.Point(75, 10);
            this.tbBenutzer.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
            this.tbBenutzer.Name = "tbBenutzer";
            this.tbBenutzer.Size = new System.Drawing.Size(197, 21);
            this.tbBenutzer.TabIndex = 5;
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbTimeout.Location = new System.Drawing.Point(10, 93);
            this.lbTimeout.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(52, 15);
            this.lbTimeout.TabIndex = 12;
            this.lbTimeout.Text = "Timeout";
            // 
            // cbAuthentifizierung
            // 
            this.cbAuthentifizierung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAuthentifizierung.AutoSize = true;
            this.cbAuthentifizierung.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAuthentifizierung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAuthentifizierung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbAuthentifizierung.Location = new System.Drawing.Point(10, 64);
            this.cbAuthentifizierung.Name = "cbAuthentifizierung";
            this.cbAuthentifizierung.Size = new System.Drawing.Size(166, 19);
            this.cbAuthentifizierung.TabIndex = 7;
            this.cbAuthentifizierung.Text = "Windows Authentifizierung";
            this.cbAuthentifizierung.UseVisualStyleBackColor = true;
            // 
            // lbPasswort
            // 
            this.lbPasswort.AutoSize = true;
            this.lbPasswort.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbPasswort.Location = new System.Drawing.Point(10, 39);
            this.lbPasswort.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbPasswort.Name = "lbPasswort";
            this.lbPasswort.Size = new System.Drawing.Size(59, 15);
            this.lbPasswort.TabIndex = 10;
            this.lbPasswort.Text = "Passwort";
            // 
            // lbBenutzer
            // 
            this.lbBenutzer.AutoSize = true;
            this.lbBenutzer.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbBenutzer.Location = new System.Drawing.Point(10, 13);
            this.lbBenutzer.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbBenutzer.Name = "lbBenutzer";
            this.lbBenutzer.Size = new System.Drawing.Size(55, 15);
            this.lbBenutzer.TabIndex = 8;
            this.lbBenutzer.Text = "Benutzer";
            // 
            // splitContainerBackground
            // 
            this.splitContainerBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBackground.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerBackground.IsSplitterFixed = true;
            this.splitContainerBackground.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBackground.Name = "splitContainerBackground";
            this.splitContainerBackground.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBackground.Panel1
            // 
            this.splitContainerBackground.Panel1.Controls.Add(this.splitContainerEingabefelder);
            // 
            // splitContainerBackground.Panel2
            // 
            this.splitContainerBackground.Panel2.Controls.Add(this.tbVerbindung);
            this.splitContainerBackground.Panel2.Controls.Add(this.tbWarnhinweis);
            this.splitContainerBackground.Panel2.Controls.Add(this.pbWarning);
            this.splitContainerBackground.Panel2.Controls.Add(this.btnVerbindungTesten);
            this.splitContainerBackground.Panel2.Controls.Add(this.btnVergroessern);
            this.splitContainerBackground.Panel2.Controls.Add(this.lbVerbindung);
            this.splitContainerBackground.Size = new System.Drawing.Size(586, 220);
            this.splitContainerBackground.SplitterDistance = 145;
            this.splitContainerBackground.SplitterWidth = 1;
            this.splitContainerBackground.TabIndex = 1;
            this.splitContainerBackground.TabStop = false;
            // 
            // tbVerbindung
            // 
            this.tbVerbindung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVerbindung.BackColor = System.Drawing.SystemColors.Window;
            this.tbVerbindung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVerbindung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.tbVerbindung.Location = new System.Drawing.Point(83, 6);
            this.tbVerbindung.Margin = new System.Windows.Forms.Padding(3, 5, 10, 3);
            this.tbVerbindung.Name = "tbVerbindung";
            this.tbVerbindung.ReadOnly = true;
            this.tbVerbindung.Size = new System.Drawing.Size(335, 21);
            this.tbVerbindung.TabIndex = 9;
            // 
            // tbWarnhinweis
            // 
            this.tbWarnhinweis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWarnhinweis.BackColor = System.Drawing.SystemColors.Control;
            this.tbWarnhinweis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbWarnhinweis.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialWarnings;
            this.tbWarnhinweis.Location = new System.Drawing.Point(76, 35);
            this.tbWarnhinweis.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.tbWarnhinweis.Multiline = true;
            this.tbWarnhinweis.Name = "tbWarnhinweis";
            this.tbWarnhinweis.ReadOnly = true;
            this.tbWarnhinweis.Size = new System.Drawing.Size(493, 28);
            this.tbWarnhinweis.TabIndex = 12;
            // 
            // pbWarning
            // 
            this.pbWarning.Image = global::Norbemex.Grouper.Properties.Resources.sign_warning;
            this.pbWarning.Location = new System.Drawing.Point(24, 24);
            this.pbWarning.Name = "pbWarning";
            this.pbWarning.Size = new System.Drawing.Size(32, 32);
            this.pbWarning.TabIndex = 11;
            this.pbWarning.TabStop = false;
            // 
            // btnVerbindungTesten
            // 
            this.btnVerbindungTesten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerbindungTesten.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnVerbindungTesten.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnVerbindungTesten.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnVerbindungTesten.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVerbindungTesten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerbindungTesten.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.btnVerbindungTesten.Location = new System.Drawing.Point(454, 4);
            this.btnVerbindungTesten.Name = "btnVerbindungTesten";
            this.btnVerbindungTesten.Size = new System.Drawing.Size(121, 24);
            this.btnVerbindungTesten.TabIndex = 11;
            this.btnVerbindungTesten.Text = "Verbindung testen";
            this.btnVerbindungTesten.UseVisualStyleBackColor = false;
            this.btnVerbindungTesten.Click += new System.EventHandler(this.btnVerbindungTesten_Click);
            // 
            // btnVergroessern
            // 
            this.btnVergroessern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVergroessern.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnVergroessern.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnVergroessern.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnVergroessern.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnVergroessern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVergroessern.Image = global::Norbemex.Grouper.Properties.Resources.navigate_close;
            this.btnVergroessern.Location = new System.Drawing.Point(423, 4);
            this.btnVergroessern.Name = "btnVergroessern";
            this.btnVergroessern.Size = new System.Drawing.Size(25, 24);
            this.btnVergroessern.TabIndex = 10;
            this.btnVergroessern.UseVisualStyleBackColor = false;
            this.btnVergroessern.Click += new System.EventHandler(this.btnVergroessern_Click);
            // 
            // lbVerbindung
            // 
            this.lbVerbindung.AutoSize = true;
            this.lbVerbindung.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.lbVerbindung.Location = new System.Drawing.Point(10, 10);
            this.lbVerbindung.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbVerbindung.Name = "lbVerbindung";
            this.lbVerbindung.Size = new System.Drawing.Size(69, 15);
            this.lbVerbindung.TabIndex = 8;
            this.lbVerbindung.Text = "Verbindung";
            // 
            // cbDriver
            // 
            this.cbDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDriver.BackColor = System.Drawing.SystemColors.Window;
            this.cbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDriver.Font = global::Norbemex.Grouper.Properties.Settings.Default.ArialStandard;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.Location = new System.Drawing.Point(83, 117);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new System.Drawing.Size(200, 23);
            this.cbDriver.TabIndex = 9;
            // 
            // DatenbankOptionen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerBackground);
            this.Name = "DatenbankOptionen";
            this.Size = new System.Drawing.Size(586, 220);
            this.splitContainerEingabefelder.Panel1.ResumeLayout(false);
            this.splitContainerEingabefelder.Panel1.PerformLayout();
            this.splitContainerEingabefelder.Panel2.ResumeLayout(false);
            this.splitContainerEingabefelder.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEingabefelder)).EndInit();
            this.splitContainerEingabefelder.ResumeLayout(false);
            this.splitContainerDatenbank.Panel1.ResumeLayout(false);
            this.splitContainerDatenbank.Panel1.PerformLayout();
            this.splitContainerDatenbank.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDatenbank)).EndInit();
            this.splitContainerDatenbank.ResumeLayout(false);
            this.splitContainerBackground.Panel1.ResumeLayout(false);
            this.splitContainerBackground.Panel2.ResumeLayout(false);
            this.splitContainerBackground.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBackground)).EndInit();
            this.splitContainerBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
