/*
 * Hosts a set of colour editors behind a tree of control kinds and decides whether their edits are
 * written back when the window closes. Selecting a tree node creates that kind's editor on first
 * use, keeps it in a field and docks it alone in the right-hand panel. The background preview
 * editor is refreshed each time it is shown, taking values from the other editors, or from the
 * configuration for editors not yet opened. Pressing OK makes every created editor save and marks
 * the dialog as saved. Any other close asks once whether to save when an editor reports changes,
 * and a cancelled answer keeps the window open, while callers read the outcome through
 * Gespeichert.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Farben.Controls;
using Norbemex.Grouper.Properties;
using System;
using System.Windows.Forms;

namespace Norbemex.Grouper.Farben
{
    /// <inheritdoc />
    /// <summary>
    /// Definitionsklasse des FarbenDialogs
    /// </summary>
    public partial class FarbenDialog : Form
    {
        /// <summary>
        /// Question shown by Speichern; the dialog's own title text is used as the message box
        /// caption.
        /// </summary>
        private const string SpeichernFrage = "Möchten Sie die Änderungen speichern?";

        /// <summary>
        /// Editor fields stay null until their tree node is first selected, and saving, change
        /// checks and the background preview all skip the null ones. When another node is chosen,
        /// the editor is taken out of the panel but kept in its field, so its pending edits remain
        /// until the dialog closes.
        /// </summary>
        private ButtonFarbControl       _buttonFarbControl;
        private ComboBoxFarbControl     _comboBoxFarbControl;
        private TextBoxFarbControl      _textBoxFarbControl;
        private DataGridViewFarbControl _dgvFarbControl;
        private HintergrundFarbControl  _hintergrundFarbControl;
        private CheckBoxFarbControl     _checkBoxFarbControl;
        private BesonderheitenFarbControl _besonderheitenFarbControl;

        /// <summary>
        /// Set in the constructor from the configuration before any editor is created, so this and
        /// the next property hold the text box background colours in force when the dialog opened.
        /// </summary>
        public string TextBoxHintergrundGueltigAlt { get; } = string.Empty;

        public string TextBoxHintergrundUngueltigAlt { get; } = string.Empty;

        /// <summary>
        /// NichtNotwendig (undefiniert) means the user has not yet been asked and has not pressed OK.
        /// </summary>
        private EnumSpeichernDialog _speichern = EnumSpeichernDialog.NichtNotwendig;

        /// <inheritdoc />
        public FarbenDialog()
        {
            InitializeComponent();
            // Colours the dialog's own controls from the current configuration before any editor
            // has been created.
            FarbenFunktion.FarbenSetzen(Common.Funktionen.Funktionen.GetAllControls(this), null);
            TextBoxHintergrundGueltigAlt = Konfigurationen.Farben.TextBox.HintergrundGueltig;
            TextBoxHintergrundUngueltigAlt = Konfigurationen.Farben.TextBox.HintergrundUngueltig;
        }

        /// <summary>
        /// True only after OK was pressed or the close question was answered with Yes; answering
        /// No, or closing while no editor reports changes, leaves it false.
        /// </summary>
        public bool Gespeichert()
        {
            return _speichern == EnumSpeichernDialog.Ja;
        }

        /// <summary>
        /// entfernt den aktiven Control
        /// </summary>
        private void RemoveActiveControl()
        {
            foreach (Control con in this.pBearbeiten.Controls)
                this.pBearbeiten.Controls.Remove(con);
        }

        /// <summary>
        /// setzt den übergebenen Control als aktiv
        /// </summary>
        /// <param name="control">Control, der gesetzt werden soll</param>
        private void SetActiveControl(Control control)
        {
            // With a null editor the panel stays as RemoveActiveControl left it.
            if (control == null) return;
            pBearbeiten.Controls.Add(control);
            // Fill docking makes the editor take the whole panel, which resizes with the splitter
            // and the form.
            control.Dock = DockStyle.Fill;
            control.BringToFront();
        }

        /// <summary>
        /// setzt den durch den übergebenen Index definierten als aktiven Control
        /// </summary>
        /// <param name="nodeIndex"></param>
        private void SelectActiveControl(int nodeIndex)
        {
            // The old editor is taken out first, and the switch relies on the node order in
            // InitializeComponent matching EnumNode. For example, selecting the DataGridView node
            // gives index 4, which is EnumNode.DataGridView. An index outside the enum matches no
            // case and leaves the panel empty.
            RemoveActiveControl();
            switch (nodeIndex)
            {
                case (int)EnumNode.Button:
                    if (_buttonFarbControl == null) _buttonFarbControl = new ButtonFarbControl();
                    SetActiveControl(_buttonFarbControl);
                    break;

                case (int)EnumNode.ComboBox:
                    if (_comboBoxFarbControl == null) _comboBoxFarbControl = new ComboBoxFarbControl();
                    SetActiveControl(_comboBoxFarbControl);
                    break;

                case (int)EnumNode.CheckBox:
                    if (_checkBoxFarbControl == null) _checkBoxFarbControl = new CheckBoxFarbControl();
                    SetActiveControl(_checkBoxFarbControl);
                    break;

                case (int)EnumNode.TextBox:
                    if (_textBoxFarbControl == null) _textBoxFarbControl = new TextBoxFarbControl();
                    SetActiveControl(_textBoxFarbControl);
                    break;

                case (int)EnumNode.DataGridView:
                    if (_dgvFarbControl == null) _dgvFarbControl = new DataGridViewFarbControl();
                    SetActiveControl(_dgvFarbControl);
                    break;

                case (int)EnumNode.Hintergrund:
                    if (_hintergrundFarbControl == null) _hintergrundFarbControl = new HintergrundFarbControl();
                    // The preview is refreshed every time this node is chosen, so it shows edits
                    // made in the other editors since it was last shown.
                    SetHintergrundControls();
                    SetActiveControl(_hintergrundFarbControl);
                    break;

                case (int)EnumNode.Besonderheiten:
                    if (_besonderheitenFarbControl == null) _besonderheitenFarbControl = new BesonderheitenFarbControl();
                    SetActiveControl(_besonderheitenFarbControl);
                    break;
            }
        }

        /// <summary>
        /// Farben von den ben. Controlls in den Hintergrund-Control setzen
        /// </summary>
        private void SetHintergrundControls()
        {
            // Without a background editor there is nothing to fill.
            if (_hintergrundFarbControl == null) return;

            // Each group starts from the stored configuration, and the blocks below overwrite it
            // only for editors that were created. Example: if only the button editor was opened,
            // the preview gets that editor's current button colours and configured colours for
            // every other kind.
            var dataGridViewFarbe          = Konfigurationen.Farben.DataGridView.Hintergrund;
            var dataGridViewKopfzeilenFarb = Konfigurationen.Farben.DataGridView.Kopfzeile;
            var dataGridViewDatenFarbe     = Konfigurationen.Farben.DataGridView.Datenzeile;
            var dataGridViewInaktivFarbe   = Konfigurationen.Farben.DataGridView.DatenzeileInaktiv;

            var buttonHintergrundfarbe    = Konfigurationen.Farben.Button.Hintergrund;
            var buttonRahmenfarbe         = Konfigurationen.Farben.Button.Rahmen;
            var buttonMausPressFarbe      = Konfigurationen.Farben.Button.MausPress;
            var buttonMausHoverFarbe      = Konfigurationen.Farben.Button.MausHover;

            var comboBoxHintergrundfarbe     = Konfigurationen.Farben.ComboBox.Hintergrund;
            var comboBoxHintergrundGueltig   = Konfigurationen.Farben.ComboBox.HintergrundGueltig;
            var comboBoxHintergrundUngueltig = Konfigurationen.Farben.ComboBox.HintergrundUngueltig;

            // No editor here supplies the panel colour, so it always comes from the configuration;
            // it is passed as the first argument of SetCheckBox.
            var panelHintergrundfarbe = Konfigurationen.Farben.Panel.Hintergrund;

            var checkBoxHintergrundGueltig   = Konfigurationen.Farben.CheckBox.HintergrundGueltig;
            var checkBoxHintergrundUngueltig = Konfigurationen.Farben.CheckBox.HintergrundUngueltig;

            var textBoxHintergrund        = Konfigurationen.Farben.TextBox.Hintergrund;
            var textBoxHintergrundGueltig = Konfigurationen.Farben.TextBox.HintergrundGueltig;
            var textBoxHintergrundUngulte = Konfigurationen.Farben.TextBox.HintergrundUngueltig;

            var splitterColor = Konfigurationen.Farben.Besonderheiten.Splitter;
            var hideButtonColor = Konfigurationen.Farben.Besonderheiten.HideButton;

            if (_dgvFarbControl != null)
            {
                dataGridViewFarbe          = _dgvFarbControl.GetHintergrundfarbe();
                dataGridViewKopfzeilenFarb = _dgvFarbControl.GetKopfzeilenfarbe();
                dataGridViewDatenFarbe     = _dgvFarbControl.GetDatenzeilenfarbe();
                dataGridViewInaktivFarbe   = _dgvFarbControl.GetDatenzeileInaktivFarbe();
            }

            if (_buttonFarbControl != null)
            {
                buttonHintergrundfarbe = _buttonFarbControl.GetHintergrundfarbe();
                buttonRahmenfarbe      = _buttonFarbControl.GetRahmenfarbe();
                buttonMausPressFarbe   = _buttonFarbControl.GetMausDownFarbe();
                buttonMausHoverFarbe   = _buttonFarbControl.GetMausHoverFarbe();
            }

            if (_comboBoxFarbControl != null)
            {
                comboBoxHintergrundfarbe     = _comboBoxFarbControl.GetHintergrundfarbe();
                comboBoxHintergrundGueltig   = _comboBoxFarbControl.GetHintergrundGueltigFarbe();
                comboBoxHintergrundUngueltig = _comboBoxFarbControl.GetHintergrundUngueltigFarbe();
            }

            if (_checkBoxFarbControl != null)
            {
                checkBoxHintergrundGueltig   = _checkBoxFarbControl.GetHintergrundGueltigFarbe();
                checkBoxHintergrundUngueltig = _checkBoxFarbControl.GetHintergrundUngueltigFarbe();
            }

            if (_textBoxFarbControl != null)
            {
                textBoxHintergrund        = _textBoxFarbControl.GetHintergrundfarbe();
                textBoxHintergrundGueltig = _textBoxFarbControl.GetHintergrundGueltigfarbe();
                textBoxHintergrundUngulte = _textBoxFarbControl.GetHintergrundUngueltigfarbe();
            }

            if (_besonderheitenFarbControl != null)
            {
                splitterColor = _besonderheitenFarbControl.GetSplitterFarbe();
                hideButtonColor = _besonderheitenFarbControl.GetHideButtonFarbe();
            }

            // Each group is pushed on every refresh, whether its values came from an editor or
            // from the configuration.
            _hintergrundFarbControl.SetDataGridView(dataGridViewFarbe, dataGridViewKopfzeilenFarb, dataGridViewDatenFarbe, dataGridViewInaktivFarbe);
            _hintergrundFarbControl.SetButton(buttonHintergrundfarbe, buttonRahmenfarbe, buttonMausPressFarbe, buttonMausHoverFarbe);
            _hintergrundFarbControl.SetComboBox(comboBoxHintergrundfarbe, comboBoxHintergrundGueltig, comboBoxHintergrundUngueltig);
            _hintergrundFarbControl.SetCheckBox(panelHintergrundfarbe, checkBoxHintergrundGueltig, checkBoxHintergrundUngueltig);
            _hintergrundFarbControl.SetTextBox(textBoxHintergrund, textBoxHintergrundGueltig, textBoxHintergrundUngulte);
            _hintergrundFarbControl.SetBesonderheiten(splitterColor, hideButtonColor);
        }

        /// <summary>
        /// zeigt eine Frage ob die Änderungen gespeichert werden sollen
        /// </summary>
        /// <returns>EnumSpeichernDialog, welches durch die gedrückte Taste der MessageBox definiert ist</returns>
        private EnumSpeichernDialog Speichern()
        {
            // Yes and No map directly; Cancel and any other result become Abbrechen, which
            // ClosingFunktion turns into keeping the dialog open.
            switch (MessageBox.Show(SpeichernFrage, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
            {
                case DialogResult.Yes:
                    return EnumSpeichernDialog.Ja;

                case DialogResult.No:
                    return EnumSpeichernDialog.Nein;

                default:
                    return EnumSpeichernDialog.Abbrechen;
            }
        }

        /// <summary>
        /// speichert die Änderungen aller Farb-Controls
        /// </summary>
        private void AlleSpeichern()
        {
            // On OK no AenderungenVorhanden check has run, so the controls are told to write.
            _buttonFarbControl?.AenderungenSpeichern(true);
            _comboBoxFarbControl?.AenderungenSpeichern(true);
            _checkBoxFarbControl?.AenderungenSpeichern(true);
            _textBoxFarbControl?.AenderungenSpeichern(true);
            _dgvFarbControl?.AenderungenSpeichern(true);
            _hintergrundFarbControl?.AenderungenSpeichern(true);
            _besonderheitenFarbControl?.AenderungenSpeichern(true);
            // Makes Gespeichert report true to the caller.
            _speichern = EnumSpeichernDialog.Ja;
        }

        /// <summary>
        /// Funktionen beim Schließen des FarbenDialogs, falls der FarbenDialog versehentlich geschlossen wird
        /// </summary>
        private bool ClosingFunktion()
        {
            // btnOk_Click sets OK only after AlleSpeichern has run, so no question is needed on
            // that path.
            if (DialogResult == DialogResult.OK) return true;

            // The question is asked for the first editor that reports changes. Later checks run
            // only while _speichern is still NichtNotwendig, so one answer applies to all editors.
            if (_buttonFarbControl != null && _buttonFarbControl.AenderungenVorhanden())
            {
                _speichern = Speichern();
            }

            if (_comboBoxFarbControl != null && _comboBoxFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            if (_checkBoxFarbControl != null && _checkBoxFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            if (_textBoxFarbControl != null && _textBoxFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            if (_dgvFarbControl != null && _dgvFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            if (_hintergrundFarbControl != null && _hintergrundFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            if (_besonderheitenFarbControl != null && _besonderheitenFarbControl.AenderungenVorhanden() && _speichern == EnumSpeichernDialog.NichtNotwendig)
            {
                _speichern = Speichern();
            }

            // Resetting to NichtNotwendig makes the next close attempt check the editors and ask
            // again rather than reuse the cancelled answer; returning false makes FormClosing
            // cancel the close.
            if (_speichern == EnumSpeichernDialog.Abbrechen)
            {
                _speichern = EnumSpeichernDialog.NichtNotwendig;
                return false;
            }

            // On Yes every created editor saves, including ones that reported no change, with
            // false instead of the true used by AlleSpeichern. A No answer falls through and
            // closes without writing anything.
            if (_speichern == EnumSpeichernDialog.Ja)
            {
                _buttonFarbControl?.AenderungenSpeichern(false);
                _comboBoxFarbControl?.AenderungenSpeichern(false);
                _textBoxFarbControl?.AenderungenSpeichern(false);
                _dgvFarbControl?.AenderungenSpeichern(false);
                _hintergrundFarbControl?.AenderungenSpeichern(false);
                _checkBoxFarbControl?.AenderungenSpeichern(false);
                _besonderheitenFarbControl?.AenderungenSpeichern(false);
            }

            return true;
        }

        /// <summary>
        /// setzt Titel und Position des FarbenDialogs
        /// </summary>
        private void FarbenDialog_Load(object sender, EventArgs e)
        {
            // The program name and version come before a dash and the designer title
            // Farbanpassung.
            Text = Konfigurationen.GetDrgNameUndVersion + " - " + Text;
            // Restores the position stored under the Farben window entry, the same entry that
            // FormClosing and ResizeEnd write to.
            FensterPositionHelper.SetPos(this, Konfigurationen.FensterInformationen.Farben);
        }

        /// <summary>
        /// setzt den zur gewählten TreeViewNode gehörenden Control als aktiv
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Index is the node's position among its siblings; all nodes are top-level, so this is
            // the position in the whole tree.
            SelectActiveControl(e.Node.Index);
        }

        /// <summary>
        /// speichert Position und Zustand des Fensters und fragt nach ungespeicherten Änderungen
        /// </summary>
        private void FarbenDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Position and window state are stored before the question, so they are saved even
            // when the close is then cancelled.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Farben, this.Location, this.WindowState);

            // Every close path arrives here: OK, the Abbrechen button (also the form's
            // CancelButton, so Escape) and the title bar close button.
            if (!ClosingFunktion())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// speichert die eingestellten Farben
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saving comes before DialogResult is set, and setting OK before Close lets
            // ClosingFunktion return at once without asking.
            AlleSpeichern();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// schließt den FarbenDialog
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so ClosingFunktion skips the OK
            // shortcut and asks about unsaved changes.
            Close();
        }

        private void FarbenDialog_ResizeEnd(object sender, EventArgs e)
        {
            // Only the size is stored here; position and window state are stored in FormClosing.
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Farben, this.Height, this.Width);
        }
    }
}
