/*
 * Applies the configured colour scheme to WinForms controls and menus, reading configured colours
 * as HTML strings from Konfigurationen.Farben and converting them with ColorTranslator.
 * FarbenSetzen walks a flat list of controls: it first handles controls tagged "Special:<name>",
 * then picks colours by control type and tag. FarbenSetzenMenuStrip and the recursive
 * FarbenSetzenToolStripMenuItem do the same for menu entries. Text is mostly set to black or
 * white, depending on whether HellDunkelAusgleich rates the background above 130. ResetColors
 * restores the defaults in the configuration and then reapplies them, and GetFarbe supplies the
 * single shared colour dialog used to pick new values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.UserControls;

namespace Norbemex.Grouper.Farben
{
    /// <summary>
    /// Klasse für die Farbgebungen der Steuerelemente
    /// </summary>
    public static class FarbenFunktion
    {
        #region Farben
        /// <summary>
        /// Setzt die Farben der Einträge eines <see cref="MenuStrip"/> neu
        /// </summary>
        /// <param name="menuStrip">Menü</param>
        public static void FarbenSetzenMenuStrip(MenuStrip menuStrip)
        {
            // Only top-level items and their direct drop-down entries are coloured here; deeper
            // levels are handed to FarbenSetzenToolStripMenuItem. Entries that are not a
            // ToolStripMenuItem, such as separators, fail the as-cast and keep their colours.
            foreach (object item in menuStrip.Items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    menuItem.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                    // Worked example: a white background gives brightness 255, which is above 130,
                    // so the text turns black; a pure blue background gives 86, so the text turns
                    // white.
                    menuItem.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                        ? Color.Black
                        : Color.White);
                    foreach (object subItem in menuItem.DropDownItems)
                    {
                        ToolStripMenuItem subMenuItem = subItem as ToolStripMenuItem;
                        if (subMenuItem != null)
                        {
                            subMenuItem.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                            subMenuItem.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                                ? Color.Black
                                : Color.White);
                            // Recursion starts only where the entry has children of its own, so
                            // leaf entries end the descent here.
                            if (subMenuItem.DropDownItems.Count > 0)
                                FarbenSetzenToolStripMenuItem(subMenuItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Setzt eine Liste von Steuerelementen in ihrer Farbe neu
        /// </summary>
        /// <param name="controls">Steuerelemente</param>
        /// <param name="dgvOps"><see cref="DataGridViewOps"/></param>
        /// <param name="reset">Kennzeichen für einen Aufruf nach dem Zurücksetzen der Farben</param>
        /// <param name="textBoxGueltigAlt">Bisherige Hintergrundfarbe gültiger Textboxen</param>
        /// <param name="textBoxUngueltigAlt">Bisherige Hintergrundfarbe ungültiger Textboxen</param>
        public static void FarbenSetzen(List<Control> controls, DataGridViewOps dgvOps = null, bool reset = false,
            string textBoxGueltigAlt = "", string textBoxUngueltigAlt = "")
        {
            // The list is not walked recursively; only the controls in it are coloured, so the
            // children of a container must be in the list themselves to be reached.
            foreach (Control c in controls)
            {
                // Tag handling comes first. A control whose tag holds "Special:" and splits into
                // exactly two parts is fully handled in this block and never reaches the type
                // switch below.
                if ((c.Tag != null))
                {
                    string tag = Converting.ConvertToString(c.Tag);
                    // The check uses Contains, not StartsWith, so the marker may stand anywhere in
                    // the tag. A tag with a further colon, such as "Special:a:b", splits into
                    // three parts and falls through to the type switch.
                    if (tag.Contains("Special:"))
                    {
                        string[] splitTag = tag.Split(':');
                        if (splitTag.Length == 2)
                        {
                            // Splitter, HideButton and WochenBlockFarbe set only the background
                            // and keep the control's current text colour.
                            if (splitTag[1].Equals("Splitter"))
                            {
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Besonderheiten.Splitter);
                                continue;
                            }
                            if (splitTag[1].Equals("HideButton"))
                            {
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Besonderheiten.HideButton);
                                continue;
                            }
                            if (splitTag[1].Equals("WochenBlockFarbe"))
                            {
                                // Unlike the other special cases, this colour comes from the
                                // options settings, not from the Farben section.
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Optionen.Einstellungen.WochenblockFarbe);
                                continue;
                            }
                            if (splitTag[1].Equals("Readonly"))
                            {
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                                c.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                                    ? Color.Black
                                    : Color.White);
                                continue;
                            }

                            // Entgelt boxes keep their validation state. The current background is
                            // compared with the former valid and invalid colours passed in by the
                            // caller, and the matching new colour is chosen. Invalid is tested
                            // first, so it wins if both former colours are the same. Any other
                            // background becomes the plain text box colour.
                            if (splitTag[1].Equals("Entgelt"))
                            {
                                if (c.BackColor.Equals(ColorTranslator.FromHtml(textBoxUngueltigAlt)))
                                {
                                    c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundUngueltig);
                                    c.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundUngueltig)) > 130
                                        ? Color.Black
                                        : Color.White);
                                    continue;
                                }
                                if (c.BackColor.Equals(ColorTranslator.FromHtml(textBoxGueltigAlt)))
                                {
                                    c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundGueltig);
                                    c.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundGueltig)) > 130
                                        ? Color.Black
                                        : Color.White);
                                    continue;
                                }
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund);
                                c.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund)) > 130
                                    ? Color.Black
                                    : Color.White);
                                continue;
                            }
                            // Only BackColor and ForeColor are set here; the grid background and
                            // cell styles of the DataGridView case below are not applied to
                            // controls tagged this way.
                            if (splitTag[1].Equals("DGV"))
                            {
                                c.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Hintergrund);
                                c.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Hintergrund)) > 130
                                    ? Color.Black
                                    : Color.White);
                                continue;
                            }
                            // Any other name after "Special:" leaves the control untouched.
                            continue;
                        }
                    }
                }

                // Case order matters: each guarded case must stay above the unguarded case for the
                // same type, or its tag would never be tested. Nothing follows the switch inside
                // the loop, so break and continue both simply end this control's iteration.
                switch (c)
                {
                    // Labels tagged "Skip" keep their colours. Other labels fall to the default
                    // case and get the panel colours.
                    case Label _ when Converting.ConvertToString(((Label)c).Tag).Equals("Skip"):
                        continue;
                    // SkipAll makes the button blend into the panel. Background, border, pressed
                    // and hover colours all use the panel background, so the mouse gives no
                    // visible feedback.
                    case Button _ when Converting.ConvertToString(((Button)c).Tag).Equals("SkipAll"):
                        ((Button)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Button)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        ((Button)c).FlatAppearance.BorderColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Button)c).FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Button)c).FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        continue;
                    // Skip gives the button the panel look at rest but keeps the configured
                    // pressed and hover colours.
                    case Button _ when Converting.ConvertToString(((Button)c).Tag).Equals("Skip"):
                        ((Button)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Button)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        ((Button)c).FlatAppearance.BorderColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Button)c).FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.MausPress);
                        ((Button)c).FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.MausHover);
                        break;
                    case Button _:
                        ((Button)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.Hintergrund);
                        ((Button)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        ((Button)c).FlatAppearance.BorderColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.Rahmen);
                        ((Button)c).FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.MausPress);
                        ((Button)c).FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Button.MausHover);
                        break;
                    case ComboBox _:
                        ((ComboBox)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.ComboBox.Hintergrund);
                        ((ComboBox)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.ComboBox.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        break;
                    // Check boxes take the panel background, not a CheckBox colour from the
                    // configuration.
                    case CheckBox _:
                        ((CheckBox)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((CheckBox)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        break;
                    // SkipBlue and SkipRed show their signal colour as text only while the text
                    // box background is light; see SetSpecialColorForTextBox.
                    case TextBox _ when Converting.ConvertToString(((TextBox)c).Tag).Equals("SkipBlue"):
                        SetSpecialColorForTextBox((TextBox)c, Color.Blue);
                        continue;
                    case TextBox _ when Converting.ConvertToString(((TextBox)c).Tag).Equals("SkipRed"):
                        SetSpecialColorForTextBox((TextBox)c, Color.Red);
                        continue;
                    case TextBox _ when Converting.ConvertToString(((TextBox)c).Tag).Equals("Skip"):
                        ((TextBox)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((TextBox)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        break;
                    case TextBox _:
                        ((TextBox)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund);
                        ((TextBox)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        break;
                    // SkipAll grids are painted entirely in the panel colour, including the
                    // selection, so selected rows look the same as unselected ones.
                    case DataGridView _ when Converting.ConvertToString(((DataGridView)c).Tag).Equals("SkipAll"):
                        ((DataGridView)c).BackgroundColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((DataGridView)c).ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((DataGridView)c).ColumnHeadersDefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        ((DataGridView)c).RowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((DataGridView)c).RowsDefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        ((DataGridView)c).RowsDefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((DataGridView)c).RowsDefaultCellStyle.SelectionForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        // A row's own DefaultCellStyle takes precedence over the grid's
                        // RowsDefaultCellStyle, so every row is rewritten one by one in case it
                        // already carries colours.
                        foreach (DataGridViewRow dr in ((DataGridView)c).Rows)
                        {
                            dr.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                            dr.DefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                                ? Color.Black
                                : Color.White);
                        }

                        continue;
                    case DataGridView _:
                        DataGridView dgv = (DataGridView)c;
                        // Both row colours are converted once here and reused for every row below.
                        Color datenzeile = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Datenzeile);
                        Color datenzeileInaktiv = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);
                        ((DataGridView)c).BackgroundColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Hintergrund);
                        ((DataGridView)c).ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Kopfzeile);
                        ((DataGridView)c).ColumnHeadersDefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.DataGridView.Kopfzeile)) > 130
                            ? Color.Black
                            : Color.White);
                        ((DataGridView)c).RowsDefaultCellStyle.BackColor = datenzeile;
                        ((DataGridView)c).RowsDefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(datenzeile) > 130
                            ? Color.Black
                            : Color.White);
                        // Per-row colours are set only for grids with these two names. Other grids
                        // keep any row styles they already have, which override the defaults set
                        // above.
                        if (dgv.Name.Equals("ucDgvICD"))
                        {
                            foreach (DataGridViewRow dr in dgv.Rows)
                            {
                                // A row counts as active and gets the normal row colour when the
                                // tag of cell 11 converts to true or cell 1 is empty as text;
                                // every other row gets the inactive colour. Each row needs at
                                // least 12 cells, since cell 11 is read by index.
                                if (Converting.ConvertToBoolean(dr.Cells[11].Tag) || Converting.ConvertToString(dr.Cells[1].Value).Equals(string.Empty))
                                {
                                    dr.DefaultCellStyle.BackColor = datenzeile;
                                    dr.DefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(datenzeile) > 130
                                        ? Color.Black
                                        : Color.White);
                                }
                                else
                                {
                                    dr.DefaultCellStyle.BackColor = datenzeileInaktiv;
                                    dr.DefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(datenzeileInaktiv) > 130
                                        ? Color.Black
                                        : Color.White);
                                }
                            }
                        }
                        else if (dgv.Name.Equals("ucDgvOPS"))
                        {
                            foreach (DataGridViewRow dr in dgv.Rows)
                            {
                                // Same rule as for the ICD grid, with the flag in the tag of cell
                                // 9 and the empty check on cell 0; each row needs at least 10
                                // cells.
                                if (Converting.ConvertToBoolean(dr.Cells[9].Tag) || Converting.ConvertToString(dr.Cells[0].Value).Equals(string.Empty))
                                {
                                    dr.DefaultCellStyle.BackColor = datenzeile;
                                    dr.DefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(datenzeile) > 130
                                        ? Color.Black
                                        : Color.White);
                                }
                                else
                                {
                                    dr.DefaultCellStyle.BackColor = datenzeileInaktiv;
                                    dr.DefaultCellStyle.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(datenzeileInaktiv) > 130
                                        ? Color.Black
                                        : Color.White);
                                }
                            }

                            // The week block colours are switched on or off from the option only
                            // after the rows have been coloured. This step is skipped when no
                            // DataGridViewOps is passed.
                            if (dgvOps != null)
                            {
                                if (Norbemex.Grouper.Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden)
                                    dgvOps.BlockfarbenAktivieren();
                                else
                                    dgvOps.BlockfarbenDeaktivieren();
                            }
                        }

                        continue;
                    // List views and numeric up-downs keep their colours.
                    case ListView _:
                        continue;
                    case NumericUpDown _:
                        continue;
                    // Any other control type gets the panel background, including panels and
                    // labels without a skip tag.
                    default:
                        ((Control)c).BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                        ((Control)c).ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                            ? Color.Black
                            : Color.White);
                        break;
                }
            }
        }

        /// <summary>
        /// Setzt ein Steuerelementsliste auf default Farben
        /// </summary>
        /// <param name="controls">Steuerelementsliste</param>
        /// <param name="dgvOps"><see cref="DataGridViewOps"/></param>
        /// <param name="toolStripMenuItem">Menü</param>
        public static void ResetColors(List<Control> controls, DataGridViewOps dgvOps, MenuStrip toolStripMenuItem)
        {
            // The current valid and invalid text box colours must be read before the defaults are
            // restored. FarbenSetzen needs them to recognise Entgelt boxes that still show the old
            // validation colours.
            string textBoxGueltigAlt = Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundGueltig;
            string textBoxUngueltigAlt = Norbemex.Grouper.Konfigurationen.Farben.TextBox.HintergrundUngueltig;
            // Every colour group is reset in the configuration first, so the FarbenSetzen and menu
            // calls below already read the default values.
            Norbemex.Grouper.Konfigurationen.Farben.Button.SetDefaultHintergrund();
            Norbemex.Grouper.Konfigurationen.Farben.Button.SetDefaultRahmen();
            Norbemex.Grouper.Konfigurationen.Farben.Button.SetDefaultMausPress();
            Norbemex.Grouper.Konfigurationen.Farben.Button.SetDefaultMausHover();
            Norbemex.Grouper.Konfigurationen.Farben.ComboBox.SetDefaultHintergrund();
            Norbemex.Grouper.Konfigurationen.Farben.ComboBox.SetDefaultHintergrundGueltig();
            Norbemex.Grouper.Konfigurationen.Farben.ComboBox.SetDefaultHintergrundUngueltig();
            Norbemex.Grouper.Konfigurationen.Farben.CheckBox.SetDefaultHintergrundGueltig();
            Norbemex.Grouper.Konfigurationen.Farben.CheckBox.SetDefaultHintergrundUngueltig();
            Norbemex.Grouper.Konfigurationen.Farben.TextBox.SetDefaultHintergrund();
            Norbemex.Grouper.Konfigurationen.Farben.TextBox.SetDefaultHintergrundGueltig();
            Norbemex.Grouper.Konfigurationen.Farben.TextBox.SetDefaultHintergrundUngueltig();
            Norbemex.Grouper.Konfigurationen.Farben.DataGridView.SetDefaultHintergrund();
            Norbemex.Grouper.Konfigurationen.Farben.DataGridView.SetDefaultKopfzeile();
            Norbemex.Grouper.Konfigurationen.Farben.DataGridView.SetDefaultDatenzeile();
            Norbemex.Grouper.Konfigurationen.Farben.DataGridView.SetDefaultDatenzeileInaktiv();
            Norbemex.Grouper.Konfigurationen.Farben.Panel.SetDefaultHintergrund();
            Norbemex.Grouper.Konfigurationen.Farben.Besonderheiten.SetDefaultSplitter();
            Norbemex.Grouper.Konfigurationen.Farben.Besonderheiten.SetDefaultHideButton();
            // Controls are recoloured before the menu, and both read the freshly reset
            // configuration.
            FarbenSetzen(controls, dgvOps, true, textBoxGueltigAlt, textBoxUngueltigAlt);
            FarbenSetzenMenuStrip(toolStripMenuItem);
        }
        #endregion

        #region Farbberechnung

        /// <summary>
        /// Berechnung der Helligkeit von Farben
        /// </summary>
        /// <param name="farbe">Farbwert der Berechnung wird unterzogen wird</param>
        /// <returns>Erhaltener Helligkeitswert der Farbe</returns>
        public static int HellDunkelAusgleich(Color farbe)
        {
            // Perceived brightness: the square root of the squared channels weighted 0.299, 0.587
            // and 0.114. The weights sum to 1, so the result runs from 0 for black to 255 for
            // white; the cast truncates and alpha is ignored. Example: pure red (255,0,0) gives
            // sqrt(65025 × 0.299) ≈ 139.4, returned as 139. That is above the callers' threshold
            // of 130, so red backgrounds get black text.
            return (int)Math.Sqrt(
                farbe.R * farbe.R * .299 +
                farbe.G * farbe.G * .587 +
                farbe.B * farbe.B * .114);
        }

        /// <summary>
        /// <see cref="ColorDialog"/>
        /// </summary>
        private static ColorDialog _colorDialog;

        /// <summary>
        /// Öffnet ein <see cref="ColorDialog"/> der im Hintergrund genutzen wird
        /// </summary>
        /// <returns><see cref="Color"/> von der ausgewählten Farbe wenn ausgewählt sonst null</returns>
        public static Color? GetFarbe()
        {
            // The dialog is created on first use and then reused, so each call opens with the
            // colour chosen last time.
            if (_colorDialog == null)
                _colorDialog = new ColorDialog();

            DialogResult result = _colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Any result other than OK, such as Cancel, yields null, which the callers treat
                // as no change.
                return _colorDialog.Color;
            }
            else
                return null;
        }
        #endregion

        #region private

        /// <summary>
        /// Setzt die Farben der Untereinträge eines Menüeintrags rekursiv
        /// </summary>
        /// <param name="toolStripMenuItem">Menüeintrag</param>
        private static void FarbenSetzenToolStripMenuItem(ToolStripMenuItem toolStripMenuItem)
        {
            // Walks the drop-down tree depth first and colours each ToolStripMenuItem with the
            // panel colours. Entries of other types are skipped, together with anything below
            // them.
            foreach (object item in toolStripMenuItem.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    menuItem.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund);
                    menuItem.ForeColor = (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.Panel.Hintergrund)) > 130
                        ? Color.Black
                        : Color.White);
                    if (menuItem.DropDownItems.Count > 0)
                        FarbenSetzenToolStripMenuItem(menuItem);
                }
            }
        }

        /// <summary>
        /// Setzt für eine Sondertextbox die Farben
        /// </summary>
        /// <param name="textBox">textbox</param>
        /// <param name="color">color</param>
        private static void SetSpecialColorForTextBox(TextBox textBox, Color color)
        {
            // On a dark background the signal colour would be hard to read, so white text is used
            // instead. The test here is below 130, while the other checks use above 130, so a
            // brightness of exactly 130 counts as light here and keeps the signal colour.
            if (Farben.FarbenFunktion.HellDunkelAusgleich(ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund)) < 130)
            {
                textBox.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund);
                textBox.ForeColor = Color.White;
            }
            else
            {
                textBox.BackColor = ColorTranslator.FromHtml(Norbemex.Grouper.Konfigurationen.Farben.TextBox.Hintergrund);
                textBox.ForeColor = color;
            }
        }
        #endregion
    }
}
