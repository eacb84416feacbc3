/*
 * Copies a grouper result (a DataSet with tables such as Fall_grp, Fall_gen, Icd_grp, Ops_grp,
 * Fab_grp and Ent_grp) into the main form's fields, flag markings and grids, then fills the fee
 * grid and colours the fee total. ShowGrouperErgebnisse drives this: it clears the flag markings,
 * applies the new ones, fills the code grids, and ends with EntgelthoeheFarbeAnpassen, which needs
 * the total already written. The _showGrouperErg field is true only while that display runs.
 * Alongside this sit the resets for a new or freshly shown case, the file-open path, and Validated
 * handlers that skip unchanged values by comparing Text with Tag before grouping the case again.
 */
#region Using-Direktiven

using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Windows.Forms;
using Common;
using Common.Funktionen;
using Norbemex.Grouper.CoCheck;
using Norbemex.Grouper.Farben;
using Norbemex.Grouper.Lizenz;
using Path = System.IO.Path;

#endregion


namespace Norbemex.Grouper
{
    public partial class MainForm
    {
        /// <summary>
        /// Reads every case-level value from row 0 of Fall_grp and Fall_gen, so both tables need at
        /// least one row; an empty one throws and ends in the catch block. The Icd_grp, Ops_grp and
        /// Fab_grp tables are row-counted before use.
        /// </summary>
        private void ShowGrouperErgebnisse(DataSet grouperErgebnisse)
        {
            try

            {
                // Raised for the whole display; the finally block lowers it again, also after an
                // exception.
                _showGrouperErg = true;
                // The grouping year comes from the admission date text and column 22. It stays a
                // string and is reused for the DRG text lookup, both catalog-version comparisons
                // and, converted to int, the fee rows.
                var drgJahr = Common.Funktionen.Funktionen.GetGruppierungsjahr(tbAufnahmedatum.Text,
                    grouperErgebnisse.Tables["Fall_grp"].Rows[0][22].ToString()).ToString();
                tbHauptgruppMDC.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][4].ToString();
                tbGruppeDRG.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][5].ToString();
                tbGrouperstatus.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][16].ToString();
                tbPCCL.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][6].ToString();
                tbVWDdesFalls.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][54].ToString();
                tbOGVD.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][19].ToString();
                tbUGVD.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][18].ToString();
                tbdurchVWD.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][17].ToString();
                tbPartition.Text =
                    MainAnzeigeFunktionen.ErmittlePartition(grouperErgebnisse.Tables["Fall_grp"].Rows[0][21].ToString());
                // Only the exact text "1" checks these boxes; any other value, including an empty
                // one, clears them.
                cbAusnahmeWiederaufnahme.Checked = grouperErgebnisse.Tables["Fall_grp"].Rows[0][20].ToString() == "1";
                cbVerlegungsfallpauschale.Checked = grouperErgebnisse.Tables["Fall_grp"].Rows[0][43].ToString() == "1";
                tbPflegeEntgelt.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][59].ToString();
                tbVerweildauer.Text = grouperErgebnisse.Tables["Fall_grp"].Rows[0][42].ToString();
                // Tag keeps the value last shown, as UpdateVerweildauer also does after
                // recomputing it.
                tbVerweildauer.Tag = tbVerweildauer.Text;

                // The billing type enum is derived from the current text of cbAbRechArt, and the
                // same text is passed to the DRG and MDC description lookups below.
                SetBasisfallwerteVonGruppierungsergebnis(grouperErgebnisse, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text));
                tbGruppeDRGText.Text = MainAnzeigeFunktionen.ErmittleDrgBezeichnung(cbAbRechArt.Text, tbGruppeDRG.Text, GetDrgStammdaten, drgJahr);
                tbHauptgruppeMDCText.Text = MainAnzeigeFunktionen.ErmittleMdcBezeichnung(cbAbRechArt.Text, tbHauptgruppMDC.Text, GetDrgStammdaten);

                // An empty status leaves the description empty. Otherwise the status goes through
                // Convert.ToInt32, so a non-numeric status throws into the catch block; a status
                // without a master-data row also gives an empty description.
                if (string.IsNullOrEmpty(tbGrouperstatus.Text))
                {
                    tbGrouperstatusText.Text = string.Empty;
                }
                else
                {
                    var table =
                        GetDrgStammdaten.SearchGrouperStatus(Convert.ToInt32(tbGrouperstatus.Text));
                    tbGrouperstatusText.Text = table.Rows.Count == 0
                        ? string.Empty
                        : table.Rows[0]["bez"].ToString();
                }

                // Column 59 was already written into tbPflegeEntgelt above; this call also shows
                // or hides the label and box depending on whether the value is empty.
                PflegeEntgeltwertSetzen(grouperErgebnisse.Tables["Fall_grp"].Rows[0][59].ConvertToString());

                tbKostengewicht.Text = Common.Funktionen.Funktionen.BerechneKostengewicht(grouperErgebnisse.Tables["Ent_grp"]);

                // Clearing first means that a control marked by the previous result loses its
                // marking when the new result does not flag it.
                GrouperFlagsZuruecksetzen();

                ShowGrouperFlags(grouperErgebnisse);

                // Column 63 only overwrites tbTobVorMd when it is non-empty; otherwise the value
                // already in the box stays.
                var tobVorMd = grouperErgebnisse.Tables["Fall_grp"].Rows[0][63].ConvertToString();
                if (!string.IsNullOrEmpty(tobVorMd))
                {
                    tbTobVorMd.Text = tobVorMd;
                }

                // A slash in column 11 of Fall_gen sets morbiGrp. When it is set, the mapping
                // columns of both the ICD and OPS grids are hidden whatever the catalog versions
                // are.
                var morbiGrp = grouperErgebnisse.Tables["Fall_gen"].Rows[0][11].ConvertToString().Contains("/");
                // The catalog version of the case's selected ICD catalog is compared with the
                // version for the grouping year. Mapping is shown only when they differ and
                // morbiGrp is false.
                var katalogDesFalls = ((StammdatenBase)GetDrgStammdaten).GetIcdKatalogVersion(cbICD.Text);
                var katalogAktuell = ((StammdatenBase)GetDrgStammdaten).GetIcdKatalogVersion(drgJahr);
                if (!morbiGrp && !katalogDesFalls.Equals(katalogAktuell))
                {
                    DgvIcd.MappingSetzen(katalogDesFalls, katalogAktuell);
                }
                else
                {
                    DgvIcd.MappingVerstecken();
                }

                if (grouperErgebnisse.Tables["Icd_grp"].Rows.Count > 0)
                {
                    // Column 15 of Fall_grp is passed as an int together with the grouped and the
                    // case's own diagnosis tables.
                    DgvIcd.SetzteDiagnoseGrpErg(grouperErgebnisse.Tables["Icd_grp"], AktuellerFall.Tables["Icd"], grouperErgebnisse.Tables["Fall_grp"].Rows[0][15].ConvertToString().ConvertToInt32());
                }

                var katalogDesFallsOPS = ((StammdatenBase)GetDrgStammdaten).GetOpsKatalogVersion(cbOPS.Text);
                var katalogAktuellOPS = ((StammdatenBase)GetDrgStammdaten).GetOpsKatalogVersion(drgJahr);
                if (!morbiGrp && !katalogDesFallsOPS.Equals(katalogAktuellOPS))
                {
                    DgvOps.MappingSetzen(katalogDesFallsOPS, katalogAktuellOPS);
                }
                else
                {
                    DgvOps.MappingVerstecken();
                }

                // OPS and department flags are set only when the grouper returned rows for them;
                // empty result tables leave those grids as they are.
                if (grouperErgebnisse.Tables["Ops_grp"].Rows.Count > 0)
                {
                    DgvOps.SetzteProzedurFlag(grouperErgebnisse.Tables["Ops_grp"], AktuellerFall.Tables["Ops"]);

                }

                if (grouperErgebnisse.Tables["Fab_grp"].Rows.Count > 0)
                {
                    DgvFab.SetzteAlleFlags(grouperErgebnisse.Tables["Fab_grp"], AktuellerFall.Tables["Fab"]);
                }

                // In the Plus variant the generated fees are rebuilt only while the grid reports
                // no manipulation, so user-edited fee rows survive regrouping. The other variant
                // always clears and refills, and also fills descriptions into the DgvErfEnt grid
                // from Ent_grp.
                if (IsPlus())
                {
                    if (!DgvGenEnt.EntgelteManipuliert())
                    {
                        DgvGenEnt.DataGridViewBereinigen(IsPlus(), false);
                        HinzufügenAllerGeneriertenEntgelteInDatagridview(grouperErgebnisse.Tables["Ent_grp"], drgJahr.ConvertToInt32());
                        // The total has to be written before EntgelthoeheFarbeAnpassen, because
                        // that method compares this text with tbAusgangsbetrag.
                        tbEntgelthöhe.Text = GetEntgeltSummeDrgAlsString();
                        EntgelthoeheFarbeAnpassen();
                        AktualisiereDgvEntgelteText();
                    }
                }
                else
                {
                    DgvGenEnt.DataGridViewBereinigen(IsPlus(), false);
                    HinzufügenAllerGeneriertenEntgelteInDatagridview(grouperErgebnisse.Tables["Ent_grp"], drgJahr.ConvertToInt32());

                    FuelleBezeichnungInTabelle(DgvErfEnt.GetDataGridView(), "Ent_grp", 2,
                        12);

                    tbEntgelthöhe.Text = GetEntgeltSummeDrgAlsString();
                    EntgelthoeheFarbeAnpassen();
                    AktualisiereDgvEntgelteText();
                }
            }
            catch (Exception ex)
            {
                // The error is logged through Messaging and shown to the user. Fields set before
                // the failure keep their new values, and the rest keep the old ones.
                Messaging.HandleError(ex);
                MessageBox.Show("Es ist ein Fehler beim Anzeigen der Gruppierungsergebnisse aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _showGrouperErg = false;
            }

        }

        /// <summary>
        /// An empty value hides the label and box and empties the text. Any other value shows both
        /// with that text.
        /// </summary>
        private void PflegeEntgeltwertSetzen(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                lbPflege.Visible = false;
                tbPflegeEntgelt.Visible = false;
                tbPflegeEntgelt.Text = string.Empty;

            }
            else
            {
                lbPflege.Visible = true;
                tbPflegeEntgelt.Visible = true;
                tbPflegeEntgelt.Text = value;
            }
        }



        /// <summary>
        /// Colours the fee total. Outside PlusPflege it always gets the plain text-box background.
        /// In PlusPflege, a total whose text equals the Ausgangsbetrag text gets the plain
        /// background and hides the difference. Otherwise, with an Ausgangsbetrag above 0, the
        /// difference is shown and the colour reports whether the total exceeds it.
        /// </summary>
        public void EntgelthoeheFarbeAnpassen()
        {


            var ent = tbEntgelthöhe.Text;

            if (_produktVariante != Enumerationen.EnumVariante.PlusPflege)
            {
                Color textb = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);
                tbEntgelthöhe.BackColor = textb;
                // HellDunkelAusgleich rates the background: above 130 gives black text, 130 or
                // less gives white.
                tbEntgelthöhe.ForeColor = FarbenFunktion.HellDunkelAusgleich(textb) > 130 ? Color.Black : Color.White;
                return;
            }
            // This is a text comparison, so "1000" and "1000,00" count as unequal and fall through
            // to the numeric branch below.
            if (tbAusgangsbetrag.Text.Equals(ent))
            {
                Color textc = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.Hintergrund);
                tbEntgelthöhe.BackColor = textc;

                // All three channels above 230, e.g. 255/255/255, give red text; any darker
                // background uses the 130 brightness threshold instead.
                if (textc.R > 230 && textc.B > 230 && textc.G > 230) // sowas von weiß
                {
                    tbEntgelthöhe.ForeColor = Color.Red;
                }
                else
                {
                    tbEntgelthöhe.ForeColor = FarbenFunktion.HellDunkelAusgleich(textc) > 130 ? Color.Black : Color.White;
                }

                tbDifferenz.Text = string.Empty;
                tbDifferenz.Visible = false;
                lbDifferenz.Visible = false;
            }
            else
            {
                var ausgangsbetrag = tbAusgangsbetrag.Text.ConvertToDouble();
                // With an Ausgangsbetrag of 0 or less nothing is changed here, so colours and the
                // difference box keep their previous state.
                if (ausgangsbetrag > 0)
                {
                    Color textcolor;
                    var entg = ent.ConvertToDouble();
                    // The difference is Ausgangsbetrag minus total in N2 with the current culture:
                    // 1000 and 1200 give -200,00 under a German culture.
                    tbDifferenz.Text =
                        (ausgangsbetrag - entg).ToString("N2",
                            CultureInfo.CurrentCulture.NumberFormat);

                    // Only a total strictly above the Ausgangsbetrag gets the invalid colour.
                    // Equal or lower totals, e.g. 900 against 1000 with a difference of 100,00,
                    // get the valid colour.
                    if (entg > ausgangsbetrag)
                    {
                        textcolor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundUngueltig);
                        tbEntgelthöhe.BackColor = textcolor;
                        tbEntgelthöhe.ForeColor = FarbenFunktion.HellDunkelAusgleich(textcolor) > 130 ? Color.Black : Color.White;
                    }
                    else
                    {
                        textcolor = ColorTranslator.FromHtml(Konfigurationen.Farben.TextBox.HintergrundGueltig);
                        tbEntgelthöhe.BackColor = textcolor;
                        tbEntgelthöhe.ForeColor = FarbenFunktion.HellDunkelAusgleich(textcolor) > 130 ? Color.Black : Color.White;
                    }

                    lbDifferenz.Visible = true;
                    tbDifferenz.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each marking reads one Fall_grp column, translates it through SwitchFlags with its key
        /// and passes it to MarkControl with the input control and its two labels. cbEinweisung is
        /// marked without labels.
        /// </summary>
        private void ShowGrouperFlags(DataSet grouperErg)
        {

            // The years box is marked when it holds something other than empty or "0"; otherwise
            // the days box carries the age marking.
            MainAnzeigeFunktionen.MarkControl(tbAlterJ.Text != string.Empty && tbAlterJ.Text != "0" ? tbAlterJ : tbAlterTage, lbDrgErgAlterDRG, lbDrgErgAlterOK,
                MainAnzeigeFunktionen.SwitchFlags("GAL", grouperErg.Tables["Fall_grp"].Rows[0][7].ToString()));

            MainAnzeigeFunktionen.MarkControl(cbGeschlecht, lbDrgErgGeschlechtDRG, lbDrgErgGeschlechtOK,
                MainAnzeigeFunktionen.SwitchFlags("GGES", grouperErg.Tables["Fall_grp"].Rows[0][8].ToString()));

            MainAnzeigeFunktionen.MarkControl(tbVerweildauer, lbDrgErgVerweildauerDRG, lbDrgErgVerweildauerOK,
                MainAnzeigeFunktionen.SwitchFlags("GVWD", grouperErg.Tables["Fall_grp"].Rows[0][9].ToString()));

            MainAnzeigeFunktionen.MarkControl(cbTagesfall, lbDrgErgTagesfallDRG, lbDrgErgTagesfallOK,
                MainAnzeigeFunktionen.SwitchFlags("GTF", grouperErg.Tables["Fall_grp"].Rows[0][10].ToString()));

            MainAnzeigeFunktionen.MarkControl(tbGewicht, lbDrgErgAufnahmegewichtDRG, lbDrgErgAufnahmegewichtOK,
                MainAnzeigeFunktionen.SwitchFlags("GAGW", grouperErg.Tables["Fall_grp"].Rows[0][12].ToString()));

            MainAnzeigeFunktionen.MarkControl(pBeatmung.TextBox, lbDrgErgBeatmungDRG, lbDrgErgBeatmungOK,
                MainAnzeigeFunktionen.SwitchFlags("GKBE", grouperErg.Tables["Fall_grp"].Rows[0][13].ToString()));

            MainAnzeigeFunktionen.MarkControl(cbEinweisung, null, null,
                MainAnzeigeFunktionen.SwitchFlags("GFR", grouperErg.Tables["Fall_grp"].Rows[0][14].ToString()));

            MainAnzeigeFunktionen.MarkControl(cbAAN, lbDrgErgAufnahmeanlassDRG, lbDrgErgAufnahmeanlassOK,
                MainAnzeigeFunktionen.SwitchFlags("GAAN", grouperErg.Tables["Fall_grp"].Rows[0][23].ToString()));

            MainAnzeigeFunktionen.MarkControl(cbAGR12, lbDrgErgAufnahmegrundDRG, lbDrgErgAufnahmegrundOK,
                MainAnzeigeFunktionen.SwitchFlags("GAGR", grouperErg.Tables["Fall_grp"].Rows[0][24].ToString()));

            // Both discharge-reason flags mark the same combobox. The larger flag value is always
            // applied second; on a tie, flag3 goes second.
            var flag1 = MainAnzeigeFunktionen.SwitchFlags("GEGR", grouperErg.Tables["Fall_grp"].Rows[0][11].ToString());
            var flag3 = MainAnzeigeFunktionen.SwitchFlags("GEGR3", grouperErg.Tables["Fall_grp"].Rows[0][65].ToString());

            if (flag1 > flag3)
            {
                MainAnzeigeFunktionen.MarkControl(cbEGR, lbDrgErgEntlassungsgrund3DRG, lbDrgErgEntlassungsgrund3OK, flag3);
                MainAnzeigeFunktionen.MarkControl(cbEGR, lbDrgErgEntlassungsgrundDRG, lbDrgErgEntlassungsgrundOK, flag1);
            }
            else
            {
                MainAnzeigeFunktionen.MarkControl(cbEGR, lbDrgErgEntlassungsgrundDRG, lbDrgErgEntlassungsgrundOK, flag1);
                MainAnzeigeFunktionen.MarkControl(cbEGR, lbDrgErgEntlassungsgrund3DRG, lbDrgErgEntlassungsgrund3OK, flag3);
            }
        }

        /// <summary>
        /// Resets every control that ShowGrouperFlags can mark. Both age boxes are reset because
        /// either one may carry the marking, and cbEGR is reset for each of its two label pairs.
        /// </summary>
        private void GrouperFlagsZuruecksetzen()
        {
            MainAnzeigeFunktionen.MarkControlReset(tbAlterJ, lbDrgErgAlterDRG, lbDrgErgAlterOK);
            MainAnzeigeFunktionen.MarkControlReset(tbAlterTage, lbDrgErgAlterDRG, lbDrgErgAlterOK);
            MainAnzeigeFunktionen.MarkControlReset(cbGeschlecht, lbDrgErgGeschlechtDRG, lbDrgErgGeschlechtOK);
            MainAnzeigeFunktionen.MarkControlReset(tbVerweildauer, lbDrgErgVerweildauerDRG, lbDrgErgVerweildauerOK);
            MainAnzeigeFunktionen.MarkControlReset(cbTagesfall, lbDrgErgTagesfallDRG, lbDrgErgTagesfallOK);
            MainAnzeigeFunktionen.MarkControlReset(cbEGR, lbDrgErgEntlassungsgrundDRG, lbDrgErgEntlassungsgrundOK);
            MainAnzeigeFunktionen.MarkControlReset(cbEGR, lbDrgErgEntlassungsgrund3DRG, lbDrgErgEntlassungsgrund3OK);
            MainAnzeigeFunktionen.MarkControlReset(tbGewicht, lbDrgErgAufnahmegewichtDRG, lbDrgErgAufnahmegewichtOK);
            MainAnzeigeFunktionen.MarkControlReset(pBeatmung.TextBox, lbDrgErgBeatmungDRG, lbDrgErgBeatmungOK);
            MainAnzeigeFunktionen.MarkControlReset(cbEinweisung, null, null);
            MainAnzeigeFunktionen.MarkControlReset(cbAAN, lbDrgErgAufnahmeanlassDRG, lbDrgErgAufnahmeanlassOK);
            MainAnzeigeFunktionen.MarkControlReset(cbAGR12, lbDrgErgAufnahmegrundDRG, lbDrgErgAufnahmegrundOK);
        }

        /// <summary>
        /// Maps Ent_grp columns to the grid: art 4, von 5, bis 6, anzahl 7, einzelbetrag 8,
        /// kostengewicht 9, tob 11 and gesamtbetrag 15. The total is passed on as given, with no
        /// recNr. The mismatch check runs once, after all rows are added.
        /// </summary>
        public void HinzufügenAllerGeneriertenEntgelteInDatagridview(DataTable generierteEntgelte, int grouperJahr)
        {
            foreach (DataRow x in generierteEntgelte.Rows)
            {
                var art = x[4].ConvertToString();
                var von = x[5].ConvertToString();
                var bis = x[6].ConvertToString();
                var tob = x[11].ConvertToString();
                var anzahl = x[7].ConvertToString();
                var einzelbetrag = x[8].ConvertToString();
                var kostengewicht = x[9].ConvertToString();
                var gesamtbetrag = x[15].ConvertToString();

                DgvGenEnt.EntgeltHinzufuegen(art, von, bis, tob, anzahl, einzelbetrag, grouperJahr, gesamtbetrag, kostengewicht, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text), null);
            }

            PruefeAufUngleichheitenInEntgelten();
        }

        /// <summary>
        /// Column 16 holds the invoice number (recNr). When it is empty, null is passed on.
        /// </summary>
        public void HinzufügenAllerEntgelteInDgvGenEnt(DataTable tableEnt, int grouperJahr)
        {
            // This table uses a different column layout from Ent_grp (art 5, einzelbetrag 6, von
            // 7, bis 8, anzahl 9, tob 12, factor 14, recNr 16).
            for (var i = 0; i < tableEnt.Rows.Count; i++)
            {
                var row = tableEnt.Rows[i];

                var recNrText = row[16].ConvertToString();
                int? recNr;
                // Only a non-empty text is converted; an empty column gives a null recNr.
                if (!string.IsNullOrEmpty(recNrText))
                {
                    recNr = recNrText.ConvertToInt32();
                }
                else
                {
                    recNr = null;
                }
                var art = row[5].ConvertToString();
                var von = row[7].ConvertToString();
                var bis = row[8].ConvertToString();
                var tob = row[12].ConvertToString();
                var anzahl = row[9].ConvertToString();
                var einzelbetrag = row[6].ConvertToString();

                //Berechnung Entgeltsumme
                var kostengewicht = row[14].ConvertToString();
                var zusEntDoubleKalk = kostengewicht.ConvertToDouble();
                // The factor comes from column 14 (held in kostengewicht). When it is non-zero it
                // multiplies the row: 100 × 2 × 1,5 = 300. A factor of 0 leaves the plain product,
                // 100 × 2 = 200.
                var gesamtbetrag = zusEntDoubleKalk != 0 ? row[6].ConvertToDouble() * row[9].ConvertToDouble() * zusEntDoubleKalk : row[6].ConvertToDouble() * row[9].ConvertToDouble();

                // The total is recomputed from columns 6, 9 and 14 rather than read from the
                // table, and is converted back to a string for the grid.
                DgvGenEnt.EntgeltHinzufuegen(art, von, bis, tob, anzahl, einzelbetrag, grouperJahr, gesamtbetrag.ConvertToString(), kostengewicht, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text), recNr);

                // The row has already gone into the grid with a null recNr. In the Plus variant,
                // only the caller's table then gets 1 in column 16, so the grid and the table
                // differ for this row.
                if (IsPlus() && string.IsNullOrEmpty(tableEnt.Rows[i][16].ConvertToString()))
                { 
                    tableEnt.Rows[i][16] = 1;
                }
            }
        }

        /// <summary>
        /// Uses the same Ent_grp column mapping as the generated-fee grid and also passes each
        /// row's index, the constant 1 and true to EntgeltHinzufuegen.
        /// </summary>
        private void GenerierteEntgelteInEntTableKopieren(DataTable generierteEntgelte)
        {
            for (var i = 0; i < generierteEntgelte.Rows.Count; i++)
            {
                var x = generierteEntgelte.Rows[i];

                var art = x[4].ConvertToString();
                var von = x[5].ConvertToString();
                var bis = x[6].ConvertToString();
                var tob = x[11].ConvertToString();
                var anzahl = x[7].ConvertToString();
                var einzelbetrag = x[8].ConvertToString();
                var kostengewicht = x[9].ConvertToString();

                EntgeltHinzufuegen(art, von, bis, tob, anzahl, einzelbetrag, kostengewicht, i, 1, true);
            }
        }

        public void NeueDateiAnlegen()
        {
            // The loading flag brackets the whole reset: it is raised first and lowered only after
            // navigation is updated.
            SetFallWirdGeladen(true);

            DatenbankDatenGeladen = false;

            // The P21 case data is cleared before it is cloned below. DataSet.Clone copies only
            // the schema, so a new AktuellerFall starts empty either way.
            P21.DsFalldaten.Clear();

            ClearDSFallsuche(true);

            ResetAnzeige();

            GrouperFlagsZuruecksetzen();

            AktuellerFallGrouperErg = null;

            ResetFallSucheErgebnis();

            // The first call creates AktuellerFall with the P21 schema. Later calls empty the
            // existing object, so code holding a reference to it keeps the same instance.
            if (AktuellerFall == null)
            {
                AktuellerFall = P21.DsFalldaten.Clone();
            }
            else
            {
                AktuellerFall.Clear();
            }
           
            AktuellenFallSpeichern(false);

            FallAenderungZuruecksetzen(false);

            // The path is emptied and the title reset to the plain program name and version, so no
            // file appears as open.
            PfadOpenFile = "";

            Text = Konfigurationen.GetDrgNameUndVersion;

            AktualisiereDgvEntgelteText();

            SetzeMaximaleFallanzahl();

            UpdateNavigation(0);

            SetFallWirdGeladen(false);
           
        }

        /// <summary>
        /// Clears the grids and case fields for a new case. The non-Plus variant clears DgvErfEnt.
        /// Plus resets DgvGenEnt.FallAenderung and clears DgvRechnung. DgvGenEnt is cleared in
        /// both.
        /// </summary>
        private void ResetAnzeige()
        {
            DgvIcd.DataGridViewBereinigen(false);
            DgvOps.DataGridViewBereinigen(false);
            DgvFab.DataGridViewBereinigen(false);
            if (!IsPlus())
            {
                DgvErfEnt.DataGridViewBereinigen(IsPlus(), false);
            }
            else
            {
                DgvGenEnt.FallAenderung = false;
                DgvRechnung.DataGridViewBereinigen(false);
            }
            DgvGenEnt.DataGridViewBereinigen(IsPlus(), false);
            // The consistency check runs only when its control exists; _doCoCheck is raised before
            // it is cleared.
            if (CoCheckUserControl != null)
            {
                _doCoCheck = true;
                CoCheckUserControl.Bereinigen();
            }
            SetDefaultValues();
            tbFallnummer.Text = string.Empty;
            // The hospital IK is refilled from the configured hospital data instead of being
            // emptied.
            tbIK.Text = Konfigurationen.Optionen.Krankenhausdaten.Ik;
            tbKKIK.Text = string.Empty;
            tbNachname.Text = string.Empty;
            tbPLZ.Text = string.Empty;
            tbVerlegendesKH.Text = string.Empty;
            tbVersID.Text = string.Empty;
            tbVersNr.Text = string.Empty;
            tbVorname.Text = string.Empty;
            tbWohnort.Text = string.Empty;
            cbTagesfall.Checked = false;
            checkBoxVF.Checked = false;
            cbGrouperVersion.Tag = string.Empty;
            ResetDuplikat();
            ClearMorbi();
            FallAenderungZuruecksetzen(false);
            MainAnzeigeSpeichern.SetAktuelleFallMerkmale(_fallmerkmalAlt, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            InitToolTip4Comboboxen();
        }

        /// <summary>
        /// Gives each visible combobox in the list a tooltip with the text of its selected item;
        /// hidden ones are skipped.
        /// </summary>
        private void InitToolTip4Comboboxen()
        {
            ComboBox[] controls = new ComboBox[] { cbAGR34, cbAGR12, cbAAN, cbEGR, cbFTYP, cbAbRechArt, cbGeschlecht, cbGrouperVersion };

            foreach (var control in controls)
            {
                if (control.Visible == true)
                {
                    if (control.SelectedItem == null)
                    {
                        control.SelectedItem = control.SelectedIndex = 0;
                    }

                    ZeigeToolTip.SetToolTip(control, control.SelectedItem.ToString());
                }
            }
        }

        /// <summary>
        /// Unlike ResetAnzeige, this leaves the patient text fields alone apart from tbKKIK. It
        /// resets _weitereDaten, clears Morbi data only when the Morbi tab is not active, and also
        /// applies the grouping and result-overview defaults.
        /// </summary>
        private void ResetAnzeigeShowFall()
        {
            DgvIcd.DataGridViewBereinigen(false);
            DgvOps.DataGridViewBereinigen(false);
            DgvFab.DataGridViewBereinigen(false);
            if (!IsPlus())
            {
                DgvErfEnt.DataGridViewBereinigen(IsPlus(), false);
            }
            else
            {
                DgvGenEnt.FallAenderung = false;
                DgvRechnung.DataGridViewBereinigen(false);
            }
            DgvGenEnt.DataGridViewBereinigen(IsPlus(), false);

            _weitereDaten.ResetView();
            cbGrouperVersion.Tag = string.Empty;
            tbKKIK.Text = string.Empty;
            if (!IstMorbiTabAktiv())
            {
                ClearMorbi();
            }
            if (CoCheckUserControl != null)
            {
                _doCoCheck = true;
                CoCheckUserControl.Bereinigen();
            }
            ResetDuplikat();
            SetDefaultValues();
            DefaultValuesGruppierung();
            ErgebnisübersichtDefaultValues();
            FallAenderungZuruecksetzen(false);
            MainAnzeigeSpeichern.SetAktuelleFallMerkmale(_fallmerkmalAlt, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns true as soon as one of the twelve processors exists and reports busy; a null
        /// processor counts as idle.
        /// </summary>
        private bool AnyBackgroundworkerBusy()
        {
            if (VerarbeitungLadeGdr != null && VerarbeitungLadeGdr.IsBusy())
            { return true; }

            if (VerarbeitungLadeP21 != null && VerarbeitungLadeP21.IsBusy())
            { return true; }

            if (VerarbeitungLeseGrp != null && VerarbeitungLeseGrp.IsBusy())
            { return true; }

            if (VerarbeitungSchreibeGrp != null && VerarbeitungSchreibeGrp.IsBusy())
            { return true; }
            
            if (VerarbeitungSchreibeP21 != null && VerarbeitungSchreibeP21.IsBusy())
            { return true; }
            
            if (VerarbeitungSpeichernUndSchliessen != null && VerarbeitungSpeichernUndSchliessen.IsBusy())
            { return true; }
            
            if (VerarbeitungSpeichernUndNeueDatei != null && VerarbeitungSpeichernUndNeueDatei.IsBusy())
            { return true; }
           
            if (VerarbeitungSpeichernUndOeffnen != null && VerarbeitungSpeichernUndOeffnen.IsBusy())
            { return true; }
            
            if (VerarbeitungSpeichernUndOeffnenDb != null && VerarbeitungSpeichernUndOeffnenDb.IsBusy())
            { return true; }

            if (VerarbeitungSpeichernDb != null && VerarbeitungSpeichernDb.IsBusy())
            { return true; }
            
            if (VerarbeitungSchreibeGrpVonDb != null && VerarbeitungSchreibeGrpVonDb.IsBusy())
            { return true; }
           
            if (VerarbeitungSchreibeP21VonDb != null && VerarbeitungSchreibeP21VonDb.IsBusy())
            { return true; }

            return false;
        }

        private void UpdateVerweildauer()
        {
            // Both dates are needed; with either one empty, the Verweildauer, the day boxes and
            // Tagesfall stay unchanged.
            if (string.IsNullOrEmpty(tbAufnahmedatum.Text) || string.IsNullOrEmpty(tbEntlassdatum.Text))
            { return; }

            // The stay is computed before the day boxes are defaulted, so an empty tbTobNachMd is
            // passed as an empty string, not "0".
            tbVerweildauer.Text = Common.Funktionen.Funktionen.GetVerweildauer(tbAufnahmedatum.Text, tbEntlassdatum.Text, tbTobNachMd.Text).ConvertToString();
            tbVerweildauer.Tag = tbVerweildauer.Text;

            if (tbTobVorMd.Text == string.Empty)
            {
                tbTobVorMd.Text = "0";
            }

            if (tbTobNachMd.Text == string.Empty)
            {
                tbTobNachMd.Text = "0";
            }

            // A stay of "0" or "1" checks Tagesfall; any other value, e.g. "2", clears it.
            if (tbVerweildauer.Text.Equals("1") || tbVerweildauer.Text.Equals("0"))
            {
                cbTagesfall.Checked = true;
            }
            else
            {
                cbTagesfall.Checked = false;
            }
        }

        /// <summary>
        /// A Tag that has never been set is null, and string.Equals(null) is false, so the first
        /// validation always runs. The stay is updated and the days are passed to DgvGenEnt before
        /// regrouping, so the new grouping sees them. Tag is updated only after regrouping.
        /// </summary>
        private void tbTOB_Validated(object sender, EventArgs e)
        {
            var currentTb = sender as TextBox;
            if (currentTb != null)
            {
                if (currentTb.Text.Equals(currentTb.Tag))
                { return; }

                UpdateVerweildauer();
                DgvGenEnt.SetTageOhneBerechnung(currentTb.Text);

                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);

                currentTb.Tag = currentTb.Text;
            }
        }

        /// <summary>
        /// Same Text/Tag guard as tbTOB_Validated, but it regroups without recomputing the stay or
        /// touching DgvGenEnt.
        /// </summary>
        private void tbTobVorMd_Validated(object sender, EventArgs e)
        {
            var currentTb = sender as TextBox;
            if (currentTb != null)
            {
                if (currentTb.Text.Equals(currentTb.Tag))
                { return; }

                GrouperErgebnisseUndAnzeigen(AktuellerFall, true);

                currentTb.Tag = currentTb.Text;
            }
        }

        /// <summary>
        /// Tag holds the last validated index as an int; departments are validated again only when
        /// the selection changed.
        /// </summary>
        private void cbFTYP_Validated(object sender, EventArgs e)
        {
            if (cbFTYP.SelectedIndex == (int)cbFTYP.Tag)
            { return; }

            DgvFab.FachabteilungenValidieren();

            cbFTYP.Tag = cbFTYP.SelectedIndex;
        }
        
        /// <summary>
        /// A pending path in PfadOpenFileNachSpeichern is used once and cleared; otherwise a file
        /// dialog asks for one. A cancelled dialog leaves an empty FileName and returns before
        /// PfadOpenFile changes.
        /// </summary>
        public void DateiOffnen()
        {
            var dateipath = string.Empty;
            var alterPfad = string.Empty;

            if (string.IsNullOrEmpty(PfadOpenFileNachSpeichern))
            {

                var ofdFallOeffnen = new OpenFileDialog
                {
                    Filter = @"Falldaten (*.gdr, *.grp, fall.csv) | *.gdr; *.grp; fall.csv"
                };
                ofdFallOeffnen.ShowDialog();
                if (string.IsNullOrEmpty(ofdFallOeffnen.FileName))
                { 
                    return;
                }

                dateipath = ofdFallOeffnen.FileName;
            }
            else
            {
                dateipath = PfadOpenFileNachSpeichern;
                PfadOpenFileNachSpeichern = string.Empty;
            }

            // The old path is kept so that a fall.csv load that reports no file can restore it.
            alterPfad = PfadOpenFile;
            PfadOpenFile = dateipath;

            // Endings are checked case-insensitively in the order GDR, fall.csv, GRP. For fall.csv
            // the search data is cleared after loading and only on success; the other two branches
            // clear it before opening.
            if (PfadOpenFile.EndsWith("GDR", StringComparison.OrdinalIgnoreCase))
            {
                ClearDSFallsuche(true);
               MainAnzeigeFunktionen.OpenGdrDatei(this, PfadOpenFile, false, false);
            }
            else if (PfadOpenFile.EndsWith("fall.csv", StringComparison.OrdinalIgnoreCase))
            {
                var ausgabe = MainAnzeigeFunktionen.OpenP21Datei(this, PfadOpenFile, false, false);
                
                if (ausgabe == Enumerationen.EnumP21LadenReturnCodes.FehlerP21KeineDatei)
                { 
                    PfadOpenFile = alterPfad;
                    return;
                }

                ClearDSFallsuche(true);
            }
            else if (PfadOpenFile.EndsWith("GRP", StringComparison.OrdinalIgnoreCase))
            {
                ClearDSFallsuche(true);
                MainAnzeigeFunktionen.OpenGrpDatei(this, PfadOpenFile, false, false);
            }

            AddRecentOpenedFile(PfadOpenFile, false);
        }

        #region EventMethoden


        /// <summary>
        /// Lets digits and control keys such as Backspace through and suppresses every other key by
        /// marking it handled. char.IsDigit also accepts non-Latin decimal digits.
        /// </summary>
        private void KeyPressNumericOnly(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text is accepted as is. Unparsable text is erased with a warning. A parsed date is
        /// written back with a two-digit day and month and a four-digit year.
        /// </summary>
        private void CheckTextboxDatum(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(((TextBox)sender).Text))
            { return; }

            var datum = ((TextBox) sender).Text.ConvertObjectToDateTime();
            if (datum == null)
            {
                ((TextBox)sender).Text = string.Empty;
                MessageBox.Show(@"Bitte geben sie ein gültiges Datum ein.", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
            else
            {
                ((TextBox)sender).Text = datum.Value.ToString("dd.MM.yyyy");
            }
        }

        #endregion

        /// <summary>
        /// Each of these checkboxes switches multi-line rows on or off for its own grid, using the
        /// new Checked state.
        /// </summary>
        private void cbOPSZeilen_CheckedChanged(object sender, EventArgs e)
        {
            DgvOps.MultilineSetzen(cbOPSZeilen.Checked);
        }

        private void cbErfEntZeilen_CheckedChanged(object sender, EventArgs e)
        {
            DgvErfEnt.MultilineSetzen(cbErfEntZeilen.Checked);
        }

        private void cbGenEntZeilen_CheckedChanged(object sender, EventArgs e)
        {
            DgvGenEnt.MultilineSetzen(cbGenEntZeilen.Checked);
        }

        private void cbFabZeilen_CheckedChanged(object sender, EventArgs e)
        {
            DgvFab.MultilineSetzen(cbFabZeilen.Checked);
        }
    }
}
