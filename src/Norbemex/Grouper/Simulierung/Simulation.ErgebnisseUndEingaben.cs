/*
 * Fills the simulation window with a grouping result and handles edits to the case header fields.
 * ZeigeFallGruppierungsergebnisse reads the first Fall_grp row and the Ent_grp rows of the result
 * DataSet and writes them into text boxes. It also rebuilds the dgvEnt grid of additional fees,
 * sums amounts from that grid, and marks the header fields that the result flags. Edits to text
 * boxes go through the validating and key-press helpers. An accepted change sets _fallaenderung
 * and calls FallBereichInDataTableSpeichern and GruppierungsergebnisseAnzeigen.
 * FallAenderungUebernehmen later asks whether to keep changes and, on yes, writes the case back
 * into _p21.DsFalldaten at its list position.
 */
namespace Norbemex.Grouper.Simulierung
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using Datentypen;
    using Enumerationen;
    using Norbemex.Grouper;
    using Norbemex.Grouper.UserControls;
    using Common.Funktionen;

    /// <summary>
    /// Die Klasse Simulation. Simulationsfenster.
    /// </summary>
    public partial class Simulation
    {
        #region Initialisierung

        /// <summary>
        /// Zeiges the fall gruppierungsergebnisse.
        /// </summary>
        /// <param name="aktuellerFall">The aktueller fall.</param>
        /// <param name="grpErgebnis">The GRP ergebnis.</param>
        private void ZeigeFallGruppierungsergebnisse(DataSet aktuellerFall, DataSet grpErgebnis)
        {
            // A null result returns at once and leaves every field with its previous text; nothing
            // is cleared.
            if (grpErgebnis == null)
            {
                return;
            }

            // A missing table, an empty Fall_grp or Ent_grp, or a value that cannot be converted
            // throws inside this block and ends in the message box below; fields filled before the
            // failure keep their new text.
            try
            {
                tbVerweildauer.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][42]);
                // Computed from the two date boxes, not from the result, so it reflects the dates
                // currently shown.
                tbTagesfall.Text = IstTagesfall(tbAufnahmeDatum.Text, tbEntlassungsDatum.Text) ? "Ja" : "Nein";

                // ICD Tabelle mit der Gruppierten Tabelle vergleichen und Bilder für den unterschiedlich Diagnosen setzen
                DgvIcd.DiagnoseFlagsSetzen(grpErgebnis.Tables["Icd_grp"], aktuellerFall.Tables["Icd"], Convert.ToInt32(Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][15])));
                DgvOps.ProzedurFlagsSetzen(grpErgebnis.Tables["Ops_grp"], aktuellerFall.Tables["Ops"]);

                // Must be set before fee rows are added and before the DRG text lookup, because
                // DataGridViewEntZeileHinzufuegen and ErmittleDrgBezeichnung both read
                // _grouperJahr.
                _grouperJahr = Funktionen.GetGruppierungsjahr(Converting.ConvertToString(tbAufnahmeDatum.Text), tbGrouperversion.Text);

                // Emptied first so rows from an earlier result are not counted again by
                // GetZeBetrag.
                dgvEnt.Rows.Clear();
                // Column 2 of the first Fall_gen row gives the fee area that decides which codes
                // count as additional fees; the result is true when no Ent_grp row qualified.
                bool keineZusatzentgelte = AlleZusatzentgelteHinzufuegen(grpErgebnis.Tables["Ent_grp"], Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][2]));
                if (!keineZusatzentgelte)
                {
                    // Grid rows are matched to table rows by the table row index stored when the
                    // grid row was added, otherwise by grid index. Grid rows beyond the table's
                    // row count are skipped.
                    FuelleBezeichnungInTabelle(dgvEnt, "Ent_grp", 1, 12);
                }

                // The grid panel is hidden when there are no additional fees, and only when it is
                // shown is the splitter moved.
                splitContainer.Panel2Collapsed = keineZusatzentgelte;

                if (!keineZusatzentgelte)
                {
                    SetSplitterDistance();
                }

                tbMDC.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][4]);
                tbMDCText.Text = MainAnzeigeFunktionen.ErmittleMdcBezeichnung(_simulationWerte.Abrechnungsart, tbMDC.Text, _getDrgStammdaten);
                tbDRG.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][5]);
                tbDRGText.Text = MainAnzeigeFunktionen.ErmittleDrgBezeichnung(_simulationWerte.Abrechnungsart, tbDRG.Text, _getDrgStammdaten, Converting.ConvertToString(_grouperJahr));
                tbPCCL.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][6]);
                tbStatus.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][16]);
                tbPartition.Text = MainAnzeigeFunktionen.ErmittlePartition(Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][21]));
                // Column 12 of Fall_gen is passed as the base rate; unless it parses as a number,
                // the surcharge field shows zero.
                tbZuAbschlag.Text = ZuAbschlagErmitteln(grpErgebnis.Tables["Ent_grp"], _simulationWerte.Abrechnungsart, Converting.ConvertToString(aktuellerFall.Tables["Fall_gen"].Rows[0][12])).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                // GetZeBetrag sums the grid filled by AlleZusatzentgelteHinzufuegen, so this has
                // to run after that call.
                tbZE.Text = GetZeBetrag().ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                tbGesamt.Text = MainAnzeigeFunktionen.GesamtBetragGenerierteEntgelte(grpErgebnis.Tables["Ent_grp"]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                // The cast needs column 10 of the first Ent_grp row to hold a boxed double; any
                // other type throws and lands in the catch.
                tbKGW.Text = ((double)grpErgebnis.Tables["Ent_grp"].Rows[0][10]).ToString("N3", CultureInfo.CurrentCulture.NumberFormat);
                tbBasisentgelt.Text = BasisEntgeltErmitteln(grpErgebnis.Tables["Ent_grp"]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                tbKGWeff.Text = Funktionen.BerechneKostengewicht(grpErgebnis.Tables["Ent_grp"]);
                tb1TagAbschlag.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][18]);
                tbMVWD.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][17]);
                tb1TagZuschlag.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][19]);
                tbVerlegeFP.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][43]) == "1" ? "Ja" : "Nein";
                tbAusnahmeWA.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][20]) == "1" ? "Ja" : "Nein";
                tbVerweildauer.Text = Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][42]);
                // Base rates are set before PflegeEntgeltwertSetzen because that method multiplies
                // by the text already in tbBasisfallwertPflege.
                SetBasisfallwerte(grpErgebnis, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(_simulationWerte.Abrechnungsart));
                PflegeEntgeltwertSetzen(Converting.ConvertToString(grpErgebnis.Tables["Fall_grp"].Rows[0][59]));
                GruppierungsrelvanteFlagsSetzen(grpErgebnis.Tables["Fall_grp"]);
            }
            catch (Exception error)
            {
                // Shows the grouping error text together with the exception message; the method
                // then returns normally.
                MessageBox.Show($"{Gruppierungsfehler}{Environment.NewLine}Details: {error.Message}", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Chooses the base-rate column by billing type: PEPP reads column 61 into tbBasisfallwert,
        /// and every other type reads column 60 plus the care rate from column 62. A DBNull leaves
        /// the box's earlier text, and for PEPP tbBasisfallwertPflege is not touched.
        /// </summary>
        private void SetBasisfallwerte(DataSet falldaten, Enumerationen.EnumAbrechnungsart enumAbrechnungsart)
        {
            //PEPP
            if (enumAbrechnungsart == Enumerationen.EnumAbrechnungsart.Pepp)
            {
                if (falldaten.Tables["Fall_grp"].Rows[0][61] != DBNull.Value)
                {
                    tbBasisfallwert.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][61]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }
            }
            //DRG
            else
            {
                if (falldaten.Tables["Fall_grp"].Rows[0][60] != DBNull.Value)
                {
                    tbBasisfallwert.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][60]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }

                if (falldaten.Tables["Fall_grp"].Rows[0][62] != DBNull.Value)
                {
                    tbBasisfallwertPflege.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][62]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }
            }
        }

        /// <summary>
        /// An empty value hides the care label, the care box and the first panel of scPflegeGesamt,
        /// and clears both texts. Otherwise the value is shown and multiplied by the care base rate
        /// in tbBasisfallwertPflege: 1.5 × 200.00 gives 300.00, formatted with two decimals.
        /// </summary>
        private void PflegeEntgeltwertSetzen(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                scPflegeGesamt.Panel1Collapsed = true;
                lbPflege.Visible = false;
                tbPflege.Visible = false;
                tbPflege.Text = string.Empty;
                tbPflegeerloes.Text = string.Empty;
                return;
            }
            scPflegeGesamt.Panel1Collapsed = false;
            lbPflege.Visible = true;
            tbPflege.Visible = true;
            tbPflege.Text = value;
            tbPflegeerloes.Text = (Converting.ConvertToDouble(value)*Converting.ConvertToDouble(tbBasisfallwertPflege.Text)).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
        }

        /// <summary>
        /// Gives the upper panel 80 percent of the container height, using integer arithmetic: a
        /// height of 503 gives 503 * 80 / 100 = 402.
        /// </summary>
        private void SetSplitterDistance()
        {
            splitContainer.SplitterDistance = splitContainer.Height * 80 / 100;
        }

        /// <summary>
        /// Each MarkControl call passes a flag code and one Fall_grp column (7 to 13, 23 and 24)
        /// through SwitchFlags to mark the matching input field.
        /// </summary>
        private void GruppierungsrelvanteFlagsSetzen(DataTable fallgrp)
        {
            // Both age boxes are reset to the configured background first; only one of them is
            // marked below, and an earlier mark on the other would otherwise remain.
            tbAlterJahre.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);
            tbAlterTage.BackColor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);

            // The years box gets the age mark when it is filled and not "0"; zero or empty years
            // move the mark to the days box.
            MainAnzeigeFunktionen.MarkControl(tbAlterJahre.Text != string.Empty && tbAlterJahre.Text != "0" ? tbAlterJahre : tbAlterTage, null, null, MainAnzeigeFunktionen.SwitchFlags("GAL", Converting.ConvertToString(fallgrp.Rows[0][7])));
            MainAnzeigeFunktionen.MarkControl(tbGeschlecht, null, null, MainAnzeigeFunktionen.SwitchFlags("GGES", Converting.ConvertToString(fallgrp.Rows[0][8])));
            MainAnzeigeFunktionen.MarkControl(tbVerweildauer, null, null, MainAnzeigeFunktionen.SwitchFlags("GVWD", Converting.ConvertToString(fallgrp.Rows[0][9])));
            MainAnzeigeFunktionen.MarkControl(tbTagesfall, null, null, MainAnzeigeFunktionen.SwitchFlags("GTF", Converting.ConvertToString(fallgrp.Rows[0][10])));
            MainAnzeigeFunktionen.MarkControl(tbEntlassungsGrund, null, null, MainAnzeigeFunktionen.SwitchFlags("GEGR", Converting.ConvertToString(fallgrp.Rows[0][11])));
            MainAnzeigeFunktionen.MarkControl(tbAufnahmeGewicht, null, null, MainAnzeigeFunktionen.SwitchFlags("GAGW", Converting.ConvertToString(fallgrp.Rows[0][12])));
            MainAnzeigeFunktionen.MarkControl(tbBeatmung, null, null, MainAnzeigeFunktionen.SwitchFlags("GKBE", Converting.ConvertToString(fallgrp.Rows[0][13])));
            MainAnzeigeFunktionen.MarkControl(tbAufnahmeAnlass, null, null, MainAnzeigeFunktionen.SwitchFlags("GAAN", Converting.ConvertToString(fallgrp.Rows[0][23])));
            MainAnzeigeFunktionen.MarkControl(tbAufnahmeGrund1, null, null, MainAnzeigeFunktionen.SwitchFlags("GAGR", Converting.ConvertToString(fallgrp.Rows[0][24])));
        }

        /// <summary>
        /// liefert den Wert der Basisentgelte
        /// Bsp. Drg begin mit A
        /// </summary>
        /// <param name="entgelteGrp">Table mit Entgelte</param>
        /// <returns>value des Basisentgelte</returns>
        internal float BasisEntgeltErmitteln(DataTable entgelteGrp)
        {
            // For each Ent_grp row, adds column 8 once for every entry of _basisentgelte that is a
            // prefix of the code in column 4; the count in column 7 is not used here. An empty
            // table gives 0.
            var wert = 0F;

            foreach (DataRow row in entgelteGrp.Rows)
            {
                foreach (var entgelt in _basisentgelte)
                {
                    if (Converting.ConvertToString(row[4]).StartsWith(entgelt))
                    {
                        wert += (float)Convert.ToDouble(row[8]);
                    }
                }
            }

            return wert;
        }

        private float GetZeBetrag()
        {
            var wert = 0F;
            foreach (DataGridViewRow row in dgvEnt.Rows)
            {
                wert += (float)Convert.ToDouble(row.Cells[7].Value);
            }
            return wert;
        }

        /// <summary>
        /// berechnet Zuschlag/Abschlag wenn die Basis-Fallpauschale bekannt ist
        /// </summary>
        /// <returns></returns>
        internal float ZuAbschlagErmitteln(DataTable entgelteGrp, string abrechnungsart, string basisfallwert)
        {
            // The base rate only gates the calculation and its parsed value is discarded: an empty
            // or non-numeric string returns 0. Billing types other than exactly "DRG" or "PEPP"
            // also return 0.
            var wert = 0F;

            if (!double.TryParse(basisfallwert, out var dummy))
            {
                return wert;
            }

            switch (abrechnungsart)
            {
                case "DRG":

                    return ZuAbschlagWertErmitteln(entgelteGrp, ZusatzEntgelte.Drg.Zuschlag, ZusatzEntgelte.Drg.Abschlag);

                case "PEPP":
                    return ZuAbschlagWertErmitteln(entgelteGrp, ZusatzEntgelte.Pepp.Zuschlag, ZusatzEntgelte.Pepp.Abschlag);
            }

            return wert;
        }

        /// <summary>
        /// Adds amount (column 8) times count (column 7) for rows whose code starts with any
        /// surcharge prefix, then makes the same pass for the deduction prefixes. The break stops
        /// at the first matching prefix, so a row adds at most once per list; amount 12.5 with
        /// count 4 adds 50.
        /// </summary>
        private float ZuAbschlagWertErmitteln(DataTable entgelteGrp, List<string> zuschlagListe, List<string> abschlagListe)
        {
            var wert = 0F;

            foreach (DataRow row in entgelteGrp.Rows)
            {
                foreach (var zuschlag in zuschlagListe)
                {
                    if (!Converting.ConvertToString(row[4]).StartsWith(zuschlag))
                    {
                        continue;
                    }

                    wert += (float)Converting.ConvertToDouble(row[8]) * Converting.ConvertToInt32(row[7]);
                    break;
                }
            }

            foreach (DataRow row in entgelteGrp.Rows)
            {
                foreach (var abschlag in abschlagListe)
                {
                    if (!Converting.ConvertToString(row[4]).StartsWith(abschlag))
                    {
                        continue;
                    }

                    wert += (float)Converting.ConvertToDouble(row[8]) * Converting.ConvertToInt32(row[7]);
                    break;
                }
            }

            return wert;
        }

        /// <summary>
        /// gibt true zurück wenn es sich um ein Tagesfall handelt
        /// </summary>
        /// <returns></returns>
        internal bool IstTagesfall(string aufnahmedatum, string entlassdatum)
        {
            // A day case means discharge is at most one full day after admission: 08:00 on one day
            // to 08:00 the next gives exactly 1.0 and true, while to 09:00 it gives about 1.04 and
            // false. An unconvertible date gives false, and discharge before admission gives a
            // negative span and so true.
            var aufnahme = Converting.ConvertObjectToDateTime(aufnahmedatum);
            var entlassung = Converting.ConvertObjectToDateTime(entlassdatum);

            if (!aufnahme.HasValue || !entlassung.HasValue)
            {
                return false;
            }

            return (entlassung.Value - aufnahme.Value).TotalDays <= 1;
        }

        /// <summary>
        /// Jedes Zusatzentgelt der Entgelttabelle wird in das Dataraster geschrieben.
        /// Gibt true zurück, wenn kein Zusatzentgelt vorhanden ist.
        /// </summary>
        private bool AlleZusatzentgelteHinzufuegen(DataTable dataTable, string entgeltbereich)
        {
            // Starts true and turns false on the first qualifying row, so an empty table also
            // returns true. Rows are checked in table order, so the grid order follows Ent_grp.
            bool nurGebuendelteEntgelte = true;

            foreach (DataRow row in dataTable.Rows)
            {
                if (MainAnzeigeFunktionen.IstZusatzEntgelt(Converting.ConvertToString(row[4]), MainAnzeigeFunktionen.GetAbrechnungsartVonEntgeltbereich(entgeltbereich)))
                {
                    nurGebuendelteEntgelte = false;
                    DataGridViewEntZeileHinzufuegen(row);
                }
            }

            return nurGebuendelteEntgelte;
        }

        /// <summary>
        /// Inhalt der DataGridView in die Tabelle setzen.
        /// Ist notwendig, wenn manuell Ent Code hinzugefügt wird.
        /// </summary>
        private void FuelleBezeichnungInTabelle(DataGridView dgv, string tableName, int columnIndexDgv, int columnIndexTable)
        {
            // Writes into AktuellerFall, not into the result DataSet shown by
            // ZeigeFallGruppierungsergebnisse, so the grid text ends up in the case's own table of
            // that name.
            for (var i = 0; i < dgv.Rows.Count; i++)
            {
                var tabellenIndex = dgv.Rows[i].Tag is int zeile ? zeile : i;
                if (tabellenIndex < AktuellerFall.Tables[tableName].Rows.Count)
                {
                    AktuellerFall.Tables[tableName].Rows[tabellenIndex][columnIndexTable] = Converting.ConvertToString(dgv[columnIndexDgv, i].Value);
                }
            }
        }



        /// <summary>
        /// ergänzt zusätzliche Entgelte zu Übersicht
        /// </summary>
        /// <param name="row"></param>
        private void DataGridViewEntZeileHinzufuegen(DataRow row)
        {
            // Fills one new dgvEnt row: 0 code, 1 description, 2 and 3 start and end date, 4
            // column 11 of the source row, 5 count, 6 single amount, 7 total of amount and count.
            dgvEnt.Rows.Add();
            var index = dgvEnt.Rows.Count - 1;
            // The Tag keeps the source row's position in its table, so FuelleBezeichnungInTabelle
            // writes back to that row even when grid and table order differ.
            dgvEnt.Rows[index].Tag = row.Table.Rows.IndexOf(row);
            // Dates are converted to the German form before the lookup, which receives the start
            // date.
            var entDatumAb = MainAnzeigeFunktionen.EnglischesDatumZuDeutschesDatum(Converting.ConvertToString(row[5]));
            var entDatumBis = MainAnzeigeFunktionen.EnglischesDatumZuDeutschesDatum(Converting.ConvertToString(row[6]));
            var entgeltId = Converting.ConvertToString(row[4]);

            // Codes of two or more characters are looked up with their first two characters as an
            // extra key, so a code starting "ZE" also passes "ZE"; shorter codes use the overload
            // without it.
            var ent = entgeltId.Length >= 2 ? _getDrgStammdaten.SearchEntgelteOnly(entgeltId, entgeltId.Substring(0, 2), _grouperJahr, entDatumAb) : _getDrgStammdaten.SearchEntgelteOnly(entgeltId, _grouperJahr, entDatumAb);

            // On a hit, code and description come from the master data. Otherwise the raw code is
            // shown, and GetEntgeltbezeichnung supplies the description with the billing type read
            // from the lbDrg label.
            if (ent.Rows.Count != 0)
            {
                dgvEnt[0, index].Value = ent.Rows[0][0];
                dgvEnt[1, index].Value = ent.Rows[0][1];
            }
            else
            {
                dgvEnt[0, index].Value = Converting.ConvertToString(row[4]);
                dgvEnt[1, index].Value = MainAnzeigeFunktionen.GetEntgeltbezeichnung(_stammdaten, _getDrgStammdaten, Converting.ConvertToString(row[4]), entDatumAb, entDatumBis, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(lbDrg.Text), Funktionen.GetGruppierungsjahr(Converting.ConvertToString(tbAufnahmeDatum.Text), Converting.ConvertToString(_grouperJahr)));
            }

            dgvEnt[2, index].Value = entDatumAb;
            dgvEnt[3, index].Value = entDatumBis;
            dgvEnt[5, index].Value = Converting.ConvertToString(row[7]);
            dgvEnt[6, index].Value = (float)Convert.ToDouble(Converting.ConvertToString(row[8]));
            dgvEnt[7, index].Value = MainAnzeigeFunktionen.GesamtBetragGeneriertesEntgelt(Convert.ToDouble(Converting.ConvertToString(row[8])), Convert.ToInt32(Converting.ConvertToString(row[7])));
            dgvEnt[4, index].Value = Converting.ConvertToString(row[11]);
        }

        #endregion Initialisierung

        #region Button Events

        /// <summary>
        /// Ermittelt Fachabteilungstyp Text.
        /// </summary>
        /// <param name="fachabteilungsTyp"></param>
        internal string ErmittleFachabteilungstypText(string fachabteilungsTyp)
        {
            // Only the part before the first space is the lookup key; empty input or an unknown
            // key gives an empty string. A text starting "Versorgung durch " loses the phrase but
            // keeps its trailing space, so key "K1" with "Versorgung durch X" yields "K1 X". Other
            // texts are appended directly.
            if (string.IsNullOrWhiteSpace(fachabteilungsTyp))
            {
                return string.Empty;
            }

            var split = fachabteilungsTyp.Split(' ');
            _fachabteilungstyp.TryGetValue(split[0], out var text);

            if (text == null)
            {
                return string.Empty;
            }

            const string filterWord = "Versorgung durch ";

            if (!text.StartsWith(filterWord))
            {
                return string.Format(split[0] + text);
            }

            return string.Format(split[0] + text.Substring(filterWord.Length - 1));
        }

        #endregion Button Events

        #region Events

        /// <summary>
        /// Initializes the events.
        /// </summary>
        private void InitialisiereEvents()
        {
            // The first array gets double-click, mouse-up and mouse-enter handlers and the second
            // gets focus, validated and key-press handlers. The three date boxes get validating. A
            // control in several arrays gets every handler of each: tbEntlassungsDatum gets both
            // validated and validating. Calling this twice attaches each handler twice.
            var comboboxen = new[] { tbGeschlecht, tbAufnahmeGrund1, tbAufnahmeGrund2, tbAufnahmeAnlass, tbAbteilungstyp, tbTagesfall, tbEntlassungsGrund, tbVerlegefall, tbBeatmung, tbGrouperversion };
            var textboxen = new[] { tbGeschlecht, tbAufnahmeGrund1, tbAufnahmeGrund2, tbAufnahmeAnlass, tbAufnahmeGewicht, tbAbteilungstyp, tbIK, tbFallnummer, tbAlterJahre, tbAlterTage, tbEntlassungsDatum, tbEntlassungsGrund, tbVerweildauer, tbTageOhneBerechnung, tbBeatmung, tbGrouperversion, tbBasisfallwert, tbBasisfallwertPflege, tbVerlegefall, tbTagesfall };
            var datums = new[] { tbGebDatum, tbEntlassungsDatum, tbAufnahmeDatum };

            foreach (var comboBox in comboboxen)
            {
                comboBox.DoubleClick += TextBoxDoubleClickEvent;
                comboBox.MouseUp += TextBoxMouseUpEvent;
                comboBox.MouseEnter += TextBoxMouseEnterEvent;
            }

            foreach (var textbox in textboxen)
            {
                textbox.GotFocus += TextBoxGotFocusEvent;
                textbox.Validated += TextBoxValidatedEvent;
                textbox.KeyPress += TextBoxKeyPressEvent;
            }

            foreach (var textbox in datums)
            {
                textbox.Validating += TextBoxValidatingEvent;
            }
        }

        /// <summary>
        /// Erstellt Mapping der Fachabteilungen und Bezeichung für die Textbox.
        /// </summary>
        internal void FuelleDictionary()
        {
            // Maps column 0 of each tblAbteilungTyp row to column 1; ErmittleFachabteilungstypText
            // finds only keys added here.
            foreach (DataRow row in _comboBoxItems.Tables["tblAbteilungTyp"].Rows)
            {
                _fachabteilungstyp.Add(Converting.ConvertToString(row[0]), Converting.ConvertToString(row[1]));
            }
        }

        #endregion Events

        #region Funktion

        /// <summary>
        /// fügt DataGridViewICD hinzu
        /// </summary>
        private void DataGridViewIcdHinzufuegen()
        {
            try
            {
                // Places the diagnosis grid in column 0, row 1 of tlpDataGridViews, filling the
                // cell. ZeigeFallGruppierungsergebnisse and FallWurdeGeaendert use DgvIcd, so this
                // has to run before them.
                DgvIcd = new DataGridViewICD(this, Enumerationen.EnumFormen.Simulation, _getDrgStammdaten, _isGrouper, _altDrgAnzeigen);
                tlpDataGridViews.Controls.Add(DgvIcd, 0, 1);
                DgvIcd.Dock = DockStyle.Fill;
                DgvIcd.BringToFront();
            }
            catch (Exception error)
            {
                Messaging.HandleError(error);
            }
        }

        /// <summary>
        /// fügt DataGridViewOps hinzu
        /// </summary>
        private void DataGridViewOpsHinzufuegen()
        {
            try
            {
                // Places the procedure grid in column 1, row 1, reading the week-block option once
                // when the grid is created.
                DgvOps = new DataGridViewOps(this, Enumerationen.EnumFormen.Simulation, _getDrgStammdaten, Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden);
                tlpDataGridViews.Controls.Add(DgvOps, 1, 1);
                DgvOps.Dock = DockStyle.Fill;
                DgvOps.BringToFront();
            }
            catch (Exception error)
            {
                Messaging.HandleError(error);
            }
        }

        /// <summary>
        /// Übernehmen der Änderung bei geladener Datenbank.
        /// </summary>
        /// <returns></returns>
        private Enumerationen.EnumSimulationSpeichern FallAenderungUebernehmen()
        {
            // Returns Nichts when a database is loaded or nothing changed. On Yes, the case is
            // checked and its tables saved. The entry matching _fallMerkmalAlt is deleted from
            // _p21.DsFalldaten, then the edited case is inserted. A failed check or an exception
            // gives Abbrechen and leaves the change flag set. No clears the flag without saving;
            // Cancel or closing the box gives Abbrechen.
            if (_datenbankGeladen)
            {
                return Enumerationen.EnumSimulationSpeichern.Nichts;
            }

            if (FallWurdeGeaendert())
            {
                switch (MessageBox.Show(SpeichernFragen, Application.ProductName + Application.ProductVersion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                {
                    case DialogResult.Yes:

                        try
                        {
                            if (!FallUeberpruefen())
                            {
                                return Enumerationen.EnumSimulationSpeichern.Abbrechen;
                            }

                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fall_gen", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fall_grp", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fab", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Fab_grp", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Icd", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Icd_grp", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ops", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ops_grp", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ent", 0);
                            FallEditFunktionen.SaveKopfdaten2Tabelle(AktuellerFall, "Ent_grp", 0);

                            _p21.DeleteFall(_p21.DsFalldaten, _fallMerkmalAlt, true);
                            // Inserts at AktuelleFallPosition minus one, floored at 0: position 5
                            // inserts at 4, positions 0 and 1 both at 0.
                            _p21.AddFallAt(AktuellerFall, _p21.DsFalldaten, AktuelleFallPosition - 1 == -1 ? 0 : AktuelleFallPosition - 1);

                            _fallaenderung = false;
                            return Enumerationen.EnumSimulationSpeichern.Ja;
                        }
                        catch (Exception ex)
                        {
                            Messaging.HandleError(ex);
                            return Enumerationen.EnumSimulationSpeichern.Abbrechen;
                        }

                    case DialogResult.No:
                        _fallaenderung = false;
                        return Enumerationen.EnumSimulationSpeichern.Nein;
                    default:
                        return Enumerationen.EnumSimulationSpeichern.Abbrechen;
                }
            }

            return Enumerationen.EnumSimulationSpeichern.Nichts;
        }

        /// <summary>
        /// Bevor der Fall gespeichert wird, wird geprüft ob die notwendigen Felder ausgefüllt sind.
        /// </summary>
        /// <returns></returns>
        private bool FallUeberpruefen()
        {
            //IK-Feld
            if (string.IsNullOrEmpty(tbIK.Text))
            {
                MessageBox.Show(@"Bitte geben Sie ein IK für den Fall an.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (!Funktionen.IstGueltigeIk(tbIK.Text))
            {
                MessageBox.Show(@"Bitte geben Sie eine gültige IK für den Fall an.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            //Fallnummer
            if (string.IsNullOrEmpty(tbFallnummer.Text))
            {
                MessageBox.Show(@"Bitte geben Sie eine Fallnummer für den Fall an.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// prüft ob der Fall im Datagridview geändert wurde
        /// </summary>
        /// <returns></returns>
        private bool FallWurdeGeaendert()
        {
            // True if the header flag or either grid reports a change; DgvIcd and DgvOps must
            // already exist.
            return _fallaenderung || DgvIcd.FallAenderung || DgvOps.FallAenderung;
        }

        #endregion Funktion

        /// <summary>
        /// Texboxen werden anhand ihres Namens behandelt
        /// </summary>
        /// <param name="textbox"></param>
        private bool TextBoxValidatingFunktion(TextBox textbox)
        {
            // The Tag holds the last accepted value; a text equal to it ignoring case, or an empty
            // text, passes unchecked. The birth date box is rewritten as dd.MM.yyyy, every other
            // box as dd.MM.yyyy HH:mm. An unreadable date puts the Tag value back and returns
            // false.
            if (textbox.Text.ToUpper().Equals(Converting.ConvertToString(textbox.Tag).ToUpper()))
            {
                return true;
            }

            if (string.IsNullOrEmpty(textbox.Text))
            {
                return true;
            }

            if (textbox.Name == tbGebDatum.Name)
            {
                if (!HandleGebDatumValidating(textbox.Text, Converting.ConvertToString(textbox.Tag), out var neuesDatum))
                {
                    textbox.Text = neuesDatum;
                    return false;
                }
                textbox.Text = neuesDatum;
            }
            else
            {
                if (!HandleAufEntlassungstagValidating(textbox.Text, Converting.ConvertToString(textbox.Tag), out var neuesDatum))
                {
                    textbox.Text = neuesDatum;
                    return false;
                }

                textbox.Text = neuesDatum;
                // The day-case field is refreshed here because a changed date can change it before
                // any regrouping.
                tbTagesfall.Text = IstTagesfall(tbAufnahmeDatum.Text, tbEntlassungsDatum.Text) ? "Ja" : "Nein";
            }
            return true;
        }

        private bool HandleGebDatumValidating(string aktuellesDatum, string altesDatum, out string neuesDatum)
        {
            // Whatever form the converter accepts is written back without a time part; on failure
            // a message is shown and neuesDatum gets the old value so the caller can restore it.
            var gebDatum = Converting.ConvertObjectToDateTime(aktuellesDatum);

            if (!gebDatum.HasValue)
            {
                MessageBox.Show(UngueltigesDatum, Application.ProductName + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                neuesDatum = altesDatum;
                return false;
            }

            neuesDatum = gebDatum.Value.ToString("dd.MM.yyyy");
            return true;
        }

        private bool HandleAufEntlassungstagValidating(string aktuellesDatum, string altesDatum, out string neuesDatum)
        {
            // Keeps hours and minutes, which IstTagesfall needs to tell one full day from slightly
            // more.
            var entlassungAufnahmeDatum = Converting.ConvertObjectToDateTime(aktuellesDatum);

            if (!entlassungAufnahmeDatum.HasValue)
            {
                MessageBox.Show(UngueltigesDatum, Application.ProductName + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                neuesDatum = altesDatum;
                return false;
            }
            neuesDatum = entlassungAufnahmeDatum.Value.ToString("dd.MM.yyyy HH:mm");
            return true;
        }

        /// <summary>
        /// Texboxen werden anhand ihres Namens behandelt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="keyChar"></param>
        private bool TextBoxKeyPressFunktion(object sender, char keyChar)
        {
            // Return moves focus forward to the next tab stop, wrapping at the end, and returns
            // false. Otherwise true is returned for a character that Funktionen.NurBuchstaben
            // rejects in tbAufnahmeAnlass, or that Funktionen.NurZahlen rejects in the
            // admission-reason and discharge-reason boxes. All other boxes accept any key.
            if (sender is Control textbox)
            {
                if (keyChar == Convert.ToChar(Keys.Return))
                {
                    SelectNextControl(textbox, true, true, true, true);
                }
                else
                {
                    switch (textbox.Name)
                    {
                        case "tbAufnahmeAnlass":
                            if (!Funktionen.NurBuchstaben(keyChar))
                            {
                                return true;
                            }
                            break;
                        case "tbAufnahmeGrund1":
                        case "tbAufnahmeGrund2":
                        case "tbEntlassungsGrund":
                            if (!Funktionen.NurZahlen(keyChar))
                            {
                                return true;
                            }

                            break;
                    }
                }
            }

            return false;
        }

        private void AbteilungsTypKeyPress(char keyChar)
        {
            // On Return, the department type box is replaced by its mapped text, or restored from
            // its Tag when the code is empty or unknown; other keys do nothing.
            if (keyChar == Convert.ToChar(Keys.Return))
            {
                var text = ErmittleFachabteilungstypText(tbAbteilungstyp.Text);
                tbAbteilungstyp.Text = string.IsNullOrEmpty(text) ? Converting.ConvertToString(tbAbteilungstyp.Tag) : text;
            }
        }

        /// <summary>
        /// Texboxen werden anhand ihres Namens behandelt
        /// </summary>
        /// <param name="textBox"></param>
        private void TextBoxValidatedFunktion(TextBox textBox)
        {
            // Empty and unchanged texts, compared with the Tag ignoring case, do nothing, so
            // clearing a field does not regroup. Any other change marks the case as edited and
            // calls FallBereichInDataTableSpeichern before GruppierungsergebnisseAnzeigen, so each
            // accepted edit runs one new grouping.
            if (string.IsNullOrEmpty(textBox.Text))
            {
                return;
            }

            if (textBox.Text.ToUpper().Equals(Converting.ConvertToString(textBox.Tag).ToUpper()))
            {
                return;
            }

            _fallaenderung = true;

            FallBereichInDataTableSpeichern();
            GruppierungsergebnisseAnzeigen();
        }
    }
}
