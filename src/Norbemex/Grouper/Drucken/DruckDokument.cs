/*
 * Lays out and draws a multi-page case report for a PrintDocument, shown in a maximized preview
 * dialog from which the user can also print. Each PrintPage call fills exactly one page: a header,
 * then blocks in a fixed order, each moving one top offset forward and asking HatMehrereSeiten
 * whether its next piece still fits. A block that overflows returns NeueSeite and leaves its row
 * index and drawn flags in fields, so the next call resumes at that point. Passing null instead of
 * the event args lays pages out without drawing, which is how pages before a chosen print range
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Norbemex.Grouper.Datentypen;
using static Norbemex.Grouper.Datentypen.Pinsel.Dokument;
using static Norbemex.Grouper.Datentypen.Pinsel.Kopfzeile;
using static Norbemex.Grouper.Datentypen.Stifte;
using Norbemex.Grouper.Properties;
using static Norbemex.Grouper.Positionen.Positionen;
using Dokument = Norbemex.Grouper.Datentypen.Pinsel.Dokument;
using Tabelle = Norbemex.Grouper.Datentypen.Pinsel.Tabelle;

namespace Norbemex.Grouper.Drucken
{
    /// <summary>
    /// Das Dokument enthält alle Informationen die Bestandteil einer Druckvorlage sind.
    /// </summary>
    public class DruckDokument : Form
    {

        #region Felder

        /// <summary>
        /// Becomes true once the alternative DRG section title and its rule are on paper, so a
        /// table continued on a later page starts directly with its column header. Every title flag
        /// of this kind is cleared only by WerteZuruecksetzen.
        /// </summary>
        private bool _alternativeDrgUeberschriftGezeichnet;
        /// <summary>
        /// Index of the next alternative DRG row to draw. It survives between PrintPage calls, so a
        /// list cut by a page break continues with that same row, and it equals the list count once
        /// the block is finished.
        /// </summary>
        private int _altDrgPosition;
        /// <summary>
        /// Index of the invoice being worked on inside the CoCheckPlus results. It is separate from
        /// _rechnungsPosition, which drives the plain invoice table in RechnungenZeichnen.
        /// </summary>
        private int _rechnungPosition;
        /// <summary>
        /// Row indexes inside the current CoCheckPlus invoice, one for the error table and one for
        /// the fee table. ResetGezeichnet sets both back to 0 when the invoice index changes.
        /// </summary>
        private int _prueffehlerPosition;
        private int _pruefentgeltPosition;
        /// <summary>
        /// Holds the invoice index that the per-invoice CoCheckPlus flags belong to.
        /// ResetGezeichnet compares it with _rechnungPosition to find out whether a new invoice has
        /// started.
        /// </summary>
        private int _gezeichnetRechnungPosition;
        /// <summary>
        /// The CoCheckPlus title flag and the four per-invoice flags that follow record which parts
        /// of the current invoice are done: number line, date and result line, error table, and fee
        /// table with sums. After a page break, drawing resumes at the first part that is not done.
        /// </summary>
        private bool _coCheckPlusUeberschriftGezeichnet;
        private bool _rechnungsnummerGezeichnet;
        private bool _pruefdatumGezeichnet;
        private bool _prueffehlerGezeichnet;
        private bool _pruefentgeltGezeichnet;
        /// <summary>
        /// Running totals of quantity times unit price over the fee rows of the current invoice,
        /// one for the invoice side and one for the check module side. They are printed in the sums
        /// row and zeroed by ResetGezeichnet when a new invoice starts.
        /// </summary>
        private double _gesamtBetragRechnung;
        private double _gesamtBetragPruefmodul;
        /// <summary>
        /// Title flag and row index of the plain CoCheck table, which is drawn only when the plus
        /// variant is off.
        /// </summary>
        private bool _coCheckUeberschriftGezeichnet;
        private int _coCheckPosition;
        /// <summary>
        /// Next diagnosis row to draw. The diagnosis block has no title flag, because its title is
        /// tied to page one instead.
        /// </summary>
        private int _icdPosition;
        /// <summary>
        /// Content of every block; the five readonly switches below come from the constructor and
        /// decide which blocks and which table columns appear.
        /// </summary>
        private readonly DruckStruktur _daten;
        private readonly bool _isGrouper;
        private readonly bool _isCoCheck;
        private readonly bool _doMorbi;
        private readonly bool _isPlus;
        private readonly bool _isKT;
        /// <summary>
        /// Number of the page currently being laid out, starting at 1. HatMehrereSeiten increments
        /// it on every overflow, and both the page-one-only blocks and the page-range logic in
        /// PrintPage read it.
        /// </summary>
        private int _seitenAnzahl;
        /// <summary>
        /// Container released in Dispose. The preview dialog, the PrintDocument and the print
        /// dialog below are created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private PrintPreviewDialog druckenPreviewDialog;
        private PrintDocument druckenDokument;
        private PrintDialog druckenDialog;
        /// <summary>
        /// Next row of the invoice table drawn by RechnungenZeichnen, together with that block's
        /// title flag.
        /// </summary>
        private int _rechnungsPosition;
        private bool _rechnungenUeberschriftGezeichnet;
        /// <summary>
        /// Next row of the fee table drawn by EntgelteZeichnen, together with that block's title
        /// flag.
        /// </summary>
        private int _entPosition;
        private bool _entgelteUeberschriftGezeichnet;
        /// <summary>
        /// The department block draws its title and three two-column info lines once each, tracked
        /// by these flags, before its table starts at _fabPosition.
        /// </summary>
        private int _fabPosition;
        private bool _fabUeberschriftGezeichnet;
        private bool _fabVorstationaerGezeichnet;
        private bool _fabNachstationaerGezeichnet;
        private bool _fabFallzusammenGezeichnet;
        /// <summary>
        /// Flags for the three extra info lines that only the plus variant draws in the department
        /// block. _anzahlDialysen is a done flag like the others, not a count.
        /// </summary>
        private bool _ikAufnahmeGezeichnet;
        private bool _entbindungstagGezeichnet;
        private bool _anzahlDialysen;
        /// <summary>
        /// The Morbi RSA block has a title, five summary rows and an HMG list, each tracked by its
        /// own flag, so a page break resumes at the first part that is not finished.
        /// </summary>
        private bool _morbiUeberschriftGezeichnet;
        private bool _morbiGesamtsummeGezeichnet;
        private bool _morbiAltersUndGeschlechtgruppenGezeichnet;
        private bool _morbiErwerbsminderungsgruppeGezeichnet;
        private bool _morbiAusgleichbetragGezeichnet;
        private bool _morbiMorbiditaetsgruppenGezeichnet;
        private bool _morbiHmgsGezeichnet;
        /// <summary>
        /// Next HMG entry to draw in the Morbi RSA list.
        /// </summary>
        private int _morbiHmgPosition;
        /// <summary>
        /// Next procedure row, plus the flag for the rule and OPS version line that open the
        /// procedure part.
        /// </summary>
        private int _opsPosition;
        private bool _opsVersionGezeichnet;

        #endregion

        #region Konstanten

        /// <summary>
        /// Gibt an, ob ein Block auf der selben oder auf einer neuen Seite gezeichnet wird.
        /// </summary>
        private enum EnumDrucken
        {
            /// <summary>
            /// Ein Wert, der anzeigt, dass ein Block vollkommen auf eine neue Seite verschoben wird.
            /// </summary>
            NeueSeite,

            /// <summary>
            /// Ein Wert, der anzeigt, dass ein Block bereits (teilweise) auf eine Seite geschrieben wurde.
            /// </summary>
            SelbeSeite
        }

        /// <summary>
        /// Hier werden die verschiedenen Einstellungen, die Texte betreffen, als Feld hinterlegt.
        /// </summary>
        private enum EnumTextArt
        {
            #region Allgemeines

            /// <summary>
            /// Mit diesem Wert wird die Schrift für eine Überschrift hinterlegt.
            /// </summary>
            Ueberschrift,

            /// <summary>
            /// Mit diesem Wert wird die Schrift für eine Bezeichnung hinterlegt.
            /// </summary>
            Bezeichnung,

            /// <summary>
            /// Mit diesem Wert wird die Schrift für die Bezeichnung innerhalb des Blockes Morbi RSA hinterlegt.
            /// </summary>
            BezeichnungMorbi,

            /// <summary>
            /// Die Standardschriftart für einen Textinhalt.
            /// </summary>
            Textinhalt,

            /// <summary>
            /// Textinhalt, wobei der Textinhalt rechtsbündig ausgerichtet wird.
            /// </summary>
            TextinhaltRechts,

            /// <summary>
            /// Mit diesem Wert wird die Schrift für eine Textinhalt im Block Morbi RSA hinterlegt.
            /// </summary>
            TextinhaltMorbi,

            /// <summary>
            /// Mit diesem Wert wird die Schriftart textMorbiFett hinterlegt.
            /// </summary>
            TextinhaltMorbiFett,

            /// <summary>
            /// Standardschriftart von textMorbiRechts
            /// </summary>
            TextinhaltMorbiRechts,

            #endregion

            #region Kopfzeile

            /// <summary>
            /// Die Schriftart für die Kopfzeile wird als Eigenschaft hinterlegt.
            /// </summary>
            KopfZeileFett,

            /// <summary>
            /// Die Standardschriftart für die Kopfzeile.
            /// </summary>
            KopfZeile,

            #endregion

            #region Tabelle

            /// <summary>
            /// Die Schriftart und Hintergrund für den Tabellenkopf.
            /// </summary>
            TabellenKopf,

            /// <summary>
            /// Tabellenkopf, Textausrichtung in die Mitte.
            /// </summary>
            TabellenKopfMitte,

            /// <summary>
            /// Tabellenkopf, Textausrichtung rechts.
            /// </summary>
            TabellenKopfRechts,

            /// <summary>
            /// Die Daten der Tabelle in fetter Schrift.
            /// </summary>
            TabelleFett,

            /// <summary>
            /// Fette Daten der Tabelle, zentriert.
            /// </summary>
            TabelleFettMitte,

            /// <summary>
            /// Fette Daten der Tabelle, rechtsbündig.
            /// </summary>
            TabelleFettRechts,

            /// <summary>
            /// Tabellendaten normal.
            /// </summary>
            TabelleNormal,

            /// <summary>
            /// Die Daten zentriert und in normaler Schrift in der Tabelle.
            /// </summary>
            TabelleNormalMitte,

            /// <summary>
            /// Die Standardschriftart die Spalte der Tabelle rechtsbündig.
            /// </summary>
            TabelleNormalRechts,

            #endregion

            #region Prozeduren

            /// <summary>
            /// Normale Daten in der Tabelle des DruckArgs, die zentriert angezeigt werden sollen.
            /// </summary>
            OpDatum
            #endregion
        }

        #endregion

        #region Methoden

        #region Alternative DRG Ergebnisse

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog, 
        /// der die Informationen enthält, die in dem Block Alternative DRG Ergebnisse angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller 
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs der den DrawString ausführt.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <returns>
        /// Ein Wert der von dem Enum EnumDrucken stammt, um zu prüfen ob der Block auf der selben
        /// oder einer neuen Seite im Dokument landet.
        /// </returns>
        private EnumDrucken AlternativeDrgErgebnisseZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // Measuring uses a Graphics created from this form rather than the printer's Graphics.
            // It is created on every call, including layout-only passes where e is null.
            Graphics graphics = CreateGraphics();

            // Runs first on each call, before any rectangle of this helper is set for the current
            // page.
            AlternativeDrgPos.ResetPositions();

            // An empty list ends the block at once, without a title and without using page space.
            // SelbeSeite tells the caller to continue with the next block.
            if (_daten.AlternativeDrg.Liste.Count == 0)
            {
                return EnumDrucken.SelbeSeite;
            }

            // Before the title, only the height of one title line has to fit. On overflow,
            // HatMehrereSeiten has already counted the new page and set HasMorePages, so the
            // method only needs to return.
            if (HatMehrereSeiten(tmpAbstandOben, 
                Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title, rule and gaps take title font height + 3 + 3. For example, a title font
            // 19 units high moves the offset by 25.
            if (!_alternativeDrgUeberschriftGezeichnet)
            {
                ZeichneFeld("Alternative DRG Ergebnisse", 
                    DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, 
                    e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _alternativeDrgUeberschriftGezeichnet = true;
            }

            // Reserve for the column header plus one data row: column font height + 10 + normal
            // row font height, for example 15 + 10 + 14 = 39. A header therefore never ends up
            // alone at the bottom of a page.
            int hoeheUeberschrift = Tabelle.Spalten.Schrift.Height + 10 + Tabelle.ReiheNormal.Schrift.Height;

            if (HatMehrereSeiten(tmpAbstandOben, hoeheUeberschrift, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // Checked only after the room check. When every row has already been printed, the
            // method returns without drawing the header again.
            if (_altDrgPosition == _daten.AlternativeDrg.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            // This code runs on every call while rows remain, so the column header is repeated at
            // the top of each page the table continues on.
            AlternativeDrgPos.SetBereichKopfzeile(tmpAbstandOben, graphics);

            ZeichneTabelle("MDC", AlternativeDrgPos.BereichSpalteMdc, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("DRG", AlternativeDrgPos.BereichSpalteDrg, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Bezeichnung", AlternativeDrgPos.BereichSpalteBezeichnung, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("HDG", AlternativeDrgPos.BereichSpalteHdg, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Diagnosen", AlternativeDrgPos.BereichSpalteIcd, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Prozeduren", AlternativeDrgPos.BereichSpalteOps, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("PCCL", AlternativeDrgPos.BereichSpaltePccl, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("KGW", AlternativeDrgPos.BereichSpalteKgw, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("KGW Pflege", AlternativeDrgPos.BereichSpalteKgwPflege, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("VWD", AlternativeDrgPos.BereichSpalteVwd, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Betrag", AlternativeDrgPos.BereichSpalteBetrag, EnumTextArt.TabellenKopfRechts, e);

            // The offset moves by the label font height + 10 after the header; it does not use a
            // measured header height.
            tmpAbstandOben += Dokument.Bezeichnung.Schrift.Height + 10;

            while (_altDrgPosition < _daten.AlternativeDrg.Liste.Count)
            {
                // Only one label line has to fit before a row is started. The actual row height is
                // known only after SetBereiche has run for this row.
                if (HatMehrereSeiten(tmpAbstandOben, 
                    Dokument.Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Receives the offset by reference together with the texts whose length can vary.
                // GroessteHoehe, used further down for the step to the next row, comes from this
                // helper.
                AlternativeDrgPos.SetBereiche(ref tmpAbstandOben, _daten.AlternativeDrg.Liste[_altDrgPosition].Bezeichnung,
                    _daten.AlternativeDrg.Liste[_altDrgPosition].Nebendiagnosen, 
                    _daten.AlternativeDrg.Liste[_altDrgPosition].Prozeduren,
                    _daten.AlternativeDrg.Liste[_altDrgPosition].Betrag, 
                    Tabelle.ReiheNormal.Schrift, 
                    graphics);

                // ZeichneTabelle casts every value to string, so each of these properties must
                // hold a string or null.
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Mdc, AlternativeDrgPos.BereichSpalteMdc, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Drg, AlternativeDrgPos.BereichSpalteDrg, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Bezeichnung, AlternativeDrgPos.BereichSpalteBezeichnung,
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Hauptdiagnose, AlternativeDrgPos.BereichSpalteHdg,
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Nebendiagnosen, AlternativeDrgPos.BereichSpalteIcd,
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Prozeduren, AlternativeDrgPos.BereichSpalteOps, 
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Pccl, AlternativeDrgPos.BereichSpaltePccl, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Kostengewicht,
                    AlternativeDrgPos.BereichSpalteKgw, EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].KostengewichtPflege,
                    AlternativeDrgPos.BereichSpalteKgwPflege, EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Verweildauer, AlternativeDrgPos.BereichSpalteVwd, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.AlternativeDrg.Liste[_altDrgPosition].Betrag, AlternativeDrgPos.BereichSpalteBetrag, 
                    EnumTextArt.TabelleNormalRechts, e);

                // Rows are separated by 5 units and the last row by 10, which leaves a wider gap
                // before the next block. For example, GroessteHoehe 28 gives +33 between rows and
                // +38 after the last one.
                if (_altDrgPosition != _daten.AlternativeDrg.Liste.Count - 1)
                {
                    tmpAbstandOben += AlternativeDrgPos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += AlternativeDrgPos.GroessteHoehe + 10;
                }

                // The index is incremented only after the row is drawn, so an overflow found
                // before drawing retries the same row on the next page.
                _altDrgPosition++;
            }

            return EnumDrucken.SelbeSeite;

        }

        #endregion

        #region CoCheckPlus

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block CoCheckPlus angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <returns>Ein Wert, der anzeigt ob der Block auf der selben Seite gezeichnet wurde.</returns>
        private EnumDrucken CoCheckPlusZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics used only for measuring texts in the CoCheckPlus layout calls below.
            Graphics graphics = CreateGraphics();

            CoCheckPos.ResetPositions();

            // Without any check result the block is skipped entirely and leaves no title behind.
            if (_daten.CoCheckPlus.Liste.Count == 0)
            {
                return EnumDrucken.SelbeSeite;
            }

            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title reads "Prüfergebnisse" and is drawn only once, even when the invoices run
            // over several pages.
            if (!_coCheckPlusUeberschriftGezeichnet)
            {
                ZeichneFeld("Prüfergebnisse", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _coCheckPlusUeberschriftGezeichnet = true;
            }

            // Outer loop over the invoices. The index survives page breaks, so an invoice that was
            // cut off is resumed rather than started again.
            while (_rechnungPosition < _daten.CoCheckPlus.Liste.Count)
            {
                // Clears the per-invoice flags, indexes and totals only when this invoice index
                // differs from the one they were last set for. On a resume after a page break
                // nothing is reset.
                ResetGezeichnet();

                // Invoices with no check errors are skipped completely, including their fee rows
                // and their sums row.
                if (_daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler.Count != 0)
                {
                    if (!_rechnungsnummerGezeichnet)
                    {
                        // Bezeichnung and Textinhalt without a prefix resolve through the using
                        // static directive to the same Dokument styles as Dokument.Bezeichnung.
                        if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // Both info lines are laid out with the measuring text "Prüffehler:",
                        // which is drawn later as the caption of the error table.
                        CoCheckPlusPos.SetBereiche(tmpAbstandOben, "Prüffehler:", graphics);


                        ZeichneFeld("Rech. Nr.: ", CoCheckPlusPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);

                        ZeichneFeld(_daten.CoCheckPlus.Liste[_rechnungPosition].RecNr,
                            CoCheckPlusPos.BereichTextLinks, EnumTextArt.Textinhalt, e);

                        // The number line takes one label height + 3. Its flag is set right after,
                        // so a break before the date line does not repeat it.
                        tmpAbstandOben += Bezeichnung.Schrift.Height + 3;
                        _rechnungsnummerGezeichnet = true;
                    }


                    if (!_pruefdatumGezeichnet)
                    {
                        if (HatMehrereSeiten(tmpAbstandOben,
                            Bezeichnung.Schrift.Height, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // The date line has two pairs: check date on the left and check result on
                        // the right, in the rectangles set just before.
                        CoCheckPlusPos.SetBereiche(tmpAbstandOben, "Prüffehler:", graphics);

                        ZeichneFeld("Prüfdatum: ", CoCheckPlusPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);

                        ZeichneFeld(_daten.CoCheckPlus.Liste[_rechnungPosition].Pruefdatum,
                            CoCheckPlusPos.BereichTextLinks, EnumTextArt.Textinhalt, e);

                        ZeichneFeld("Prüfergebnis: ", CoCheckPlusPos.BereichBezeichnungRechts,
                            EnumTextArt.Bezeichnung, e);

                        ZeichneFeld(_daten.CoCheckPlus.Liste[_rechnungPosition].PruefErgebnis,
                            CoCheckPlusPos.BereichTextRechts, EnumTextArt.Textinhalt, e);

                        // The date line is followed by a larger gap of 5 before the error section.
                        tmpAbstandOben += Bezeichnung.Schrift.Height + 5;
                        _pruefdatumGezeichnet = true;
                    }


                    // The error section consists of a caption row, a column header and the error
                    // rows. It is marked done only after all of them are drawn.
                    if (!_prueffehlerGezeichnet)
                    {
                        if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // The caption row is laid out separately from the column header that
                        // follows it.
                        CoCheckPlusPos.SetBereichKopfzeilePrueffehlerInfo(tmpAbstandOben, graphics);

                        ZeichneTabelle("Prüffehler:", CoCheckPlusPos.BereichSpaltePrueffehler,
                            EnumTextArt.TabellenKopf, e);

                        tmpAbstandOben += Bezeichnung.Schrift.Height + 4;

                        // Reserve for the column header and one row. The header height is measured
                        // with TextRenderer for the text "Fehlercode" instead of being taken from
                        // the font height.
                        int hoeheKopfzeilePrueffehler = TextRenderer.MeasureText("Fehlercode",
                            Tabelle.Spalten.Schrift).Height + 10 + Tabelle.ReiheNormal.Schrift.Height;

                        if (HatMehrereSeiten(tmpAbstandOben, hoeheKopfzeilePrueffehler, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // The column rectangles are set at the new offset, below the caption row.
                        CoCheckPlusPos.SetBereichKopfzeilePrueffehler(tmpAbstandOben, graphics);

                        ZeichneTabelle("Fehlercode", CoCheckPlusPos.BereichSpalteFehlercode, EnumTextArt.TabellenKopf,
                            e);

                        ZeichneTabelle("Fehlertext", CoCheckPlusPos.BereichSpalteFehlertext, EnumTextArt.TabellenKopf,
                            e);

                        ZeichneTabelle("Entgelt1", CoCheckPlusPos.BereichSpalteEntgelt1, EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle("Entgelt2", CoCheckPlusPos.BereichSpalteEntgelt2, EnumTextArt.TabellenKopf, e);

                        // After the header the offset moves by the label height + 10, as in the
                        // other tables.
                        tmpAbstandOben += Bezeichnung.Schrift.Height + 10;


                        // Resumes at _prueffehlerPosition, which is 0 for a new invoice and the
                        // first row not yet printed after a page break.
                        while (_prueffehlerPosition < _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler.Count)
                        {
                            if (HatMehrereSeiten(
                                tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                            {
                                return EnumDrucken.NeueSeite;
                            }

                            // Only the error text is passed for the layout, since it is the one
                            // column here that can vary in length.
                            CoCheckPlusPos.SetBereichePrueffehler(
                                tmpAbstandOben,
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler[_prueffehlerPosition].Text,
                                Tabelle.ReiheNormal.Schrift, graphics);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler[_prueffehlerPosition].Fehlercode,
                                CoCheckPlusPos.BereichSpalteFehlercode, EnumTextArt.TabelleNormal, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler[_prueffehlerPosition].Text,
                                CoCheckPlusPos.BereichSpalteFehlertext, EnumTextArt.TabelleNormal, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler[_prueffehlerPosition].Entgelt1,
                                CoCheckPlusPos.BereichSpalteEntgelt1, EnumTextArt.TabelleNormal, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler[_prueffehlerPosition].Entgelt2,
                                CoCheckPlusPos.BereichSpalteEntgelt2, EnumTextArt.TabelleNormal, e);

                            if (_prueffehlerPosition !=
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Prueffehler.Count - 1)
                            {
                                // The row height is rounded up before it is added to the int
                                // offset. For example, 17.2 becomes 18, giving +23 between rows
                                // and +28 after the last one.
                                tmpAbstandOben += (int)Math.Ceiling(CoCheckPlusPos.GroessteHoehe) + 5;
                            }
                            else
                            {
                                tmpAbstandOben += (int)Math.Ceiling(CoCheckPlusPos.GroessteHoehe) + 10;
                            }

                            // Incremented after the row is drawn, so a row is never counted before
                            // it is on paper.
                            _prueffehlerPosition++;
                        }

                        // Set only after the loop. A break inside the loop leaves it false, so the
                        // next page repeats the caption and column header before resuming at
                        // _prueffehlerPosition.
                        _prueffehlerGezeichnet = true;
                    }

                    // The fee section follows the same pattern: a caption row with group headings,
                    // a column header, the fee rows, and then a sums row.
                    if (!_pruefentgeltGezeichnet)
                    {
                        if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // The caption row also carries the group headings "Rechnung" and
                        // "Prüfmodul" above the two sets of quantity and amount columns.
                        CoCheckPlusPos.SetBereichKopfzeilePruefentgelteInfo(tmpAbstandOben, graphics);

                        ZeichneTabelle(
                            "Prüfentgelte:", CoCheckPlusPos.BereichSpaltePruefentgelte, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "Rechnung", CoCheckPlusPos.BereichSpalteRechnung, 
                            EnumTextArt.TabellenKopfMitte, e);

                        ZeichneTabelle(
                            "Prüfmodul", CoCheckPlusPos.BereichSpaltePruefmodul, 
                            EnumTextArt.TabellenKopfMitte, e);

                        tmpAbstandOben += Bezeichnung.Schrift.Height + 4;

                        // Same reserve as for the error table, measured for the text "Entgeltart".
                        int hoeheKopfzeilePruefEntgelte = TextRenderer.MeasureText("Entgeltart",
                            Tabelle.Spalten.Schrift).Height + 10 + Tabelle.ReiheNormal.Schrift.Height;

                        if (HatMehrereSeiten(tmpAbstandOben, hoeheKopfzeilePruefEntgelte, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        CoCheckPlusPos.SetBereichKopfzeilePruefentgelte(tmpAbstandOben, graphics);

                        ZeichneTabelle(
                            "Entgeltart", CoCheckPlusPos.BereichSpalteEntgeltart, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "Entgeltbezeichnung", CoCheckPlusPos.BereichSpalteBezeichnung, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "von", CoCheckPlusPos.BereichSpalteVon, EnumTextArt.TabellenKopfMitte, e);

                        ZeichneTabelle(
                            "bis", CoCheckPlusPos.BereichSpalteBis, EnumTextArt.TabellenKopfMitte, e);

                        ZeichneTabelle(
                            "ToB", CoCheckPlusPos.BereichSpalteToB, EnumTextArt.TabellenKopfMitte, e);

                        ZeichneTabelle(
                            "Anz", CoCheckPlusPos.BereichSpalteAnzahlRechnung, 
                            EnumTextArt.TabellenKopfMitte, e);

                        ZeichneTabelle(
                            "E-Betrag", CoCheckPlusPos.BereichSpalteEinzelbetragRechnung, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "G-Betrag", CoCheckPlusPos.BereichSpalteGesamtbetragRechnung, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "Anz", CoCheckPlusPos.BereichSpalteAnzahlPruefmodul, 
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "E-Betrag", CoCheckPlusPos.BereichSpalteEinzelbetragPruefmodul,
                            EnumTextArt.TabellenKopf, e);

                        ZeichneTabelle(
                            "G-Betrag", CoCheckPlusPos.BereichSpalteGesamtbetragPruefmodul,
                            EnumTextArt.TabellenKopf, e);

                        tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

                        // The fee rows resume at _pruefentgeltPosition after a page break, and the
                        // totals built up so far are kept because they are reset only for a new
                        // invoice.
                        while (_pruefentgeltPosition < 
                               _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte.Count)
                        {
                            if (HatMehrereSeiten(tmpAbstandOben, 
                                Bezeichnung.Schrift.Height, ref e))
                            {
                                return EnumDrucken.NeueSeite;
                            }

                            // Only the fee description is passed for the layout of the row.
                            CoCheckPlusPos.SetBereichePruefentgelte(
                                tmpAbstandOben,
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].Bezeichnung,
                                Tabelle.ReiheNormal.Schrift, 
                                graphics);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[_pruefentgeltPosition].Entgeltart,
                                CoCheckPlusPos.BereichSpalteEntgeltart, 
                                EnumTextArt.TabelleNormal, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[_pruefentgeltPosition].Bezeichnung,
                                CoCheckPlusPos.BereichSpalteBezeichnung, 
                                EnumTextArt.TabelleNormal, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[_pruefentgeltPosition].Von,
                                CoCheckPlusPos.BereichSpalteVon, 
                                EnumTextArt.TabelleNormalMitte, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[_pruefentgeltPosition].Bis,
                                CoCheckPlusPos.BereichSpalteBis, 
                                EnumTextArt.TabelleNormalMitte, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[_pruefentgeltPosition].ToB,
                                CoCheckPlusPos.BereichSpalteToB, 
                                EnumTextArt.TabelleNormalMitte, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].AnzahlRechnung,
                                        CoCheckPlusPos.BereichSpalteAnzahlRechnung, EnumTextArt.TabelleNormalMitte, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].EBetragRechnung,
                                        CoCheckPlusPos.BereichSpalteEinzelbetragRechnung, EnumTextArt.TabelleNormalRechts, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].GBetragRechnung,
                                    CoCheckPlusPos.BereichSpalteGesamtbetragRechnung, 
                                    EnumTextArt.TabelleNormalRechts, e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].AnzahlPruefmodul,
                                CoCheckPlusPos.BereichSpalteAnzahlPruefmodul,
                                EnumTextArt.TabelleNormalMitte, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].EBetragPruefmodul,
                                CoCheckPlusPos.BereichSpalteEinzelbetragPruefmodul,
                                EnumTextArt.TabelleNormalRechts, 
                                e);

                            ZeichneTabelle(
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                    _pruefentgeltPosition].GBetragPruefmodul,
                                CoCheckPlusPos.BereichSpalteGesamtbetragPruefmodul,
                                EnumTextArt.TabelleNormalRechts,
                                e);

                            if (_pruefentgeltPosition != 
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte.Count - 1)
                            {
                                tmpAbstandOben += (int)Math.Ceiling(CoCheckPlusPos.GroessteHoehe) + 5;
                            }
                            else
                            {
                                tmpAbstandOben += (int)Math.Ceiling(CoCheckPlusPos.GroessteHoehe) + 10;
                            }

                            // Totals are accumulated while the row is drawn, from the text columns
                            // converted with ConvertToDouble. A row retried after a page break has
                            // not been added yet, so no row is counted twice.
                            double anzahl =
                                Converting.ConvertToDouble(
                                    _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                        _pruefentgeltPosition].AnzahlRechnung);
                            double eBetrag =
                                Converting.ConvertToDouble(
                                    _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                        _pruefentgeltPosition].EBetragRechnung);

                            // For example, if the quantity converts to 2 and the unit price to
                            // 12.5, the invoice total grows by 25.
                            _gesamtBetragRechnung += anzahl*eBetrag;

                            double anzahlPruefmodul =
                                Converting.ConvertToDouble(
                                    _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                        _pruefentgeltPosition].AnzahlPruefmodul);
                            double eBetragPruefmodul =
                                Converting.ConvertToDouble(
                                    _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                        _pruefentgeltPosition].EBetragPruefmodul);
                            // Same calculation for the check module side, from its own quantity
                            // and unit price columns.
                            _gesamtBetragPruefmodul += anzahlPruefmodul*eBetragPruefmodul;

                            _pruefentgeltPosition++;
                        }

                        // The sums row needs one more label line. If it does not fit,
                        // _pruefentgeltGezeichnet stays false and the caption, column header and
                        // sums are drawn again on the next page. Because every fee row is already
                        // counted, the loop adds nothing.
                        if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                        {
                            return EnumDrucken.NeueSeite;
                        }

                        // The conditional avoids indexing an empty fee list. Otherwise the
                        // description of the last fee row is passed for the layout of the sums
                        // row.
                        CoCheckPlusPos.SetBereichePruefentgelte(
                            tmpAbstandOben, 
                            _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte.Count == 0 ? "" :
                            _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte[
                                _daten.CoCheckPlus.Liste[_rechnungPosition].Pruefentgelte.Count - 1].Bezeichnung,
                            Tabelle.ReiheNormal.Schrift, 
                            graphics);

                        // The "Summen:" label sits in the unit-price column of the invoice side,
                        // so each total lines up under its total-amount column.
                        ZeichneTabelle(
                            "Summen:", CoCheckPlusPos.BereichSpalteEinzelbetragRechnung, 
                            EnumTextArt.TabelleFett, 
                            e);

                        // Formatted with "N2" and the current culture. For example, 1234.5 prints
                        // as 1.234,50 with German settings or as 1,234.50 with US English
                        // settings.
                        ZeichneTabelle(
                            _gesamtBetragRechnung.ToString("N2",
                            CultureInfo.CurrentCulture.NumberFormat),
                            CoCheckPlusPos.BereichSpalteGesamtbetragRechnung,
                            EnumTextArt.TabelleNormalRechts, 
                            e);

                        ZeichneTabelle(
                            _gesamtBetragPruefmodul.ToString("N2",
                            CultureInfo.CurrentCulture.NumberFormat),
                            CoCheckPlusPos.BereichSpalteGesamtbetragPruefmodul,
                            EnumTextArt.TabelleNormalRechts, 
                            e);

                        tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

                        // Marks the whole fee section done, so only the separator check below
                        // remains for this invoice.
                        _pruefentgeltGezeichnet = true;
                    }

                    // A separator line is drawn only if a later invoice still has errors to print.
                    // The last printed invoice therefore gets no trailing line.
                    if (WeiterePrueffehler(_rechnungPosition + 1))
                    {
                        ZeichneLinie(Linie.Stift, tmpAbstandOben, e);

                        tmpAbstandOben += 10;
                    }
                }

                // Moving to the next invoice makes ResetGezeichnet clear the per-invoice state at
                // the top of the next pass.
                _rechnungPosition++;
            }
        
            return EnumDrucken.SelbeSeite;
        }

        /// <summary>
        /// Vergleicht ob und wie viele CoCheckPlus Informationen dieses Dokument enthält.
        /// </summary>
        /// <param name="position"> Die aktuelle Position im Listenindex.</param>
        /// <returns>Ein Wert der bei mindestens 1 Prüffehler anzeigt ob es noch mehr Prüffehler gibt.</returns>
        private bool WeiterePrueffehler(int position)
        {
            // The position equals the count when it is asked about the invoice after the last one;
            // then nothing follows.
            if (position == _daten.CoCheckPlus.Liste.Count)
            {
                return false;
            }
            else if (_daten.CoCheckPlus.Liste[position].Prueffehler.Count > 0)
            {
                return true;
            }

            // The recursion moves forward one invoice at a time. For example, with 4 invoices
            // where only index 3 has errors, a call with 1 checks 1, then 2, then 3, and returns
            // true.
            position++;

            if (position < _daten.CoCheckPlus.Liste.Count)
            {
                return WeiterePrueffehler(position);
            }
            // Reached when the next position is past the list, so no later invoice has errors.
            return false;
        }

        /// <summary>
        /// Prüft ob eine CoCheckPlusPosition neu gezeichnet werden muss.
        /// </summary>
        private void ResetGezeichnet()
        {
            // WerteZuruecksetzen sets both indexes to 0, so for the first invoice this test is
            // false, and the clean flags come from that reset instead.
            if (_gezeichnetRechnungPosition != _rechnungPosition)
            {
                _rechnungsnummerGezeichnet = false;
                _pruefdatumGezeichnet = false;
                _prueffehlerGezeichnet = false;
                _prueffehlerPosition = 0;
                _pruefentgeltGezeichnet = false;
                _pruefentgeltPosition = 0;
                _gesamtBetragRechnung = 0;
                _gesamtBetragPruefmodul = 0;

                // Records which invoice the fresh flags belong to, so later calls for the same
                // invoice leave its progress alone.
                _gezeichnetRechnungPosition = _rechnungPosition;
            }
        }

        #endregion

        #region CoCheck

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block CoCheck angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <returns>Der Wert ist ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken CoCheckZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics used for measuring the CoCheck columns.
            Graphics graphics = CreateGraphics();

            CoCheckPos.ResetPositions();

            // An empty result list ends the block without a title.
            if (_daten.CoCheck.Liste.Count == 0)
            {
                return EnumDrucken.SelbeSeite;
            }

            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title "CoCheck" is drawn once; continuation pages start with the column header.
            if (!_coCheckUeberschriftGezeichnet)
            {
                ZeichneFeld("CoCheck", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), EnumTextArt.Ueberschrift, e);
                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _coCheckUeberschriftGezeichnet = true;
            }

            // The reserve is measured from the three-line DRG header text, so it covers the
            // tallest header plus one normal row.
            int hoeheUeberschrift = TextRenderer.MeasureText("Orig./\nNeue " +
        "\nDRG", Tabelle.Spalten.Schrift).Height + 10 + Tabelle.ReiheNormal.Schrift.Height;

            if (HatMehrereSeiten(tmpAbstandOben, hoeheUeberschrift, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // Checked after the room check, so a finished list returns without drawing its header
            // again.
            if (_coCheckPosition == _daten.CoCheck.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            CoCheckPos.SetBereichKopfzeile(tmpAbstandOben, graphics);

            ZeichneTabelle("Nr.", CoCheckPos.BereichSpalteNr, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Fehlertext", CoCheckPos.BereichSpalteFehlertext, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Datei", CoCheckPos.BereichSpalteDatei, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Quelle", CoCheckPos.BereichSpalteQuelle, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Seite", CoCheckPos.BereichSpalteSeite, EnumTextArt.TabellenKopfMitte, e);
            // The comparison columns carry three-line headings built with \n, which DrawString
            // breaks inside their rectangles.
            ZeichneTabelle("Orig./\nNeue " +
        "\nDRG", CoCheckPos.BereichSpalteDrg, EnumTextArt.TabellenKopf, e);

            ZeichneTabelle("Orig./\nNeue\nPCCL", CoCheckPos.BereichSpaltePccl, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Orig./\nNeues\nKGW", CoCheckPos.BereichSpalteKgw, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Orig./\nNeues\nKGW Pflege", CoCheckPos.BereichSpalteKgwPflege, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Orig./\nNeues\nZE", CoCheckPos.BereichSpalteZe, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Orig./\nNeue\nEntgelthöhe", CoCheckPos.BereichSpalteEntgelt, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Orig./\nNeue\nMORBI", CoCheckPos.BereichSpalteMorbi, EnumTextArt.TabellenKopf, e);

            // After the header the offset moves by the measured header height, rounded up, + 10.
            // The other tables use the label font height here instead.
            tmpAbstandOben += (int)Math.Ceiling(CoCheckPos.GroessteHoehe) + 10;

            while (_coCheckPosition < _daten.CoCheck.Liste.Count)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Only the error text is passed for the layout of each row.
                CoCheckPos.SetBereiche(tmpAbstandOben, _daten.CoCheck.Liste[_coCheckPosition].Fehlertext,
                    Tabelle.ReiheNormal.Schrift, graphics);

                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Nr, CoCheckPos.BereichSpalteNr, 
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Fehlertext, CoCheckPos.BereichSpalteFehlertext, 
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Datei, CoCheckPos.BereichSpalteDatei, 
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Quelle, CoCheckPos.BereichSpalteQuelle, 
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Seite, CoCheckPos.BereichSpalteSeite, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Drg, CoCheckPos.BereichSpalteDrg, 
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Pccl, CoCheckPos.BereichSpaltePccl, 
                    EnumTextArt.TabelleNormalMitte, e);
                // The numeric comparison columns are right-aligned through _formatRechts.
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Kostengewicht, 
                    CoCheckPos.BereichSpalteKgw, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].KostengewichtPflege, 
                    CoCheckPos.BereichSpalteKgwPflege, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Ze, CoCheckPos.BereichSpalteZe, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Entgelthoehe, CoCheckPos.BereichSpalteEntgelt, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(_daten.CoCheck.Liste[_coCheckPosition].Morbi, CoCheckPos.BereichSpalteMorbi, 
                    EnumTextArt.TabelleNormalRechts, e);

                // A gap of 5 between rows and 10 after the last row, with the row height rounded
                // up first.
                if (_coCheckPosition != _daten.CoCheck.Liste.Count - 1)
                {
                    tmpAbstandOben += (int) Math.Ceiling(CoCheckPos.GroessteHoehe) + 5;
                }
                else
                {
                    tmpAbstandOben += (int) Math.Ceiling(CoCheckPos.GroessteHoehe) + 10;
                }

                // Advanced after drawing, so a page break before this point retries the same row.
                _coCheckPosition++;
            }

            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region Diagnosen

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog, 
        /// der die Informationen enthält, die in dem Block Diagnosen angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller 
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isGrouper">Der Wert zeigt an ob die Endung .grpr augewählt wurde.</param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <returns>Der Wert ist ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken DiagnosenZeichnen(
            PrintPageEventArgs e, 
            ref int tmpAbstandOben, 
            bool isGrouper,
            bool isPlus)
        {
            // A form Graphics for measuring in the IcdPos calls below.
            Graphics graphics = CreateGraphics();

            IcdPos.ResetPositions();

            // The title, rule and ICD version line are tied to the page counter being 1 rather
            // than to a flag. On later pages the block continues straight with its table.
            if(_seitenAnzahl == 1)
            { 
                ZeichneFeld("Diagnosen und Prozeduren", DokumentPos.GetPositionUeberschrift(tmpAbstandOben),
                    EnumTextArt.Ueberschrift, e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                // The version line is laid out from its label "ICD Version" at the current offset.
                IcdPos.SetBereichVersion(tmpAbstandOben, "ICD Version", graphics);

                ZeichneFeld(
                    "ICD Version", 
                    IcdPos.BereichVersion, 
                    EnumTextArt.Bezeichnung, 
                    e);
                ZeichneFeld(
                    _daten.Diagnosen.IcdVersion, 
                    IcdPos.BereichVersionText, 
                    EnumTextArt.Textinhalt, 
                    e);

                // Below the version line the offset moves by the label height + 10.
                tmpAbstandOben += Dokument.Bezeichnung.Schrift.Height + 10;
            }

            // Reserve for the column header plus one row: column font height + 10 + label font
            // height.
            int hoeheUeberschrift = Tabelle.Spalten.Schrift.Height + 10 + Dokument.Bezeichnung.Schrift.Height;

            if (HatMehrereSeiten(tmpAbstandOben, hoeheUeberschrift, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // When every diagnosis is already printed, the method returns before drawing a header.
            if (_icdPosition == _daten.Diagnosen.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            // The column set depends on isGrouper, on whether mapping data exists, on _doMorbi and
            // on isPlus. The same switches decide which header cells and row cells are drawn
            // below.
            IcdPos.SetBereichKopfzeile(tmpAbstandOben, isGrouper, _daten.Diagnosen.MappingVorhanden, _doMorbi, graphics, isPlus);

            ZeichneTabelle("ICD", IcdPos.BereichSpalteIcd, 
                EnumTextArt.TabellenKopf, e);

            // The grouper columns OK, DRG and CCL appear only when isGrouper is true; Mapping and
            // MRSA additionally need their own conditions.
            if (isGrouper)
            {
                ZeichneTabelle("OK", IcdPos.BereichSpalteGueltig, 
                    EnumTextArt.TabellenKopfMitte, e);
                ZeichneTabelle("DRG", IcdPos.BereichSpalteDrg, 
                    EnumTextArt.TabellenKopfMitte, e);
                ZeichneTabelle("CCL", IcdPos.BereichSpalteCcl, 
                    EnumTextArt.TabellenKopfMitte, e);

                if (_daten.Diagnosen.MappingVorhanden)
                {
                    ZeichneTabelle("Mapping", IcdPos.BereichSpalteMapping, 
                        EnumTextArt.TabellenKopf, e);
                }

                if (_doMorbi)
                {
                    ZeichneTabelle("MRSA", IcdPos.BereichSpalteMrsa,
                        EnumTextArt.TabellenKopfMitte, e);
                }
            }

            ZeichneTabelle("Bezeichnung", IcdPos.BereichSpalteBezeichnung,
                EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Lokal", IcdPos.BereichSpalteLokal, 
                EnumTextArt.TabellenKopf, e);

            if (isPlus)
            {
                ZeichneTabelle("Fab Nr.", IcdPos.BereichSpalteFabNr,
                    EnumTextArt.TabellenKopf, e);
            }

            // After the header the offset moves by the label height + 10.
            tmpAbstandOben += Dokument.Bezeichnung.Schrift.Height + 10;

            while (_icdPosition < _daten.Diagnosen.Liste.Count)
            {
                // Activity and inactive color are read per row and handed to every cell, so the
                // whole row gets the same background.
                bool diagnoseAktiv = _daten.Diagnosen.Liste[_icdPosition].Aktiv;
                string inaktivFarbe = _daten.Diagnosen.Liste[_icdPosition].InAktivFarbe;

                // A row starts only if one label line fits; wrapped rows take their real height
                // from IcdPos.GroessteHoehe.
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Main diagnosis rows use the bold text variants in every column.
                var hauptdiagnose = _daten.Diagnosen.Liste[_icdPosition].Hauptdiagnose;
                // Only the description goes into the row layout, together with isPlus for the
                // optional department number column.
                IcdPos.SetBereiche(ref tmpAbstandOben, _daten.Diagnosen.Liste[_icdPosition].Bezeichnung,
                    Tabelle.ReiheNormal.Schrift, graphics, isPlus);
                
                // ZeichneDiagnosen fills the cell with the inactive color before drawing the text
                // when the diagnosis is not active.
                ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Icd, IcdPos.BereichSpalteIcd,
                    hauptdiagnose ? EnumTextArt.TabelleFett : EnumTextArt.TabelleNormal, e, diagnoseAktiv, inaktivFarbe);

                if (isGrouper)
                {
                    ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Gueltig,
                        IcdPos.BereichSpalteGueltig, hauptdiagnose ? EnumTextArt.TabelleFettMitte : EnumTextArt.TabelleNormalMitte, 
                        e, diagnoseAktiv, inaktivFarbe);
                    ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].DrgRelevant, 
                        IcdPos.BereichSpalteDrg, hauptdiagnose ? EnumTextArt.TabelleFettMitte : EnumTextArt.TabelleNormalMitte, 
                        e, diagnoseAktiv, inaktivFarbe);
                    ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Ccl, 
                        IcdPos.BereichSpalteCcl, hauptdiagnose ? EnumTextArt.TabelleFettMitte : EnumTextArt.TabelleNormalMitte, 
                        e, diagnoseAktiv, inaktivFarbe);

                    if (_daten.Diagnosen.MappingVorhanden)
                    {
                        ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Mapping, 
                            IcdPos.BereichSpalteMapping, 
                            hauptdiagnose ? EnumTextArt.TabelleFett : EnumTextArt.TabelleNormal, e, 
                            diagnoseAktiv, inaktivFarbe);
                    }

                    if (_doMorbi)
                    {
                        ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Mrsa,
                            IcdPos.BereichSpalteMrsa,
                            hauptdiagnose ? EnumTextArt.TabelleFettMitte : EnumTextArt.TabelleNormalMitte, e,
                            diagnoseAktiv, inaktivFarbe);
                    }
                }

                ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Bezeichnung, 
                    IcdPos.BereichSpalteBezeichnung, hauptdiagnose ? EnumTextArt.TabelleFett : EnumTextArt.TabelleNormal, 
                    e, diagnoseAktiv, inaktivFarbe);

                ZeichneDiagnosen(_daten.Diagnosen.Liste[_icdPosition].Lokal, 
                    IcdPos.BereichSpalteLokal, 
                    hauptdiagnose ? EnumTextArt.TabelleFett : EnumTextArt.TabelleNormal,
                    e, diagnoseAktiv, inaktivFarbe);

                if (isPlus)
                {
                    // The department number is converted with ConvertToString because
                    // ZeichneDiagnosen casts its content to string.
                    ZeichneDiagnosen(Converting.ConvertToString(_daten.Diagnosen.Liste[_icdPosition].Fachabteilungsnummer),
                        IcdPos.BereichSpalteFabNr,
                        hauptdiagnose ? EnumTextArt.TabelleFettMitte : EnumTextArt.TabelleNormalMitte,
                        e, diagnoseAktiv, inaktivFarbe);
                }

                // A gap of 5 between rows and 10 after the last row, on top of the tallest cell of
                // the row.
                if (_icdPosition != _daten.Diagnosen.Liste.Count - 1)
                {
                    tmpAbstandOben += IcdPos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += IcdPos.GroessteHoehe + 10;
                }

                // Incremented after drawing, so an overflow at the top of the loop retries this
                // same row on the next page.
                _icdPosition++;
            }
            
            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region DRGErgebnisse

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block DRG Ergebnisse angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isKT">Der Wert zeigt an ob die DRG Daten von einem Krankenhaus verwendet wird.</param>
        private void DrgErgebnisseZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben, bool isKT)
        {
            // A form Graphics for measuring in the DrgErgebnissePos layout calls.
            Graphics graphics = CreateGraphics();

            DrgErgebnissePos.ResetPositions();

            // This block has no fit checks. PrintPage calls it only while the page counter is 1,
            // right after the insured and case data, and draws it in one pass.
            ZeichneFeld("DRG - Ergebnisse", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                EnumTextArt.Ueberschrift, e);

            tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

            ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 3;

            // Passed as the second label of the two-column layout on both the first and second
            // row, while the label actually drawn in the first row is "Basisfallwert".
            const string thirdItemName = "Basisfallwert Pflege";

            DrgErgebnissePos.SetBereicheZweiSpalten(ref tmpAbstandOben, _daten.DrgErgebnisse.GrouperVersion, 
                _daten.DrgErgebnisse.Basisfallwert, "Grouper Version", thirdItemName, graphics);

            ZeichneFeld("Grouper Version", DrgErgebnissePos.BereichBezeichnung1,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.GrouperVersion, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);

            // For PEPP cases the base rate is not shown; the layout call above still receives it.
            if (!_daten.Pepp)
            {
                ZeichneFeld("Basisfallwert", DrgErgebnissePos.BereichBezeichnung2,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.DrgErgebnisse.Basisfallwert, DrgErgebnissePos.BereichText2,
                    EnumTextArt.Textinhalt, e);
            }

            // The first row moves the offset by the label height + 3.
            tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

            // The second row exists only for non-PEPP cases and fills only the right column, with
            // the nursing base rate.
            if (!_daten.Pepp)
            {
                DrgErgebnissePos.SetBereicheZweiSpalten(ref tmpAbstandOben, _daten.DrgErgebnisse.GrouperVersion,
                    _daten.DrgErgebnisse.BasisfallwertPflege, "Grouper Version", thirdItemName, graphics);

                ZeichneFeld("Basisfallwert Pflege", DrgErgebnissePos.BereichBezeichnung2,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.DrgErgebnisse.BasisfallwertPflege, DrgErgebnissePos.BereichText2,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += Bezeichnung.Schrift.Height + 3;
            }

            // These short values are drawn in column one of the next three rows, while their long
            // texts go into the wide second column.
            List<string> listTextSpalte = new List<string>
            {
                _daten.DrgErgebnisse.Mdc,
                _daten.DrgErgebnisse.Drg,
                _daten.DrgErgebnisse.Grouperstatus
            };

            DrgErgebnissePos.SetBereicheEineSpalte(ref tmpAbstandOben, listTextSpalte, 
                _daten.DrgErgebnisse.MdcText, Textinhalt.Schrift, graphics);

            ZeichneFeld("MDC", DrgErgebnissePos.BereichBezeichnung1, EnumTextArt.Bezeichnung, e);

            ZeichneFeld(_daten.DrgErgebnisse.Mdc, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(_daten.DrgErgebnisse.MdcText, DrgErgebnissePos.BereichText2,
                EnumTextArt.Textinhalt, e);

            // Each of these rows moves the offset by its tallest cell + 3, so a wrapped MDC or DRG
            // text pushes the next row down.
            tmpAbstandOben += DrgErgebnissePos.GroessteHoehe + 3;

            // The later rows pass only their long text, on top of the layout set up with
            // listTextSpalte.
            DrgErgebnissePos.SetBereicheEineSpalte(ref tmpAbstandOben, _daten.DrgErgebnisse.DrgText,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("DRG", DrgErgebnissePos.BereichBezeichnung1, EnumTextArt.Bezeichnung, e);

            ZeichneFeld(_daten.DrgErgebnisse.Drg, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(_daten.DrgErgebnisse.DrgText, DrgErgebnissePos.BereichText2,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgErgebnissePos.GroessteHoehe + 3;

            DrgErgebnissePos.SetBereicheEineSpalte(ref tmpAbstandOben, _daten.DrgErgebnisse.GrouperstatusText,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Grouperstatus", DrgErgebnissePos.BereichBezeichnung1, EnumTextArt.Bezeichnung, e);

            ZeichneFeld(_daten.DrgErgebnisse.Grouperstatus, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(_daten.DrgErgebnisse.GrouperstatusText, DrgErgebnissePos.BereichText2,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgErgebnissePos.GroessteHoehe + 3;

            // Each list holds values that appear in columns 1, 2 and 3 of the following rows,
            // while Entgelthoehe is passed on its own for column 4.
            List<string> listText1 = new List<string>
            {
                _daten.DrgErgebnisse.KostengewichtPflegeSumme,
                _daten.DrgErgebnisse.VwdNachDrg
            };

            List<string> listText2 = new List<string>
            {
                _daten.DrgErgebnisse.VwdDesFalles,
                _daten.DrgErgebnisse.Ugvd1Tag
            };

            List<string> listText3 = new List<string>
            {
                _daten.DrgErgebnisse.Schweregrad,
                _daten.DrgErgebnisse.Ogvd1Tag
            };

            DrgErgebnissePos.SetBereicheVierSpalten(ref tmpAbstandOben, listText1, listText2, listText3, 
                _daten.DrgErgebnisse.Entgelthoehe, graphics);

            ZeichneFeld("Kostengewicht", DrgErgebnissePos.BereichBezeichnung1,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Kostengewicht, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("VWD des Falles", DrgErgebnissePos.BereichBezeichnung2,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.VwdDesFalles, DrgErgebnissePos.BereichText2,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Schweregrad", DrgErgebnissePos.BereichBezeichnung3,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Schweregrad, DrgErgebnissePos.BereichText3,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Partition", DrgErgebnissePos.BereichBezeichnung4,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Partition, DrgErgebnissePos.BereichText4,
                EnumTextArt.Textinhalt, e);

            // Four-column rows move the offset by the label height + 3, not by GroessteHoehe.
            tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

            // Later four-column rows are laid out with only the value of column 4 passed in.
            DrgErgebnissePos.SetBereicheVierSpalten(ref tmpAbstandOben, _daten.DrgErgebnisse.Entgelthoehe, graphics);

            ZeichneFeld("VWD nach DRG", DrgErgebnissePos.BereichBezeichnung1,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.VwdNachDrg, DrgErgebnissePos.BereichText1,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("UGVD 1. Tag", DrgErgebnissePos.BereichBezeichnung2,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Ugvd1Tag, DrgErgebnissePos.BereichText2,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("OGVD 1. Tag", DrgErgebnissePos.BereichBezeichnung3,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Ogvd1Tag, DrgErgebnissePos.BereichText3,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Entgelthöhe", DrgErgebnissePos.BereichBezeichnung4,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgErgebnisse.Entgelthoehe, DrgErgebnissePos.BereichText4,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

            DrgErgebnissePos.SetBereicheVierSpalten(ref tmpAbstandOben,
                _daten.DrgErgebnisse.EntgelthoeheErfasst, graphics);

            // The nursing cost weight sum appears only for non-PEPP cases, and the recorded fee
            // amount only when isKT is false. Either one can leave its cell of this row empty.
            if (!_daten.Pepp)
            {
                ZeichneFeld(
                    "Kostengewicht Pflege",
                    DrgErgebnissePos.BereichBezeichnung1,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.DrgErgebnisse.KostengewichtPflegeSumme, 
                    DrgErgebnissePos.BereichText1,
                    EnumTextArt.Textinhalt, e);
            }

            if (!isKT)
            {
                ZeichneFeld(
                    "Entgelthöhe erfasst",
                    DrgErgebnissePos.BereichBezeichnung4,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.DrgErgebnisse.EntgelthoeheErfasst, 
                    DrgErgebnissePos.BereichText4,
                    EnumTextArt.Textinhalt, e);
            }

            // The last row moves the offset by twice GroessteHoehe + 10. When the case is PEPP and
            // isKT is true, neither field of this row is drawn and the offset does not move.
            if (!_daten.Pepp || !isKT)
            {
                tmpAbstandOben += (DrgErgebnissePos.GroessteHoehe*2) + 10;
            }
        }

        #endregion

        #region DRGStatus

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block DRG Status angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        private void DrgStatusZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics for measuring in DrgStatusPos.
            Graphics graphics = CreateGraphics();

            DrgStatusPos.ResetPositions();

            // Like the DRG results, this block runs only on page one and has no fit checks.
            ZeichneFeld("DRG - Status", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                EnumTextArt.Ueberschrift, e);

            tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

            ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 3;

            // Each row passes both value texts, left and right, to the layout and then moves the
            // offset by the tallest cell + 3.
            DrgStatusPos.SetBereiche(ref tmpAbstandOben, _daten.DrgStatus.Alter, _daten.DrgStatus.Aufnahmeanlass,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Alter", DrgStatusPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Alter, DrgStatusPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Aufnahmeanlass", DrgStatusPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Aufnahmeanlass, DrgStatusPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgStatusPos.GroessteHoehe + 3;

            DrgStatusPos.SetBereiche(ref tmpAbstandOben, _daten.DrgStatus.Geschlecht, _daten.DrgStatus.Aufnahmegewicht,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Geschlecht", DrgStatusPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Geschlecht, DrgStatusPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Aufnahmegewicht", DrgStatusPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Aufnahmegewicht, DrgStatusPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgStatusPos.GroessteHoehe + 3;

            DrgStatusPos.SetBereiche(ref tmpAbstandOben, _daten.DrgStatus.Verweildauer, _daten.DrgStatus.Beatmung,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Verweildauer", DrgStatusPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Verweildauer, DrgStatusPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Beatmung", DrgStatusPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Beatmung, DrgStatusPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgStatusPos.GroessteHoehe + 3;

            DrgStatusPos.SetBereiche(ref tmpAbstandOben, _daten.DrgStatus.Entlassungsgrund, _daten.DrgStatus.Aufnahmegrund,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Entlassungsgrund", DrgStatusPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Entlassungsgrund, DrgStatusPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Aufnahmegrund", DrgStatusPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Aufnahmegrund, DrgStatusPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += DrgStatusPos.GroessteHoehe + 3;

            DrgStatusPos.SetBereiche(ref tmpAbstandOben, _daten.DrgStatus.Entlassungsgrund3, _daten.DrgStatus.Tagesfall,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Entlassungsgrund 3", DrgStatusPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Entlassungsgrund3, DrgStatusPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Tagesfall",
                DrgStatusPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.DrgStatus.Tagesfall, DrgStatusPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            // The last row is followed by a gap of 10 before the next block.
            tmpAbstandOben += DrgStatusPos.GroessteHoehe + 10;
        }

        #endregion

        #region Fachabteilung

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Fachabteilungen angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isGrouper">Der Wert zeigt an ob die Endung .grpr augewählt wurde.</param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <returns>Der Wert ist ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken FachabteilungenZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben, 
            bool isGrouper, bool isPlus)
        {
            // A form Graphics for measuring in FabPos.
            Graphics graphics = CreateGraphics();

            EntgeltePos.ResetPositions();

            // Only one title line has to fit before the block starts.
            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title "Fachabteilungen" is drawn once; continuation pages begin with the first
            // unfinished line.
            if (!_fabUeberschriftGezeichnet)
            {
                ZeichneFeld("Fachabteilungen", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _fabUeberschriftGezeichnet = true;
            }

            // Three info lines, each with its own flag and fit check, so a page break between them
            // resumes at the first one not yet drawn.
            if (!_fabVorstationaerGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }
                // The same converted date text is used for the layout and for drawing in the left
                // value cell.
                FabPos.SetBereiche(ref tmpAbstandOben, 
                    Converting.ConvertDatumInFormat(_daten.Fachabteilungen.VorstationaereBehandlungBeginn, 
                    "dd.MM.yyyy", ""), Textinhalt.Schrift, graphics);

                ZeichneFeld("Vorstationäre Behandlung Beginn", FabPos.BereichBezeichnungLinks,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(Converting.ConvertDatumInFormat(_daten.Fachabteilungen.VorstationaereBehandlungBeginn,
                    "dd.MM.yyyy", ""), FabPos.BereichTextLinks, EnumTextArt.Textinhalt, e);
                ZeichneFeld("Anzahl Tage", FabPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung,
                    e);
                ZeichneFeld(_daten.Fachabteilungen.VorstationaerAnzahlTage, FabPos.BereichTextRechts,
                    EnumTextArt.Textinhalt, e);

                // The offset moves by the tallest cell + 3, and the flag is set after that.
                tmpAbstandOben += FabPos.GroessteHoehe + 3;

                _fabVorstationaerGezeichnet = true;
            }

            if (!_fabNachstationaerGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }
                FabPos.SetBereiche(
                    ref tmpAbstandOben, 
                    Converting.ConvertDatumInFormat(_daten.Fachabteilungen.NachstationaereBehandlungEnde, 
                    "dd.MM.yyyy", ""), Textinhalt.Schrift,
                    graphics);

                ZeichneFeld(
                    "Nachstationäre Behandlung Ende", 
                    FabPos.BereichBezeichnungLinks,
                    EnumTextArt.Bezeichnung, e);

                ZeichneFeld(
                    Converting.ConvertDatumInFormat(
                        _daten.Fachabteilungen.NachstationaereBehandlungEnde, "dd.MM.yyyy", ""),
                    FabPos.BereichTextLinks, EnumTextArt.Textinhalt, e);

                ZeichneFeld("Anzahl Tage", FabPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung,
                    e);

                ZeichneFeld(
                    _daten.Fachabteilungen.NachstationaerAnzahlTage, FabPos.BereichTextRechts,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FabPos.GroessteHoehe + 3;

                _fabNachstationaerGezeichnet = true;
            }

            if (!_fabFallzusammenGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }
                // The third line pairs the case merge reason on the left with the intensive care
                // stay on the right.
                FabPos.SetBereiche(ref tmpAbstandOben, _daten.Fachabteilungen.Fallzusammenführung, 
                    Textinhalt.Schrift, graphics);

                ZeichneFeld("Fallzusammenführungsgrund", FabPos.BereichBezeichnungLinks,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Fachabteilungen.Fallzusammenführung, FabPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    "Verweildauer Intensiv",
                    FabPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Fachabteilungen.VerweildauerIntensiv, FabPos.BereichTextRechts,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FabPos.GroessteHoehe + 3;

                _fabFallzusammenGezeichnet = true;
            }

            // Three more info lines for the plus variant, again with one flag and one fit check
            // each.
            if (isPlus)
            {
                if (!_ikAufnahmeGezeichnet)
                {
                    if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                    {
                        return EnumDrucken.NeueSeite;
                    }

                    // This overload takes the offset by value and no text. The step below uses the
                    // label font height instead of GroessteHoehe.
                    FabPos.SetBereiche(tmpAbstandOben, graphics);

                    ZeichneFeld("IK aufn. Krankenhaus", FabPos.BereichBezeichnungLinks,
                        EnumTextArt.Bezeichnung, e);
                    ZeichneFeld(_daten.Fachabteilungen.IkAufnahmeKh, FabPos.BereichTextLinks,
                        EnumTextArt.Textinhalt, e);
                    ZeichneFeld(
                        "Entbindungstag 1",
                        FabPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                    ZeichneFeld(_daten.Fachabteilungen.Entbindungstag1, FabPos.BereichTextRechts,
                        EnumTextArt.Textinhalt, e);

                    tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

                    _ikAufnahmeGezeichnet = true;
                }

                if (!_entbindungstagGezeichnet)
                {
                    if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                    {
                        return EnumDrucken.NeueSeite;
                    }


                    FabPos.SetBereiche(tmpAbstandOben, graphics);

                    ZeichneFeld("Arbeitsunfähig ab", FabPos.BereichBezeichnungLinks,
                        EnumTextArt.Bezeichnung, e);
                    ZeichneFeld(_daten.Fachabteilungen.ArbeitsunfaehigAb, FabPos.BereichTextLinks,
                        EnumTextArt.Textinhalt, e);
                    ZeichneFeld(
                        "Entbindungstag 2",
                        FabPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                    ZeichneFeld(_daten.Fachabteilungen.Entbindungstag2,
                        FabPos.BereichTextRechts,
                        EnumTextArt.Textinhalt, e);

                    tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

                    _entbindungstagGezeichnet = true;
                }

                if (!_anzahlDialysen)
                {
                    if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                    {
                        return EnumDrucken.NeueSeite;
                    }

                    // The dialysis line has only a left field; the layout call gets an extra true
                    // argument compared with the two lines before it.
                    FabPos.SetBereiche(tmpAbstandOben, true, graphics);

                    ZeichneFeld("Anzahl der Dialysen", FabPos.BereichBezeichnungLinks,
                        EnumTextArt.Bezeichnung, e);
                    ZeichneFeld(_daten.Fachabteilungen.AnzahlDialysen, FabPos.BereichTextLinks,
                        EnumTextArt.Textinhalt, e);

                    tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

                    _anzahlDialysen = true;
                }
            }

            // Reserve for the column header plus one row, as in the other tables.
            int hoehe = Tabelle.Spalten.Schrift.Height + 10 + Bezeichnung.Schrift.Height;

            if (HatMehrereSeiten(tmpAbstandOben, hoehe, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // When every department row is already printed, the method returns before drawing the
            // header.
            if (_fabPosition == _daten.Fachabteilungen.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            // The columns depend on Pepp, isGrouper and isPlus. A PEPP column appears only when
            // both isGrouper and Pepp are true.
            FabPos.SetBereichKopfzeile(tmpAbstandOben, _daten.Pepp, isGrouper, graphics, isPlus);

            ZeichneTabelle("FAB", FabPos.BereichSpalteFab, EnumTextArt.TabellenKopf, e);

            if (isGrouper)
            {
                ZeichneTabelle("OK", FabPos.BereichSpalteGueltig, 
                    EnumTextArt.TabellenKopfMitte, e);

                if (_daten.Pepp)
                {
                    ZeichneTabelle("PEPP", FabPos.BereichSpaltePepp, 
                        EnumTextArt.TabellenKopfMitte, e);
                }
            }

            ZeichneTabelle("Bezeichnung", FabPos.BereichSpalteBezeichnung, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Aufnahmetag", FabPos.BereichSpalteAufnahmetag, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Entlassungstag", FabPos.BereichSpalteEntlassungstag, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Behandlungsort", FabPos.BereichSpalteBehandlungsort, EnumTextArt.TabellenKopfMitte, e);

            if (isPlus)
            {
                ZeichneTabelle("Fab Nr.", FabPos.BereichSpalteFabNr,
                    EnumTextArt.TabellenKopfMitte, e);
            }

            ZeichneTabelle("Intensivbetten", FabPos.BereichSpalteIntensivBetten,
                EnumTextArt.TabellenKopfMitte, e);

            // After the header the offset moves by the label height + 10.
            tmpAbstandOben += Dokument.Bezeichnung.Schrift.Height + 10;

            // Resumes at _fabPosition after a page break; each row needs one label line to start.
            while (_fabPosition < _daten.Fachabteilungen.Liste.Count)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Receives the offset by reference along with the description and the same Pepp
                // and isPlus switches used for the header.
                FabPos.SetBereicheTabelle(ref tmpAbstandOben,
                    _daten.Fachabteilungen.Liste[_fabPosition].Bezeichnung,
                    _daten.Pepp, Tabelle.ReiheNormal.Schrift, graphics, isPlus);

                ZeichneTabelle(
                    _daten.Fachabteilungen.Liste[_fabPosition].FabSchluessel, FabPos.BereichSpalteFab,
                    EnumTextArt.TabelleNormal, e);

                if (isGrouper)
                {
                    ZeichneTabelle(_daten.Fachabteilungen.Liste[_fabPosition].Gueltig,
                        FabPos.BereichSpalteGueltig, EnumTextArt.TabelleNormalMitte, e);

                    if (_daten.Pepp)
                    {
                        ZeichneTabelle(_daten.Fachabteilungen.Liste[_fabPosition].Pepp, 
                            FabPos.BereichSpaltePepp, EnumTextArt.TabelleNormalMitte, e);
                    }
                }

                ZeichneTabelle(
                    _daten.Fachabteilungen.Liste[_fabPosition].Bezeichnung, FabPos.BereichSpalteBezeichnung,
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(
                    _daten.Fachabteilungen.Liste[_fabPosition].Aufnahmetag, FabPos.BereichSpalteAufnahmetag,
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(_daten.Fachabteilungen.Liste[_fabPosition].Entlassungstag,
                    FabPos.BereichSpalteEntlassungstag, EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(
                    _daten.Fachabteilungen.Liste[_fabPosition].Behandlungsort, 
                    FabPos.BereichSpalteBehandlungsort,
                    EnumTextArt.TabelleNormalMitte, e);

                if (isPlus)
                {
                    ZeichneTabelle(Converting.ConvertToString(_daten.Fachabteilungen.Liste[_fabPosition].Fachabteilungsnummer),
                        FabPos.BereichSpalteFabNr, EnumTextArt.TabelleNormalMitte, e);
                }

                // The boolean intensive-bed value is turned into text, since ZeichneTabelle casts
                // its content to string.
                ZeichneTabelle(Converting.ConvertBoolToString(_daten.Fachabteilungen.Liste[_fabPosition].IntensivBetten),
                    FabPos.BereichSpalteIntensivBetten, EnumTextArt.TabelleNormalMitte, e);

                // A gap of 5 between rows and 10 after the last row.
                if (_fabPosition != _daten.Fachabteilungen.Liste.Count - 1)
                {
                    tmpAbstandOben += FabPos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += FabPos.GroessteHoehe + 10;
                }

                _fabPosition++;
            }

            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region Versichertendaten

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Versichertendaten angezeigt werden.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        private void VersichertendatenZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics for measuring in VersichertendatenPos.
            Graphics graphics = CreateGraphics();

            VersichertendatenPos.ResetPositions();

            // This block is drawn only on page one, as five two-column rows without fit checks.
            ZeichneFeld("Versichertendaten", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                EnumTextArt.Ueberschrift, e);

            tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

            ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 3;

            // The layout is computed from the left value of each row, and the right value is drawn
            // into the rectangle set for it.
            VersichertendatenPos.SetBereiche(ref tmpAbstandOben, _daten.Versichertendaten.Versichertennummer,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Versicherten Nr.", VersichertendatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Versichertennummer, VersichertendatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Alter Jahre", VersichertendatenPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.AlterJahre, VersichertendatenPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            // Each row moves the offset by its tallest cell + 3; the last row moves it by + 10.
            tmpAbstandOben += VersichertendatenPos.GroessteHoehe + 3;

            VersichertendatenPos.SetBereiche(ref tmpAbstandOben, _daten.Versichertendaten.Vorname,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Vorname", VersichertendatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Vorname, VersichertendatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Alter Tage", VersichertendatenPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.AlterTage, VersichertendatenPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += VersichertendatenPos.GroessteHoehe + 3;

            VersichertendatenPos.SetBereiche(ref tmpAbstandOben, _daten.Versichertendaten.Nachname,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Name", VersichertendatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Nachname, VersichertendatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Geschlecht", VersichertendatenPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Geschlecht, VersichertendatenPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += VersichertendatenPos.GroessteHoehe + 3;

            VersichertendatenPos.SetBereiche(ref tmpAbstandOben,
                Converting.ConvertDatumInFormat(_daten.Versichertendaten.Geburtstdatum, "dd.MM.yyyy", ""),
                Textinhalt.Schrift, graphics);

            ZeichneFeld("Geburtsdatum", VersichertendatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                Converting.ConvertDatumInFormat(_daten.Versichertendaten.Geburtstdatum, "dd.MM.yyyy", "yyyyMMdd"),
                VersichertendatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Aufnahmegewicht", VersichertendatenPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Aufnahmegewicht, VersichertendatenPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += VersichertendatenPos.GroessteHoehe + 3;

            VersichertendatenPos.SetBereiche(ref tmpAbstandOben, _daten.Versichertendaten.Plz,
                Textinhalt.Schrift, graphics);

            ZeichneFeld("PLZ", VersichertendatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Plz, VersichertendatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld("Erwerbsminderungsrente", VersichertendatenPos.BereichBezeichnungRechts,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Versichertendaten.Erwerbsminderungsrente, VersichertendatenPos.BereichTextRechts,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += VersichertendatenPos.GroessteHoehe + 10;
        }

        #endregion

        #region Falldaten

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Falldaten angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        private void FalldatenZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics for measuring in FalldatenPos.
            Graphics graphics = CreateGraphics();

            FalldatenPos.ResetPositions();

            // Page-one block without fit checks, drawn directly after the insured data.
            ZeichneFeld("Falldaten", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                EnumTextArt.Ueberschrift, e);

            tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

            ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 3;

            // This local isKT is derived from VarianteKrankenhaus and only steers the layout calls
            // of this block. It is separate from the _isKT field that PrintPage passes to the DRG
            // results.
            bool isKT = false;

            // In the hospital variant the right side of the first row shows the health insurer's
            // IK; otherwise it shows the hospital name.
            if (_daten.Falldaten.VarianteKrankenhaus)
            {
                FalldatenPos.SetBereichKhName(ref tmpAbstandOben,
                    _daten.Falldaten.KrankenkassenIk, Textinhalt.Schrift, graphics, true);

                ZeichneFeld("IK", FalldatenPos.BereichBezeichnungLinks,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Falldaten.Ik, FalldatenPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);

                ZeichneFeld("Krankenkassen IK", FalldatenPos.BereichBezeichnungRechts,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Falldaten.KrankenkassenIk, FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

                isKT = true;
            }
            else
            {
                FalldatenPos.SetBereichKhName(ref tmpAbstandOben,
                    _daten.Falldaten.Krankenhausname, Textinhalt.Schrift, graphics, false);

                ZeichneFeld("IK", FalldatenPos.BereichBezeichnungLinks,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Falldaten.Ik, FalldatenPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);

                ZeichneFeld("Krankenhausname", FalldatenPos.BereichBezeichnungRechts,
                    EnumTextArt.Bezeichnung, e);
                ZeichneFeld(_daten.Falldaten.Krankenhausname, FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;
            }

            // The layout measures the ventilation value on the right side, together with the local
            // isKT.
            FalldatenPos.SetBereiche(ref tmpAbstandOben, _daten.Falldaten.Beatmung, isKT, graphics);

            ZeichneFeld("Fallnummer", FalldatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Falldaten.Fallnummer, FalldatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);

            ZeichneFeld(
                "Beatmung",
                FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Falldaten.Beatmung, FalldatenPos.BereichTextRechts1,
                EnumTextArt.Textinhalt, e);

            // These simple rows move the offset by the label height + 3, while rows with a code
            // and text use GroessteHoehe.
            tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

            FalldatenPos.SetBereiche(ref tmpAbstandOben, _daten.Falldaten.Einweisung, isKT, graphics);

            ZeichneFeld("Aufnahmetag", FalldatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                Converting.ConvertDatumInFormat(
                    _daten.Falldaten.Aufnahmetag, "dd.MM.yyyy HH:mm", "yyyyMMddHHmm"), 
                    FalldatenPos.BereichTextLinks, EnumTextArt.Textinhalt, e);

            ZeichneFeld(
                "Einweisung",
                FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                _daten.Falldaten.Einweisung, FalldatenPos.BereichTextRechts1,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += Bezeichnung.Schrift.Height + 3;

            // Rows with a code and a description on the right use two right-hand value cells: the
            // code in BereichTextRechts1 and the text in BereichTextRechts2.
            FalldatenPos.SetBereiche(
                ref tmpAbstandOben, 
                _daten.Falldaten.Aufnahmegrund12, 
                _daten.Falldaten.Aufnahmegrund12Text, 
                Textinhalt.Schrift,
                graphics, 
                isKT);

            ZeichneFeld("Entlassungstag", FalldatenPos.BereichBezeichnungLinks,
                EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                Converting.ConvertDatumInFormat(
                    _daten.Falldaten.Entlassungstag, "dd.MM.yyyy HH:mm", "yyyyMMddHHmm"),
                FalldatenPos.BereichTextLinks, 
                EnumTextArt.Textinhalt, e);

            ZeichneFeld(
                "Aufnahmegrund",
                FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(_daten.Falldaten.Aufnahmegrund12, FalldatenPos.BereichTextRechts1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(_daten.Falldaten.Aufnahmegrund12Text, FalldatenPos.BereichTextRechts2,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

            FalldatenPos.SetBereiche(
                ref tmpAbstandOben, 
                _daten.Falldaten.Aufnahmegrund34, 
                _daten.Falldaten.Aufnahmegrund34Text, 
                Textinhalt.Schrift,
                graphics, 
                isKT);

            ZeichneFeld(
                "Verweildauer",
                FalldatenPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                _daten.Falldaten.Verweildauer, 
                FalldatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);
            // This row has no right-hand label; the second admission reason pair continues under
            // the "Aufnahmegrund" label of the row above.
            ZeichneFeld(
                _daten.Falldaten.Aufnahmegrund34, 
                FalldatenPos.BereichTextRechts1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(_daten.Falldaten.Aufnahmegrund34Text, 
                FalldatenPos.BereichTextRechts2,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

            FalldatenPos.SetBereiche(
                ref tmpAbstandOben, 
                _daten.Falldaten.Aufnahmeanlass,
                _daten.Falldaten.AufnahmeanlassText, 
                Textinhalt.Schrift,
                graphics, 
                isKT);

            ZeichneFeld(
                "Tagesfall",
                FalldatenPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                _daten.Falldaten.Tagesfall, 
                FalldatenPos.BereichTextLinks,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(
                "Aufnahmeanlass",
                FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
            ZeichneFeld(
                _daten.Falldaten.Aufnahmeanlass, 
                FalldatenPos.BereichTextRechts1,
                EnumTextArt.Textinhalt, e);
            ZeichneFeld(
                _daten.Falldaten.AufnahmeanlassText, 
                FalldatenPos.BereichTextRechts2,
                EnumTextArt.Textinhalt, e);

            tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

            // For PEPP, "ToB nach MD" shares a row with the discharge reason, and the department
            // type row has no left field. Otherwise "ToB vor MD" and "ToB nach MD" fill the left
            // column of the last two rows.
            if (_daten.Pepp)
            {
                FalldatenPos.SetBereiche(
                    ref tmpAbstandOben, 
                    _daten.Falldaten.Entlassungsgrund, 
                    _daten.Falldaten.EntlassungsgrundText,
                    Textinhalt.Schrift, 
                    graphics, 
                    isKT);

                ZeichneFeld(
                    "ToB nach MD", 
                    FalldatenPos.BereichBezeichnungLinks, 
                    EnumTextArt.Bezeichnung, e);

                ZeichneFeld(
                    _daten.Falldaten.TobNachMd, 
                    FalldatenPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    "Entlassungsgrund",
                    FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.Falldaten.Entlassungsgrund, 
                    FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    _daten.Falldaten.EntlassungsgrundText, 
                    FalldatenPos.BereichTextRechts2,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

                FalldatenPos.SetBereiche(
                    ref tmpAbstandOben, 
                    _daten.Falldaten.Fachabteilungstyp,
                    _daten.Falldaten.FachabteilungstypText, 
                    Textinhalt.Schrift,
                    graphics, 
                    isKT);

                ZeichneFeld(
                    "Fachabteilungstyp",
                    FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);

                ZeichneFeld(
                    _daten.Falldaten.Fachabteilungstyp,
                    FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);

                ZeichneFeld(_daten.Falldaten.FachabteilungstypText, 
                    FalldatenPos.BereichTextRechts2,
                    EnumTextArt.Textinhalt, e);

                // Both branches end with a gap of 10 before the next block.
                tmpAbstandOben += FalldatenPos.GroessteHoehe + 10;
            }
            else
            {
                FalldatenPos.SetBereiche(
                    ref tmpAbstandOben, 
                    _daten.Falldaten.Entlassungsgrund,
                    _daten.Falldaten.EntlassungsgrundText, 
                    Textinhalt.Schrift,
                    graphics, 
                    isKT);

                ZeichneFeld(
                    "ToB vor MD",
                    FalldatenPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.Falldaten.TobVorMd, 
                    FalldatenPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    "Entlassungsgrund",
                    FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.Falldaten.Entlassungsgrund,
                    FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    _daten.Falldaten.EntlassungsgrundText, 
                    FalldatenPos.BereichTextRechts2,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FalldatenPos.GroessteHoehe + 3;

                FalldatenPos.SetBereiche(
                    ref tmpAbstandOben, 
                    _daten.Falldaten.Fachabteilungstyp,
                    _daten.Falldaten.FachabteilungstypText, 
                    Textinhalt.Schrift,
                    graphics,
                    isKT);

                ZeichneFeld(
                    "ToB nach MD",
                    FalldatenPos.BereichBezeichnungLinks, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.Falldaten.TobNachMd, 
                    FalldatenPos.BereichTextLinks,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    "Fachabteilungstyp",
                    FalldatenPos.BereichBezeichnungRechts, EnumTextArt.Bezeichnung, e);
                ZeichneFeld(
                    _daten.Falldaten.Fachabteilungstyp, 
                    FalldatenPos.BereichTextRechts1,
                    EnumTextArt.Textinhalt, e);
                ZeichneFeld(
                    _daten.Falldaten.FachabteilungstypText, 
                    FalldatenPos.BereichTextRechts2,
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += FalldatenPos.GroessteHoehe + 10;
            }
        }

        #endregion

        #region Morbi RSA

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Morbi RSA angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <returns>Ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken MorbiRsaZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben)
        {
            // A form Graphics for measuring in MorbiPos.
            Graphics graphics = CreateGraphics();

            MorbiPos.ResetPositions();

            // Only one title line has to fit before the block starts.
            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            if (!_morbiUeberschriftGezeichnet)
            {
                ZeichneFeld(
                    "Morbi RSA",
                    DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, 
                    e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _morbiUeberschriftGezeichnet = true;
            }

            // Each of the five summary rows has its own flag and a fit check against the Morbi
            // label font.
            if (!_morbiGesamtsummeGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, BezeichnungMorbi.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // The layout receives the left label and the total; the right pair uses the same
                // row.
                MorbiPos.SetBereicheZweiBezeichnungen(tmpAbstandOben, "Gesamtsumme",
                    _daten.Morbi.Gesamtsumme, graphics);

                // The BezeichnungMorbi style fills the label rectangle with the Morbi background
                // before drawing the text.
                ZeichneFeld(
                    "Gesamtsumme",
                    MorbiPos.BereichBezeichnungLinks, EnumTextArt.BezeichnungMorbi, e);
                ZeichneFeld(
                    _daten.Morbi.Gesamtsumme, 
                    MorbiPos.BereichTextLinks,
                    EnumTextArt.TextinhaltMorbiFett, e);
                // The right value is right-aligned through the TextinhaltMorbiRechts style.
                ZeichneFeld(
                    "Grundpauschale",
                    MorbiPos.BereichBezeichnungRechts, 
                    EnumTextArt.BezeichnungMorbi, 
                    e);
                ZeichneFeld(
                    _daten.Morbi.Grundpauschale, 
                    MorbiPos.BereichTextRechts,
                    EnumTextArt.TextinhaltMorbiRechts, 
                    e);

                tmpAbstandOben += MorbiPos.GroessteHoehe + 3;

                _morbiGesamtsummeGezeichnet = true;
            }

            if (!_morbiAltersUndGeschlechtgruppenGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, BezeichnungMorbi.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Group rows have three values (left, middle, right), and only the first two are
                // passed to the layout.
                MorbiPos.SetBereicheGruppen(tmpAbstandOben, 
                    _daten.Morbi.AltersUndGeschlechtgruppen1, 
                    _daten.Morbi.AltersUndGeschlechtgruppen2,
                    graphics);

                ZeichneFeld(
                    "Alters- und Geschlechtsgruppen",
                    MorbiPos.BereichBezeichnungLinks, 
                    EnumTextArt.BezeichnungMorbi, 
                    e);

                ZeichneFeld(
                    _daten.Morbi.AltersUndGeschlechtgruppen1,
                    MorbiPos.BereichTextLinks, 
                    EnumTextArt.TextinhaltMorbi, e);

                ZeichneFeld(
                    _daten.Morbi.AltersUndGeschlechtgruppen2, 
                    MorbiPos.BereichTextMitte,
                    EnumTextArt.TextinhaltMorbi,
                    e);

                ZeichneFeld(
                    _daten.Morbi.AltersUndGeschlechtgruppen3, 
                    MorbiPos.BereichTextRechts,
                    EnumTextArt.TextinhaltMorbiRechts, 
                    e);

                tmpAbstandOben += MorbiPos.GroessteHoehe + 3;

                _morbiAltersUndGeschlechtgruppenGezeichnet = true;
            }

            if (!_morbiErwerbsminderungsgruppeGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, BezeichnungMorbi.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                MorbiPos.SetBereicheGruppen(
                    tmpAbstandOben, 
                    _daten.Morbi.Erwerbsminderungsgruppe1, 
                    _daten.Morbi.Erwerbsminderungsgruppe2,
                    graphics);

                ZeichneFeld(
                    "Erwerbsminderungsgruppe",
                    MorbiPos.BereichBezeichnungLinks, 
                    EnumTextArt.BezeichnungMorbi, 
                    e);

                ZeichneFeld(
                    _daten.Morbi.Erwerbsminderungsgruppe1,
                    MorbiPos.BereichTextLinks, 
                    EnumTextArt.TextinhaltMorbi, 
                    e);

                ZeichneFeld(
                    _daten.Morbi.Erwerbsminderungsgruppe2,
                    MorbiPos.BereichTextMitte, 
                    EnumTextArt.TextinhaltMorbi, 
                    e);

                ZeichneFeld(
                    _daten.Morbi.Erwerbsminderungsgruppe3, 
                    MorbiPos.BereichTextRechts,
                    EnumTextArt.TextinhaltMorbiRechts, 
                    e);

                tmpAbstandOben += MorbiPos.GroessteHoehe + 3;

                _morbiErwerbsminderungsgruppeGezeichnet = true;
            }

            if (!_morbiAusgleichbetragGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, BezeichnungMorbi.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                MorbiPos.SetBereicheGruppen(
                    tmpAbstandOben, 
                    _daten.Morbi.Ausgleichbetrag1, 
                    _daten.Morbi.Ausgleichbetrag2, 
                    graphics);

                ZeichneFeld(
                    "Ausgleichbetrag je Bundesland", 
                    MorbiPos.BereichBezeichnungLinks,
                    EnumTextArt.BezeichnungMorbi, e);

                ZeichneFeld(
                    _daten.Morbi.Ausgleichbetrag1, 
                    MorbiPos.BereichTextLinks,
                    EnumTextArt.TextinhaltMorbi, e);

                ZeichneFeld(
                    _daten.Morbi.Ausgleichbetrag2, 
                    MorbiPos.BereichTextMitte,
                    EnumTextArt.TextinhaltMorbi, e);

                ZeichneFeld(
                    _daten.Morbi.Ausgleichbetrag3, 
                    MorbiPos.BereichTextRechts,
                    EnumTextArt.TextinhaltMorbiRechts, e);

                tmpAbstandOben += MorbiPos.GroessteHoehe + 3;

                _morbiAusgleichbetragGezeichnet = true;
            }

            if (!_morbiMorbiditaetsgruppenGezeichnet)
            {
                if (HatMehrereSeiten(tmpAbstandOben, BezeichnungMorbi.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // The layout is given the long label text of this row and its value.
                MorbiPos.SetBereicheZweiBezeichnungen(
                    tmpAbstandOben, 
                    "Hierarchisierte Morbiditaetsgruppen",
                    _daten.Morbi.Morbiditaet, 
                    graphics);

                ZeichneFeld(
                    "Hierarchisierte Morbiditaetsgruppen",
                    MorbiPos.BereichBezeichnungLinks, 
                    EnumTextArt.BezeichnungMorbi, 
                    e);

                ZeichneFeld(
                    _daten.Morbi.Morbiditaet,
                    MorbiPos.BereichTextLinks, 
                    EnumTextArt.TextinhaltMorbi,
                    e);

                ZeichneFeld(
                    "HMG Summe", 
                    MorbiPos.BereichBezeichnungRechts,
                    EnumTextArt.BezeichnungMorbi, e);

                ZeichneFeld(
                    _daten.Morbi.HmgSumme,
                    MorbiPos.BereichTextRechts, 
                    EnumTextArt.TextinhaltMorbiRechts,
                    e);

                tmpAbstandOben += MorbiPos.GroessteHoehe + 3;

                _morbiMorbiditaetsgruppenGezeichnet = true;
            }

            // The separator line is inside the unfinished check. When the HMG list breaks across
            // pages, the line is drawn again at the top of the continuation page.
            if (!_morbiHmgsGezeichnet)
            {
                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                // Resumes at _morbiHmgPosition; each entry needs one label line to fit.
                while (_morbiHmgPosition < _daten.Morbi.MorbiHmgs.Count)
                {
                    if (HatMehrereSeiten(
                        tmpAbstandOben, 
                        Bezeichnung.Schrift.Height, ref e))
                    {
                        return EnumDrucken.NeueSeite;
                    }

                    // Only the HMG description is passed for the layout, and it is drawn into the
                    // middle cell.
                    MorbiPos.SetBereichHmg(
                        tmpAbstandOben, 
                        _daten.Morbi.MorbiHmgs[_morbiHmgPosition].HmgBezeichnung, 
                        graphics);

                    ZeichneFeld(
                        _daten.Morbi.MorbiHmgs[_morbiHmgPosition].HmgNummer, 
                        MorbiPos.BereichTextLinks,
                        EnumTextArt.TextinhaltMorbi, 
                        e);

                    ZeichneFeld(
                        _daten.Morbi.MorbiHmgs[_morbiHmgPosition].HmgBezeichnung, 
                        MorbiPos.BereichTextMitte,
                        EnumTextArt.TextinhaltMorbi, 
                        e);

                    ZeichneFeld(
                        _daten.Morbi.MorbiHmgs[_morbiHmgPosition].HmgBetrag, 
                        MorbiPos.BereichTextRechts,
                        EnumTextArt.TextinhaltMorbiRechts,
                        e);

                    // A gap of 5 between entries and 10 after the last one.
                    if (_morbiHmgPosition != _daten.Morbi.MorbiHmgs.Count - 1)
                    {
                        tmpAbstandOben += MorbiPos.GroessteHoehe + 5;
                    }
                    else
                    {
                        tmpAbstandOben += MorbiPos.GroessteHoehe + 10;
                    }

                    _morbiHmgPosition++;
                }

                // Set only after the loop, so a partly printed list leaves it false.
                _morbiHmgsGezeichnet = true;
            }

            return EnumDrucken.NeueSeite;
        }

        #endregion

        #region Prozeduren

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Prozeduren angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isGrouper">Der Wert zeigt an ob die Endung .grpr augewählt wurde.</param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <returns>Ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken ProzedurenZeichnen(
            PrintPageEventArgs e, 
            ref int tmpAbstandOben, 
            bool isGrouper,
            bool isPlus)
        {
            // A form Graphics for measuring in OpsPos and IcdPos.
            Graphics graphics = CreateGraphics();

            OpsPos.ResetPositions();

            // The procedure part has no title of its own. It opens with a rule and the OPS version
            // line, drawn once right below the diagnosis table.
            if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            if (!_opsVersionGezeichnet)
            {
                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                // The version rectangles of IcdPos are reused for the OPS version, with "OPS
                // Version" as the label.
                IcdPos.SetBereichVersion(tmpAbstandOben, "OPS Version", graphics);

                ZeichneFeld("OPS Version", IcdPos.BereichVersion, 
                    EnumTextArt.Bezeichnung, e);

                ZeichneFeld(_daten.Prozeduren.OpsVersion, IcdPos.BereichVersionText, 
                    EnumTextArt.Textinhalt, e);

                tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

                _opsVersionGezeichnet = true;
            }

            // Reserve for the column header plus one row.
            int hoehe = Tabelle.Spalten.Schrift.Height + 10 + Bezeichnung.Schrift.Height;
            if (HatMehrereSeiten(tmpAbstandOben, hoehe, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // When every procedure is already printed, the method returns before drawing the
            // header.
            if (_opsPosition == _daten.Prozeduren.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            // The columns depend on isGrouper, on whether mapping data exists and on isPlus; the
            // header and row calls below test the same switches.
            OpsPos.SetBereichKopfzeile(tmpAbstandOben, isGrouper, _daten.Prozeduren.MappingVorhanden, graphics, isPlus);

            ZeichneTabelle("OPS", OpsPos.BereichSpalteOps, EnumTextArt.TabellenKopf, e);

            if (isGrouper)
            {
                ZeichneTabelle("OK", OpsPos.BereichSpalteGueltig, 
                    EnumTextArt.TabellenKopfMitte, e);
                ZeichneTabelle("DRG", OpsPos.BereichSpalteDrg,
                    EnumTextArt.TabellenKopfMitte, e);
                ZeichneTabelle("OR", OpsPos.BereichSpalteOr,
                    EnumTextArt.TabellenKopfMitte, e);

                if (_daten.Prozeduren.MappingVorhanden)
                {
                    ZeichneTabelle("Mapping", OpsPos.BereichSpalteMapping,
                        EnumTextArt.TabellenKopf, e);
                }
            }

            ZeichneTabelle("Bezeichnung", OpsPos.BereichSpalteBezeichnung, EnumTextArt.TabellenKopf,
                e);
            ZeichneTabelle("Lokal", OpsPos.BereichSpalteLokal, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("OP Tag", OpsPos.BereichSpalteOpTag, EnumTextArt.TabellenKopfMitte, e);

            if (isPlus)
            {
                ZeichneTabelle("Fab Nr.", OpsPos.BereichSpalteFabNr,
                    EnumTextArt.TabellenKopfMitte, e);
            }

            // After the header the offset moves by the label height + 10.
            tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

            while (_opsPosition < _daten.Prozeduren.Liste.Count)
            {
                // Per-row display state: Hervorheben together with Blockfarbe selects a highlight
                // color, FeiertagWochenende turns the operation date red, and Aktiv set to false
                // selects InAktivFarbe.
                bool prozedurAktiv = _daten.Prozeduren.Liste[_opsPosition].Hervorheben;
                string blockfarbe = _daten.Prozeduren.Liste[_opsPosition].Blockfarbe;
                bool besondererTag = _daten.Prozeduren.Liste[_opsPosition].FeiertagWochenende;
                bool aktiv = _daten.Prozeduren.Liste[_opsPosition].Aktiv;
                string inaktivFarbe = _daten.Prozeduren.Liste[_opsPosition].InAktivFarbe;

                // A row starts only if one label line fits on the page.
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Receives the offset by reference, the description text and isPlus for the
                // optional department number column.
                OpsPos.SetBereiche(
                    ref tmpAbstandOben, 
                    _daten.Prozeduren.Liste[_opsPosition].Bezeichnung,
                    Tabelle.ReiheNormal.Schrift, 
                    graphics, 
                    isPlus);

                // The arguments go in as blockfarbe, prozedurAktiv, besondererTag, aktiv,
                // inaktivFarbe. Hervorheben therefore arrives in the method's aktiv parameter and
                // Aktiv in its prozedurAktiv parameter.
                ZeichneProzedurenMitExtras(
                    _daten.Prozeduren.Liste[_opsPosition].Ops, 
                    OpsPos.BereichSpalteOps,
                    EnumTextArt.TabelleNormal, e, 
                    blockfarbe, 
                    prozedurAktiv, 
                    besondererTag, 
                    aktiv, 
                    inaktivFarbe);

                if (isGrouper)
                {
                    ZeichneProzedurenMitExtras(
                        _daten.Prozeduren.Liste[_opsPosition].Gueltig,
                        OpsPos.BereichSpalteGueltig, 
                        EnumTextArt.TabelleNormalMitte, e, 
                        blockfarbe, 
                        prozedurAktiv,
                        besondererTag, 
                        aktiv,
                        inaktivFarbe);

                    ZeichneProzedurenMitExtras(
                        _daten.Prozeduren.Liste[_opsPosition].DrgRelevant,
                        OpsPos.BereichSpalteDrg, 
                        EnumTextArt.TabelleNormalMitte, e, 
                        blockfarbe, 
                        prozedurAktiv,
                        besondererTag, 
                        aktiv,
                        inaktivFarbe);

                    ZeichneProzedurenMitExtras(
                        _daten.Prozeduren.Liste[_opsPosition].Or,
                        OpsPos.BereichSpalteOr, EnumTextArt.TabelleNormalMitte, e, blockfarbe,
                        prozedurAktiv,
                        besondererTag,
                        aktiv,
                        inaktivFarbe);

                    if (_daten.Prozeduren.MappingVorhanden)
                    {
                        ZeichneProzedurenMitExtras(
                            _daten.Prozeduren.Liste[_opsPosition].Mapping,
                            OpsPos.BereichSpalteMapping,
                            EnumTextArt.TabelleNormal, e, blockfarbe,
                            prozedurAktiv,
                            besondererTag,
                            aktiv,
                            inaktivFarbe);
                    }
                }

                ZeichneProzedurenMitExtras(
                    _daten.Prozeduren.Liste[_opsPosition].Bezeichnung,
                    OpsPos.BereichSpalteBezeichnung,
                    EnumTextArt.TabelleNormal, e, blockfarbe, 
                    prozedurAktiv,
                    besondererTag, 
                    aktiv,
                    inaktivFarbe);

                ZeichneProzedurenMitExtras(
                    _daten.Prozeduren.Liste[_opsPosition].Lokal,
                    OpsPos.BereichSpalteLokal,
                    EnumTextArt.TabelleNormal, e, blockfarbe, 
                    prozedurAktiv,
                    besondererTag,
                    aktiv, 
                    inaktivFarbe);

                // Only this column uses the OpDatum style, so only the date text turns red on
                // weekends and holidays; background fills still apply to every cell.
                ZeichneProzedurenMitExtras(
                    Converting.ConvertDatumInFormat(_daten.Prozeduren.Liste[_opsPosition].OpTag, 
                    "dd.MM.yyyy", ""),
                    OpsPos.BereichSpalteOpTag,
                    EnumTextArt.OpDatum, e, blockfarbe, 
                    prozedurAktiv,
                    besondererTag, 
                    aktiv,
                    inaktivFarbe);

                if (isPlus)
                {
                    ZeichneProzedurenMitExtras(
                        Converting.ConvertToString(_daten.Prozeduren.Liste[_opsPosition].Fachabteilungsnummer),
                        OpsPos.BereichSpalteFabNr,
                        EnumTextArt.TabelleNormalMitte, e, blockfarbe,
                        prozedurAktiv,
                        besondererTag,
                        aktiv,
                        inaktivFarbe);
                }

                // A gap of 5 between rows and 10 after the last row.
                if (_opsPosition != _daten.Prozeduren.Liste.Count - 1)
                {
                    tmpAbstandOben += OpsPos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += OpsPos.GroessteHoehe + 10;
                }

                // Incremented after drawing, so the row is retried on the next page if it did not
                // start here.
                _opsPosition++;
            }

            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region Rechnungen

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Rechnungen angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <returns>Ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken RechnungenZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben, bool isPlus)
        {
            // A form Graphics for measuring in RechnungenPos.
            Graphics graphics = CreateGraphics();

            EntgeltePos.ResetPositions();

            // Only one title line has to fit before the block starts.
            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title "Rechnungen" is drawn once; continuation pages start with the column
            // header.
            if (!_rechnungenUeberschriftGezeichnet)
            {
                ZeichneFeld("Rechnungen", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _rechnungenUeberschriftGezeichnet = true;
            }

            // Reserve for the column header plus one row.
            int hoehe = Tabelle.Spalten.Schrift.Height + 10 + Bezeichnung.Schrift.Height;
            if (HatMehrereSeiten(tmpAbstandOben, hoehe, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // When every invoice row is already printed, the method returns before drawing the
            // header.
            if (_rechnungsPosition == _daten.Rechnungen.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }

            RechnungenPos.SetBereichKopfzeile(tmpAbstandOben, graphics);

            ZeichneTabelle("Rech. Nr.", RechnungenPos.BereichSpalteRecNr, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Rechnungs Nr.", RechnungenPos.BereichSpalteRechnungsnummer, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Rechnungsdatum", RechnungenPos.BereichSpalteDatum, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Rechnungsart", RechnungenPos.BereichSpalteArt, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Betrag", RechnungenPos.BereichSpalteBetrag, EnumTextArt.TabellenKopfRechts, e);

            tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

            while (_rechnungsPosition < _daten.Rechnungen.Liste.Count)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // The row layout receives the offset by reference and the invoice type text.
                RechnungenPos.SetBereiche(ref tmpAbstandOben, _daten.Rechnungen.Liste[_rechnungsPosition].Art,
                    Tabelle.ReiheNormal.Schrift, graphics);

                // The "Rech. Nr." column shows Rechnungsnummer and the "Rechnungs Nr." column
                // shows Rechnungsnummer2.
                ZeichneTabelle(
                    _daten.Rechnungen.Liste[_rechnungsPosition].Rechnungsnummer, 
                    RechnungenPos.BereichSpalteRecNr,
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(
                    _daten.Rechnungen.Liste[_rechnungsPosition].Rechnungsnummer2, 
                    RechnungenPos.BereichSpalteRechnungsnummer,
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(
                    _daten.Rechnungen.Liste[_rechnungsPosition].Datum, 
                    RechnungenPos.BereichSpalteDatum,
                    EnumTextArt.TabelleNormalMitte, e);
                ZeichneTabelle(
                    _daten.Rechnungen.Liste[_rechnungsPosition].Art, 
                    RechnungenPos.BereichSpalteArt, 
                    EnumTextArt.TabelleNormal,
                    e);
                ZeichneTabelle(
                    _daten.Rechnungen.Liste[_rechnungsPosition].Betrag, 
                    RechnungenPos.BereichSpalteBetrag,
                    EnumTextArt.TabelleNormalRechts, e);

                // A gap of 5 between rows and 10 after the last row.
                if (_rechnungsPosition != _daten.Rechnungen.Liste.Count - 1)
                {
                    tmpAbstandOben += RechnungenPos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += RechnungenPos.GroessteHoehe + 10;
                }

                _rechnungsPosition++;
            }
            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region Entgelte

        /// <summary>
        /// Zeichnet den Block im PrintPreviewDialog,
        /// der die Informationen enthält, die in dem Block Entgelte angezeigt werden.
        /// 
        /// Um zu ermitteln wann der Block gezeichnet werden soll, wird auch die Größe aller
        /// vorhandenen Blöcke mit einbezogen.
        /// </summary>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen des Blocks
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <returns>Ein Wert der von dem Enum EnumDrucken stammt.</returns>
        private EnumDrucken EntgelteZeichnen(PrintPageEventArgs e, ref int tmpAbstandOben, bool isPlus)
        {
            // A form Graphics for measuring in EntgeltePos.
            Graphics graphics = CreateGraphics();

            EntgeltePos.ResetPositions();

            // Only one title line has to fit before the block starts.
            if (HatMehrereSeiten(tmpAbstandOben, Dokument.Ueberschrift.Schrift.Height, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // The title "Entgelte" is drawn once; continuation pages start with the column header.
            if (!_entgelteUeberschriftGezeichnet)
            {
                ZeichneFeld("Entgelte", DokumentPos.GetPositionUeberschrift(tmpAbstandOben), 
                    EnumTextArt.Ueberschrift, e);

                tmpAbstandOben += Dokument.Ueberschrift.Schrift.Height + 3;

                ZeichneLinie(Linie.Stift, tmpAbstandOben, e);
                tmpAbstandOben += 3;

                _entgelteUeberschriftGezeichnet = true;
            }

            // Reserve for the column header plus one row.
            int hoehe = Tabelle.Spalten.Schrift.Height + 10 + Bezeichnung.Schrift.Height;
            if (HatMehrereSeiten(tmpAbstandOben, hoehe, ref e))
            {
                return EnumDrucken.NeueSeite;
            }

            // When every fee row is already printed, the method returns before drawing the header.
            if (_entPosition == _daten.Entgelte.Liste.Count)
            {
                return EnumDrucken.SelbeSeite;
            }
            // The plus variant adds a leading invoice number column, so the same isPlus value goes
            // to the header layout, the row layout and the drawing calls.
            EntgeltePos.SetBereichKopfzeile(tmpAbstandOben, graphics, isPlus);

            if (isPlus)
            {
                ZeichneTabelle("Rech. Nr.", EntgeltePos.BereichSpalteRecNr,
                    EnumTextArt.TabellenKopfMitte,
                    e);
            }

            ZeichneTabelle("Schlüssel", EntgeltePos.BereichSpalteSchluessel, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Bezeichnung", EntgeltePos.BereichSpalteBezeichnung, EnumTextArt.TabellenKopf, e);
            ZeichneTabelle("Anzahl", EntgeltePos.BereichSpalteAnzahl, EnumTextArt.TabellenKopfMitte, e);
            ZeichneTabelle("Einzelbetrag", EntgeltePos.BereichSpalteEinzelbetrag, EnumTextArt.TabellenKopfRechts, e);
            ZeichneTabelle("Gesamtbetrag", EntgeltePos.BereichSpalteBetrag, EnumTextArt.TabellenKopfRechts, e);
            ZeichneTabelle("KGW", EntgeltePos.BereichSpalteKostengewicht, EnumTextArt.TabellenKopfMitte, e);

            tmpAbstandOben += Bezeichnung.Schrift.Height + 10;

            while (_entPosition < _daten.Entgelte.Liste.Count)
            {
                if (HatMehrereSeiten(tmpAbstandOben, Bezeichnung.Schrift.Height, ref e))
                {
                    return EnumDrucken.NeueSeite;
                }

                // Receives the offset by reference with the description and the isPlus switch for
                // the extra column.
                EntgeltePos.SetBereiche(ref tmpAbstandOben, _daten.Entgelte.Liste[_entPosition].Bezeichnung,
                    Tabelle.ReiheNormal.Schrift, graphics, isPlus);

                if (isPlus)
                {
                    ZeichneTabelle(_daten.Entgelte.Liste[_entPosition].Rechnungsnummer,
                        EntgeltePos.BereichSpalteRecNr, EnumTextArt.TabelleNormalMitte, e);
                }

                ZeichneTabelle(
                    _daten.Entgelte.Liste[_entPosition].EntgeltSchluessel, 
                    EntgeltePos.BereichSpalteSchluessel,
                    EnumTextArt.TabelleNormal, e);
                ZeichneTabelle(
                    _daten.Entgelte.Liste[_entPosition].Bezeichnung,
                    EntgeltePos.BereichSpalteBezeichnung, 
                    EnumTextArt.TabelleNormal, 
                    e);
                ZeichneTabelle(
                    _daten.Entgelte.Liste[_entPosition].Anzahl, 
                    EntgeltePos.BereichSpalteAnzahl,
                    EnumTextArt.TabelleNormalMitte, e);
                // Amounts are converted with ConvertToDouble and formatted again with N2 in the
                // current culture, for example 1234.5 as 1.234,50 with German settings. Quantity
                // and cost weight are printed as given.
                ZeichneTabelle(Converting.ConvertToDouble(
                    _daten.Entgelte.Liste[_entPosition].Einzelbetrag)
                    .ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                    EntgeltePos.BereichSpalteEinzelbetrag, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(Converting.ConvertToDouble(_daten.Entgelte.Liste[_entPosition].Gesamtbetrag)
                    .ToString("N2", CultureInfo.CurrentCulture.NumberFormat),
                    EntgeltePos.BereichSpalteBetrag, 
                    EnumTextArt.TabelleNormalRechts, e);
                ZeichneTabelle(_daten.Entgelte.Liste[_entPosition].Kostengewicht,
                    EntgeltePos.BereichSpalteKostengewicht, 
                    EnumTextArt.TabelleNormalMitte, e);

                // A gap of 5 between rows and 10 after the last row.
                if (_entPosition != _daten.Entgelte.Liste.Count - 1)
                {
                    tmpAbstandOben += EntgeltePos.GroessteHoehe + 5;
                }
                else
                {
                    tmpAbstandOben += EntgeltePos.GroessteHoehe + 10;
                }

                _entPosition++;
            }

            return EnumDrucken.SelbeSeite;
        }

        #endregion

        #region Sonstige Methoden

        /// <summary>
        /// Überprüft ob der block Schriftart, der in den Eigenschaften hinterlegt ist als nächstes geschrieben
        /// wird über die höhe der Seite hinausgeht. Sollte das der Fall sein wird die benötigte
        /// Höhe auf die nächste Seite verschoben.
        /// </summary>
        /// <param name="abstandRandOben">Der Eigenschaftsparameter für den Abstand vom oberen Rand.</param>
        /// <param name="schriftgroesse">Der Eigenschaftsparameter der Schriftart, deren Größe ermittelt wird.</param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <returns>Ein Wert, der anzeigt ob der Block auf der nächsten Seite gezeichnet wird.</returns>
        private bool HatMehrereSeiten(int abstandRandOben, int schriftgroesse, ref PrintPageEventArgs e)
        {
            // Overflow means the offset plus the needed height exceeds the page height set in
            // PrintPage. For example, with height 1069, offset 1050 and 20 needed, 1070 > 1069
            // gives a new page, while an exact fit of 1069 stays on this page.
            if (Datentypen.Dokument.Hoehe < abstandRandOben + schriftgroesse)
            {
                // e is null in layout-only passes over skipped pages; the page counter still
                // advances, so page numbers stay right while skipping.
                if (e != null)
                {
                    e.HasMorePages = true;
                }
                // Each true result counts exactly one page, so a caller has to return NeueSeite at
                // once and must not test again on the same page.
                _seitenAnzahl++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zeichnet ein einzelnes Feld, ohne Hintergrundfarbe, im aktuellen Block.
        /// </summary>
        /// <param name="text"> Der Wert ist der Text der gezeichnet wird.</param>
        /// <param name="bereich"> 
        /// Bestimmt durch Point, RectangleF oder Rectangle die Position des gezeichneten Texts 
        /// im Dokument.
        /// </param>
        /// <param name="textArt"> 
        /// Der Wert ist die aktuell für den Text eingestellte Schriftart, 
        /// die über die Einstellungen geändert werden kann.
        /// </param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        private void ZeichneFeld(string text, object bereich, EnumTextArt textArt, PrintPageEventArgs e)
        {
            // A null e marks a layout-only pass. Callers still move offsets, indexes and flags
            // exactly as they do when drawing.
            if (e == null)
            {
                return;
            }

            // The area is unboxed to the exact type each case expects: Point for titles and header
            // lines, RectangleF for everything else. Any other boxed type throws
            // InvalidCastException, which PrintPage shows in a message box. Text kinds without a
            // case here draw nothing.
            switch (textArt)
            {
                #region Allgemeines

                case EnumTextArt.Ueberschrift:

                    e.Graphics.DrawString(
                        text, Dokument.Ueberschrift.Schrift,
                        Dokument.Ueberschrift.Pinsel, (Point) bereich);
                    break;

                case EnumTextArt.Bezeichnung:

                    e.Graphics.DrawString(
                        text, Dokument.Bezeichnung.Schrift,
                        Dokument.Bezeichnung.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.BezeichnungMorbi:

                    // The Morbi label style is the only kind here that paints a background,
                    // filling the rectangle first so the text sits on it.
                    e.Graphics.FillRectangle(Dokument.HintergrundMorbi.Pinsel, (RectangleF) bereich);
                    e.Graphics.DrawString(
                        text, Dokument.BezeichnungMorbi.Schrift,
                        Dokument.BezeichnungMorbi.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.Textinhalt:

                    e.Graphics.DrawString(
                        text, Dokument.Textinhalt.Schrift,
                        Dokument.Textinhalt.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TextinhaltRechts:

                    // _formatRechts aligns with StringAlignment.Far, which is the right edge of
                    // the rectangle for left-to-right text.
                    e.Graphics.DrawString(
                        text, Dokument.Textinhalt.Schrift,
                        Dokument.Textinhalt.Pinsel,
                        (RectangleF) bereich, _formatRechts);
                    break;

                case EnumTextArt.TextinhaltMorbi:

                    e.Graphics.DrawString(
                        text, Dokument.TextinhaltMorbi.Schrift,
                        Dokument.TextinhaltMorbi.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TextinhaltMorbiFett:

                    e.Graphics.DrawString(
                        text, Dokument.TextinhaltMorbiFett.Schrift,
                        Dokument.TextinhaltMorbiFett.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TextinhaltMorbiRechts:

                    e.Graphics.DrawString(
                        text, Dokument.TextinhaltMorbi.Schrift,
                        Dokument.TextinhaltMorbi.Pinsel,
                        (RectangleF) bereich, _formatRechts);
                    break;

                #endregion
                #region Kopfzeile

                // The two header styles take a Point and come from the Kopfzeile styles: the
                // program name in bold and the case information.
                case EnumTextArt.KopfZeileFett:

                    e.Graphics.DrawString(
                        text, Programmname.Schrift,
                        Programmname.Pinsel, (Point) bereich);
                    break;

                case EnumTextArt.KopfZeile:

                    e.Graphics.DrawString(
                        text, FallInfo.Schrift,
                        FallInfo.Pinsel, (Point) bereich);
                    break;

                #endregion
            }
        }

        /// <summary>
        /// Zeichnet ein einzelnes Feld, mit Hintergrundfarbe, im aktuellen Block.
        /// </summary>
        /// <param name="inhalt"> Der Wert ist der Inhalt, als Text, der gezeichnet wird.</param>
        /// <param name="bereich">
        /// Bestimmt durch Point, RectangleF oder Rectangle die Position des gezeichneten Texts
        /// im Dokument.
        /// </param>
        /// <param name="textArt"> 
        /// Der Wert ist die aktuell für den Text eingestellte Schriftart, 
        /// die über die Einstellungen geändert werden kann.
        /// </param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        private void ZeichneTabelle(object inhalt, object bereich, EnumTextArt textArt, PrintPageEventArgs e)
        {
            // A null e marks a layout-only pass, so nothing is drawn.
            if (e == null)
            {
                return;
            }

            // The content is cast to string, so a value of any other type throws
            // InvalidCastException, while null passes. Text kinds that are not table kinds draw
            // nothing.
            switch (textArt)
            {
                #region Tabelle

                case EnumTextArt.TabellenKopf:

                    // The header kinds fill the table background first and then draw the column
                    // text on top of it.
                    e.Graphics.FillRectangle(
                        Tabelle.Hintergrund.Pinsel, (RectangleF) bereich);
                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.Spalten.Schrift,
                        Tabelle.Spalten.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TabellenKopfMitte:

                    e.Graphics.FillRectangle(Tabelle.Hintergrund.Pinsel,
                        (RectangleF) bereich);
                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.Spalten.Schrift,
                        Tabelle.Spalten.Pinsel,
                        (RectangleF) bereich, _formatMitte);
                    break;

                case EnumTextArt.TabellenKopfRechts:

                    e.Graphics.FillRectangle(
                        Tabelle.Hintergrund.Pinsel, (RectangleF) bereich);
                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.Spalten.Schrift,
                        Tabelle.Spalten.Pinsel,
                        (RectangleF) bereich, _formatRechts);
                    break;

                // The data kinds draw text only, with no background, in bold or normal weight and
                // left, centered or right aligned.
                case EnumTextArt.TabelleFett:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheFett.Schrift,
                        Tabelle.ReiheFett.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TabelleFettMitte:
                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheFett.Schrift,
                        Tabelle.ReiheFett.Pinsel, (RectangleF) bereich,
                        _formatMitte);
                    break;

                case EnumTextArt.TabelleFettRechts:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheFett.Schrift,
                        Tabelle.ReiheFett.Pinsel,
                        (RectangleF) bereich, _formatRechts);
                    break;

                case EnumTextArt.TabelleNormal:

                    e.Graphics.DrawString(
                        (string)inhalt, 
                        Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel, 
                        (RectangleF) bereich);
                    break;

                case EnumTextArt.TabelleNormalMitte:

                    e.Graphics.DrawString(
                        (string)inhalt,
                        Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel,
                        (RectangleF) bereich, _formatMitte);
                    break;

                case EnumTextArt.TabelleNormalRechts:

                    e.Graphics.DrawString(
                        (string)inhalt, 
                        Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel,
                        (RectangleF) bereich, _formatRechts);
                    break;
                #endregion
            }

        }

        /// <summary>
        /// Weicht die Methode "ZeichneTabelle" ab, da bei den Diagnosen zusätzlich die Hintergrundfarben
        /// von Diagnosen die nicht vergütet werden gezeichnet werden sollen.
        /// </summary>
        /// <param name="inhalt">Der Wert ist der Inhalt, als Text, der gezeichnet wird.</param>
        /// <param name="bereich">
        /// Bestimmt durch Point, RectangleF oder Rectangle die Position des gezeichneten Textes
        /// im Dokument.
        /// </param>
        /// <param name="textArt">
        /// Der Wert ist die aktuell für den Text eingestellte Schriftart,
        /// die über die Einstellungen geändert werden kann.
        /// </param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="diagnoseAktiv">Der Wert gibt an ob die Diagnose die vergütet wird aktiv ist.</param>
        /// <param name="inaktivFarbe">Der Wert gibt die Hintergrundfarbe für inaktive Diagnosen an.</param>
        private void ZeichneDiagnosen(
            object inhalt,
            object bereich, 
            EnumTextArt textArt, 
            PrintPageEventArgs e,
            bool diagnoseAktiv,
            string inaktivFarbe)
        {
            // A null e marks a layout-only pass.
            if (e == null)
            {
                return;
            }

            // Only inactive diagnoses get a background, taken from an HTML-style color string such
            // as "#FFCCCC".
            if (!diagnoseAktiv)
            {
                // Any exception from parsing the color or filling is swallowed, so an unreadable
                // color leaves the cell without fill and the text is still drawn. A new brush is
                // created for each cell.
                try
                {
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(inaktivFarbe)),
                        (RectangleF) bereich);
                }
                catch (Exception)
                {
                }
            }

            // Only four table kinds are handled; any other kind leaves the cell with at most its
            // background.
            switch (textArt)
            {
                #region Tabelle

                case EnumTextArt.TabelleFett:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheFett.Schrift,
                        Tabelle.ReiheFett.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TabelleNormal:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel,
                        (RectangleF) bereich);
                    break;

                case EnumTextArt.TabelleNormalMitte:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel, (RectangleF) bereich, _formatMitte);
                    break;

                case EnumTextArt.TabelleFettMitte:
                    e.Graphics.DrawString((string)inhalt, Tabelle.ReiheFett.Schrift, Tabelle.ReiheFett.Pinsel,
                        (RectangleF)bereich, _formatMitte);
                    break;
            }
                #endregion
        }

        /// <summary>
        /// Zeichnet ein Feld im Aktuellen Block, wobei diese Methode sich von der Methode "ZeichneTabelle"
        /// unterscheidet, da besondere Hintergrundfarben die in den Eigenschaften definiert wurden
        /// in diesem Block angezeigt werden sollen.
        /// </summary>
        /// <param name="inhalt">Der Wert ist der Inhalt als Text, der gezeichnet wird.</param>
        /// <param name="bereich">
        /// Bestimmt durch Point, RectangleF oder Rectangle die Position des gezeichneten Textes 
        /// im Dokument.
        /// </param>
        /// <param name="textArt">
        /// Der Wert ist die aktuell für den Text eingestellte Schriftart,
        /// die über die Einstellungen geändert werden kann.
        /// </param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="farbe">Der Wert ist die HEX Hintergrundfarbe die gezeichnet wird.</param>
        /// <param name="aktiv">Der Wert gibt an ob ein Prozedurtag vergütet wird.</param>
        /// <param name="besondererTag">Der Wert gibt an ob der Tag ein Feiertag oder Wochenende ist.</param>
        /// <param name="prozedurAktiv">Der Wert gibt an ob die Prozedur vergütet wird.</param>
        /// <param name="inaktivFarbe">Der Wert gibt die Hintergrundfarbe für inaktive Diagnosen an.</param>
        private void ZeichneProzedurenMitExtras(
            object inhalt,
            object bereich, 
            EnumTextArt textArt, 
            PrintPageEventArgs e,
            string farbe, 
            bool aktiv, 
            bool besondererTag, 
            bool prozedurAktiv,
            string inaktivFarbe)
        {
            // A null e marks a layout-only pass.
            if (e == null)
            {
                return;
            }

            // The inactive case takes precedence: an inactive procedure gets the inactive color
            // even if it is highlighted.
            if (!prozedurAktiv)
            {
                try
                {
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(inaktivFarbe)),
                        (RectangleF)bereich);
                }
                catch (Exception)
                {
                }
            }
            else if (aktiv)
            {
                // The highlight fill uses the row's block color; as with the inactive color, a
                // color string that cannot be read leaves the cell without fill.
                try
                {
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(farbe)),
                        (RectangleF) bereich);
                }
                catch (Exception)
                {
                }
            }

            // The text is drawn after the background, so it stays visible over either fill.
            switch (textArt)
            {
                #region Tabelle

                case EnumTextArt.TabelleNormal:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheNormal.Schrift,
                        Tabelle.ReiheNormal.Pinsel, (RectangleF) bereich);
                    break;

                case EnumTextArt.TabelleNormalMitte:

                    e.Graphics.DrawString(
                        (string)inhalt, Tabelle.ReiheNormal.Schrift, 
                        Tabelle.ReiheNormal.Pinsel,
                        (RectangleF) bereich, _formatMitte);
                    break;

                case EnumTextArt.TabelleNormalRechts:
                    e.Graphics.DrawString((string)inhalt, Tabelle.ReiheNormal.Schrift, Tabelle.ReiheNormal.Pinsel,
                        (RectangleF)bereich, _formatRechts);
                    break;

                // Weekend and holiday dates are drawn with the red system brush, all other dates
                // with the normal row brush, both centered.
                case EnumTextArt.OpDatum:
                    e.Graphics.DrawString((string)inhalt, Tabelle.ReiheNormal.Schrift, 
                        besondererTag ? Brushes.Red : Tabelle.ReiheNormal.Pinsel, 
                        (RectangleF) bereich, _formatMitte);
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Zeichnet eine Linie im aktuellen Block.
        /// </summary>
        /// <param name="stift"> 
        /// Der Wert ist der Eigenschaftsparameter der Linie der in den Eigenschaften
        /// hinterlegt ist.
        /// </param>
        /// <param name="tmpAbstandOben"> 
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen
        /// auf die nächste freie Position im Dokument gesetzt.
        /// </param>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        private void ZeichneLinie(Pen stift, int tmpAbstandOben, PrintPageEventArgs e)
        {
            // A null e marks a layout-only pass.
            if (e == null)
            {
                return;
            }

            // The line runs between the left and right positions that DokumentPos gives for this
            // height. The offset is not changed here; callers add their own gap afterwards.
            e.Graphics.DrawLine(
                stift, DokumentPos.GetLinienPositionLinks(tmpAbstandOben),
                DokumentPos.GetLinienPositionRechts(tmpAbstandOben));
        }

        #endregion

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Der Wert gibt den in den Eigenschaften definierten Wert für den Zoom (StandardZoom) im
        /// PrintPreviewDialog wider.
        /// </summary>
        private readonly int StandardZoom = 150;

        /// <summary>
        /// Die Eigenschaftsparameter für die maximale Seitenanzahl wird hinterlegt 
        /// und die Standardseitenanzahl ist 1.
        /// </summary>
        private int _maxSeiten = 1;

        /// <summary>
        /// Mit diesem Eigenschaftsparameter wird das Format aller Texte die Zentriert sind definiert.
        /// </summary>
        private readonly StringFormat _formatMitte = new StringFormat()
        {
            Alignment = StringAlignment.Center
        };

        /// <summary>
        /// Mit diesem Eigenschaftsparameter wird das Format aller Texte die rechtsbündig ausgerichtet sind
        /// definiert.
        /// </summary>
        private readonly StringFormat _formatRechts = new StringFormat()
        {
            Alignment = StringAlignment.Far
        };

        /// <summary>
        /// Der Wert wird als Eigenschaftsparameter verwendet um festzustellen ob sich das Programm im
        /// PrintPreviewDialog oder im drucken befindet.
        /// </summary>
        private PrintAction _printAction;

        #endregion

        #region Methoden für das Druckdokument

        /// <summary>
        /// Der Konstruktor für das Druckdokument in dem die Funktion zum setzen der richtigen Größe des
        /// Dokuments hinterlegt sind.
        /// </summary>
        /// <param name="daten"> Die gefüllte Datenstruktur.</param>
        /// <param name="isGrouper">Der Wert zeigt an ob die Endung .grpr augewählt wurde.</param>
        /// <param name="isCoCheck">Der Wert zeigt an ob die CoCheck Ergebnisse gedruckt werden.</param>
        /// <param name="doMorbi">Der Wert zeigt an ob das Morbi-RSA Modul an ist.</param>
        /// <param name="isPlus">Der Wert zeigt an ob die Endung .grpr+ augewählt wurde.</param>
        /// <param name="isKT">Der Wert zeigt an ob die DRG Daten von einem Krankenhaus verwendet wird.</param>
        public DruckDokument(DruckStruktur daten, bool isGrouper, bool isCoCheck, bool doMorbi, bool isPlus, 
            bool isKT)
        {
            // The data and switches are stored first, because the reset and the print handlers
            // read them.
            _daten = daten;
            _isGrouper = isGrouper;
            _isCoCheck = isCoCheck;
            _doMorbi = doMorbi;
            _isPlus = isPlus;
            _isKT = isKT;

            // Setzt die Seitenanzahl und die Positionen der Blöcke auf den Ursprungswert zurück.
            WerteZuruecksetzen();

            // InitializeComponent creates the PrintDocument and the dialogs, so it has to run
            // before SetzeDinA4PageSize and before the dialog settings below.
            InitializeComponent();
            SetzeDinA4PageSize();

            // Legt fest wie das Fenster reagiert.
            druckenPreviewDialog.WindowState = FormWindowState.Maximized; 

            // Setzt den Zoomfaktor, kann geändert werden.
            druckenPreviewDialog.PrintPreviewControl.Zoom = (StandardZoom/100f); 
        }

        /// <summary>
        /// Setzt im DefaultPageSettings die PaperSize also die Klasse Größe des Papiers auf DIN-A4.
        /// </summary>
        private void SetzeDinA4PageSize()
        {
            // Searches the paper sizes of the current printer. If none is A4, the default paper
            // size stays unchanged.
            for (int i = 0; i < druckenDokument.PrinterSettings.PaperSizes.Count; i++)
            {
                var raw = druckenDokument.PrinterSettings.PaperSizes[i];

                if (raw.Kind == PaperKind.A4)
                {
                    // The first A4 entry found is taken, and the search stops there.
                    druckenDokument.DefaultPageSettings.PaperSize = raw;
                    break;
                }
            }
        }

        /// <summary>
        /// Erstellt die Funktion zum Drucken der Daten, die aktuell im Programm angezeigt werden.
        /// </summary>
        /// <param name="sender">der Wert ist das Objekt.</param>
        /// <param name="e">Der Wert ist das EventArgs.</param>
        private void DruckenKlick(object sender, EventArgs e)
        {
            try
            {
                // The print dialog works on the same PrintDocument that the preview uses.
                druckenDialog.Document = druckenDokument;

                // Bei nur einer Seite wird die Auswahl einzelner Seiten deaktiviert.
                if (_seitenAnzahl == 1)
                {
                    druckenDialog.AllowSomePages = false; 
                }
                else
                {
                    // _maxSeiten holds the highest page count reached in earlier runs and is
                    // updated in PrintPage, so after the preview it is the upper end of the
                    // offered range.
                    druckenDialog.PrinterSettings.FromPage = 1;
                    druckenDialog.PrinterSettings.ToPage = _maxSeiten;
                }

                // Printing happens only when the dialog is confirmed; BeginPrint then resets the
                // layout state for the printer run.
                if (druckenDialog.ShowDialog() == DialogResult.OK)
                {
                    // A fresh controller, as a new document has by default: under Mono the one the
                    // preview leaves behind sends nothing to the printer.
                    druckenDialog.Document.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
                    druckenDialog.Document.Print();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being passed on, so the preview
                // stays open.
                MessageBox.Show(ex.Message, ToString());
            }
        }

        /// <summary>
        /// Setzt die im PrintPreviewDialog und beim Drucken verwendeten Einstellungen.
        /// </summary>
        public void DruckVorschau()
        {
            // The preview shows the same PrintDocument that the print button later prints.
            druckenPreviewDialog.Document = druckenDokument;

            // The custom print button shows only the printer image from the resources and routes
            // clicks to DruckenKlick, where the page range is set up.
            var druckenButton = new ToolStripButton()
            {
                Image = Resources.printer,
                DisplayStyle = ToolStripItemDisplayStyle.Image
            };
            druckenButton.Click += DruckenKlick;

            // Under Mono the dialog's toolbar is a ToolBar, not a ToolStrip: the button then gets a
            // ToolStrip of its own, so printing still goes through DruckenKlick.
            if (druckenPreviewDialog.Controls[1] is ToolStrip toolStrip)
            {
                // On this path the first item of the existing toolbar is removed and the custom
                // button takes its place at index 0.
                toolStrip.Items.RemoveAt(0);
            }
            else
            {
                toolStrip = new ToolStrip { Dock = DockStyle.Top };
                druckenPreviewDialog.Controls.Add(toolStrip);
            }
            toolStrip.Items.Insert(0, druckenButton);

            // Modal; the preview renders pages by raising BeginPrint and PrintPage on
            // druckenDokument.
            druckenPreviewDialog.ShowDialog(); // Führt den designerseitig angelegten Dialog aus.
        }

        /// <summary>
        /// Zeichnet eine Seite, entweder für den PrintPreviewDialog oder beim Drucken durch den User.
        /// 
        /// Alle vorhandenen Blöcke werden fortlaufend gezeichnet bis entweder alle Blöcke gezeichnet wurden oder
        /// ein Block nicht mehr auf die aktuelle Seite passt und auf die nächste Seite verschoben wird.
        /// </summary>
        /// <param name="sender"> Der Wert ist der zu überprüfende Wert.</param>
        /// <param name="e"> Der Wert ist das PrintPageEventArgs.</param>
        private void druckenDokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The sender is the PrintDocument that raised the event; for any other sender no page
            // content is drawn.
            var args = sender as PrintDocument;

            if (args != null)
            {
                Graphics graphics = e.Graphics;
                Rectangle marginBounds = e.MarginBounds;
                RectangleF printableArea = e.PageSettings.PrintableArea;

                // Only preview output is shifted by the origin of the printable area.
                if (_printAction == PrintAction.PrintToPreview)
                {
                    graphics.TranslateTransform(printableArea.X, printableArea.Y);
                }

                // With OriginAtMargins, which BeginPrint sets, the usable size is MarginBounds.
                // For example, A4 is 827 × 1169 hundredths of an inch, and 50 margins give a width
                // of 727 and a height of 1069. Without it, the printable area is used, with width
                // and height swapped for landscape.
                var tmpBreite = (int)(Math.Floor(
                    (druckenDokument.OriginAtMargins ?
                    marginBounds.Width : (e.PageSettings.Landscape ? printableArea.Height : printableArea.Width))));
                var tmpHoehe = (int)(Math.Floor(
                    (druckenDokument.OriginAtMargins ? 
                    marginBounds.Height : (e.PageSettings.Landscape ? printableArea.Width : printableArea.Height))));

                // HatMehrereSeiten reads this height, so both values have to be set before any
                // block runs.
                Datentypen.Dokument.Breite = tmpBreite;
                Datentypen.Dokument.Hoehe = tmpHoehe;

                try
                {
                    // The page-range branch: pages before FromPage are laid out without drawing
                    // until the counter reaches the first page to print.
                    if (args.PrinterSettings.PrintRange == PrintRange.SomePages)
                    {
                        bool isActive = true;

                        while (isActive)
                        {                   
                            // When the current page is in range it is drawn fully with e, and the
                            // loop ends, so each PrintPage call produces exactly one page.
                            if (_seitenAnzahl >= e.PageSettings.PrinterSettings.FromPage && 
                                _seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                            {
                                int tmpAbstandOben;

                                // The header produces the starting offset, which is then passed by
                                // reference through every block on this page.
                                KopfzeileZeichnen(e, out tmpAbstandOben, graphics);

                                // Versichertendaten und Falldaten werden nur einmalig gezeichnet.
                                if (_seitenAnzahl == 1)
                                {
                                    VersichertendatenZeichnen(e, ref tmpAbstandOben);

                                    FalldatenZeichnen(e, ref tmpAbstandOben);

                                    // DRG results and status need both the grouper switch and
                                    // their display flag.
                                    if (_isGrouper && _daten.DrgErgebnisse.Anzeigen)
                                    {
                                        DrgErgebnisseZeichnen(e, ref tmpAbstandOben, _isKT);

                                        DrgStatusZeichnen(e, ref tmpAbstandOben);
                                    }
                                }

                                // The first block that overflows ends this page. Later blocks are
                                // skipped and picked up on the next call, because each one keeps
                                // its indexes.
                                EnumDrucken diagnosenText = DiagnosenZeichnen(e, ref tmpAbstandOben,
                                    _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                if (diagnosenText == EnumDrucken.NeueSeite)
                                {
                                    isActive = false;
                                    break;
                                }

                                EnumDrucken text2 = ProzedurenZeichnen(e, ref tmpAbstandOben,
                                    _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                if (text2 == EnumDrucken.NeueSeite)
                                {
                                    isActive = false;
                                    break;
                                }

                                // The invoice table exists only in the plus variant. Fees always
                                // follow, and CoCheckPlus and CoCheck are mutually exclusive.
                                if (_isPlus)
                                {
                                    EnumDrucken text3 = RechnungenZeichnen(e, ref tmpAbstandOben, _isPlus);

                                    if (text3 == EnumDrucken.NeueSeite)
                                    {
                                        isActive = false;
                                        break;
                                    }
                                }

                                EnumDrucken text4 = EntgelteZeichnen(e, ref tmpAbstandOben, _isPlus);

                                if (text4 == EnumDrucken.NeueSeite)
                                {
                                    isActive = false;
                                    break;
                                }

                                if (_daten.Fachabteilungen.Anzeigen)
                                {
                                    EnumDrucken text5 = FachabteilungenZeichnen(e, ref tmpAbstandOben,
                                        _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                    if (text5 == EnumDrucken.NeueSeite)
                                    {
                                        isActive = false;
                                        break;
                                    }
                                }

                                if (_isGrouper && _daten.AlternativeDrg.Anzeigen)
                                {
                                    EnumDrucken text6 = AlternativeDrgErgebnisseZeichnen(e, ref tmpAbstandOben);

                                    if (text6 == EnumDrucken.NeueSeite)
                                    {
                                        isActive = false;
                                        break;
                                    }
                                }

                                if (_isPlus)
                                {
                                    if (_daten.CoCheckPlus.Anzeigen)
                                    {
                                        EnumDrucken text7 = CoCheckPlusZeichnen(e, ref tmpAbstandOben);

                                        if (text7 == EnumDrucken.NeueSeite)
                                        {
                                            isActive = false;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (_isCoCheck && _daten.CoCheck.Anzeigen)
                                    {
                                        EnumDrucken text8 = CoCheckZeichnen(e, ref tmpAbstandOben);

                                        if (text8 == EnumDrucken.NeueSeite)
                                        {
                                            isActive = false;
                                            break;
                                        }
                                    }
                                }

                                if (_doMorbi && _isGrouper)
                                {
                                    MorbiRsaZeichnen(e, ref tmpAbstandOben);
                                }

                                // Reaching this point means the whole remaining document fitted on
                                // this page.
                                isActive = false;
                            }
                            else
                            {
                                // der Abstand vom oberen Rand 
                                int tmpAbstandOben;

                                // A layout-only pass over a page before FromPage. The same
                                // sequence runs with null, so only offsets, indexes, flags and the
                                // page counter change.
                                KopfzeileZeichnen(null, out tmpAbstandOben, graphics);

                                // Versichertendaten und Falldaten werden nur einmalig gezeichnet.
                                if (_seitenAnzahl == 1)
                                {
                                    VersichertendatenZeichnen(null, ref tmpAbstandOben);

                                    FalldatenZeichnen(null, ref tmpAbstandOben);

                                    if (_isGrouper && _daten.DrgErgebnisse.Anzeigen)
                                    {
                                        DrgErgebnisseZeichnen(null, ref tmpAbstandOben, _isKT);

                                        DrgStatusZeichnen(null, ref tmpAbstandOben);
                                    }
                                }

                                EnumDrucken text = DiagnosenZeichnen(null, ref tmpAbstandOben,
                                    _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                // At NeueSeite the counter already points to the next page.
                                // continue restarts the while loop, which either draws that page
                                // if it is now in range or skips it again.
                                if (text == EnumDrucken.NeueSeite)
                                {
                                    // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                    if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        isActive = false;
                                        continue;
                                    }
                                }

                                EnumDrucken text2 = ProzedurenZeichnen(null, ref tmpAbstandOben,
                                    _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                if (text2 == EnumDrucken.NeueSeite)
                                {
                                    if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        isActive = false;
                                        continue;
                                    }
                                }

                                if (_isPlus)
                                {
                                    EnumDrucken text3 = RechnungenZeichnen(null, ref tmpAbstandOben, _isPlus);

                                    if (text3 == EnumDrucken.NeueSeite)
                                    {
                                        // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                        if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            isActive = false;
                                            continue;
                                        }
                                    }
                                }

                                EnumDrucken text4 = EntgelteZeichnen(null, ref tmpAbstandOben, _isPlus);

                                if (text4 == EnumDrucken.NeueSeite)
                                {
                                    // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                    if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        isActive = false;
                                        continue;
                                    }
                                }

                                if (_daten.Fachabteilungen.Anzeigen)
                                {
                                    EnumDrucken text5 = FachabteilungenZeichnen(null, ref tmpAbstandOben,
                                        _isGrouper && _daten.DrgErgebnisse.Anzeigen, _isPlus);

                                    if (text5 == EnumDrucken.NeueSeite)
                                    {
                                        // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                        if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                        {
                                            continue;
                                        }
                                        isActive = false;
                                        continue;
                                    }
                                }

                                if (_isGrouper && _daten.AlternativeDrg.Anzeigen)
                                {
                                    EnumDrucken text6 = AlternativeDrgErgebnisseZeichnen(null, ref tmpAbstandOben);

                                    if (text6 == EnumDrucken.NeueSeite)
                                    {
                                        // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                        if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            isActive = false;
                                            continue;
                                        }
                                    }
                                }

                                if (_isPlus)
                                {
                                    if (_daten.CoCheckPlus.Anzeigen)
                                    {
                                        EnumDrucken text7 = CoCheckPlusZeichnen(null, ref tmpAbstandOben);

                                        if (text7 == EnumDrucken.NeueSeite)
                                        {
                                            if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                            {
                                                continue;
                                            }

                                            isActive = false;
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    if (_isCoCheck && _daten.CoCheck.Anzeigen)
                                    {
                                        EnumDrucken text8 = CoCheckZeichnen(null, ref tmpAbstandOben);

                                        if (text8 == EnumDrucken.NeueSeite)
                                        {
                                            // Liegt die neue Seite noch im gewählten Bereich, wird weiter berechnet.
                                            if (_seitenAnzahl <= e.PageSettings.PrinterSettings.ToPage)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                isActive = false;
                                                continue;
                                            }
                                        }
                                    }
                                }

                                // A pass that ends without any break has reached the end of the
                                // document, so no later page exists to search for.
                                int seiteVorher = _seitenAnzahl;

                                if (_doMorbi && _isGrouper)
                                {
                                    MorbiRsaZeichnen(null, ref tmpAbstandOben);
                                }

                                // If the Morbi block moved to a new page, the counter differs and
                                // the loop goes on to lay out that page; otherwise nothing is left
                                // and the loop stops.
                                if (_seitenAnzahl == seiteVorher)
                                {
                                    isActive = false;
                                }
                            }

                            // Only passes that ran to their end reach this check, because continue
                            // and break both skip it.
                            if (_seitenAnzahl >= e.PageSettings.PrinterSettings.ToPage)
                            {
                                isActive = false;
                            }
                        }

                        // For example, with FromPage and ToPage both 2: page 1 is laid out without
                        // drawing, page 2 is drawn, and its overflow moves the counter to 3. Since
                        // 3 > 2, HasMorePages is cleared and the job ends.
                        if (_seitenAnzahl > e.PageSettings.PrinterSettings.ToPage)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                    }
                    else
                    {
                        // For the whole document, start with no further pages. HatMehrereSeiten
                        // sets HasMorePages to true when a block overflows, and the early returns
                        // below keep that value.
                        e.HasMorePages = false;

                        int tmpAbstandOben;

                        // The header is drawn on every page and provides the starting offset for
                        // this page.
                        KopfzeileZeichnen(e, out tmpAbstandOben, graphics);

                        // The insured data, case data and DRG blocks appear only on page one,
                        // ahead of the blocks that can run over several pages.
                        if (_seitenAnzahl == 1)
                        {
                            VersichertendatenZeichnen(e, ref tmpAbstandOben);

                            FalldatenZeichnen(e, ref tmpAbstandOben);

                            if (_isGrouper && _daten.DrgErgebnisse.Anzeigen)
                            {
                                DrgErgebnisseZeichnen(e, ref tmpAbstandOben, _isKT);

                                DrgStatusZeichnen(e, ref tmpAbstandOben);
                            }
                        }

                        // In this branch the grouper columns of diagnoses, procedures and
                        // departments also need DrgErgebnisse.Anzeigen. The page-range branch
                        // passes the same switches.
                        EnumDrucken text = DiagnosenZeichnen(e, ref tmpAbstandOben, 
                            _isGrouper && _daten.DrgErgebnisse.Anzeigen,
                            _isPlus);

                        // Returning leaves HasMorePages as HatMehrereSeiten set it, so the
                        // framework raises PrintPage again for the next page.
                        if (text == EnumDrucken.NeueSeite)
                        {
                            return;
                        }

                        EnumDrucken text2 = ProzedurenZeichnen(e, ref tmpAbstandOben, 
                            _isGrouper && _daten.DrgErgebnisse.Anzeigen,
                            _isPlus);

                        if (text2 == EnumDrucken.NeueSeite)
                        {
                            return;
                        }

                        if (_isPlus)
                        {
                            EnumDrucken text3 = RechnungenZeichnen(e, ref tmpAbstandOben, _isPlus);

                            if (text3 == EnumDrucken.NeueSeite)
                            {
                                return;
                            }
                        }

                        EnumDrucken text4 = EntgelteZeichnen(e, ref tmpAbstandOben, _isPlus);

                        if (text4 == EnumDrucken.NeueSeite)
                        {                                                                                             
                            return;
                        }

                        if (_daten.Fachabteilungen.Anzeigen)
                        {
                            EnumDrucken text5 = FachabteilungenZeichnen(e, ref tmpAbstandOben, 
                                _isGrouper && _daten.DrgErgebnisse.Anzeigen,
                                _isPlus);
                            
                            if (text5 == EnumDrucken.NeueSeite)
                            {                                      
                                return;                            
                            }
                        }

                        if (_isGrouper && _daten.AlternativeDrg.Anzeigen)
                        {
                            EnumDrucken text6 = AlternativeDrgErgebnisseZeichnen(e, ref tmpAbstandOben);

                            if (text6 == EnumDrucken.NeueSeite)
                            {                                                                                             
                                return;
                            }
                        }

                        if (_isPlus)
                        {
                            if (_daten.CoCheckPlus.Anzeigen)
                            {
                                EnumDrucken text7 = CoCheckPlusZeichnen(e, ref tmpAbstandOben);

                                if (text7 == EnumDrucken.NeueSeite)
                                {
                                    return;
                                }
                            }
                        }
                        else if (_isCoCheck && _daten.CoCheck.Anzeigen)
                        {
                            EnumDrucken text8 = CoCheckZeichnen(e, ref tmpAbstandOben);

                            if (text8 == EnumDrucken.NeueSeite)
                            {
                                return;
                            }
                        }

                        // Morbi RSA comes last. Whether it ran onto a new page is already recorded
                        // in HasMorePages by HatMehrereSeiten.
                        if (_doMorbi && _isGrouper)
                        {
                            MorbiRsaZeichnen(e, ref tmpAbstandOben);
                        }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Any exception, for example an InvalidCastException from a wrongly typed
                    // area, is shown with the program version as the caption, and the job ends by
                    // clearing HasMorePages.
                    MessageBox.Show(ex.Message, _daten.ProgrammVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.HasMorePages = false;
                    return;
                }
                finally
                {
                    // Keeps the highest page counter reached across all runs; it is never lowered,
                    // not even by WerteZuruecksetzen.
                    if (_maxSeiten < _seitenAnzahl)
                    {
                        _maxSeiten = _seitenAnzahl;
                    }
                }
            }
        }

        /// <summary>
        /// Setzt vor dem Drucken oder der Vorschau den Randabstand des Dokuments und die 
        /// Ausrichtung des Dokuments (Hochformat).
        /// Beim Drucken auf den Drucker werden die Felder zurückgesetzt.
        /// </summary>
        /// <param name="sender"> Der Wert ist das Objekt.</param>
        /// <param name="e"> Der Wert ist das EventArgs.</param>
        private void druckenDokument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Stored so that PrintPage can tell preview output from printer output.
            _printAction = e.PrintAction;

            // OriginAtMargins moves the drawing origin to the margin corner and makes PrintPage
            // use MarginBounds as the page size. The margins are 50 hundredths of an inch, half an
            // inch, on each side.
            druckenDokument.OriginAtMargins = true;                              // setzt den Ursprung auf die Ränder
            druckenDokument.DefaultPageSettings.Landscape = false;              // setzt das Layout auf Hochformat
            druckenDokument.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            
            // Only a printer run resets the state here; a preview run continues from the state
            // left by the constructor or by the last printer run.
            if (e.PrintAction == PrintAction.PrintToPrinter)
            {
                WerteZuruecksetzen(); 
            }
        }

        /// <summary>
        /// Setzt die benötigten Felder auf den Ursprungswert zurück.
        /// </summary>
        private void WerteZuruecksetzen()
        {
            // Every index and flag that the blocks use to resume must be cleared here, otherwise a
            // printer run would start partway through the document.
            _seitenAnzahl = 1;
            _icdPosition = 0;
            _opsPosition = 0;
            _entPosition = 0;
            _fabPosition = 0;
            _altDrgPosition = 0;
            _coCheckPosition = 0;
            _rechnungsPosition = 0;
            _rechnungPosition = 0;
            _gezeichnetRechnungPosition = 0;
            _prueffehlerPosition = 0;
            _pruefentgeltPosition = 0;
            _morbiHmgPosition = 0;

            _opsVersionGezeichnet = false;
            _entgelteUeberschriftGezeichnet = false;
            _alternativeDrgUeberschriftGezeichnet = false;
            _fabUeberschriftGezeichnet = false;
            _fabVorstationaerGezeichnet = false;
            _fabNachstationaerGezeichnet = false;
            _fabFallzusammenGezeichnet = false;
            _coCheckUeberschriftGezeichnet = false;
            _morbiAltersUndGeschlechtgruppenGezeichnet = false;
            _morbiAusgleichbetragGezeichnet = false;
            _morbiErwerbsminderungsgruppeGezeichnet = false;
            _morbiGesamtsummeGezeichnet = false;
            _morbiMorbiditaetsgruppenGezeichnet = false;
            _morbiUeberschriftGezeichnet = false;
            _morbiHmgsGezeichnet = false;
            _rechnungenUeberschriftGezeichnet = false;
            _coCheckPlusUeberschriftGezeichnet = false;
            _rechnungsnummerGezeichnet = false;
            _pruefdatumGezeichnet = false;
            _prueffehlerGezeichnet = false;
            _pruefentgeltGezeichnet = false;
            // The CoCheckPlus totals are zeroed here as well, because ResetGezeichnet does not
            // fire for the first invoice.
            _gesamtBetragRechnung = 0;
            _gesamtBetragPruefmodul = 0;
            _ikAufnahmeGezeichnet = false;
            _entbindungstagGezeichnet = false;
            _anzahlDialysen = false;
        }
        
        /// <summary>
        /// Zeichnet die im Programm angegebenen Informationen die in der Kopfzeile angezeigt werden sollen.
        /// </summary>
        /// <param name="e">Der Wert ist das PrintPageEventArgs.</param>
        /// <param name="tmpAbstandOben">
        /// Ermittelt den Abstand vom oberen Rand des Dokuments. Der Wert wird nach dem Zeichnen
        /// auf die nächste freie Position im Dokument gesetzt.</param>
        /// <param name="graphics">Der Wert ist der Inhalt des PrintPageEvent Arguments.</param>
        private void KopfzeileZeichnen(
            PrintPageEventArgs e,
            out int tmpAbstandOben,
            Graphics graphics)
        {
            // Drawn on every page, including layout-only passes where e is null; in that case only
            // the out offset matters.
            ZeichneFeld(_daten.ProgrammVersion, KopfzeilePos.GetKopfzeilePositionLinks(),
                EnumTextArt.KopfZeileFett, e);

            ZeichneFeld(
                _daten.Versichertendaten.Versichertennummer,
                KopfzeilePos.GetKopfzeilePositionMitte(), 
                EnumTextArt.KopfZeile,
                e);

            // The right position is computed from the case number text, its font and the graphics
            // passed in.
            ZeichneFeld(_daten.Falldaten.Fallnummer, KopfzeilePos.GetKopfzeilePositionRechts(_daten.Falldaten.Fallnummer, 
                FallInfo.Schrift, graphics), EnumTextArt.KopfZeile, e);

            // The offset is derived from the program name font. For example, a height of 20 puts
            // the first line of the double rule at 23 and the second at 26, and the blocks start
            // at 36.
            tmpAbstandOben = Programmname.Schrift.Height + 3;

            ZeichneLinie(DoppelLinie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 3;

            ZeichneLinie(DoppelLinie.Stift, tmpAbstandOben, e);
            tmpAbstandOben += 10;
        }

        /// <summary>
        /// Erkennt die Tastenkombinationen.
        /// </summary>
        /// <param name="msg"> Die Windows-Message</param>
        /// <param name="keyData"> Das Objekt für die Inforamtionen.</param>
        /// <returns>Wert, der anzeigt ob der tastencode erfolgreich verarbeitet wurde.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every key is passed on to the base form unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Gibt ein verwaltetes Objekt frei.
        /// </summary>
        /// <param name="disposing"> Der Wert gibt an ob das verwaltete Objekt entfernt werden soll.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, and the base form
            // is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisiert die Druckvorschau. (Manuell von PrintPreview Dialog verändert.)
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new Norbemex.Grouper.Properties.FormRessourcen(typeof (DruckDokument));

            #region PrintPreviewDialog Einstellungen
            this.druckenPreviewDialog = new PrintPreviewDialog();
            this.druckenDokument = new PrintDocument();
            this.druckenDialog = new PrintDialog();
            this.SuspendLayout();
            
            // 
            // PrintPreviewDialog
            // 
            this.druckenPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.druckenPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.druckenPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.druckenPreviewDialog.Document = this.druckenDokument;
            this.druckenPreviewDialog.Enabled = true;
            this.druckenPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("druckenPreviewDialog.Icon")));
            this.druckenPreviewDialog.Name = "printPreviewDialog1";
            this.druckenPreviewDialog.ShowIcon = false;
            this.druckenPreviewDialog.Visible = false;

            // 
            // PrintDocument
            // 
            this.druckenDokument.BeginPrint += new PrintEventHandler(druckenDokument_BeginPrint);
            this.druckenDokument.PrintPage += new PrintPageEventHandler(druckenDokument_PrintPage); 
            
            //
            // PrintDialog
            //
            this.druckenDialog.AllowSomePages = true;
            #endregion

            //
            // DruckDokument
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 194);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DruckDokument";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
