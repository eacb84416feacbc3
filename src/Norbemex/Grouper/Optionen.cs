/*
 * Lets the user edit the global settings held in Konfigurationen through a tabbed dialog covering
 * defaults, hospital data, database connections and Leistungsgruppen. The constructor builds
 * scratch Datenbank objects from the configured connection strings and hands them to
 * DatenbankOptionen views. It then builds and binds the controls, removes tabs the variant does
 * not use, and loads the stored values. Nothing is written back until OK. OK first copies the
 * control values into Konfigurationen, then tests and stores the connections, and keeps the dialog
 * open if that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Database;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Properties;
using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper
{
  /// <summary>
  /// Klasse für die Optionen.
  /// </summary>
  public class Optionen : Form
  {
    #region Private Felder

    /// <summary>
    /// Tab to show first. Optionen_Load uses its numeric value as the tab position, counted after
    /// tabs have been removed.
    /// </summary>
    private readonly EnumOptionen _enumOptionen;
    /// <summary>
    /// Only EnumVariante.Krankenhaus keeps the hospital-data tab, the department combo box and the
    /// hospital fields in load and save.
    /// </summary>
    private readonly EnumVariante _enumVariante;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly DatenbankOptionen _verbindungGetDrg;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly DatenbankOptionen _verbindungStammdaten;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly DatenbankOptionen _verbindungFalldaten;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly DatenbankOptionen _verbindungGetDrgQs;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly DatenbankOptionen _verbindungStammdatenQs;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly Datenbank _dbGetDrgTmp;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly Datenbank _dbStammTmp;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly Datenbank _dbFalldatenTmp;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly Datenbank _dbGetDrgTmpQs;

    /// <summary>
    /// Variable für die Datenbankverbindung
    /// </summary>
    private readonly Datenbank _dbStammTmpQs;
    /// <summary>
    /// Supplies the IsTK and IsPlus variant flags and the Stammdaten source for the
    /// Leistungsgruppen view. It also provides ClearDSFallsuche, which saving calls when the
    /// grouping setting changes.
    /// </summary>
    private readonly MainForm _mainForm;
    /// <summary>
    /// Gibt an, ob die CoCheck-Variante verwendet wird
    /// </summary>
    private readonly bool _isCoCheck;
    /// <summary>
    /// Stays null when Leistungsgruppen are not activated, so OptionenSpeichern then skips the
    /// Leistungsgruppen settings.
    /// </summary>
    private LeistungsgruppenOptionen _LGOptionen;
    /// <summary>
    /// Label texts for the day-offset field, chosen by cbOpTag_SelectedIndexChanged. The designer
    /// also uses Aufnahmetag as the label's starting text.
    /// </summary>
    private const string Aufnahmetag = "Aufnahmetag + X Tage";
    private const string Etnlassungstag = "Entlassungstag - X Tage";
    /// <summary>
    /// Colour picked for week blocks. It is shown on btnFarbeWechseln and saved as an HTML colour
    /// string by OptionenSpeichern.
    /// </summary>
    private Color _blockFarbe;
    /// <summary>
    /// Selection cbMerkmalBe had before its list opened; cbMerkmalBe_DropDownClosed puts it back
    /// when nothing was picked.
    /// </summary>
    private int _dropDownMerkmalBeIndex;
    /// <summary>
    /// Selection of each Items-filled box before its list opened, restored if the list closes without a pick.
    /// </summary>
    private readonly Dictionary<ComboBox, int> _dropDownIndex = new Dictionary<ComboBox, int>();

    #endregion Private Felder

    #region Constructor

    /// <summary>
    /// mainForm must not be null, since its IsTK flag is read before any control exists. isGrouper
    /// only decides whether the grouping-related controls are visible.
    /// </summary>
    public Optionen(EnumOptionen enumOptionen, EnumVariante enumVariante, bool isGrouper, MainForm mainForm, bool isCoCheck)
    {
      _mainForm = mainForm;
      _isCoCheck = isCoCheck;
      _enumOptionen = enumOptionen;
      _enumVariante = enumVariante;
      // Write permission on the DrgParam folder is passed to every connection view, including the
      // QS ones.
      var canEditReg = Schreibrechte.HatOrdnerSchreibrechte(Konstanten.DrgParam);

      // Die Db Daten übergeben
      _dbGetDrgTmp = new Datenbank(
        Konfigurationen.Optionen.Datenbanken.GetDrgDaten.ConnectionString, EnumDatenbank.GetDrg, true);
      _dbStammTmp = new Datenbank(
        Konfigurationen.Optionen.Datenbanken.StammDaten.ConnectionString, EnumDatenbank.Stammdaten, true);
      _dbFalldatenTmp = new Datenbank(
        Konfigurationen.Optionen.Datenbanken.FallDaten.ConnectionString, EnumDatenbank.Falldaten, true);

      // Each view gets the scratch Datenbank object itself. DatenbankoptionenSpeichern later reads
      // ConnectionString and Datenbankname back from these same objects, so edits made in a view
      // reach the configuration only through them.
      _verbindungGetDrg = new DatenbankOptionen(_dbGetDrgTmp, canEditReg);
      _verbindungStammdaten = new DatenbankOptionen(_dbStammTmp, canEditReg);
      _verbindungFalldaten = new DatenbankOptionen(_dbFalldatenTmp, canEditReg);

      // The QS connections exist only for the TK variant; without it the QS fields stay null and
      // every later use is behind the same check.
      if (_mainForm.IsTK)
      {
        _dbGetDrgTmpQs = new Datenbank(
          Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs.ConnectionString, EnumDatenbank.GetDrg, true);
        _dbStammTmpQs = new Datenbank(
          Konfigurationen.Optionen.Datenbanken.StammDatenQs.ConnectionString, EnumDatenbank.Stammdaten, true);

        _verbindungGetDrgQs = new DatenbankOptionen(_dbGetDrgTmpQs, canEditReg);
        _verbindungStammdatenQs = new DatenbankOptionen(_dbStammTmpQs, canEditReg);
      }

      // The order below matters. Controls must exist before the combo boxes are bound. The boxes
      // must be bound and filled before OptionenLaden sets their indexes. The views must exist
      // before they are placed into panels.
      InitializeComponent();
      InitializeComboBoxes();
      // Removes by position, relying on the designer tab order in which position 1 is the
      // hospital-data tab.
      RemoveKrankenhausTab();
      PrüfeLeistungsgruppenFunktionalität();
      FillComboBoxes();
      InitCheckBoxenVisible(isGrouper);
      OptionenLaden();
      VerbindungsViewsHinzufuegen();
      InitKeyDownEvents();
      TkVarianteAnzeigenVerstecken();
      // Runs after InitCheckBoxenVisible, so the Plus variant hides cbErfEntgelte and cbGrpErg
      // even when isGrouper made them visible.
      IsPlusVariante();
      IsCoCheck();

      // Colours are applied last, once the connection views and the Leistungsgruppen view have
      // been added to the form.
      FarbenFunktion.FarbenSetzen(Funktionen.GetAllControls(this), null, false);
    }
    #endregion Constructor

    #region CheckBoxenVisible

    /// <summary>
    /// Hides the grouping-related controls when the dialog is opened outside the grouper.
    /// </summary>
    private void InitCheckBoxenVisible(bool isGrouper)
    {
      cbGrpErg.Visible = isGrouper;
      cbGruppierenAbfrage.Visible = isGrouper;
      lbGrpV.Visible = isGrouper;
      cbOGrouperVersion.Visible = isGrouper;
      cbMorbi.Visible = isGrouper;
      cbLG.Visible = isGrouper;
    }

    #endregion

    ///<summary>
    /// Wenn die VariableQs nicht vorhanden ist, wird der View für die View Datenbanken entfernt
    /// </summary>
    private void TkVarianteAnzeigenVerstecken()
    {
      // Without the TK variant, the QS tabs and the panel holding cbUseQs are removed, and the
      // form shrinks by that panel's height.
      if (_mainForm.IsTK == false)
      {
        // Read before collapsing, so the form can shrink by the space the panel used.
        var tabhoehe = splitContainerDb.Panel2.Height;
        splitContainerDb.Panel2Collapsed = true;
        // Looked up by TabPage name, so renaming these pages in the designer would leave them in
        // place.
        tabControlDatenbank.TabPages.Remove(tabControlDatenbank.TabPages["TabGetDrgQs"]);
        tabControlDatenbank.TabPages.Remove(tabControlDatenbank.TabPages["TabStammdatenQs"]);

        Height = Height - tabhoehe;
      }
    }

    private void IsPlusVariante()
    {
      if (_mainForm.IsPlus())
      {
        cbErfEntgelte.Visible = false;
        cbGrpErg.Visible = false;
      }
    }

    /// <summary>
    /// Shows the history check box only in the CoCheck variant.
    /// </summary>
    private void IsCoCheck()
    {
      if (_isCoCheck)
      {
        cbCoCheckHist.Visible = true;
      }
      else
      {
        cbCoCheckHist.Visible = false;
      }
    }

    private void RemoveKrankenhausTab()
    {
      // Position 1 is OptionenTab2, the hospital-data tab, because the designer adds the tabs in
      // the order Einstellungen, Krankenhausdaten, Datenbank, Leistungsgruppen.
      if (_enumVariante != EnumVariante.Krankenhaus)
      {
        OptionenTabControl.TabPages.RemoveAt(1);
      }
    }

    private void InitKeyDownEvents()
    {
      // Only these eight boxes get the Leave handler; the Intensiv, Standort and Behandlungsplatz
      // boxes do not.
      foreach (TextBox tb in new[] { tbIK, tbName, tbEMail, tbBetten, tbBPflV, tbFaelle, tbCaseMix, tbErloes })
      {
        tb.Leave += TextBox_Leave;
      }
    }

    private void TextBox_Leave(object sender, EventArgs e)
    {
      var textbox = sender as TextBox;
      // When focus leaves the box, its text is replaced with the result of
      // MainAnzeigeFunktionen.TrimmTrennzeichen.
      if (textbox != null) textbox.Text = MainAnzeigeFunktionen.TrimmTrennzeichen(textbox.Text);
    }

    #region FillComboboxes

    /// <summary>
    /// Befüllt die Comboboxes mit den Daten von den Datatables aus der Könfiguration
    /// </summary>
    private void FillComboBoxes()
    {
      try
      {
        // The department list is filled only for the hospital variant, the only one that keeps
        // cbOSFabt.
        if (_enumVariante == EnumVariante.Krankenhaus)
        {
          foreach (DataRow dr in Konfigurationen.ComboboxItems.Tables["tblAbteilung"].Rows)
          {
            // Item text is column 0, four spaces, then column 1. cbOSFabt_Format later cuts off
            // the first eight characters for the closed box.
            cbOSFabt.Items.Add(dr[0] + "    " + dr[1]);
          }
        }

        foreach (DataRow dr in Konfigurationen.ComboboxItems.Tables["tblAbteilungTyp"].Rows)
        {
          // Item text is column 0, three spaces, then column 1. cbOFTYP_Format shows only its
          // first two characters when the box is closed.
          cbOFTYP.Items.Add(dr[0] + "   " + dr[1]);
        }

        foreach (DataRow dr in Konfigurationen.ComboboxItems.Tables["tblGrouperVersion"].Rows)
        {
          // Column 1 comes first, and its form sets the padding so column 0 lines up in the open
          // list. Values containing a slash or starting with AUF get seven spaces, those starting
          // with 1.0 get fifteen, and all others twelve.
          if (dr[1].ToString().Contains('/')) cbOGrouperVersion.Items.Add(dr[1] + "       " + dr[0]);
          else if (dr[1].ToString().StartsWith("AUF")) cbOGrouperVersion.Items.Add(dr[1] + "       " + dr[0]);
          else if (dr[1].ToString().StartsWith("1.0")) cbOGrouperVersion.Items.Add(dr[1] + "               " + dr[0]);
          else cbOGrouperVersion.Items.Add(dr[1] + "            " + dr[0]);
        }

        // Bound only once, so an already filled list is not replaced.
        if (cboTracelevel.Items.Count == 0) cboTracelevel.DataSource = Messaging.GetTraceLevels();
      }
      catch (Exception ex)
      {
        // Errors are logged and shown, and construction goes on with whatever was filled so far.
        Messaging.HandleError(ex);
        MessageBox.Show(
          $"Es ist ein Fehler beim befüllen der Comboboxen aufgetreten{Environment.NewLine}{Environment.NewLine}Details: {ex.Message}",
          $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion FillComboboxes

    #region InitComboBoxes

    /// <summary>
    /// Binds an enum type as a list of Description/Value pairs ordered by enum value. A member
    /// without a DescriptionAttribute gets a null description through the null-conditional access.
    /// </summary>
    private void SetDataSource(ComboBox cb, Type type)
    {
      cb.DisplayMember = "Description";
      cb.ValueMember = "Value";
      cb.DataSource = Enum.GetValues(type).Cast<Enum>().Select(value => new { Description = ((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)))?.Description, Value = value }).OrderBy(item => item.Value).ToList();
    }

    /// <summary>
    /// Initialisiert die Comboboxes für die Auswahl
    /// </summary>
    private void InitializeComboBoxes()
    {
      ComboBox[] combobox;
      // Hospital type and carrier are bound to enums only in the hospital variant; in the others
      // both boxes stay unbound.
      if (_enumVariante == EnumVariante.Krankenhaus)
      {
        // Krankenhausvariante
        SetDataSource(cbOArtKH, typeof(EnumKrankenhausArt));
        SetDataSource(cbOTraegerKH, typeof(EnumKrankenhausTraeger));
        // These boxes are filled through Items, so the shared drop-down handlers save and restore
        // their selection around the open list.
        combobox = new[] { cbOGrouperVersion, cbOFTYP, cbOSFabt };
      }
      else
      {
        combobox = new[] { cbOGrouperVersion, cbOFTYP };
      }

      foreach (var item in combobox)
      {
        item.SelectedIndexChanged += comboBox_SelectedIndexChanged;
        item.DropDown += comboBox_DropDown;
        item.DropDownClosed += comboBox_DropDownClosed;
      }

      // cbOpTag is bound here, before OptionenLaden sets its SelectedIndex and so fires
      // cbOpTag_SelectedIndexChanged.
      cbOpTag.DisplayMember = "Description";
      cbOpTag.ValueMember = "Value";
      cbOpTag.DataSource = Enum.GetValues(typeof(EnumOpTagVorbelegen)).Cast<Enum>().Select(value => new { Description = ((DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute))).Description, Value = value }).OrderBy(item => item.Value).ToList();
    }

    private void comboBox_DropDownClosed(object sender, EventArgs e)
    {
      var combobox = (ComboBox)sender;
      // If the list closes with no pick, the index saved on DropDown is restored. Formatting is
      // then switched back on, so the closed box shows the short text again.
      if (combobox.SelectedIndex == -1 && _dropDownIndex.TryGetValue(combobox, out var index)) combobox.SelectedIndex = index;
      combobox.FormattingEnabled = true;
    }

    private void comboBox_DropDown(object sender, EventArgs e)
    {
      var combobox = (ComboBox)sender;
      // All three boxes wired to this handler are filled through Items, so this branch runs for
      // each of them.
      if (combobox.DataSource == null)
      {
        _dropDownIndex[combobox] = combobox.SelectedIndex;
        combobox.SelectedIndex = -1;
      }
      // With formatting off the Format event is not raised, so the open list shows the full item
      // texts.
      combobox.FormattingEnabled = false;
    }

    private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Moves focus off the combo box to the tab control after every selection change, including
      // those made by OptionenLaden.
      this.OptionenTabControl.Focus();
    }
    

    private void cbOGrouperVersion_Format(object sender, ListControlConvertEventArgs e)
    {
      // The closed box shows only the first seven characters of the item, which starts with the
      // column 1 version text.
      e.Value = e.Value.ToString().Substring(0, 7);
    }

    private void cbOFTYP_Format(object sender, ListControlConvertEventArgs e)
    {
      // The closed box shows the first two characters, which is column 0 when that column is two
      // characters long.
      e.Value = e.Value.ToString().Substring(0, 2);
    }

    private void cbOSFabt_Format(object sender, ListControlConvertEventArgs e)
    {
      // Skips the first eight characters. With a four-character column 0 followed by four spaces,
      // only the department name remains.
      e.Value = e.Value.ToString().Substring(8);
    }



    #endregion InitializeComboBoxes

    #region btnClick

    /// <summary>
    /// Button Abbrechen. Schließt das Fenster ohne etwas zu speichern
    /// </summary>
    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      // Closes without writing to Konfigurationen. A trace level picked in this dialog was already
      // applied through Messaging.SetTraceLevel and stays in effect.
      Close();
    }

    /// <summary>
    /// Schließt das Fenster und speichert die Optionen
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      // General options are written first and stay written even if the database step below fails
      // and keeps the dialog open.
      OptionenSpeichern();
      // Closes only when every checked database connection was stored.
      if (DatenbankoptionenSpeichern()) Close();
    }

    /// <summary>
    /// Wird genutzt um die Texteingaben in der Optionsoberfläche in den Einstellung zu Speichern
    /// </summary>
    private void OptionenSpeichern()
    {
      try
      {
        if ((Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren && cbGruppierenAbfrage.Checked == false) ||
          (Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren == false && cbGruppierenAbfrage.Checked))
        {
          _mainForm.ClearDSFallsuche(false);
        }

        // Combo box selections are stored as indexes, not values, so they depend on the item order
        // of the lists filled above.
        Konfigurationen.Optionen.Tracelevel = cboTracelevel.SelectedIndex;
        Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = cbShow21FilterDialog.Checked;

        Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp = cbOFTYP.SelectedIndex;
        Konfigurationen.Optionen.Einstellungen.GrouperVersion = cbOGrouperVersion.SelectedIndex;
        Funktionen.StandardGrouperVersionFestlegenFuerP21(cbOGrouperVersion.Text);
        Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden = cbOpsWochenblock.Checked;
        Konfigurationen.Optionen.Einstellungen.MorbiVerwenden = cbMorbi.Checked;
        Konfigurationen.Optionen.Einstellungen.LGVerwenden = cbLG.Checked;
        Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen = cbSaveDia.Checked;
        Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen = cbPrint.Checked;
        Konfigurationen.Optionen.Einstellungen.GrpGruppieren = cbGrpErg.Checked;
        // Stored as an HTML colour string, the format OptionenLaden reads back with
        // ColorTranslator.FromHtml.
        Konfigurationen.Optionen.Einstellungen.WochenblockFarbe = ColorTranslator.ToHtml(_blockFarbe);
        Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren = cbGruppierenAbfrage.Checked;
        Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen = cbIcdOpsAnzeigemodus.Checked;
        Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen = cbOpTag.SelectedIndex;
        Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus = (int) nudOpTagePlus.Value;
        Konfigurationen.Optionen.Einstellungen.RToB = cbRTob.Checked;
        Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben = cbErfEntgelte.Checked;
        Konfigurationen.CoCheckOptionen.Historie = cbCoCheckHist.Checked;

        // Hospital data is written only in the hospital variant, whose controls were loaded from
        // the same fields.
        if (_enumVariante == EnumVariante.Krankenhaus)
        {
          Konfigurationen.Optionen.Krankenhausdaten.ArtKh = cbOArtKH.SelectedIndex;
          Konfigurationen.Optionen.Krankenhausdaten.TraegerKh = cbOTraegerKH.SelectedIndex;
          Konfigurationen.Optionen.Krankenhausdaten.StandartFab = cbOSFabt.SelectedIndex;
          Konfigurationen.Optionen.Krankenhausdaten.VersorgungspflichtPsy = cbRVPSY.Checked;
          Konfigurationen.Optionen.Krankenhausdaten.Ik = tbIK.Text;
          Konfigurationen.Optionen.Krankenhausdaten.Name = tbName.Text;
          Konfigurationen.Optionen.Krankenhausdaten.EMail = tbEMail.Text;
          Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten = tbBetten.Text;
          Konfigurationen.Optionen.Krankenhausdaten.BpflV = tbBPflV.Text;
          Konfigurationen.Optionen.Krankenhausdaten.VereinbarungFaelle = tbFaelle.Text;
          Konfigurationen.Optionen.Krankenhausdaten.Casemix = tbCaseMix.Text;
          Konfigurationen.Optionen.Krankenhausdaten.Erlösausgleich = tbErloes.Text;
          Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg = tbIntensivDrg.Text;
          Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy = tbIntensivPsy.Text;
          Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr = tbKhStandortNr.Text;
          Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzeDrg = tbBehandlungsplatzDrg.Text;
          Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzePepp = tbBehandlungsplatzPepp.Text;
          Konfigurationen.Optionen.Krankenhausdaten.MerkmalBesondereEinrichtung = cbMerkmalBe.SelectedIndex;
        }

        //Leistungsgruppen Einstellungen
        if (_LGOptionen != null)
        {
          // Systematik and Systemjahr are overwritten only when a value is selected. The index of
          // the determining department is always written, -1 included.
          if (_LGOptionen.chkSystematik.SelectedItem != null)
            Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik = _LGOptionen.chkSystematik.SelectedItem.ToString();
          if (_LGOptionen.chkSystemjahr.SelectedItem != null)
            Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr = _LGOptionen.chkSystemjahr.SelectedItem.ToString();
          Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT = _LGOptionen.cbBestimmendeFab.SelectedIndex;
        }
        if (_mainForm.IsTK)
        {
          // Qs is set only in the TK variant, where cbUseQs is visible.
          Konfigurationen.Optionen.Datenbanken.Qs = cbUseQs.Checked;
        }
      }
      catch (Exception ex)
      {
        // An exception stops the remaining assignments, while those already made stay in
        // Konfigurationen. btnOK_Click still goes on to the database step.
        Messaging.HandleError(ex);
        MessageBox.Show("Beim Speichern der Optionen ist ein Fehler aufgetreten!" + Environment.NewLine + Environment.NewLine + $"Details: {ex.Message}", $"{Konfigurationen.GetDrgNameUndVersion}",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Tests each scratch connection and replaces the configured Datenbank with a new one built
    /// from it, in the order GetDrg, Stammdaten, Falldaten and, for TK, the two QS databases. It
    /// returns false to keep the dialog open; connections stored before the failing step stay
    /// stored.
    /// </summary>
    private bool DatenbankoptionenSpeichern()
    {
      try
      {
        // When GetDrg cannot be opened, Yes switches to the SQLite file getdrg.db3 in the DrgParam
        // folder. No or Cancel returns without touching the later connections.
        if (_dbGetDrgTmp.TestOpenDataBase() == false)
        {
          if (
            MessageBox.Show("Die Verbindung zur GetDRG Datenbank kann nicht hergestellt werden." + Environment.NewLine +
                            "Soll die Standarddatenbank getdrg.mdb verwendet werden?", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.YesNoCancel,
              MessageBoxIcon.Warning) ==
            DialogResult.Yes)
          {
            // The fallback is described by provider and file name rather than by a connection
            // string.
            Konfigurationen.Optionen.Datenbanken.GetDrgDaten = new Datenbank(EnumDatenbank.GetDrg, true)
            {
              Provider = EnumProvider.Sqlite.GetDescription(),
              Datenbankname = Path.Combine(Konstanten.DrgParam, "getdrg.db3")
            };
          }
          else return false;
        }
        else
        {
          Konfigurationen.Optionen.Datenbanken.GetDrgDaten = new Datenbank(
            _dbGetDrgTmp.ConnectionString, EnumDatenbank.GetDrg, true);
        }

        // Same choice for Stammdaten, falling back to stamm.db3 in the same folder.
        if (_dbStammTmp.TestOpenDataBase() == false)
        {
          if (MessageBox.Show("Die Verbindung zur Stammdaten Datenbank kann nicht hergestellt werden." + Environment.NewLine + "Soll die Standarddatenbank stamm.mdb verwendet werden?", $"{Konfigurationen.GetDrgNameUndVersion}",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
          {
            Konfigurationen.Optionen.Datenbanken.StammDaten = new Datenbank(EnumDatenbank.Stammdaten, true)
            {
              Provider = EnumProvider.Sqlite.GetDescription(),
              Datenbankname = Path.Combine(Konstanten.DrgParam, "stamm.db3")
            };
          }
          else return false;
        }
        else
        {
          Konfigurationen.Optionen.Datenbanken.StammDaten = new Datenbank(
            _dbStammTmp.ConnectionString, EnumDatenbank.Stammdaten, true);
        }

        // Falldaten never blocks saving. If a database name is set but cannot be opened, an empty
        // Falldaten Datenbank is stored. With no name, the connection string is copied as it is.
        if (!string.IsNullOrEmpty(_dbFalldatenTmp.Datenbankname))
        {
          if (_dbFalldatenTmp.TestOpenDataBase())
          {
            Konfigurationen.Optionen.Datenbanken.FallDaten = new Datenbank(
              _dbFalldatenTmp.ConnectionString, EnumDatenbank.Falldaten, true);
          }
          else
          {
            Konfigurationen.Optionen.Datenbanken.FallDaten =
              new Datenbank(EnumDatenbank.Falldaten, true);
          }
        }
        else
        {
          Konfigurationen.Optionen.Datenbanken.FallDaten = new Datenbank(
            _dbFalldatenTmp.ConnectionString, EnumDatenbank.Falldaten, true);
        }

        if (_mainForm.IsTK)
        {
          // A QS connection is checked when it has a connection string or QS use is switched on.
          // If it cannot be opened, the user is told and saving stops.
          if (!string.IsNullOrEmpty(_dbGetDrgTmpQs.ConnectionString) || cbUseQs.Checked)
          {
            if (_dbGetDrgTmpQs.TestOpenDataBase())
            {
              Konfigurationen.Optionen.Datenbanken.GetDrgDatenQs = new Datenbank(
                _dbGetDrgTmpQs.ConnectionString, EnumDatenbank.GetDrg, true);
            }
            else
            {
              MessageBox.Show("Die Verbindung zur GetDRG QS-Datenbank kann nicht hergestellt werden." + Environment.NewLine +
                              "Bitte tragen Sie eine gültige Datenbankverbindung ein.", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return false;
            }
          }

          if (!string.IsNullOrEmpty(_dbStammTmpQs.ConnectionString) || cbUseQs.Checked)
          {
            if (_dbStammTmpQs.TestOpenDataBase())
            {
              Konfigurationen.Optionen.Datenbanken.StammDatenQs = new Datenbank(
                _dbStammTmpQs.ConnectionString, EnumDatenbank.Stammdaten, true);
            }
            else
            {
              MessageBox.Show("Die Verbindung zur Stammdaten QS-Datenbank kann nicht hergestellt werden." + Environment.NewLine +
                              "Bitte tragen Sie eine gültige Datenbankverbindung ein.", $"{Konfigurationen.GetDrgNameUndVersion}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return false;
            }
          }
        }

        // Reached only when every checked connection was stored.
        return true;
      }
      catch (Exception ex)
      {
        Messaging.HandleError(ex);
        MessageBox.Show(
          $@"Beim speichern der Datenbankverbindungen ist ein Fehler aufgetreten.{Environment.NewLine}{Environment.NewLine}Details: {ex.Message}", $@"{Konfigurationen.GetDrgNameUndVersion}",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Any exception keeps the dialog open.
        return false;
      }
    }

    #endregion btnClick

    #region LadeOptionen

    /// <summary>
    /// Mirrors OptionenSpeichern, setting each control from its stored value. Setting SelectedIndex
    /// fires the change handlers, so loading applies the trace level and updates the OP-day label
    /// and field.
    /// </summary>
    private void OptionenLaden()
    {
      try
      {
        // An exception, such as an index outside a box's items, stops loading the remaining
        // values.
        cboTracelevel.SelectedIndex = Konfigurationen.Optionen.Tracelevel;

        cbOFTYP.SelectedIndex = Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp;
        cbOGrouperVersion.SelectedIndex = Konfigurationen.Optionen.Einstellungen.GrouperVersion;
        cbOpsWochenblock.Checked = Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden;
        cbMorbi.Checked = Konfigurationen.Optionen.Einstellungen.MorbiVerwenden;
        cbSaveDia.Checked = Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen;
        cbPrint.Checked = Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen;
        cbGrpErg.Checked = Konfigurationen.Optionen.Einstellungen.GrpGruppieren;
        cbGruppierenAbfrage.Checked = Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren;
        cbIcdOpsAnzeigemodus.Checked = Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen;
        SetFarbe(ColorTranslator.FromHtml(Konfigurationen.Optionen.Einstellungen.WochenblockFarbe));
        cbOpTag.SelectedIndex = Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen;
        // NumericUpDown throws for a value outside its Minimum and Maximum, which lands in the
        // catch below.
        nudOpTagePlus.Value = Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus;
        cbRTob.Checked = Konfigurationen.Optionen.Einstellungen.RToB;
        cbErfEntgelte.Checked = Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben;
        cbShow21FilterDialog.Checked = Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen;
        cbCoCheckHist.Checked = Konfigurationen.CoCheckOptionen.Historie;

        if (_enumVariante == EnumVariante.Krankenhaus)
        {
          cbOArtKH.SelectedIndex = Konfigurationen.Optionen.Krankenhausdaten.ArtKh;
          cbOTraegerKH.SelectedIndex = Konfigurationen.Optionen.Krankenhausdaten.TraegerKh;
          cbOSFabt.SelectedIndex = Konfigurationen.Optionen.Krankenhausdaten.StandartFab;
          cbRVPSY.Checked = Konfigurationen.Optionen.Krankenhausdaten.VersorgungspflichtPsy;
          tbIK.Text = Konfigurationen.Optionen.Krankenhausdaten.Ik;
          tbName.Text = Konfigurationen.Optionen.Krankenhausdaten.Name;
          tbEMail.Text = Konfigurationen.Optionen.Krankenhausdaten.EMail;
          tbBetten.Text = Konfigurationen.Optionen.Krankenhausdaten.AnzahlBetten;
          tbBPflV.Text = Konfigurationen.Optionen.Krankenhausdaten.BpflV;
          tbFaelle.Text = Konfigurationen.Optionen.Krankenhausdaten.VereinbarungFaelle;
          tbCaseMix.Text = Konfigurationen.Optionen.Krankenhausdaten.Casemix;
          tbErloes.Text = Konfigurationen.Optionen.Krankenhausdaten.Erlösausgleich;
          tbIntensivDrg.Text = Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenDrg;
          tbIntensivPsy.Text = Konfigurationen.Optionen.Krankenhausdaten.IntensivBettenPsy;
          tbKhStandortNr.Text = Konfigurationen.Optionen.Krankenhausdaten.KhStandortNr;
          tbBehandlungsplatzDrg.Text = Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzeDrg;
          tbBehandlungsplatzPepp.Text = Konfigurationen.Optionen.Krankenhausdaten.BehandlungsplaetzePepp;
          cbMerkmalBe.SelectedIndex = Konfigurationen.Optionen.Krankenhausdaten.MerkmalBesondereEinrichtung;
        }

        if (_mainForm.IsTK)
        {
          cbUseQs.Checked = Konfigurationen.Optionen.Datenbanken.Qs;
        }

        // Runs last and returns early when Leistungsgruppen are not activated.
        LeistungsgruppenAnzeigen();
      }
      catch (Exception ex)
      {
        Messaging.HandleError(ex);
        MessageBox.Show(
          $@"Beim Laden der Optionen ist ein Fehler aufgetreten!{Environment.NewLine}{Environment.NewLine}Details: {ex.Message}", $@"{Konfigurationen.GetDrgNameUndVersion}",
          MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void LeistungsgruppenAnzeigen()
    {
      // Without activation, cbLG keeps its designer state and the view is never created.
      if (Konfigurationen.Optionen.Einstellungen.LGAktiviert == false) return;
      cbLG.Checked = Konfigurationen.Optionen.Einstellungen.LGVerwenden;

      // The view is created once and added to the panel once, so repeated calls do not duplicate
      // it.
      if (_LGOptionen == null)
        _LGOptionen = new LeistungsgruppenOptionen(_mainForm.StammStammdaten);

      if (panelLG.Controls.Contains(_LGOptionen) == false)
      {
        panelLG.Controls.Add(_LGOptionen);
        _LGOptionen.Dock = DockStyle.Fill;
        _LGOptionen.BringToFront();
        _LGOptionen.Show();
      }
    }

    #endregion LadeOptionen

    private void cboTracelevel_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Applies the level at once. -1 occurs while the list has no selection.
      if (cboTracelevel.SelectedIndex > -1) Messaging.SetTraceLevel(cboTracelevel.SelectedIndex);
    }

    //FarbenWechseln...
    private void btnFarbeWechseln_Click(object sender, EventArgs e)
    {
      // The colour is taken over only when the dialog is confirmed.
      if (colorDialog.ShowDialog() == DialogResult.OK)
      {
        SetFarbe(colorDialog.Color);
      }
    }

    /// <summary>
    /// Keeps the button colours and _blockFarbe in step. OptionenSpeichern saves only _blockFarbe.
    /// </summary>
    private void SetFarbe(Color color)
    {
      btnFarbeWechseln.FlatAppearance.BorderColor = color;
      btnFarbeWechseln.BackColor = color;
      _blockFarbe = color;
    }

    private void Optionen_Load(object sender, EventArgs e)
    {
      this.Text = $"{Konfigurationen.GetDrgNameUndVersion}" + " - Optionen";
      // The enum value is used directly as a tab position, counted after RemoveKrankenhausTab and
      // PrüfeLeistungsgruppenFunktionalität removed tabs. Outside the hospital variant, position 1
      // is the database tab.
      OptionenTabControl.SelectedIndex = (int) _enumOptionen;
    }

    /// <summary>
    /// Places each connection view so it fills its panel. The QS views exist and are placed only in
    /// the TK variant.
    /// </summary>
    private void VerbindungsViewsHinzufuegen()
    {
      panelGetDrg.Controls.Add(_verbindungGetDrg);
      _verbindungGetDrg.Dock = DockStyle.Fill;
      _verbindungGetDrg.BringToFront();

      panelStammdaten.Controls.Add(_verbindungStammdaten);
      _verbindungStammdaten.Dock = DockStyle.Fill;
      _verbindungStammdaten.BringToFront();

      panelFalldaten.Controls.Add(_verbindungFalldaten);
      _verbindungFalldaten.Dock = DockStyle.Fill;
      _verbindungFalldaten.BringToFront();

      if (_mainForm.IsTK)
      {
        panelGetDrgQs.Controls.Add(_verbindungGetDrgQs);
        _verbindungGetDrgQs.Dock = DockStyle.Fill;
        _verbindungGetDrgQs.BringToFront();

        panelStammQs.Controls.Add(_verbindungStammdatenQs);
        _verbindungStammdatenQs.Dock = DockStyle.Fill;
        _verbindungStammdatenQs.BringToFront();
      }
    }
    
    private void cbOArtKH_Format(object sender, ListControlConvertEventArgs e)
    {
      // The closed box shows the enum description without its first two characters.
      e.Value = e.Value.ToString().Substring(2);
    }

    private void cbOArtKH_DropDown(object sender, EventArgs e)
    {
      // Turns formatting off so the open list shows full descriptions. cbOArtKH_Validated turns it
      // back on once focus leaves and validation passes.
      this.cbOArtKH.FormattingEnabled = false;
    }

    private void cbOArtKH_Validated(object sender, EventArgs e)
    {
      this.cbOArtKH.FormattingEnabled = true;
    }

    private void cbOTraegerKH_Format(object sender, ListControlConvertEventArgs e)
    {
      // Same two-character cut as cbOArtKH_Format.
      e.Value = e.Value.ToString().Substring(2);
    }

    private void cbOTraegerKH_DropDown(object sender, EventArgs e)
    {
      this.cbOTraegerKH.FormattingEnabled = false;
    }

    private void cbOTraegerKH_Validated(object sender, EventArgs e)
    {
      this.cbOTraegerKH.FormattingEnabled = true;
    }
    

    private void cbOpTag_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedValue holds the enum value bound in InitializeComboBoxes. Only admission day or
      // discharge day enables the day count and sets its label. Any other choice disables the
      // field and leaves the label text as it was.
      if ((EnumOpTagVorbelegen)cbOpTag.SelectedValue == EnumOpTagVorbelegen.Aufnahmtag)
      {
        lbOpTagePlus.Text = Aufnahmetag;
        nudOpTagePlus.Enabled = true;
      }
      else if ((EnumOpTagVorbelegen)cbOpTag.SelectedValue == EnumOpTagVorbelegen.Entlassungstag)
      {
        lbOpTagePlus.Text = Etnlassungstag;
        nudOpTagePlus.Enabled = true;
      }
      else nudOpTagePlus.Enabled = false;
    }

    private void tbKhStandortNr_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Drops every typed character that is neither a digit nor a control key such as backspace.
      // With MaxLength 9, the field holds up to nine digits.
      if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
      {
        e.Handled = true;
      }
    }

    private void btnDruckenEigenschaften_Click(object sender, EventArgs e)
    {
      // Passes the current, not yet saved state of cbPrint.
      var druckInfoAnzeige = new ErweiterteOptionen.DruckInfoAnzeige(_isCoCheck, _mainForm.IsPlus(), true, cbPrint.Checked);
      druckInfoAnzeige.ShowDialog();
    }

    private void cbMerkmalBe_DropDown(object sender, EventArgs e)
    {
      // Saves and clears the selection so a list closed without a pick can be detected. Formatting
      // is turned off so the open list shows full texts.
      _dropDownMerkmalBeIndex = cbMerkmalBe.SelectedIndex;
      cbMerkmalBe.SelectedIndex = -1;
      cbMerkmalBe.FormattingEnabled = false;
    }

    private void cbMerkmalBe_DropDownClosed(object sender, EventArgs e)
    {
      // Wenn die Combobox geschlossen wird, ohne dass ein Eintrag gewählt wurde, wird die Combobox auf den alten Wert zurückgesetzt.

      if (cbMerkmalBe.SelectedIndex == -1)
      {
        cbMerkmalBe.SelectedIndex = _dropDownMerkmalBeIndex;
      }
      cbMerkmalBe.FormattingEnabled = true;
      // After the list closes, focus moves to the form.
      this.Focus();
    }

    private void cbMerkmalBe_Format(object sender, ListControlConvertEventArgs e)
    {
      // Shows only the leading digit of each item, trimmed: "1 - Für das gesamte Krankenhaus"
      // becomes "1".
      e.Value = e.Value.ToString().Substring(0, 1);
      e.Value = ((string)e.Value).Trim();
    }

    /// <summary>
    /// With the tab removed here, LeistungsgruppenAnzeigen returns early and _LGOptionen stays
    /// null.
    /// </summary>
    private void PrüfeLeistungsgruppenFunktionalität()
    {
      if (!Konfigurationen.Optionen.Einstellungen.LGAktiviert)
      {
        this.OptionenTabControl.TabPages.Remove(tabLG);
      }
    }

    #region Designer

    /// <summary>
    /// Designer container; while it is null, Dispose only calls the base.
    /// </summary>
    private IContainer components = null;
    private TabControl OptionenTabControl;
    private TabPage OptionenTab2;
    private TabPage OptionenTab1;
    private Button btnAbbrechen;
    private Button btnOK;
    private CheckBox cbRVPSY;
    private ComboBox cbOSFabt;
    private Label lbFabtyp;
    private TextBox tbCaseMix;
    private TextBox tbBPflV;
    private Label lbCasemix;
    private Label lbBPflV;
    private TextBox tbErloes;
    private TextBox tbFaelle;
    private TextBox tbBetten;
    private Label lbErloes;
    private Label lbFaelle;
    private Label lbBetten;
    private ComboBox cbOTraegerKH;
    private ComboBox cbOArtKH;
    private TextBox tbEMail;
    private TextBox tbName;
    private Label lbKHTraeger;
    private Label lbKHArt;
    private Label lbEMail;
    private Label lbName;
    private Label lbIK;
    private TextBox tbIK;
    private GroupBox groupBox1;
    private ComboBox cbOFTYP;
    private ComboBox cbOGrouperVersion;
    private CheckBox cbSaveDia;
    private CheckBox cbPrint;
    private CheckBox cbMorbi;
    private Label lbGrpV;
    private Label lbFachabtTyp;
    private CheckBox cbGrpErg;
    private ComboBox cboTracelevel;
    private Label lblTracelevel;
    private CheckBox cbOpsWochenblock;
    private Button btnFarbeWechseln;
    private ColorDialog colorDialog;
    private TabPage Datenbankverbindungen;
    private TabControl tabControlDatenbank;
    private TabPage TabGetDrg;
    private TabPage TabStammdaten;
    private TabPage TabFalldaten;
    private Panel panelGetDrg;
    private Panel panelStammdaten;
    private Panel panelFalldaten;
    private CheckBox cbGruppierenAbfrage;
    private CheckBox cbIcdOpsAnzeigemodus;
    private Panel pBackground;
    private SplitContainer splitContainerDb;
    private CheckBox cbUseQs;
    private TabPage TabGetDrgQs;
    private TabPage TabStammdatenQs;
    private Panel panelGetDrgQs;
    private Panel panelStammQs;
    private ComboBox cbOpTag;
    private Label lbOpTag;
    private GroupBox groupBox2;
    private Label lbOpTagePlus;
    private NumericUpDown nudOpTagePlus;
    private CheckBox cbRTob;
    private TextBox tbIntensivPsy;
    private Label lbIntensivPsy;
    private TextBox tbIntensivDrg;
    private Label lbIntensivDrg;
    private TextBox tbKhStandortNr;
    private Label lbKhStandortNr;
    private CheckBox cbShow21FilterDialog;
    private CheckBox cbErfEntgelte;
    private Button btnDruckenEigenschaften;
    private TextBox tbBehandlungsplatzPepp;
    private Label lbBehandlungsplatzPepp;
    private TextBox tbBehandlungsplatzDrg;
    private Label lbBehandlungsplatzDrg;
    private Label lbMerkmalBe;
    private ComboBox cbMerkmalBe;
    private TabPage tabLG;
    private CheckBox cbLG;
    private Panel panelLG;
    private CheckBox cbCoCheckHist;

    /// <summary>
    /// Disposes the designer container only when disposing is true, then always calls the base
    /// form.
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
    /// The order of OptionenTabControl.Controls.Add fixes the tab positions that
    /// RemoveKrankenhausTab and Optionen_Load rely on. Page names such as TabGetDrgQs are what
    /// TkVarianteAnzeigenVerstecken looks up.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new Norbemex.Grouper.Properties.FormRessourcen(typeof(Optionen));
      this.OptionenTabControl = new TabControl();
      this.OptionenTab1 = new TabPage();
      this.groupBox1 = new GroupBox();
      this.btnDruckenEigenschaften = new Button();
      this.cbErfEntgelte = new CheckBox();
      this.cbShow21FilterDialog = new CheckBox();
      this.cbRTob = new CheckBox();
      this.groupBox2 = new GroupBox();
      this.lbOpTagePlus = new Label();
      this.nudOpTagePlus = new NumericUpDown();
      this.lbOpTag = new Label();
      this.cbOpTag = new ComboBox();
      this.cbIcdOpsAnzeigemodus = new CheckBox();
      this.cbGruppierenAbfrage = new CheckBox();
      this.btnFarbeWechseln = new Button();
      this.cbOpsWochenblock = new CheckBox();
      this.cbGrpErg = new CheckBox();
      this.cbOFTYP = new ComboBox();
      this.cbOGrouperVersion = new ComboBox();
      this.cbSaveDia = new CheckBox();
      this.cbPrint = new CheckBox();
      this.cbMorbi = new CheckBox();
      this.lbGrpV = new Label();
      this.lbFachabtTyp = new Label();
      this.OptionenTab2 = new TabPage();
      this.lbMerkmalBe = new Label();
      this.cbMerkmalBe = new ComboBox();
      this.tbBehandlungsplatzPepp = new TextBox();
      this.lbBehandlungsplatzPepp = new Label();
      this.tbBehandlungsplatzDrg = new TextBox();
      this.lbBehandlungsplatzDrg = new Label();
      this.tbKhStandortNr = new TextBox();
      this.lbKhStandortNr = new Label();
      this.tbIntensivPsy = new TextBox();
      this.lbIntensivPsy = new Label();
      this.tbIntensivDrg = new TextBox();
      this.lbIntensivDrg = new Label();
      this.cbRVPSY = new CheckBox();
      this.cbOSFabt = new ComboBox();
      this.lbFabtyp = new Label();
      this.tbCaseMix = new TextBox();
      this.tbBPflV = new TextBox();
      this.lbCasemix = new Label();
      this.lbBPflV = new Label();
      this.tbErloes = new TextBox();
      this.tbFaelle = new TextBox();
      this.tbBetten = new TextBox();
      this.lbErloes = new Label();
      this.lbFaelle = new Label();
      this.lbBetten = new Label();
      this.cbOTraegerKH = new ComboBox();
      this.cbOArtKH = new ComboBox();
      this.tbEMail = new TextBox();
      this.tbName = new TextBox();
      this.lbKHTraeger = new Label();
      this.lbKHArt = new Label();
      this.lbEMail = new Label();
      this.lbName = new Label();
      this.lbIK = new Label();
      this.tbIK = new TextBox();
      this.Datenbankverbindungen = new TabPage();
      this.splitContainerDb = new SplitContainer();
      this.tabControlDatenbank = new TabControl();
      this.TabGetDrg = new TabPage();
      this.panelGetDrg = new Panel();
      this.TabGetDrgQs = new TabPage();
      this.panelGetDrgQs = new Panel();
      this.TabStammdaten = new TabPage();
      this.panelStammdaten = new Panel();
      this.TabStammdatenQs = new TabPage();
      this.panelStammQs = new Panel();
      this.TabFalldaten = new TabPage();
      this.panelFalldaten = new Panel();
      this.cbUseQs = new CheckBox();
      this.tabLG = new TabPage();
      this.panelLG = new Panel();
      this.cbLG = new CheckBox();
      this.btnAbbrechen = new Button();
      this.btnOK = new Button();
      this.cboTracelevel = new ComboBox();
      this.lblTracelevel = new Label();
      this.colorDialog = new ColorDialog();
      this.pBackground = new Panel();
      this.cbCoCheckHist = new CheckBox();
      this.OptionenTabControl.SuspendLayout();
      this.OptionenTab1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((ISupportInitialize)this.nudOpTagePlus).BeginInit();
      this.OptionenTab2.SuspendLayout();
      this.Datenbankverbindungen.SuspendLayout();
      ((ISupportInitialize)this.splitContainerDb).BeginInit();
      this.splitContainerDb.Panel1.SuspendLayout();
      this.splitContainerDb.Panel2.SuspendLayout();
      this.splitContainerDb.SuspendLayout();
      this.tabControlDatenbank.SuspendLayout();
      this.TabGetDrg.SuspendLayout();
      this.TabGetDrgQs.SuspendLayout();
      this.TabStammdaten.SuspendLayout();
      this.TabStammdatenQs.SuspendLayout();
      this.TabFalldaten.SuspendLayout();
      this.tabLG.SuspendLayout();
      this.SuspendLayout();
      // 
      // OptionenTabControl
      // 
      this.OptionenTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.OptionenTabControl.Controls.Add(this.OptionenTab1);
      this.OptionenTabControl.Controls.Add(this.OptionenTab2);
      this.OptionenTabControl.Controls.Add(this.Datenbankverbindungen);
      this.OptionenTabControl.Controls.Add(this.tabLG);
      this.OptionenTabControl.Font = Properties.Settings.Default.ArialStandardBold;
      this.OptionenTabControl.Location = new Point(12, 10);
      this.OptionenTabControl.Name = "OptionenTabControl";
      this.OptionenTabControl.SelectedIndex = 0;
      this.OptionenTabControl.Size = new Size(759, 339);
      this.OptionenTabControl.TabIndex = 0;
      // 
      // OptionenTab1
      // 
      this.OptionenTab1.BackColor = SystemColors.Control;
      this.OptionenTab1.Controls.Add(this.groupBox1);
      this.OptionenTab1.Location = new Point(4, 24);
      this.OptionenTab1.Name = "OptionenTab1";
      this.OptionenTab1.Padding = new Padding(3);
      this.OptionenTab1.Size = new Size(751, 311);
      this.OptionenTab1.TabIndex = 1;
      this.OptionenTab1.Text = "Einstellungen";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.cbCoCheckHist);
      this.groupBox1.Controls.Add(this.btnDruckenEigenschaften);
      this.groupBox1.Controls.Add(this.cbErfEntgelte);
      this.groupBox1.Controls.Add(this.cbShow21FilterDialog);
      this.groupBox1.Controls.Add(this.cbRTob);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.cbIcdOpsAnzeigemodus);
      this.groupBox1.Controls.Add(this.cbGruppierenAbfrage);
      this.groupBox1.Controls.Add(this.btnFarbeWechseln);
      this.groupBox1.Controls.Add(this.cbOpsWochenblock);
      this.groupBox1.Controls.Add(this.cbGrpErg);
      this.groupBox1.Controls.Add(this.cbOFTYP);
      this.groupBox1.Controls.Add(this.cbOGrouperVersion);
      this.groupBox1.Controls.Add(this.cbSaveDia);
      this.groupBox1.Controls.Add(this.cbPrint);
      this.groupBox1.Controls.Add(this.cbMorbi);
      this.groupBox1.Controls.Add(this.lbGrpV);
      this.groupBox1.Controls.Add(this.lbFachabtTyp);
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Font = Properties.Settings.Default.ArialStandardBold;
      this.groupBox1.Location = new Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(745, 305);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Standardwerte";
      // 
      // btnDruckenEigenschaften
      // 
      this.btnDruckenEigenschaften.BackColor = SystemColors.ControlLight;
      this.btnDruckenEigenschaften.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      this.btnDruckenEigenschaften.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
      this.btnDruckenEigenschaften.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
      this.btnDruckenEigenschaften.FlatStyle = FlatStyle.Flat;
      this.btnDruckenEigenschaften.Font = Properties.Settings.Default.ArialStandard;
      this.btnDruckenEigenschaften.Location = new Point(566, 57);
      this.btnDruckenEigenschaften.Name = "btnDruckenEigenschaften";
      this.btnDruckenEigenschaften.Size = new Size(148, 23);
      this.btnDruckenEigenschaften.TabIndex = 12;
      this.btnDruckenEigenschaften.Text = "Drucken Informationen";
      this.btnDruckenEigenschaften.UseVisualStyleBackColor = false;
      this.btnDruckenEigenschaften.Click += btnDruckenEigenschaften_Click;
      // 
      // cbErfEntgelte
      // 
      this.cbErfEntgelte.FlatAppearance.BorderSize = 0;
      this.cbErfEntgelte.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbErfEntgelte.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbErfEntgelte.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbErfEntgelte.FlatStyle = FlatStyle.Flat;
      this.cbErfEntgelte.Font = Properties.Settings.Default.ArialStandard;
      this.cbErfEntgelte.Location = new Point(318, 272);
      this.cbErfEntgelte.Name = "cbErfEntgelte";
      this.cbErfEntgelte.Size = new Size(258, 22);
      this.cbErfEntgelte.TabIndex = 19;
      this.cbErfEntgelte.Text = "Erfasste Entgelte farblich hervorheben";
      this.cbErfEntgelte.UseVisualStyleBackColor = true;
      // 
      // cbShow21FilterDialog
      // 
      this.cbShow21FilterDialog.CheckAlign = ContentAlignment.MiddleRight;
      this.cbShow21FilterDialog.FlatAppearance.BorderSize = 0;
      this.cbShow21FilterDialog.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbShow21FilterDialog.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbShow21FilterDialog.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbShow21FilterDialog.FlatStyle = FlatStyle.Flat;
      this.cbShow21FilterDialog.Font = Properties.Settings.Default.ArialStandard;
      this.cbShow21FilterDialog.Location = new Point(10, 196);
      this.cbShow21FilterDialog.Name = "cbShow21FilterDialog";
      this.cbShow21FilterDialog.Size = new Size(271, 26);
      this.cbShow21FilterDialog.TabIndex = 9;
      this.cbShow21FilterDialog.Text = "Dialog zum Filtern der §21 Daten anzeigen";
      this.cbShow21FilterDialog.UseVisualStyleBackColor = true;
      // 
      // cbRTob
      // 
      this.cbRTob.FlatAppearance.BorderSize = 0;
      this.cbRTob.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbRTob.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbRTob.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbRTob.FlatStyle = FlatStyle.Flat;
      this.cbRTob.Font = Properties.Settings.Default.ArialStandard;
      this.cbRTob.Location = new Point(318, 210);
      this.cbRTob.Name = "cbRTob";
      this.cbRTob.Size = new Size(396, 56);
      this.cbRTob.TabIndex = 18;
      this.cbRTob.Text = "Bei teilstationären Fällen wird die Anzahl Tage ohne Berechnung aus den Tagen, an denen keine Prozeduren codiert sind, ermittelt. Ansonsten wird die Angabe im Feld TOB genutzt.";
      this.cbRTob.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.lbOpTagePlus);
      this.groupBox2.Controls.Add(this.nudOpTagePlus);
      this.groupBox2.Controls.Add(this.lbOpTag);
      this.groupBox2.Controls.Add(this.cbOpTag);
      this.groupBox2.Location = new Point(10, 110);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(277, 80);
      this.groupBox2.TabIndex = 6;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "OP-Datum vorbelegen";
      // 
      // lbOpTagePlus
      // 
      this.lbOpTagePlus.AutoSize = true;
      this.lbOpTagePlus.Font = Properties.Settings.Default.ArialStandard;
      this.lbOpTagePlus.Location = new Point(6, 50);
      this.lbOpTagePlus.Name = "lbOpTagePlus";
      this.lbOpTagePlus.Size = new Size(130, 15);
      this.lbOpTagePlus.TabIndex = 15;
      this.lbOpTagePlus.Text = Aufnahmetag;
      // 
      // nudOpTagePlus
      // 
      this.nudOpTagePlus.Enabled = false;
      this.nudOpTagePlus.Font = Properties.Settings.Default.ArialInfo;
      this.nudOpTagePlus.Location = new Point(215, 49);
      this.nudOpTagePlus.Name = "nudOpTagePlus";
      this.nudOpTagePlus.Size = new Size(56, 20);
      this.nudOpTagePlus.TabIndex = 8;
      // 
      // lbOpTag
      // 
      this.lbOpTag.AutoSize = true;
      this.lbOpTag.Font = Properties.Settings.Default.ArialStandard;
      this.lbOpTag.Location = new Point(6, 23);
      this.lbOpTag.Name = "lbOpTag";
      this.lbOpTag.Size = new Size(65, 15);
      this.lbOpTag.TabIndex = 12;
      this.lbOpTag.Text = "OP-Datum";
      // 
      // cbOpTag
      // 
      this.cbOpTag.BackColor = SystemColors.Window;
      this.cbOpTag.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbOpTag.DropDownWidth = 150;
      this.cbOpTag.FlatStyle = FlatStyle.Popup;
      this.cbOpTag.Font = Properties.Settings.Default.ArialStandard;
      this.cbOpTag.FormattingEnabled = true;
      this.cbOpTag.Location = new Point(121, 20);
      this.cbOpTag.Name = "cbOpTag";
      this.cbOpTag.Size = new Size(150, 23);
      this.cbOpTag.TabIndex = 7;
      this.cbOpTag.SelectedIndexChanged += cbOpTag_SelectedIndexChanged;
      // 
      // cbIcdOpsAnzeigemodus
      // 
      this.cbIcdOpsAnzeigemodus.FlatAppearance.BorderSize = 0;
      this.cbIcdOpsAnzeigemodus.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbIcdOpsAnzeigemodus.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbIcdOpsAnzeigemodus.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbIcdOpsAnzeigemodus.FlatStyle = FlatStyle.Flat;
      this.cbIcdOpsAnzeigemodus.Font = Properties.Settings.Default.ArialStandard;
      this.cbIcdOpsAnzeigemodus.Location = new Point(318, 184);
      this.cbIcdOpsAnzeigemodus.Name = "cbIcdOpsAnzeigemodus";
      this.cbIcdOpsAnzeigemodus.Size = new Size(396, 20);
      this.cbIcdOpsAnzeigemodus.TabIndex = 17;
      this.cbIcdOpsAnzeigemodus.Text = "Diagnosen und Prozeduren nebeneinander anzeigen";
      this.cbIcdOpsAnzeigemodus.UseVisualStyleBackColor = true;
      // 
      // cbGruppierenAbfrage
      // 
      this.cbGruppierenAbfrage.AutoSize = true;
      this.cbGruppierenAbfrage.FlatAppearance.BorderSize = 0;
      this.cbGruppierenAbfrage.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbGruppierenAbfrage.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbGruppierenAbfrage.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbGruppierenAbfrage.FlatStyle = FlatStyle.Flat;
      this.cbGruppierenAbfrage.Font = Properties.Settings.Default.ArialStandard;
      this.cbGruppierenAbfrage.Location = new Point(318, 159);
      this.cbGruppierenAbfrage.Name = "cbGruppierenAbfrage";
      this.cbGruppierenAbfrage.Size = new Size(397, 19);
      this.cbGruppierenAbfrage.TabIndex = 16;
      this.cbGruppierenAbfrage.Text = "Eingelesene Fälle beim Laden der erweiterten Fallsuche gruppieren";
      this.cbGruppierenAbfrage.UseVisualStyleBackColor = true;
      // 
      // btnFarbeWechseln
      // 
      this.btnFarbeWechseln.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      this.btnFarbeWechseln.FlatStyle = FlatStyle.Flat;
      this.btnFarbeWechseln.Font = Properties.Settings.Default.ArialStandard;
      this.btnFarbeWechseln.Location = new Point(582, 130);
      this.btnFarbeWechseln.Name = "btnFarbeWechseln";
      this.btnFarbeWechseln.Size = new Size(132, 23);
      this.btnFarbeWechseln.TabIndex = 15;
      this.btnFarbeWechseln.Tag = "Special:WochenBlockFarbe";
      this.btnFarbeWechseln.Text = "Farbe wechseln";
      this.btnFarbeWechseln.UseVisualStyleBackColor = true;
      this.btnFarbeWechseln.Click += btnFarbeWechseln_Click;
      // 
      // cbOpsWochenblock
      // 
      this.cbOpsWochenblock.FlatAppearance.BorderSize = 0;
      this.cbOpsWochenblock.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbOpsWochenblock.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbOpsWochenblock.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbOpsWochenblock.FlatStyle = FlatStyle.Flat;
      this.cbOpsWochenblock.Font = Properties.Settings.Default.ArialStandard;
      this.cbOpsWochenblock.Location = new Point(318, 132);
      this.cbOpsWochenblock.Name = "cbOpsWochenblock";
      this.cbOpsWochenblock.Size = new Size(258, 22);
      this.cbOpsWochenblock.TabIndex = 14;
      this.cbOpsWochenblock.Text = "OPS Codes in Wochenblöcken darstellen";
      this.cbOpsWochenblock.UseVisualStyleBackColor = true;
      // 
      // cbGrpErg
      // 
      this.cbGrpErg.FlatAppearance.BorderSize = 0;
      this.cbGrpErg.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbGrpErg.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbGrpErg.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbGrpErg.FlatStyle = FlatStyle.Flat;
      this.cbGrpErg.Font = Properties.Settings.Default.ArialStandard;
      this.cbGrpErg.Location = new Point(318, 92);
      this.cbGrpErg.Name = "cbGrpErg";
      this.cbGrpErg.Size = new Size(396, 34);
      this.cbGrpErg.TabIndex = 13;
      this.cbGrpErg.Text = "Beim Speichern im GRP-Format die Grouperergebnisse der einzelnen Fälle ebenfalls speichern.";
      this.cbGrpErg.UseVisualStyleBackColor = true;
      // 
      // cbOFTYP
      // 
      this.cbOFTYP.BackColor = SystemColors.Window;
      this.cbOFTYP.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbOFTYP.DropDownWidth = 475;
      this.cbOFTYP.FlatStyle = FlatStyle.Popup;
      this.cbOFTYP.Font = Properties.Settings.Default.ArialStandard;
      this.cbOFTYP.FormattingEnabled = true;
      this.cbOFTYP.Location = new Point(131, 22);
      this.cbOFTYP.Name = "cbOFTYP";
      this.cbOFTYP.Size = new Size(113, 23);
      this.cbOFTYP.TabIndex = 3;
      this.cbOFTYP.Format += cbOFTYP_Format;
      // 
      // cbOGrouperVersion
      // 
      this.cbOGrouperVersion.BackColor = SystemColors.Window;
      this.cbOGrouperVersion.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbOGrouperVersion.DropDownWidth = 250;
      this.cbOGrouperVersion.FlatStyle = FlatStyle.Popup;
      this.cbOGrouperVersion.Font = Properties.Settings.Default.ArialStandard;
      this.cbOGrouperVersion.FormattingEnabled = true;
      this.cbOGrouperVersion.Location = new Point(131, 52);
      this.cbOGrouperVersion.Name = "cbOGrouperVersion";
      this.cbOGrouperVersion.Size = new Size(113, 23);
      this.cbOGrouperVersion.TabIndex = 4;
      this.cbOGrouperVersion.Format += cbOGrouperVersion_Format;
      // 
      // cbSaveDia
      // 
      this.cbSaveDia.FlatAppearance.BorderSize = 0;
      this.cbSaveDia.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbSaveDia.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbSaveDia.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbSaveDia.FlatStyle = FlatStyle.Flat;
      this.cbSaveDia.Font = Properties.Settings.Default.ArialStandard;
      this.cbSaveDia.Location = new Point(318, 8);
      this.cbSaveDia.Name = "cbSaveDia";
      this.cbSaveDia.Size = new Size(396, 37);
      this.cbSaveDia.TabIndex = 10;
      this.cbSaveDia.Text = "Dialog beim Speichern der §21 Daten für die Auswahl des Datumbereiches anzeigen";
      this.cbSaveDia.UseVisualStyleBackColor = true;
      // 
      // cbPrint
      // 
      this.cbPrint.FlatAppearance.BorderSize = 0;
      this.cbPrint.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbPrint.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbPrint.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbPrint.FlatStyle = FlatStyle.Flat;
      this.cbPrint.Font = Properties.Settings.Default.ArialStandard;
      this.cbPrint.Location = new Point(318, 51);
      this.cbPrint.Name = "cbPrint";
      this.cbPrint.Size = new Size(242, 35);
      this.cbPrint.TabIndex = 11;
      this.cbPrint.Text = "Dialog beim Drucken für die Druckinformationen anzeigen";
      this.cbPrint.UseVisualStyleBackColor = true;
      // 
      // cbMorbi
      // 
      this.cbMorbi.CheckAlign = ContentAlignment.MiddleRight;
      this.cbMorbi.FlatAppearance.BorderSize = 0;
      this.cbMorbi.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbMorbi.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbMorbi.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbMorbi.FlatStyle = FlatStyle.Flat;
      this.cbMorbi.Font = Properties.Settings.Default.ArialStandard;
      this.cbMorbi.Location = new Point(5, 79);
      this.cbMorbi.Name = "cbMorbi";
      this.cbMorbi.Size = new Size(239, 25);
      this.cbMorbi.TabIndex = 5;
      this.cbMorbi.Text = "MORBI RSA verwenden";
      this.cbMorbi.UseVisualStyleBackColor = true;
      // 
      // lbGrpV
      // 
      this.lbGrpV.AutoSize = true;
      this.lbGrpV.Font = Properties.Settings.Default.ArialStandard;
      this.lbGrpV.Location = new Point(7, 55);
      this.lbGrpV.Name = "lbGrpV";
      this.lbGrpV.Size = new Size(96, 15);
      this.lbGrpV.TabIndex = 1;
      this.lbGrpV.Text = "Grouper Version";
      // 
      // lbFachabtTyp
      // 
      this.lbFachabtTyp.AutoSize = true;
      this.lbFachabtTyp.Font = Properties.Settings.Default.ArialStandard;
      this.lbFachabtTyp.Location = new Point(7, 25);
      this.lbFachabtTyp.Name = "lbFachabtTyp";
      this.lbFachabtTyp.Size = new Size(107, 15);
      this.lbFachabtTyp.TabIndex = 0;
      this.lbFachabtTyp.Text = "Fachabteilungstyp";
      // 
      // OptionenTab2
      // 
      this.OptionenTab2.BackColor = SystemColors.Control;
      this.OptionenTab2.Controls.Add(this.lbMerkmalBe);
      this.OptionenTab2.Controls.Add(this.cbMerkmalBe);
      this.OptionenTab2.Controls.Add(this.tbBehandlungsplatzPepp);
      this.OptionenTab2.Controls.Add(this.lbBehandlungsplatzPepp);
      this.OptionenTab2.Controls.Add(this.tbBehandlungsplatzDrg);
      this.OptionenTab2.Controls.Add(this.lbBehandlungsplatzDrg);
      this.OptionenTab2.Controls.Add(this.tbKhStandortNr);
      this.OptionenTab2.Controls.Add(this.lbKhStandortNr);
      this.OptionenTab2.Controls.Add(this.tbIntensivPsy);
      this.OptionenTab2.Controls.Add(this.lbIntensivPsy);
      this.OptionenTab2.Controls.Add(this.tbIntensivDrg);
      this.OptionenTab2.Controls.Add(this.lbIntensivDrg);
      this.OptionenTab2.Controls.Add(this.cbRVPSY);
      this.OptionenTab2.Controls.Add(this.cbOSFabt);
      this.OptionenTab2.Controls.Add(this.lbFabtyp);
      this.OptionenTab2.Controls.Add(this.tbCaseMix);
      this.OptionenTab2.Controls.Add(this.tbBPflV);
      this.OptionenTab2.Controls.Add(this.lbCasemix);
      this.OptionenTab2.Controls.Add(this.lbBPflV);
      this.OptionenTab2.Controls.Add(this.tbErloes);
      this.OptionenTab2.Controls.Add(this.tbFaelle);
      this.OptionenTab2.Controls.Add(this.tbBetten);
      this.OptionenTab2.Controls.Add(this.lbErloes);
      this.OptionenTab2.Controls.Add(this.lbFaelle);
      this.OptionenTab2.Controls.Add(this.lbBetten);
      this.OptionenTab2.Controls.Add(this.cbOTraegerKH);
      this.OptionenTab2.Controls.Add(this.cbOArtKH);
      this.OptionenTab2.Controls.Add(this.tbEMail);
      this.OptionenTab2.Controls.Add(this.tbName);
      this.OptionenTab2.Controls.Add(this.lbKHTraeger);
      this.OptionenTab2.Controls.Add(this.lbKHArt);
      this.OptionenTab2.Controls.Add(this.lbEMail);
      this.OptionenTab2.Controls.Add(this.lbName);
      this.OptionenTab2.Controls.Add(this.lbIK);
      this.OptionenTab2.Controls.Add(this.tbIK);
      this.OptionenTab2.Location = new Point(4, 24);
      this.OptionenTab2.Name = "OptionenTab2";
      this.OptionenTab2.Padding = new Padding(3);
      this.OptionenTab2.Size = new Size(751, 311);
      this.OptionenTab2.TabIndex = 0;
      this.OptionenTab2.Text = "Krankenhausdaten";
      // 
      // lbMerkmalBe
      // 
      this.lbMerkmalBe.AutoSize = true;
      this.lbMerkmalBe.Font = Properties.Settings.Default.ArialStandard;
      this.lbMerkmalBe.Location = new Point(10, 207);
      this.lbMerkmalBe.Name = "lbMerkmalBe";
      this.lbMerkmalBe.Size = new Size(183, 15);
      this.lbMerkmalBe.TabIndex = 33;
      this.lbMerkmalBe.Text = "Merkmal Besondere Einrichtung";
      // 
      // cbMerkmalBe
      // 
      this.cbMerkmalBe.BackColor = SystemColors.Window;
      this.cbMerkmalBe.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbMerkmalBe.DropDownWidth = 425;
      this.cbMerkmalBe.FlatStyle = FlatStyle.Popup;
      this.cbMerkmalBe.Font = Properties.Settings.Default.ArialStandard;
      this.cbMerkmalBe.FormattingEnabled = true;
      this.cbMerkmalBe.Items.AddRange(new object[]
      {
        "0 - Keine markmale für Besondere Einrichtung",
        "1 - Für das gesamte Krankenhaus",
        "2 - Für einzelne organisatorisch abgrenzbare Teile des Krankenhauses"
      });
      this.cbMerkmalBe.Location = new Point(216, 204);
      this.cbMerkmalBe.Margin = new Padding(3, 2, 3, 3);
      this.cbMerkmalBe.Name = "cbMerkmalBe";
      this.cbMerkmalBe.Size = new Size(100, 23);
      this.cbMerkmalBe.TabIndex = 8;
      this.cbMerkmalBe.DropDown += cbMerkmalBe_DropDown;
      this.cbMerkmalBe.DropDownClosed += cbMerkmalBe_DropDownClosed;
      this.cbMerkmalBe.Format += cbMerkmalBe_Format;
      // 
      // tbBehandlungsplatzPepp
      // 
      this.tbBehandlungsplatzPepp.BackColor = SystemColors.Window;
      this.tbBehandlungsplatzPepp.BorderStyle = BorderStyle.FixedSingle;
      this.tbBehandlungsplatzPepp.Font = Properties.Settings.Default.ArialStandard;
      this.tbBehandlungsplatzPepp.Location = new Point(646, 222);
      this.tbBehandlungsplatzPepp.Name = "tbBehandlungsplatzPepp";
      this.tbBehandlungsplatzPepp.Size = new Size(80, 21);
      this.tbBehandlungsplatzPepp.TabIndex = 17;
      this.tbBehandlungsplatzPepp.TextAlign = HorizontalAlignment.Right;
      // 
      // lbBehandlungsplatzPepp
      // 
      this.lbBehandlungsplatzPepp.AutoSize = true;
      this.lbBehandlungsplatzPepp.Font = Properties.Settings.Default.ArialStandard;
      this.lbBehandlungsplatzPepp.Location = new Point(342, 224);
      this.lbBehandlungsplatzPepp.Name = "lbBehandlungsplatzPepp";
      this.lbBehandlungsplatzPepp.Size = new Size(225, 15);
      this.lbBehandlungsplatzPepp.TabIndex = 30;
      this.lbBehandlungsplatzPepp.Text = "Teilstationäre Behandlungsplätze PEPP";
      // 
      // tbBehandlungsplatzDrg
      // 
      this.tbBehandlungsplatzDrg.BackColor = SystemColors.Window;
      this.tbBehandlungsplatzDrg.BorderStyle = BorderStyle.FixedSingle;
      this.tbBehandlungsplatzDrg.Font = Properties.Settings.Default.ArialStandard;
      this.tbBehandlungsplatzDrg.Location = new Point(646, 197);
      this.tbBehandlungsplatzDrg.Name = "tbBehandlungsplatzDrg";
      this.tbBehandlungsplatzDrg.Size = new Size(80, 21);
      this.tbBehandlungsplatzDrg.TabIndex = 16;
      this.tbBehandlungsplatzDrg.TextAlign = HorizontalAlignment.Right;
      // 
      // lbBehandlungsplatzDrg
      // 
      this.lbBehandlungsplatzDrg.AutoSize = true;
      this.lbBehandlungsplatzDrg.Font = Properties.Settings.Default.ArialStandard;
      this.lbBehandlungsplatzDrg.Location = new Point(342, 199);
      this.lbBehandlungsplatzDrg.Name = "lbBehandlungsplatzDrg";
      this.lbBehandlungsplatzDrg.Size = new Size(220, 15);
      this.lbBehandlungsplatzDrg.TabIndex = 28;
      this.lbBehandlungsplatzDrg.Text = "Teilstationäre Behandlungsplätze DRG";
      // 
      // tbKhStandortNr
      // 
      this.tbKhStandortNr.BackColor = SystemColors.Window;
      this.tbKhStandortNr.BorderStyle = BorderStyle.FixedSingle;
      this.tbKhStandortNr.Font = Properties.Settings.Default.ArialStandard;
      this.tbKhStandortNr.Location = new Point(216, 176);
      this.tbKhStandortNr.MaxLength = 9;
      this.tbKhStandortNr.Name = "tbKhStandortNr";
      this.tbKhStandortNr.Size = new Size(100, 21);
      this.tbKhStandortNr.TabIndex = 7;
      this.tbKhStandortNr.TextAlign = HorizontalAlignment.Right;
      this.tbKhStandortNr.KeyPress += tbKhStandortNr_KeyPress;
      // 
      // lbKhStandortNr
      // 
      this.lbKhStandortNr.AutoSize = true;
      this.lbKhStandortNr.Font = Properties.Settings.Default.ArialStandard;
      this.lbKhStandortNr.Location = new Point(10, 178);
      this.lbKhStandortNr.Name = "lbKhStandortNr";
      this.lbKhStandortNr.Size = new Size(173, 15);
      this.lbKhStandortNr.TabIndex = 7;
      this.lbKhStandortNr.Text = "Krankenhausstandortnummer";
      // 
      // tbIntensivPsy
      // 
      this.tbIntensivPsy.BackColor = SystemColors.Window;
      this.tbIntensivPsy.BorderStyle = BorderStyle.FixedSingle;
      this.tbIntensivPsy.Font = Properties.Settings.Default.ArialStandard;
      this.tbIntensivPsy.Location = new Point(489, 120);
      this.tbIntensivPsy.Margin = new Padding(3, 2, 3, 3);
      this.tbIntensivPsy.Name = "tbIntensivPsy";
      this.tbIntensivPsy.Size = new Size(91, 21);
      this.tbIntensivPsy.TabIndex = 12;
      this.tbIntensivPsy.TextAlign = HorizontalAlignment.Right;
      // 
      // lbIntensivPsy
      // 
      this.lbIntensivPsy.AutoSize = true;
      this.lbIntensivPsy.Font = Properties.Settings.Default.ArialStandard;
      this.lbIntensivPsy.Location = new Point(342, 122);
      this.lbIntensivPsy.Name = "lbIntensivPsy";
      this.lbIntensivPsy.Size = new Size(109, 15);
      this.lbIntensivPsy.TabIndex = 24;
      this.lbIntensivPsy.Text = "Intensivbetten PSY";
      // 
      // tbIntensivDrg
      // 
      this.tbIntensivDrg.BackColor = SystemColors.Window;
      this.tbIntensivDrg.BorderStyle = BorderStyle.FixedSingle;
      this.tbIntensivDrg.Font = Properties.Settings.Default.ArialStandard;
      this.tbIntensivDrg.Location = new Point(489, 94);
      this.tbIntensivDrg.Margin = new Padding(3, 2, 3, 3);
      this.tbIntensivDrg.Name = "tbIntensivDrg";
      this.tbIntensivDrg.Size = new Size(91, 21);
      this.tbIntensivDrg.TabIndex = 11;
      this.tbIntensivDrg.TextAlign = HorizontalAlignment.Right;
      // 
      // lbIntensivDrg
      // 
      this.lbIntensivDrg.AutoSize = true;
      this.lbIntensivDrg.Font = Properties.Settings.Default.ArialStandard;
      this.lbIntensivDrg.Location = new Point(342, 96);
      this.lbIntensivDrg.Name = "lbIntensivDrg";
      this.lbIntensivDrg.Size = new Size(113, 15);
      this.lbIntensivDrg.TabIndex = 22;
      this.lbIntensivDrg.Text = "Intensivbetten DRG";
      // 
      // cbRVPSY
      // 
      this.cbRVPSY.BackColor = Color.Transparent;
      this.cbRVPSY.CheckAlign = ContentAlignment.MiddleRight;
      this.cbRVPSY.FlatAppearance.BorderSize = 0;
      this.cbRVPSY.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbRVPSY.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbRVPSY.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbRVPSY.FlatStyle = FlatStyle.Flat;
      this.cbRVPSY.Font = Properties.Settings.Default.ArialStandard;
      this.cbRVPSY.Location = new Point(8, 147);
      this.cbRVPSY.Name = "cbRVPSY";
      this.cbRVPSY.Size = new Size(308, 19);
      this.cbRVPSY.TabIndex = 5;
      this.cbRVPSY.Text = "Regionale Versorgungsverpflichtung Psychiatrie";
      this.cbRVPSY.UseVisualStyleBackColor = false;
      // 
      // cbOSFabt
      // 
      this.cbOSFabt.BackColor = SystemColors.Window;
      this.cbOSFabt.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbOSFabt.DropDownWidth = 600;
      this.cbOSFabt.FlatStyle = FlatStyle.Popup;
      this.cbOSFabt.Font = Properties.Settings.Default.ArialStandard;
      this.cbOSFabt.FormattingEnabled = true;
      this.cbOSFabt.Location = new Point(489, 246);
      this.cbOSFabt.Margin = new Padding(3, 2, 3, 3);
      this.cbOSFabt.Name = "cbOSFabt";
      this.cbOSFabt.Size = new Size(237, 23);
      this.cbOSFabt.TabIndex = 18;
      this.cbOSFabt.Format += cbOSFabt_Format;
      // 
      // lbFabtyp
      // 
      this.lbFabtyp.AutoSize = true;
      this.lbFabtyp.Font = Properties.Settings.Default.ArialStandard;
      this.lbFabtyp.Location = new Point(342, 249);
      this.lbFabtyp.Name = "lbFabtyp";
      this.lbFabtyp.Size = new Size(139, 15);
      this.lbFabtyp.TabIndex = 20;
      this.lbFabtyp.Text = "Standard-Fachabteilung";
      // 
      // tbCaseMix
      // 
      this.tbCaseMix.BackColor = SystemColors.Window;
      this.tbCaseMix.BorderStyle = BorderStyle.FixedSingle;
      this.tbCaseMix.Font = Properties.Settings.Default.ArialStandard;
      this.tbCaseMix.Location = new Point(648, 146);
      this.tbCaseMix.Name = "tbCaseMix";
      this.tbCaseMix.Size = new Size(78, 21);
      this.tbCaseMix.TabIndex = 14;
      this.tbCaseMix.TextAlign = HorizontalAlignment.Right;
      // 
      // tbBPflV
      // 
      this.tbBPflV.BackColor = SystemColors.Window;
      this.tbBPflV.BorderStyle = BorderStyle.FixedSingle;
      this.tbBPflV.Font = Properties.Settings.Default.ArialStandard;
      this.tbBPflV.Location = new Point(648, 68);
      this.tbBPflV.Name = "tbBPflV";
      this.tbBPflV.Size = new Size(78, 21);
      this.tbBPflV.TabIndex = 10;
      this.tbBPflV.TextAlign = HorizontalAlignment.Right;
      // 
      // lbCasemix
      // 
      this.lbCasemix.AutoSize = true;
      this.lbCasemix.Font = Properties.Settings.Default.ArialStandard;
      this.lbCasemix.Location = new Point(586, 149);
      this.lbCasemix.Name = "lbCasemix";
      this.lbCasemix.Size = new Size(56, 15);
      this.lbCasemix.TabIndex = 17;
      this.lbCasemix.Text = "Casemix";
      // 
      // lbBPflV
      // 
      this.lbBPflV.AutoSize = true;
      this.lbBPflV.Font = Properties.Settings.Default.ArialStandard;
      this.lbBPflV.Location = new Point(586, 71);
      this.lbBPflV.Name = "lbBPflV";
      this.lbBPflV.Size = new Size(36, 15);
      this.lbBPflV.TabIndex = 16;
      this.lbBPflV.Text = "BPflV";
      // 
      // tbErloes
      // 
      this.tbErloes.BackColor = SystemColors.Window;
      this.tbErloes.BorderStyle = BorderStyle.FixedSingle;
      this.tbErloes.Font = Properties.Settings.Default.ArialStandard;
      this.tbErloes.Location = new Point(489, 172);
      this.tbErloes.Margin = new Padding(3, 2, 3, 3);
      this.tbErloes.Name = "tbErloes";
      this.tbErloes.Size = new Size(91, 21);
      this.tbErloes.TabIndex = 15;
      this.tbErloes.TextAlign = HorizontalAlignment.Right;
      // 
      // tbFaelle
      // 
      this.tbFaelle.BackColor = SystemColors.Window;
      this.tbFaelle.BorderStyle = BorderStyle.FixedSingle;
      this.tbFaelle.Font = Properties.Settings.Default.ArialStandard;
      this.tbFaelle.Location = new Point(489, 146);
      this.tbFaelle.Margin = new Padding(3, 2, 3, 3);
      this.tbFaelle.Name = "tbFaelle";
      this.tbFaelle.Size = new Size(91, 21);
      this.tbFaelle.TabIndex = 13;
      this.tbFaelle.TextAlign = HorizontalAlignment.Right;
      // 
      // tbBetten
      // 
      this.tbBetten.BackColor = SystemColors.Window;
      this.tbBetten.BorderStyle = BorderStyle.FixedSingle;
      this.tbBetten.Font = Properties.Settings.Default.ArialStandard;
      this.tbBetten.Location = new Point(489, 68);
      this.tbBetten.Name = "tbBetten";
      this.tbBetten.Size = new Size(91, 21);
      this.tbBetten.TabIndex = 9;
      this.tbBetten.TextAlign = HorizontalAlignment.Right;
      // 
      // lbErloes
      // 
      this.lbErloes.AutoSize = true;
      this.lbErloes.Font = Properties.Settings.Default.ArialStandard;
      this.lbErloes.Location = new Point(342, 174);
      this.lbErloes.Name = "lbErloes";
      this.lbErloes.Size = new Size(100, 15);
      this.lbErloes.TabIndex = 12;
      this.lbErloes.Text = "Erlösausgleich €";
      // 
      // lbFaelle
      // 
      this.lbFaelle.AutoSize = true;
      this.lbFaelle.Font = Properties.Settings.Default.ArialStandard;
      this.lbFaelle.Location = new Point(342, 149);
      this.lbFaelle.Name = "lbFaelle";
      this.lbFaelle.Size = new Size(110, 15);
      this.lbFaelle.TabIndex = 11;
      this.lbFaelle.Text = "Vereinbarung Fälle";
      // 
      // lbBetten
      // 
      this.lbBetten.AutoSize = true;
      this.lbBetten.Font = Properties.Settings.Default.ArialStandard;
      this.lbBetten.Location = new Point(342, 71);
      this.lbBetten.Name = "lbBetten";
      this.lbBetten.Size = new Size(111, 15);
      this.lbBetten.TabIndex = 10;
      this.lbBetten.Text = "Anzahl Betten DRG";
      // 
      // cbOTraegerKH
      // 
      this.cbOTraegerKH.BackColor = SystemColors.Window;
      this.cbOTraegerKH.FlatStyle = FlatStyle.Popup;
      this.cbOTraegerKH.Font = Properties.Settings.Default.ArialStandard;
      this.cbOTraegerKH.FormattingEnabled = true;
      this.cbOTraegerKH.Items.AddRange(new object[]
      {
        "F    Freigemeinnützig",
        "O    Öffentlich",
        "P    Privat"
      });
      this.cbOTraegerKH.Location = new Point(114, 118);
      this.cbOTraegerKH.Name = "cbOTraegerKH";
      this.cbOTraegerKH.Size = new Size(202, 23);
      this.cbOTraegerKH.TabIndex = 4;
      this.cbOTraegerKH.DropDown += cbOTraegerKH_DropDown;
      this.cbOTraegerKH.Format += cbOTraegerKH_Format;
      this.cbOTraegerKH.Validated += cbOTraegerKH_Validated;
      // 
      // cbOArtKH
      // 
      this.cbOArtKH.BackColor = SystemColors.Window;
      this.cbOArtKH.DropDownWidth = 360;
      this.cbOArtKH.FlatStyle = FlatStyle.Popup;
      this.cbOArtKH.Font = Properties.Settings.Default.ArialStandard;
      this.cbOArtKH.FormattingEnabled = true;
      this.cbOArtKH.Location = new Point(114, 93);
      this.cbOArtKH.Name = "cbOArtKH";
      this.cbOArtKH.Size = new Size(202, 23);
      this.cbOArtKH.TabIndex = 3;
      this.cbOArtKH.DropDown += cbOArtKH_DropDown;
      this.cbOArtKH.Format += cbOArtKH_Format;
      this.cbOArtKH.Validated += cbOArtKH_Validated;
      // 
      // tbEMail
      // 
      this.tbEMail.BackColor = SystemColors.Window;
      this.tbEMail.BorderStyle = BorderStyle.FixedSingle;
      this.tbEMail.Font = Properties.Settings.Default.ArialStandard;
      this.tbEMail.Location = new Point(114, 68);
      this.tbEMail.Margin = new Padding(3, 2, 3, 3);
      this.tbEMail.Name = "tbEMail";
      this.tbEMail.RightToLeft = RightToLeft.No;
      this.tbEMail.Size = new Size(202, 21);
      this.tbEMail.TabIndex = 2;
      // 
      // tbName
      // 
      this.tbName.BackColor = SystemColors.Window;
      this.tbName.BorderStyle = BorderStyle.FixedSingle;
      this.tbName.Font = Properties.Settings.Default.ArialStandard;
      this.tbName.Location = new Point(114, 42);
      this.tbName.Name = "tbName";
      this.tbName.Size = new Size(316, 21);
      this.tbName.TabIndex = 1;
      // 
      // lbKHTraeger
      // 
      this.lbKHTraeger.AutoSize = true;
      this.lbKHTraeger.Font = Properties.Settings.Default.ArialStandard;
      this.lbKHTraeger.Location = new Point(10, 122);
      this.lbKHTraeger.Name = "lbKHTraeger";
      this.lbKHTraeger.Size = new Size(87, 15);
      this.lbKHTraeger.TabIndex = 5;
      this.lbKHTraeger.Text = "Träger des KH";
      // 
      // lbKHArt
      // 
      this.lbKHArt.AutoSize = true;
      this.lbKHArt.Font = Properties.Settings.Default.ArialStandard;
      this.lbKHArt.Location = new Point(10, 96);
      this.lbKHArt.Name = "lbKHArt";
      this.lbKHArt.Size = new Size(65, 15);
      this.lbKHArt.TabIndex = 4;
      this.lbKHArt.Text = "Art des KH";
      // 
      // lbEMail
      // 
      this.lbEMail.AutoSize = true;
      this.lbEMail.Font = Properties.Settings.Default.ArialStandard;
      this.lbEMail.Location = new Point(10, 71);
      this.lbEMail.Name = "lbEMail";
      this.lbEMail.Size = new Size(95, 15);
      this.lbEMail.TabIndex = 3;
      this.lbEMail.Text = "E - Mail Adresse";
      // 
      // lbName
      // 
      this.lbName.AutoSize = true;
      this.lbName.Font = Properties.Settings.Default.ArialStandard;
      this.lbName.Location = new Point(10, 45);
      this.lbName.Name = "lbName";
      this.lbName.Size = new Size(41, 15);
      this.lbName.TabIndex = 2;
      this.lbName.Text = "Name";
      // 
      // lbIK
      // 
      this.lbIK.AutoSize = true;
      this.lbIK.Font = Properties.Settings.Default.ArialStandard;
      this.lbIK.Location = new Point(10, 20);
      this.lbIK.Name = "lbIK";
      this.lbIK.Size = new Size(18, 15);
      this.lbIK.TabIndex = 1;
      this.lbIK.Text = "IK";
      // 
      // tbIK
      // 
      this.tbIK.BackColor = SystemColors.Window;
      this.tbIK.BorderStyle = BorderStyle.FixedSingle;
      this.tbIK.Font = Properties.Settings.Default.ArialStandard;
      this.tbIK.Location = new Point(114, 17);
      this.tbIK.MaxLength = 9;
      this.tbIK.Name = "tbIK";
      this.tbIK.Size = new Size(100, 21);
      this.tbIK.TabIndex = 0;
      // 
      // Datenbankverbindungen
      // 
      this.Datenbankverbindungen.BackColor = SystemColors.Control;
      this.Datenbankverbindungen.Controls.Add(this.splitContainerDb);
      this.Datenbankverbindungen.Location = new Point(4, 24);
      this.Datenbankverbindungen.Name = "Datenbankverbindungen";
      this.Datenbankverbindungen.Size = new Size(751, 311);
      this.Datenbankverbindungen.TabIndex = 3;
      this.Datenbankverbindungen.Text = "Datenbank";
      // 
      // splitContainerDb
      // 
      this.splitContainerDb.Dock = DockStyle.Fill;
      this.splitContainerDb.IsSplitterFixed = true;
      this.splitContainerDb.Location = new Point(0, 0);
      this.splitContainerDb.Name = "splitContainerDb";
      this.splitContainerDb.Orientation = Orientation.Horizontal;
      this.splitContainerDb.Panel1.Controls.Add(this.tabControlDatenbank);
      this.splitContainerDb.Panel1MinSize = 234;
      this.splitContainerDb.Panel2.Controls.Add(this.cbUseQs);
      this.splitContainerDb.Size = new Size(751, 311);
      this.splitContainerDb.SplitterDistance = 275;
      this.splitContainerDb.SplitterWidth = 1;
      this.splitContainerDb.TabIndex = 1;
      // 
      // tabControlDatenbank
      // 
      this.tabControlDatenbank.Controls.Add(this.TabGetDrg);
      this.tabControlDatenbank.Controls.Add(this.TabGetDrgQs);
      this.tabControlDatenbank.Controls.Add(this.TabStammdaten);
      this.tabControlDatenbank.Controls.Add(this.TabStammdatenQs);
      this.tabControlDatenbank.Controls.Add(this.TabFalldaten);
      this.tabControlDatenbank.Dock = DockStyle.Fill;
      this.tabControlDatenbank.Font = Properties.Settings.Default.ArialStandardBold;
      this.tabControlDatenbank.Location = new Point(0, 0);
      this.tabControlDatenbank.Name = "tabControlDatenbank";
      this.tabControlDatenbank.SelectedIndex = 0;
      this.tabControlDatenbank.Size = new Size(751, 275);
      this.tabControlDatenbank.TabIndex = 0;
      // 
      // TabGetDrg
      // 
      this.TabGetDrg.BackColor = SystemColors.Control;
      this.TabGetDrg.Controls.Add(this.panelGetDrg);
      this.TabGetDrg.Location = new Point(4, 24);
      this.TabGetDrg.Name = "TabGetDrg";
      this.TabGetDrg.Padding = new Padding(3);
      this.TabGetDrg.Size = new Size(743, 247);
      this.TabGetDrg.TabIndex = 0;
      this.TabGetDrg.Text = "GetDRG";
      // 
      // panelGetDrg
      // 
      this.panelGetDrg.Dock = DockStyle.Fill;
      this.panelGetDrg.Location = new Point(3, 3);
      this.panelGetDrg.Name = "panelGetDrg";
      this.panelGetDrg.Size = new Size(737, 241);
      this.panelGetDrg.TabIndex = 0;
      // 
      // TabGetDrgQs
      // 
      this.TabGetDrgQs.BackColor = SystemColors.Control;
      this.TabGetDrgQs.Controls.Add(this.panelGetDrgQs);
      this.TabGetDrgQs.Location = new Point(4, 24);
      this.TabGetDrgQs.Name = "TabGetDrgQs";
      this.TabGetDrgQs.Padding = new Padding(3);
      this.TabGetDrgQs.Size = new Size(743, 247);
      this.TabGetDrgQs.TabIndex = 3;
      this.TabGetDrgQs.Text = "GetDRG QS";
      // 
      // panelGetDrgQs
      // 
      this.panelGetDrgQs.BackColor = SystemColors.Control;
      this.panelGetDrgQs.Dock = DockStyle.Fill;
      this.panelGetDrgQs.Location = new Point(3, 3);
      this.panelGetDrgQs.Name = "panelGetDrgQs";
      this.panelGetDrgQs.Size = new Size(737, 241);
      this.panelGetDrgQs.TabIndex = 1;
      // 
      // TabStammdaten
      // 
      this.TabStammdaten.BackColor = SystemColors.Control;
      this.TabStammdaten.Controls.Add(this.panelStammdaten);
      this.TabStammdaten.Location = new Point(4, 24);
      this.TabStammdaten.Name = "TabStammdaten";
      this.TabStammdaten.Padding = new Padding(3);
      this.TabStammdaten.Size = new Size(743, 247);
      this.TabStammdaten.TabIndex = 1;
      this.TabStammdaten.Text = "Stammdaten";
      // 
      // panelStammdaten
      // 
      this.panelStammdaten.Dock = DockStyle.Fill;
      this.panelStammdaten.Location = new Point(3, 3);
      this.panelStammdaten.Name = "panelStammdaten";
      this.panelStammdaten.Size = new Size(737, 241);
      this.panelStammdaten.TabIndex = 0;
      // 
      // TabStammdatenQs
      // 
      this.TabStammdatenQs.BackColor = SystemColors.Control;
      this.TabStammdatenQs.Controls.Add(this.panelStammQs);
      this.TabStammdatenQs.Location = new Point(4, 24);
      this.TabStammdatenQs.Name = "TabStammdatenQs";
      this.TabStammdatenQs.Padding = new Padding(3);
      this.TabStammdatenQs.Size = new Size(743, 247);
      this.TabStammdatenQs.TabIndex = 4;
      this.TabStammdatenQs.Text = "Stammdaten QS";
      // 
      // panelStammQs
      // 
      this.panelStammQs.BackColor = SystemColors.Control;
      this.panelStammQs.Dock = DockStyle.Fill;
      this.panelStammQs.Location = new Point(3, 3);
      this.panelStammQs.Name = "panelStammQs";
      this.panelStammQs.Size = new Size(737, 241);
      this.panelStammQs.TabIndex = 1;
      // 
      // TabFalldaten
      // 
      this.TabFalldaten.BackColor = SystemColors.Control;
      this.TabFalldaten.Controls.Add(this.panelFalldaten);
      this.TabFalldaten.Location = new Point(4, 24);
      this.TabFalldaten.Name = "TabFalldaten";
      this.TabFalldaten.Size = new Size(743, 247);
      this.TabFalldaten.TabIndex = 2;
      this.TabFalldaten.Text = "Falldaten";
      // 
      // panelFalldaten
      // 
      this.panelFalldaten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.panelFalldaten.Location = new Point(3, 3);
      this.panelFalldaten.Name = "panelFalldaten";
      this.panelFalldaten.Size = new Size(737, 241);
      this.panelFalldaten.TabIndex = 0;
      // 
      // cbUseQs
      // 
      this.cbUseQs.AutoSize = true;
      this.cbUseQs.FlatAppearance.BorderSize = 0;
      this.cbUseQs.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbUseQs.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbUseQs.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbUseQs.FlatStyle = FlatStyle.Flat;
      this.cbUseQs.Font = Properties.Settings.Default.ArialStandard;
      this.cbUseQs.Location = new Point(7, 5);
      this.cbUseQs.Name = "cbUseQs";
      this.cbUseQs.Size = new Size(288, 19);
      this.cbUseQs.TabIndex = 4;
      this.cbUseQs.Text = "Datenbanken der Qualitätssicherung verwenden";
      this.cbUseQs.UseVisualStyleBackColor = true;
      // 
      // tabLG
      // 
      this.tabLG.BackColor = SystemColors.Control;
      this.tabLG.Controls.Add(this.panelLG);
      this.tabLG.Controls.Add(this.cbLG);
      this.tabLG.Location = new Point(4, 24);
      this.tabLG.Name = "tabLG";
      this.tabLG.Padding = new Padding(3);
      this.tabLG.Size = new Size(751, 311);
      this.tabLG.TabIndex = 4;
      this.tabLG.Text = "Leistungsgruppen";
      // 
      // panelLG
      // 
      this.panelLG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.panelLG.Location = new Point(6, 37);
      this.panelLG.Name = "panelLG";
      this.panelLG.Size = new Size(739, 268);
      this.panelLG.TabIndex = 22;
      // 
      // cbLG
      // 
      this.cbLG.CheckAlign = ContentAlignment.MiddleRight;
      this.cbLG.FlatAppearance.BorderSize = 0;
      this.cbLG.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbLG.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbLG.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbLG.FlatStyle = FlatStyle.Flat;
      this.cbLG.Font = Properties.Settings.Default.ArialStandard;
      this.cbLG.Location = new Point(6, 6);
      this.cbLG.Name = "cbLG";
      this.cbLG.Size = new Size(197, 25);
      this.cbLG.TabIndex = 21;
      this.cbLG.Text = "Leistungsgruppen verwenden";
      this.cbLG.UseVisualStyleBackColor = true;
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnAbbrechen.BackColor = SystemColors.ControlLight;
      this.btnAbbrechen.DialogResult = DialogResult.Cancel;
      this.btnAbbrechen.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      this.btnAbbrechen.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
      this.btnAbbrechen.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
      this.btnAbbrechen.FlatStyle = FlatStyle.Flat;
      this.btnAbbrechen.Font = Properties.Settings.Default.ArialStandard;
      this.btnAbbrechen.Location = new Point(672, 357);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new Size(95, 23);
      this.btnAbbrechen.TabIndex = 2;
      this.btnAbbrechen.Text = "Abbrechen";
      this.btnAbbrechen.UseVisualStyleBackColor = false;
      this.btnAbbrechen.Click += btnAbbrechen_Click;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnOK.BackColor = SystemColors.ControlLight;
      this.btnOK.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      this.btnOK.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
      this.btnOK.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
      this.btnOK.FlatStyle = FlatStyle.Flat;
      this.btnOK.Font = Properties.Settings.Default.ArialStandard;
      this.btnOK.Location = new Point(571, 357);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(95, 23);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Click += btnOK_Click;
      // 
      // cboTracelevel
      // 
      this.cboTracelevel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.cboTracelevel.BackColor = SystemColors.Window;
      this.cboTracelevel.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboTracelevel.FlatStyle = FlatStyle.Flat;
      this.cboTracelevel.Font = Properties.Settings.Default.ArialStandard;
      this.cboTracelevel.FormattingEnabled = true;
      this.cboTracelevel.Location = new Point(89, 357);
      this.cboTracelevel.Name = "cboTracelevel";
      this.cboTracelevel.Size = new Size(121, 23);
      this.cboTracelevel.TabIndex = 18;
      this.cboTracelevel.SelectedIndexChanged += cboTracelevel_SelectedIndexChanged;
      // 
      // lblTracelevel
      // 
      this.lblTracelevel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.lblTracelevel.Font = Properties.Settings.Default.ArialStandard;
      this.lblTracelevel.Location = new Point(16, 360);
      this.lblTracelevel.Margin = new Padding(3, 0, 0, 0);
      this.lblTracelevel.Name = "lblTracelevel";
      this.lblTracelevel.Size = new Size(70, 16);
      this.lblTracelevel.TabIndex = 4;
      this.lblTracelevel.Text = "Trace Level";
      // 
      // pBackground
      // 
      this.pBackground.Dock = DockStyle.Fill;
      this.pBackground.Location = new Point(0, 0);
      this.pBackground.Name = "pBackground";
      this.pBackground.Size = new Size(783, 389);
      this.pBackground.TabIndex = 5;
      // 
      // cbCoCheckHist
      // 
      this.cbCoCheckHist.CheckAlign = ContentAlignment.MiddleRight;
      this.cbCoCheckHist.FlatAppearance.BorderSize = 0;
      this.cbCoCheckHist.FlatAppearance.CheckedBackColor = Color.Transparent;
      this.cbCoCheckHist.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.cbCoCheckHist.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.cbCoCheckHist.FlatStyle = FlatStyle.Flat;
      this.cbCoCheckHist.Font = Properties.Settings.Default.ArialStandard;
      this.cbCoCheckHist.Location = new Point(10, 225);
      this.cbCoCheckHist.Name = "cbCoCheckHist";
      this.cbCoCheckHist.Size = new Size(271, 26);
      this.cbCoCheckHist.TabIndex = 20;
      this.cbCoCheckHist.Text = "CoCheck Historienfälle berücksichtigen";
      this.cbCoCheckHist.UseVisualStyleBackColor = true;
      // 
      // Optionen
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoScroll = true;
      this.AutoScrollMinSize = new Size(780, 310);
      this.CancelButton = this.btnAbbrechen;
      this.ClientSize = new Size(783, 389);
      this.Controls.Add(this.lblTracelevel);
      this.Controls.Add(this.cboTracelevel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnAbbrechen);
      this.Controls.Add(this.OptionenTabControl);
      this.Controls.Add(this.pBackground);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimumSize = new Size(799, 428);
      this.Name = "Optionen";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Optionen";
      this.Load += Optionen_Load;
      this.OptionenTabControl.ResumeLayout(false);
      this.OptionenTab1.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((ISupportInitialize)this.nudOpTagePlus).EndInit();
      this.OptionenTab2.ResumeLayout(false);
      this.OptionenTab2.PerformLayout();
      this.Datenbankverbindungen.ResumeLayout(false);
      this.splitContainerDb.Panel1.ResumeLayout(false);
      this.splitContainerDb.Panel2.ResumeLayout(false);
      this.splitContainerDb.Panel2.PerformLayout();
      ((ISupportInitialize)this.splitContainerDb).EndInit();
      this.splitContainerDb.ResumeLayout(false);
      this.tabControlDatenbank.ResumeLayout(false);
      this.TabGetDrg.ResumeLayout(false);
      this.TabGetDrgQs.ResumeLayout(false);
      this.TabStammdaten.ResumeLayout(false);
      this.TabStammdatenQs.ResumeLayout(false);
      this.TabFalldaten.ResumeLayout(false);
      this.tabLG.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion Designer
  }
}
