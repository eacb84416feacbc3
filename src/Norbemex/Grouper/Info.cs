/*
 * Collects version numbers of the program and of the component libraries in the DRGHOME folder,
 * update dates, configuration paths, data storage names and the licensee, and shows them in
 * read-only labels, text boxes and link labels of an information dialog. The constructor builds
 * the designer layout, stores the caller's flags and master-data source, then fills the values in
 * one pass through InitializeValues before wiring tooltips and link hover colours. A value that
 * cannot be found keeps the designer placeholder made of dashes. Link clicks hand the stored path
 * or address to the shell, and window position and size are saved through FensterPositionHelper on
 * load, resize and close.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Konfigurationsdateien;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper
{
	/// <summary>
	/// Modal-style information window; everything it shows is read once at construction, so
	/// reopening a new instance is the way to see changed values.
	/// </summary>
	public class Info : Form
	{
		/// <summary>
		/// Owning main form, queried for the P21Info and Plus variants and asked to show the
		/// license key when the user presses the button.
		/// </summary>
		private readonly MainForm _mainForm;
		/// <summary>
		/// Variant flags from the caller; InitializeValues tests them in a fixed order to pick logo
		/// and product label.
		/// </summary>
		private readonly bool _isKT;
		private readonly bool _isPeppOnly;
		/// <summary>
		/// Source of the database stand date that GetStammdatenUpdateDatum compares with the ini
		/// date.
		/// </summary>
		private readonly StammStammdaten _stammStammdaten;
		/// <summary>
		/// Selects which code-check library row is shown; this flag, not the main form's IsPlus
		/// result, drives that row.
		/// </summary>
		private readonly bool _isPlus;
	    /// <summary>
	    /// Single tooltip instance reused for both path text boxes; each hover replaces the text
	    /// for the hovered box.
	    /// </summary>
	    public ToolTip ZeigeToolTip = new ToolTip();

		private IContainer components;
		private Panel panel1;
		private SplitContainer splitContainer1;
		private PictureBox pictureBox;
		private SplitContainer splitContainer2;
		private PictureBox pictureBox2;
		private Panel panel2;
		private SplitContainer splitContainer3;
		private GroupBox gbKomponenten;
		private SplitContainer splitContainer4;
		private Label lbCodeCheckdllWert;
		private Label lbGetDRGWert;
		private Label lbgrouperdllWert;
		private Label lbP21dllWert;
		private Label lbStammdatenWert;
		private Label lbFeldbeschreibungWert;
		private Label lbProgrammupdateWert;
		private Label lbCodeCheckdll;
		private Label lbProgrammupdate;
		private Label lbFeldbeschreibung;
		private Label lbStammdaten;
		private Label lbP21dll;
		private Label lbgrouperdll;
		private Label lbGetDRG;
		private Panel panel3;
		private SplitContainer splitContainer5;
		private GroupBox gbGrouperlogik;
		private TextBox tbGrouperlogik;
		private SplitContainer splitContainer6;
		private GroupBox gbIcdDiag;
		private TextBox txtICD_OPS;
		private GroupBox gbWarnhinweis;
		private Button btnClose;
		private TextBox textBox2;
		private Panel pBackground;
		private Label lbConfigIni;
		private Label lbStammupdate;
		private LinkLabel linkGetdrgIni;
		private LinkLabel linkConfigIni;
		private Label lbStammupdateWert;
		private Label lbGetdrgIni;
		private GroupBox gbVariablen;
		private LinkLabel linkUpdatepfad;
		private Label lbUpdatepfad;
		private TextBox tbTraceLevel;
		private LinkLabel linkTracePfad;
		private Label lbTraceLevel;
		private Label lbTracePfad;
		private TextBox tbDrgHome;
		private TextBox tbDrgParam;
		private Label lbHOME;
		private Label lbPARAM;
		private GroupBox gbBenutzer;
		private Button btnWeitereDaten;
		private TextBox tbAnsprechpartner;
		private TextBox tbEinrichtung;
		private Label lbAnsprechpartner;
		private Label lbEinrichtung;
		private GroupBox gbKomponentenGrouper;
		private Label lbGDRGWert;
		private Label lbGETDRGDllWert;
		private Label lbPEPPDllWert;
		private Label lbPEPPDll;
		private Label lbGetDRGDLL;
		private Label lblGDRG;
		private GroupBox groupBox2;
		private TextBox tbKHIndivDaten;
		private TextBox tbStammDaten;
		private TextBox tbGetDRGDaten;
		private Label lblKHIndiv;
		private Label lblStammDB;
		private Label lblDBGetDRG;
		private GroupBox gbBenutzerservice;
		private LinkLabel linkLabelMail;
		private LinkLabel linkLabelGetDRG;
		private Label lbMail;
		private Label lbFax;
		private Label lbTel;
		private Label lbOrt;
		private Label lbStrasse;

		/// <summary>
		/// Order matters: InitializeComponent must run first because the control fields are null
		/// until then, and all four fields must be assigned before InitializeValues, which reads
		/// the flags and _stammStammdaten.
		/// </summary>
		public Info(MainForm mainForm, bool isKt, bool isPeppOnly, StammStammdaten stammStammdaten, bool isPlus)
		{
			InitializeComponent();
			_mainForm = mainForm;
			_isKT = isKt;
			_isPeppOnly = isPeppOnly;
			_stammStammdaten = stammStammdaten;
		    _isPlus = isPlus;
			InitializeValues();
			InitializeToolTips();
            // Each link spans from character 0 for the length of the shown text, so the whole
            // label is clickable; the mail link stores the bare address and its click handler
            // prepends the mailto scheme.
            linkLabelGetDRG.Links.Add(0, "www.vendor.example".Length, "https://www.vendor.example");
            linkLabelMail.Links.Add(0, "support@helpdesk.example".Length, "support@helpdesk.example");
		    ZeigeToolTip.UseAnimation = true;
		    ZeigeToolTip.UseFading = true;
            // Hover colours are wired after InitializeValues so the path links already carry their
            // texts and link data.
            InitLinkHovers();

            FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false, "", "");
		}

		#region Methoden

		/// <summary>
		/// Fills every display field; any exception stops the remaining steps, keeps whatever was
		/// already set, logs through Messaging and shows a message box, while the form itself is
		/// still created.
		/// </summary>
		private void InitializeValues()
		{
		    try
		    {
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                lbGetDRGWert.Text = string.Format(@"{0}.{1}.{2} - Build {3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);

		        // First match wins: a P21Info main form overrides the Plus, KT and PEPP-only
		        // cases, and with none of them the designer logo and label text stay.
		        if (_mainForm.IsP21Info)
		        {
		            lbGetDRG.Text = Konstanten.P21INFO;
		            pictureBox.Image = Resources.Logo_P21Info;
                    gbGrouperlogik.Visible = false;
                    // Collapsing the first panel lets the remaining diagnosis and warning boxes
                    // take the hidden logic box's space.
                    splitContainer5.Panel1Collapsed = true;
		            txtICD_OPS.Text = txtICD_OPS.Text.Replace("GetDRG", Konstanten.P21INFO);
		        }
		        else if (_mainForm.IsPlus())
		        {
		            pictureBox.Image = Resources.Logo_GetDRG_KT_PLUS;
		            lbGetDRG.Text = lbGetDRG.Text + @" KT PLUS";
		        }
		        else if (_isKT)
		        {
		            pictureBox.Image = Resources.Logo_GetDRG_KT;
		            lbGetDRG.Text = lbGetDRG.Text + @" KT";
		        }
		        else if (_isPeppOnly)
		        {
		            pictureBox.Image = Resources.Logo_GetPEPP;
		            lbGetDRG.Text = Konfigurationen.GetPeppName;
                }
                // Built after the branch so the group title carries any suffix, e.g. "GetDRG" plus
                // " KT" gives "GetDRG KT Komponenten".
                gbKomponenten.Text = lbGetDRG.Text + @" Komponenten";

		        string pdl = Path.Combine(Konstanten.DrgHome, "grouper.dll");
		        // A missing library leaves the placeholder text rather than showing an error.
		        if (File.Exists(pdl))
		        {
		            version = FileVersionInfo.GetVersionInfo(pdl);
		            lbgrouperdllWert.Text = string.Format(@"{0}.{1}.{2} - Build {3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);
		        }
		        
                string pP21Dll = Path.Combine(Konstanten.DrgHome, "P21.dll");
		        if (File.Exists(pP21Dll))
		        {
		            version = FileVersionInfo.GetVersionInfo(pP21Dll);
		            lbP21dllWert.Text = string.Format(@"{0}.{1}.{2} - Build {3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);
		        }

                string pStammdatenDll = Path.Combine(Konstanten.DrgHome, "Stammdaten.dll");
		        if (File.Exists(pStammdatenDll))
		        {
		            version = FileVersionInfo.GetVersionInfo(pStammdatenDll);
		            lbStammdatenWert.Text = string.Format(@"{0}.{1}.{2} - Build {3}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart, version.FilePrivatePart);
		        }
                
                string pFeldbeschreibung = Path.Combine(Konstanten.DrgHome, "Feldbeschreibung.xml");
		        if (File.Exists(pFeldbeschreibung))
		        {
		            // Uses the file's creation time, not a version, so copying the file to a new
		            // folder changes the shown date.
		            DateTime dateTime = File.GetCreationTime(pFeldbeschreibung);
		            lbFeldbeschreibungWert.Text = dateTime.ToString(@"dd.MM.yyyy");
		        }

                DateTime? programmUpdate = Converting.ConvertObjectToDateTime(Konfigurationen.Update.ProgrammUpdate);
		        if (programmUpdate != null)
		        {
		            lbProgrammupdateWert.Text = programmUpdate.Value.ToString("dd.MM.yyyy");
		        }

                // Date comes from comparing the ini entry with the database, see
                // GetStammdatenUpdateDatum.
                lbStammupdateWert.Text = GetStammdatenUpdateDatum();
                
		        if (_isPlus)
		        {
		            // The row label is renamed for the Plus variant; the path uses a lower-case
		            // file name, which matches on the usual case-insensitive Windows file system.
		            lbCodeCheckdll.Text = "CoCheckPlus.dll";
		            string cocheckdllPath = Path.Combine(Konstanten.DrgHome, "cocheckplus.dll");
		            if (File.Exists(cocheckdllPath))
		            {
		                version = FileVersionInfo.GetVersionInfo(cocheckdllPath);
		                lbCodeCheckdllWert.Text = version.FileVersion;
		            }
		        }
		        else
		        {
		            string cocheckdllPath = Path.Combine(Konstanten.DrgHome, "CodeCheck.dll");
		            if (File.Exists(cocheckdllPath))
		            {
		                version = FileVersionInfo.GetVersionInfo(cocheckdllPath);
		                lbCodeCheckdllWert.Text = version.FileVersion;
		            }
		        }

		        tbDrgParam.Text = Konstanten.DrgParam;
		        tbDrgHome.Text = Konstanten.DrgHome;

		        string pfadDll = Konstanten.DrgHome;
		        // If DRGHOME does not exist the method returns here, so grouper component
		        // versions, trace and configuration links, data locations and licensee all keep
		        // their placeholders.
		        if (!Directory.Exists(pfadDll)) return;

		        string gdrgPfad = Path.Combine(pfadDll, Konstanten.GetGdrg());
		        if (File.Exists(gdrgPfad))
		        {
		            version = FileVersionInfo.GetVersionInfo(gdrgPfad);
		            lblGDRG.Text = Konstanten.GetGdrg();
                    // Three outcomes per library: missing file shows DateiNichtVorhanden, an empty
                    // version resource shows UnbekannteVersion, otherwise the file version; the
                    // left label is only renamed when the file exists.
                    lbGDRGWert.Text = string.IsNullOrEmpty(version.FileVersion) ? Konstanten.UnbekannteVersion : version.FileVersion;
		        }
		        else
		        {
		            lbGDRGWert.Text = Konstanten.DateiNichtVorhanden;
		        }

		        string getdrgDllPath = Path.Combine(pfadDll, Konstanten.GetGetdrgDll);
		        if (File.Exists(getdrgDllPath))
		        {
		            version = FileVersionInfo.GetVersionInfo(getdrgDllPath);
		            lbGetDRGDLL.Text = Konstanten.GetGetdrgDll;
		            lbGETDRGDllWert.Text = string.IsNullOrEmpty(version.FileVersion) ? Konstanten.UnbekannteVersion : version.FileVersion;
		        }
		        else
		        {
		            lbGETDRGDllWert.Text = Konstanten.DateiNichtVorhanden;
		        }

		        string peppPath = Path.Combine(pfadDll, Konstanten.GetPeppDll());
		        if (File.Exists(peppPath))
		        {
		            version = FileVersionInfo.GetVersionInfo(peppPath);
		            lbPEPPDll.Text = Konstanten.GetPeppDll();
		            lbPEPPDllWert.Text = string.IsNullOrEmpty(version.FileVersion) ? Konstanten.UnbekannteVersion : version.FileVersion;
		        }
		        else
		        {
		            lbPEPPDllWert.Text = Konstanten.DateiNichtVorhanden;
		        }

                #region Variablen

                string tracepfad = Konstanten.TracePath;
		        // An empty trace path leaves the link label without link data, and the click
		        // handler then does nothing.
		        if (!string.IsNullOrEmpty(tracepfad))
		        {
		            linkTracePfad.AutoEllipsis = true;
		            linkTracePfad.Text = tracepfad;
		            linkTracePfad.Links.Add(0, tracepfad.Length, tracepfad);
		        }

		        tbTraceLevel.Text = Messaging.GetTraceLevelAsString(Konfigurationen.Optionen.Tracelevel);

		        if (!string.IsNullOrEmpty(Konstanten.DrgParam))
		        {
		            // The displayed config path is DRGPARAM plus the config file name, but
		            // clicking opens only the DRGPARAM folder.
		            string configIni = Path.Combine(Konstanten.DrgParam, Konstanten.ConfigIni);
		            linkConfigIni.AutoEllipsis = true;
		            linkConfigIni.Text = configIni;
		            linkConfigIni.Links.Add(0, configIni.Length, configIni);
		        }

		        string pfadGetdrgIni = KonfigDateiBase.GetDateipfad();
		        // The link shows folder plus file name, while the click handler opens only the
		        // folder.
		        if (!string.IsNullOrEmpty(pfadGetdrgIni))
		        {
		            string getdrgIni = Path.Combine(KonfigDateiBase.GetDateipfad(), KonfigDateiBase.GetDateiname());
		            linkGetdrgIni.AutoEllipsis = true;
		            linkGetdrgIni.Text = getdrgIni;
		            linkGetdrgIni.Links.Add(0, getdrgIni.Length, getdrgIni);
		        }

		        if (!string.IsNullOrEmpty(Konfigurationen.Update.UpdateVerzeichnis))
		        {
		            linkUpdatepfad.AutoEllipsis = true;
		            linkUpdatepfad.Text = Konfigurationen.Update.UpdateVerzeichnis;
		            linkUpdatepfad.Links.Add(0, Konfigurationen.Update.UpdateVerzeichnis.Length,
		                Konfigurationen.Update.UpdateVerzeichnis);
		        }

                #endregion

                #region Datenspeicherort

                string getDRGDaten;
		        string stammdaten;
		        string khIndivDaten;
		        // The three out values go unchanged into the data location boxes; null or empty
		        // values leave the boxes blank.
		        grouper.GetDBNamenFromGrouper(out getDRGDaten, out stammdaten, out khIndivDaten);
		        tbGetDRGDaten.Text = getDRGDaten;
		        tbStammDaten.Text = stammdaten;
		        tbKHIndivDaten.Text = khIndivDaten;

		        #endregion

                // Runs last, so an exception in any earlier step also leaves the licensee fields
                // at their placeholders.
                SetLizenznehmer();
		    }
		    catch (Exception ex)
		    {
		        Messaging.HandleError(ex);
		        MessageBox.Show(@"Fehler in InitializeValues:" + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
		    }
        }

        /// <summary>
        /// Gibt das Stammdatenupdate * zurück.<br/><br/>
        /// * = Wenn in der getdrg.ini ein Datum eingetragen ist wird das genommen,<br/>
        /// andernfalls wird die letzte Änderung in der Archiv-Datenbank genommen.
        /// </summary>
        /// <returns>Aktuelles Update-Datum (string)</returns>
        private string GetStammdatenUpdateDatum()
        {
            // Returns the later of the two dates as dd.MM.yyyy: ini 01.03.2020 and database
            // 15.03.2020 give "15.03.2020"; equal dates take the ini value, a single known date is
            // used alone, and neither gives "Unbekannt".
            DateTime? iniStandStamm = Converting.ConvertObjectToDateTime(Konfigurationen.Update.StammUpdate);
            DateTime? dbStandStamm = Converting.ConvertObjectToDateTime(_stammStammdaten.GetStandDerStammdaten());

            if (dbStandStamm != null && iniStandStamm != null)
            {
                if (dbStandStamm > iniStandStamm)
                    return dbStandStamm.Value.ToString("dd.MM.yyyy");
                return iniStandStamm.Value.ToString("dd.MM.yyyy");
            }
            if (iniStandStamm != null)
                return iniStandStamm.Value.ToString("dd.MM.yyyy");
            if (dbStandStamm != null)
                return dbStandStamm.Value.ToString("dd.MM.yyyy");

            return "Unbekannt";
        }

        /// <summary>
        /// Copies the licensee facility and contact person from the configuration into the red
        /// read-only boxes.
        /// </summary>
        private void SetLizenznehmer()
		{
            tbEinrichtung.Text = Konfigurationen.Lizenznehmer.Einrichtung;
            tbAnsprechpartner.Text = Konfigurationen.Lizenznehmer.Ansprechpartner;
		}

		/// <summary>
		/// Only the two path boxes get a tooltip, since their 154-pixel width can cut off long
		/// paths.
		/// </summary>
		private void InitializeToolTips()
		{
			TextBox[] arTexboxes = { tbDrgHome, tbDrgParam };

			foreach(TextBox tb in arTexboxes)
			{
				tb.MouseHover += TextBox_MouseHover;
			}
		}

		/// <summary>
		/// Matches on the designer Name values, so renaming either control silently drops its
		/// tooltip; the text is read from Konstanten at hover time, not from the box.
		/// </summary>
		private void TextBox_MouseHover(object sender, EventArgs e)
		{
			TextBox tb = (TextBox) sender;

			switch (tb.Name)
			{
				case "tbDrgParam":
					ZeigeToolTip.SetToolTip(tb, Konstanten.DrgParam);
					break;
					
				case "tbDrgHome":
					ZeigeToolTip.SetToolTip(tb, Konstanten.DrgHome);
					break;
			}
        }

        /// <summary>
        /// Also reached by Escape, because the designer sets this button as the form's
        /// CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Links

        /// <summary>
        /// All six link labels share the same enter and leave handlers.
        /// </summary>
        private void InitLinkHovers()
        {
		    LinkLabel[] arLinkLabels = { linkLabelGetDRG, linkLabelMail, linkTracePfad, linkGetdrgIni, linkConfigIni, linkUpdatepfad };

            foreach(LinkLabel ll in arLinkLabels)
            {
                ll.MouseEnter += Link_MouseEnter;
			    ll.MouseLeave += Link_MouseLeave;
            }
        }

		/// <summary>
		/// Restores the designer's RoyalBlue link colour when the pointer leaves.
		/// </summary>
		private void Link_MouseLeave(object sender, EventArgs e)
		{
		    LinkLabel ll = sender as LinkLabel;
		    if (ll != null)
		        ll.LinkColor = Color.RoyalBlue;
		}

		/// <summary>
		/// Marks the link under the pointer in red.
		/// </summary>
		private void Link_MouseEnter(object sender, EventArgs e)
		{
		    LinkLabel ll = sender as LinkLabel;
		    if (ll != null)
		        ll.LinkColor = Color.Red;
		}

		/// <summary>
		/// Starts the link data stored in the constructor, which the shell opens in the default
		/// browser; a failure is shown as an information message, not treated as an error.
		/// </summary>
		private void linkLabelGetDRG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		    try
		    {
		        Process.Start(e.Link.LinkData.ToString());
		    }
		    catch (Exception ex)
            {
		        MessageBox.Show(@"Die Seite konnte nicht geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Builds a mailto request from the stored address; if no mail program is registered the
		/// failure is reported to the user.
		/// </summary>
		private void linkLabelMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            try
            {
                string mailadresse = e.Link.LinkData.ToString();
                Process.Start(@"mailto:" + mailadresse);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Es konnte kein E-Mail Programm geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

		#endregion

		/// <summary>
		/// Title gets the product name and version, then the saved position and size for this
		/// window are applied.
		/// </summary>
		private void Info_Load(object sender, EventArgs e)
		{
			Text = Konfigurationen.GetDrgNameUndVersion;
			FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Info);
		}

		/// <summary>
		/// Delegates to the main form, which shows the license key.
		/// </summary>
		private void btnWeitereDaten_Click(object sender, EventArgs e)
        {
			_mainForm.LizenzKlickFunktion();
		}

        /// <summary>
        /// Opens the trace folder from the first link's data; Converting.ConvertToString turns the
        /// stored object into the path.
        /// </summary>
        private void linkTracePfad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (linkTracePfad.Links.Count > 0)
                    Process.Start(Converting.ConvertToString(linkTracePfad.Links[0].LinkData));
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Der Dateipfad konnte nicht geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

		/// <summary>
		/// Opens the DRGPARAM folder itself, not the config file shown in the link text.
		/// </summary>
		private void linkConfigIni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (linkConfigIni.Links.Count > 0)
                    Process.Start(Konstanten.DrgParam);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Der Dateipfad konnte nicht geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

		/// <summary>
		/// Opens the folder returned by KonfigDateiBase.GetDateipfad, not the ini file shown.
		/// </summary>
		private void linkGetdrgIni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (linkGetdrgIni.Links.Count > 0)
                    Process.Start(KonfigDateiBase.GetDateipfad());
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Der Dateipfad konnte nicht geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

		/// <summary>
		/// Reads the update folder from the configuration again at click time rather than from the
		/// link data.
		/// </summary>
		private void linkUpdatepfad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (linkUpdatepfad.Links.Count > 0)
                    Process.Start(Konfigurationen.Update.UpdateVerzeichnis);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Der Dateipfad konnte nicht geöffnet werden." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

        /// <summary>
        /// Saves position and window state under the same key that Info_Load reads.
        /// </summary>
        private void Info_FormClosing(object sender, FormClosingEventArgs e)
        {
        	FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Info, Location, WindowState);
        }

        /// <summary>
        /// Saves height and width only once a user resize finishes, not on every intermediate size.
        /// </summary>
        private void Info_ResizeEnd(object sender, EventArgs e)
        {
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Info, Height, Width);
        }

	    #endregion

		/// <summary>
		/// Releases designer components before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: three stacked panels hold the logo and licensee area, the component and
		/// data location boxes, and the info texts; equal minimum and maximum width fix the form at
		/// 800 pixels wide, and every value field starts with a dash placeholder that
		/// InitializeValues overwrites.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Info));
			panel1 = new Panel();
			gbVariablen = new GroupBox();
			linkUpdatepfad = new LinkLabel();
			lbUpdatepfad = new Label();
			tbTraceLevel = new TextBox();
			linkTracePfad = new LinkLabel();
			lbTraceLevel = new Label();
			lbTracePfad = new Label();
			tbDrgHome = new TextBox();
			tbDrgParam = new TextBox();
			lbHOME = new Label();
			lbPARAM = new Label();
			gbBenutzer = new GroupBox();
			btnWeitereDaten = new Button();
			tbAnsprechpartner = new TextBox();
			tbEinrichtung = new TextBox();
			lbAnsprechpartner = new Label();
			lbEinrichtung = new Label();
			splitContainer1 = new SplitContainer();
			pictureBox = new PictureBox();
			splitContainer2 = new SplitContainer();
			pictureBox2 = new PictureBox();
			gbBenutzerservice = new GroupBox();
			linkLabelMail = new LinkLabel();
			linkLabelGetDRG = new LinkLabel();
			lbMail = new Label();
			lbFax = new Label();
			lbTel = new Label();
			lbOrt = new Label();
			lbStrasse = new Label();
			panel2 = new Panel();
			splitContainer3 = new SplitContainer();
			gbKomponenten = new GroupBox();
			lbStammupdateWert = new Label();
			lbGetdrgIni = new Label();
			linkGetdrgIni = new LinkLabel();
			linkConfigIni = new LinkLabel();
			lbConfigIni = new Label();
			lbStammupdate = new Label();
			lbCodeCheckdllWert = new Label();
			lbGetDRGWert = new Label();
			lbgrouperdllWert = new Label();
			lbP21dllWert = new Label();
			lbStammdatenWert = new Label();
			lbFeldbeschreibungWert = new Label();
			lbProgrammupdateWert = new Label();
			lbCodeCheckdll = new Label();
			lbProgrammupdate = new Label();
			lbFeldbeschreibung = new Label();
			lbStammdaten = new Label();
			lbP21dll = new Label();
			lbgrouperdll = new Label();
			lbGetDRG = new Label();
			splitContainer4 = new SplitContainer();
			gbKomponentenGrouper = new GroupBox();
			lbGDRGWert = new Label();
			lbGETDRGDllWert = new Label();
			lbPEPPDllWert = new Label();
			lbPEPPDll = new Label();
			lbGetDRGDLL = new Label();
			lblGDRG = new Label();
			groupBox2 = new GroupBox();
			tbKHIndivDaten = new TextBox();
			tbStammDaten = new TextBox();
			tbGetDRGDaten = new TextBox();
			lblKHIndiv = new Label();
			lblStammDB = new Label();
			lblDBGetDRG = new Label();
			panel3 = new Panel();
			splitContainer5 = new SplitContainer();
			gbGrouperlogik = new GroupBox();
			tbGrouperlogik = new TextBox();
			splitContainer6 = new SplitContainer();
			gbIcdDiag = new GroupBox();
			txtICD_OPS = new TextBox();
			gbWarnhinweis = new GroupBox();
			textBox2 = new TextBox();
			btnClose = new Button();
			pBackground = new Panel();
			panel1.SuspendLayout();
			gbVariablen.SuspendLayout();
			gbBenutzer.SuspendLayout();
			((ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((ISupportInitialize)pictureBox).BeginInit();
			((ISupportInitialize)splitContainer2).BeginInit();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			((ISupportInitialize)pictureBox2).BeginInit();
			gbBenutzerservice.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)splitContainer3).BeginInit();
			splitContainer3.Panel1.SuspendLayout();
			splitContainer3.Panel2.SuspendLayout();
			splitContainer3.SuspendLayout();
			gbKomponenten.SuspendLayout();
			((ISupportInitialize)splitContainer4).BeginInit();
			splitContainer4.Panel1.SuspendLayout();
			splitContainer4.Panel2.SuspendLayout();
			splitContainer4.SuspendLayout();
			gbKomponentenGrouper.SuspendLayout();
			groupBox2.SuspendLayout();
			panel3.SuspendLayout();
			((ISupportInitialize)splitContainer5).BeginInit();
			splitContainer5.Panel1.SuspendLayout();
			splitContainer5.Panel2.SuspendLayout();
			splitContainer5.SuspendLayout();
			gbGrouperlogik.SuspendLayout();
			((ISupportInitialize)splitContainer6).BeginInit();
			splitContainer6.Panel1.SuspendLayout();
			splitContainer6.Panel2.SuspendLayout();
			splitContainer6.SuspendLayout();
			gbIcdDiag.SuspendLayout();
			gbWarnhinweis.SuspendLayout();
			pBackground.SuspendLayout();
			SuspendLayout();
			//
			// panel1
			//
			panel1.Controls.Add(gbVariablen);
			panel1.Controls.Add(gbBenutzer);
			panel1.Controls.Add(splitContainer1);
			panel1.Location = new Point(1, 3);
			panel1.Name = "panel1";
			panel1.Size = new Size(780, 235);
			panel1.TabIndex = 0;
			//
			// gbVariablen
			//
			gbVariablen.Controls.Add(linkUpdatepfad);
			gbVariablen.Controls.Add(lbUpdatepfad);
			gbVariablen.Controls.Add(tbTraceLevel);
			gbVariablen.Controls.Add(linkTracePfad);
			gbVariablen.Controls.Add(lbTraceLevel);
			gbVariablen.Controls.Add(lbTracePfad);
			gbVariablen.Controls.Add(tbDrgHome);
			gbVariablen.Controls.Add(tbDrgParam);
			gbVariablen.Controls.Add(lbHOME);
			gbVariablen.Controls.Add(lbPARAM);
			gbVariablen.Font = Settings.Default.ArialStandardBold;
			gbVariablen.Location = new Point(498, 106);
			gbVariablen.Name = "gbVariablen";
			gbVariablen.Size = new Size(282, 129);
			gbVariablen.TabIndex = 3;
			gbVariablen.TabStop = false;
			gbVariablen.Text = "Variablen";
			//
			// linkUpdatepfad
			//
			linkUpdatepfad.Font = Settings.Default.ArialStandard;
			linkUpdatepfad.LinkColor = Color.RoyalBlue;
			linkUpdatepfad.Location = new Point(87, 100);
			linkUpdatepfad.Name = "linkUpdatepfad";
			linkUpdatepfad.Size = new Size(183, 15);
			linkUpdatepfad.TabIndex = 21;
			linkUpdatepfad.TabStop = true;
			linkUpdatepfad.Text = "- - -";
			linkUpdatepfad.LinkClicked += linkUpdatepfad_LinkClicked;
			//
			// lbUpdatepfad
			//
			lbUpdatepfad.AutoSize = true;
			lbUpdatepfad.Font = Settings.Default.ArialStandard;
			lbUpdatepfad.Location = new Point(9, 100);
			lbUpdatepfad.Margin = new Padding(3, 0, 0, 0);
			lbUpdatepfad.Name = "lbUpdatepfad";
			lbUpdatepfad.Size = new Size(75, 15);
			lbUpdatepfad.TabIndex = 20;
			lbUpdatepfad.Text = "UpdatePfad:";
			//
			// tbTraceLevel
			//
			tbTraceLevel.BackColor = SystemColors.Control;
			tbTraceLevel.BorderStyle = BorderStyle.None;
			tbTraceLevel.Font = Settings.Default.ArialStandard;
			tbTraceLevel.Location = new Point(90, 60);
			tbTraceLevel.Margin = new Padding(5, 3, 3, 3);
			tbTraceLevel.Name = "tbTraceLevel";
			tbTraceLevel.ReadOnly = true;
			tbTraceLevel.Size = new Size(154, 14);
			tbTraceLevel.TabIndex = 19;
			tbTraceLevel.Tag = "Skip";
			tbTraceLevel.Text = "- - -";
			//
			// linkTracePfad
			//
			linkTracePfad.Font = Settings.Default.ArialStandard;
			linkTracePfad.LinkColor = Color.RoyalBlue;
			linkTracePfad.Location = new Point(87, 80);
			linkTracePfad.Name = "linkTracePfad";
			linkTracePfad.Size = new Size(183, 15);
			linkTracePfad.TabIndex = 18;
			linkTracePfad.TabStop = true;
			linkTracePfad.Text = "- - -";
			linkTracePfad.LinkClicked += linkTracePfad_LinkClicked;
			//
			// lbTraceLevel
			//
			lbTraceLevel.AutoSize = true;
			lbTraceLevel.Font = Settings.Default.ArialStandard;
			lbTraceLevel.Location = new Point(9, 60);
			lbTraceLevel.Margin = new Padding(3, 0, 0, 0);
			lbTraceLevel.Name = "lbTraceLevel";
			lbTraceLevel.Size = new Size(73, 15);
			lbTraceLevel.TabIndex = 5;
			lbTraceLevel.Text = "Trace Level:";
			//
			// lbTracePfad
			//
			lbTracePfad.AutoSize = true;
			lbTracePfad.Font = Settings.Default.ArialStandard;
			lbTracePfad.Location = new Point(9, 80);
			lbTracePfad.Margin = new Padding(3, 0, 0, 0);
			lbTracePfad.Name = "lbTracePfad";
			lbTracePfad.Size = new Size(69, 15);
			lbTracePfad.TabIndex = 4;
			lbTracePfad.Text = "Trace Pfad:";
			//
			// tbDrgHome
			//
			tbDrgHome.BackColor = SystemColors.Control;
			tbDrgHome.BorderStyle = BorderStyle.None;
			tbDrgHome.Font = Settings.Default.ArialStandard;
			tbDrgHome.Location = new Point(90, 40);
			tbDrgHome.Margin = new Padding(5, 3, 3, 3);
			tbDrgHome.Name = "tbDrgHome";
			tbDrgHome.ReadOnly = true;
			tbDrgHome.Size = new Size(154, 14);
			tbDrgHome.TabIndex = 3;
			tbDrgHome.Tag = "Skip";
			tbDrgHome.Text = "- - -";
			//
			// tbDrgParam
			//
			tbDrgParam.BackColor = SystemColors.Control;
			tbDrgParam.BorderStyle = BorderStyle.None;
			tbDrgParam.Font = Settings.Default.ArialStandard;
			tbDrgParam.Location = new Point(90, 19);
			tbDrgParam.Margin = new Padding(5, 3, 3, 3);
			tbDrgParam.Name = "tbDrgParam";
			tbDrgParam.ReadOnly = true;
			tbDrgParam.Size = new Size(154, 14);
			tbDrgParam.TabIndex = 2;
			tbDrgParam.Tag = "Skip";
			tbDrgParam.Text = "- - -";
			//
			// lbHOME
			//
			lbHOME.AutoSize = true;
			lbHOME.Font = Settings.Default.ArialStandard;
			lbHOME.Location = new Point(9, 40);
			lbHOME.Margin = new Padding(3, 0, 0, 0);
			lbHOME.Name = "lbHOME";
			lbHOME.Size = new Size(72, 15);
			lbHOME.TabIndex = 1;
			lbHOME.Text = "DRGHOME:";
			//
			// lbPARAM
			//
			lbPARAM.AutoSize = true;
			lbPARAM.Font = Settings.Default.ArialStandard;
			lbPARAM.Location = new Point(9, 20);
			lbPARAM.Margin = new Padding(3, 0, 0, 0);
			lbPARAM.Name = "lbPARAM";
			lbPARAM.Size = new Size(76, 15);
			lbPARAM.TabIndex = 0;
			lbPARAM.Text = "DRGPARAM:";
			//
			// gbBenutzer
			//
			gbBenutzer.Controls.Add(btnWeitereDaten);
			gbBenutzer.Controls.Add(tbAnsprechpartner);
			gbBenutzer.Controls.Add(tbEinrichtung);
			gbBenutzer.Controls.Add(lbAnsprechpartner);
			gbBenutzer.Controls.Add(lbEinrichtung);
			gbBenutzer.Font = Settings.Default.ArialStandardBold;
			gbBenutzer.Location = new Point(498, 3);
			gbBenutzer.Name = "gbBenutzer";
			gbBenutzer.Size = new Size(282, 97);
			gbBenutzer.TabIndex = 1;
			gbBenutzer.TabStop = false;
			gbBenutzer.Text = "Benutzerdaten - Lizenznehmer";
			//
			// btnWeitereDaten
			//
			btnWeitereDaten.AutoSize = true;
			btnWeitereDaten.BackColor = SystemColors.ControlLight;
			btnWeitereDaten.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
			btnWeitereDaten.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
			btnWeitereDaten.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
			btnWeitereDaten.FlatStyle = FlatStyle.Flat;
			btnWeitereDaten.Font = new Font("Arial", 9F);
			btnWeitereDaten.Location = new Point(9, 62);
			btnWeitereDaten.Margin = new Padding(3, 0, 3, 3);
			btnWeitereDaten.Name = "btnWeitereDaten";
			btnWeitereDaten.Size = new Size(160, 27);
			btnWeitereDaten.TabIndex = 30;
			btnWeitereDaten.Text = "Lizenzschlüssel anzeigen";
			btnWeitereDaten.UseVisualStyleBackColor = false;
			btnWeitereDaten.Click += btnWeitereDaten_Click;
			//
			// tbAnsprechpartner
			//
			tbAnsprechpartner.BackColor = SystemColors.Control;
			tbAnsprechpartner.BorderStyle = BorderStyle.None;
			tbAnsprechpartner.Font = Settings.Default.ArialStandard;
			tbAnsprechpartner.ForeColor = Color.Red;
			tbAnsprechpartner.Location = new Point(113, 40);
			tbAnsprechpartner.Name = "tbAnsprechpartner";
			tbAnsprechpartner.ReadOnly = true;
			tbAnsprechpartner.Size = new Size(129, 14);
			tbAnsprechpartner.TabIndex = 6;
			tbAnsprechpartner.Tag = "Skip";
			tbAnsprechpartner.Text = "- - -";
			//
			// tbEinrichtung
			//
			tbEinrichtung.BackColor = SystemColors.Control;
			tbEinrichtung.BorderStyle = BorderStyle.None;
			tbEinrichtung.Font = Settings.Default.ArialStandard;
			tbEinrichtung.ForeColor = Color.Red;
			tbEinrichtung.Location = new Point(113, 20);
			tbEinrichtung.Name = "tbEinrichtung";
			tbEinrichtung.ReadOnly = true;
			tbEinrichtung.Size = new Size(158, 14);
			tbEinrichtung.TabIndex = 5;
			tbEinrichtung.Tag = "Skip";
			tbEinrichtung.Text = "- - -";
			//
			// lbAnsprechpartner
			//
			lbAnsprechpartner.AutoSize = true;
			lbAnsprechpartner.BackColor = Color.Transparent;
			lbAnsprechpartner.Font = Settings.Default.ArialStandard;
			lbAnsprechpartner.ForeColor = Color.Red;
			lbAnsprechpartner.Location = new Point(6, 40);
			lbAnsprechpartner.Margin = new Padding(3, 0, 0, 0);
			lbAnsprechpartner.Name = "lbAnsprechpartner";
			lbAnsprechpartner.Padding = new Padding(3, 0, 0, 0);
			lbAnsprechpartner.Size = new Size(104, 15);
			lbAnsprechpartner.TabIndex = 2;
			lbAnsprechpartner.Text = "Ansprechpartner:";
			//
			// lbEinrichtung
			//
			lbEinrichtung.AutoSize = true;
			lbEinrichtung.Font = Settings.Default.ArialStandard;
			lbEinrichtung.ForeColor = Color.Red;
			lbEinrichtung.Location = new Point(6, 20);
			lbEinrichtung.Margin = new Padding(3, 0, 0, 0);
			lbEinrichtung.Name = "lbEinrichtung";
			lbEinrichtung.Padding = new Padding(3, 0, 0, 0);
			lbEinrichtung.Size = new Size(75, 15);
			lbEinrichtung.TabIndex = 0;
			lbEinrichtung.Text = "Einrichtung:";
			//
			// splitContainer1
			//
			splitContainer1.IsSplitterFixed = true;
			splitContainer1.Location = new Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(pictureBox);
			splitContainer1.Panel2.Controls.Add(splitContainer2);
			splitContainer1.Size = new Size(495, 235);
			splitContainer1.SplitterDistance = 251;
			splitContainer1.TabIndex = 0;
			splitContainer1.TabStop = false;
			//
			// pictureBox
			//
			pictureBox.BackColor = SystemColors.ActiveCaption;
			pictureBox.Image = Resources.Logo_GetDRG;
			pictureBox.Location = new Point(0, 0);
			pictureBox.Name = "pictureBox";
			pictureBox.Size = new Size(251, 235);
			pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox.TabIndex = 0;
			pictureBox.TabStop = false;
			//
			// splitContainer2
			//
			splitContainer2.Dock = DockStyle.Fill;
			splitContainer2.Location = new Point(0, 0);
			splitContainer2.Name = "splitContainer2";
			splitContainer2.Orientation = Orientation.Horizontal;
			splitContainer2.Panel1.Controls.Add(pictureBox2);
			splitContainer2.Panel2.Controls.Add(gbBenutzerservice);
			splitContainer2.Size = new Size(240, 235);
			splitContainer2.SplitterDistance = 89;
			splitContainer2.TabIndex = 0;
			splitContainer2.TabStop = false;
			//
			// pictureBox2
			//
			pictureBox2.BackColor = SystemColors.ActiveCaption;
			pictureBox2.Dock = DockStyle.Fill;
			pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			pictureBox2.Location = new Point(0, 0);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(240, 89);
			pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox2.TabIndex = 0;
			pictureBox2.TabStop = false;
			//
			// gbBenutzerservice
			//
			gbBenutzerservice.Controls.Add(linkLabelMail);
			gbBenutzerservice.Controls.Add(linkLabelGetDRG);
			gbBenutzerservice.Controls.Add(lbMail);
			gbBenutzerservice.Controls.Add(lbFax);
			gbBenutzerservice.Controls.Add(lbTel);
			gbBenutzerservice.Controls.Add(lbOrt);
			gbBenutzerservice.Controls.Add(lbStrasse);
			gbBenutzerservice.Dock = DockStyle.Fill;
			gbBenutzerservice.Font = new Font("Arial", 9F, FontStyle.Bold);
			gbBenutzerservice.Location = new Point(0, 0);
			gbBenutzerservice.Name = "gbBenutzerservice";
			gbBenutzerservice.Size = new Size(240, 142);
			gbBenutzerservice.TabIndex = 20;
			gbBenutzerservice.TabStop = false;
			gbBenutzerservice.Text = "Benutzerservice";
			//
			// linkLabelMail
			//
			linkLabelMail.AutoSize = true;
			linkLabelMail.Font = Settings.Default.ArialStandard;
			linkLabelMail.LinkColor = Color.RoyalBlue;
			linkLabelMail.Location = new Point(38, 100);
			linkLabelMail.Name = "linkLabelMail";
			linkLabelMail.Size = new Size(106, 15);
			linkLabelMail.TabIndex = 15;
			linkLabelMail.TabStop = true;
			linkLabelMail.Text = "support@helpdesk.example";
			linkLabelMail.LinkClicked += linkLabelMail_LinkClicked;
			//
			// linkLabelGetDRG
			//
			linkLabelGetDRG.AutoSize = true;
			linkLabelGetDRG.Font = Settings.Default.ArialStandard;
			linkLabelGetDRG.LinkColor = Color.RoyalBlue;
			linkLabelGetDRG.Location = new Point(6, 120);
			linkLabelGetDRG.Name = "linkLabelGetDRG";
			linkLabelGetDRG.Size = new Size(109, 15);
			linkLabelGetDRG.TabIndex = 14;
			linkLabelGetDRG.TabStop = true;
			linkLabelGetDRG.Text = "www.vendor.example";
			linkLabelGetDRG.LinkClicked += linkLabelGetDRG_LinkClicked;
			//
			// lbMail
			//
			lbMail.AutoSize = true;
			lbMail.Font = Settings.Default.ArialStandard;
			lbMail.Location = new Point(6, 100);
			lbMail.Margin = new Padding(3, 0, 0, 0);
			lbMail.Name = "lbMail";
			lbMail.Size = new Size(32, 15);
			lbMail.TabIndex = 13;
			lbMail.Text = "Mail:";
			//
			// lbFax
			//
			lbFax.AutoSize = true;
			lbFax.Font = Settings.Default.ArialStandard;
			lbFax.Location = new Point(6, 80);
			lbFax.Name = "lbFax";
			lbFax.Size = new Size(134, 15);
			lbFax.TabIndex = 12;
			lbFax.Text = "Fax: 0000 / 000000 - 20";
			//
			// lbTel
			//
			lbTel.AutoSize = true;
			lbTel.Font = Settings.Default.ArialStandard;
			lbTel.Location = new Point(6, 60);
			lbTel.Name = "lbTel";
			lbTel.Size = new Size(124, 15);
			lbTel.TabIndex = 11;
			lbTel.Text = "Tel: 0000 / 000000 - 0";
			//
			// lbOrt
			//
			lbOrt.AutoSize = true;
			lbOrt.Font = Settings.Default.ArialStandard;
			lbOrt.Location = new Point(6, 40);
			lbOrt.Name = "lbOrt";
			lbOrt.Size = new Size(97, 15);
			lbOrt.TabIndex = 10;
			lbOrt.Text = "00000 Musterstadt";
			//
			// lbStrasse
			//
			lbStrasse.AutoSize = true;
			lbStrasse.Font = Settings.Default.ArialStandard;
			lbStrasse.Location = new Point(6, 20);
			lbStrasse.Name = "lbStrasse";
			lbStrasse.Size = new Size(75, 15);
			lbStrasse.TabIndex = 9;
			lbStrasse.Text = "Musterstr. 1";
			//
			// panel2
			//
			panel2.Controls.Add(splitContainer3);
			panel2.Location = new Point(1, 244);
			panel2.Name = "panel2";
			panel2.Size = new Size(780, 228);
			panel2.TabIndex = 1;
			//
			// splitContainer3
			//
			splitContainer3.Dock = DockStyle.Fill;
			splitContainer3.IsSplitterFixed = true;
			splitContainer3.Location = new Point(0, 0);
			splitContainer3.Name = "splitContainer3";
			splitContainer3.Panel1.Controls.Add(gbKomponenten);
			splitContainer3.Panel2.Controls.Add(splitContainer4);
			splitContainer3.Size = new Size(780, 228);
			splitContainer3.SplitterDistance = 381;
			splitContainer3.TabIndex = 0;
			splitContainer3.TabStop = false;
			//
			// gbKomponenten
			//
			gbKomponenten.Controls.Add(lbStammupdateWert);
			gbKomponenten.Controls.Add(lbGetdrgIni);
			gbKomponenten.Controls.Add(linkGetdrgIni);
			gbKomponenten.Controls.Add(linkConfigIni);
			gbKomponenten.Controls.Add(lbConfigIni);
			gbKomponenten.Controls.Add(lbStammupdate);
			gbKomponenten.Controls.Add(lbCodeCheckdllWert);
			gbKomponenten.Controls.Add(lbGetDRGWert);
			gbKomponenten.Controls.Add(lbgrouperdllWert);
			gbKomponenten.Controls.Add(lbP21dllWert);
			gbKomponenten.Controls.Add(lbStammdatenWert);
			gbKomponenten.Controls.Add(lbFeldbeschreibungWert);
			gbKomponenten.Controls.Add(lbProgrammupdateWert);
			gbKomponenten.Controls.Add(lbCodeCheckdll);
			gbKomponenten.Controls.Add(lbProgrammupdate);
			gbKomponenten.Controls.Add(lbFeldbeschreibung);
			gbKomponenten.Controls.Add(lbStammdaten);
			gbKomponenten.Controls.Add(lbP21dll);
			gbKomponenten.Controls.Add(lbgrouperdll);
			gbKomponenten.Controls.Add(lbGetDRG);
			gbKomponenten.Dock = DockStyle.Fill;
			gbKomponenten.Font = Settings.Default.ArialStandardBold;
			gbKomponenten.Location = new Point(0, 0);
			gbKomponenten.Name = "gbKomponenten";
			gbKomponenten.Size = new Size(381, 228);
			gbKomponenten.TabIndex = 0;
			gbKomponenten.TabStop = false;
			gbKomponenten.Text = "GetDRG Komponenten";
			//
			// lbStammupdateWert
			//
			lbStammupdateWert.AutoSize = true;
			lbStammupdateWert.Font = Settings.Default.ArialStandard;
			lbStammupdateWert.Location = new Point(125, 160);
			lbStammupdateWert.Name = "lbStammupdateWert";
			lbStammupdateWert.Size = new Size(39, 15);
			lbStammupdateWert.TabIndex = 19;
			lbStammupdateWert.Text = "- - - - -";
			//
			// lbGetdrgIni
			//
			lbGetdrgIni.AutoSize = true;
			lbGetdrgIni.Font = Settings.Default.ArialStandard;
			lbGetdrgIni.Location = new Point(6, 200);
			lbGetdrgIni.Margin = new Padding(3, 0, 0, 0);
			lbGetdrgIni.Name = "lbGetdrgIni";
			lbGetdrgIni.Size = new Size(58, 15);
			lbGetdrgIni.TabIndex = 18;
			lbGetdrgIni.Text = "getdrg.ini";
			//
			// linkGetdrgIni
			//
			linkGetdrgIni.Font = Settings.Default.ArialStandard;
			linkGetdrgIni.LinkColor = Color.RoyalBlue;
			linkGetdrgIni.Location = new Point(125, 200);
			linkGetdrgIni.Name = "linkGetdrgIni";
			linkGetdrgIni.Size = new Size(240, 15);
			linkGetdrgIni.TabIndex = 17;
			linkGetdrgIni.TabStop = true;
			linkGetdrgIni.Text = "- - - - -";
			linkGetdrgIni.LinkClicked += linkGetdrgIni_LinkClicked;
			//
			// linkConfigIni
			//
			linkConfigIni.Font = Settings.Default.ArialStandard;
			linkConfigIni.LinkColor = Color.RoyalBlue;
			linkConfigIni.Location = new Point(125, 180);
			linkConfigIni.Name = "linkConfigIni";
			linkConfigIni.Size = new Size(240, 15);
			linkConfigIni.TabIndex = 16;
			linkConfigIni.TabStop = true;
			linkConfigIni.Text = "- - - - -";
			linkConfigIni.LinkClicked += linkConfigIni_LinkClicked;
			//
			// lbConfigIni
			//
			lbConfigIni.AutoSize = true;
			lbConfigIni.Font = Settings.Default.ArialStandard;
			lbConfigIni.Location = new Point(6, 180);
			lbConfigIni.Margin = new Padding(3, 0, 0, 0);
			lbConfigIni.Name = "lbConfigIni";
			lbConfigIni.Size = new Size(56, 15);
			lbConfigIni.TabIndex = 15;
			lbConfigIni.Text = "config.ini";
			//
			// lbStammupdate
			//
			lbStammupdate.AutoSize = true;
			lbStammupdate.Font = Settings.Default.ArialStandard;
			lbStammupdate.Location = new Point(6, 160);
			lbStammupdate.Margin = new Padding(3, 0, 0, 0);
			lbStammupdate.Name = "lbStammupdate";
			lbStammupdate.Size = new Size(116, 15);
			lbStammupdate.TabIndex = 14;
			lbStammupdate.Text = "Stammdatenupdate";
			//
			// lbCodeCheckdllWert
			//
			lbCodeCheckdllWert.AutoSize = true;
			lbCodeCheckdllWert.Font = Settings.Default.ArialStandard;
			lbCodeCheckdllWert.Location = new Point(125, 100);
			lbCodeCheckdllWert.Name = "lbCodeCheckdllWert";
			lbCodeCheckdllWert.Size = new Size(39, 15);
			lbCodeCheckdllWert.TabIndex = 13;
			lbCodeCheckdllWert.Text = "- - - - -";
			//
			// lbGetDRGWert
			//
			lbGetDRGWert.AutoSize = true;
			lbGetDRGWert.Font = Settings.Default.ArialStandard;
			lbGetDRGWert.Location = new Point(125, 20);
			lbGetDRGWert.Name = "lbGetDRGWert";
			lbGetDRGWert.Size = new Size(39, 15);
			lbGetDRGWert.TabIndex = 12;
			lbGetDRGWert.Text = "- - - - -";
			//
			// lbgrouperdllWert
			//
			lbgrouperdllWert.AutoSize = true;
			lbgrouperdllWert.Font = Settings.Default.ArialStandard;
			lbgrouperdllWert.Location = new Point(125, 40);
			lbgrouperdllWert.Name = "lbgrouperdllWert";
			lbgrouperdllWert.Size = new Size(39, 15);
			lbgrouperdllWert.TabIndex = 11;
			lbgrouperdllWert.Text = "- - - - -";
			//
			// lbP21dllWert
			//
			lbP21dllWert.AutoSize = true;
			lbP21dllWert.Font = Settings.Default.ArialStandard;
			lbP21dllWert.Location = new Point(125, 60);
			lbP21dllWert.Name = "lbP21dllWert";
			lbP21dllWert.Size = new Size(39, 15);
			lbP21dllWert.TabIndex = 10;
			lbP21dllWert.Text = "- - - - -";
			//
			// lbStammdatenWert
			//
			lbStammdatenWert.AutoSize = true;
			lbStammdatenWert.Font = Settings.Default.ArialStandard;
			lbStammdatenWert.Location = new Point(125, 80);
			lbStammdatenWert.Name = "lbStammdatenWert";
			lbStammdatenWert.Size = new Size(39, 15);
			lbStammdatenWert.TabIndex = 9;
			lbStammdatenWert.Text = "- - - - -";
			//
			// lbFeldbeschreibungWert
			//
			lbFeldbeschreibungWert.AutoSize = true;
			lbFeldbeschreibungWert.Font = Settings.Default.ArialStandard;
			lbFeldbeschreibungWert.Location = new Point(125, 120);
			lbFeldbeschreibungWert.Margin = new Padding(5, 0, 3, 0);
			lbFeldbeschreibungWert.Name = "lbFeldbeschreibungWert";
			lbFeldbeschreibungWert.Size = new Size(39, 15);
			lbFeldbeschreibungWert.TabIndex = 8;
			lbFeldbeschreibungWert.Text = "- - - - -";
			//
			// lbProgrammupdateWert
			//
			lbProgrammupdateWert.AutoSize = true;
			lbProgrammupdateWert.Font = Settings.Default.ArialStandard;
			lbProgrammupdateWert.Location = new Point(125, 140);
			lbProgrammupdateWert.Name = "lbProgrammupdateWert";
			lbProgrammupdateWert.Size = new Size(39, 15);
			lbProgrammupdateWert.TabIndex = 7;
			lbProgrammupdateWert.Text = "- - - - -";
			//
			// lbCodeCheckdll
			//
			lbCodeCheckdll.AutoSize = true;
			lbCodeCheckdll.Font = Settings.Default.ArialStandard;
			lbCodeCheckdll.Location = new Point(6, 100);
			lbCodeCheckdll.Margin = new Padding(3, 0, 0, 0);
			lbCodeCheckdll.Name = "lbCodeCheckdll";
			lbCodeCheckdll.Size = new Size(88, 15);
			lbCodeCheckdll.TabIndex = 6;
			lbCodeCheckdll.Text = "CodeCheck.dll";
			//
			// lbProgrammupdate
			//
			lbProgrammupdate.AutoSize = true;
			lbProgrammupdate.Font = Settings.Default.ArialStandard;
			lbProgrammupdate.Location = new Point(6, 140);
			lbProgrammupdate.Margin = new Padding(3, 0, 0, 0);
			lbProgrammupdate.Name = "lbProgrammupdate";
			lbProgrammupdate.Size = new Size(104, 15);
			lbProgrammupdate.TabIndex = 5;
			lbProgrammupdate.Text = "Programmupdate";
			//
			// lbFeldbeschreibung
			//
			lbFeldbeschreibung.AutoSize = true;
			lbFeldbeschreibung.Font = Settings.Default.ArialStandard;
			lbFeldbeschreibung.Location = new Point(6, 120);
			lbFeldbeschreibung.Margin = new Padding(3, 0, 0, 0);
			lbFeldbeschreibung.Name = "lbFeldbeschreibung";
			lbFeldbeschreibung.Size = new Size(107, 15);
			lbFeldbeschreibung.TabIndex = 4;
			lbFeldbeschreibung.Text = "Feldbeschreibung";
			//
			// lbStammdaten
			//
			lbStammdaten.AutoSize = true;
			lbStammdaten.Font = Settings.Default.ArialStandard;
			lbStammdaten.Location = new Point(6, 80);
			lbStammdaten.Margin = new Padding(3, 0, 0, 0);
			lbStammdaten.Name = "lbStammdaten";
			lbStammdaten.Size = new Size(94, 15);
			lbStammdaten.TabIndex = 3;
			lbStammdaten.Text = "Stammdaten.dll";
			//
			// lbP21dll
			//
			lbP21dll.AutoSize = true;
			lbP21dll.Font = Settings.Default.ArialStandard;
			lbP21dll.Location = new Point(6, 60);
			lbP21dll.Margin = new Padding(3, 0, 0, 0);
			lbP21dll.Name = "lbP21dll";
			lbP21dll.Size = new Size(45, 15);
			lbP21dll.TabIndex = 2;
			lbP21dll.Text = "P21.dll";
			//
			// lbgrouperdll
			//
			lbgrouperdll.AutoSize = true;
			lbgrouperdll.Font = Settings.Default.ArialStandard;
			lbgrouperdll.Location = new Point(6, 40);
			lbgrouperdll.Margin = new Padding(3, 0, 0, 0);
			lbgrouperdll.Name = "lbgrouperdll";
			lbgrouperdll.Size = new Size(65, 15);
			lbgrouperdll.TabIndex = 1;
			lbgrouperdll.Text = "grouper.dll";
			//
			// lbGetDRG
			//
			lbGetDRG.AutoSize = true;
			lbGetDRG.Font = Settings.Default.ArialStandard;
			lbGetDRG.Location = new Point(6, 20);
			lbGetDRG.Margin = new Padding(3, 0, 0, 0);
			lbGetDRG.Name = "lbGetDRG";
			lbGetDRG.Size = new Size(53, 15);
			lbGetDRG.TabIndex = 0;
			lbGetDRG.Text = "GetDRG";
			//
			// splitContainer4
			//
			splitContainer4.Dock = DockStyle.Fill;
			splitContainer4.IsSplitterFixed = true;
			splitContainer4.Location = new Point(0, 0);
			splitContainer4.Name = "splitContainer4";
			splitContainer4.Orientation = Orientation.Horizontal;
			splitContainer4.Panel1.Controls.Add(gbKomponentenGrouper);
			splitContainer4.Panel2.Controls.Add(groupBox2);
			splitContainer4.Size = new Size(395, 228);
			splitContainer4.SplitterDistance = 105;
			splitContainer4.SplitterWidth = 1;
			splitContainer4.TabIndex = 0;
			splitContainer4.TabStop = false;
			//
			// gbKomponentenGrouper
			//
			gbKomponentenGrouper.Controls.Add(lbGDRGWert);
			gbKomponentenGrouper.Controls.Add(lbGETDRGDllWert);
			gbKomponentenGrouper.Controls.Add(lbPEPPDllWert);
			gbKomponentenGrouper.Controls.Add(lbPEPPDll);
			gbKomponentenGrouper.Controls.Add(lbGetDRGDLL);
			gbKomponentenGrouper.Controls.Add(lblGDRG);
			gbKomponentenGrouper.Dock = DockStyle.Fill;
			gbKomponentenGrouper.Font = Settings.Default.ArialStandardBold;
			gbKomponentenGrouper.Location = new Point(0, 0);
			gbKomponentenGrouper.Name = "gbKomponentenGrouper";
			gbKomponentenGrouper.Size = new Size(395, 105);
			gbKomponentenGrouper.TabIndex = 4;
			gbKomponentenGrouper.TabStop = false;
			gbKomponentenGrouper.Text = "Grouper Komponenten";
			//
			// lbGDRGWert
			//
			lbGDRGWert.AutoSize = true;
			lbGDRGWert.Font = Settings.Default.ArialStandard;
			lbGDRGWert.Location = new Point(70, 20);
			lbGDRGWert.Name = "lbGDRGWert";
			lbGDRGWert.Size = new Size(39, 15);
			lbGDRGWert.TabIndex = 12;
			lbGDRGWert.Text = "- - - - -";
			//
			// lbGETDRGDllWert
			//
			lbGETDRGDllWert.AutoSize = true;
			lbGETDRGDllWert.Font = Settings.Default.ArialStandard;
			lbGETDRGDllWert.Location = new Point(70, 40);
			lbGETDRGDllWert.Name = "lbGETDRGDllWert";
			lbGETDRGDllWert.Size = new Size(39, 15);
			lbGETDRGDllWert.TabIndex = 11;
			lbGETDRGDllWert.Text = "- - - - -";
			//
			// lbPEPPDllWert
			//
			lbPEPPDllWert.AutoSize = true;
			lbPEPPDllWert.Font = Settings.Default.ArialStandard;
			lbPEPPDllWert.Location = new Point(70, 60);
			lbPEPPDllWert.Name = "lbPEPPDllWert";
			lbPEPPDllWert.Size = new Size(39, 15);
			lbPEPPDllWert.TabIndex = 10;
			lbPEPPDllWert.Text = "- - - - -";
			//
			// lbPEPPDll
			//
			lbPEPPDll.AutoSize = true;
			lbPEPPDll.Font = Settings.Default.ArialStandard;
			lbPEPPDll.Location = new Point(6, 60);
			lbPEPPDll.Name = "lbPEPPDll";
			lbPEPPDll.Size = new Size(51, 15);
			lbPEPPDll.TabIndex = 2;
			lbPEPPDll.Text = "pepp.dll";
			//
			// lbGetDRGDLL
			//
			lbGetDRGDLL.AutoSize = true;
			lbGetDRGDLL.Font = Settings.Default.ArialStandard;
			lbGetDRGDLL.Location = new Point(6, 40);
			lbGetDRGDLL.Name = "lbGetDRGDLL";
			lbGetDRGDLL.Size = new Size(58, 15);
			lbGetDRGDLL.TabIndex = 1;
			lbGetDRGDLL.Text = "getdrg.dll";
			//
			// lblGDRG
			//
			lblGDRG.AutoSize = true;
			lblGDRG.Font = Settings.Default.ArialStandard;
			lblGDRG.Location = new Point(6, 20);
			lblGDRG.Name = "lblGDRG";
			lblGDRG.Size = new Size(48, 15);
			lblGDRG.TabIndex = 0;
			lblGDRG.Text = "gdrg.dll";
			//
			// groupBox2
			//
			groupBox2.Controls.Add(tbKHIndivDaten);
			groupBox2.Controls.Add(tbStammDaten);
			groupBox2.Controls.Add(tbGetDRGDaten);
			groupBox2.Controls.Add(lblKHIndiv);
			groupBox2.Controls.Add(lblStammDB);
			groupBox2.Controls.Add(lblDBGetDRG);
			groupBox2.Dock = DockStyle.Fill;
			groupBox2.Font = Settings.Default.ArialStandardBold;
			groupBox2.Location = new Point(0, 0);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(395, 122);
			groupBox2.TabIndex = 22;
			groupBox2.TabStop = false;
			groupBox2.Text = "Datenspeicherort";
			//
			// tbKHIndivDaten
			//
			tbKHIndivDaten.BorderStyle = BorderStyle.None;
			tbKHIndivDaten.Font = Settings.Default.ArialStandard;
			tbKHIndivDaten.Location = new Point(140, 60);
			tbKHIndivDaten.Name = "tbKHIndivDaten";
			tbKHIndivDaten.ReadOnly = true;
			tbKHIndivDaten.Size = new Size(240, 14);
			tbKHIndivDaten.TabIndex = 26;
			tbKHIndivDaten.Tag = "Skip";
			tbKHIndivDaten.Text = "- - - - -";
			//
			// tbStammDaten
			//
			tbStammDaten.BorderStyle = BorderStyle.None;
			tbStammDaten.Font = Settings.Default.ArialStandard;
			tbStammDaten.Location = new Point(140, 40);
			tbStammDaten.Name = "tbStammDaten";
			tbStammDaten.ReadOnly = true;
			tbStammDaten.Size = new Size(240, 14);
			tbStammDaten.TabIndex = 25;
			tbStammDaten.Tag = "Skip";
			tbStammDaten.Text = "- - - - -";
			//
			// tbGetDRGDaten
			//
			tbGetDRGDaten.BorderStyle = BorderStyle.None;
			tbGetDRGDaten.Font = Settings.Default.ArialStandard;
			tbGetDRGDaten.Location = new Point(140, 20);
			tbGetDRGDaten.Name = "tbGetDRGDaten";
			tbGetDRGDaten.ReadOnly = true;
			tbGetDRGDaten.Size = new Size(240, 14);
			tbGetDRGDaten.TabIndex = 24;
			tbGetDRGDaten.Tag = "Skip";
			tbGetDRGDaten.Text = "- - - - -";
			//
			// lblKHIndiv
			//
			lblKHIndiv.AutoSize = true;
			lblKHIndiv.Font = Settings.Default.ArialStandard;
			lblKHIndiv.Location = new Point(6, 60);
			lblKHIndiv.Name = "lblKHIndiv";
			lblKHIndiv.Size = new Size(128, 15);
			lblKHIndiv.TabIndex = 23;
			lblKHIndiv.Text = "KH individuelle Daten:";
			//
			// lblStammDB
			//
			lblStammDB.AutoSize = true;
			lblStammDB.Font = Settings.Default.ArialStandard;
			lblStammDB.Location = new Point(6, 40);
			lblStammDB.Name = "lblStammDB";
			lblStammDB.Size = new Size(81, 15);
			lblStammDB.TabIndex = 22;
			lblStammDB.Text = "Stammdaten:";
			//
			// lblDBGetDRG
			//
			lblDBGetDRG.AutoSize = true;
			lblDBGetDRG.Font = Settings.Default.ArialStandard;
			lblDBGetDRG.Location = new Point(6, 20);
			lblDBGetDRG.Name = "lblDBGetDRG";
			lblDBGetDRG.Size = new Size(91, 15);
			lblDBGetDRG.TabIndex = 21;
			lblDBGetDRG.Text = "Grouper Daten:";
			//
			// panel3
			//
			panel3.Controls.Add(splitContainer5);
			panel3.Location = new Point(1, 478);
			panel3.Margin = new Padding(0);
			panel3.Name = "panel3";
			panel3.Size = new Size(780, 207);
			panel3.TabIndex = 2;
			//
			// splitContainer5
			//
			splitContainer5.Dock = DockStyle.Fill;
			splitContainer5.FixedPanel = FixedPanel.Panel1;
			splitContainer5.Location = new Point(0, 0);
			splitContainer5.Name = "splitContainer5";
			splitContainer5.Orientation = Orientation.Horizontal;
			splitContainer5.Panel1.Controls.Add(gbGrouperlogik);
			splitContainer5.Panel2.Controls.Add(splitContainer6);
			splitContainer5.Size = new Size(780, 207);
			splitContainer5.SplitterDistance = 65;
			splitContainer5.TabIndex = 0;
			splitContainer5.TabStop = false;
			//
			// gbGrouperlogik
			//
			gbGrouperlogik.Controls.Add(tbGrouperlogik);
			gbGrouperlogik.Dock = DockStyle.Fill;
			gbGrouperlogik.Font = Settings.Default.ArialStandardBold;
			gbGrouperlogik.Location = new Point(0, 0);
			gbGrouperlogik.Name = "gbGrouperlogik";
			gbGrouperlogik.Size = new Size(780, 65);
			gbGrouperlogik.TabIndex = 0;
			gbGrouperlogik.TabStop = false;
			gbGrouperlogik.Text = "Grouperlogik";
			//
			// tbGrouperlogik
			//
			tbGrouperlogik.BackColor = SystemColors.Control;
			tbGrouperlogik.BorderStyle = BorderStyle.None;
			tbGrouperlogik.Dock = DockStyle.Fill;
			tbGrouperlogik.Font = Settings.Default.ArialInfo;
			tbGrouperlogik.Location = new Point(3, 17);
			tbGrouperlogik.Multiline = true;
			tbGrouperlogik.Name = "tbGrouperlogik";
			tbGrouperlogik.ReadOnly = true;
			tbGrouperlogik.Size = new Size(774, 45);
			tbGrouperlogik.TabIndex = 0;
			tbGrouperlogik.TabStop = false;
			tbGrouperlogik.Tag = "Skip";
			tbGrouperlogik.Text = resources.GetString("tbGrouperlogik.Text");
			//
			// splitContainer6
			//
			splitContainer6.Dock = DockStyle.Fill;
			splitContainer6.FixedPanel = FixedPanel.Panel2;
			splitContainer6.IsSplitterFixed = true;
			splitContainer6.Location = new Point(0, 0);
			splitContainer6.Name = "splitContainer6";
			splitContainer6.Orientation = Orientation.Horizontal;
			splitContainer6.Panel1.Controls.Add(gbIcdDiag);
			splitContainer6.Panel2.Controls.Add(gbWarnhinweis);
			splitContainer6.Size = new Size(780, 138);
			splitContainer6.SplitterDistance = 65;
			splitContainer6.TabIndex = 0;
			splitContainer6.TabStop = false;
			//
			// gbIcdDiag
			//
			gbIcdDiag.Controls.Add(txtICD_OPS);
			gbIcdDiag.Dock = DockStyle.Fill;
			gbIcdDiag.Font = Settings.Default.ArialStandardBold;
			gbIcdDiag.Location = new Point(0, 0);
			gbIcdDiag.Name = "gbIcdDiag";
			gbIcdDiag.Size = new Size(780, 65);
			gbIcdDiag.TabIndex = 0;
			gbIcdDiag.TabStop = false;
			gbIcdDiag.Text = "Diagnosen - Prozeduren";
			//
			// txtICD_OPS
			//
			txtICD_OPS.BackColor = SystemColors.Control;
			txtICD_OPS.BorderStyle = BorderStyle.None;
			txtICD_OPS.Dock = DockStyle.Fill;
			txtICD_OPS.Font = Settings.Default.ArialInfo;
			txtICD_OPS.Location = new Point(3, 17);
			txtICD_OPS.Multiline = true;
			txtICD_OPS.Name = "txtICD_OPS";
			txtICD_OPS.ReadOnly = true;
			txtICD_OPS.Size = new Size(774, 45);
			txtICD_OPS.TabIndex = 1;
			txtICD_OPS.TabStop = false;
			txtICD_OPS.Tag = "Skip";
			txtICD_OPS.Text = resources.GetString("txtICD_OPS.Text");
			//
			// gbWarnhinweis
			//
			gbWarnhinweis.Controls.Add(textBox2);
			gbWarnhinweis.Dock = DockStyle.Fill;
			gbWarnhinweis.Font = Settings.Default.ArialStandardBold;
			gbWarnhinweis.Location = new Point(0, 0);
			gbWarnhinweis.Name = "gbWarnhinweis";
			gbWarnhinweis.Size = new Size(780, 69);
			gbWarnhinweis.TabIndex = 0;
			gbWarnhinweis.TabStop = false;
			gbWarnhinweis.Text = "Warnhinweis";
			//
			// textBox2
			//
			textBox2.BackColor = SystemColors.Control;
			textBox2.BorderStyle = BorderStyle.None;
			textBox2.Dock = DockStyle.Fill;
			textBox2.Font = Settings.Default.ArialInfo;
			textBox2.Location = new Point(3, 17);
			textBox2.Multiline = true;
			textBox2.Name = "textBox2";
			textBox2.ReadOnly = true;
			textBox2.Size = new Size(774, 49);
			textBox2.TabIndex = 2;
			textBox2.TabStop = false;
			textBox2.Tag = "Skip";
			textBox2.Text = resources.GetString("textBox2.Text");
			//
			// btnClose
			//
			btnClose.BackColor = SystemColors.ControlLight;
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
			btnClose.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
			btnClose.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
			btnClose.FlatStyle = FlatStyle.Flat;
			btnClose.Font = Settings.Default.ArialStandard;
			btnClose.Location = new Point(675, 690);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(100, 23);
			btnClose.TabIndex = 1;
			btnClose.Text = "Schließen";
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += btnClose_Click;
			//
			// pBackground
			//
			pBackground.Controls.Add(btnClose);
			pBackground.Controls.Add(panel3);
			pBackground.Dock = DockStyle.Fill;
			pBackground.Location = new Point(0, 0);
			pBackground.Name = "pBackground";
			pBackground.Size = new Size(784, 721);
			pBackground.TabIndex = 4;
			//
			// Info
			//
			AutoScaleMode = AutoScaleMode.None;
			AutoScroll = true;
			AutoScrollMinSize = new Size(780, 700);
			CancelButton = btnClose;
			ClientSize = new Size(784, 721);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Controls.Add(pBackground);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MaximumSize = new Size(800, 760);
			MinimizeBox = false;
			MinimumSize = new Size(800, 0);
			Name = "Info";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Info";
			FormClosing += Info_FormClosing;
			Load += Info_Load;
			ResizeEnd += Info_ResizeEnd;
			panel1.ResumeLayout(false);
			gbVariablen.ResumeLayout(false);
			gbVariablen.PerformLayout();
			gbBenutzer.ResumeLayout(false);
			gbBenutzer.PerformLayout();
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((ISupportInitialize)pictureBox).EndInit();
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer2).EndInit();
			splitContainer2.ResumeLayout(false);
			((ISupportInitialize)pictureBox2).EndInit();
			gbBenutzerservice.ResumeLayout(false);
			gbBenutzerservice.PerformLayout();
			panel2.ResumeLayout(false);
			splitContainer3.Panel1.ResumeLayout(false);
			splitContainer3.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer3).EndInit();
			splitContainer3.ResumeLayout(false);
			gbKomponenten.ResumeLayout(false);
			gbKomponenten.PerformLayout();
			splitContainer4.Panel1.ResumeLayout(false);
			splitContainer4.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer4).EndInit();
			splitContainer4.ResumeLayout(false);
			gbKomponentenGrouper.ResumeLayout(false);
			gbKomponentenGrouper.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			panel3.ResumeLayout(false);
			splitContainer5.Panel1.ResumeLayout(false);
			splitContainer5.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer5).EndInit();
			splitContainer5.ResumeLayout(false);
			gbGrouperlogik.ResumeLayout(false);
			gbGrouperlogik.PerformLayout();
			splitContainer6.Panel1.ResumeLayout(false);
			splitContainer6.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer6).EndInit();
			splitContainer6.ResumeLayout(false);
			gbIcdDiag.ResumeLayout(false);
			gbIcdDiag.PerformLayout();
			gbWarnhinweis.ResumeLayout(false);
			gbWarnhinweis.PerformLayout();
			pBackground.ResumeLayout(false);
			ResumeLayout(false);
		}
    }
}
