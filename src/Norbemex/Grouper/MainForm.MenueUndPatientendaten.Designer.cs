using System.Drawing;
using System.Windows.Forms;
using Norbemex.Grouper.Properties;

namespace Norbemex.Grouper
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteLastOpenedClearList;
        /// <summary>
        /// In the Öffnen drop-down these two separators sit next to each other with nothing between
        /// them. The end separator starts hidden and the clear-list entry starts disabled.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tssRecentItemsStart;
        private System.Windows.Forms.ToolStripSeparator tssRecentItemsEnd;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteNeueDatei;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteOeffnen;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteOeffnenDatei;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteOeffnenDatenbank;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichern;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichernAktuellerFall;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichernUnter;
        private System.Windows.Forms.ToolStripSeparator MenuLeisteSpeichernSeperator1;
        /// <summary>
        /// The submenu lists the formats newest first in its AddRange array, not in the order of
        /// these declarations. A new format appears only once it is placed in that array.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichernS21;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2019;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2015;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2013;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2012;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2011;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2010;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2009;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2008;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2005;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2004;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichernDatenbank;
        private System.Windows.Forms.ToolStripSeparator MenuLeisteSpeichernSeperator2;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2020;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteDrucken;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteExtras;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSimulation;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteDrgEingruppierung;
        private System.Windows.Forms.ToolStripMenuItem MenuLeistePseudo21;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteNeueInstanz;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteOptionen;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteEinstellungen;
        private System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteFarben;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteResetFarben;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteBasisfallwertDrg;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteBasisfallwertPepp;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteInfo;
        private System.Windows.Forms.ToolStripMenuItem MenuLeistePruefen;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteUndo;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteHilfe;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteLizenz;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteUpdateInfo;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteBeenden;
        private System.Windows.Forms.GroupBox gbPatientendaten;
        private System.Windows.Forms.TextBox tbWohnort;
        private System.Windows.Forms.Label lbWohnort;
        private System.Windows.Forms.TextBox tbGeburtsdatum;
        private System.Windows.Forms.Label blAlterTage;
        private System.Windows.Forms.Label lbPLZ;
        /// <summary>
        /// MaxLength limits only what the user types. Text set from code is not cut to that length.
        /// </summary>
        private System.Windows.Forms.TextBox tbVersNr;
        private System.Windows.Forms.TextBox tbPLZ;
        private System.Windows.Forms.TextBox tbAlterJ;
        private System.Windows.Forms.Label lbGewicht;
        private System.Windows.Forms.Label lbVersNr;
        private System.Windows.Forms.ComboBox cbGeschlecht;
        private System.Windows.Forms.TextBox tbVersID;
        /// <summary>
        /// Weight is in grams, per its tooltip. MaxLength 6 allows at most 999999.
        /// </summary>
        private System.Windows.Forms.TextBox tbGewicht;
        private System.Windows.Forms.Label lbGeschlecht;
        private System.Windows.Forms.TextBox tbNachname;
        private System.Windows.Forms.TextBox tbVorname;
        private System.Windows.Forms.Label lbVorNachname;
        private System.Windows.Forms.Label lbAlterJahre;
        private System.Windows.Forms.Label lbGeburtsdatum;
        private System.Windows.Forms.TextBox tbAlterTage;
        private System.Windows.Forms.GroupBox gbFalldaten;
        /// <summary>
        /// This box is placed at the same point as cbBeatmung and is added to gbFalldaten first, so
        /// it sits above it in z-order. It is 101 px wide against the combo's 119, so only the
        /// right 18 px of cbBeatmung, including its drop-down arrow, stays uncovered.
        /// </summary>
        private Norbemex.Grouper.UserControls.MeineTextBox pBeatmung;
        private System.Windows.Forms.ComboBox cbBeatmung;
        private System.Windows.Forms.TextBox tbTobNachMd;
        private System.Windows.Forms.Label lbTobNachMd;
        private System.Windows.Forms.TextBox tbEntlassdatum;
        /// <summary>
        /// The date boxes use Validating, which can cancel and keep focus in the box.
        /// tbGeburtsdatum uses Validated, which runs only after focus has already left.
        /// </summary>
        private System.Windows.Forms.TextBox tbAufnahmedatum;
        private System.Windows.Forms.Button btnWeitereDaten;
        private System.Windows.Forms.CheckBox checkBoxVF;
        private System.Windows.Forms.TextBox tbVerlegendesKH;
        private System.Windows.Forms.Label lbIKVerlKH;
        private System.Windows.Forms.ComboBox cbAGR34;
        private System.Windows.Forms.Label lbBeatmung;
        /// <summary>
        /// A selection change raises both SelectedIndexChanged and SelectedValueChanged, so both
        /// handlers run.
        /// </summary>
        private System.Windows.Forms.ComboBox cbAbRechArt;
        private System.Windows.Forms.Label lbAbrechnungsart;
        private System.Windows.Forms.Label lbEinweisung;
        private System.Windows.Forms.ComboBox cbEinweisung;
        private System.Windows.Forms.ComboBox cbAAN;
        private System.Windows.Forms.CheckBox cbTagesfall;
        private System.Windows.Forms.Label lbAAN;
        private System.Windows.Forms.ComboBox cbFTYP;
        private System.Windows.Forms.LinkLabel NavigationLLResetFilter;
        private System.Windows.Forms.PictureBox pbDuplikat;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem MenuLeisteSpeichernFreiesFormat;
        private System.Windows.Forms.ToolStripMenuItem Mlsp2018;
        /// <summary>
        /// This label sits at 240,65 with size 29x19, one pixel inside tbEntlWochentag (239,64,
        /// 31x21). It is added before the box, so it draws on top, with a transparent background,
        /// over the disabled read-only box.
        /// </summary>
        private System.Windows.Forms.Label lbEntlWochentag;
        private System.Windows.Forms.Label lbAufdatWochentag;
        private System.Windows.Forms.TextBox tbEntlWochentag;
        private System.Windows.Forms.TextBox tbAufdatWochentag;
        private System.Windows.Forms.Label lbFTYP;
        private System.Windows.Forms.Label lbAGR;
        private System.Windows.Forms.Label lbEGR;
        private System.Windows.Forms.TextBox tbTobVorMd;
        private System.Windows.Forms.ComboBox cbAGR12;
        private System.Windows.Forms.TextBox tbVerweildauer;
        private System.Windows.Forms.ComboBox cbEGR;
        private System.Windows.Forms.Label lbTobVorMd;
        private System.Windows.Forms.Label lbVerweildauer;
        private System.Windows.Forms.Label lbEntlassung;
        private System.Windows.Forms.Label lbAufnahme;
        private System.Windows.Forms.TextBox tbFallnummer;
        private System.Windows.Forms.Label lbFallnummer;

        /// <summary>
        /// Only assigns properties and wires events on fields that must already be constructed. A
        /// field left null here throws NullReferenceException. Running this twice would subscribe
        /// every handler twice.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // NavigationLLResetFilter
            NavigationLLResetFilter.Font = Settings.Default.ArialStandard;
            NavigationLLResetFilter.LinkBehavior = LinkBehavior.HoverUnderline;
            NavigationLLResetFilter.Location = new Point(368, 7);
            NavigationLLResetFilter.Margin = new Padding(0, 7, 1, 0);
            NavigationLLResetFilter.Name = "NavigationLLResetFilter";
            NavigationLLResetFilter.Size = new Size(60, 15);
            NavigationLLResetFilter.TabIndex = 33;
            NavigationLLResetFilter.TabStop = true;
            NavigationLLResetFilter.Text = "Zeige Alle";
            toolTip.SetToolTip(NavigationLLResetFilter, "Hebt den Filter auf");
            NavigationLLResetFilter.Visible = false;
            NavigationLLResetFilter.LinkClicked += NavigationLLResetFilter_LinkClicked;

            // MenuLeiste
            MenuLeiste.BackColor = SystemColors.Control;
            MenuLeiste.Font = new Font("Arial", 9F);
            MenuLeiste.Items.AddRange(new ToolStripItem[]
            {
                MenuLeisteNeueDatei, MenuLeisteOeffnen, MenuLeisteSpeichern, MenuLeisteDrucken, MenuLeisteExtras,
                MenuLeisteOptionen, MenuLeisteInfo, MenuLeisteBatch, MenuLeistePruefen, MenuLeisteUndo,
                MenuLeisteHilfe, MenuLeisteBeenden, txtDemoText
            });
            MenuLeiste.Location = new Point(0, 0);
            MenuLeiste.Name = "MenuLeiste";
            MenuLeiste.Size = new Size(1248, 24);
            MenuLeiste.TabIndex = 76;
            MenuLeiste.Text = "menuStrip1";

            // MenuLeisteNeueDatei
            MenuLeisteNeueDatei.Font = new Font("Arial", 9F);
            MenuLeisteNeueDatei.Image = Resources.document_plain;
            MenuLeisteNeueDatei.Name = "MenuLeisteNeueDatei";
            MenuLeisteNeueDatei.Size = new Size(97, 20);
            MenuLeisteNeueDatei.Text = "Neue Datei";
            MenuLeisteNeueDatei.Click += MenuLeisteNeueDatei_Click;

            // MenuLeisteOeffnen
            MenuLeisteOeffnen.DropDownItems.AddRange(new ToolStripItem[]
            {
                MenuLeisteOeffnenDatei, MenuLeisteOeffnenDatenbank, tssRecentItemsStart, tssRecentItemsEnd,
                MenuLeisteLastOpenedClearList
            });
            MenuLeisteOeffnen.Font = new Font("Arial", 9F);
            MenuLeisteOeffnen.Image = Resources.folder1;
            MenuLeisteOeffnen.Name = "MenuLeisteOeffnen";
            MenuLeisteOeffnen.Size = new Size(71, 20);
            MenuLeisteOeffnen.Text = "Öffnen";

            // MenuLeisteOeffnenDatei
            MenuLeisteOeffnenDatei.Font = new Font("Arial", 9F);
            MenuLeisteOeffnenDatei.Name = "MenuLeisteOeffnenDatei";
            MenuLeisteOeffnenDatei.Size = new Size(196, 22);
            MenuLeisteOeffnenDatei.Text = "Öffnen aus Datei";
            MenuLeisteOeffnenDatei.Click += MenuLeisteOeffnenDatei_Click;

            // MenuLeisteOeffnenDatenbank
            MenuLeisteOeffnenDatenbank.Font = new Font("Arial", 9F);
            MenuLeisteOeffnenDatenbank.Image = Resources.data;
            MenuLeisteOeffnenDatenbank.Name = "MenuLeisteOeffnenDatenbank";
            MenuLeisteOeffnenDatenbank.Size = new Size(196, 22);
            MenuLeisteOeffnenDatenbank.Text = "Laden aus Datenbank";
            MenuLeisteOeffnenDatenbank.Click += MenuLeisteOeffnenDatenbank_Click;

            // tssRecentItemsStart
            tssRecentItemsStart.Name = "tssRecentItemsStart";
            tssRecentItemsStart.Size = new Size(193, 6);

            // tssRecentItemsEnd
            tssRecentItemsEnd.BackColor = SystemColors.Control;
            tssRecentItemsEnd.Name = "tssRecentItemsEnd";
            tssRecentItemsEnd.Size = new Size(193, 6);
            tssRecentItemsEnd.Visible = false;

            // MenuLeisteLastOpenedClearList
            MenuLeisteLastOpenedClearList.Enabled = false;
            MenuLeisteLastOpenedClearList.Name = "MenuLeisteLastOpenedClearList";
            MenuLeisteLastOpenedClearList.Size = new Size(196, 22);
            MenuLeisteLastOpenedClearList.Text = "Liste löschen";
            MenuLeisteLastOpenedClearList.Click += MenuLeisteLastOpenedClearList_Click;

            // MenuLeisteSpeichern
            MenuLeisteSpeichern.DropDownItems.AddRange(new ToolStripItem[]
            {
                MenuLeisteSpeichernAktuellerFall, MenuLeisteSpeichernUnter, MenuLeisteSpeichernSeperator1,
                MenuLeisteSpeichernS21, MenuLeisteSpeichernDatenbank, MenuLeisteSpeichernSeperator2,
                MenuLeisteSpeichernFreiesFormat
            });
            MenuLeisteSpeichern.Font = new Font("Arial", 9F);
            MenuLeisteSpeichern.Image = Resources.floppy_disk_blue1;
            MenuLeisteSpeichern.Name = "MenuLeisteSpeichern";
            MenuLeisteSpeichern.Size = new Size(91, 20);
            MenuLeisteSpeichern.Text = "Speichern";

            // MenuLeisteSpeichernAktuellerFall
            MenuLeisteSpeichernAktuellerFall.Font = new Font("Arial", 9F);
            MenuLeisteSpeichernAktuellerFall.Name = "MenuLeisteSpeichernAktuellerFall";
            MenuLeisteSpeichernAktuellerFall.Size = new Size(254, 22);
            MenuLeisteSpeichernAktuellerFall.Text = "Speichern aktueller Fall";
            MenuLeisteSpeichernAktuellerFall.Click += MenuLeisteSpeichernAktuellerFall_Click;

            // MenuLeisteSpeichernUnter
            MenuLeisteSpeichernUnter.Font = new Font("Arial", 9F);
            MenuLeisteSpeichernUnter.Name = "MenuLeisteSpeichernUnter";
            MenuLeisteSpeichernUnter.Size = new Size(254, 22);
            MenuLeisteSpeichernUnter.Text = "Speichern unter ...";
            MenuLeisteSpeichernUnter.Click += MenuLeisteSpeichernUnter_Click;

            // MenuLeisteSpeichernSeperator1
            MenuLeisteSpeichernSeperator1.Name = "MenuLeisteSpeichernSeperator1";
            MenuLeisteSpeichernSeperator1.Size = new Size(251, 6);

            // MenuLeisteSpeichernS21
            MenuLeisteSpeichernS21.DropDownItems.AddRange(new ToolStripItem[]
            {
                Mlsp2020, Mlsp2019, Mlsp2018, Mlsp2015, Mlsp2013, Mlsp2012, Mlsp2011, Mlsp2010, Mlsp2009,
                Mlsp2008, Mlsp2005, Mlsp2004
            });
            MenuLeisteSpeichernS21.Font = new Font("Arial", 9F);
            MenuLeisteSpeichernS21.Name = "MenuLeisteSpeichernS21";
            MenuLeisteSpeichernS21.Size = new Size(254, 22);
            MenuLeisteSpeichernS21.Text = "Speichern §21";

            // Mlsp2020
            Mlsp2020.Name = "Mlsp2020";
            Mlsp2020.Size = new Size(190, 22);
            Mlsp2020.Text = "§21 Format von 2020";

            // Mlsp2019
            Mlsp2019.Font = new Font("Arial", 9F);
            Mlsp2019.Name = "Mlsp2019";
            Mlsp2019.Size = new Size(190, 22);
            Mlsp2019.Text = "§21 Format von 2019";

            // Mlsp2018
            Mlsp2018.Font = new Font("Arial", 9F);
            Mlsp2018.Name = "Mlsp2018";
            Mlsp2018.Size = new Size(190, 22);
            Mlsp2018.Text = "§21 Format von 2018";

            // Mlsp2015
            Mlsp2015.Font = new Font("Arial", 9F);
            Mlsp2015.Name = "Mlsp2015";
            Mlsp2015.Size = new Size(190, 22);
            Mlsp2015.Text = "§21 Format von 2015";

            // Mlsp2013
            Mlsp2013.Font = new Font("Arial", 9F);
            Mlsp2013.Name = "Mlsp2013";
            Mlsp2013.Size = new Size(190, 22);
            Mlsp2013.Text = "§21 Format von 2013";

            // Mlsp2012
            Mlsp2012.Font = new Font("Arial", 9F);
            Mlsp2012.Name = "Mlsp2012";
            Mlsp2012.Size = new Size(190, 22);
            Mlsp2012.Text = "§21 Format von 2012";

            // Mlsp2011
            Mlsp2011.Font = new Font("Arial", 9F);
            Mlsp2011.Name = "Mlsp2011";
            Mlsp2011.Size = new Size(190, 22);
            Mlsp2011.Text = "§21 Format von 2011";

            // Mlsp2010
            Mlsp2010.Font = new Font("Arial", 9F);
            Mlsp2010.Name = "Mlsp2010";
            Mlsp2010.Size = new Size(190, 22);
            Mlsp2010.Text = "§21 Format von 2010";

            // Mlsp2009
            Mlsp2009.Font = new Font("Arial", 9F);
            Mlsp2009.Name = "Mlsp2009";
            Mlsp2009.Size = new Size(190, 22);
            Mlsp2009.Text = "§21 Format von 2009";

            // Mlsp2008
            Mlsp2008.Font = new Font("Arial", 9F);
            Mlsp2008.Name = "Mlsp2008";
            Mlsp2008.Size = new Size(190, 22);
            Mlsp2008.Text = "§21 Format von 2008";

            // Mlsp2005
            Mlsp2005.Font = new Font("Arial", 9F);
            Mlsp2005.Name = "Mlsp2005";
            Mlsp2005.Size = new Size(190, 22);
            Mlsp2005.Text = "§21 Format von 2005";

            // Mlsp2004
            Mlsp2004.Font = new Font("Arial", 9F);
            Mlsp2004.Name = "Mlsp2004";
            Mlsp2004.Size = new Size(190, 22);
            Mlsp2004.Text = "§21 Format von 2004";

            // MenuLeisteSpeichernDatenbank
            MenuLeisteSpeichernDatenbank.Font = new Font("Arial", 9F);
            MenuLeisteSpeichernDatenbank.Image = Resources.data;
            MenuLeisteSpeichernDatenbank.Name = "MenuLeisteSpeichernDatenbank";
            MenuLeisteSpeichernDatenbank.Size = new Size(254, 22);
            MenuLeisteSpeichernDatenbank.Text = "Speichern Datenbank";
            MenuLeisteSpeichernDatenbank.Click += MenuLeisteSpeichernDatenbank_Click;

            // MenuLeisteSpeichernSeperator2
            MenuLeisteSpeichernSeperator2.Name = "MenuLeisteSpeichernSeperator2";
            MenuLeisteSpeichernSeperator2.Size = new Size(251, 6);

            // MenuLeisteSpeichernFreiesFormat
            MenuLeisteSpeichernFreiesFormat.Font = new Font("Arial", 9F);
            MenuLeisteSpeichernFreiesFormat.Image = Resources.export;
            MenuLeisteSpeichernFreiesFormat.Name = "MenuLeisteSpeichernFreiesFormat";
            MenuLeisteSpeichernFreiesFormat.Size = new Size(254, 22);
            MenuLeisteSpeichernFreiesFormat.Text = "Export mit bestimmbaren Format";
            MenuLeisteSpeichernFreiesFormat.Click += MenuLeisteSpeichernFreiesFormat_Click;

            // MenuLeisteDrucken
            MenuLeisteDrucken.Font = new Font("Arial", 9F);
            MenuLeisteDrucken.Image = Resources.printer2;
            MenuLeisteDrucken.Name = "MenuLeisteDrucken";
            MenuLeisteDrucken.Size = new Size(81, 20);
            MenuLeisteDrucken.Text = "Drucken";
            MenuLeisteDrucken.Click += MenuLeisteDrucken_Click;

            // MenuLeisteExtras
            MenuLeisteExtras.DropDownItems.AddRange(new ToolStripItem[]
            {
                MenuLeisteAlternativeDrg, MenuLeisteSimulation, MenuLeisteDrgEingruppierung,
                MenuLeisteFaelleZusammenfuheren, MenuLeisteFaelleZusammenfuherenOhneFPV,
                MenuLeisteRegeleditorStarten, MenuLeistePseudo21, MenuLeisteNeueInstanz
            });
            MenuLeisteExtras.Font = new Font("Arial", 9F);
            MenuLeisteExtras.Image = Resources.component_blue;
            MenuLeisteExtras.Name = "MenuLeisteExtras";
            MenuLeisteExtras.Size = new Size(69, 20);
            MenuLeisteExtras.Text = "Extras";

            // MenuLeisteAlternativeDrg
            MenuLeisteAlternativeDrg.Font = new Font("Arial", 9F);
            MenuLeisteAlternativeDrg.Name = "MenuLeisteAlternativeDrg";
            MenuLeisteAlternativeDrg.Size = new Size(299, 22);
            MenuLeisteAlternativeDrg.Text = "Alternative DRG";
            MenuLeisteAlternativeDrg.Click += MenuLeisteAlternativeDrg_Click;

            // MenuLeisteSimulation
            MenuLeisteSimulation.Font = new Font("Arial", 9F);
            MenuLeisteSimulation.Image = Resources.desktop1;
            MenuLeisteSimulation.Name = "MenuLeisteSimulation";
            MenuLeisteSimulation.Size = new Size(299, 22);
            MenuLeisteSimulation.Text = "Simulation";
            MenuLeisteSimulation.Click += MenuLeisteSimulation_Click;

            // MenuLeisteDrgEingruppierung
            MenuLeisteDrgEingruppierung.Font = new Font("Arial", 9F);
            MenuLeisteDrgEingruppierung.Image = Resources.signpost;
            MenuLeisteDrgEingruppierung.Name = "MenuLeisteDrgEingruppierung";
            MenuLeisteDrgEingruppierung.Size = new Size(299, 22);
            MenuLeisteDrgEingruppierung.Text = "DRG - Eingruppierung";
            MenuLeisteDrgEingruppierung.Click += MenuLeisteDrgEingruppierung_Click;

            // MenuLeisteFaelleZusammenfuheren
            MenuLeisteFaelleZusammenfuheren.Font = new Font("Arial", 9F);
            MenuLeisteFaelleZusammenfuheren.Image = Resources.logic_and;
            MenuLeisteFaelleZusammenfuheren.Name = "MenuLeisteFaelleZusammenfuheren";
            MenuLeisteFaelleZusammenfuheren.Size = new Size(299, 22);
            MenuLeisteFaelleZusammenfuheren.Text = "Fälle zusammenführen";
            MenuLeisteFaelleZusammenfuheren.Click += MenuLeisteFaelleZusammenfuheren_Click;

            // MenuLeisteFaelleZusammenfuherenOhneFPV
            MenuLeisteFaelleZusammenfuherenOhneFPV.Image = Resources.logic_and2;
            MenuLeisteFaelleZusammenfuherenOhneFPV.Name = "MenuLeisteFaelleZusammenfuherenOhneFPV";
            MenuLeisteFaelleZusammenfuherenOhneFPV.Size = new Size(299, 22);
            MenuLeisteFaelleZusammenfuherenOhneFPV.Text = "Fälle zusammenführen ohne FPV/PEPPV";
            MenuLeisteFaelleZusammenfuherenOhneFPV.Click += MenuLeisteFaelleZusammenfuherenOhneFPV_Click;

            // MenuLeisteRegeleditorStarten
            MenuLeisteRegeleditorStarten.Image = Resources.Editor;
            MenuLeisteRegeleditorStarten.Name = "MenuLeisteRegeleditorStarten";
            MenuLeisteRegeleditorStarten.Size = new Size(299, 22);
            MenuLeisteRegeleditorStarten.Text = "Regeleditor starten";
            MenuLeisteRegeleditorStarten.Click += MenuLeisteRegeleditorStarten_Click;

            // MenuLeistePseudo21
            MenuLeistePseudo21.Image = Resources.replace21;
            MenuLeistePseudo21.Name = "MenuLeistePseudo21";
            MenuLeistePseudo21.Size = new Size(299, 22);
            MenuLeistePseudo21.Text = "Pseudo 21";
            MenuLeistePseudo21.Click += MenuLeistePseudo21_Click;

            // MenuLeisteNeueInstanz
            MenuLeisteNeueInstanz.Image = Resources.windows;
            MenuLeisteNeueInstanz.Name = "MenuLeisteNeueInstanz";
            MenuLeisteNeueInstanz.Size = new Size(299, 22);
            MenuLeisteNeueInstanz.Text = "Datensatz in weiterer Instanz anzeigen";
            MenuLeisteNeueInstanz.Visible = false;
            MenuLeisteNeueInstanz.Click += MenuLeisteNeueInstanz_Click;

            // MenuLeisteOptionen
            MenuLeisteOptionen.DropDownItems.AddRange(new ToolStripItem[]
            {
                MenuLeisteEinstellungen, farbenToolStripMenuItem, MenuLeisteKhIndivEntgelte,
                MenuLeisteEntgelteInKraft, MenuLeisteBasisfallwertDrg, MenuLeisteBasisfallwertPepp,
                MenuLeisteFallzahlenDrg
            });
            MenuLeisteOptionen.Font = new Font("Arial", 9F);
            MenuLeisteOptionen.Image = Resources.book_blue_open2;
            MenuLeisteOptionen.Name = "MenuLeisteOptionen";
            MenuLeisteOptionen.Size = new Size(85, 20);
            MenuLeisteOptionen.Text = "Optionen";

            // MenuLeisteEinstellungen
            MenuLeisteEinstellungen.Font = new Font("Arial", 9F);
            MenuLeisteEinstellungen.Image = Resources.book_bookmark2;
            MenuLeisteEinstellungen.Name = "MenuLeisteEinstellungen";
            MenuLeisteEinstellungen.Size = new Size(261, 22);
            MenuLeisteEinstellungen.Text = "Einstellungen";
            MenuLeisteEinstellungen.Click += MenuLeisteEinstellungen_Click;

            // farbenToolStripMenuItem
            farbenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { MenuLeisteFarben, MenuLeisteResetFarben });
            farbenToolStripMenuItem.Font = new Font("Arial", 9F);
            farbenToolStripMenuItem.Image = Resources.color_wheel;
            farbenToolStripMenuItem.Name = "farbenToolStripMenuItem";
            farbenToolStripMenuItem.Size = new Size(261, 22);
            farbenToolStripMenuItem.Text = "Farben";

            // MenuLeisteFarben
            MenuLeisteFarben.Font = new Font("Arial", 9F);
            MenuLeisteFarben.Name = "MenuLeisteFarben";
            MenuLeisteFarben.Size = new Size(280, 22);
            MenuLeisteFarben.Text = "Farbeinstellungen ändern";
            MenuLeisteFarben.Click += MenuLeisteFarben_Click;

            // MenuLeisteResetFarben
            MenuLeisteResetFarben.Font = new Font("Arial", 9F);
            MenuLeisteResetFarben.Name = "MenuLeisteResetFarben";
            MenuLeisteResetFarben.Size = new Size(280, 22);
            MenuLeisteResetFarben.Text = "Standardeinstellung wiederherstellen";
            MenuLeisteResetFarben.Click += MenuLeisteResetFarben_Click;

            // MenuLeisteKhIndivEntgelte
            MenuLeisteKhIndivEntgelte.Font = new Font("Arial", 9F);
            MenuLeisteKhIndivEntgelte.Name = "MenuLeisteKhIndivEntgelte";
            MenuLeisteKhIndivEntgelte.Size = new Size(261, 22);
            MenuLeisteKhIndivEntgelte.Text = "Krankenhaus individuelle Entgelte";
            MenuLeisteKhIndivEntgelte.Click += MenuLeisteKhIndivEntgelte_Click;

            // MenuLeisteEntgelteInKraft
            MenuLeisteEntgelteInKraft.Font = new Font("Arial", 9F);
            MenuLeisteEntgelteInKraft.Name = "MenuLeisteEntgelteInKraft";
            MenuLeisteEntgelteInKraft.Size = new Size(261, 22);
            MenuLeisteEntgelteInKraft.Text = "Entgelte in Kraft";
            MenuLeisteEntgelteInKraft.Click += MenuLeisteEntgelteInKraft_Click;

            // MenuLeisteBasisfallwertDrg
            MenuLeisteBasisfallwertDrg.Font = new Font("Arial", 9F);
            MenuLeisteBasisfallwertDrg.Name = "MenuLeisteBasisfallwertDrg";
            MenuLeisteBasisfallwertDrg.Size = new Size(261, 22);
            MenuLeisteBasisfallwertDrg.Text = "Basisfallwert DRG";
            MenuLeisteBasisfallwertDrg.Click += MenuLeisteBasisfallwertDrg_Click;

            // MenuLeisteBasisfallwertPepp
            MenuLeisteBasisfallwertPepp.Font = new Font("Arial", 9F);
            MenuLeisteBasisfallwertPepp.Name = "MenuLeisteBasisfallwertPepp";
            MenuLeisteBasisfallwertPepp.Size = new Size(261, 22);
            MenuLeisteBasisfallwertPepp.Text = "Basisfallwert PEPP";
            MenuLeisteBasisfallwertPepp.Click += MenuLeisteBasisfallwertPepp_Click;

            // MenuLeisteFallzahlenDrg
            MenuLeisteFallzahlenDrg.Font = new Font("Arial", 9F);
            MenuLeisteFallzahlenDrg.Name = "MenuLeisteFallzahlenDrg";
            MenuLeisteFallzahlenDrg.Size = new Size(261, 22);
            MenuLeisteFallzahlenDrg.Text = "Fallzahlen DRG";
            MenuLeisteFallzahlenDrg.Click += MenuLeisteFallzahlenDrg_Click;

            // MenuLeisteInfo
            MenuLeisteInfo.Font = new Font("Arial", 9F);
            MenuLeisteInfo.Image = Resources.information;
            MenuLeisteInfo.Name = "MenuLeisteInfo";
            MenuLeisteInfo.Size = new Size(55, 20);
            MenuLeisteInfo.Text = "Info";
            MenuLeisteInfo.Click += MenuLeisteInfo_Click;

            // MenuLeisteBatch
            MenuLeisteBatch.Font = new Font("Arial", 9F);
            MenuLeisteBatch.Image = Resources.console;
            MenuLeisteBatch.Name = "MenuLeisteBatch";
            MenuLeisteBatch.Size = new Size(66, 20);
            MenuLeisteBatch.Text = "Batch";
            MenuLeisteBatch.Click += MenuLeisteBatch_Click;

            // MenuLeistePruefen
            MenuLeistePruefen.Image = Resources.document_ok;
            MenuLeistePruefen.Name = "MenuLeistePruefen";
            MenuLeistePruefen.Size = new Size(94, 20);
            MenuLeistePruefen.Text = "Fall Prüfen";
            MenuLeistePruefen.Click += MenuLeistePruefen_Click;

            // MenuLeisteUndo
            MenuLeisteUndo.Font = new Font("Arial", 9F);
            MenuLeisteUndo.Image = Resources.undo1;
            MenuLeisteUndo.Name = "MenuLeisteUndo";
            MenuLeisteUndo.Size = new Size(101, 20);
            MenuLeisteUndo.Text = "Rückgängig";
            MenuLeisteUndo.Click += MenuLeisteUndo_Click;

            // MenuLeisteHilfe
            MenuLeisteHilfe.DropDownItems.AddRange(new ToolStripItem[] { MenuLeisteLizenz, MenuLeisteHandbuch, MenuLeisteUpdateInfo });
            MenuLeisteHilfe.Font = new Font("Arial", 9F);
            MenuLeisteHilfe.Image = Resources.help2;
            MenuLeisteHilfe.Name = "MenuLeisteHilfe";
            MenuLeisteHilfe.Size = new Size(60, 20);
            MenuLeisteHilfe.Text = "Hilfe";

            // MenuLeisteLizenz
            MenuLeisteLizenz.Font = new Font("Arial", 9F);
            MenuLeisteLizenz.Image = Resources.key1;
            MenuLeisteLizenz.Name = "MenuLeisteLizenz";
            MenuLeisteLizenz.Size = new Size(190, 22);
            MenuLeisteLizenz.Text = "Lizenzinformation";
            MenuLeisteLizenz.Click += MenuLeisteLizenz_Click;

            // MenuLeisteHandbuch
            MenuLeisteHandbuch.Image = Resources.book_blue_open2;
            MenuLeisteHandbuch.Name = "MenuLeisteHandbuch";
            MenuLeisteHandbuch.Size = new Size(190, 22);
            MenuLeisteHandbuch.Text = "GetDRG Handbuch";
            MenuLeisteHandbuch.Click += MenuLeisteHandbuch_Click;

            // MenuLeisteUpdateInfo
            MenuLeisteUpdateInfo.Image = Resources.information;
            MenuLeisteUpdateInfo.Name = "MenuLeisteUpdateInfo";
            MenuLeisteUpdateInfo.Size = new Size(190, 22);
            MenuLeisteUpdateInfo.Text = "Updateinformationen";
            MenuLeisteUpdateInfo.Click += MenuLeisteUpdateInfo_Click;

            // MenuLeisteBeenden
            MenuLeisteBeenden.BackColor = SystemColors.Control;
            MenuLeisteBeenden.Font = new Font("Arial", 9F);
            MenuLeisteBeenden.Image = Resources.delete2;
            MenuLeisteBeenden.Name = "MenuLeisteBeenden";
            MenuLeisteBeenden.Size = new Size(85, 20);
            MenuLeisteBeenden.Text = "Beenden";
            MenuLeisteBeenden.Click += MenuLeisteBeenden_Click;

            // txtDemoText
            txtDemoText.Name = "txtDemoText";
            txtDemoText.Size = new Size(12, 20);

            // gbPatientendaten
            gbPatientendaten.BackColor = SystemColors.Control;
            gbPatientendaten.BackgroundImageLayout = ImageLayout.None;
            gbPatientendaten.Controls.Add(tbWohnort);
            gbPatientendaten.Controls.Add(lbWohnort);
            gbPatientendaten.Controls.Add(tbGeburtsdatum);
            gbPatientendaten.Controls.Add(blAlterTage);
            gbPatientendaten.Controls.Add(lbPLZ);
            gbPatientendaten.Controls.Add(tbVersNr);
            gbPatientendaten.Controls.Add(tbPLZ);
            gbPatientendaten.Controls.Add(tbAlterJ);
            gbPatientendaten.Controls.Add(lbGewicht);
            gbPatientendaten.Controls.Add(lbVersNr);
            gbPatientendaten.Controls.Add(cbGeschlecht);
            gbPatientendaten.Controls.Add(tbVersID);
            gbPatientendaten.Controls.Add(tbGewicht);
            gbPatientendaten.Controls.Add(lbGeschlecht);
            gbPatientendaten.Controls.Add(tbNachname);
            gbPatientendaten.Controls.Add(tbVorname);
            gbPatientendaten.Controls.Add(lbVorNachname);
            gbPatientendaten.Controls.Add(lbAlterJahre);
            gbPatientendaten.Controls.Add(lbGeburtsdatum);
            gbPatientendaten.Controls.Add(tbAlterTage);
            gbPatientendaten.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbPatientendaten.Location = new Point(12, 28);
            gbPatientendaten.Name = "gbPatientendaten";
            gbPatientendaten.Size = new Size(374, 164);
            gbPatientendaten.TabIndex = 1;
            gbPatientendaten.TabStop = false;
            gbPatientendaten.Text = "Patientendaten";

            // tbWohnort
            tbWohnort.BackColor = SystemColors.Window;
            tbWohnort.BorderStyle = BorderStyle.FixedSingle;
            tbWohnort.Font = new Font("Arial", 9F);
            tbWohnort.Location = new Point(113, 135);
            tbWohnort.Margin = new Padding(3, 0, 3, 3);
            tbWohnort.MaxLength = 30;
            tbWohnort.Name = "tbWohnort";
            tbWohnort.Size = new Size(255, 21);
            tbWohnort.TabIndex = 11;

            // lbWohnort
            lbWohnort.AutoSize = true;
            lbWohnort.Font = new Font("Arial", 9F);
            lbWohnort.Location = new Point(4, 137);
            lbWohnort.Margin = new Padding(3, 0, 1, 0);
            lbWohnort.Name = "lbWohnort";
            lbWohnort.Size = new Size(53, 15);
            lbWohnort.TabIndex = 16;
            lbWohnort.Text = "Wohnort";

            // tbGeburtsdatum
            tbGeburtsdatum.BackColor = SystemColors.Window;
            tbGeburtsdatum.BorderStyle = BorderStyle.FixedSingle;
            tbGeburtsdatum.Font = new Font("Arial", 9F);
            tbGeburtsdatum.Location = new Point(113, 89);
            tbGeburtsdatum.Margin = new Padding(3, 0, 3, 3);
            tbGeburtsdatum.MaxLength = 16;
            tbGeburtsdatum.Name = "tbGeburtsdatum";
            tbGeburtsdatum.Size = new Size(90, 21);
            tbGeburtsdatum.TabIndex = 7;
            tbGeburtsdatum.KeyPress += tbGeburtsdatum_KeyPress;
            tbGeburtsdatum.Validated += tbGeburtsdatum_Validated;

            // blAlterTage
            blAlterTage.AutoSize = true;
            blAlterTage.Font = new Font("Arial", 9F);
            blAlterTage.Location = new Point(213, 114);
            blAlterTage.Margin = new Padding(3, 0, 1, 0);
            blAlterTage.Name = "blAlterTage";
            blAlterTage.Size = new Size(61, 15);
            blAlterTage.TabIndex = 15;
            blAlterTage.Text = "Alter Tage";

            // lbPLZ
            lbPLZ.AutoSize = true;
            lbPLZ.Font = new Font("Arial", 9F);
            lbPLZ.Location = new Point(245, 66);
            lbPLZ.Margin = new Padding(3, 0, 1, 0);
            lbPLZ.Name = "lbPLZ";
            lbPLZ.Size = new Size(29, 15);
            lbPLZ.TabIndex = 14;
            lbPLZ.Text = "PLZ";

            // tbVersNr
            tbVersNr.BackColor = SystemColors.Window;
            tbVersNr.BorderStyle = BorderStyle.FixedSingle;
            tbVersNr.Font = new Font("Arial", 9F);
            tbVersNr.Location = new Point(113, 18);
            tbVersNr.MaxLength = 15;
            tbVersNr.Name = "tbVersNr";
            tbVersNr.Size = new Size(126, 21);
            tbVersNr.TabIndex = 1;

            // tbPLZ
            tbPLZ.BackColor = SystemColors.Window;
            tbPLZ.BorderStyle = BorderStyle.FixedSingle;
            tbPLZ.Font = new Font("Arial", 9F);
            tbPLZ.Location = new Point(278, 64);
            tbPLZ.MaxLength = 5;
            tbPLZ.Name = "tbPLZ";
            tbPLZ.Size = new Size(90, 21);
            tbPLZ.TabIndex = 6;
            tbPLZ.KeyPress += KeyPressNumericOnly;

            // tbAlterJ
            tbAlterJ.BackColor = SystemColors.Window;
            tbAlterJ.BorderStyle = BorderStyle.FixedSingle;
            tbAlterJ.Font = new Font("Arial", 9F);
            tbAlterJ.Location = new Point(278, 89);
            tbAlterJ.MaxLength = 3;
            tbAlterJ.Name = "tbAlterJ";
            tbAlterJ.Size = new Size(90, 21);
            tbAlterJ.TabIndex = 8;
            tbAlterJ.TextAlign = HorizontalAlignment.Right;
            tbAlterJ.KeyPress += KeyPressNumericOnly;
            tbAlterJ.Validated += tbAlterJ_Validated;

            // lbGewicht
            lbGewicht.AutoSize = true;
            lbGewicht.Font = new Font("Arial", 9F);
            lbGewicht.Location = new Point(4, 114);
            lbGewicht.Margin = new Padding(3, 0, 1, 0);
            lbGewicht.Name = "lbGewicht";
            lbGewicht.Size = new Size(105, 15);
            lbGewicht.TabIndex = 7;
            lbGewicht.Text = "Aufnahmegewicht";
            toolTip.SetToolTip(lbGewicht, "Aufnahmegewicht in Gramm");

            // lbVersNr
            lbVersNr.AutoSize = true;
            lbVersNr.Font = new Font("Arial", 9F);
            lbVersNr.Location = new Point(4, 20);
            lbVersNr.Margin = new Padding(3, 0, 1, 0);
            lbVersNr.Name = "lbVersNr";
            lbVersNr.Size = new Size(73, 15);
            lbVersNr.TabIndex = 9;
            lbVersNr.Text = "Vers. Nr. / ID";

            // cbGeschlecht
            cbGeschlecht.BackColor = SystemColors.Window;
            cbGeschlecht.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGeschlecht.DropDownWidth = 80;
            cbGeschlecht.FlatStyle = FlatStyle.Popup;
            cbGeschlecht.Font = new Font("Arial", 9F);
            cbGeschlecht.FormattingEnabled = true;
            cbGeschlecht.Location = new Point(113, 64);
            cbGeschlecht.Margin = new Padding(3, 0, 3, 3);
            cbGeschlecht.Name = "cbGeschlecht";
            cbGeschlecht.Size = new Size(90, 23);
            cbGeschlecht.TabIndex = 5;

            // tbVersID
            tbVersID.BackColor = SystemColors.Window;
            tbVersID.BorderStyle = BorderStyle.FixedSingle;
            tbVersID.Font = new Font("Arial", 9F);
            tbVersID.Location = new Point(242, 18);
            tbVersID.Margin = new Padding(3, 0, 3, 3);
            tbVersID.MaxLength = 10;
            tbVersID.Name = "tbVersID";
            tbVersID.Size = new Size(126, 21);
            tbVersID.TabIndex = 2;

            // tbGewicht
            tbGewicht.BackColor = SystemColors.Window;
            tbGewicht.BorderStyle = BorderStyle.FixedSingle;
            tbGewicht.Font = new Font("Arial", 9F);
            tbGewicht.Location = new Point(113, 112);
            tbGewicht.Margin = new Padding(3, 0, 3, 3);
            tbGewicht.MaxLength = 6;
            tbGewicht.Name = "tbGewicht";
            tbGewicht.Size = new Size(90, 21);
            tbGewicht.TabIndex = 9;
            tbGewicht.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(tbGewicht, "Aufnahmegewicht in Gramm");
            tbGewicht.KeyPress += KeyPressNumericOnly;
            tbGewicht.Validated += tbGewicht_Validated;

            // lbGeschlecht
            lbGeschlecht.AutoSize = true;
            lbGeschlecht.Font = new Font("Arial", 9F);
            lbGeschlecht.Location = new Point(4, 66);
            lbGeschlecht.Margin = new Padding(3, 0, 1, 0);
            lbGeschlecht.Name = "lbGeschlecht";
            lbGeschlecht.Size = new Size(69, 15);
            lbGeschlecht.TabIndex = 10;
            lbGeschlecht.Text = "Geschlecht";

            // tbNachname
            tbNachname.BackColor = SystemColors.Window;
            tbNachname.BorderStyle = BorderStyle.FixedSingle;
            tbNachname.Font = new Font("Arial", 9F);
            tbNachname.Location = new Point(242, 41);
            tbNachname.Margin = new Padding(3, 0, 3, 3);
            tbNachname.MaxLength = 47;
            tbNachname.Name = "tbNachname";
            tbNachname.Size = new Size(126, 21);
            tbNachname.TabIndex = 4;

            // tbVorname
            tbVorname.BackColor = SystemColors.Window;
            tbVorname.BorderStyle = BorderStyle.FixedSingle;
            tbVorname.Font = new Font("Arial", 9F);
            tbVorname.Location = new Point(113, 41);
            tbVorname.Margin = new Padding(3, 0, 3, 3);
            tbVorname.MaxLength = 30;
            tbVorname.Name = "tbVorname";
            tbVorname.Size = new Size(126, 21);
            tbVorname.TabIndex = 3;

            // lbVorNachname
            lbVorNachname.AutoSize = true;
            lbVorNachname.Font = new Font("Arial", 9F);
            lbVorNachname.Location = new Point(4, 43);
            lbVorNachname.Margin = new Padding(3, 0, 1, 0);
            lbVorNachname.Name = "lbVorNachname";
            lbVorNachname.Size = new Size(98, 15);
            lbVorNachname.TabIndex = 2;
            lbVorNachname.Text = "Vor- / Nachname";

            // lbAlterJahre
            lbAlterJahre.AutoSize = true;
            lbAlterJahre.Font = new Font("Arial", 9F);
            lbAlterJahre.Location = new Point(209, 91);
            lbAlterJahre.Margin = new Padding(3, 0, 1, 0);
            lbAlterJahre.Name = "lbAlterJahre";
            lbAlterJahre.Size = new Size(65, 15);
            lbAlterJahre.TabIndex = 9;
            lbAlterJahre.Text = "Alter Jahre";

            // lbGeburtsdatum
            lbGeburtsdatum.AutoSize = true;
            lbGeburtsdatum.Font = new Font("Arial", 9F);
            lbGeburtsdatum.Location = new Point(4, 91);
            lbGeburtsdatum.Margin = new Padding(3, 0, 1, 0);
            lbGeburtsdatum.Name = "lbGeburtsdatum";
            lbGeburtsdatum.Size = new Size(86, 15);
            lbGeburtsdatum.TabIndex = 3;
            lbGeburtsdatum.Text = "Geburtsdatum";

            // tbAlterTage
            tbAlterTage.BackColor = SystemColors.Window;
            tbAlterTage.BorderStyle = BorderStyle.FixedSingle;
            tbAlterTage.Font = new Font("Arial", 9F);
            tbAlterTage.Location = new Point(278, 112);
            tbAlterTage.Margin = new Padding(3, 0, 3, 3);
            tbAlterTage.MaxLength = 5;
            tbAlterTage.Name = "tbAlterTage";
            tbAlterTage.Size = new Size(90, 21);
            tbAlterTage.TabIndex = 10;
            tbAlterTage.TextAlign = HorizontalAlignment.Right;
            tbAlterTage.KeyPress += KeyPressNumericOnly;
            tbAlterTage.Validated += tbAlterTage_Validated;

            // gbFalldaten
            gbFalldaten.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbFalldaten.Controls.Add(lbEntlWochentag);
            gbFalldaten.Controls.Add(lbAufdatWochentag);
            gbFalldaten.Controls.Add(tbEntlWochentag);
            gbFalldaten.Controls.Add(tbAufdatWochentag);
            gbFalldaten.Controls.Add(pBeatmung);
            gbFalldaten.Controls.Add(cbBeatmung);
            gbFalldaten.Controls.Add(tbTobNachMd);
            gbFalldaten.Controls.Add(lbTobNachMd);
            gbFalldaten.Controls.Add(pbDuplikat);
            gbFalldaten.Controls.Add(tbEntlassdatum);
            gbFalldaten.Controls.Add(tbAufnahmedatum);
            gbFalldaten.Controls.Add(btnWeitereDaten);
            gbFalldaten.Controls.Add(checkBoxVF);
            gbFalldaten.Controls.Add(tbVerlegendesKH);
            gbFalldaten.Controls.Add(lbIKVerlKH);
            gbFalldaten.Controls.Add(cbAGR34);
            gbFalldaten.Controls.Add(lbBeatmung);
            gbFalldaten.Controls.Add(cbAbRechArt);
            gbFalldaten.Controls.Add(lbAbrechnungsart);
            gbFalldaten.Controls.Add(lbEinweisung);
            gbFalldaten.Controls.Add(cbEinweisung);
            gbFalldaten.Controls.Add(cbAAN);
            gbFalldaten.Controls.Add(cbTagesfall);
            gbFalldaten.Controls.Add(lbAAN);
            gbFalldaten.Controls.Add(cbFTYP);
            gbFalldaten.Controls.Add(lbFTYP);
            gbFalldaten.Controls.Add(lbAGR);
            gbFalldaten.Controls.Add(lbEGR);
            gbFalldaten.Controls.Add(tbTobVorMd);
            gbFalldaten.Controls.Add(cbAGR12);
            gbFalldaten.Controls.Add(tbVerweildauer);
            gbFalldaten.Controls.Add(cbEGR);
            gbFalldaten.Controls.Add(lbTobVorMd);
            gbFalldaten.Controls.Add(lbVerweildauer);
            gbFalldaten.Controls.Add(lbEntlassung);
            gbFalldaten.Controls.Add(lbAufnahme);
            gbFalldaten.Controls.Add(tbFallnummer);
            gbFalldaten.Controls.Add(lbFallnummer);
            gbFalldaten.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbFalldaten.Location = new Point(392, 28);
            gbFalldaten.Name = "gbFalldaten";
            gbFalldaten.Size = new Size(844, 164);
            gbFalldaten.TabIndex = 2;
            gbFalldaten.TabStop = false;
            gbFalldaten.Text = "Falldaten";

            // lbEntlWochentag
            lbEntlWochentag.BackColor = Color.Transparent;
            lbEntlWochentag.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbEntlWochentag.Location = new Point(240, 65);
            lbEntlWochentag.Name = "lbEntlWochentag";
            lbEntlWochentag.Size = new Size(29, 19);
            lbEntlWochentag.TabIndex = 46;

            // lbAufdatWochentag
            lbAufdatWochentag.BackColor = Color.Transparent;
            lbAufdatWochentag.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbAufdatWochentag.Location = new Point(240, 42);
            lbAufdatWochentag.Name = "lbAufdatWochentag";
            lbAufdatWochentag.Size = new Size(29, 19);
            lbAufdatWochentag.TabIndex = 45;

            // tbEntlWochentag
            tbEntlWochentag.BackColor = SystemColors.Window;
            tbEntlWochentag.BorderStyle = BorderStyle.FixedSingle;
            tbEntlWochentag.Enabled = false;
            tbEntlWochentag.Font = new Font("Arial", 9F);
            tbEntlWochentag.Location = new Point(239, 64);
            tbEntlWochentag.Margin = new Padding(0, 3, 3, 3);
            tbEntlWochentag.MaxLength = 3;
            tbEntlWochentag.Name = "tbEntlWochentag";
            tbEntlWochentag.ReadOnly = true;
            tbEntlWochentag.Size = new Size(31, 21);
            tbEntlWochentag.TabIndex = 44;
            tbEntlWochentag.TextAlign = HorizontalAlignment.Right;

            // tbAufdatWochentag
            tbAufdatWochentag.BackColor = SystemColors.Window;
            tbAufdatWochentag.BorderStyle = BorderStyle.FixedSingle;
            tbAufdatWochentag.Enabled = false;
            tbAufdatWochentag.Font = new Font("Arial", 9F);
            tbAufdatWochentag.Location = new Point(239, 41);
            tbAufdatWochentag.Margin = new Padding(0, 3, 3, 3);
            tbAufdatWochentag.MaxLength = 3;
            tbAufdatWochentag.Name = "tbAufdatWochentag";
            tbAufdatWochentag.ReadOnly = true;
            tbAufdatWochentag.Size = new Size(31, 21);
            tbAufdatWochentag.TabIndex = 43;
            tbAufdatWochentag.TextAlign = HorizontalAlignment.Right;

            // pBeatmung
            pBeatmung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pBeatmung.Font = Settings.Default.ArialStandard;
            pBeatmung.Location = new Point(719, 87);
            pBeatmung.Name = "pBeatmung";
            pBeatmung.Padding = new Padding(2);
            pBeatmung.Size = new Size(101, 23);
            pBeatmung.TabIndex = 27;

            // cbBeatmung
            cbBeatmung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbBeatmung.BackColor = SystemColors.Window;
            cbBeatmung.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBeatmung.DropDownWidth = 80;
            cbBeatmung.FlatStyle = FlatStyle.Popup;
            cbBeatmung.Font = new Font("Arial", 9F);
            cbBeatmung.ForeColor = SystemColors.InfoText;
            cbBeatmung.FormattingEnabled = true;
            cbBeatmung.ImeMode = ImeMode.NoControl;
            cbBeatmung.Location = new Point(719, 87);
            cbBeatmung.Margin = new Padding(3, 0, 3, 3);
            cbBeatmung.Name = "cbBeatmung";
            cbBeatmung.Size = new Size(119, 23);
            cbBeatmung.TabIndex = 42;
            cbBeatmung.TabStop = false;
            cbBeatmung.DropDown += MyComboBox_DropDown;
            cbBeatmung.SelectedIndexChanged += MyComboBox_SelectedIndexChanged;
            cbBeatmung.DropDownClosed += cbBeatmung_DropDownClosed;
            cbBeatmung.Leave += MyComboBox_Leave;

            // tbTobNachMd
            tbTobNachMd.BackColor = SystemColors.Window;
            tbTobNachMd.BorderStyle = BorderStyle.FixedSingle;
            tbTobNachMd.Font = new Font("Arial", 9F);
            tbTobNachMd.Location = new Point(510, 112);
            tbTobNachMd.Margin = new Padding(3, 0, 3, 3);
            tbTobNachMd.MaxLength = 3;
            tbTobNachMd.Name = "tbTobNachMd";
            tbTobNachMd.Size = new Size(34, 21);
            tbTobNachMd.TabIndex = 23;
            tbTobNachMd.TextAlign = HorizontalAlignment.Right;
            tbTobNachMd.Validated += tbTOB_Validated;

            // lbTobNachMd
            lbTobNachMd.AutoSize = true;
            lbTobNachMd.Font = new Font("Arial", 9F);
            lbTobNachMd.Location = new Point(250, 114);
            lbTobNachMd.Margin = new Padding(3, 0, 0, 0);
            lbTobNachMd.Name = "lbTobNachMd";
            lbTobNachMd.Size = new Size(258, 15);
            lbTobNachMd.TabIndex = 41;
            lbTobNachMd.Text = "Tage ohne Berechnung nach Kürzung des MD";

            // pbDuplikat
            pbDuplikat.Image = Resources.documents;
            pbDuplikat.Location = new Point(97, 20);
            pbDuplikat.Name = "pbDuplikat";
            pbDuplikat.Size = new Size(16, 16);
            pbDuplikat.TabIndex = 40;
            pbDuplikat.TabStop = false;
            toolTip.SetToolTip(pbDuplikat, "Duplikat von X");
            pbDuplikat.Visible = false;
            pbDuplikat.MouseDoubleClick += pbDuplikat_MouseDoubleClick;

            // tbEntlassdatum
            tbEntlassdatum.BackColor = SystemColors.Window;
            tbEntlassdatum.BorderStyle = BorderStyle.FixedSingle;
            tbEntlassdatum.Font = new Font("Arial", 9F);
            tbEntlassdatum.Location = new Point(119, 64);
            tbEntlassdatum.Margin = new Padding(3, 0, 3, 3);
            tbEntlassdatum.MaxLength = 16;
            tbEntlassdatum.Name = "tbEntlassdatum";
            tbEntlassdatum.Size = new Size(117, 21);
            tbEntlassdatum.TabIndex = 14;
            tbEntlassdatum.KeyPress += tbEntlassdatum_KeyPress;
            tbEntlassdatum.Validating += tbEntlassdatum_Validating;

            // tbAufnahmedatum
            tbAufnahmedatum.BackColor = SystemColors.Window;
            tbAufnahmedatum.BorderStyle = BorderStyle.FixedSingle;
            tbAufnahmedatum.Font = new Font("Arial", 9F);
            tbAufnahmedatum.Location = new Point(119, 41);
            tbAufnahmedatum.Margin = new Padding(3, 0, 3, 3);
            tbAufnahmedatum.MaxLength = 16;
            tbAufnahmedatum.Name = "tbAufnahmedatum";
            tbAufnahmedatum.Size = new Size(117, 21);
            tbAufnahmedatum.TabIndex = 13;
            tbAufnahmedatum.KeyPress += tbAufnahmedatum_KeyPress;
            tbAufnahmedatum.Validating += tbAufnahmedatum_Validating;

            // btnWeitereDaten
            btnWeitereDaten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnWeitereDaten.BackColor = SystemColors.ControlLight;
            btnWeitereDaten.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
            btnWeitereDaten.FlatAppearance.MouseDownBackColor = SystemColors.GradientActiveCaption;
            btnWeitereDaten.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
            btnWeitereDaten.FlatStyle = FlatStyle.Flat;
            btnWeitereDaten.Font = new Font("Arial", 9F);
            btnWeitereDaten.Location = new Point(718, 136);
            btnWeitereDaten.Margin = new Padding(3, 0, 3, 3);
            btnWeitereDaten.Name = "btnWeitereDaten";
            btnWeitereDaten.Size = new Size(119, 22);
            btnWeitereDaten.TabIndex = 29;
            btnWeitereDaten.Text = "Weitere Falldaten";
            btnWeitereDaten.UseVisualStyleBackColor = false;
            btnWeitereDaten.Click += OpenWeitereFalldaten;

            // checkBoxVF
            checkBoxVF.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxVF.FlatAppearance.BorderSize = 0;
            checkBoxVF.FlatAppearance.CheckedBackColor = Color.Transparent;
            checkBoxVF.FlatAppearance.MouseDownBackColor = Color.Transparent;
            checkBoxVF.FlatAppearance.MouseOverBackColor = Color.Transparent;
            checkBoxVF.FlatStyle = FlatStyle.Flat;
            checkBoxVF.Font = new Font("Arial", 9F);
            checkBoxVF.Location = new Point(552, 89);
            checkBoxVF.Name = "checkBoxVF";
            checkBoxVF.Size = new Size(80, 21);
            checkBoxVF.TabIndex = 25;
            checkBoxVF.Text = "Verlegefall";
            checkBoxVF.UseVisualStyleBackColor = true;
            checkBoxVF.CheckedChanged += checkBoxVF_CheckedChanged;

            // tbVerlegendesKH
            tbVerlegendesKH.BackColor = SystemColors.Window;
            tbVerlegendesKH.BorderStyle = BorderStyle.FixedSingle;
            tbVerlegendesKH.Font = new Font("Arial", 9F);
            tbVerlegendesKH.Location = new Point(119, 110);
            tbVerlegendesKH.Margin = new Padding(3, 0, 3, 3);
            tbVerlegendesKH.MaxLength = 9;
            tbVerlegendesKH.Name = "tbVerlegendesKH";
            tbVerlegendesKH.Size = new Size(117, 21);
            tbVerlegendesKH.TabIndex = 16;
            tbVerlegendesKH.KeyPress += KeyPressNumericOnly;

            // lbIKVerlKH
            lbIKVerlKH.AutoSize = true;
            lbIKVerlKH.Font = new Font("Arial", 9F);
            lbIKVerlKH.Location = new Point(6, 112);
            lbIKVerlKH.Margin = new Padding(3, 0, 1, 0);
            lbIKVerlKH.Name = "lbIKVerlKH";
            lbIKVerlKH.Size = new Size(109, 15);
            lbIKVerlKH.TabIndex = 35;
            lbIKVerlKH.Text = "IK verlegendes KH";

            // cbAGR34
            cbAGR34.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbAGR34.BackColor = SystemColors.Window;
            cbAGR34.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAGR34.DropDownWidth = 680;
            cbAGR34.FlatStyle = FlatStyle.Popup;
            cbAGR34.Font = new Font("Arial", 9F);
            cbAGR34.FormattingEnabled = true;
            cbAGR34.ImeMode = ImeMode.NoControl;
            cbAGR34.Location = new Point(576, 15);
            cbAGR34.Name = "cbAGR34";
            cbAGR34.Size = new Size(262, 23);
            cbAGR34.TabIndex = 19;
            cbAGR34.Resize += cbAGR34_Resize;

            // lbBeatmung
            lbBeatmung.AutoSize = true;
            lbBeatmung.Font = new Font("Arial", 9F);
            lbBeatmung.Location = new Point(644, 91);
            lbBeatmung.Margin = new Padding(0);
            lbBeatmung.Name = "lbBeatmung";
            lbBeatmung.Size = new Size(64, 15);
            lbBeatmung.TabIndex = 0;
            lbBeatmung.Text = "Beatmung";

            // cbAbRechArt
            cbAbRechArt.BackColor = SystemColors.Window;
            cbAbRechArt.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAbRechArt.FlatStyle = FlatStyle.Popup;
            cbAbRechArt.Font = new Font("Arial", 9F);
            cbAbRechArt.FormattingEnabled = true;
            cbAbRechArt.Location = new Point(119, 135);
            cbAbRechArt.Margin = new Padding(3, 0, 3, 3);
            cbAbRechArt.Name = "cbAbRechArt";
            cbAbRechArt.Size = new Size(117, 23);
            cbAbRechArt.TabIndex = 17;
            cbAbRechArt.Visible = false;
            cbAbRechArt.SelectedIndexChanged += cbAbRechArt_SelectedIndexChanged;
            cbAbRechArt.SelectedValueChanged += cbAbRechArt_SelectedValueChanged;

            // lbAbrechnungsart
            lbAbrechnungsart.AutoSize = true;
            lbAbrechnungsart.Font = new Font("Arial", 9F);
            lbAbrechnungsart.Location = new Point(6, 137);
            lbAbrechnungsart.Margin = new Padding(3, 0, 1, 0);
            lbAbrechnungsart.Name = "lbAbrechnungsart";
            lbAbrechnungsart.Size = new Size(94, 15);
            lbAbrechnungsart.TabIndex = 12;
            lbAbrechnungsart.Text = "Abrechnungsart";
            lbAbrechnungsart.Visible = false;

            // lbEinweisung
            lbEinweisung.AutoSize = true;
            lbEinweisung.Font = new Font("Arial", 9F);
            lbEinweisung.Location = new Point(644, 114);
            lbEinweisung.Margin = new Padding(0);
            lbEinweisung.Name = "lbEinweisung";
            lbEinweisung.Size = new Size(72, 15);
            lbEinweisung.TabIndex = 0;
            lbEinweisung.Text = "Einweisung";

            // cbEinweisung
            cbEinweisung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbEinweisung.BackColor = SystemColors.Window;
            cbEinweisung.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEinweisung.DropDownWidth = 80;
            cbEinweisung.FlatStyle = FlatStyle.Popup;
            cbEinweisung.Font = new Font("Arial", 9F);
            cbEinweisung.ForeColor = SystemColors.InfoText;
            cbEinweisung.FormattingEnabled = true;
            cbEinweisung.ImeMode = ImeMode.NoControl;
            cbEinweisung.Location = new Point(719, 111);
            cbEinweisung.Margin = new Padding(3, 0, 3, 3);
            cbEinweisung.Name = "cbEinweisung";
            cbEinweisung.Size = new Size(119, 23);
            cbEinweisung.TabIndex = 28;

            // cbAAN
            cbAAN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbAAN.BackColor = SystemColors.Window;
            cbAAN.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAAN.DropDownWidth = 350;
            cbAAN.FlatStyle = FlatStyle.Popup;
            cbAAN.Font = new Font("Arial", 9F);
            cbAAN.FormattingEnabled = true;
            cbAAN.Location = new Point(311, 39);
            cbAAN.Margin = new Padding(3, 0, 3, 3);
            cbAAN.Name = "cbAAN";
            cbAAN.Size = new Size(527, 23);
            cbAAN.TabIndex = 20;

            // cbTagesfall
            cbTagesfall.BackColor = SystemColors.Control;
            cbTagesfall.CheckAlign = ContentAlignment.MiddleRight;
            cbTagesfall.FlatAppearance.BorderSize = 0;
            cbTagesfall.FlatStyle = FlatStyle.Flat;
            cbTagesfall.Font = new Font("Arial", 9F);
            cbTagesfall.Location = new Point(552, 112);
            cbTagesfall.Name = "cbTagesfall";
            cbTagesfall.Size = new Size(80, 21);
            cbTagesfall.TabIndex = 26;
            cbTagesfall.Text = "Tagesfall";
            cbTagesfall.UseVisualStyleBackColor = true;
            cbTagesfall.Visible = false;
            cbTagesfall.CheckedChanged += cbTagesfall_CheckedChanged;

            // lbAAN
            lbAAN.AutoSize = true;
            lbAAN.Font = new Font("Arial", 9F);
            lbAAN.Location = new Point(276, 43);
            lbAAN.Name = "lbAAN";
            lbAAN.Size = new Size(30, 15);
            lbAAN.TabIndex = 16;
            lbAAN.Text = "AAN";

            // cbFTYP
            cbFTYP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbFTYP.BackColor = SystemColors.Window;
            cbFTYP.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFTYP.DropDownWidth = 465;
            cbFTYP.FlatStyle = FlatStyle.Popup;
            cbFTYP.Font = new Font("Arial", 9F);
            cbFTYP.FormattingEnabled = true;
        }
    }
}
