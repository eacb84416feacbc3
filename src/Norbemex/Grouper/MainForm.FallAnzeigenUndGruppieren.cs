/*
 * Loads a case DataSet into the main form and can also group it. ShowFall copies values from row 0
 * of the Fall and Fall_gen tables into the mask, and for many controls it keeps a copy of the
 * shown text in the control's Tag. It then fills the ICD, OPS, fee, department and invoice grids
 * through the Alle...Hinzufuegen methods, and FuelleBezeichnungInTabelle writes the grid
 * descriptions back into the case tables. All of these read AktuellerFall, which ShowFall sets
 * first. Grouping runs through GrouperErgebnisseUndAnzeigen and Gruppieren, which store the
 * grouper version in Konfigurationen before asking _startGroup for results.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Grouper_Funktionen;
using NORBEMEX.IniParser;
using NORBEMEX.Lizenz;

namespace Norbemex.Grouper
{
    public partial class MainForm
    {
        /// <summary>
        /// Reads row 0 of Fall and Fall_gen, and later of Fall_grp, so an empty table throws. Every
        /// exception is caught at the end: the loading flag is cleared, the error is logged and a
        /// message box is shown. Controls already filled before the failure keep their new values.
        /// </summary>
        internal void ShowFall(DataSet falldaten)
        {
            try
            {
                // Never changed in this method, so FallAenderungZuruecksetzen and
                // CoCheckImHintergrund both receive false.
                bool bAenderungsstamusZuruecksetzen = false;
                // The loading flag is cleared again on both exits: at the end of the try block and
                // in the catch block.
                SetFallWirdGeladen(true);

                // Morbi-Tab immer schließen, wenn ein Fall angezeigt wird
                DgvIcd.ToggleMorbi(false);
                GrouperFlagsZuruecksetzen();

                // Aktuellen Fall aktualisieren
                AktuellerFall = falldaten;

                // Felder der Maskensicht zunächst löschen 
                ResetAnzeigeShowFall();

                //Textfelder setzen
                tbIK.Text = falldaten.Tables["Fall"].Rows[0][0].ConvertToString();
                tbVersNr.Text = falldaten.Tables["Fall"].Rows[0][23].ConvertToString();
                tbNachname.Text = falldaten.Tables["Fall_gen"].Rows[0][18].ConvertToString();
                tbVorname.Text = falldaten.Tables["Fall_gen"].Rows[0][17].ConvertToString();
                tbVersID.Text = falldaten.Tables["Fall"].Rows[0][4].ToString();
                tbPLZ.Text = falldaten.Tables["Fall"].Rows[0][10].ToString();
                tbFallnummer.Text = falldaten.Tables["Fall"].Rows[0][3].ToString();
                tbWohnort.Text = falldaten.Tables["Fall"].Rows[0][11].ConvertToString();
                tbGewicht.Text = falldaten.Tables["Fall"].Rows[0][17].ToString();
                // Tag keeps a copy of the text as it was loaded, next to the Text the user can
                // edit.
                tbGewicht.Tag = tbGewicht.Text;
                tbAlterTage.Text = falldaten.Tables["Fall"].Rows[0][20].ToString();
                tbAlterTage.Tag = tbAlterTage.Text;


                // True only when the opened file's path ends in ".grp", compared without regard to
                // case.
                bool bAbrDat = PfadOpenFile.EndsWith(".grp", StringComparison.OrdinalIgnoreCase);

                // Matches rows of P21's Ent table that share this case's internal ID, IK,
                // discharging location and fee area and have the Pflegesumme fee type.
                string filter =  $"[KH-internes-Kennzeichen] ='{AktuellerFall.Tables["Fall"].Rows[0]["KH-internes-Kennzeichen"]}' AND " +
                                 $"[IK] ='{AktuellerFall.Tables["Fall"].Rows[0]["IK"]}' AND " +
                                 $"[Entlassender-Standort] ='{AktuellerFall.Tables["Fall"].Rows[0]["Entlassender-Standort"]}' AND " +
                                 $"[Entgeltbereich] ='{AktuellerFall.Tables["Fall"].Rows[0]["Entgeltbereich"]}' AND " +
                                 $"[Entgeltart] = '{Konstanten.PflegesummeEntgelt}'";
                // Only whether such a row exists matters; the row's content is not read.
                var result = P21.DsFalldaten.Tables["Ent"].Select(filter).FirstOrDefault();

                // The days-before value is computed from the fees only when there is no such fee
                // row, the file is not a .grp file and no database data was loaded. Otherwise both
                // values come from stored Fall_gen columns.
                if (result == null && !bAbrDat && !DatenbankDatenGeladen)
                {
                    // In this branch the after value shows Fall_gen column 7 unchanged, while the
                    // before value is derived from the same number.
                    var wert = falldaten.Tables["Fall_gen"].Rows[0][7].ConvertToString();
                    tbTobNachMd.Text = wert;
                    tbTobNachMd.Tag = wert;
                    var pToBwert = GetPToBVonEntgelten(falldaten.Tables["Fall_gen"].Rows[0][7].ConvertToInt32());
                    tbTobVorMd.Text = pToBwert.ToString();
                    tbTobVorMd.Tag = pToBwert.ToString();
                }
                else
                {
                    var tobNachMd = falldaten.Tables["Fall_gen"].Rows[0][7].ConvertToInt32();
                    var tobVonMd = falldaten.Tables["Fall_gen"].Rows[0][23].ConvertToInt32();
                    string patVor = tobVonMd.ConvertToString();
                    string patNach = tobNachMd.ConvertToString();
                    // The before value is never shown larger than the after value. For example,
                    // with stored before 5 and after 3, both boxes show 3.
                    if (tobNachMd < tobVonMd)
                    {
                        tbTobVorMd.Text = patNach;
                        tbTobNachMd.Text = patNach;
                    }
                    else
                    {
                        tbTobVorMd.Text = patVor;
                        tbTobNachMd.Text = patNach;
                    }
                    tbTobVorMd.Tag = tbTobVorMd.Text;
                    tbTobNachMd.Tag = tbTobNachMd.Text;
                }

                // The stay length is shown only when column 37 parses as an integer. Otherwise the
                // box keeps whatever ResetAnzeigeShowFall left in it.
                if (Int32.TryParse(falldaten.Tables["Fall"].Rows[0][37].ConvertToString(), out var verweildauer))
                {
                    var behandlungsdauer = verweildauer.ConvertToString();
                    tbVerweildauer.Text = behandlungsdauer;
                    tbVerweildauer.Tag = behandlungsdauer;
                }

                // The weekday label and its tooltip are derived from the same formatted string
                // that the date box shows.
                var entlassungsdatum = falldaten.Tables["Fall"].Rows[0][18].ConvertDatumInFormat("dd.MM.yyyy HH:mm", "");
                tbEntlassdatum.Text = entlassungsdatum;
                tbEntlassdatum.Tag = entlassungsdatum;
                MainAnzeigeFunktionen.SetWochentag(lbEntlWochentag, entlassungsdatum, out string wochentagEntlassung);
                toolTip.SetToolTip(lbEntlWochentag, wochentagEntlassung);

                var aufnahmedatum = falldaten.Tables["Fall"].Rows[0][12].ConvertDatumInFormat("dd.MM.yyyy HH:mm", "");
                tbAufnahmedatum.Text = aufnahmedatum;
                tbAufnahmedatum.Tag = aufnahmedatum;
                MainAnzeigeFunktionen.SetWochentag(lbAufdatWochentag, aufnahmedatum, out string wochentagAufnahme);
                toolTip.SetToolTip(lbAufdatWochentag, wochentagAufnahme);

                // The birth date and the age in years are filled only when the age in days (column
                // 20) converts to 0. For any other value the age-in-years box is cleared and the
                // birth-date box is not set here.
                if (falldaten.Tables["Fall"].Rows[0][20].ConvertToInt32() == 0)
                {
                    var gebdat = GetGeburtsdatum(falldaten.Tables["Fall_gen"].Rows[0][15].ConvertToString(), falldaten.Tables["Fall"].Rows[0][7].ConvertToInt32(), falldaten.Tables["Fall"].Rows[0][8].ConvertToInt32());
                    tbGeburtsdatum.Text = gebdat;
                    tbGeburtsdatum.Tag = gebdat;
                    tbAlterJ.Text = falldaten.Tables["Fall"].Rows[0][21].ToString();
                    tbAlterJ.Tag = tbAlterJ.Text;
                }
                else
                {
                    tbAlterJ.Text = string.Empty;
                    tbAlterJ.Tag = string.Empty;
                }

                // In the Groupierungshandbuch variant the box shows a hospital name looked up by
                // billing type, IK and admission date, or stays empty when the IK is empty. The
                // name lookup uses tbAufnahmedatum.Text, which is set above. Other variants show
                // Fall column 6 directly.
                if (_produktVariante == EnumVariante.Groupierungshandbuch)
                {
                    if (!string.IsNullOrEmpty(falldaten.Tables["Fall"].Rows[0][0].ConvertToString()))
                    {
                        var dataTable = StammStammdaten.GetKrankenhausdaten(MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(falldaten.Tables["Fall_gen"].Rows[0][19].ConvertToInt32(), falldaten.Tables["Fall_gen"].Rows[0][2].ConvertToString()), falldaten.Tables["Fall"].Rows[0][0].ConvertToString(), falldaten.Tables["Fall"].Rows[0][12].ConvertObjectToDateTime(), true);
                        if (dataTable != null)
                        {
                            tbKKIK.Text = GetKrankenhausnameVonDataTable(dataTable, tbAufnahmedatum.Text);
                        }
                    } else
                        tbKKIK.Text = "";
                }
                else
                {
                    tbKKIK.Text = falldaten.Tables["Fall"].Rows[0][6].ToString();
                }

                SetBasisfallwerte();

                tbVerlegendesKH.Text = falldaten.Tables["Fall"].Rows[0][30].ToString();
                pBeatmung.TextBox.Text = falldaten.Tables["Fall"].Rows[0][25].ToString();
                checkBoxVF.Checked = MainAnzeigeFunktionen.IstVerlegefall(falldaten.Tables["Fall_gen"].Rows[0][10].ToString());

                // An empty ventilation value is shown as "0".
                if (string.IsNullOrEmpty(pBeatmung.TextBox.Text))
                {
                    pBeatmung.TextBox.Text = "0";
                }

                // The before and after treatment dates are shown only when the column converts to
                // a DateTime. Otherwise the box is left as it is.
                if (falldaten.Tables["Fall"].Rows[0][26].ConvertObjectToDateTime() is DateTime dtvBBehandlung)
                {
                    tbVBB.Text = dtvBBehandlung.ToString("dd.MM.yyyy");
                }

                if (falldaten.Tables["Fall"].Rows[0][28].ConvertObjectToDateTime() is DateTime dtbNBehandlung)
                {
                    tbNBE.Text = dtbNBehandlung.ToString("dd.MM.yyyy");
                }

                tbVerweildauerIntensiv.Text = falldaten.Tables["Fall"].Rows[0][36].ConvertToString().ConvertToInt32().ToString();
                tbTageVor.Text = falldaten.Tables["Fall"].Rows[0][27].ToString();
                tbTageNach.Text = falldaten.Tables["Fall"].Rows[0][29].ToString();

                UpdateVerweildauer();

                if (IsPlus())
                {
                    tbIkAufnahmeKh.Text = falldaten.Tables["Fall"].Rows[0][41].ConvertToString();
                    tbAU.Text = falldaten.Tables["Fall"].Rows[0][45].ConvertToString();
                    tbEntbindung1.Text = falldaten.Tables["Fall"].Rows[0][43].ConvertToString();
                    tbEntbindung2.Text = falldaten.Tables["Fall"].Rows[0][44].ConvertToString();
                    tbAnzahlDialysen.Text = falldaten.Tables["Fall"].Rows[0][42].ConvertToString();
                }

                // The first item is selected first. It is then replaced by the first item whose
                // text starts with the stored version, and that version is also written to
                // Konfigurationen.GroupversionAktuell. If no item matches, index 0 stays and the
                // global version is not changed here. An empty stored version matches the first
                // item, because every string starts with the empty string.
                cbGrouperVersion.SelectedIndex = 0;
                foreach (var item in cbGrouperVersion.Items)
                {
                    if (((string) item).StartsWith(falldaten.Tables["Fall_gen"].Rows[0][11].ToString()))
                    {
                        cbGrouperVersion.Text = falldaten.Tables["Fall_gen"].Rows[0][11].ToString();
                        Konfigurationen.GroupversionAktuell = falldaten.Tables["Fall_gen"].Rows[0][11].ToString();
                        break;
                    }
                }



                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall"].Rows[0][14], cbAGR12, 2, 0);
                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall"].Rows[0][14], cbAGR34, 2, 2);
                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall"].Rows[0][13], cbAAN, 1, 0);
                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall"].Rows[0][19], cbEGR, 3, 0);
                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall_gen"].Rows[0][8], cbFTYP, 2, 0);
                MainAnzeigeFunktionen.UebernehmeWertInCombobox(falldaten.Tables["Fall"].Rows[0][16], cbFallZusammen, 2, 0);

                // The admission-referral box is always reset to its first entry; it is not read
                // from the case.
                cbEinweisung.SelectedIndex = 0;

                // Must be set before the fee grid is filled, because
                // AlleEntDemDataGridViewHinzufuegen reads the billing type back from
                // cbAbRechArt.Text.
                var aktuelleAbrechnungsart = MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(falldaten.Tables["Fall_gen"].Rows[0][19].ConvertToInt32(), falldaten.Tables["Fall"].Rows[0][2].ToString());

                // For PEPP billing the care base-rate fields are hidden; for every other billing
                // type they are shown.
                if (aktuelleAbrechnungsart == EnumAbrechnungsart.Pepp)
                {
                    BasisfallwertPflegeVerstecken(true);
                }
                else
                {
                    BasisfallwertPflegeVerstecken(false);
                }

                cbAbRechArt.Text = aktuelleAbrechnungsart.GetDescription();
                cbGeschlecht.Text = falldaten.Tables["Fall"].Rows[0][9].GetGeschlechtFuerAnzeige();

                // Versionsnummer des ICD-Katalogs anzeigen, wenn vorhanden.
                if (falldaten.Tables["Fall_gen"].Rows[0][5].ToString() != String.Empty)
                {
                    // The stored version is negative and is negated here. A value of 3 or more
                    // becomes a year by adding 2001, so a stored -23 shows "ICD 10 GM 2024". The
                    // values 2 and 1 map to fixed labels. Zero or a positive stored number leaves
                    // the combo box unchanged.
                    int versionIcd = Convert.ToInt32(falldaten.Tables["Fall_gen"].Rows[0][5]) * -1;
                    if (versionIcd >= 3)
                    {
                        versionIcd += 2001;
                        cbICD.Text = $"ICD 10 GM {versionIcd}";
                    }
                    else if (versionIcd < 3 & versionIcd > 0)
                    {
                        if (versionIcd == 2)
                        {
                            cbICD.Text = "ICD 10 Version 2.0";
                        }
                        else if (versionIcd == 1)
                        {
                            cbICD.Text = "ICD 10 Version 1.3";
                        }
                    }
                }


                // The ICD combo box must already hold its text, because each grid row takes its
                // catalog year from cbICD.Text. Afterwards grid column 6 is copied into column 13
                // of the Icd table.
                AlleIcdDemDataGridViewHinzufuegen(falldaten.Tables["Icd"]);
                FuelleBezeichnungInTabelle(DgvIcd.GetDataGridView(), "Icd", 6, 13);

                // Versionsnummer des OPS Katalog anzeigen.
                if (falldaten.Tables["Fall_gen"].Rows[0][6].ToString() != String.Empty)
                {
                    // Unlike the ICD case, only values above 3 add 2000, so a stored -24 shows
                    // "OPS 2024". The values 3, 2 and 1 show fixed version labels, while ICD 3
                    // becomes a year.
                    int versionOps = Convert.ToInt32(falldaten.Tables["Fall_gen"].Rows[0][6]) * -1;
                    if (versionOps > 3)
                    {
                        versionOps += 2000;
                        cbOPS.Text = $"OPS {versionOps}";
                    }
                    else if (versionOps <= 3 & versionOps > 0)
                    {
                        if (versionOps == 3)
                        {
                            cbOPS.Text = "OPS 2.1";
                        }
                        else if (versionOps == 2)
                        {
                            cbOPS.Text = "OPS 2.0";
                        }
                        else if (versionOps == 1)
                        {
                            cbOPS.Text = "OPS 1.1";
                        }
                    }                  
                }               
                
                // Runs after cbOPS is set, because each row's catalog year is read from
                // cbOPS.Text.
                AlleOpsDemDataGridViewHinzufuegen(falldaten.Tables["Ops"]);
                FuelleBezeichnungInTabelle(DgvOps.GetDataGridView(), "Ops", 4, 13);
                #region Anzeige Entgelte und Fachabteilungen

                // Without PLUS the fees go into DgvErfEnt, and its column 2 is written back into
                // Ent column 15. With PLUS they go into DgvGenEnt and nothing is written back.
                // Both read the grouping year from the admission date and the version combo box.
                if (!IsPlus())
                {
                    AlleEntDemDataGridViewHinzufuegen(falldaten.Tables["Ent"], Funktionen.GetGruppierungsjahr(tbAufnahmedatum.Text, cbGrouperVersion.Text));
                    FuelleBezeichnungInTabelle(DgvErfEnt.GetDataGridView(), "Ent", 2, 15);
                }
                else
                {
                    HinzufügenAllerEntgelteInDgvGenEnt(falldaten.Tables["Ent"], Funktionen.GetGruppierungsjahr(tbAufnahmedatum.Text, cbGrouperVersion.Text));
                }

                // Department descriptions go from grid column 4 into Fab table column 9.
                AlleFabDemDataGridViewHinzufuegen(falldaten.Tables["Fab"]);
                FuelleBezeichnungInTabelle(DgvFab.GetDataGridView(), "Fab", 4, 9);

                // Anzeige Rechnungen 
                if (IsPlus())
                {
                    // Invoices are shown only with PLUS.
                    AlleRechnungenDemDataGridViewHinzufuegen(falldaten.Tables["Rechnung"]);
                }

                string fallnummerOriginal = falldaten.Tables["Fall_gen"].Rows[0][21].ConvertToString();

                // The duplicate marking is only set when the case number of the original is
                // present.
                if (!string.IsNullOrEmpty(fallnummerOriginal))
                {
                    SetDuplikat(fallnummerOriginal);
                }

                #endregion

                // speichere alle Daten der Falldatei in den Eigenschaften des Fall-Objektes
                MainAnzeigeSpeichern.SetAktuelleFallMerkmale(_fallmerkmalAlt, falldaten.Tables["Fall"].Rows[0][0].ConvertToString(), falldaten.Tables["Fall"].Rows[0][3].ConvertToString(), falldaten.Tables["Fall"].Rows[0][1].ConvertToString(), falldaten.Tables["Fall"].Rows[0][2].ConvertToString(), falldaten.Tables["Fall_gen"].Rows[0][19].ConvertToString());

                _weitereDaten.FillWeitereDaten(AktuellerFall.Tables["Fall"].Rows[0], AktuellerFall.Tables["Fall_gen"].Rows[0]);

                FallAenderungZuruecksetzen(bAenderungsstamusZuruecksetzen);

                // With PLUS the generated-fee grid is marked as manipulated exactly when the case
                // brings its own Ent rows.
                if (IsPlus())
                {
                    if (AktuellerFall.Tables["Ent"].Rows.Count > 0)
                    {
                         DgvGenEnt.ManipulierteEntgelte = true;
                    }
                    else
                    {
                        DgvGenEnt.ManipulierteEntgelte = false;
                    }
                }

                // In grouper mode the case is grouped again. In the Standard variant, stored
                // results are shown when Fall_grp has a row whose first cell is not empty. In
                // every other case the grouper fields are prepared empty.
                if (IsGrouper)
                {
                    GrouperErgebnisseUndAnzeigen(AktuellerFall, false);
                }
                else if (falldaten.Tables["Fall_grp"].Rows.Count > 0  && _produktVariante == EnumVariante.Standard)
                {
                    if (!string.IsNullOrEmpty(falldaten.Tables["Fall_grp"].Rows[0][0].ConvertToString()))
                    {
                        ShowGrouperErgebnisse(AktuellerFall);
                        GruppierungsergebnisseInfoAnzeigen(true);
                        PrepareGrouperFelder(true);
                    }
                    else
                    {
                        PrepareGrouperFelder(false);
                        GruppierungsergebnisseInfoAnzeigen(false);
                    }
                }
                else
                {
                    PrepareGrouperFelder(false);
                    GruppierungsergebnisseInfoAnzeigen(false);
                }

                // Runs after the grids and grouping results are in place, so the fee text and the
                // starting amount reflect them.
                AktualisiereDgvEntgelteText();
                AusgangsbetragAktualisieren();

                if (CoCheckUserControl != null)
                {
                    // The background check runs only when its control exists and either its tab is
                    // selected or its popup is open.
                    if (tcMain.SelectedIndex == _tabCoCheck || _coCheckPopup == true)
                    {
                        CoCheckImHintergrund(bAenderungsstamusZuruecksetzen);
                    }
                }
                SetFallWirdGeladen(false);
            }
            catch (Exception ex)
            {
                SetFallWirdGeladen(false);
                Messaging.HandleError(ex);
                MessageBox.Show(
                    "Es ist ein Fehler beim Anzeigen der Falldaten aufgetreten." + Environment.NewLine +
                    Environment.NewLine +
                    "Details: " + ex.Message,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the first Ent row whose fee type starts with "74" or "84" and uses its column 9 as
        /// the minimum number of days. Returns 0 when there is no such row, when either date is
        /// missing, when tob is 0 or less, or when an error occurs. Reads AktuellerFall, so
        /// ShowFall sets that field before calling this method.
        /// </summary>
        public int GetPToBVonEntgelten(int tob)
        {
            int pToB = 0;

            try
            {
                string filter = "[Entgeltart] like '74%' OR [Entgeltart] like '84%'";
                var entgelt = AktuellerFall.Tables["Ent"].Select(filter).FirstOrDefault();

                if (entgelt == null)
                {
                    return pToB;
                }

                var minTage = entgelt[9].ConvertToInt32();

                var aufdat = AktuellerFall.Tables["Fall"].Rows[0][12].ConvertObjectToDateTime();
                var entlDat = AktuellerFall.Tables["Fall"].Rows[0][18].ConvertObjectToDateTime();

                if (aufdat != null && entlDat != null)
                {
                    var verWeildauer = entlDat.Value - aufdat.Value;

                    // Whole days between admission and discharge, taken as an absolute value so
                    // the order of the two dates does not matter. A same-day stay counts as 1 day.
                    var calcTob = (int)Math.Abs(Math.Floor(verWeildauer.TotalDays));

                    if (calcTob == 0)
                    {
                        calcTob = 1;
                    }

                    // Example: a stay of 10 days, tob 3 and a minimum of 14. Since 10 - 3 = 7 is
                    // less than 14, the result is 14 - 10 = 4. A stay longer than the minimum
                    // would give a negative value, which is clamped to 0.
                    if (tob > 0 && calcTob - tob < minTage)
                    {
                        pToB = minTage - calcTob;
                        if (pToB < 0)
                        {
                            pToB = 0;
                        }
                    }
                }

                return pToB;
            }
            catch (Exception ex)
            {
                var meldung = "Fehler beim Ermitteln von PToB." + Environment.NewLine +
                              "Details: " + ex.Message;
                Messaging.Error(meldung);

                MessageBox.Show(meldung,
                    Konfigurationen.GetDrgNameUndVersion,MessageBoxButtons.OK,MessageBoxIcon.Error);

                return pToB;
            }
        }

        private void BasisfallwertPflegeVerstecken(bool verstecken)
        {
            tbBasisfallwertPflege.Visible = !verstecken;
            lbBasisfallwertPflege.Visible = !verstecken;

            // The CoCheck control is told about the change only for CoCheck products, and only
            // when it exists.
            if (IsCoCheck(Produkt))
            {
                CoCheckUserControl?.TogglePflege(!verstecken);
            }
        }

        /// <summary>
        /// Adds one grid row per table row, so table row i always matches grid row i. The Icd table
        /// can be changed in place: a main diagnosis may be turned into "ND", and with PLUS an
        /// empty department number may be filled in.
        /// </summary>
        public void AlleIcdDemDataGridViewHinzufuegen(DataTable tableIcd, bool sortieren = false)
        {
            for (int i = 0; i < tableIcd.Rows.Count; i++)
            {
                // A row without a code gets an empty grid row, so the index passed to the grid
                // stays the table row index.
                if (string.IsNullOrEmpty(tableIcd.Rows[i][6]?.ToString()))
                {
                    DgvIcd.AddRow();
                    continue;
                }

                string icd = tableIcd.Rows[i][6].ToString();
                string diagnoseAktiv = tableIcd.Rows[i][9].ToString();
                char seitenlokal = MainAnzeigeFunktionen.ConvertToChar(tableIcd.Rows[i][7]);
                string katalogJahr = GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text).ToString();
                // Column 4 counts as a main diagnosis when it reads "HD", compared without regard
                // to case.
                var istHauptdiagnose = string.Equals(tableIcd.Rows[i][4].ToString(), "HD", StringComparison.CurrentCultureIgnoreCase);
                var fabNr = Converting.ConvertToString(tableIcd.Rows[i][15]);

                // A row marked "HD" is rewritten to "ND" in the table and added as a secondary
                // diagnosis whenever KeineHauptdiagnoseGefunden returns false at that point.
                if (istHauptdiagnose && !DgvIcd.KeineHauptdiagnoseGefunden())
                {
                    tableIcd.Rows[i][4] = "ND";
                    istHauptdiagnose = false;
                }

                // In sorting mode the rows are added without the main-diagnosis flag, and the PLUS
                // department fill is skipped.
                if (sortieren)
                {
                    DgvIcd.ZeileHinzufuegen(icd, seitenlokal, diagnoseAktiv, i, katalogJahr, fabNr);
                }
                else
                {
                    DgvIcd.ZeileHinzufuegenUndDataGridViewWerteSetzen(icd, seitenlokal, diagnoseAktiv, i, katalogJahr, istHauptdiagnose, fabNr);

                    // The department number shown in grid row i is copied back into the table.
                    // This relies on the grid and table indices matching.
                    if (IsPlus() && string.IsNullOrEmpty(tableIcd.Rows[i][15].ConvertToString()))
                    {
                        tableIcd.Rows[i][15] = DgvIcd.GetFabNrVonZeile(i);
                    }
                }

                // Only the exact uppercase "N" marks a diagnosis as inactive and changes its row
                // colour.
                if (diagnoseAktiv.Equals("N"))
                {
                    DgvIcd.HintergrundfarbeAendern(false, i);
                }
            }
        }

        /// <summary>
        /// Unlike the ICD method, every table row adds a grid row, including rows with an empty
        /// code.
        /// </summary>
        public void AlleOpsDemDataGridViewHinzufuegen(DataTable tableOps)
        {
            for (int i = 0; i < tableOps.Rows.Count; i++)
            {
                string ops = tableOps.Rows[i][5].ToString();
                string opsAktiv = tableOps.Rows[i][12].ToString();
                string katalogJahr = GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text).ToString();
                string opTag = tableOps.Rows[i][7].ToString();
                var seitenlokal = MainAnzeigeFunktionen.ConvertToChar(tableOps.Rows[i][6]);
                var fabNr = Converting.ConvertToString(tableOps.Rows[i][15]);

                DgvOps.ZeileHinzufuegenUndDataGridViewWerteSetzen(ops, katalogJahr, opTag, seitenlokal, opsAktiv, i, fabNr);

                // With PLUS, an empty department number in column 15 takes the value the grid
                // assigned to row i.
                if (IsPlus() && string.IsNullOrEmpty(tableOps.Rows[i][15].ConvertToString()))
                {
                    tableOps.Rows[i][15] = DgvOps.GetFabNrVonZeile(i);
                }

                if (opsAktiv == "N")
                {
                    DgvOps.HintergrundfarbeAendern(false, i);
                }
            }
        }


        /// <summary>
        /// Adds one grid row per Fab table row, except for numbers of five characters or more than
        /// six. It rewrites columns 12 and 4 of the table in place.
        /// </summary>
        public void AlleFabDemDataGridViewHinzufuegen(DataTable tableFab)
        {
            
            for (var i = 0; i < tableFab.Rows.Count; i++)
            {

                
                string abteilungsNummerFachabteilung = Converting.ConvertToString(tableFab.Rows[i][5]);
                string aufnahmedatum = Converting.ConvertToString(tableFab.Rows[i][6]);
                string entlassungsdatum = Converting.ConvertToString(tableFab.Rows[i][7]);
                string standortnummer = Converting.ConvertToString(tableFab.Rows[i][4]);
                bool intensivbehandlung = MainAnzeigeFunktionen.GetBoolValueIntensivBetten(Converting.ConvertToString(tableFab.Rows[i][8]));
                string fabnr = Converting.ConvertToString(tableFab.Rows[i][11]);
                string fabTypDt = Converting.ConvertToString(tableFab.Rows[i][12]);
                var fabTyp = MainAnzeigeFunktionen.ErmittleFabTyp(cbFTYP.Text, fabTypDt);
                // Computed from the stored location before column 4 is overwritten with it at the
                // end of the loop.
                var behandlungsort = DgvFab.GetBehandlungsort(standortnummer);

                // A number of up to four characters is shown as is, with the type derived from the
                // combo box and the stored type. A six-character value carries the type in its
                // first two characters: "XY1234" gives type "XY" and number "1234". Other lengths
                // add no grid row.
                if (abteilungsNummerFachabteilung.Length <= 4)
                {
                    DgvFab.FachabteilungHinzufuegen(abteilungsNummerFachabteilung, aufnahmedatum, entlassungsdatum, fabTyp, behandlungsort, intensivbehandlung, i, fabnr);
                    // Column 12 was read above as the stored type and is now replaced by the
                    // derived type.
                    tableFab.Rows[i][12] = fabTyp;
                }
                else if (abteilungsNummerFachabteilung.Length == 6)
                {
                    DgvFab.FachabteilungHinzufuegen(abteilungsNummerFachabteilung.Substring(2, 4), aufnahmedatum, entlassungsdatum, abteilungsNummerFachabteilung.Substring(0, 2), behandlungsort, intensivbehandlung, i, fabnr);
                    tableFab.Rows[i][12] = abteilungsNummerFachabteilung.Substring(0, 2);
                }


                
                // Column 4 is overwritten for every row, including rows whose length added no grid
                // row.
                tableFab.Rows[i][4] = behandlungsort;
            }

            // With PLUS the grid's department numbers are renumbered once, after all rows have
            // been added.
            if (IsPlus())
            {
                DgvFab.FachabteilungsnummerNeuNummerieren();
            }
        }


        /// <summary>
        /// The billing type comes from cbAbRechArt.Text, so that box must be set before this method
        /// is called. The consistency check runs once, after all rows.
        /// </summary>
        public void AlleEntDemDataGridViewHinzufuegen(DataTable tableEnt, int grouperJahr)
        {
            foreach (DataRow row in tableEnt.Rows)
            {
                string entgeltnummer = Converting.ConvertToString(row[5]);
                string datum = Converting.ConvertToString(row[7]);
                string bis = Converting.ConvertToString(row[8]);
                string tob = Converting.ConvertToString(row[12]);
                string anzahl = Converting.ConvertToString(row[9]);
                string einzelbetrag = Converting.ConvertToString(row[6]);
                DgvErfEnt.EntgeltHinzufuegen(entgeltnummer, datum, bis, tob, anzahl, einzelbetrag, grouperJahr, null, null, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(cbAbRechArt.Text));
            }
            PruefeAufUngleichheitenInEntgelten();
        }


        public void AlleRechnungenDemDataGridViewHinzufuegen(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                string laufendeNummer = Converting.ConvertToString(row[4]);
                string rechnungsnummer = Converting.ConvertToString(row[5]);
                string rechnungsdatum = Converting.ConvertToString(row[6]);
                string rechnungsart = Converting.ConvertToString(row[7]);
                var betrag = Converting.ConvertToDouble(row[8]);
                // Formatted with two decimals in the current culture. For example, 1234.5 shows as
                // "1.234,50" under German settings.
                string wert = betrag.ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

                DgvRechnung.RechnungHinzufuegen(laufendeNummer, rechnungsnummer, rechnungsdatum, rechnungsart, wert);
            }
        }


        /// <summary>
        /// Copies one grid column into one table column, row by row. Grid rows beyond the table's
        /// row count are skipped. The copy relies on grid row i belonging to table row i.
        /// </summary>
        private void FuelleBezeichnungInTabelle(DataGridView dgv, string tableName, int columnIndexDgv, int columnIndexTable)
        {
            for (int row = 0; row < dgv.Rows.Count; row++)
            {
                if (row < AktuellerFall.Tables[tableName].Rows.Count)
                {
                    AktuellerFall.Tables[tableName].Rows[row][columnIndexTable] = Converting.ConvertToString(dgv[columnIndexDgv, row].Value);
                }
            }
        }


        /// <summary>
        /// Fall_grp columns that are DBNull leave the matching box unchanged. For PEPP only column
        /// 61 is used. For all other billing types columns 60 and 62 fill the boxes, and column 64
        /// is always written, formatted, into Fall_gen column 20.
        /// </summary>
        private void SetBasisfallwerteVonGruppierungsergebnis(DataSet falldaten, EnumAbrechnungsart enumAbrechnungsart)
        {
            if (enumAbrechnungsart == EnumAbrechnungsart.Pepp)
            {
                if (falldaten.Tables["Fall_grp"].Rows[0][61] != DBNull.Value)
                {
                    tbBasisfallwert.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][61]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }
            }
            else
            {
                if (falldaten.Tables["Fall_grp"].Rows[0][60] != DBNull.Value)
                {
                    tbBasisfallwert.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][60]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }

                AktuellerFall.Tables["Fall_gen"].Rows[0][20] = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][64]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);

                if (falldaten.Tables["Fall_grp"].Rows[0][62] != DBNull.Value)
                {
                    tbBasisfallwertPflege.Text = Converting.ConvertToDouble(falldaten.Tables["Fall_grp"].Rows[0][62]).ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }
            }
        }

        /// <summary>
        /// Setzt die Anzeige der Entgeltsumme neu. Ohne PLUS wird bei mehr als
        /// einer Zeile der Inhalt von DgvErfEnt genutzt, sonst
        /// der Inhalt von DgvGenEnt.
        /// </summary>
        private void AusgangsbetragAktualisieren()
        {
            if (_produktVariante == EnumVariante.Groupierungshandbuch)
            {
                if (!IsPlus())
                {
                    // The colour is adjusted after the text is set below, and only in this
                    // variant.
                    tbAusgangsbetrag.Text = DgvErfEnt.GetRowsCount() > 1 ? DgvErfEnt.EntgeltSumme.ToString("N2", CultureInfo.CurrentCulture.NumberFormat) : DgvGenEnt.EntgeltSumme.ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }
                else
                {
                    tbAusgangsbetrag.Text = DgvGenEnt.EntgeltSumme.ToString("N2", CultureInfo.CurrentCulture.NumberFormat);
                }

                EntgelthoeheFarbeAnpassen();
            }
        }

        /// <summary>
        /// Gruppiert den aktuellen Fall und zeigt die Ergebnisse an.
        /// </summary>
        /// <param name="dsAktuellerFall">Die Falltabelle.</param>
        private void GrouperErgebnisseUndAnzeigen(DataSet dsAktuellerFall, bool bGroupImHintergrund = true)
        {
            // The wait cursor is reset in the finally block, so it is restored on the early
            // returns and on errors as well.
            try
            {
                Cursor = Cursors.WaitCursor;
                
                // Stops without saving or grouping when the grouper check fails. In the
                // Groupierungshandbuch variant it also stops when no hospital is set and
                // KrankenhausAuswaehlenOhneGruppieren returns false.
                if (!GrouperFunktionen.CheckGrouperAufrufen(IsGrouper, AktuellerFall))
                {
                    return;
                }

                if (_produktVariante == EnumVariante.Groupierungshandbuch && string.IsNullOrEmpty(tbKKIK.Text) && !KrankenhausAuswaehlenOhneGruppieren())
                {
                    return;
                }
            
                // The case is saved before grouping and the background tasks run only afterwards.
                // Morbi runs only when its tab is active, and the performance groups only when the
                // LG tab is active.
                AktuellenFallSpeichern(false);

                Gruppieren();

                _doCoCheck = true;

                if (IstMorbiTabAktiv())
                {
                    MorbiImHintergrund(tbAufnahmedatum.Text);
                }

                if (IstLGTabAktiv())
                {
                    ErmittleLeistungsgruppen();
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show(
                    "Es ist ein Fehler beim ermitteln der Gruppierungsergebnisse aufgetreten." + Environment.NewLine +
                    Environment.NewLine +
                    "Details: " + ex.Message,
                    Konfigurationen.GetDrgNameUndVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public void Gruppieren()
        {
            // Must run before GetGrouperErgebnisse, which passes
            // Konfigurationen.GroupversionAktuell to the grouper. The version is derived from the
            // admission date (Fall column 12) and the combo box text.
            Konfigurationen.GroupversionAktuell = Funktionen.GetGruppierungsversion(AktuellerFall.Tables["Fall"].Rows[0][12].ConvertToString(), cbGrouperVersion.Text).ConvertToString();

            DataSet grouperErgebnisse = GetGrouperErgebnisse(AktuellerFall);

            // Wenn es sich um eine GPLUS-Datei handelt, dann muss dem Entgelt die 
            // zugehörige Rechnungsnummer zugeordnet werden, damit ein Export 
            // der Entgelte auch funktioniert.
            if (IsPlus())
            {
                // Writes to the Ent_grp table of AktuellerFall, not to the returned result set.
                RechnungsnummerFuerGruppierungsentgelteSetzen();
            }

            ShowGrouperErgebnisse(grouperErgebnisse);
            // The results are shown first and then kept in AktuellerFallGrouperErg.
            AktuellerFallGrouperErg = grouperErgebnisse;
        }

        private void RechnungsnummerFuerGruppierungsentgelteSetzen()
        {
            for (int i = 0; i < AktuellerFall.Tables["Ent_grp"].Rows.Count; i++)
            {
                // Every row gets the same value, 1, whatever invoices the case holds.
                AktuellerFall.Tables["Ent_grp"].Rows[i][16] = 1;
            }
        }


        private DataSet GetGrouperErgebnisse(DataSet dsAktuellerFall)
        {
            // Passes the global version set by Gruppieren and the P21 data along with the case.
            return _startGroup.GetGrouperErgebnisse(dsAktuellerFall, Konfigurationen.GroupversionAktuell, P21);
        }
    }
}
