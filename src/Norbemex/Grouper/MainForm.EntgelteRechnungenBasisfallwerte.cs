/*
 * Keeps the current case's DataSet tables for charges (Ent) and invoices (Rechnung) in step with
 * edits from the form's grids, and compares, sums and highlights charges in the captured and
 * generated grids. It also reads single header values from the form and resolves a hospital IK,
 * either through the options or a hospital selection dialog. It then drives the base rate dialog,
 * whose results are written into row 0 of Fall_gen and the text boxes before the case is
 * regrouped. Further parts open the extended case search and its loading dialog, load a case by
 * number, apply an alternative main diagnosis, reset the main diagnosis after sorting and show the
 * length-of-stay chart. Charge edits call EntgelteFuerPlusHinzufügen before they change the Ent
 * table, except AlleEntgelteEntfernen and EntgeltHinzufuegen with ignorePlus set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.AlternativeDRGs;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.ErweiterteOptionen;
using Norbemex.Grouper.Fallsuche;
using Norbemex.Grouper.Grouper;
using static Norbemex.Grouper.Konfigurationen;
using Norbemex.Grouper.UserControls;
using static System.Globalization.CultureInfo;
using ErweiterteFallsuche = Norbemex.Grouper.Fallsuche.ErweiterteFallsuche;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        #region Entgelte

        /// <summary>
        /// Fügt ein neues Entgelt hinzu
        /// </summary>
        /// <param name="entgelt"></param>
        /// <param name="abrechnungVon"></param>
        /// <param name="abrechnungBis"></param>
        /// <param name="tob"></param>
        /// <param name="anzahl"></param>
        /// <param name="einzelbetrag"></param>
        /// <param name="kostengewicht"></param>
        /// <param name="index"></param>
        /// <param name="recNr"></param>
        public void EntgeltHinzufuegen(string entgelt, string abrechnungVon, string abrechnungBis, string tob, string anzahl, string einzelbetrag, string kostengewicht, int index, int recNr = 1, bool ignorePlus = false)
        {
            // Unless ignorePlus is set, EntgelteFuerPlusHinzufügen runs before the new row is
            // written, the same first step the single-row charge edits below take.
            if (!ignorePlus)
            {
                EntgelteFuerPlusHinzufügen();
            }

            // Case header data is read fresh from the Fall table on every call and handed to the
            // helper together with the charge values, the target index, recNr and the current
            // IsPlus() result.
            Datentypen.Fall falldatenInformationen = MainAnzeigeFunktionen.GetFalldatenInformationen(this.AktuellerFall.Tables["Fall"]);
            MainAnzeigeFunktionen.EntgeltDemDataTableHinzufuegen(this.AktuellerFall.Tables["Ent"], falldatenInformationen, entgelt, abrechnungVon, abrechnungBis, tob, anzahl, einzelbetrag, kostengewicht, index,recNr, IsPlus());
        }

        /// <summary>
        /// entfernt die Entgelte aus den Datatable
        /// </summary>
        /// <param name="index"></param>
        public void EntgeltEntfernen(int index)
        {
            // EntgelteFuerPlusHinzufügen runs before the row at index is removed, so it still sees
            // the table with that row in it.
            EntgelteFuerPlusHinzufügen();
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(this.AktuellerFall.Tables["Ent"], index);
        }

        /// <summary>
        /// entfernt ales aus den Datatable
        /// </summary>
        public void AlleEntgelteEntfernen()
        {
            // Clears all Ent rows directly, without the EntgelteFuerPlusHinzufügen step that the
            // other charge edits take first.
            AktuellerFall.Tables["Ent"].Clear();
        }

        /// <summary>
        /// Aktualisiert das Abrechnungsdatum bei einem Entgelt
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="rowIndex"></param>
        public void EntgeltAbrechnungDatumAnpassen(string datum, int rowIndex, int columnIndex)
        {
            // The column is chosen by the caller, so this one method writes whichever date column
            // it names; rowIndex and columnIndex must both exist in the Ent table or the indexer
            // throws.
            this.EntgelteFuerPlusHinzufügen();
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][columnIndex] = datum;
        }

        /// <summary>
        /// Aktualisiert die TOB bei einem Entgelt
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        public void EntgeltTageOhneBerechnungAnpassen(int value, int rowIndex)
        {
            EntgelteFuerPlusHinzufügen();
            // Column 12 of the Ent table holds the days without calculation (TOB); the index is
            // fixed, so the table's column order must stay as it is.
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][12] = value;
        }

        /// <summary>
        /// Aktualisiert die Anzahl bei einem Entgelt
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        public void EntgeltAnzahlAnpassen(int value, int rowIndex)
        {
            EntgelteFuerPlusHinzufügen();
            // Column 9 of the Ent table holds the count, set as an int.
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][9] = value;
        }

        /// <summary>
        /// Aktualisiert den Einzelbetrag bei einem Entgelt
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        public void EntgeltbetragAnpassen(double value, int rowIndex)
        {
            EntgelteFuerPlusHinzufügen();
            // Column 6 of the Ent table holds the single amount, set as a double.
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][6] = value;
        }

        /// <summary>
        /// Aktualisiert das Kostengewicht bei einem Entgelt
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        public void KostengewichtAnpassen(double value, int rowIndex)
        {
            EntgelteFuerPlusHinzufügen();
            // Column 14 of the Ent table holds the cost weight, set as a double.
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][14] = value;
        }

        /// <summary>
        /// Aktualisiert den Rechnungnummerzeiger bei einem Entgelt
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        public void EntgeltRechnungsnummerAnpassen(int value, int rowIndex)
        {
            EntgelteFuerPlusHinzufügen();
            // Column 16 of the Ent table holds the invoice number pointer that links a charge to
            // an invoice.
            this.AktuellerFall.Tables["Ent"].Rows[rowIndex][16] = value;
        }

        /// <summary>
        /// Verarbeitet die zu übernehmenden Entgelte (nach Prüfung aller Eingaben in der kuGroup Maske)
        /// </summary>
        /// <param name="entgelte"></param>
        public void EntgelteUebernehmen(System.Collections.Generic.List<Norbemex.Grouper.Datentypen.Ent> entgelte)
        {
            // New rows are numbered from the current row count: with 3 existing rows and 2 charges
            // to take over, the charges get indices 3 and 4.
            var entgelthinzu = this.AktuellerFall.Tables["Ent"].Rows.Count;
            foreach (var ent in entgelte)
            {
                // Each charge is first written to the Ent table with its numeric fields converted
                // to strings; recNr keeps its default of 1 and ignorePlus is false, so
                // EntgelteFuerPlusHinzufügen runs once per charge.
                this.EntgeltHinzufuegen(ent.Entgeltart, ent.Abrechnungvon, ent.Abrechnungbis, Converting.ConvertToString(ent.TageohneBerechnungBehandlung), Converting.ConvertToString(ent.Entgeltanzahl),
                    Converting.ConvertToString(ent.Entgeltbetrag), Converting.ConvertToString(ent.Kostengewicht), entgelthinzu);
                // The same charge is then shown in the captured charges grid; the description goes
                // only to the grid, since the Ent table call receives none.
                this.DgvErfEnt.EntgeltHinzufuegenVonGenerierten(ent.Entgeltart, ent.Bezeichnung, ent.Abrechnungvon, ent.Abrechnungbis, Converting.ConvertToString(ent.TageohneBerechnungBehandlung), Converting.ConvertToString(ent.Entgeltanzahl),
                    Converting.ConvertToString(ent.Entgeltbetrag), Converting.ConvertToString(ent.Kostengewicht));
                entgelthinzu++;
            }
        }

        /// <summary>
        /// Prüft auf Unterschiede der durch die Einflussfaktoren generierten Entgelten mit den erfassten und hebt die Unterschiede hervor
        /// </summary>
        public void PruefeAufUngleichheitenInEntgelten()
        {
            // Nothing is highlighted when IsPlus() is true, when the option to highlight captured
            // charges is off, or when the case has no Ent rows.
            if (IsPlus())
            {
                return;
            }

            if (!Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben)
            {
                return;
            }

            if (this.AktuellerFall.Tables["Ent"].Rows.Count == 0)
            {
                return;
            }

            // Collects indices of captured rows that equal a generated row in every compared
            // field; an index is added once per matching generated row, so it can appear more than
            // once.
            List<int> unterschiede = new List<int>();
            DataGridView dgvErg = this.DgvGenEnt.GetDataGridView();
            DataGridView dgvErA = this.DgvErfEnt.GetDataGridView();

            foreach (DataGridViewRow dgvZErg in dgvErg.Rows)
            {
                // Generated rows without a charge type in cell 1 are skipped; the null check and
                // the empty check together cover both forms of a missing value.
                string entAr = Converting.ConvertToString(dgvZErg.Cells[1].Value);
                if (entAr == null)
                {
                    continue;
                }
                if (String.IsNullOrEmpty(entAr))
                {
                    continue;
                }
                // The last row of the captured grid is left out of the comparison, since the loop
                // stops one short of the row count.
                for (int dA = 0; dA < dgvErA.Rows.Count-1; dA++)
                {
                    if (IstGeneriertesEntgelt(dgvErA.Rows[dA], dgvZErg))
                    {
                        unterschiede.Add(dA);
                    }
                }
            }

            // The collected indices go to the captured grid, which changes the background colour
            // of the rows.
            this.DgvErfEnt.HintergrundfarbeAendernAlleZeilen(unterschiede);
        }

        private bool IstGeneriertesEntgelt(DataGridViewRow entgelt, DataGridViewRow entgeltGrp)
        {
            // Two rows count as matching only when cell 1 (charge type) is equal and cells 3 to 7
            // are also equal as strings; cell 2 is not compared, and a different charge type
            // returns false at once.
            if (Converting.ConvertToString(entgelt.Cells[1].Value) == Converting.ConvertToString(entgeltGrp.Cells[1].Value))
            {
                if (Converting.ConvertToString(entgelt.Cells[3].Value) != Converting.ConvertToString(entgeltGrp.Cells[3].Value)) //Datum Von
                {
                    return false;
                }

                if (Converting.ConvertToString(entgelt.Cells[4].Value) != Converting.ConvertToString(entgeltGrp.Cells[4].Value)) //Datum bis
                {
                    return false;
                }

                if (Converting.ConvertToString(entgelt.Cells[5].Value) != Converting.ConvertToString(entgeltGrp.Cells[5].Value))//TOB
                {
                    return false;
                }

                if (Converting.ConvertToString(entgelt.Cells[6].Value) != Converting.ConvertToString(entgeltGrp.Cells[6].Value)) //Anzahl
                {
                    return false;
                }

                if (Converting.ConvertToString(entgelt.Cells[7].Value) != Converting.ConvertToString(entgeltGrp.Cells[7].Value))//EInzelbetrag
                {
                    return false;
                }

                // Every compared cell agrees, so the captured row counts as a generated charge.
                return true;
            }

            return false;
        }

        /// <summary>
        /// prüft welche Variante bei der Entgeltsumme berücksichtigt werden soll
        /// </summary>
        public void EntgeltSummeAnpassen()
        {
            // With the Drg variant only the captured sum box tbAusgangsbetrag is updated; every
            // other variant updates tbEntgelthöhe and its colour.
            if (this._produktVariante == EnumVariante.Drg)
            {
                this.EntgeltSummeErfasstAnpassen();
            }
            else
            {
                this.EntgeltSummeDrgAnpassen();
            }
        }

        /// <summary>
        /// berechnet die Entgeltsumme aus den grouperbezogenen Entgelten
        /// </summary>
        private void EntgeltSummeDrgAnpassen()
        {
            // The text is set first and the colour adjusted afterwards from the box's new content.
            tbEntgelthöhe.Text = this.GetEntgeltSummeDrgAlsString();
            EntgelthoeheFarbeAnpassen();
        }

        /// <summary>
        /// Berechnet die erfasste Entgeltsumme
        /// </summary>
        private void EntgeltSummeErfasstAnpassen()
        {
            // The variant is checked again here, so a call under any other variant leaves
            // tbAusgangsbetrag unchanged.
            if (_produktVariante == EnumVariante.Drg)
            {
                tbAusgangsbetrag.Text = GetEntgeltSummeErfasstAlsString();
            }
        }

        /// <summary>
        /// Ermittelt Entgelte aus dem erfassten DataGrid
        /// </summary>
        /// <returns>Summe als string</returns>
        private string GetEntgeltSummeErfasstAlsString()
        {
            // N2 with the current culture gives two decimals and group separators, e.g. 1234.5
            // becomes "1.234,50" under a German culture.
            return this.DgvErfEnt.EntgeltSumme.ToString("N2", CurrentCulture.NumberFormat);
        }

        /// <summary>
        /// Berechnet die Entgeltsumme aus den grouperbezogenen Entgelten
        /// </summary>
        /// <returns>Summe als string</returns>
        private string GetEntgeltSummeDrgAlsString()
        {
            // When IsPlus() is false, the variant is kuGroup and the captured grid has more than
            // one row, the captured sum is returned; otherwise the generated sum. Example:
            // kuGroup, not Plus, 3 captured rows summing 980.0 gives "980,00" under a German
            // culture whatever the generated grid sums to.
            double erfEntgSum = this.IsPlus() ? 0 : this.DgvErfEnt.EntgeltSumme;
            double genEntgSum = this.DgvGenEnt.EntgeltSumme;
            if (!this.IsPlus() && this._produktVariante == EnumVariante.kuGroup && this.DgvErfEnt.GetRowsCount() > 1)
            {
                return erfEntgSum.ToString("N2", CurrentCulture.NumberFormat);
            }
            return genEntgSum.ToString("N2", CurrentCulture.NumberFormat);
        }
        #endregion

        #region Rechnung

        /// <summary>
        /// Fügt eine neue Rechnung hinzu
        /// </summary>
        /// <param name="nummer"></param>
        /// <param name="rechnungsnummer"></param>
        /// <param name="datum"></param>
        /// <param name="art"></param>
        /// <param name="betrag"></param>
        /// <param name="index"></param>
        public void RechnungHinzufuegen(int index, int nummer, string rechnungsnummer, string datum, string art, string betrag)
        {
            // Case header data from the Fall table is passed together with the invoice values;
            // index is the position for the new row in the Rechnung table.
            Datentypen.Fall falldatenInformationen = MainAnzeigeFunktionen.GetFalldatenInformationen(this.AktuellerFall.Tables["Fall"]);
            MainAnzeigeFunktionen.RechnungDemDataTableHinzufuegen(this.AktuellerFall.Tables["Rechnung"], falldatenInformationen, nummer, rechnungsnummer, datum, art, betrag, index);
        }

        /// <summary>
        /// entfernt die Rechnung
        /// </summary>
        /// <param name="index"></param>
        public void RechnungEntfernen(int index)
        {
            // Invoice edits don't call EntgelteFuerPlusHinzufügen, unlike the charge edits above.
            MainAnzeigeFunktionen.ZeileAusDataTableEntfernen(this.AktuellerFall.Tables["Rechnung"], index);
        }

        /// <summary>
        /// Passt das Abrechnungsdatum bei einer Rechnung an
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="rowIndex"></param>
        public void RechnungssdatumAnpassen(string datum, int rowIndex)
        {
            // Column 6 of the Rechnung table holds the invoice date, stored as the given string.
            this.AktuellerFall.Tables["Rechnung"].Rows[rowIndex][6] = datum;
        }

        /// <summary>
        /// Passt die Rechnungsart bei einer Rechnung an
        /// </summary>
        /// <param name="art"></param>
        /// <param name="rowIndex"></param>
        public void RechnungsartAnpassen(string art, int rowIndex)
        {
            // Column 7 of the Rechnung table holds the invoice type.
            this.AktuellerFall.Tables["Rechnung"].Rows[rowIndex][7] = art;
        }

        /// <summary>
        /// Passt den Betrag bei einer Rechnung an
        /// </summary>
        /// <param name="betrag"></param>
        /// <param name="rowIndex"></param>
        public void RechnungsbetragAnpassen(double betrag, int rowIndex)
        {
            // Column 8 of the Rechnung table holds the invoice amount as a double.
            this.AktuellerFall.Tables["Rechnung"].Rows[rowIndex][8] = betrag;
        }
        #endregion

        #region Abfrage einzelner Angaben

        /// <summary>
        /// Liefert das angegebene Aufnahmedatum
        /// </summary>
        /// <returns></returns>
        public string GetAufnahmedatum()
        {
            // Returned exactly as typed in the text box, with no parsing of the date.
            return this.tbAufnahmedatum.Text;
        }

        /// <summary>
        /// Liefert das Institutionskennzeichen
        /// </summary>
        /// <returns></returns>
        public string GetKrankenhausIk()
        {
            // The IK text box is read as is; IstKrankenhausIkAngegeben and KrankenhausAuswaehlen
            // treat an empty result as no IK given.
            return this.tbIK.Text;
        }

        /// <summary>
        /// Ermittelt den 3 oder 5 stelligen Aufnahmegrund aus den beiden Anzeige ComboBoxen
        /// </summary>
        /// <returns></returns>
        public string GetAufnahmegrund()
        {
            // The helper combines the selections of the two combo boxes into one code.
            return MainAnzeigeFunktionen.ErmittleAufnahmegrundFromanzeige(this.cbAGR12, this.cbAGR34);
        }

        /// <summary>
        /// Liefert den Namen des Krankenhauses
        /// </summary>
        /// <returns></returns>
        public string GetKrankenhausname()
        {
            // A value is returned only for kuGroup, taken from tbKKIK; other variants give an
            // empty string. BasisfallwerteAnzeigen passes this value to the base rate dialog as
            // the name.
            if (this._produktVariante == EnumVariante.kuGroup)
            {
                return this.tbKKIK.Text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Prüft ob die Prüfung des IK angegeben ist und reagiert bei Bedarf
        /// </summary>
        /// <param name="enumVariante"></param>
        /// <returns></returns>
        public string IstKrankenhausIkAngegeben(EnumVariante enumVariante)
        {
            // An IK already in the form is used directly; only when tbIK is empty does the variant
            // decide how one is obtained. An empty return tells the caller to stop, as
            // BasisfallwertBearbeiten does.
            string krankenhausIk = this.GetKrankenhausIk();
            if (!String.IsNullOrEmpty(krankenhausIk))
            {
                return krankenhausIk;
            }
            switch (enumVariante)
            {
                // Drg takes the IK from the hospital data in the options, kuGroup asks for a
                // hospital selection, and any other variant gives an empty string.
                case EnumVariante.Drg:
                    return this.KrankenhausIkAngeben();
                case EnumVariante.kuGroup:
                    return this.KrankenhausAuswaehlen();
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Wenn ein KH angegeben ist, wird dessen IK zurück gegeben ansonsten wird der Benutzer gefragt ob er eines auswählen möchte
        /// </summary>
        /// <returns>IK als String</returns>
        private string KrankenhausIkAngeben()
        {
            // The configured IK, not tbIK, is returned here; when it is already set, the messages
            // and the options dialog are skipped.
            if (!String.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Ik))
            {
                return Konfigurationen.Optionen.Krankenhausdaten.Ik;
            }
            MessageBox.Show("Bitte geben Sie erst ein Institutionskennzeichen für das Krankenhaus an", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The options open on the hospital data page; afterwards KrankenhausIkAktualisieren is
            // called and the configured IK is read again to see whether one was entered.
            this.OptionenOeffnen(EnumOptionen.Krankenhausdaten);
            this.KrankenhausIkAktualisieren();
            // Still no IK: the user is told and an empty string is returned, which ends the
            // caller's flow.
            if (String.IsNullOrEmpty(Konfigurationen.Optionen.Krankenhausdaten.Ik))
            {
                MessageBox.Show("Der Vorgang wird abgebrochen, weil für das Krankenhaus noch kein Institutionskennzeichen angegeben ist", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return string.Empty;
            }
            return Konfigurationen.Optionen.Krankenhausdaten.Ik;
        }

        /// <summary>
        /// Bestimmt das gültige Gruppierungsjahr anhand des Aufnahmedatums
        /// </summary>
        /// <returns></returns>
        public int GetGruppierungsjahr()
        {
            // The year is derived by the shared helper from the admission date text and the
            // selected grouper version text.
            return Common.Funktionen.Funktionen.GetGruppierungsjahr(this.tbAufnahmedatum.Text, this.cbGrouperVersion.Text);
        }

        /// <summary>
        /// Zeige die erweiterten Krankenhausdaten an und gib die IK, der bei kuGroup angezeigte KKIK wird nicht gebraucht, zurück
        /// </summary>
        /// <returns></returns>
        private string KrankenhausAuswaehlen()
        {
            MessageBox.Show("Bitte wählen Sie erst ein Krankenhaus aus", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            string aufnarhmeDatum = string.Empty;
            
            // Without an admission date the dialog gets 1 January of the grouping year, e.g. year
            // 2024 gives "01.01.2024".
            if (String.IsNullOrEmpty(this.tbAufnahmedatum.Text))
            {
                aufnarhmeDatum = String.Format("01.01.{0}", this.GetGruppierungsjahr());
            }
            else
            {
                aufnarhmeDatum = this.tbAufnahmedatum.Text;
            }
            
            // The dialog fills tbKKIK, tbIK and both base rate boxes; when it returns true the
            // case is regrouped and shown again before the IK is checked.
            if (MainAnzeigeFunktionen.KrankenhausdatenAnzeigen(this._produktVariante, this.StammStammdaten, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), aufnarhmeDatum, this.tbKKIK, this.tbIK, this.tbBasisfallwert, this.tbBasisfallwertPflege))
            {
                this.GrouperErgebnisseUndAnzeigen(this.AktuellerFall, true);
            }
            // The check looks at the IK field in the form, and the value returned is that IK.
            if (String.IsNullOrEmpty(this.GetKrankenhausIk()))
            {
                MessageBox.Show("Der Vorgang wird abgebrochen, weil noch kein Krankenhaus ausgewählt wurde", Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return string.Empty;
            }
            return this.GetKrankenhausIk();
        }
        #endregion

        /// <summary>
        /// Anzeige des erweiterten Krankenhaus
        /// </summary>
        /// <returns></returns>
        private bool KrankenhausAuswaehlenOhneGruppieren()
        {
            try
            {
                // _isSelectKh is true only while the hospital dialog runs; the finally block
                // resets it even when an exception leaves the method.
                this._isSelectKh = true;
                string aufnarhmeDatum = string.Empty;

                if (String.IsNullOrEmpty(this.tbAufnahmedatum.Text))
                {
                    // The same date fallback as in KrankenhausAuswaehlen, computed with the shared
                    // helper directly; it gives the same value as GetGruppierungsjahr.
                    aufnarhmeDatum = String.Format("01.01.{0}", Common.Funktionen.Funktionen.GetGruppierungsjahr(this.tbAufnahmedatum.Text, this.cbGrouperVersion.Text));
                }
                else
                {
                    aufnarhmeDatum = this.tbAufnahmedatum.Text;
                }

                // Unlike KrankenhausAuswaehlen, a confirmed selection is not regrouped here; it
                // only marks the case as changed through _fallaenderung and returns true.
                if (MainAnzeigeFunktionen.KrankenhausdatenAnzeigen(this._produktVariante, this.StammStammdaten, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), aufnarhmeDatum, this.tbKKIK, this.tbIK, this.tbBasisfallwert, this.tbBasisfallwertPflege))
                {
                    this._fallaenderung = true;
                    return true;
                }
                return false;
            }
            finally
            {
                this._isSelectKh = false;
            }
        }

        #region Basisfallwert

        /// <summary>
        /// Zeigt die Basisfallwerte an
        /// </summary>
        /// <param name="enumVariante"></param>
        /// <param name="abrechnungsart"></param>
        /// <param name="krankenhausIk"></param>
        /// <param name="nurAktuellGueltig"></param>
        /// <param name="prozent"></param>
        /// <param name="basisfallwert"></param>
        /// <param name="basisfallwertPflege"></param>
        /// <returns></returns>
        private EnumBasisfallWertEnde BasisfallwerteAnzeigen(EnumVariante enumVariante, EnumAbrechnungsart abrechnungsart, string krankenhausIk, bool nurAktuellGueltig, out double prozent, out double basisfallwert, out double basisfallwertPflege)
        {
            // The out parameters are set to 0 first so the default branch, which returns
            // Abbrechen, still leaves them assigned.
            prozent = 0;
            basisfallwert = 0;
            basisfallwertPflege = 0;
            switch (enumVariante)
            {
                // Drg opens the dialog without a hospital name; kuGroup passes the value from
                // GetKrankenhausname.
                case EnumVariante.Drg:
                    {
                        return this.BasisfallwerteAnzeigenKrankenhaus(abrechnungsart, krankenhausIk, nurAktuellGueltig, out prozent, out basisfallwert, out basisfallwertPflege);
                    }
                case EnumVariante.kuGroup:
                    {
                        string krankenhausname = this.GetKrankenhausname();
                        return this.BasisfallwerteAnzeigenKostentraeger(abrechnungsart, krankenhausIk, krankenhausname, nurAktuellGueltig, out prozent, out basisfallwert, out basisfallwertPflege);
                    }
                default:
                    return EnumBasisfallWertEnde.Abbrechen;
            }
        }

        /// <summary>
        /// Zeigt die Basisfallwerte an wenn GetDRG aktiv ist
        /// </summary>
        /// <returns></returns>
        private EnumBasisfallWertEnde BasisfallwerteAnzeigenKrankenhaus(EnumAbrechnungsart abrechnungsart, string krankenhausIk, bool nurAktuellGueltig, out double prozent, out double basisfallwert, out double basisfallwertPflege)
        {
            prozent = 0;
            basisfallwert = 0;
            basisfallwertPflege = 0;
            // The dialog gets this form, the master data, the billing type, the IK, the valid-only
            // flag and the admission date text; the last argument is null because no hospital name
            // is passed for Drg.
            Basisfallwerte basisfallwerteAnzeigen = new Basisfallwerte(this, this.StammStammdaten, abrechnungsart, krankenhausIk, nurAktuellGueltig, this.tbAufnahmedatum.Text, null); 
            // ShowDialog blocks until the dialog closes, so the values read afterwards are the
            // ones it holds at closing; CloseVariante tells the caller how it was closed.
            basisfallwerteAnzeigen.ShowDialog();
            prozent = basisfallwerteAnzeigen.Prozent;
            basisfallwert = basisfallwerteAnzeigen.Basisfallwert;
            basisfallwertPflege = basisfallwerteAnzeigen.BasisfallwertPflege;
            return basisfallwerteAnzeigen.CloseVariante;
        }

        /// <summary>
        /// Zeigt die Basisfallwerte an wenn kuGroup aktiv ist
        /// </summary>
        /// <returns></returns>
        private EnumBasisfallWertEnde BasisfallwerteAnzeigenKostentraeger(EnumAbrechnungsart abrechnungsart, string krankenhausIk, string krankenhausname, bool nurAktuellGueltig, out double prozent, out double basisfallwert, out double basisfallwertPflege)
        {
            prozent = 0;
            basisfallwert = 0;
            basisfallwertPflege = 0;
            // Same as BasisfallwerteAnzeigenKrankenhaus, except that the hospital name is passed
            // as the last argument.
            Basisfallwerte basisfallwerteAnzeigen = new Basisfallwerte(this, this.StammStammdaten, abrechnungsart, krankenhausIk, nurAktuellGueltig, this.tbAufnahmedatum.Text, krankenhausname);
            basisfallwerteAnzeigen.ShowDialog();
            prozent = basisfallwerteAnzeigen.Prozent;
            basisfallwert = basisfallwerteAnzeigen.Basisfallwert;
            basisfallwertPflege = basisfallwerteAnzeigen.BasisfallwertPflege;
            return basisfallwerteAnzeigen.CloseVariante;
        }

        /// <summary>
        /// Eröffnung des Dialoges Basisfallwert
        /// </summary>
        /// <param name="enumVariante"></param>
        /// <param name="abrechnungsart"></param>
        /// <param name="nurAktuellGueltig"></param>
        private void BasisfallwertBearbeiten(EnumVariante enumVariante, EnumAbrechnungsart abrechnungsart, bool nurAktuellGueltig)
        {
            try
            {
                // Users with the ERFASSER role get neither the dialog nor a message.
                if (Konfigurationen.Benutzerrolle == Konfigurationen.BenutzerRolle.ERFASSER)
                {
                    return;
                }
                // This may show messages and dialogs to obtain an IK; an empty result ends the
                // method without opening the base rate dialog.
                string krankenhausIk = this.IstKrankenhausIkAngegeben(enumVariante);
                if (String.IsNullOrEmpty(krankenhausIk))
                {
                    return;
                }
                double prozent = 0, basisfallwert = 0, basisfallwertPflege = 0;

                // The close kind and the values are passed on together;
                // RueckgabeWerteBaserateBearbeiten decides from the close kind whether anything is
                // applied.
                var basisfallWertEnde = this.BasisfallwerteAnzeigen(enumVariante, abrechnungsart, krankenhausIk, nurAktuellGueltig, out prozent, out basisfallwert, out basisfallwertPflege);
                this.RueckgabeWerteBaserateBearbeiten(basisfallWertEnde, abrechnungsart, prozent, basisfallwert, basisfallwertPflege);
            }
            catch (Exception ex)
            {
                // Any exception in the chain, including from the dialogs, is logged and shown with
                // its message instead of reaching the event handler.
                Messaging.HandleError(ex);
                MessageBox.Show("Bei der Anzeige der Basisfallwerte ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Basisfallwert

        /// <summary>
        /// Öffnet den Dialog für die Eingabe der Basisfallwerte mit Doppelklick in der MainForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBasisfallwert_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the base rate dialog for the current variant and billing type,
            // limited to currently valid entries.
            this.BasisfallwertBearbeiten(this._produktVariante, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), true);
        }

        /// <summary>
        /// Öffnet den Dialog für die Einagabe der Basisfallwerte mit Enter in der MainForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBasisfallwert_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character for the Enter key; other keys are not handled here.
            if (e.KeyChar == '\r')
            {
                this.BasisfallwertBearbeiten(this._produktVariante, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), true);
            }
        }

        /// <summary>
        /// Öffnet den Dialog für die Eingabe der Baisfallwerte Pflege mit Doppelklick in der MainForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBasisfallwertPflege_DoubleClick(object sender, EventArgs e)
        {
            // This opens the same dialog with the same arguments as the base rate box, since the
            // dialog returns both values together.
            this.BasisfallwertBearbeiten(this._produktVariante, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), true);
        }

        /// <summary>
        /// Öffnet den Dialog für die Einagbe der Basisfallwerte Pflege mit Enter in der MainForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBasisfallwertPflege_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the care box starts the same dialog as Enter in the base rate box.
            if (e.KeyChar == '\r')
            {
                this.BasisfallwertBearbeiten(this._produktVariante, MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text), true);
            }
        }

        #endregion

        #region Erweiterte Fallsuche

        /// <summary>
        /// Startet den Loadingscreen für die erweiterte Fallsuche. Übergeben wird eine leere ausschließlich Fall_gen Tabelle
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="p21"></param>
        /// <returns></returns>
        private EnumErwFallsucheLadenErgebnis LadeFaelleFuerFallsuche(DataSet ds, bool isGrouper, P21 p21, BeginnGroup beginnGroup, out System.Data.DataTable table)
        {
            // table stays null unless the loading dialog ends with OK.
            table = null;
            LadeForm ladeForm = new LadeForm(ds, isGrouper, p21, beginnGroup);
            // OK gives the loaded table and sets _fallsucheGeladen, Cancel gives Abbrechen, and
            // any other dialog result gives NichtGruppiert.
            DialogResult ladeFormReturn = ladeForm.ShowDialog();
            if (ladeFormReturn == DialogResult.OK)
            {
                table = ladeForm.GetDataTable();
                _fallsucheGeladen = true;
                return EnumErwFallsucheLadenErgebnis.Ok;
            }
            else if (ladeFormReturn == DialogResult.Cancel)
            {
                return EnumErwFallsucheLadenErgebnis.Abbrechen;
            }
            return EnumErwFallsucheLadenErgebnis.NichtGruppiert;
        }

        /// <summary>
        /// Eröffnet die erweiterte Fallsuche und verarbeitet anschließend die Eingaben
        /// </summary>
        /// <param name="dt">Gefundene Datasets</param>
        /// <param name="p21"></param>
        /// <returns></returns>
        private ErweiterteFallsucheErgebnis ErweiterteFallsucheAusfuehren(System.Data.DataTable dt, P21 p21, GetDrgStammdaten stammdaten, grouper grouper)
        {
            // The ICD and OPS versions come from column 1 of the last row of their combo item
            // tables, so each table needs at least one row.
            string icdVersion = this._cbItems.Tables["tblICDVers"].Rows[(this._cbItems.Tables["tblICDVers"].Rows.Count - 1)][1].ToString();
            string opsVersion = this._cbItems.Tables["tblOPSVers"].Rows[(this._cbItems.Tables["tblOPSVers"].Rows.Count - 1)][1].ToString();
            // The dialog instance is kept in _erweiterteFallsuche, replacing any earlier one, so
            // it stays reachable after ShowDialog returns.
            this._erweiterteFallsuche = new ErweiterteFallsuche(dt, p21, stammdaten, grouper, icdVersion, opsVersion, this._cbItems.Tables["tblGrouperVersion"], this.IsGrouper, this.ErwSucheFilterstrings);
            if (this._erweiterteFallsuche.ShowDialog() == DialogResult.OK)
            {
                return this._erweiterteFallsuche.GetErweiterteFallsucheErgebnis();
                
            }
            // Any dialog result other than OK yields a new default result object.
            return new ErweiterteFallsucheErgebnis();
        }


        #endregion

        /// <summary>
        /// Ermittelt die Position des Falls und übergibt diese an die Ladeprozedur
        /// </summary>
        /// <param name="fallnummer"></param>
        public void FallAnhandDerFallnummerLaden(string fallnummer)
        {
            // A null position means the case number was not found, and nothing is loaded.
            int? fallPosition = MainAnzeigeFunktionen.GetFallPosition(this.P21, fallnummer);
            if (fallPosition != null)
            {
                int? aktFall = this.AktuelleFallPosition;
                // The found position is shifted by one before comparing it with
                // AktuelleFallPosition and loading; e.g. a found 4 loads case 5, unless case 5 is
                // already current, in which case nothing is reloaded.
                int? fall = fallPosition + 1;
                if (aktFall != fall)
                {
                    string hinweis;
                    // The hint text that LadeFall returns is not used.
                    this.LadeFall(fallPosition.Value + 1, out hinweis);
                }
            }
        }

        /// <summary>
        /// Zeigt alternative Gruppierungsergebnisse an sofern generiert
        /// </summary>
        private void AlternativeGruppierungsergebniseAnzeigen()
        {
            try
            {
                // The dialog works on the current case and gets the catalogue years for the ICD
                // and OPS versions selected in the combo boxes.
                AlternativeDrgs alternativeDrgs = new AlternativeDrgs(this.AktuellerFall, this._startGroup, this.P21, this.GetDrgStammdaten, this.GetDrgStammdaten.GetIcdKatalogJahr(cbICD.Text), this.GetDrgStammdaten.GetOpsKatalogJahr(cbOPS.Text));
                alternativeDrgs.ZeigeAlternativeGruppierungsergebnisse(cbAbRechArt.Text, tbAufnahmedatum.Text);

                // -1 means no new main diagnosis was picked; a picked position equal to the
                // current main diagnosis changes nothing, so _fallaenderung is set only on a real
                // change.
                if (alternativeDrgs.PositionNeuerHauptdiagnose != -1)
                {
                    int aktuellePositionHd = this.DgvIcd.GetAktuellePositionHauptdiagnose();
                    if (alternativeDrgs.PositionNeuerHauptdiagnose != aktuellePositionHd)
                    {
                        this.DgvIcd.HauptdiagnoseAendern(alternativeDrgs.PositionNeuerHauptdiagnose, false);
                        this._fallaenderung = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.HandleError(ex);
                MessageBox.Show("Beim anzeigen der alternativen Gruppierungsergebnissen ist ein Fehler aufgetreten!" + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Sortieren der Diagnoseauswahl
        /// <summary>
        /// Prüft ob beim sortieren der Diagnosen die bislanhdene Hauptdiagnose zuerst in der Liste stand 
        /// </summary>
        public void HauptdiagnoseNeuSetzenBeimSortieren()
        {
            // Finds the first Icd row whose column 4 equals "HD"; the loop stops at that hit. If
            // no row matches, row 0 becomes the main diagnosis.
            int hauptdiagnoseVorhanden = -1;
            for (int i = 0; i < AktuellerFall.Tables["Icd"].Rows.Count; i++)
            {
                if (AktuellerFall.Tables["Icd"].Rows[i][4].Equals("HD"))
                {
                    hauptdiagnoseVorhanden = i;
                    break;
                }
            }
            if (hauptdiagnoseVorhanden == -1)
            {
                hauptdiagnoseVorhanden = 0;
            }
            this.DgvIcd.HauptdiagnoseAendern(hauptdiagnoseVorhanden, true);
        }
        #endregion

        #region Rueckgabe der Optionen Dialogs fuer Basisfallwerte
        /// <summary>
        /// Rückgabewerte des Dialogs Basisfallwerte bearbeiten
        /// </summary>
        private void RueckgabeWerteBaserateBearbeiten(Norbemex.Grouper.Enumerationen.EnumBasisfallWertEnde basisfallWertEnde, Norbemex.Grouper.Enumerationen.EnumAbrechnungsart abrechnungsart, double prozent, double basisfallwert, double basisfallwertPflege)
        {
            // Abbrechen leaves everything as it was and UbernehmenEin applies the values to the
            // current case only. UebernehmenAlle first shows a dialog for the cases in P21, then
            // sets the current case and flags unsaved changes in the file. Any value other than
            // Abbrechen reaches the code below.
            switch (basisfallWertEnde)
            {
                case EnumBasisfallWertEnde.Abbrechen:
                    return;
                case EnumBasisfallWertEnde.UbernehmenEin:
                    break;
                case EnumBasisfallWertEnde.UebernehmenAlle:
                    {
                        Norbemex.Grouper.ErweiterteOptionen.BasisfallwerteAlleUebernehmen basisfallwertAlleUebernehmen = new Norbemex.Grouper.ErweiterteOptionen.BasisfallwerteAlleUebernehmen(this.P21, this.AktuelleFallPosition, abrechnungsart, basisfallwert, prozent, basisfallwertPflege);
                        basisfallwertAlleUebernehmen.ShowDialog();
                        // This writes the values into the current case, and the common block below
                        // then writes them again to the same row.
                        this.BasisfallwertFuerEinenFalleSetzen(this.AktuellerFall, abrechnungsart, basisfallwert, prozent, basisfallwertPflege);
                        this.NichtGespeicherteFallaenderungInDatei = true;
                    }
                    break;
            }
            // Only when Fall_gen has a row: for billing types other than Pepp, columns 12, 20 and
            // 22 get base rate, percent and care base rate; for Pepp only column 13 gets the base
            // rate.
            if (this.AktuellerFall.Tables["Fall_gen"].Rows.Count > 0)
            {
                if (abrechnungsart != EnumAbrechnungsart.Pepp)
                {
                    AktuellerFall.Tables["Fall_gen"].Rows[0][12] = basisfallwert;
                    AktuellerFall.Tables["Fall_gen"].Rows[0][20] = prozent;
                    AktuellerFall.Tables["Fall_gen"].Rows[0][22] = basisfallwertPflege;
                }
                else
                {
                    AktuellerFall.Tables["Fall_gen"].Rows[0][13] = basisfallwert;
                }
            }
            // The box text uses N2 with the current culture, e.g. 3500.5 shows as "3.500,50" under
            // a German culture; the care box keeps its text for Pepp.
            this.tbBasisfallwert.Text = basisfallwert.ToString("N2", CurrentCulture.NumberFormat);
            if (abrechnungsart != EnumAbrechnungsart.Pepp)
            {
                this.tbBasisfallwertPflege.Text = basisfallwertPflege.ToString("N2", CurrentCulture.NumberFormat);
            }
            // The case is marked changed and regrouped so the displayed results use the new rates.
            this._fallaenderung = true;
            this.GrouperErgebnisseUndAnzeigen(AktuellerFall, true);
        }

        /// <summary>
        /// Ändert die Bassisfallwerte für den angegebenen Fall
        /// </summary>
        /// <param name="aktuellerFall"></param>
        /// <param name="abrechnungsart"></param>
        /// <param name="basisfallwert"></param>
        /// <param name="prozent"></param>
        /// <param name="basisfallwertPflege"></param>
        private void BasisfallwertFuerEinenFalleSetzen(DataSet aktuellerFall, EnumAbrechnungsart abrechnungsart, double basisfallwert, double prozent, double basisfallwertPflege)
        {
            // Drg writes columns 12, 20 and 22, while Pepp writes the base rate to column 13 and
            // the percent to column 20. Any other billing type changes nothing. Row 0 of Fall_gen
            // must exist.
            switch (abrechnungsart)
            {
                case EnumAbrechnungsart.Drg:
                    {
                        aktuellerFall.Tables["Fall_gen"].Rows[0][12] = basisfallwert;
                        aktuellerFall.Tables["Fall_gen"].Rows[0][20] = prozent;
                        aktuellerFall.Tables["Fall_gen"].Rows[0][22] = basisfallwertPflege;
                        break;
                    }
                case EnumAbrechnungsart.Pepp:
                    {
                        aktuellerFall.Tables["Fall_gen"].Rows[0][13] = basisfallwert;
                        aktuellerFall.Tables["Fall_gen"].Rows[0][20] = prozent;
                        break;
                    }
            }
        }
        #endregion


        /// <summary>
        /// Ermittelt die Variabeln fuer das Ablesefenster VWDueberschreitungsGrafik und regt die Anzeige des Ablesefenster an
        /// </summary>
        private void VerweildauerGrafikAnzeigen()
        {
            try
            {
                // The chart is shown only in grouper mode and when a grouper result exists for the
                // current case; otherwise the method returns without a message.
                if (!this.IsGrouper)
                {
                    return;
                }
                if (this.AktuellerFallGrouperErg != null)
                {
                    VerweildauerGrafik vwdu = new VerweildauerGrafik();
                    // All values come from row 0: Fall_grp columns 18 and 19 for Ugvd and Ogvd,
                    // column 5 for the DRG, Fall_gen column 8 for the department type and Ent_grp
                    // column 8 for the charge amount.
                    vwdu.Ugvd = Converting.ConvertToInt32(this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][18]?.ToString());
                    vwdu.Ogvd = Converting.ConvertToInt32(this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][19].ToString());
                    vwdu.Drg = this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][5]?.ToString();
                    vwdu.Fachabteilungstyp = Converting.ConvertToInt32(this.AktuellerFall.Tables["Fall_gen"].Rows[0][8]?.ToString());
                    vwdu.Entgelthoehe = Converting.ConvertToDouble(this.AktuellerFallGrouperErg.Tables["Ent_grp"].Rows[0][8]);
                    // The maximum amount is taken from the generated grid, including surcharges
                    // and deductions for the selected billing type.
                    vwdu.MaxEntgelthoehe = this.DgvGenEnt.GetEntgeltsummeMitZuUndAbschlaegen(MainAnzeigeFunktionen.GetAbrechnungsartAsEnum(this.cbAbRechArt.Text));
                    vwdu.Jahr = Converting.ConvertToString(Common.Funktionen.Funktionen.GetGruppierungsjahr(this.tbAufnahmedatum.Text, this.cbGrouperVersion.Text));
                    // Length of stay and base rate are parsed from the form's text boxes as shown,
                    // not read from the tables.
                    vwdu.Verweildauer = Converting.ConvertToInt32(this.tbVerweildauer.Text);
                    vwdu.Basisfallwert = Converting.ConvertToDouble(this.tbBasisfallwert.Text);
                    // Care values are used only when Fall_grp column 59 converts to a non-empty
                    // string; then column 58 gives the care amount and column 59 the maximum.
                    if (!Converting.ConvertToString(this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][59]).Equals(string.Empty))
                    {
                        vwdu.PflegeEntgeltVorhanden = true;
                        vwdu.BasisfallwertPflege = Converting.ConvertToDouble(this.tbBasisfallwertPflege.Text);
                        vwdu.PflegeEntgelthoehe = Converting.ConvertToDouble(this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][58]);
                        vwdu.MaxPflegeEntgelthoehe = Converting.ConvertToDouble(this.AktuellerFallGrouperErg.Tables["Fall_grp"].Rows[0][59]);
                    }
                    else
                    {
                        vwdu.PflegeEntgeltVorhanden = false;
                    }
                    // The chart window gets the filled data object and the grouper and is shown
                    // modally.
                    var ablesefenster = new Norbemex.Grouper.Diagramm.VerweildauerDiagramm.VerweildauergrafikAnzeige(vwdu, this.Grouper);
                    ablesefenster.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors, e.g. from missing rows in the result tables, are logged and shown
                // instead of being thrown to the mouse event.
                Messaging.HandleError(ex);
                MessageBox.Show("Beim anzeigen der Verweildauergrafik ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, Konfigurationen.GetDrgNameUndVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Eventsmethoden
        /// <summary>
        /// Zeigt den Verlauf der Ablesefenster fuer die VWD
        /// KEine Anzeige bei Mac
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbdurchVWD_MouseDown(object sender, MouseEventArgs e)
        {
            // No chart is shown when IsOsUnix reports a Unix-like system.
            if (Common.Funktionen.Funktionen.IsOsUnix())
            {
                return;
            }
            // Only a right mouse button press opens the chart; other buttons are ignored.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            this.VerweildauerGrafikAnzeigen();
        }
        #endregion
    }
}
