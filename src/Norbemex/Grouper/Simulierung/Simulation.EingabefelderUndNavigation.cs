/*
 * Lets the user edit one simulated hospital case in text boxes and pages through the loaded cases.
 * FallBereichInDataTableSpeichern validates each field against the value its Tag took on focus and
 * writes it into row 0 of the "Fall" and "Fall_gen" tables of AktuellerFall. Double-clicking a
 * field opens a temporary combo box filled from the lookup tables in _comboBoxItems; the chosen
 * code is written back and the box is removed again. Navigation keeps AktuelleFallPosition,
 * MaximaleFallPosition and the four buttons in step, asks about unsaved changes, and maps a
 * position in the filtered case number list to a row of _p21.DsFalldaten before loading and
 * grouping that case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Simulierung
{
    /// <summary>
    /// Formular für Simulation von Entgeltberechungen
    /// </summary>
    public partial class Simulation : Form
    {
        /// <summary>
        /// Aktuellen Fall im System übernehmen und die Änderungen im Formular speichern.
        /// </summary>
        private void FallBereichInDataTableSpeichern()
        {
            // Fields are written by column index into the single row of each table. Numeric fields
            // follow one pattern: if the text does not parse, it is reset to Tag, which holds the
            // text from when the box got focus. For example, typing "12a" into tbIK restores the
            // previous IK before it is stored.
            AktuellerFall.Tables["Fall"].Rows[0][9] =
            Converting.GetGeschlechtFuerDataSet(tbGeschlecht.Text);

            AktuellerFall.Tables["Fall"].Rows[0][12] =
                Converting.ConvertDateTimeForGrouper(tbAufnahmeDatum.Text);

            // Both admission reason boxes are concatenated into one value, e.g. "01" and "01" give
            // "0101".
            AktuellerFall.Tables["Fall"].Rows[0][14] = tbAufnahmeGrund1.Text + tbAufnahmeGrund2.Text;

            AktuellerFall.Tables["Fall"].Rows[0][3] = tbFallnummer.Text;

            AktuellerFall.Tables["Fall_gen"].Rows[0][11] = tbGrouperversion.Text;

            // Any casing of "ja" stores the character '1'; every other text, including empty,
            // stores '0'.
            AktuellerFall.Tables["Fall_gen"].Rows[0][10] = tbVerlegefall.Text.ToUpper() == "JA" ? '1' : '0';

            AktuellerFall.Tables["Fall_gen"].Rows[0][15] =
                Converting.ConvertDateTimeForGrouperWithoutTime(tbGebDatum.Text);

            // Only a single character is accepted and uppercased; empty text or longer text such
            // as "E Einweisung" reverts to the focus snapshot in Tag.
            tbAufnahmeAnlass.Text = tbAufnahmeAnlass.Text.Length == 1
                ? tbAufnahmeAnlass.Text.ToUpper()
                : Converting.ConvertToString(tbAufnahmeAnlass.Tag);
            // An empty admission reason is stored as one space rather than an empty string.
            AktuellerFall.Tables["Fall"].Rows[0][13] =
                string.IsNullOrEmpty(tbAufnahmeAnlass.Text) ? " " : tbAufnahmeAnlass.Text;

            tbAufnahmeGewicht.Text = int.TryParse(tbAufnahmeGewicht.Text, out var gewicht)
                ? Converting.ConvertToString(gewicht)
                : Converting.ConvertToString(tbAufnahmeGewicht.Tag);
            AktuellerFall.Tables["Fall"].Rows[0][17] =
                Converting.ConvertToInt32(tbAufnahmeGewicht.Text);

            tbIK.Text = int.TryParse(tbIK.Text, out var ik)
                ? Converting.ConvertToString(ik)
                : Converting.ConvertToString(tbIK.Tag);
            AktuellerFall.Tables["Fall"].Rows[0][0] =
                Converting.ConvertToInt32(tbIK.Text);

            tbAlterJahre.Text = int.TryParse(tbAlterJahre.Text, out var alterJahre)
                ? Converting.ConvertToString(alterJahre)
                : Converting.ConvertToString(tbAlterJahre.Tag);
            AktuellerFall.Tables["Fall"].Rows[0][21] =
                Converting.ConvertToInt32(tbAlterJahre.Text);

            tbAlterTage.Text = int.TryParse(tbAlterTage.Text, out var alterTage)
                ? Converting.ConvertToString(alterTage)
                : Converting.ConvertToString(tbAlterTage.Tag);
            AktuellerFall.Tables["Fall"].Rows[0][20] =
                Converting.ConvertToInt32(tbAlterTage.Text);

            AktuellerFall.Tables["Fall"].Rows[0][18] =
                Converting.ConvertDateTimeForGrouper(tbEntlassungsDatum.Text);

            AktuellerFall.Tables["Fall"].Rows[0][19] = tbEntlassungsGrund.Text;

            tbBeatmung.Text = int.TryParse(tbBeatmung.Text, out var beatmung)
                ? Converting.ConvertToString(beatmung)
                : Converting.ConvertToString(tbBeatmung.Tag);
            AktuellerFall.Tables["Fall"].Rows[0][25] =
                Converting.ConvertToInt32(tbBeatmung.Text);

            // A parsable amount is reformatted with two decimals and the current culture's group
            // separators before it is converted and stored.
            tbBasisfallwert.Text = double.TryParse(tbBasisfallwert.Text, out var basisfallwert)
                ? basisfallwert.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                : Converting.ConvertToString(tbBasisfallwert.Tag);
            AktuellerFall.Tables["Fall_gen"].Rows[0][12] =
                Converting.ConvertToDouble(tbBasisfallwert.Text);

            tbBasisfallwertPflege.Text = double.TryParse(tbBasisfallwertPflege.Text, out var basisfallwertPflege)
                ? basisfallwertPflege.ToString("N2", CultureInfo.CurrentCulture.NumberFormat)
                : Converting.ConvertToString(tbBasisfallwertPflege.Tag);
            AktuellerFall.Tables["Fall_gen"].Rows[0][22] =
                Converting.ConvertToDouble(tbBasisfallwertPflege.Text);

            tbTageOhneBerechnung.Text = int.TryParse(tbTageOhneBerechnung.Text, out var tageOhneBerechnung)
                ? Converting.ConvertToString(tageOhneBerechnung)
                : Converting.ConvertToString(tbTageOhneBerechnung.Tag);
            AktuellerFall.Tables["Fall_gen"].Rows[0][7] =
                Converting.ConvertToInt32(tbTageOhneBerechnung.Text);

            // The department type must begin with a number before the first space, e.g. "0100
            // Innere" yields 100; otherwise the box falls back to Tag and the stored value is read
            // from that text.
            if (GetAbteilungstyp(tbAbteilungstyp.Text) == -1)
            {
                tbAbteilungstyp.Text = Converting.ConvertToString(tbAbteilungstyp.Tag);
            }
            AktuellerFall.Tables["Fall_gen"].Rows[0][8] = GetAbteilungstyp(tbAbteilungstyp.Text);

            // The length of stay is converted directly, without the Tag fallback the other numeric
            // fields use.
            AktuellerFall.Tables["Fall"].Rows[0][37] =
                Converting.ConvertToInt32(tbVerweildauer.Text);
        }

        /// <summary>
        /// Reads the leading number of "code text" entries, e.g. "0100 Innere" gives 100 and
        /// "Innere" gives -1. FallBereichInDataTableSpeichern treats -1 as invalid input.
        /// </summary>
        internal int GetAbteilungstyp(string text)
        {
            var parts = text.Split(' ');
            return parts.Length > 0 && int.TryParse(parts[0], out var result) ? result : -1;
        }

        /// <summary>
        /// gleichen Text im AbteilungsTyp etc. bei Wechsel zu einem anderen Feld 
        /// </summary>
        private void AbteilungsTypValidatedFunktion()
        {
            // ErmittleFachabteilungstypText turns the entered code into the display text. An empty
            // result restores the text from before the edit.
            var text = ErmittleFachabteilungstypText(tbAbteilungstyp.Text);
            tbAbteilungstyp.Text = string.IsNullOrEmpty(text) ? Converting.ConvertToString(tbAbteilungstyp.Tag) : text;
        }
        /// <summary>
        /// TextBox_GotFocus Event
        /// Zelle mit Fokus speichern
        /// </summary>
        private void TextBoxGotFocusFunktion(TextBox textBox)
        {
            // Tag serves as the rollback value for invalid input and as the "unchanged" marker in
            // BerechneNeuesAlter, so it must be set on each focus change.
            textBox.Tag = textBox.Text;
        }

        private void TextBoxMouseEnterFunktion(TextBox textBox)
        {
            // No tooltip is set when the box has no lookup table or is empty. An earlier tooltip
            // on the same box is then kept.
            var tooltip = GetTextBoxTooltip(textBox.Name);
            if (string.IsNullOrEmpty(tooltip)) return;

            toolTip.SetToolTip(textBox, tooltip);
        }

        /// <summary>
        /// Tooltip für die Textfelder mit der Auswahlmöglichkeit holen
        /// </summary>
        /// <param name="textBoxName">Name der Textbox</param>
        /// <returns>Anzeige Text im Tooltip</returns>
        private string GetTextBoxTooltip(string textBoxName)
        {
            // Picks the lookup table and current value for the boxes that have coded choices;
            // every other box leaves both empty and gets no tooltip.
            var table = string.Empty;
            var value = string.Empty;

            if (textBoxName == tbAufnahmeGrund1.Name)
            {
                table = "tblAufnahmegrund12";
                value = tbAufnahmeGrund1.Text;
            }
            else if (textBoxName == tbAufnahmeGrund2.Name)
            {
                table = "tblAufnahmegrund34";
                value = tbAufnahmeGrund2.Text;
            }
            else if (textBoxName == tbAufnahmeAnlass.Name)
            {
                table = "tblAufnahmeAnlass";
                value = tbAufnahmeAnlass.Text;
            }
            else if (textBoxName == tbAbteilungstyp.Name)
            {
                table = "tblAbteilungTyp";
                value = tbAbteilungstyp.Text;
            }
            else if (textBoxName == tbEntlassungsGrund.Name)
            {
                table = "tblEntlGrund";
                value = tbEntlassungsGrund.Text;
            }

            if(string.IsNullOrEmpty(table) || string.IsNullOrEmpty(value)) return string.Empty;

            return GetTextBoxTooltipText(table, value);
        }

        /// <summary>
        /// Tooltip Text ermitteln
        /// </summary>
        /// <param name="table">Nachschlagetabelle</param>
        /// <param name="value">Wert</param>
        /// <returns>Text für den Tooltip</returns>
        internal string GetTextBoxTooltipText(string table, string value)
        {
            // Only the first word is looked up, so both "01" and "01 Krankenhausbehandlung" match
            // the code "01". Single quotes are doubled so the value cannot break the DataTable
            // filter expression.
            var parts = value.Split(' ');
            var rows = _comboBoxItems.Tables[table].Select("[" + _comboBoxItems.Tables[table].Columns[0].ColumnName + "] = '" + parts[0].Replace("'", "''") + "'");
            // A tooltip is returned only for exactly one match in a two-column table, formatted as
            // "code text"; no match or several matches give an empty string.
            if (rows.Length == 1 && rows[0].ItemArray.Length == 2)
            {
                return string.Format($"{rows[0].ItemArray[0]} {rows[0].ItemArray[1]}");
            }

            return string.Empty;
        }
        /// <summary>
        /// Die gesamtes Textfeld in der Zelle muss markiert sein, z.B. für die Bildung den neuen Text zu Beginn
        /// </summary>
        /// <param name="textBox">Zelle</param>
        private void TextBoxMouseUpFunktion(TextBox textBox)
        {
            // Selecting all text lets typing replace the whole value instead of inserting into it.
            textBox.SelectAll();
        }

        private void TextBoxDoubleClickFunktion(TextBox tb)
        {
            // Any combo box left from an earlier double-click is detached first, so only one list
            // is open at a time.
            ComboBoxEntfernen();

            // Each box is mapped to its lookup table and display style. Einzeln lists the second
            // column only, Zusammengesetzt lists "code text", and JaNein uses a fixed list. The
            // parent must be the container that actually holds the text box, because the combo box
            // copies the text box's Location, which is relative to that container.
            if (tb == tbGeschlecht)
            {
                ComboBoxHinzufuegen(this.tbGeschlecht, "tblGeschlecht", EnumSimulationComboBoxItems.Einzeln, this);
            }
            else if (tb == tbAufnahmeGrund1)
            {
                ComboBoxHinzufuegen(this.tbAufnahmeGrund1, "tblAufnahmegrund12", EnumSimulationComboBoxItems.Zusammengesetzt, this);
            }
            else if (tb == tbAufnahmeGrund2)
            {
                ComboBoxHinzufuegen(this.tbAufnahmeGrund2, "tblAufnahmegrund34", EnumSimulationComboBoxItems.Zusammengesetzt, this);
            }
            else if (tb == tbAufnahmeAnlass)
            {
                ComboBoxHinzufuegen(this.tbAufnahmeAnlass, "tblAufnahmeAnlass", EnumSimulationComboBoxItems.Zusammengesetzt, this);
            }
            else if (tb == tbAbteilungstyp)
            {
                ComboBoxHinzufuegen(this.tbAbteilungstyp, "tblAbteilungTyp", EnumSimulationComboBoxItems.Zusammengesetzt, panelAbteilungstyp);
            }
            else if(tb == tbTagesfall)
            {
                ComboBoxHinzufuegen(this.tbTagesfall, string.Empty, EnumSimulationComboBoxItems.JaNein, this);
            }
            else if (tb == tbEntlassungsGrund)
            {
                ComboBoxHinzufuegen(this.tbEntlassungsGrund, "tblEntlGrund", EnumSimulationComboBoxItems.Zusammengesetzt, this);
            }
            else if (tb == tbVerlegefall)
            {
                ComboBoxHinzufuegen(this.tbVerlegefall, string.Empty, EnumSimulationComboBoxItems.JaNein, panelVerlegefall);
            }
            else if (tb == tbBeatmung)
            {
                ComboBoxHinzufuegen(this.tbBeatmung, "tblbeatmung", EnumSimulationComboBoxItems.Einzeln, this);
            }
            else if (tb == tbGrouperversion)
            {
                ComboBoxHinzufuegen(this.tbGrouperversion, "tblGrouperVersion", EnumSimulationComboBoxItems.Einzeln, panelGrpVersion);
            }
        }

        /// <summary>
        /// Overlays a combo box exactly on the text box and opens its list immediately. The
        /// handlers are kept in fields so ComboBoxEntfernen can unsubscribe them later.
        /// </summary>
        private void ComboBoxHinzufuegen(TextBox tb, string table, EnumSimulationComboBoxItems comboBoxItems, Control controlEbene)
        {
            this.MyComboBox = new ComboBox();
            this.MyComboBox.FlatStyle = FlatStyle.Popup;
            controlEbene.Controls.Add(this.MyComboBox);

            MyComboBox.Anchor = tb.Anchor;
            MyComboBox.Location = tb.Location;
            MyComboBox.Width = tb.Width;
            MyComboBox.Font = tb.Font;

            // Items are bound before the SelectedIndexChanged handler is attached. Binding a data
            // source selects the first item, and that selection must not be written into the text
            // box.
            ComboBoxItemsFuellen(table, comboBoxItems);

            this._selectedIndexChangedEventHandler = (sender, e) => this.SelectedIndexChangedEvent(tb);
            this._lostFocusEventHandler = (sender, e) => this.LostFocusEvent();
            this._resizeEventHandler = (sender, e) => this.ResizeEvent();

            MyComboBox.SelectedIndexChanged += this._selectedIndexChangedEventHandler;
            MyComboBox.Leave += this._lostFocusEventHandler;
            MyComboBox.Resize += this._resizeEventHandler;

            // The list width can only be measured once the items are bound.
            MyComboBox.DropDownWidth = this.DropDownMenueBreiteErmitteln(this.MyComboBox);
            MyComboBox.DroppedDown = true;
            MyComboBox.BringToFront();
            MyComboBox.Focus();
        }

        /// <summary>
        /// A table name is only needed for Einzeln and Zusammengesetzt; JaNein ignores it, and any
        /// other enum value leaves the items unchanged.
        /// </summary>
        internal void ComboBoxItemsFuellen(string table, EnumSimulationComboBoxItems comboBoxItems)
        {
            DataRow[] rows;

            switch (comboBoxItems)
            {
                case EnumSimulationComboBoxItems.JaNein:
                    MyComboBox.DataSource = new List<string> { "Ja", "Nein" };
                    break;

                case EnumSimulationComboBoxItems.Einzeln:
                    rows = _comboBoxItems.Tables[table].Select();
                    MyComboBox.DataSource = rows.Select(x => string.Format("{0}", x[1])).ToList();
                    break;

                case EnumSimulationComboBoxItems.Zusammengesetzt:
                    rows = _comboBoxItems.Tables[table].Select();
                    MyComboBox.DataSource = rows.Select(x => string.Format("{0} {1}", x[0], x[1])).ToList();
                    break;

                default:
                    break;
            }
        }

        private void MyComboBoxResizeEventFunktion()
        {
            // Keeps the open list at least as wide as the resized combo box.
            MyComboBox.DropDownWidth = this.DropDownMenueBreiteErmitteln(this.MyComboBox);
        }

        /// <summary>
        /// Returns the pixel width of the widest item in the box's font, but never less than the
        /// combo box width and never more than 800. For example, a 120 px box with a widest item of
        /// 350 px gives 350. An item measuring 900 px returns 800 at once, without measuring the
        /// rest.
        /// </summary>
        private int DropDownMenueBreiteErmitteln(ComboBox cb)
        {
            var maxLength = 0;
            var maxAcceptLength = 800;

            foreach (var item in cb.Items)
            {
                var size = TextRenderer.MeasureText(Converting.ConvertToString(item), cb.Font);
                if (size.Width > maxLength) maxLength = size.Width;
                if (maxLength > maxAcceptLength) return maxAcceptLength;
            }

            return cb.Width > maxLength ? cb.Width : maxLength;
        }
        /// <summary>
        /// Leaving the combo box without a selection closes it and keeps the text box value as it
        /// was.
        /// </summary>
        private void MyComboBoxLostFocusFunktion()
        {
            MyComboBox.DroppedDown = false;
            MyComboBox.Visible = false;
            this.ComboBoxEntfernen();
        }

        private void MyComboBoxSelectedIndexChangedFunktion(TextBox tb)
        {
            // The combo box is hidden before focus moves so it does not stay drawn over the field.
            MyComboBox.DroppedDown = false;
            MyComboBox.Visible = false;
            // Focusing the text box before assigning the text means a focus snapshot into Tag
            // takes the previous value, not the chosen one.
            tb.Focus();
            // Most fields keep only the code, e.g. "01 Krankenhausbehandlung" becomes "01". The
            // department type keeps the full "code text" entry, which GetAbteilungstyp later
            // parses.
            tb.Text = tb.Name != this.tbAbteilungstyp.Name ? this.ErmittleTextBoxText(
                MyComboBox.Text) : MyComboBox.Text;
            // Puts the caret at the start and clears the selection so the next key does not
            // overwrite the new value.
            tb.Select(0, 0);
            this.ComboBoxEntfernen();
        }
        /// <summary>
        /// Returns the text up to the first space; text without spaces comes back whole, and empty
        /// text stays empty.
        /// </summary>
        private string ErmittleTextBoxText(string text)
        {
            var newText = text.Split(' ');

            return newText.Length >= 1 ? newText[0] : text;
        }
        /// <summary>
        /// Detaches the combo box from the form or from the department type panel, whichever holds
        /// it, and then unsubscribes the stored handlers. Before the first combo box exists the
        /// handler fields are null, so nothing is unsubscribed.
        /// </summary>
        private void ComboBoxEntfernen()
        {
            if (this.Controls.Contains(MyComboBox))
            {
                this.Controls.Remove(MyComboBox);
            }
            else if (this.panelAbteilungstyp.Controls.Contains(MyComboBox))
            {
                this.panelAbteilungstyp.Controls.Remove(MyComboBox);
            }

            if (this._selectedIndexChangedEventHandler != null)
            {
                MyComboBox.SelectedIndexChanged -= this._selectedIndexChangedEventHandler;
            }

            if (this._lostFocusEventHandler != null)
            {
                MyComboBox.Leave -= this._lostFocusEventHandler;
            }

            if (this._resizeEventHandler != null)
            {
                MyComboBox.Resize -= this._resizeEventHandler;
            }
        }

        /// <summary>
        /// Prüfen, ob der Fall geändert wurde und alles ordnugsgemäß übernommen werden kann.
        /// </summary>
        /// <returns>Wert, ob geschlossen werden soll falls Ok</returns>
        private bool FormClosingFunktion()
        {
            // FallAenderungUebernehmen decides what happens to unsaved changes. Abbrechen keeps
            // the form open, Ja asks for the case to be reloaded, and any other result closes
            // without reloading.
            var ergebnis = FallAenderungUebernehmen();
            if (ergebnis == EnumSimulationSpeichern.Abbrechen) return false; //auf jeden Fall aussteigen

            FallNeuLaden = (ergebnis == EnumSimulationSpeichern.Ja);

            return true;
        }

        /// <summary>
        /// Aktion beim Ereignis Resize der Combobox
        /// </summary>
        private void ResizeEvent()
        {
            this.MyComboBoxResizeEventFunktion();
        }

        /// <summary>
        /// Aktion beim Ereignis dass die Combobox den Focus verloren hat
        /// </summary> 
        private void LostFocusEvent()
        {
            this.MyComboBoxLostFocusFunktion();
        }

        /// <summary>
        /// Aktion beim Ereignis dass sich der Index in der Combobox ändert
        /// </summary>
        private void SelectedIndexChangedEvent(TextBox tb)
        {
            this.MyComboBoxSelectedIndexChangedFunktion(tb);
        }

        private void TextBoxValidatingEvent(object sender, CancelEventArgs e)
        {
            // On Unix, validation is skipped while the form is being cancelled, so an invalid
            // field cannot hold the dialog open.
            if (Common.Funktionen.Funktionen.IsOsUnix() && this.DialogResult == DialogResult.Cancel) return;

            if (sender is TextBox textBox && !TextBoxValidatingFunktion(textBox))
            {
                // Cancelling validation keeps the focus in the invalid box.
                e.Cancel = true;
            }
        }

        private void TextBoxKeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // A true result suppresses the typed character.
            e.Handled = TextBoxKeyPressFunktion(sender, e.KeyChar);
        }

        private void TextBoxValidatedEvent(object sender, EventArgs e)
        {
            // Same Unix cancel guard as in validation, so no values are rewritten while the dialog
            // is closing.
            if(Common.Funktionen.Funktionen.IsOsUnix() && this.DialogResult == DialogResult.Cancel) return;

            if (sender is TextBox textBox)
            {
                TextBoxValidatedFunktion(textBox);
            }
        }

        private void TextBoxGotFocusEvent(object sender, EventArgs e)
        {
            if (sender is TextBox textBox)
            {
                this.TextBoxGotFocusFunktion(textBox);
            }
        }

        private void TextBoxMouseEnterEvent(object sender, EventArgs e)
        {
            if (sender is TextBox textBox)
            {
                TextBoxMouseEnterFunktion(textBox);
            }
        }

        private void TextBoxMouseUpEvent(object sender, MouseEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                this.TextBoxMouseUpFunktion(textBox);
            }
        }

        private void TextBoxDoubleClickEvent(object sender, EventArgs e)
        {
            if (sender is TextBox tb)
            {
                this.TextBoxDoubleClickFunktion(tb);
            }
        }

        private void SimulationNeu_Load(object sender, EventArgs e)
        {
            LoadFunktion();
        }

        private void tbAbteilungstyp_Validated(object sender, EventArgs e)
        {
            // Same Unix cancel guard, so the department type text is not rewritten while the
            // dialog is closing.
            if (Common.Funktionen.Funktionen.IsOsUnix() && this.DialogResult == DialogResult.Cancel) return;

            this.AbteilungsTypValidatedFunktion();
        }

        private void tbAbteilungstyp_KeyPress(object sender, KeyPressEventArgs e)
        {
            AbteilungsTypKeyPress(e.KeyChar);
        }

        private void Simulation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window position is saved before the close decision, so it is stored even when
            // closing is cancelled.
            FensterPositionHelper.SaveLocationState(Konfigurationen.FensterInformationen.Simulation, Location,
                this.WindowState);

            if (FormClosingFunktion())
            {
                // Marks an accepted close as OK for the caller, even when it was started with the
                // Beenden button.
                this.DialogResult = DialogResult.OK;
                return;
            }

            e.Cancel = true;
        }

        private void Simulation_ResizeBegin(object sender, EventArgs e)
        {
            // Drawing is paused during the resize and restarted in ResizeEnd. The new size is
            // saved only once the resize finishes.
            ZeichnenHandler.ZeichnenStop(this);
        }

        private void Simulation_ResizeEnd(object sender, EventArgs e)
        {
            ZeichnenHandler.ZeichnenStart(this);
            FensterPositionHelper.SaveHeightWidth(Konfigurationen.FensterInformationen.Simulation, Height, Width);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Each shortcut acts only while the matching button is enabled, so
                // UpdateNavigationButtons also guards the keyboard against stepping past the first
                // or last case.
                case (Keys.Alt | Keys.Right): //vor
                    if (this.NavigationBtnFalldatenVor.Enabled)
                    {
                        this.NavigationLadeFallVonPositionStarten(this.AktuelleFallPosition + 1);
                    }

                    break;

                case (Keys.Alt | Keys.Left): //zurück
                    if (this.NavigationBtnFalldatenZurueck.Enabled)
                    {
                        this.NavigationLadeFallVonPositionStarten(this.AktuelleFallPosition - 1);
                    }

                    break;

                case (Keys.Alt | Keys.Shift | Keys.Left): //Anfang
                    if (this.NavigationBtnFalldatenErsterFall.Enabled)
                    {
                        this.NavigationLadeFallVonPositionStarten(1);
                    }

                    break;

                case (Keys.Alt | Keys.Shift | Keys.Right): //Ende
                    if (this.NavigationBtnFalldatenLetzterFall.Enabled)
                    {
                        this.NavigationLadeFallVonPositionStarten(this.MaximaleFallPosition);
                    }

                    break;
            }
            // The key is passed on to the base class even after it was handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Recalculates the age from the birth date and admission date when the sending box really
        /// changed. Empty text, text equal to the focus snapshot in Tag, or a missing birth date
        /// return early.
        /// </summary>
        private void BerechneNeuesAlter(object sender, EventArgs e)
        {
            if (sender is TextBox tb)
            {
                if (string.IsNullOrEmpty(tb.Text)) return;
                if (tb.Text.Equals(tb.Tag)) return;
                if (string.IsNullOrEmpty(tbGebDatum.Text)) return;

                // The birth date is normalized to dd.MM.yyyy, and Tag is updated so later
                // rollbacks keep the normalized value.
                tbGebDatum.Text = MainAnzeigeFunktionen.DatumEingabeUeberpruefen(tbGebDatum.Text, "dd.MM.yyyy");
                tbGebDatum.Tag = tbGebDatum.Text;

                // When the helper succeeds with at least one year, the age goes into years and
                // days become 0. When it fails but reports days, the age goes into days and years
                // become 0. Any other result leaves both boxes unchanged. The year box's Tag is
                // updated so FallBereichInDataTableSpeichern does not revert the computed value.
                if (Common.Funktionen.Funktionen.AlterInJahreAnpassen(tbGebDatum.Text, tbAufnahmeDatum.Text, out int jahre, out int tage))
                {
                    if (jahre > 0)
                    {
                        tbAlterJahre.Text = Converting.ConvertToString(jahre);
                        tbAlterJahre.Tag = tbAlterJahre.Text;
                        tbAlterTage.Text = "0";
                    }
                }
                else
                {
                    if (tage > 0)
                    {
                        tbAlterTage.Text = Converting.ConvertToString(tage);
                        tbAlterJahre.Text = "0";
                        tbAlterJahre.Tag = tbAlterJahre.Text;
                    }
                }

                // The case is marked as changed, saved into the tables and regrouped, so the
                // results reflect the new age at once.
                _fallaenderung = true;
                FallBereichInDataTableSpeichern();
                this.GruppierungsergebnisseAnzeigen();
            }
        }

        /// <summary>
        /// Berechnet das Geburtsdatum neu (wird aufgerufen, wenn das Alter in Jahre geändert wird)
        /// </summary>
        private void BerechneGeburtsdatumNeu(string alterInJahre)
        {
            // Non-numeric input does nothing at all. For a number, the case is saved and regrouped
            // even when GeburtsdatumAnpassen fails and the birth date stays as it was.
            if (int.TryParse(alterInJahre, out int alterInJahreInt))
            {
                var gebdat = string.Empty;
                if (Common.Funktionen.Funktionen.GeburtsdatumAnpassen(alterInJahreInt,
                        tbAufnahmeDatum.Text,
                        tbGebDatum.Text,
                        out gebdat))
                {
                    tbGebDatum.Text = gebdat; 
                    tbGebDatum.Tag = tbGebDatum.Text;
                }

                _fallaenderung = true;
                FallBereichInDataTableSpeichern();
                this.GruppierungsergebnisseAnzeigen();
            }
        }

        /// <summary>
        /// Aktuelle Position in der Navigation, wird in der Eingabemaske angezeigt
        /// </summary>
        public int AktuelleFallPosition
        {
            get { return _aktuelleFallPosition; }
            set
            {
                _aktuelleFallPosition = value;
                // Shown with the current culture's group separators, e.g. 1234 as "1.234" in
                // German.
                NavigationTbFalldatenPosition.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
            }
        }

        /// <summary>
        /// Maximale Position in der Navigation, wird mit der Gesamtanzahl angezeigt
        /// </summary>
        public int MaximaleFallPosition
        {
            get { return _maximaleFallPosition; }
            set
            {
                _maximaleFallPosition = value;
                // A non-empty filtered list shows "count (gefiltert) von total", e.g. "25
                // (gefiltert) von 1.200". The total comes from the database when it is loaded and
                // from the "Fall" table rows otherwise. Without a filter list, only the count is
                // shown.
                if (_fallnummerListe.Count > 0)
                {
                    if (_datenbankGeladen)
                    {
                        NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) +
                                                              " (gefiltert) von " +
                                                              _fallStammdaten.GetMaxAnzahlFaelle().ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
                        return;
                    }

                    NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat) +
                                                          " (gefiltert) von " +
                                                          _p21.DsFalldaten.Tables["Fall"].Rows.Count.ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
                    return;
                }

                NavigationLbFalldatenVonGesamt.Text = value.ToString("N0", CultureInfo.CurrentCulture.NumberFormat);
            }
        }

        /// <summary>
        /// Abrechnungsart des aktuellen Falls ermitteln
        /// </summary>
        public EnumAbrechnungsart GetAbrechnungsartVonFall()
        {
            // Combines column 19 of "Fall_gen" with the text of column 2 of "Fall" to determine
            // the billing type.
            return MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(
                Converting.ConvertToInt32(AktuellerFall.Tables["Fall_gen"].Rows[0][19]),
                AktuellerFall.Tables["Fall"].Rows[0][2].ToString());
        }

        /// <summary>
        /// Akualisieren der Navigationsleiste
        /// Wenn der AktuelleFall 1 ist dann wird die Navigation mit "ersterFall" und "zurueck" gesperrt
        /// Wenn der AktuelleFall MaximaleFallzahl erreicht, dann wird "naechsterFall" und  "letzterFall" gesperrt
        /// wenn nicht dann wird die gesammte Navigation entsperrt.
        /// </summary>
        /// <param name="position">{int}Gibt an  welche Position der Navigation aktiv ist.</param>        
        private void UpdateNavigation(int position)
        {
            try
            {
                // Negative positions are ignored. Errors are both logged and shown, because
                // navigation must not crash the form.
                if (position >= 0)
                {
                    AktuelleFallPosition = position;
                    UpdateNavigationButtons(position, MaximaleFallPosition);
                }
            }
            catch (Exception ex)
            {
                var msg = "Beim aktualisieren der Navigationsleiste ist ein Fehler aufgetreten.";
                msg = msg + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(msg);
                MessageBox.Show(msg, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void UpdateNavigationButtons(int pos, int max)
        {
            // Worked cases: position 1 of 1 (or 0 of 0) disables all buttons; 1 of 5 allows only
            // forward; 3 of 5 allows both; 5 of 5 allows only back. Any other combination, such as
            // position 0 with a positive maximum, leaves the buttons as they were.
            if ((pos == 1 && max == 1) || (pos == 0 && max == 0))
            {
                UpdateNavigationButtonSchaltung(false, false);
                return;
            }

            if (pos == 1)
            {
                UpdateNavigationButtonSchaltung(false, true);
                return;
            }

            if (pos > 1 && pos < max)
            {
                UpdateNavigationButtonSchaltung(true, true);
                return;
            }
            
            if (pos >= max)
            {
                UpdateNavigationButtonSchaltung(true, false);
            }
        }

        /// <summary>
        /// The "first" and "back" buttons always share one state, and so do "forward" and "last".
        /// </summary>
        private void UpdateNavigationButtonSchaltung(bool zurueck, bool vor)
        {
            this.NavigationBtnFalldatenErsterFall.Enabled = zurueck;
            this.NavigationBtnFalldatenZurueck.Enabled = zurueck;
            this.NavigationBtnFalldatenVor.Enabled = vor;
            this.NavigationBtnFalldatenLetzterFall.Enabled = vor;
        }

        /// <summary>
        /// Belege den gewünschten Fall bei Eingabe der Fallnummer.
        /// </summary>
        /// <param name="positionText">Fallnummer, welche aus der Eingabemaske stammt.</param>
        private void LadeEingegebenenFallVonPosition(string positionText)
        {
            // Empty or non-numeric input is ignored without a message; the range check happens in
            // LadeFall.
            if (string.IsNullOrEmpty(positionText)) return;

            if (int.TryParse(positionText, out var position))
            {
                NavigationLadeFallVonPositionStarten(position);
            }
        }

        private void NavigationLadeFallVonPositionStarten(int position, bool fallAenderungIgnorieren = false)
        {
            // Errors from loading are shown to the user here; the worker only returns them.
            NavigationLadeFallVonPosition(position, out var error, fallAenderungIgnorieren);
            if (!string.IsNullOrEmpty(error))
                MessageBox.Show(error, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void NavigationLadeFallVonPosition(int neuePosition, out string error, bool fallAenderungIgnorieren = false)
        {
            try
            {
                error = string.Empty;
                // Unless told to ignore changes, the user is asked about unsaved edits first.
                // Abbrechen stops navigation with an empty error, so no message appears.
                if (!fallAenderungIgnorieren && FallAenderungUebernehmen() == EnumSimulationSpeichern.Abbrechen) return;

                if (_datenbankGeladen)
                {
                    // With a database source, the case at this position is loaded into
                    // _p21.DsFalldaten first. On failure the warning is logged and the error is
                    // returned for the caller to show.
                    if (!FalldatenDbFunktionen.LoadFallVonPosition(_fallnummerListe, _fallStammdaten, _p21.DsFalldaten,
                                                                   neuePosition, out error, out var geladeneFallnummer, 
                                                                   true, _isPlus))
                    {
                        Messaging.Warnung(error);
                        return;
                    }

                    LadeFall(neuePosition, out error);
                }
                else
                {
                    LadeFall(neuePosition, out error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions become an error message, so the caller shows them like any other load
                // failure.
                error = "Beim anzeigen des ersten Fall ist ein Fehler aufgetreten.";
                error = error + Environment.NewLine + "Details: " + ex.Message;
                Messaging.Error(error);
            }
        }

        /// <summary>
        /// Lade den gewünschten Fall. Grupper durchführen, wenn gewünscht
        /// </summary>
        private void LadeFall(int position, out string error)
        {
            error = string.Empty;
            // The range check uses the maximum as it stands before SetzeMaximaleFallanzahl
            // refreshes it below. For example, position 0 from the back button on case 1 ends here
            // with "An dieser Position gibt es keinen Fall.".
            if (position < 1 || position > MaximaleFallPosition || MaximaleFallPosition < 1)
            {
                error = "An dieser Position gibt es keinen Fall.";
                return;
            }

            // An empty case set at position 1 returns silently without an error.
            if (position == 1 && _p21.FallAnzahl(null) == 0)
            {
                return;
            }

            SetzeMaximaleFallanzahl();

            UpdateNavigation(position);

            // With a filter list, the position in the list is mapped to the 1-based row of the
            // case in the "Fall" table. For example, filtered position 3 takes the third
            // identifier, finds it at row index 7 and loads row position 8. If the identifier is
            // not found, the list position is used as it is.
            if (_fallnummerListe.Count > 0)
            {
                var searchPos = GetFallPosition(_fallnummerListe[position - 1]);
                if (searchPos != null) position = searchPos.GetValueOrDefault() + 1;
            }

            FallLadenUndGruppieren(position, false);
        }

        /// <summary>
        /// Returns the 0-based row index of the first case with this KH-internes-Kennzeichen, or
        /// null if there is none. A null identifier is searched as an empty string, and quotes are
        /// doubled for the filter.
        /// </summary>
        private int? GetFallPosition(string khInternesKennzeichen)
        {
            var rows = _p21.DsFalldaten.Tables["Fall"].Select("[KH-internes-Kennzeichen] = '" + (khInternesKennzeichen ?? string.Empty).Replace("'", "''") + "'");
            if (rows.Length > 0) return _p21.DsFalldaten.Tables["Fall"].Rows.IndexOf(rows[0]);

            return null;
        }

        /// <summary>
        /// Maximale Fallanzahl ermitteln.
        /// </summary>
        public void SetzeMaximaleFallanzahl()
        {
            try
            {
                // The filtered list takes priority; otherwise the total comes from the database or
                // from the P21 data. Any exception sets the maximum to 0, which makes every
                // position fail the check in LadeFall.
                if (_fallnummerListe.Count > 0)
                {
                    MaximaleFallPosition = _fallnummerListe.Count;
                }
                else
                {
                    MaximaleFallPosition = _datenbankGeladen ? _fallStammdaten.GetMaxAnzahlFaelle() : _p21.FallAnzahl(null);
                }
            }
            catch (Exception)
            {
                MaximaleFallPosition = 0;
            }
        }

        /// <summary>
        /// Navigation sperren oder entsperren je nach Berechtigung bzw.
        /// Mit setzen von datenbankGeladen true oder false sperren der Navigation
        /// </summary>
        /// <param name="aktivieren">boolean</param>
        private void NavigationUmschalten(bool aktivieren)
        {
            this.NavigationTbFalldatenPosition.Enabled = aktivieren;

            // Disabling turns off the position box and all four buttons. Enabling recomputes the
            // button states from the current and maximum positions instead of enabling all of
            // them.
            if (!aktivieren)
            {
                this.NavigationBtnFalldatenErsterFall.Enabled = false;
                this.NavigationBtnFalldatenZurueck.Enabled = false;
                this.NavigationBtnFalldatenVor.Enabled = false;
                this.NavigationBtnFalldatenLetzterFall.Enabled = false;
            }
            else
            {
                UpdateNavigationButtons(AktuelleFallPosition, MaximaleFallPosition);
            }
        }

        private void NavigationBtnBeenden_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form, which still runs Simulation_FormClosing and
            // its check for unsaved changes.
            this.DialogResult = DialogResult.Cancel;
        }

        private void NavigationBtnFalldatenErsterFall_Click(object sender, EventArgs e)
        {
            this.NavigationLadeFallVonPositionStarten(1);
        }

        private void NavigationBtnFalldatenZurueck_Click(object sender, EventArgs e)
        {
            // On the first case this requests position 0, which LadeFall rejects with a message.
            this.NavigationLadeFallVonPositionStarten(AktuelleFallPosition - 1);
        }
    }
}
