/*
 * Computes where labels, texts and table columns go when a document is drawn with a GDI+ Graphics,
 * using Graphics.MeasureString to size fixed sample strings and the actual texts. The results are
 * kept as RectangleF values and heights in static fields of nested static classes, one class per
 * document area, and the drawing code reads them from there. Most table classes follow the same
 * order: ResetPositions clears the stored values, SetBereichKopfzeile measures header or sample
 * strings, gives each fixed column its width, lets one text column take the remaining width and
 * places the columns left to right with 2-unit gaps. After that, each SetBereiche call moves every
 * rectangle to the row's y, re-measures the wrapping text and stores the row height in
 * GroessteHoehe, falling back to the font height when the measured height is zero. Page width, the
 * middle position and all fonts come from Datentypen.Dokument and Datentypen.Pinsel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Norbemex.Grouper.Positionen
{
    /// <summary>
    /// Container for the position classes; apart from the two width-sample constants below it holds
    /// no state of its own, and all layout state lives in static fields of the nested classes,
    /// shared by every caller in the process.
    /// </summary>
    public static class Positionen
    {
        /// <summary>
        /// Sample string whose measured width in the Textinhalt font, plus the "__" margin, fixes
        /// the width of BereichTextRechts1 in the four-text FalldatenPos.SetBereiche overload; the
        /// string itself is never drawn.
        /// </summary>
        private const string TextRechts1Laenge = "0000";
        /// <summary>
        /// Sample string measured in the Textinhalt font, plus the "__" margin, to fix the width of
        /// BereichTextLinks in all three FalldatenPos layout methods, so the left text column has
        /// the same width whatever value is later drawn into it.
        /// </summary>
        private const string MaxLenghtText = "WWWWW_WWWWW_WWWWW";

        #region "DokumentPos"

        /// <summary>
        /// Shared helpers for the other position classes. ToleranzHoehe is computed once, when the
        /// type is initialised, as a quarter of the Bezeichnung font height (a font height of 16
        /// gives 4), and the other classes add it to label and text rectangle heights to leave some
        /// vertical room. The two underscore strings are appended to texts before measuring so that
        /// the measured width carries a margin of two or one character widths.
        /// </summary>
        public static class DokumentPos
        {
            /// <summary>
            ///     Position der Linie im linken Bereich zurück der Methode zurück.
            /// </summary>
            /// <param name="tmpAbstandOben"> Variable für die Höhe auf dem Dokument</param>
            /// <returns>Punkt der Koordinaten für die Linie</returns>
            public static Point GetLinienPositionLinks(int tmpAbstandOben)
            {
                // x is 0 and y is the given distance from the top; together with
                // GetLinienPositionRechts, which uses the same y, the two points span the whole
                // layout width for a horizontal line.
                return new Point(0, tmpAbstandOben);
            }

            /// <summary>
            ///     Position der Linie im rechten Bereich zurück der Methode zurück.
            /// </summary>
            /// <param name="tmpAbstandOben"> Variable für die Höhe auf dem Dokument</param>
            /// <returns>Punkt der Koordinaten für die Linie</returns>
            public static Point GetLinienPositionRechts(int tmpAbstandOben)
            {
                // The x value is Datentypen.Dokument.Breite, the same width that the table layouts
                // below fill with their columns, so the line ends where the widest rows end.
                return new Point(Datentypen.Dokument.Breite, tmpAbstandOben);
            }

            /// <summary>
            ///     Position der Überschrift zurück der Methode zurück.
            /// </summary>
            /// <param name="tmpAbstandOben">Variable für die Höhe auf dem Dokument</param>
            /// <returns>Punkt der Koordinaten für die Überschrift</returns>
            public static Point GetPositionUeberschrift(int tmpAbstandOben)
            {
                // The heading starts flush at the left edge at the given height, the same point as
                // the left end of a separator line drawn at that y.
                return new Point(0, tmpAbstandOben);
            }

            /// <summary>
            ///     Gibt den höchsten Wert aus einer Liste von Werten zurück.
            /// </summary>
            /// <param name="werte"> Enthält die Werte aus der der höchste Wert ermittelt werden soll.</param>
            /// <returns>Höchster Wert als Integer</returns>
            public static int GetGroesstenWert(float[] werte)
            {
                // Starts from 0, so an empty array yields 0 and values of 0 or below never win;
                // callers treat a 0 result as "nothing measured" and put the font height in its
                // place. A null array throws when the foreach starts.
                float groesternWert = 0;

                foreach (float t in werte)
                {
                    if (t > groesternWert)
                    {
                        groesternWert = t;
                    }
                }
                // Convert.ToInt32 rounds to the nearest integer with ties going to the even one:
                // 37.6 becomes 38, 12.5 becomes 12 and 13.5 becomes 14, so the returned value can
                // be up to half a unit below the largest float.
                return Convert.ToInt32(groesternWert);
            }

            // Toleranzen
            public static float ToleranzHoehe = Datentypen.Pinsel.Dokument.Bezeichnung.Schrift.Height/4f;
            /// <summary>
            /// Appended to strings before MeasureString so that label and column widths include
            /// extra room after the text; ToleranzBreite adds two underscores and is used for most
            /// labels, ToleranzBreiteKlein adds one and is used for most table header cells.
            /// </summary>
            public static string ToleranzBreite = "__";
            public static string ToleranzBreiteKlein = "_";
        }

        #endregion

        #region "KopfzeilePos"

        public static class KopfzeilePos
        {
            /// <summary>
            /// The left header text starts at the top-left corner, with no vertical shift, unlike
            /// the middle and right positions, which are shifted by
            /// GetKopfzeileSchriftartAusgleich.
            /// </summary>
            public static Point GetKopfzeilePositionLinks()
            {
                return new Point(0, 0);
            }

            public static Point GetKopfzeilePositionMitte()
            {
                // The x value is Datentypen.Dokument.Mitte as given, with no part of the text
                // width subtracted; y is the font height difference, so text in the FallInfo font
                // ends at the same height as text in the Programmname font drawn at y 0.
                return new Point(Datentypen.Dokument.Mitte, GetKopfzeileSchriftartAusgleich());
            }

            public static Point GetKopfzeilePositionRechts(string text, Font font, Graphics graphics)
            {
                // The text is measured with the "__" margin appended, so the right-aligned text
                // keeps a gap of about two underscore widths to the right edge.
                var textSize = graphics.MeasureString(text + Positionen.DokumentPos.ToleranzBreite, font);
                // The x value is the page width minus the measured width, rounded down: a Breite
                // of 700 and a width of 123.4 give 576.6, then 576. Rounding down moves the text
                // at most one unit to the left and never to the right of the exact position.
                return new Point(Convert.ToInt32(Math.Floor(
                        Datentypen.Dokument.Breite - textSize.Width)),
                    GetKopfzeileSchriftartAusgleich());
            }


            private static int GetKopfzeileSchriftartAusgleich()
            {
                // Difference of the two font heights, for example 20 minus 14 gives 6: a
                // FallInfo-font text placed at y 6 ends at 20, as a Programmname-font text at y 0
                // does. If the FallInfo font were taller the result would be negative and move the
                // text up.
                return (Datentypen.Pinsel.Kopfzeile.Programmname.Schrift.Height -
                        Datentypen.Pinsel.Kopfzeile.FallInfo.Schrift.Height);
            }
        }

        #endregion

        #region "VersichertendatenPos"

        /// <summary>
        /// Lays out one row with two label/text pairs: the left pair starts at x 0, the right pair
        /// at Datentypen.Dokument.Mitte. SetBereiche fills the four rectangles and GroessteHoehe,
        /// which the drawing code then reads.
        /// </summary>
        public static class VersichertendatenPos
        {
            public static RectangleF BereichBezeichnungLinks = RectangleF.Empty;
            public static RectangleF BereichBezeichnungRechts = RectangleF.Empty;
            public static RectangleF BereichTextLinks = RectangleF.Empty;
            public static RectangleF BereichTextRechts = RectangleF.Empty;

            /// <summary>
            /// Height of the left text block in whole units after the last SetBereiche call, or the
            /// font height when the text measured zero high.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Rectangle.Empty converts implicitly to RectangleF; GroessteHoehe is not touched
                // here and keeps the value of the last row.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichTextRechts = Rectangle.Empty;
            }

            public static void SetBereiche(ref int y, string textLinks, Font schrift, Graphics graphics)
            {
                // Both label widths come from fixed sample labels, not from the labels actually
                // drawn, so every row uses the same label column widths and the text columns line
                // up from row to row; y is only read, never changed.
                var bezeichnungLinks = graphics.MeasureString("Versicherten Nr." + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts = graphics.MeasureString("Erwerbsminderungsrente" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // The left text gets the room between its label and the middle, less 20 units:
                // with Mitte 350 and a label 110 wide it is 220 wide.
                var breiteTextLinks = Datentypen.Dokument.Mitte - bezeichnungLinks.Width - 20;

                // Wrapping the text at the rounded-down column width makes MeasureString return
                // the height of all wrapped lines, so a text needing three lines of a 14-unit font
                // reports about 42.
                var textLinksHoehe = graphics.MeasureString(textLinks, schrift, Convert.ToInt32(Math.Floor(breiteTextLinks)))
                    .Height;

                float posx = 0;

                // The label rectangle is one label line high plus ToleranzHoehe.
                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width,
                    bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;

                // The text rectangle follows the label with no gap; the "__" margin measured into
                // the label width keeps them apart.
                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks, textLinksHoehe + Positionen.DokumentPos.ToleranzHoehe);
                // The right pair always starts at the middle, however wide the left pair turned
                // out.
                posx = Datentypen.Dokument.Mitte;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts.Width,
                    bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungRechts.Width;

                // The right text is not measured, so its rectangle has the width Mitte minus its
                // label width and the height of one label line plus the tolerance.
                BereichTextRechts = new RectangleF(posx, y, Datentypen.Dokument.Mitte - bezeichnungRechts.Width, bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);

                // Only the wrapped left text decides the row height; 41.5 rounds to 42 and 40.5 to
                // 40, and a zero height falls back to the font height.
                GroessteHoehe = Convert.ToInt32(textLinksHoehe);
                GroessteHoehe = GroessteHoehe == 0 ? schrift.Height : GroessteHoehe;
            }
        }

        #endregion

        #region "FallpauschalenPos"

        /// <summary>
        /// Lays out an eleven-column table. SetBereichKopfzeile measures header or sample strings,
        /// fixes every column's X and width and keeps the measured sizes and the Bezeichnung width
        /// in the private fields; each SetBereiche call then reuses those X values and widths,
        /// moves all columns to the row's y and sets the heights of the four wrapping columns, so
        /// the header call has to come first after ResetPositions.
        /// </summary>
        public static class AlternativeDrgPos
        {
            public static RectangleF BereichSpalteMdc = RectangleF.Empty;
            public static RectangleF BereichSpalteDrg = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteHdg = RectangleF.Empty;
            public static RectangleF BereichSpalteIcd = RectangleF.Empty;
            public static RectangleF BereichSpalteOps = RectangleF.Empty;
            public static RectangleF BereichSpaltePccl = RectangleF.Empty;
            public static RectangleF BereichSpalteKgw = RectangleF.Empty;
            public static RectangleF BereichSpalteKgwPflege = RectangleF.Empty;
            public static RectangleF BereichSpalteVwd = RectangleF.Empty;
            public static RectangleF BereichSpalteBetrag = RectangleF.Empty;
            static SizeF _groesseMdc = SizeF.Empty;
            static SizeF _groesseDrg = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseHdg = SizeF.Empty;
            static SizeF _groesseIcd = SizeF.Empty;
            static SizeF _groesseOps = SizeF.Empty;
            static SizeF _groessePccl = SizeF.Empty;
            static SizeF _groesseKgw = SizeF.Empty;
            static SizeF _groesseKgwPflege = SizeF.Empty;
            static SizeF _groesseVwd = SizeF.Empty;
            static SizeF _groesseBetrag = SizeF.Empty;
            static float _breiteBezeichnung;

            /// <summary>
            /// Height of the tallest wrapping cell of the last row, rounded to whole units, or the
            /// font height when all four texts measured zero high.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the column rectangles, the stored header sizes and the Bezeichnung width;
                // GroessteHoehe keeps its last value.
                BereichSpalteMdc = Rectangle.Empty;
                BereichSpalteDrg = Rectangle.Empty;
                BereichSpalteBezeichnung = Rectangle.Empty;
                BereichSpalteHdg = Rectangle.Empty;
                BereichSpalteIcd = Rectangle.Empty;
                BereichSpalteOps = Rectangle.Empty;
                BereichSpaltePccl = Rectangle.Empty;
                BereichSpalteKgw = Rectangle.Empty;
                BereichSpalteKgwPflege = Rectangle.Empty;
                BereichSpalteVwd = Rectangle.Empty;
                BereichSpalteBetrag = Rectangle.Empty;

                _groesseMdc = SizeF.Empty;
                _groesseDrg = SizeF.Empty;
                _groesseBezeichnung = SizeF.Empty;
                _groesseHdg = SizeF.Empty;
                _groesseIcd = SizeF.Empty;
                _groesseOps = SizeF.Empty;
                _groessePccl = SizeF.Empty;
                _groesseKgw = SizeF.Empty;
                _groesseVwd = SizeF.Empty;
                _groesseBetrag = SizeF.Empty;

                _breiteBezeichnung = 0;
            }

            public static void SetBereichKopfzeile(int y, Graphics graphics)
            {
                // Some header words are padded with Datentypen.Dokument.BreiteFiller1, the others
                // with the single underscore, before measuring; every width comes from the Spalten
                // font of the table style.
                _groesseMdc = graphics.MeasureString("MDC" + Datentypen.Dokument.BreiteFiller1, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseDrg = graphics.MeasureString("DRG" + Datentypen.Dokument.BreiteFiller1, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBezeichnung = graphics.MeasureString("Bezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseHdg = graphics.MeasureString("HDG" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseIcd = graphics.MeasureString("Diagnosen" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseOps = graphics.MeasureString("Prozeduren" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groessePccl = graphics.MeasureString("PCCL" + Datentypen.Dokument.BreiteFiller1, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseKgw = graphics.MeasureString("KGW" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseKgwPflege = graphics.MeasureString("KGW Pflege" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseVwd = graphics.MeasureString("VWD" + Datentypen.Dokument.BreiteFiller1, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // The Betrag width comes from the sample amount "100.000,00" rather than from a
                // header word, so the column fits amounts of that size.
                _groesseBetrag = graphics.MeasureString("100.000,00" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // The Bezeichnung column takes whatever width is left: page width minus the ten
                // fixed columns minus 20 for the ten 2-unit gaps between eleven columns, so the
                // row ends exactly at Breite. With Breite 700 and fixed columns totalling 520, it
                // gets 160.
                _breiteBezeichnung = Datentypen.Dokument.Breite - (_groesseMdc.Width + _groesseDrg.Width + _groesseHdg.Width + _groesseIcd.Width + _groesseOps.Width +
                                                                  _groessePccl.Width + _groesseKgw.Width + _groesseKgwPflege.Width + _groesseVwd.Width + _groesseBetrag.Width + 20);

                // Columns are placed left to right: each rectangle starts at the running posX,
                // which then moves on by the column width plus a 2-unit gap.
                float posX = 0;
                BereichSpalteMdc = new RectangleF(posX, y, _groesseMdc.Width, _groesseMdc.Height);
                posX += _groesseMdc.Width + 2;

                BereichSpalteDrg = new RectangleF(posX, y, _groesseDrg.Width, _groesseDrg.Height);
                posX += _groesseDrg.Width + 2;

                // The Bezeichnung header cell uses the computed remaining width but the measured
                // height of its header word.
                BereichSpalteBezeichnung = new RectangleF(posX, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posX += _breiteBezeichnung + 2;

                BereichSpalteHdg = new RectangleF(posX, y, _groesseHdg.Width, _groesseHdg.Height);
                posX += _groesseHdg.Width + 2;

                BereichSpalteIcd = new RectangleF(posX, y, _groesseIcd.Width, _groesseIcd.Height);
                posX += _groesseIcd.Width + 2;

                BereichSpalteOps = new RectangleF(posX, y, _groesseOps.Width, _groesseOps.Height);
                posX += _groesseOps.Width + 2;

                BereichSpaltePccl = new RectangleF(posX, y, _groessePccl.Width, _groessePccl.Height);
                posX += _groessePccl.Width + 2;

                BereichSpalteKgw = new RectangleF(posX, y, _groesseKgw.Width, _groesseKgw.Height);
                posX += _groesseKgw.Width + 2;

                BereichSpalteKgwPflege= new RectangleF(posX, y, _groesseKgwPflege.Width, _groesseKgwPflege.Height);
                posX += _groesseKgwPflege.Width + 2;

                BereichSpalteVwd = new RectangleF(posX, y, _groesseVwd.Width, _groesseVwd.Height);
                posX += _groesseVwd.Width + 2;

                // The last column adds no gap after it, matching the ten gaps counted in the width
                // formula above.
                BereichSpalteBetrag = new RectangleF(posX, y, _groesseBetrag.Width, _groesseBetrag.Height);
            }

            public static void SetBereiche(ref int y, string bezeichnung, string icd, string ops, string betrag, Font schrift, Graphics graphics)
            {
                // RectangleF is a struct, so each column is rebuilt with its header X and width
                // and the new y; fixed columns keep their header heights.
                BereichSpalteMdc = new RectangleF(BereichSpalteMdc.X, y, BereichSpalteMdc.Width, BereichSpalteMdc.Height);
                BereichSpalteDrg = new RectangleF(BereichSpalteDrg.X, y, BereichSpalteDrg.Width, BereichSpalteDrg.Height);
                // The Bezeichnung text wraps 5 units narrower than its column: a width of 160.7
                // becomes 160 and then 155, leaving room inside the cell, and the wrapped height
                // becomes the cell height.
                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung, graphics.MeasureString(bezeichnung, schrift, Convert.ToInt32(Math.Floor(_breiteBezeichnung)) - 5).Height);
                BereichSpalteHdg = new RectangleF(BereichSpalteHdg.X, y, BereichSpalteHdg.Width, BereichSpalteHdg.Height);
                // The Diagnosen and Prozeduren texts wrap at their own header widths, and the
                // Betrag text at the width of "100.000,00_", so long codes or amounts grow those
                // cells downwards.
                BereichSpalteIcd = new RectangleF(BereichSpalteIcd.X, y, BereichSpalteIcd.Width, graphics.MeasureString(icd, schrift, Convert.ToInt32(Math.Floor(_groesseIcd.Width))).Height);
                BereichSpalteOps = new RectangleF(BereichSpalteOps.X, y, BereichSpalteOps.Width, graphics.MeasureString(ops, schrift, Convert.ToInt32(Math.Floor(_groesseOps.Width))).Height);
                BereichSpaltePccl = new RectangleF(BereichSpaltePccl.X, y, BereichSpaltePccl.Width, BereichSpaltePccl.Height);
                BereichSpalteKgw = new RectangleF(BereichSpalteKgw.X, y, BereichSpalteKgw.Width, BereichSpalteKgw.Height);
                BereichSpalteKgwPflege= new RectangleF(BereichSpalteKgwPflege.X, y, BereichSpalteKgwPflege.Width, BereichSpalteKgwPflege.Height);
                BereichSpalteVwd = new RectangleF(BereichSpalteVwd.X, y, BereichSpalteVwd.Width, BereichSpalteVwd.Height);
                BereichSpalteBetrag = new RectangleF(BereichSpalteBetrag.X, y, BereichSpalteBetrag.Width, graphics.MeasureString(betrag, schrift, Convert.ToInt32(Math.Floor(_groesseBetrag.Width))).Height);

                // Only the four wrapping cells enter the maximum; the fixed columns keep their
                // header heights and do not affect the row height.
                var groesstenWert = Positionen.DokumentPos.GetGroesstenWert(new[] { BereichSpalteBezeichnung.Height,
                    BereichSpalteIcd.Height, BereichSpalteOps.Height, BereichSpalteBetrag.Height });
                // A zero maximum, when all four texts measured nothing, is replaced by the font
                // height so the row still takes up one line.
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "IcdPos"

        /// <summary>
        /// Lays out an optional version line and a code table whose columns depend on flags: the
        /// grouper columns, Mrsa, Mapping and Fab Nr. are only placed when their flags allow it.
        /// SetBereichKopfzeile fixes X and widths, and SetBereiche moves each row to its y and
        /// wraps only Bezeichnung; the isPlus flag passed to SetBereiche decides whether
        /// BereichSpalteFabNr is moved with the row.
        /// </summary>
        public static class IcdPos
        {
            public static RectangleF BereichVersion = RectangleF.Empty;
            public static RectangleF BereichVersionText = RectangleF.Empty;
            public static RectangleF BereichSpalteIcd = RectangleF.Empty;
            public static RectangleF BereichSpalteGueltig = RectangleF.Empty;
            public static RectangleF BereichSpalteDrg = RectangleF.Empty;
            public static RectangleF BereichSpalteCcl = RectangleF.Empty;
            public static RectangleF BereichSpalteMrsa = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteLokal = RectangleF.Empty;
            public static RectangleF BereichSpalteMapping = RectangleF.Empty;
            public static RectangleF BereichSpalteFabNr = RectangleF.Empty;
            static SizeF _groesseIcd = SizeF.Empty;
            static SizeF _groesseGueltig = SizeF.Empty;
            static SizeF _groesseDrg = SizeF.Empty;
            static SizeF _groesseCcl = SizeF.Empty;
            static SizeF _groesseMrsa = SizeF.Empty;
            static SizeF _groesseMapping = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseLokal = SizeF.Empty;
            static SizeF _groesseFabNr = SizeF.Empty;
            static float _breiteBezeichnung;

            /// <summary>
            /// Rounded height of the wrapped Bezeichnung cell from the last SetBereiche call, or
            /// the font height when it measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the version rectangles, all column rectangles, the stored sizes and the
                // Bezeichnung width; GroessteHoehe keeps its last value.
                BereichVersion = Rectangle.Empty;
                BereichVersionText = Rectangle.Empty;
                BereichSpalteIcd = Rectangle.Empty;
                BereichSpalteGueltig = Rectangle.Empty;
                BereichSpalteDrg = Rectangle.Empty;
                BereichSpalteCcl = Rectangle.Empty;
                BereichSpalteMrsa = Rectangle.Empty;
                BereichSpalteBezeichnung = Rectangle.Empty;
                BereichSpalteLokal = Rectangle.Empty;
                BereichSpalteMapping = Rectangle.Empty;
                BereichSpalteFabNr = Rectangle.Empty;

                _groesseIcd = SizeF.Empty;
                _groesseGueltig = SizeF.Empty;
                _groesseDrg = SizeF.Empty;
                _groesseCcl = SizeF.Empty;
                _groesseMrsa = SizeF.Empty;
                _groesseMapping = SizeF.Empty;

                _groesseBezeichnung = SizeF.Empty;
                _groesseLokal = SizeF.Empty;
                _groesseFabNr = SizeF.Empty;

                _breiteBezeichnung = 0;
            }

            public static void SetBereichVersion(int y, string text, Graphics graphics)
            {
                float posX = 0;

                // The version label is measured in the Bezeichnung font with one underscore of
                // margin.
                var groesseVersion = graphics.MeasureString(text + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // The version text starts 10 units after the label and runs to the page width:
                // with Breite 700 and a label 90 wide it starts at 100 and is 600 wide.
                var breiteVersionText = Datentypen.Dokument.Breite - (posX + groesseVersion.Width + 10);

                BereichVersion = new RectangleF(posX, y, groesseVersion.Width, groesseVersion.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += groesseVersion.Width + 10;

                BereichVersionText = new RectangleF(posX, y, breiteVersionText, groesseVersion.Height + Positionen.DokumentPos.ToleranzHoehe);
            }

            public static void SetBereichKopfzeile(int y, bool isGrouper, bool isMapping, bool doMorbi, Graphics graphics, bool isPlus)
            {
                // Counts the 2-unit gaps reserved in the Bezeichnung width. A grouper starts at 7,
                // loses one without mapping and one without morbi, and gains one with isPlus;
                // otherwise the count is 3. A grouper with mapping and morbi and no isPlus keeps
                // 7; a grouper with neither but with isPlus ends at 6.
                int anzahlSpaltenLeerzeichen;
                if (isGrouper)
                {
                    anzahlSpaltenLeerzeichen = 7;
                    if (!isMapping)
                    {
                        --anzahlSpaltenLeerzeichen;
                    }

                    if (!doMorbi)
                    {
                        --anzahlSpaltenLeerzeichen;
                    }

                    if (isPlus)
                    {
                        ++anzahlSpaltenLeerzeichen;
                    }
                }
                else
                {
                    anzahlSpaltenLeerzeichen = 3;
                }

                // The ICD column width comes from the sample code "A00.00000" plus one underscore,
                // so it fits codes of that shape rather than just the header word.
                _groesseIcd = graphics.MeasureString("A00.00000" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // Columns that a flag switches off get a zero SizeF, so they drop out of the width
                // sum below without extra branches.
                _groesseGueltig = isGrouper ? graphics.MeasureString("OK" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groesseDrg = isGrouper ? graphics.MeasureString("DRG" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groesseCcl = isGrouper ? graphics.MeasureString("CCL" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                // The MRSA size depends only on doMorbi, but its column is placed only inside the
                // grouper branch below.
                _groesseMrsa = doMorbi ? graphics.MeasureString("MRSA" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                // The single & on two bools evaluates both sides and gives the same result as &&;
                // Mapping has a width only for a grouper with mapping.
                _groesseMapping = (isGrouper & isMapping) ? graphics.MeasureString("Mapping" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();

                _groesseBezeichnung = graphics.MeasureString("Bezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseLokal = graphics.MeasureString("Lokal" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseFabNr = isPlus ? graphics.MeasureString("Fab Nr." + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();

                // Bezeichnung gets the page width minus all measured column widths minus two units
                // per counted gap; a grouper with mapping and morbi and no isPlus subtracts 14 for
                // the gaps.
                _breiteBezeichnung = Datentypen.Dokument.Breite - (_groesseIcd.Width + _groesseGueltig.Width + _groesseDrg.Width + _groesseCcl.Width + _groesseLokal.Width + _groesseMrsa.Width + _groesseMapping.Width + _groesseFabNr.Width + (2 * anzahlSpaltenLeerzeichen));

                float posx = 0;
                BereichSpalteIcd = new RectangleF(posx, y, _groesseIcd.Width, _groesseIcd.Height);
                posx += _groesseIcd.Width + 2;

                // Outside a grouper the Gueltig, DRG, CCL and MRSA rectangles are not set here and
                // keep their earlier values, Empty after ResetPositions.
                if (isGrouper)
                {
                    BereichSpalteGueltig = new RectangleF(posx, y, _groesseGueltig.Width, _groesseGueltig.Height);
                    posx += _groesseGueltig.Width + 2;

                    BereichSpalteDrg = new RectangleF(posx, y, _groesseDrg.Width, _groesseDrg.Height);
                    posx += _groesseDrg.Width + 2;

                    BereichSpalteCcl = new RectangleF(posx, y, _groesseCcl.Width, _groesseCcl.Height);
                    posx += _groesseCcl.Width + 2;

                    if (doMorbi)
                    {
                        BereichSpalteMrsa = new RectangleF(posx, y, _groesseMrsa.Width, _groesseMrsa.Height);
                        posx += _groesseMrsa.Width + 2;
                    }
                }

                // Bezeichnung sits after the last code column placed so far and uses the remaining
                // width computed above.
                BereichSpalteBezeichnung = new RectangleF(posx, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posx += _breiteBezeichnung + 2;

                BereichSpalteLokal = new RectangleF(posx, y, _groesseLokal.Width, _groesseLokal.Height);
                posx += _groesseLokal.Width + 2;

                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(posx, y, _groesseFabNr.Width, _groesseFabNr.Height);
                    posx += _groesseFabNr.Width + 2;
                }

                // Mapping is placed for every grouper; without mapping its size is zero, so the
                // column becomes a zero-width rectangle at the end of the row.
                if (isGrouper)
                {
                    BereichSpalteMapping = new RectangleF(posx, y, _groesseMapping.Width, _groesseMapping.Height);
                }
            }

            public static void SetBereiche(ref int y, string bezeichnung, Font schrift, Graphics graphics, bool isPlus)
            {
                // Every column, placed or not, is moved to the row's y with its header X, width
                // and height; columns never placed stay zero-sized at x 0.
                BereichSpalteIcd = new RectangleF(BereichSpalteIcd.X, y, BereichSpalteIcd.Width, BereichSpalteIcd.Height);
                BereichSpalteGueltig = new RectangleF(BereichSpalteGueltig.X, y, BereichSpalteGueltig.Width, BereichSpalteGueltig.Height);
                BereichSpalteDrg = new RectangleF(BereichSpalteDrg.X, y, BereichSpalteDrg.Width, BereichSpalteDrg.Height);
                BereichSpalteCcl = new RectangleF(BereichSpalteCcl.X, y, BereichSpalteCcl.Width, BereichSpalteCcl.Height);
                BereichSpalteMrsa = new RectangleF(BereichSpalteMrsa.X, y, BereichSpalteMrsa.Width, BereichSpalteMrsa.Height);
                BereichSpalteMapping = new RectangleF(BereichSpalteMapping.X, y, BereichSpalteMapping.Width, BereichSpalteMapping.Height);
                BereichSpalteLokal = new RectangleF(BereichSpalteLokal.X, y, BereichSpalteLokal.Width, BereichSpalteLokal.Height);
                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(BereichSpalteFabNr.X, y, BereichSpalteFabNr.Width, BereichSpalteFabNr.Height);
                }

                // Only Bezeichnung wraps: it is measured at the rounded-down column width and its
                // wrapped height becomes the cell height and the row height.
                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung,
                    graphics.MeasureString(bezeichnung, schrift,
                        Convert.ToInt32(Math.Floor(_breiteBezeichnung))).Height);
                var groesstenWert = Convert.ToInt32(BereichSpalteBezeichnung.Height);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "OpsPos"

        /// <summary>
        /// Same scheme as IcdPos for an OPS table: a code column, grouper-only Gueltig, DRG and OR
        /// columns, then Bezeichnung, Lokal, a date column, the optional Fab Nr. and a Mapping
        /// column for groupers. SetBereichKopfzeile fixes positions and SetBereiche moves each row
        /// and wraps Bezeichnung.
        /// </summary>
        public static class OpsPos
        {
            public static RectangleF BereichVersion = RectangleF.Empty;
            public static RectangleF BereichVersionText = RectangleF.Empty;
            public static RectangleF BereichSpalteOps = RectangleF.Empty;
            public static RectangleF BereichSpalteGueltig = RectangleF.Empty;
            public static RectangleF BereichSpalteDrg = RectangleF.Empty;
            public static RectangleF BereichSpalteOr = RectangleF.Empty;
            public static RectangleF BereichSpalteLokal = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteMapping = RectangleF.Empty;
            public static RectangleF BereichSpalteOpTag = RectangleF.Empty;
            public static RectangleF BereichSpalteFabNr = RectangleF.Empty;
            static SizeF _groesseOps = SizeF.Empty;
            static SizeF _groesseGueltig = SizeF.Empty;
            static SizeF _groesseDrg = SizeF.Empty;
            static SizeF _groesseOr = SizeF.Empty;
            static SizeF _groesseLokal = SizeF.Empty;
            static SizeF _groesseMapping = SizeF.Empty;
            static SizeF _groesseOpTag = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseFabNr = SizeF.Empty;
            static float _breiteBezeichnung;

            /// <summary>
            /// Rounded height of the wrapped Bezeichnung cell from the last row, or the font height
            /// when it measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the version and column rectangles, the stored sizes and the Bezeichnung
                // width; GroessteHoehe keeps its last value.
                BereichVersion = Rectangle.Empty;
                BereichVersionText = Rectangle.Empty;
                BereichSpalteOps = Rectangle.Empty;
                BereichSpalteGueltig = Rectangle.Empty;
                BereichSpalteDrg = Rectangle.Empty;
                BereichSpalteOr = Rectangle.Empty;
                BereichSpalteLokal = Rectangle.Empty;
                BereichSpalteBezeichnung = Rectangle.Empty;
                BereichSpalteMapping = Rectangle.Empty;
                BereichSpalteFabNr = Rectangle.Empty;

                _groesseOps = SizeF.Empty;
                _groesseGueltig = SizeF.Empty;
                _groesseDrg = SizeF.Empty;
                _groesseOr = SizeF.Empty;
                _groesseLokal = SizeF.Empty;
                _groesseMapping = SizeF.Empty;
                _groesseOpTag = SizeF.Empty;
                _groesseBezeichnung = SizeF.Empty;
                _groesseFabNr = SizeF.Empty;

                _breiteBezeichnung = 0;
            }

            public static void SetBereichKopfzeile(int y, bool isGrouper, bool isMapping, Graphics graphics, bool isPlus)
            {
                int anzahlSpaltenLeerzeichen;
                // Gap count for the width formula: a grouper starts at 7, is set to 6 without
                // mapping, then gains one with isPlus; otherwise 3. A grouper without mapping but
                // with isPlus ends at 7.
                if (isGrouper)
                {
                    anzahlSpaltenLeerzeichen = 7;
                    if (!isMapping)
                    {
                        anzahlSpaltenLeerzeichen = 6;
                    }

                    if (isPlus)
                    {
                        anzahlSpaltenLeerzeichen++;
                    }
                }
                else
                {
                    anzahlSpaltenLeerzeichen = 3;
                }

                // The code column is sized from the sample "0-000.000" and the date column at 541
                // from "00.00.0000", each with one underscore of margin.
                _groesseOps = graphics.MeasureString("0-000.000" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseGueltig = isGrouper ? graphics.MeasureString("OK" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groesseDrg = isGrouper ? graphics.MeasureString("DRG" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groesseOr = isGrouper ? graphics.MeasureString("OR" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groesseLokal = graphics.MeasureString("Lokal" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseMapping = (isGrouper & isMapping) ? graphics.MeasureString("Mapping" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                // The date column is measured and placed for groupers and non-groupers alike, so
                // it always narrows Bezeichnung.
                _groesseOpTag = graphics.MeasureString("00.00.0000" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBezeichnung = graphics.MeasureString("Bezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseFabNr = isPlus ? graphics.MeasureString("Fab Nr." + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();

                // Bezeichnung takes the page width minus every measured column width minus two
                // units per counted gap; switched-off columns contribute zero.
                _breiteBezeichnung = Datentypen.Dokument.Breite - (_groesseOps.Width + _groesseGueltig.Width + _groesseDrg.Width + _groesseOr.Width + _groesseLokal.Width +
                                                               _groesseMapping.Width + _groesseOpTag.Width + _groesseFabNr.Width +
                                                               (2 * anzahlSpaltenLeerzeichen));

                float posx = 0;
                BereichSpalteOps = new RectangleF(posx, y, _groesseOps.Width, _groesseOps.Height);
                posx += _groesseOps.Width + 2;

                if (isGrouper)
                {
                    BereichSpalteGueltig = new RectangleF(posx, y, _groesseGueltig.Width, _groesseGueltig.Height);
                    posx += _groesseGueltig.Width + 2;

                    BereichSpalteDrg = new RectangleF(posx, y, _groesseDrg.Width, _groesseDrg.Height);
                    posx += _groesseDrg.Width + 2;

                    BereichSpalteOr = new RectangleF(posx, y, _groesseOr.Width, _groesseOr.Height);
                    posx += _groesseOr.Width + 2;
                }

                BereichSpalteBezeichnung = new RectangleF(posx, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posx += _breiteBezeichnung + 2;

                BereichSpalteLokal = new RectangleF(posx, y, _groesseLokal.Width, _groesseLokal.Height);
                posx += _groesseLokal.Width + 2;

                // The date column follows Lokal, before the optional Fab Nr. and the Mapping
                // column.
                BereichSpalteOpTag = new RectangleF(posx, y, _groesseOpTag.Width, _groesseOpTag.Height);
                posx += _groesseOpTag.Width + 2;

                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(posx, y, _groesseFabNr.Width, _groesseFabNr.Height);
                    posx += _groesseFabNr.Width + 2;
                }

                if (isGrouper)
                {
                    BereichSpalteMapping = new RectangleF(posx, y, _groesseMapping.Width, _groesseMapping.Height);
                }
            }

            public static void SetBereiche(ref int y, string bezeichnung, Font schrift, Graphics graphics, bool isPlus)
            {
                // The Bezeichnung text is measured once at the rounded-down column width, with no
                // 5-unit reduction, before the columns are moved.
                var groesseBezeichnung = graphics.MeasureString(bezeichnung, schrift, Convert.ToInt32(Math.Floor(_breiteBezeichnung))).Height;

                // Each column keeps its header X, width and height and only gets the row's y.
                BereichSpalteOps = new RectangleF(BereichSpalteOps.X, y, BereichSpalteOps.Width, BereichSpalteOps.Height);
                BereichSpalteGueltig = new RectangleF(BereichSpalteGueltig.X, y, BereichSpalteGueltig.Width, BereichSpalteGueltig.Height);
                BereichSpalteDrg = new RectangleF(BereichSpalteDrg.X, y, BereichSpalteDrg.Width, BereichSpalteDrg.Height);
                BereichSpalteOr = new RectangleF(BereichSpalteOr.X, y, BereichSpalteOr.Width, BereichSpalteOr.Height);
                BereichSpalteLokal = new RectangleF(BereichSpalteLokal.X, y, BereichSpalteLokal.Width, BereichSpalteLokal.Height);
                BereichSpalteOpTag = new RectangleF(BereichSpalteOpTag.X, y, BereichSpalteOpTag.Width, BereichSpalteOpTag.Height);
                BereichSpalteMapping = new RectangleF(BereichSpalteMapping.X, y, BereichSpalteMapping.Width, BereichSpalteMapping.Height);
                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(BereichSpalteFabNr.X, y, BereichSpalteFabNr.Width, BereichSpalteFabNr.Height);
                }

                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung, groesseBezeichnung);

                // The wrapped Bezeichnung height alone decides the row height; zero falls back to
                // the font height.
                var groesstenWert = Convert.ToInt32(BereichSpalteBezeichnung.Height);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "FalldatenPos"

        /// <summary>
        /// Lays out one row of label/text pairs for case data: a left label and text, then a right
        /// label followed by one or two texts. The three entry points share the left part and
        /// differ in how the right text or texts are sized; two of them set GroessteHoehe from the
        /// wrapping right text.
        /// </summary>
        public static class FalldatenPos
        {
            /// <summary>
            /// Rounded height of the wrapping right text from SetBereiche with two texts or from
            /// SetBereichKhName, or the font height when it measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static RectangleF BereichBezeichnungLinks = RectangleF.Empty;
            public static RectangleF BereichBezeichnungRechts = RectangleF.Empty;
            public static RectangleF BereichTextLinks = RectangleF.Empty;
            public static RectangleF BereichTextRechts1 = RectangleF.Empty;
            public static RectangleF BereichTextRechts2 = RectangleF.Empty;

            public static void ResetPositions()
            {
                // Clears the five rectangles; GroessteHoehe keeps its last value.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichTextRechts1 = Rectangle.Empty;
                BereichTextRechts2 = Rectangle.Empty;
            }

            public static void SetBereiche(ref int y, string textRechts1, string textRechts2, Font schrift, Graphics graphics, bool varianteKh)
            {
                // The left label width comes from the sample "Entlassungstag", so the left text
                // starts at the same x in every FalldatenPos layout.
                var bezeichnungLinks = graphics.MeasureString("Entlassungstag" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                // varianteKh chooses "Fachabteilungstyp" or "Krankenhausname" as the sample for
                // the right label width.
                var bezeichnungRechts1 = graphics.MeasureString((varianteKh) ? "Fachabteilungstyp" + Positionen.DokumentPos.ToleranzBreite : "Krankenhausname" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // Both left and first right text widths come from fixed sample strings, not from
                // the texts passed in, so these columns do not change width with their content.
                var breiteTextLinks = graphics.MeasureString(MaxLenghtText + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);
                var breiteTextRechts1 = graphics.MeasureString(TextRechts1Laenge + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);

                float posx = 0;
                // The left label rectangle is twice the label line height plus the tolerance, room
                // for a label on two lines.
                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width, bezeichnungLinks.Height * 2 + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;

                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks.Width, breiteTextLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += breiteTextLinks.Width;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts1.Width, bezeichnungRechts1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungRechts1.Width;

                BereichTextRechts1 = new RectangleF(posx, y, breiteTextRechts1.Width, breiteTextRechts1.Height + Positionen.DokumentPos.ToleranzHoehe);
                // A 10-unit gap separates the first right text from the second.
                posx += breiteTextRechts1.Width + 10;

                // The second right text takes everything left up to the page width: with Breite
                // 700 and posx at 400 it gets 300.
                var breiteTextRechts2 = Datentypen.Dokument.Breite - posx;
                // Here the width is rounded up with Math.Ceiling before wrapping, and the wrapped
                // height becomes the height of BereichTextRechts2 and of the row.
                var textHoehe = graphics.MeasureString(textRechts2, schrift, Convert.ToInt32(Math.Ceiling(breiteTextRechts2))).Height;

                BereichTextRechts2 = new RectangleF(posx, y, breiteTextRechts2, textHoehe + Positionen.DokumentPos.ToleranzHoehe);

                // Only the second right text decides GroessteHoehe; its one-line neighbours are
                // not compared.
                var groesstenWert = Convert.ToInt32(textHoehe);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }

            public static void SetBereiche(ref int y, string text, bool varianteKh, Graphics graphics)
            {
                // Same left layout as the overload above; this one has no second right text and
                // leaves GroessteHoehe unchanged.
                var bezeichnungLinks = graphics.MeasureString("Entlassungstag" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts1 = graphics.MeasureString((varianteKh) ? "Fachabteilungstyp" + Positionen.DokumentPos.ToleranzBreite : "Krankenhausname" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                var breiteTextLinks = graphics.MeasureString(MaxLenghtText + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);
                // The right text width is measured from the actual text with two "__" margins, so
                // this column follows its content.
                var breiteTextRechts1 = graphics.MeasureString(text + Positionen.DokumentPos.ToleranzBreite + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);

                float posx = 0;
                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width, bezeichnungLinks.Height * 2 + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;

                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks.Width, breiteTextLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += breiteTextLinks.Width;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts1.Width, bezeichnungRechts1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungRechts1.Width;

                BereichTextRechts1 = new RectangleF(posx, y, breiteTextRechts1.Width, breiteTextRechts1.Height + Positionen.DokumentPos.ToleranzHoehe);
            }

            public static void SetBereichKhName(ref int y, string text, Font schrift, Graphics graphics, bool varianteKh)
            {
                // varianteKh chooses "Krankenkassen IK" or "Krankenhausname" as the right label
                // width sample here.
                var bezeichnungLinks = graphics.MeasureString("Entlassungstag" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts1 = graphics.MeasureString((varianteKh) ? "Krankenkassen IK" + Positionen.DokumentPos.ToleranzBreite : "Krankenhausname" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                var breiteTextLinks = graphics.MeasureString(MaxLenghtText + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);
                graphics.MeasureString(text + Positionen.DokumentPos.ToleranzBreite + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);

                float posx = 0;
                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width, bezeichnungLinks.Height * 2 + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;

                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks.Width, breiteTextLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += breiteTextLinks.Width;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts1.Width, bezeichnungRechts1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungRechts1.Width;

                // The right text takes everything from the end of its label to the page width.
                var breiteTextRechts1 = (Datentypen.Dokument.Breite - posx);
                // Convert.ToInt32 rounds the remaining width to the nearest integer (300.6 becomes
                // 301) before wrapping; the wrapped height sizes the rectangle and the row.
                var hoeheTextRechts = graphics.MeasureString(text, schrift, Convert.ToInt32(breiteTextRechts1)).Height;

                BereichTextRechts1 = new RectangleF(posx, y, breiteTextRechts1, hoeheTextRechts + Positionen.DokumentPos.ToleranzHoehe);

                var groesstenWert = Convert.ToInt32(hoeheTextRechts);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "DrgErgebnissePos"

        /// <summary>
        /// Lays out one to four label/text pairs per line for result data. The methods build on
        /// each other's stored state: SetBereicheZweiSpalten sets BereichBezeichnung1 and the text
        /// sizes, the list overloads size text columns from the widest list entry so every row
        /// fits, and SetBereicheEineSpalte and SetBereicheVierSpalten take the X and width of
        /// BereichBezeichnung1 from an earlier call.
        /// </summary>
        public static class DrgErgebnissePos
        {
            /// <summary>
            /// Rounded height of the wrapping second text from SetBereicheEineSpalte, or the font
            /// height when it measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static RectangleF BereichBezeichnung1 = RectangleF.Empty;
            public static RectangleF BereichBezeichnung2 = RectangleF.Empty;
            public static RectangleF BereichBezeichnung3 = RectangleF.Empty;
            public static RectangleF BereichBezeichnung4 = RectangleF.Empty;
            public static RectangleF BereichText1 = RectangleF.Empty;
            public static RectangleF BereichText2 = RectangleF.Empty;
            public static RectangleF BereichText3 = RectangleF.Empty;
            public static RectangleF BereichText4 = RectangleF.Empty;

            static SizeF _groesseBezeichnung1 = SizeF.Empty;
            static SizeF _groesseBezeichnung2 = SizeF.Empty;
            static SizeF _groesseBezeichnung3 = SizeF.Empty;
            static SizeF _groesseBezeichnung4 = SizeF.Empty;
            static SizeF _groesseText1 = SizeF.Empty;
            static SizeF _groesseText2 = SizeF.Empty;
            static SizeF _groesseText3 = SizeF.Empty;
            static SizeF _groesseText4 = SizeF.Empty;

            public static void ResetPositions()
            {
                // Clears all eight rectangles and eight stored sizes; GroessteHoehe keeps its last
                // value.
                BereichBezeichnung1 = Rectangle.Empty;
                BereichBezeichnung2 = Rectangle.Empty;
                BereichBezeichnung3 = Rectangle.Empty;
                BereichBezeichnung4 = Rectangle.Empty;
                BereichText1 = Rectangle.Empty;
                BereichText2 = Rectangle.Empty;
                BereichText3 = Rectangle.Empty;
                BereichText4 = Rectangle.Empty;

                _groesseBezeichnung1 = SizeF.Empty;
                _groesseBezeichnung2 = SizeF.Empty;
                _groesseBezeichnung3 = SizeF.Empty;
                _groesseBezeichnung4 = SizeF.Empty;
                _groesseText1 = SizeF.Empty;
                _groesseText2 = SizeF.Empty;
                _groesseText3 = SizeF.Empty;
                _groesseText4 = SizeF.Empty;
            }

            public static void SetBereicheEineSpalte(ref int y, string text2, Font schrift, Graphics graphics)
            {
                _groesseText2 = graphics.MeasureString(text2 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                // The first text starts right after the width of BereichBezeichnung1 as left by an
                // earlier call.
                var posx = BereichBezeichnung1.Width;

                // BereichBezeichnung1 keeps its X and width; the tolerance is added to the stored
                // height.
                BereichBezeichnung1 = new RectangleF(BereichBezeichnung1.X, y, BereichBezeichnung1.Width, BereichBezeichnung1.Height + Positionen.DokumentPos.ToleranzHoehe);
                BereichText1 = new RectangleF(posx, y, _groesseText1.Width, _groesseText1.Height + Positionen.DokumentPos.ToleranzHoehe);

                posx += _groesseText1.Width;
                // The second text takes the rest of the row: with Breite 700 and the first text
                // ending at 260 it gets 440.
                var breiteText2 = Datentypen.Dokument.Breite - posx;
                // Convert.ToInt32 rounds the remaining width before wrapping, and the wrapped
                // height becomes the cell and row height.
                var text2Hoehe = graphics.MeasureString(text2, schrift, Convert.ToInt32(breiteText2)).Height;
                BereichText2 = new RectangleF(posx, y, breiteText2, text2Hoehe + Positionen.DokumentPos.ToleranzHoehe);

                var groesstenWert = Convert.ToInt32(text2Hoehe);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }

            public static void SetBereicheEineSpalte(ref int y, List<string> list, string text2, Font schrift, Graphics graphics)
            {
                // The first text column is sized from the widest list entry plus "__", so a whole
                // list of values drawn row by row fits one column width; then the single-text
                // layout runs with that size.
                _groesseText1 = graphics.MeasureString(GetLaengstenText(list, graphics) + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                SetBereicheEineSpalte(ref y, text2, schrift, graphics);
            }

            public static void SetBereicheZweiSpalten(ref int y, string text1, string text2, string bez1, string bez2, Graphics graphics)
            {
                // All four strings are measured in the Bezeichnung font, each with the "__"
                // margin.
                _groesseBezeichnung1 = graphics.MeasureString(bez1 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseBezeichnung2 = graphics.MeasureString(bez2 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseText1 = graphics.MeasureString(text1 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseText2 = graphics.MeasureString(text2 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                float posx = 0;

                // The first pair starts at x 0 and the second pair at Datentypen.Dokument.Mitte,
                // however wide the first text is.
                BereichBezeichnung1 = new RectangleF(posx, y, _groesseBezeichnung1.Width, _groesseBezeichnung1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx = _groesseBezeichnung1.Width;

                BereichText1 = new RectangleF(posx, y, _groesseText1.Width, _groesseText1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx = Datentypen.Dokument.Mitte;

                BereichBezeichnung2 = new RectangleF(posx, y, _groesseBezeichnung2.Width, _groesseBezeichnung2.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += _groesseBezeichnung2.Width;

                // The second text gets Mitte minus the width of its label, so the second pair
                // together spans Mitte units starting at the middle.
                var extradistanz = _groesseBezeichnung2.Width;

                BereichText2 = new RectangleF(posx, y, Datentypen.Dokument.Mitte - extradistanz, _groesseText2.Height + Positionen.DokumentPos.ToleranzHoehe);
            }

            /// <summary>
            /// Chains four label/text pairs left to right from BereichBezeichnung1; the sizes of
            /// labels 2 to 4 and texts 1 to 3 come from the list overload below, and only the
            /// fourth text is measured here.
            /// </summary>
            public static void SetBereicheVierSpalten(ref int y, string text4, Graphics graphics)
            {
                _groesseText4 = graphics.MeasureString(text4 + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var posx = BereichBezeichnung1.Width;

                BereichBezeichnung1 = new RectangleF(BereichBezeichnung1.X, y, BereichBezeichnung1.Width, BereichBezeichnung1.Height + Positionen.DokumentPos.ToleranzHoehe);
                BereichText1 = new RectangleF(posx, y, _groesseText1.Width, _groesseText1.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += BereichText1.Width;

                BereichBezeichnung2 = new RectangleF(posx, y, _groesseBezeichnung2.Width, _groesseBezeichnung2.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += BereichBezeichnung2.Width;

                BereichText2 = new RectangleF(posx, y, _groesseText2.Width, _groesseText2.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += BereichText2.Width;

                BereichBezeichnung3 = new RectangleF(posx, y, _groesseBezeichnung3.Width, _groesseBezeichnung3.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += BereichBezeichnung3.Width;

                BereichText3 = new RectangleF(posx, y, _groesseText3.Width, _groesseText3.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += BereichText3.Width;
                // If the fourth text would pass the page width, the fourth pair moves to a new
                // line: y grows by the Bezeichnung font height plus 2, and because y is passed by
                // ref the caller's y moves too. With Breite 700, posx 620 and a text 100 wide, 720
                // exceeds 700 and the pair wraps.
                if ((posx + _groesseText4.Width) > Datentypen.Dokument.Breite)
                {
                    y = y + (Datentypen.Pinsel.Dokument.Bezeichnung.Schrift.Height + 2);
                    // On the new line the fourth pair starts at the X of the first label.
                    posx = BereichBezeichnung1.X;
                    BereichBezeichnung4 = new RectangleF(posx, y, _groesseBezeichnung1.Width, _groesseBezeichnung4.Height + Positionen.DokumentPos.ToleranzHoehe);
                    posx += _groesseBezeichnung1.Width;
                    BereichText4 = new RectangleF(posx, y, _groesseText4.Width, _groesseText4.Height + Positionen.DokumentPos.ToleranzHoehe);
                }
                else
                {
                    // When the fourth text fits, the fourth pair continues on the same line after
                    // the third text.
                    BereichBezeichnung4 = new RectangleF(posx, y, _groesseBezeichnung4.Width, _groesseBezeichnung4.Height + Positionen.DokumentPos.ToleranzHoehe);
                    posx += BereichBezeichnung4.Width;
                    BereichText4 = new RectangleF(posx, y, _groesseBezeichnung4.Width, _groesseBezeichnung4.Height + Positionen.DokumentPos.ToleranzHoehe);
                }
            }

            public static void SetBereicheVierSpalten(ref int y, List<string> list1, List<string> list2, List<string> list3, string text4, Graphics graphics)
            {
                // The three label widths come from fixed sample labels, while the three text
                // columns come from the widest entry of each list.
                _groesseBezeichnung2 = graphics.MeasureString("VWD des Falles" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseBezeichnung3 = graphics.MeasureString("Schweregrad" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseBezeichnung4 = graphics.MeasureString("Entgelthöhe erfasst" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                _groesseText1 = graphics.MeasureString(GetLaengstenText(list1, graphics) + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseText2 = graphics.MeasureString(GetLaengstenText(list2, graphics) + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                _groesseText3 = graphics.MeasureString(GetLaengstenText(list3, graphics) + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // Delegates to the overload above, which adds the fourth pair and may move y to a
                // new line.
                SetBereicheVierSpalten(ref y, text4, graphics);
            }

            private static string GetLaengstenText(List<string> list, Graphics graphics)
            {
                // Returns the entry with the largest measured width in the Bezeichnung font; an
                // empty list returns the empty string, a tie keeps the earlier entry, and a null
                // list throws at the foreach. For "A" and "ABC" it returns "ABC".
                var textLaenge = "";
                foreach (var text in list)
                {
                    // The current widest entry is measured again on every pass and compared with
                    // the next one.
                    var sizeTextLaenge = graphics.MeasureString(textLaenge, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                    var sizeText = graphics.MeasureString(text, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                    if (sizeText.Width > sizeTextLaenge.Width)
                    {
                        textLaenge = text;
                    }
                }
                return textLaenge;
            }
        }

        #endregion

        #region "DrgStatusPos"

        /// <summary>
        /// Lays out one row with two label/text pairs, the left from x 0 and the right from the
        /// middle; both texts wrap in their columns and the taller one sets GroessteHoehe.
        /// </summary>
        public static class DrgStatusPos
        {
            /// <summary>
            /// Rounded height of the taller of the two wrapped texts from the last row, or the font
            /// height when both measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static RectangleF BereichBezeichnungLinks = Rectangle.Empty;
            public static RectangleF BereichBezeichnungRechts = Rectangle.Empty;
            public static RectangleF BereichTextLinks = Rectangle.Empty;
            public static RectangleF BereichTextRechts = Rectangle.Empty;

            public static void ResetPositions()
            {
                // Clears the four rectangles; GroessteHoehe keeps its last value.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichTextRechts = Rectangle.Empty;
            }

            public static void SetBereiche(ref int y, string textLinks, string textRechts, Font schrift, Graphics graphics)
            {
                // Label widths come from fixed sample labels, so the text columns line up across
                // rows whatever label is drawn.
                var bezeichnungLinks = graphics.MeasureString("Entlassungsgrund 3" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts = graphics.MeasureString("Aufnahmegewicht" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // The left text gets the room up to the middle less its label and 10 units, the
                // right text Mitte minus its label: with Mitte 350 and labels of 140 and 120 that
                // is 200 and 230.
                var breiteTextLinks = Datentypen.Dokument.Mitte - (bezeichnungLinks.Width + 10);
                var breiteTextRechts = Datentypen.Dokument.Mitte - bezeichnungRechts.Width;

                // Both texts wrap at their rounded-down widths, and the wrapped heights size their
                // rectangles.
                var textHoeheLinks = graphics.MeasureString(textLinks, schrift, Convert.ToInt32(Math.Floor(breiteTextLinks))).Height;
                var textHoeheRechts = graphics.MeasureString(textRechts, schrift, Convert.ToInt32(Math.Floor(breiteTextRechts))).Height;

                float posx = 0;

                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width, bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;

                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks, textHoeheLinks + Positionen.DokumentPos.ToleranzHoehe);
                posx = Datentypen.Dokument.Mitte;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts.Width, bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungRechts.Width;

                BereichTextRechts = new RectangleF(posx, y, breiteTextRechts, textHoeheRechts + Positionen.DokumentPos.ToleranzHoehe);

                // The taller wrapped text sets the row height; 28.4 against 42.6 gives 43, and
                // zero falls back to the font height.
                GroessteHoehe = (textHoeheLinks > textHoeheRechts) ? Convert.ToInt32(textHoeheLinks) : Convert.ToInt32(textHoeheRechts);
                GroessteHoehe = GroessteHoehe == 0 ? schrift.Height : GroessteHoehe;
            }
        }
        #endregion

        #region "CoCheckPos"

        /// <summary>
        /// Lays out a twelve-column table whose value column headers span three lines.
        /// SetBereichKopfzeile gives every header cell the height of the three-line DRG header, and
        /// SetBereiche sizes each row from the wrapped error text and a two-line height for the
        /// value columns. GroessteHoehe is a float here, unlike most other position classes.
        /// </summary>
        public static class CoCheckPos
        {
            public static RectangleF BereichSpalteNr = RectangleF.Empty;
            public static RectangleF BereichSpalteFehlertext = RectangleF.Empty;
            public static RectangleF BereichSpalteDatei = RectangleF.Empty;
            public static RectangleF BereichSpalteQuelle = RectangleF.Empty;
            public static RectangleF BereichSpalteSeite = RectangleF.Empty;
            public static RectangleF BereichSpalteDrg = RectangleF.Empty;
            public static RectangleF BereichSpaltePccl = RectangleF.Empty;
            public static RectangleF BereichSpalteKgw = RectangleF.Empty;
            public static RectangleF BereichSpalteKgwPflege = RectangleF.Empty;
            public static RectangleF BereichSpalteZe = RectangleF.Empty;
            public static RectangleF BereichSpalteEntgelt = RectangleF.Empty;
            public static RectangleF BereichSpalteMorbi = RectangleF.Empty;

            static SizeF _groesseNr = SizeF.Empty;
            static SizeF _groesseDatei = SizeF.Empty;
            static SizeF _groesseQuelle = SizeF.Empty;
            static SizeF _groesseSeite = SizeF.Empty;
            static SizeF _groesseDrg = SizeF.Empty;
            static SizeF _groessePccl = SizeF.Empty;
            static SizeF _groesseKgw = SizeF.Empty;
            static SizeF _groesseKgwPflege = SizeF.Empty;
            static SizeF _groesseZe = SizeF.Empty;
            static SizeF _groesseEntgelt = SizeF.Empty;
            static SizeF _groesseMorbi = SizeF.Empty;
            static float _breiteFehlertext;

            /// <summary>
            /// Row height of the header or of the last row; ResetPositions sets it back to 0.
            /// </summary>
            public static float GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears every rectangle and stored size, the error text width and GroessteHoehe.
                BereichSpalteNr = RectangleF.Empty;
                BereichSpalteFehlertext = RectangleF.Empty;
                BereichSpalteDatei = RectangleF.Empty;
                BereichSpalteQuelle = RectangleF.Empty;
                BereichSpalteSeite = RectangleF.Empty;
                BereichSpalteDrg = RectangleF.Empty;
                BereichSpaltePccl = RectangleF.Empty;
                BereichSpalteKgw = RectangleF.Empty;
                BereichSpalteKgwPflege = RectangleF.Empty;
                BereichSpalteZe = RectangleF.Empty;
                BereichSpalteEntgelt = RectangleF.Empty;
                BereichSpalteMorbi = RectangleF.Empty;
                _groesseNr = SizeF.Empty;
                _groesseDatei = SizeF.Empty;
                _groesseQuelle = SizeF.Empty;
                _groesseSeite = SizeF.Empty;
                _groesseDrg = SizeF.Empty;
                _groessePccl = SizeF.Empty;
                _groesseKgw = SizeF.Empty;
                _groesseKgwPflege = SizeF.Empty;
                _groesseZe = SizeF.Empty;
                _groesseEntgelt = SizeF.Empty;
                _groesseMorbi = SizeF.Empty;

                _breiteFehlertext = 0;

                GroessteHoehe = 0;
            }

            public static void SetBereichKopfzeile(int y, Graphics graphics)
            {
                // headline header
                _groesseNr = graphics.MeasureString("12345", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // The number column is sized from "12345" with no margin; Datei, Quelle and Seite
                // from their header words plus one underscore.
                _groesseDatei = graphics.MeasureString("Datei" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseQuelle = graphics.MeasureString("Quelle" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseSeite = graphics.MeasureString("Seite" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // Header strings with line breaks measure as several lines, so these widths come
                // from the widest line and the heights cover three lines.
                _groesseDrg = graphics.MeasureString("Orig./\n" + "Neue \n" + "DRG" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groessePccl = graphics.MeasureString("Orig./\n" + "Neue\n" + "PCCL" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // The KGW, ZE and Morbi columns are sized from sample numbers with no margin
                // rather than from header words.
                _groesseKgw = graphics.MeasureString("000,000", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseKgwPflege = graphics.MeasureString("Orig./\n" + "Neues\n" + "KGW Pflege" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseZe = graphics.MeasureString("00.000,00", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseEntgelt = graphics.MeasureString("Orig./\n" + "Neue\n" + "Entgelthöhe" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseMorbi= graphics.MeasureString("00.000,00", Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // The error text column takes the page width minus the eleven other columns minus
                // 22 for the eleven 2-unit gaps between twelve columns, so the row ends at Breite.
                _breiteFehlertext = Datentypen.Dokument.Breite - (_groesseNr.Width + _groesseDatei.Width + _groesseQuelle.Width + _groesseSeite.Width + _groesseDrg.Width + _groessePccl.Width + _groesseKgw.Width + _groesseKgwPflege.Width + _groesseZe.Width + _groesseEntgelt.Width + _groesseMorbi.Width + 22);

                // Every header cell gets the height of the three-line DRG header so all header
                // cells line up.
                float hoeheZeile = _groesseDrg.Height;

                // widths
                float posX = 0;
                // Columns are placed left to right; each step adds the column width plus a 2-unit
                // gap, and the last column adds none.
                BereichSpalteNr = new RectangleF(posX, y, _groesseNr.Width, hoeheZeile);
                posX += _groesseNr.Width + 2;
                BereichSpalteFehlertext = new RectangleF(posX, y, _breiteFehlertext, hoeheZeile);
                posX += _breiteFehlertext + 2;
                BereichSpalteDatei = new RectangleF(posX, y, _groesseDatei.Width, hoeheZeile);
                posX += _groesseDatei.Width + 2;
                BereichSpalteQuelle = new RectangleF(posX, y, _groesseQuelle.Width, hoeheZeile);
                posX += _groesseQuelle.Width + 2;
                BereichSpalteSeite = new RectangleF(posX, y, _groesseSeite.Width, hoeheZeile);
                posX += _groesseSeite.Width + 2;
                BereichSpalteDrg = new RectangleF(posX, y, _groesseDrg.Width, hoeheZeile);
                posX += _groesseDrg.Width + 2;
                BereichSpaltePccl = new RectangleF(posX, y, _groessePccl.Width, hoeheZeile);
                posX += _groessePccl.Width + 2;
                BereichSpalteKgw = new RectangleF(posX, y, _groesseKgw.Width, hoeheZeile);
                posX += _groesseKgw.Width + 2;
                BereichSpalteKgwPflege = new RectangleF(posX, y, _groesseKgwPflege.Width, hoeheZeile);
                posX += _groesseKgwPflege.Width + 2;
                BereichSpalteZe = new RectangleF(posX, y, _groesseZe.Width, hoeheZeile);
                posX += _groesseZe.Width + 2;
                BereichSpalteEntgelt = new RectangleF(posX, y, _groesseEntgelt.Width, hoeheZeile);
                posX += _groesseEntgelt.Width + 2;
                BereichSpalteMorbi = new RectangleF(posX, y, _groesseMorbi.Width, hoeheZeile);

                // The header row height is the same three-line height the cells use.
                GroessteHoehe = hoeheZeile;
            }

            public static void SetBereiche(int y, string fehlertext, Font schrift, Graphics graphics)
            {
                // setup cell dimensions
                var groesseZeile = graphics.MeasureString("Fehlertext", Datentypen.Pinsel.Tabelle.ReiheNormal.Schrift);

                BereichSpalteNr = new RectangleF(BereichSpalteNr.X, y, BereichSpalteNr.Width, groesseZeile.Height);
                // The error text wraps 5 units narrower than its column, and the wrapped height
                // becomes the cell height.
                BereichSpalteFehlertext = new RectangleF(BereichSpalteFehlertext.X, y, _breiteFehlertext,
                    graphics.MeasureString(fehlertext, schrift, Convert.ToInt32(Math.Floor(_breiteFehlertext)) - 5).Height);
                BereichSpalteDatei = new RectangleF(BereichSpalteDatei.X, y, BereichSpalteDatei.Width, groesseZeile.Height);
                BereichSpalteQuelle = new RectangleF(BereichSpalteQuelle.X, y, BereichSpalteQuelle.Width, groesseZeile.Height);
                BereichSpalteSeite = new RectangleF(BereichSpalteSeite.X, y, BereichSpalteSeite.Width, groesseZeile.Height);
                // The value columns from DRG onwards get two line heights; the number, file,
                // source and page cells get one.
                BereichSpalteDrg = new RectangleF(BereichSpalteDrg.X, y, BereichSpalteDrg.Width, groesseZeile.Height * 2);
                BereichSpaltePccl = new RectangleF(BereichSpaltePccl.X, y, BereichSpaltePccl.Width, groesseZeile.Height * 2);
                BereichSpalteKgw = new RectangleF(BereichSpalteKgw.X, y, BereichSpalteKgw.Width, groesseZeile.Height * 2);
                BereichSpalteKgwPflege = new RectangleF(BereichSpalteKgwPflege.X, y, BereichSpalteKgwPflege.Width, groesseZeile.Height * 2);
                BereichSpalteZe = new RectangleF(BereichSpalteZe.X, y, BereichSpalteZe.Width, groesseZeile.Height * 2);
                BereichSpalteEntgelt = new RectangleF(BereichSpalteEntgelt.X, y, BereichSpalteEntgelt.Width, groesseZeile.Height * 2);
                BereichSpalteMorbi = new RectangleF(BereichSpalteMorbi.X, y, BereichSpalteMorbi.Width, groesseZeile.Height * 2);

                // The row height is the larger of the wrapped error text and two lines, rounded:
                // with a 12.3 line, 24.6 against 37.2 gives 37. Zero falls back to the font
                // height.
                var groessterWert = Positionen.DokumentPos.GetGroesstenWert(new[]
                    {BereichSpalteFehlertext.Height, groesseZeile.Height * 2});
                GroessteHoehe = (groessterWert == 0) ? schrift.Height : groessterWert;
            }
        }

        /// <summary>
        /// Lays out an info line with two label/text pairs and two tables: error rows and fee rows.
        /// For each table a Kopfzeile method fixes the column positions, an Info method adds group
        /// header rectangles spanning several columns, and a row method moves the columns to the
        /// row's y and wraps the one text column.
        /// </summary>
        public static class CoCheckPlusPos
        {
            public static RectangleF BereichBezeichnungLinks = RectangleF.Empty;
            public static RectangleF BereichTextLinks = RectangleF.Empty;
            public static RectangleF BereichBezeichnungRechts = RectangleF.Empty;
            public static RectangleF BereichTextRechts = RectangleF.Empty;
            public static RectangleF BereichSpalteFehlercode = RectangleF.Empty;
            public static RectangleF BereichSpalteFehlertext = RectangleF.Empty;
            public static RectangleF BereichSpalteEntgelt1 = RectangleF.Empty;
            public static RectangleF BereichSpalteEntgelt2 = RectangleF.Empty;
            public static RectangleF BereichSpalteEntgeltart = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteVon = RectangleF.Empty;
            public static RectangleF BereichSpalteBis = RectangleF.Empty;
            public static RectangleF BereichSpalteToB = RectangleF.Empty;
            public static RectangleF BereichSpalteAnzahlRechnung = RectangleF.Empty;
            public static RectangleF BereichSpalteEinzelbetragRechnung = RectangleF.Empty;
            public static RectangleF BereichSpalteGesamtbetragRechnung = RectangleF.Empty;
            public static RectangleF BereichSpalteAnzahlPruefmodul = RectangleF.Empty;
            public static RectangleF BereichSpalteEinzelbetragPruefmodul = RectangleF.Empty;
            public static RectangleF BereichSpalteGesamtbetragPruefmodul = RectangleF.Empty;
            public static RectangleF BereichSpaltePrueffehler = RectangleF.Empty;
            public static RectangleF BereichSpaltePruefentgelte = RectangleF.Empty;
            public static RectangleF BereichSpalteRechnung = RectangleF.Empty;
            public static RectangleF BereichSpaltePruefmodul = RectangleF.Empty;

            static SizeF _groesseFehlercode = SizeF.Empty;
            static SizeF _groesseFehlertext = SizeF.Empty;
            static SizeF _groesseEntgelt1 = SizeF.Empty;
            static SizeF _groesseEntgelt2 = SizeF.Empty;
            static SizeF _groesseEntgeltart = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseVon = SizeF.Empty;
            static SizeF _groesseBis = SizeF.Empty;
            static SizeF _groesseToB = SizeF.Empty;
            static SizeF _groesseAnzahlRechnung = SizeF.Empty;
            static SizeF _groesseEinzelbetragRechnung = SizeF.Empty;
            static SizeF _groesseGesamtbetragRechnung = SizeF.Empty;
            static SizeF _groesseAnzahlPruefmodul = SizeF.Empty;
            static SizeF _groesseEinzelbetragPruefmodul = SizeF.Empty;
            static SizeF _groesseGesamtbetragPruefmodul = SizeF.Empty;

            static float _breiteFehlertext;
            static float _breiteBezeichnung;

            /// <summary>
            /// Rounded height of the wrapped text cell from the last row, or the font height when
            /// it measured zero; ResetPositions sets it to 0.
            /// </summary>
            public static float GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the info rectangles, most column rectangles, the stored sizes, the error
                // text width and GroessteHoehe.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextRechts = Rectangle.Empty;
                BereichSpalteFehlercode = Rectangle.Empty;
                BereichSpalteFehlertext = Rectangle.Empty;
                BereichSpalteEntgelt1 = Rectangle.Empty;
                BereichSpalteEntgelt2 = Rectangle.Empty;
                BereichSpalteEntgeltart = Rectangle.Empty;
                BereichSpalteBezeichnung = Rectangle.Empty;
                BereichSpalteVon = Rectangle.Empty;
                BereichSpalteBis = Rectangle.Empty;
                BereichSpalteToB = Rectangle.Empty;
                BereichSpalteAnzahlRechnung = Rectangle.Empty;
                BereichSpalteEinzelbetragRechnung = Rectangle.Empty;
                BereichSpalteGesamtbetragRechnung = Rectangle.Empty;
                BereichSpalteAnzahlPruefmodul = Rectangle.Empty;
                BereichSpalteEinzelbetragPruefmodul = Rectangle.Empty;
                BereichSpalteGesamtbetragPruefmodul = Rectangle.Empty;
                BereichSpaltePruefentgelte = Rectangle.Empty;
                BereichSpalteRechnung = Rectangle.Empty;
                BereichSpaltePruefmodul = Rectangle.Empty;

                _groesseFehlercode = SizeF.Empty;
                _groesseFehlertext = SizeF.Empty;
                _groesseEntgelt1 = SizeF.Empty;
                _groesseEntgelt2 = SizeF.Empty;
                _groesseEntgeltart = SizeF.Empty;
                _groesseBezeichnung = SizeF.Empty;
                _groesseVon = SizeF.Empty;
                _groesseBis = SizeF.Empty;
                _groesseToB = SizeF.Empty;
                _groesseAnzahlRechnung = SizeF.Empty;
                _groesseEinzelbetragRechnung = SizeF.Empty;
                _groesseGesamtbetragRechnung = SizeF.Empty;
                _groesseAnzahlPruefmodul = SizeF.Empty;
                _groesseEinzelbetragPruefmodul = SizeF.Empty;
                _groesseGesamtbetragPruefmodul = SizeF.Empty;

                _breiteFehlertext = 0;

                GroessteHoehe = 0;
            }

            public static void SetBereiche(int y, string bereichLinks, Graphics graphics)
            {
                // The left label width comes from the label passed in, the right one from the
                // fixed "Prüfergebnis: ", both with one underscore of margin.
                var groesseBereichLinks = graphics.MeasureString(bereichLinks + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var groesseBereichRechts = graphics.MeasureString("Prüfergebnis: " + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // Each text takes the room up to the middle of its half less its label and 2
                // units.
                var breiteTextLinks = Datentypen.Dokument.Mitte - groesseBereichLinks.Width - 2;
                var breiteTextRechts = Datentypen.Dokument.Mitte - groesseBereichRechts.Width - 2;

                float posX = 0;

                BereichBezeichnungLinks = new RectangleF(posX, y, groesseBereichLinks.Width, groesseBereichLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                // Label, text and the next label are separated by 2-unit gaps: with a left label
                // 100 wide the left text ends exactly at Mitte, and the right label starts 2 units
                // after it.
                posX += groesseBereichLinks.Width + 2;

                BereichTextLinks = new RectangleF(posX, y, breiteTextLinks, groesseBereichLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += breiteTextLinks + 2;

                BereichBezeichnungRechts = new RectangleF(posX, y, groesseBereichRechts.Width, groesseBereichRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += groesseBereichRechts.Width + 2;

                BereichTextRechts = new RectangleF(posX, y, breiteTextRechts, groesseBereichRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
            }

            public static void SetBereichKopfzeilePrueffehler(int y, Graphics graphics)
            {
                _groesseFehlercode = graphics.MeasureString("Fehlercode" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseFehlertext = graphics.MeasureString("Fehlertext" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // The two fee columns use the two-underscore margin, the code and text columns one
                // underscore.
                _groesseEntgelt1 = graphics.MeasureString("Entgelt1" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseEntgelt2 = graphics.MeasureString("Entgelt2" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // The error text column takes the page width minus the three other columns and 6
                // for the three 2-unit gaps between four columns.
                _breiteFehlertext = Datentypen.Dokument.Breite - (_groesseFehlercode.Width + _groesseEntgelt1.Width + _groesseEntgelt2.Width + 6);

                float posX = 0;
                BereichSpalteFehlercode = new RectangleF(posX, y, _groesseFehlercode.Width, _groesseFehlercode.Height);
                posX += _groesseFehlercode.Width + 2;
                BereichSpalteFehlertext = new RectangleF(posX, y, _breiteFehlertext, _groesseFehlertext.Height);
                posX += _breiteFehlertext + 2;
                BereichSpalteEntgelt1 = new RectangleF(posX, y, _groesseEntgelt1.Width, _groesseEntgelt1.Height);
                posX += _groesseEntgelt1.Width + 2;
                BereichSpalteEntgelt2 = new RectangleF(posX, y, _groesseEntgelt2.Width, _groesseEntgelt2.Height);
            }

            public static void SetBereichKopfzeilePrueffehlerInfo(int y, Graphics graphics)
            {
                // Runs the column layout first, because the spanning rectangle is built from the
                // widths it sets.
                SetBereichKopfzeilePrueffehler(y, graphics);
                float posX = 0;
                // One rectangle spanning all four columns and their three gaps, at the header
                // height of the code column.
                BereichSpaltePrueffehler = new RectangleF(posX, y, BereichSpalteFehlercode.Width + BereichSpalteFehlertext.Width + BereichSpalteEntgelt1.Width + BereichSpalteEntgelt2.Width + 6, BereichSpalteFehlercode.Height);
            }

            public static void SetBereichePrueffehler(int y, string fehlertext, Font schrift, Graphics graphics)
            {
                // setup cell dimensions
                BereichSpalteFehlercode = new RectangleF(BereichSpalteFehlercode.X, y, BereichSpalteFehlercode.Width, BereichSpalteFehlercode.Height);
                // The error text wraps 5 units narrower than its column, and its wrapped height
                // sizes the cell and the row.
                BereichSpalteFehlertext = new RectangleF(BereichSpalteFehlertext.X, y, _breiteFehlertext, graphics.MeasureString(fehlertext, schrift, Convert.ToInt32(Math.Floor(_breiteFehlertext)) - 5).Height);
                BereichSpalteEntgelt1 = new RectangleF(BereichSpalteEntgelt1.X, y, BereichSpalteEntgelt1.Width, BereichSpalteEntgelt1.Height);
                BereichSpalteEntgelt2 = new RectangleF(BereichSpalteEntgelt2.X, y, BereichSpalteEntgelt2.Width, BereichSpalteEntgelt2.Height);

                var groesstenWert = Convert.ToInt32(BereichSpalteFehlertext.Height);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }

            public static void SetBereichKopfzeilePruefentgelteInfo(int y, Graphics graphics)
            {
                // Runs the column layout first, because the three group rectangles are built from
                // its widths.
                SetBereichKopfzeilePruefentgelte(y, graphics);

                float posX = 0;

                // The first group spans the five columns from the fee type to ToB and their four
                // gaps (8 units); the invoice group spans its three columns and two gaps (4
                // units).
                BereichSpaltePruefentgelte = new RectangleF(posX, y, BereichSpalteEntgeltart.Width + BereichSpalteBezeichnung.Width + BereichSpalteVon.Width + BereichSpalteBis.Width + BereichSpalteToB.Width + 8, BereichSpalteEntgeltart.Height);
                posX += BereichSpaltePruefentgelte.Width + 2;
                BereichSpalteRechnung = new RectangleF(posX, y, BereichSpalteAnzahlRechnung.Width + BereichSpalteEinzelbetragRechnung.Width + BereichSpalteGesamtbetragRechnung.Width + 4, BereichSpalteAnzahlRechnung.Height);
                posX += BereichSpalteRechnung.Width + 2;
                // The test module group is built from the invoice column widths; those three
                // columns are measured from the same strings as the test module columns, so the
                // widths are equal.
                BereichSpaltePruefmodul = new RectangleF(posX, y, BereichSpalteAnzahlRechnung.Width + BereichSpalteEinzelbetragRechnung.Width + BereichSpalteGesamtbetragRechnung.Width + 4, BereichSpalteAnzahlRechnung.Height);
            }

            public static void SetBereichKopfzeilePruefentgelte(int y, Graphics graphics)
            {
                _groesseEntgeltart = graphics.MeasureString("Entgeltart" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBezeichnung = graphics.MeasureString("Entgeltbezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // Both date columns are sized from the sample "00.00.0000" with no margin.
                _groesseVon = graphics.MeasureString("00.00.0000", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBis = graphics.MeasureString("00.00.0000", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseToB = graphics.MeasureString("ToB" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseAnzahlRechnung = graphics.MeasureString("Anz" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseEinzelbetragRechnung = graphics.MeasureString("E-Betrag" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseGesamtbetragRechnung = graphics.MeasureString("G-Betrag" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseAnzahlPruefmodul = graphics.MeasureString("Anz" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseEinzelbetragPruefmodul = graphics.MeasureString("E-Betrag" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseGesamtbetragPruefmodul = graphics.MeasureString("G-Betrag" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // The Bezeichnung column takes the page width minus the ten other columns and 20
                // for the ten 2-unit gaps between eleven columns, so the row ends at Breite.
                _breiteBezeichnung = Datentypen.Dokument.Breite - (_groesseEntgeltart.Width + _groesseVon.Width + _groesseBis.Width + _groesseToB.Width + _groesseAnzahlRechnung.Width + _groesseEinzelbetragRechnung.Width + _groesseGesamtbetragRechnung.Width + _groesseAnzahlPruefmodul.Width + _groesseEinzelbetragPruefmodul.Width + _groesseGesamtbetragPruefmodul.Width + 20);

                float posX = 0;
                BereichSpalteEntgeltart = new RectangleF(posX, y, _groesseEntgeltart.Width, _groesseEntgeltart.Height);
                posX += _groesseEntgeltart.Width + 2;
                BereichSpalteBezeichnung = new RectangleF(posX, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posX += _breiteBezeichnung + 2;
                BereichSpalteVon = new RectangleF(posX, y, _groesseVon.Width, _groesseVon.Height);
                posX += _groesseVon.Width + 2;
                BereichSpalteBis = new RectangleF(posX, y, _groesseBis.Width, _groesseBis.Height);
                posX += _groesseBis.Width + 2;
                BereichSpalteToB = new RectangleF(posX, y, _groesseToB.Width, _groesseToB.Height);
                posX += _groesseToB.Width + 2;
                BereichSpalteAnzahlRechnung = new RectangleF(posX, y, _groesseAnzahlRechnung.Width, _groesseAnzahlRechnung.Height);
                posX += _groesseAnzahlRechnung.Width + 2;
                BereichSpalteEinzelbetragRechnung = new RectangleF(posX, y, _groesseEinzelbetragRechnung.Width, _groesseEinzelbetragRechnung.Height);
                posX += _groesseEinzelbetragRechnung.Width + 2;
                BereichSpalteGesamtbetragRechnung = new RectangleF(posX, y, _groesseGesamtbetragRechnung.Width, _groesseGesamtbetragRechnung.Height);
                posX += _groesseGesamtbetragRechnung.Width + 2;
                BereichSpalteAnzahlPruefmodul = new RectangleF(posX, y, _groesseAnzahlPruefmodul.Width, _groesseAnzahlPruefmodul.Height);
                posX += _groesseAnzahlPruefmodul.Width + 2;
                BereichSpalteEinzelbetragPruefmodul = new RectangleF(posX, y, _groesseEinzelbetragPruefmodul.Width, _groesseEinzelbetragPruefmodul.Height);
                posX += _groesseEinzelbetragPruefmodul.Width + 2;
                BereichSpalteGesamtbetragPruefmodul = new RectangleF(posX, y, _groesseGesamtbetragPruefmodul.Width, _groesseGesamtbetragPruefmodul.Height);
            }

            public static void SetBereichePruefentgelte(int y, string fehlertext, Font schrift, Graphics graphics)
            {
                // setup cell dimensions
                BereichSpalteEntgeltart = new RectangleF(BereichSpalteEntgeltart.X, y, BereichSpalteEntgeltart.Width, BereichSpalteEntgeltart.Height);
                // The text passed in wraps in the Bezeichnung column, 5 units narrower than the
                // column, and sets the cell height; the other columns keep their header heights.
                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung, graphics.MeasureString(fehlertext, schrift, Convert.ToInt32(Math.Floor(_breiteBezeichnung)) - 5).Height);
                BereichSpalteVon = new RectangleF(BereichSpalteVon.X, y, BereichSpalteVon.Width, BereichSpalteVon.Height);
                BereichSpalteBis = new RectangleF(BereichSpalteBis.X, y, BereichSpalteBis.Width, BereichSpalteBis.Height);
                BereichSpalteToB = new RectangleF(BereichSpalteToB.X, y, BereichSpalteToB.Width, BereichSpalteToB.Height);
                BereichSpalteAnzahlRechnung = new RectangleF(BereichSpalteAnzahlRechnung.X, y, BereichSpalteAnzahlRechnung.Width, BereichSpalteAnzahlRechnung.Height);
                BereichSpalteEinzelbetragRechnung = new RectangleF(BereichSpalteEinzelbetragRechnung.X, y, BereichSpalteEinzelbetragRechnung.Width, BereichSpalteEinzelbetragRechnung.Height);
                BereichSpalteGesamtbetragRechnung = new RectangleF(BereichSpalteGesamtbetragRechnung.X, y, BereichSpalteGesamtbetragRechnung.Width, BereichSpalteGesamtbetragRechnung.Height);
                BereichSpalteAnzahlPruefmodul = new RectangleF(BereichSpalteAnzahlPruefmodul.X, y, BereichSpalteAnzahlPruefmodul.Width, BereichSpalteAnzahlPruefmodul.Height);
                BereichSpalteEinzelbetragPruefmodul = new RectangleF(BereichSpalteEinzelbetragPruefmodul.X, y, BereichSpalteEinzelbetragPruefmodul.Width, BereichSpalteEinzelbetragPruefmodul.Height);
                BereichSpalteGesamtbetragPruefmodul = new RectangleF(BereichSpalteGesamtbetragPruefmodul.X, y, BereichSpalteGesamtbetragPruefmodul.Width, BereichSpalteGesamtbetragPruefmodul.Height);

                // The wrapped Bezeichnung height alone decides the row height; zero falls back to
                // the font height.
                var groesstenWert = Convert.ToInt32(BereichSpalteBezeichnung.Height);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "RechnungenPos"
        /// <summary>
        /// Lays out a five-column invoice table: SetBereichKopfzeile fixes positions with the Art
        /// column taking the remaining width, and SetBereiche moves each row to its y and takes the
        /// row height from the wrapped Art text.
        /// </summary>
        public static class RechnungenPos
        {
            public static RectangleF BereichSpalteRecNr = RectangleF.Empty;
            public static RectangleF BereichSpalteRechnungsnummer = RectangleF.Empty;
            public static RectangleF BereichSpalteDatum = RectangleF.Empty;
            public static RectangleF BereichSpalteArt = RectangleF.Empty;
            public static RectangleF BereichSpalteBetrag = RectangleF.Empty;

            static SizeF _groesseRecNr = SizeF.Empty;
            static SizeF _groesseRechnungsnummer = SizeF.Empty;
            static SizeF _groesseDatum = SizeF.Empty;
            static SizeF _groesseArt = SizeF.Empty;
            static SizeF _groesseBetrag = SizeF.Empty;
            static float _breiteArt;

            /// <summary>
            /// Rounded height of the wrapped Art text from the last row, or the font height when it
            /// measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the rectangles, the stored sizes and the Art width; GroessteHoehe keeps
                // its last value.
                BereichSpalteRecNr = RectangleF.Empty;
                BereichSpalteRechnungsnummer = RectangleF.Empty;
                BereichSpalteDatum = RectangleF.Empty;
                BereichSpalteArt = RectangleF.Empty;
                BereichSpalteBetrag = RectangleF.Empty;

                _groesseRecNr = SizeF.Empty;
                _groesseRechnungsnummer = SizeF.Empty;
                _groesseDatum = SizeF.Empty;
                _groesseArt = SizeF.Empty;
                _groesseBetrag = SizeF.Empty;

                _breiteArt = 0;
            }

            public static void SetBereichKopfzeile(int y, Graphics graphics)
            {
                // Four 2-unit gaps separate the five columns.
                int anzahlSpaltenLeerzeichen = 4;

                _groesseRecNr = graphics.MeasureString("Rech. Nr." + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseRechnungsnummer = graphics.MeasureString("Rechnungs Nr." + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseDatum = graphics.MeasureString("00.00.0000", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseArt = graphics.MeasureString("Rechnungsart" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBetrag = graphics.MeasureString("0.000.000.00" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // Art takes the page width minus the four other columns and the gaps, so the row
                // ends at Breite.
                _breiteArt = Datentypen.Dokument.Breite - (_groesseRecNr.Width + _groesseRechnungsnummer.Width + _groesseDatum.Width + _groesseBetrag.Width + (2 * anzahlSpaltenLeerzeichen));

                float posX = 0;
                BereichSpalteRecNr = new RectangleF(posX, y, _groesseRecNr.Width, _groesseRecNr.Height);
                posX += _groesseRecNr.Width + 2;
                BereichSpalteRechnungsnummer = new RectangleF(posX, y, _groesseRechnungsnummer.Width, _groesseRechnungsnummer.Height);
                posX += _groesseRechnungsnummer.Width + 2;
                BereichSpalteDatum = new RectangleF(posX, y, _groesseDatum.Width, _groesseDatum.Height);
                posX += _groesseDatum.Width + 2;
                BereichSpalteArt = new RectangleF(posX, y, _breiteArt, _groesseArt.Height);
                posX += _breiteArt + 2;
                BereichSpalteBetrag = new RectangleF(posX, y, _groesseBetrag.Width, _groesseBetrag.Height);
            }

            public static void SetBereiche(ref int y, string art, Font schrift, Graphics graphics)
            {
                // The Art text is measured at the rounded-down column width only to get the row
                // height; BereichSpalteArt keeps its header height.
                var groesseArt = graphics.MeasureString(art, schrift, Convert.ToInt32(Math.Floor(_breiteArt))).Height;

                BereichSpalteRecNr = new RectangleF(BereichSpalteRecNr.X, y, BereichSpalteRecNr.Width, BereichSpalteRecNr.Height);
                BereichSpalteRechnungsnummer = new RectangleF(BereichSpalteRechnungsnummer.X, y, BereichSpalteRechnungsnummer.Width, BereichSpalteRechnungsnummer.Height);
                BereichSpalteDatum = new RectangleF(BereichSpalteDatum.X, y, BereichSpalteDatum.Width, BereichSpalteDatum.Height);
                BereichSpalteArt = new RectangleF(BereichSpalteArt.X, y, BereichSpalteArt.Width, BereichSpalteArt.Height);
                BereichSpalteBetrag = new RectangleF(BereichSpalteBetrag.X, y, BereichSpalteBetrag.Width, BereichSpalteBetrag.Height);

                // The wrapped Art height decides GroessteHoehe; zero falls back to the font
                // height.
                var groesstenWert = Convert.ToInt32(groesseArt);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }
        #endregion

        #region "EntgeltePos"
        /// <summary>
        /// Lays out a fee table of six columns, or seven with a leading invoice number column when
        /// isPlus is set; SetBereichKopfzeile fixes positions with Bezeichnung taking the rest, and
        /// SetBereiche moves each row and wraps Bezeichnung.
        /// </summary>
        public static class EntgeltePos
        {
            /// <summary>
            /// Rounded height of the wrapped Bezeichnung text from the last row, or the font height
            /// when it measured zero.
            /// </summary>
            public static int GroessteHoehe;
            public static RectangleF BereichSpalteSchluessel = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteAnzahl = RectangleF.Empty;
            public static RectangleF BereichSpalteEinzelbetrag = RectangleF.Empty;
            public static RectangleF BereichSpalteBetrag = RectangleF.Empty;
            public static RectangleF BereichSpalteKostengewicht = RectangleF.Empty;
            public static RectangleF BereichSpalteRecNr = RectangleF.Empty;
            static SizeF _groesseSchluessel = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseAnzahl = SizeF.Empty;
            static SizeF _groesseEinzelbetrag = SizeF.Empty;
            static SizeF _groesseBetrag = SizeF.Empty;
            static SizeF _groesseKostengewicht = SizeF.Empty;
            static SizeF _groesseRecNr = SizeF.Empty;
            static float _breiteBezeichnung;

            public static void ResetPositions()
            {
                // Clears the rectangles, the stored sizes and the Bezeichnung width; GroessteHoehe
                // keeps its last value.
                BereichSpalteSchluessel = RectangleF.Empty;
                BereichSpalteBezeichnung = RectangleF.Empty;
                BereichSpalteAnzahl = RectangleF.Empty;
                BereichSpalteEinzelbetrag = RectangleF.Empty;
                BereichSpalteBetrag = RectangleF.Empty;
                BereichSpalteKostengewicht = RectangleF.Empty;
                BereichSpalteRecNr = RectangleF.Empty;

                _groesseSchluessel = SizeF.Empty;
                _groesseBezeichnung = SizeF.Empty;
                _groesseAnzahl = SizeF.Empty;
                _groesseEinzelbetrag = SizeF.Empty;
                _groesseBetrag = SizeF.Empty;
                _groesseKostengewicht = SizeF.Empty;
                _groesseRecNr = SizeF.Empty;

                _breiteBezeichnung = 0;
            }

            public static void SetBereichKopfzeile(int y, Graphics graphics, bool isPlus)
            {
                // Five 2-unit gaps separate six columns; the optional invoice number column adds a
                // sixth gap.
                int anzahlSpaltenLeerzeichen = 5;

                if (isPlus)
                    anzahlSpaltenLeerzeichen++;

                _groesseSchluessel = graphics.MeasureString(
                    "Schlüssel" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                _groesseAnzahl = graphics.MeasureString(
                    "Anzahl" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                _groesseEinzelbetrag = graphics.MeasureString(
                    "Einzelbetrag" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                _groesseBetrag = graphics.MeasureString(
                    "Gesamtbetrag" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                _groesseKostengewicht = graphics.MeasureString(
                    "KGW" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                _groesseBezeichnung = graphics.MeasureString(
                    "Bezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // Without isPlus the invoice number size is zero, so it drops out of the width sum
                // below.
                _groesseRecNr = isPlus ? graphics.MeasureString(
                    "Rech. Nr." + Positionen.DokumentPos.ToleranzBreiteKlein,
                    Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();

                // Bezeichnung takes the page width minus every other column and the gaps: with
                // Breite 700, columns of 380 and six gaps it gets 308.
                _breiteBezeichnung = Datentypen.Dokument.Breite -
                                     (_groesseSchluessel.Width + _groesseAnzahl.Width + _groesseEinzelbetrag.Width +
                                      _groesseBetrag.Width + _groesseKostengewicht.Width + _groesseRecNr.Width + (2 * anzahlSpaltenLeerzeichen));


                float posX = 0;

                // With isPlus the invoice number column comes first and shifts every other column
                // to the right.
                if (isPlus)
                {
                    BereichSpalteRecNr = new RectangleF(posX, y, _groesseRecNr.Width, _groesseRecNr.Height);
                    posX += _groesseRecNr.Width + 2;
                }

                BereichSpalteSchluessel = new RectangleF(posX, y, _groesseSchluessel.Width, _groesseSchluessel.Height);
                posX += _groesseSchluessel.Width + 2;

                BereichSpalteBezeichnung = new RectangleF(posX, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posX += _breiteBezeichnung + 2;

                BereichSpalteAnzahl = new RectangleF(posX, y, _groesseAnzahl.Width, _groesseAnzahl.Height);
                posX += _groesseAnzahl.Width + 2;

                BereichSpalteEinzelbetrag = new RectangleF(posX, y, _groesseEinzelbetrag.Width,
                    _groesseEinzelbetrag.Height);
                posX += _groesseEinzelbetrag.Width + 2;

                BereichSpalteBetrag = new RectangleF(posX, y, _groesseBetrag.Width, _groesseBetrag.Height);
                posX += _groesseBetrag.Width + 2;

                BereichSpalteKostengewicht = new RectangleF(posX, y, _groesseKostengewicht.Width,
                    _groesseKostengewicht.Height);
            }

            public static void SetBereiche(ref int y, string bezeichnung, Font schrift, Graphics graphics, bool isPlus)
            {
                // Bezeichnung wraps at its rounded-down width, and the wrapped height becomes the
                // cell and row height.
                var groesseText = graphics.MeasureString(bezeichnung, schrift, Convert.ToInt32(Math.Floor(_breiteBezeichnung))).Height;

                // The invoice number column is moved only when isPlus is set; otherwise it keeps
                // its previous value.
                if (isPlus)
                    BereichSpalteRecNr = new RectangleF(BereichSpalteRecNr.X, y, BereichSpalteRecNr.Width, BereichSpalteRecNr.Height);

                BereichSpalteSchluessel = new RectangleF(BereichSpalteSchluessel.X, y, BereichSpalteSchluessel.Width, BereichSpalteSchluessel.Height);
                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung, groesseText);
                BereichSpalteAnzahl = new RectangleF(BereichSpalteAnzahl.X, y, BereichSpalteAnzahl.Width, BereichSpalteAnzahl.Height);
                BereichSpalteEinzelbetrag = new RectangleF(BereichSpalteEinzelbetrag.X, y, BereichSpalteEinzelbetrag.Width, BereichSpalteEinzelbetrag.Height);
                BereichSpalteBetrag = new RectangleF(BereichSpalteBetrag.X, y, BereichSpalteBetrag.Width, BereichSpalteBetrag.Height);
                BereichSpalteKostengewicht = new RectangleF(BereichSpalteKostengewicht.X, y, BereichSpalteKostengewicht.Width, BereichSpalteKostengewicht.Height);

                // The wrapped Bezeichnung height alone decides the row height; zero falls back to
                // the font height.
                var groesstenWert = Convert.ToInt32(groesseText);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }
        #endregion

        #region "FabPos"

        /// <summary>
        /// Declared as a non-static class but holds only static members. Lays out label/text info
        /// rows in three variants and a table whose OK, PEPP and Fab Nr. columns depend on flags;
        /// SetBereichKopfzeile fixes column positions and SetBereicheTabelle moves each row and
        /// wraps Bezeichnung.
        /// </summary>
        public class FabPos
        {
            public static RectangleF BereichBezeichnungLinks = RectangleF.Empty;
            public static RectangleF BereichTextLinks = RectangleF.Empty;
            public static RectangleF BereichBezeichnungRechts = RectangleF.Empty;
            public static RectangleF BereichTextRechts = RectangleF.Empty;
            public static RectangleF BereichSpalteFab = RectangleF.Empty;
            public static RectangleF BereichSpalteGueltig = RectangleF.Empty;
            public static RectangleF BereichSpaltePepp = RectangleF.Empty;
            public static RectangleF BereichSpalteBezeichnung = RectangleF.Empty;
            public static RectangleF BereichSpalteAufnahmetag = RectangleF.Empty;
            public static RectangleF BereichSpalteEntlassungstag = RectangleF.Empty;
            public static RectangleF BereichSpalteBehandlungsort = RectangleF.Empty;
            public static RectangleF BereichSpalteFabNr = RectangleF.Empty;
            public static RectangleF BereichSpalteIntensivBetten = RectangleF.Empty;
            static SizeF _groesseFab = SizeF.Empty;
            static SizeF _groesseGueltig = SizeF.Empty;
            static SizeF _groessePepp = SizeF.Empty;
            static SizeF _groesseBezeichnung = SizeF.Empty;
            static SizeF _groesseAufnahmetag = SizeF.Empty;
            static SizeF _groesseEntlassungstag = SizeF.Empty;
            static SizeF _groesseBehandlungsort = SizeF.Empty;
            static SizeF _groesseFabNr = SizeF.Empty;
            static SizeF _groesseIntensivBetten = SizeF.Empty;
            static float _breiteBezeichnung;

            /// <summary>
            /// Rounded height of the wrapping text from SetBereiche with text or from
            /// SetBereicheTabelle, or the font height when it measured zero.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears all rectangles, the stored sizes and the Bezeichnung width; GroessteHoehe
                // keeps its last value.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextRechts = Rectangle.Empty;
                BereichSpalteFab = Rectangle.Empty;
                BereichSpalteGueltig = Rectangle.Empty;
                BereichSpaltePepp = Rectangle.Empty;
                BereichSpalteBezeichnung = Rectangle.Empty;
                BereichSpalteAufnahmetag = Rectangle.Empty;
                BereichSpalteEntlassungstag = Rectangle.Empty;
                BereichSpalteBehandlungsort = Rectangle.Empty;
                BereichSpalteFabNr = Rectangle.Empty;
                BereichSpalteIntensivBetten = Rectangle.Empty;

                _groesseFab = SizeF.Empty;
                _groesseGueltig = SizeF.Empty;
                _groessePepp = SizeF.Empty;
                _groesseBezeichnung = SizeF.Empty;
                _groesseAufnahmetag = SizeF.Empty;
                _groesseEntlassungstag = SizeF.Empty;
                _groesseBehandlungsort = SizeF.Empty;
                _groesseFabNr = SizeF.Empty;
                _groesseIntensivBetten = SizeF.Empty;

                _breiteBezeichnung = 0;
            }

            public static void SetBereiche(ref int y, string textLinks, Font schrift, Graphics graphics)
            {
                // Both label widths come from fixed sample labels, and the right text width from
                // the sample "77777" with two "__" margins.
                var bezeichnungLinks = graphics.MeasureString("Vorstationäre Behandlung Beginn" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts = graphics.MeasureString("Verweildauer Intensiv" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                var textRechts = graphics.MeasureString("77777" + Positionen.DokumentPos.ToleranzBreite +
                                                                Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Textinhalt.Schrift);
                // The left text takes the page width minus both labels, the right text and 6
                // units.
                var breiteTextLinks = Datentypen.Dokument.Breite - (bezeichnungLinks.Width + bezeichnungRechts.Width +
                                                                    textRechts.Width + 6);

                float posx = 0;
                // The left label rectangle is twice the label line height plus the tolerance, room
                // for two lines.
                BereichBezeichnungLinks = new RectangleF(posx, y, bezeichnungLinks.Width,
                    bezeichnungLinks.Height * 2 + Positionen.DokumentPos.ToleranzHoehe);
                posx += bezeichnungLinks.Width;
                // The left text wraps at its width rounded up; the cast then keeps that whole
                // number.
                var textHoeheLinks = graphics.MeasureString(textLinks, schrift, (int)Math.Ceiling(breiteTextLinks)).Height;

                BereichTextLinks = new RectangleF(posx, y, breiteTextLinks, textHoeheLinks + Positionen.DokumentPos.ToleranzHoehe);
                posx += breiteTextLinks;

                BereichBezeichnungRechts = new RectangleF(posx, y, bezeichnungRechts.Width,
                    bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
                // A 2-unit gap separates the right label from the right text.
                posx += bezeichnungRechts.Width + 2;

                // The right text is not measured, so its rectangle takes the height of one label
                // line plus the tolerance.
                BereichTextRechts = new RectangleF(posx, y, textRechts.Width, bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);

                // Only the wrapped left text decides GroessteHoehe; zero falls back to the font
                // height.
                var groesstenWert = Convert.ToInt32(textHoeheLinks);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }

            public static void SetBereiche(int y, Graphics graphics)
            {
                var bezeichnungLinks = graphics.MeasureString("Vorstationäre Behandlung Beginn" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                var bezeichnungRechts = graphics.MeasureString("Verweildauer Intensiv" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);

                // The split between the two pairs sits 150 units right of the middle: with Mitte
                // 350 and a left label of 200 the left text is 298 wide, and with a right label of
                // 120 the right text is 78.
                var breiteTextLinks = Datentypen.Dokument.Mitte + 150 - bezeichnungLinks.Width - 2;
                var breiteTextRechts = Datentypen.Dokument.Mitte - 150 - bezeichnungRechts.Width - 2;

                float posX = 0;

                // Labels and texts follow each other with 2-unit gaps, and every rectangle is one
                // label line high plus the tolerance.
                BereichBezeichnungLinks = new RectangleF(posX, y, bezeichnungLinks.Width, bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += bezeichnungLinks.Width + 2;

                BereichTextLinks = new RectangleF(posX, y, breiteTextLinks, bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += breiteTextLinks + 2;

                BereichBezeichnungRechts = new RectangleF(posX, y, bezeichnungRechts.Width, bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
                posX += bezeichnungRechts.Width + 2;

                BereichTextRechts = new RectangleF(posX, y, breiteTextRechts, bezeichnungRechts.Height + Positionen.DokumentPos.ToleranzHoehe);
            }

            public static void SetBereiche(int y, bool fallzusammen, Graphics graphics)
            {
                // Only when fallzusammen is true is a single pair laid out across the full width;
                // otherwise nothing is changed.
                if (fallzusammen)
                {
                    var bezeichnungLinks = graphics.MeasureString("Vorstationäre Behandlung Beginn" + Positionen.DokumentPos.ToleranzBreite, Datentypen.Pinsel.Dokument.Bezeichnung.Schrift);
                    // The text takes the page width minus the label and the 2-unit gap.
                    var breiteTextLinks = Datentypen.Dokument.Breite - bezeichnungLinks.Width - 2;

                    float posX = 0;

                    BereichBezeichnungLinks = new RectangleF(posX, y, bezeichnungLinks.Width, bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                    posX += bezeichnungLinks.Width + 2;

                    BereichTextLinks = new RectangleF(posX, y, breiteTextLinks, bezeichnungLinks.Height + Positionen.DokumentPos.ToleranzHoehe);
                }
            }

            public static void SetBereichKopfzeile(int y, bool pepp, bool isGrouper, Graphics graphics, bool isPlus)
            {
                // Gap count for the width formula: 6 for a grouper, 5 otherwise, plus one with
                // isPlus.
                int anzahlSpaltenLeerzeichen = isGrouper ? 6 : 5;

                if (isPlus)
                    anzahlSpaltenLeerzeichen++;

                _groesseFab = graphics.MeasureString("FAB" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseGueltig = isGrouper ? graphics.MeasureString("OK" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift) : new SizeF();
                _groessePepp = graphics.MeasureString("PEPP" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBezeichnung = graphics.MeasureString("Bezeichnung" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                // Admission and discharge columns are sized from the date-time sample "00.00.0000
                // 00:00".
                _groesseAufnahmetag = graphics.MeasureString("00.00.0000 00:00", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseEntlassungstag = graphics.MeasureString("00.00.0000 00:00", Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseBehandlungsort = graphics.MeasureString("Behandlungsort" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseFabNr = graphics.MeasureString("Fab Nr." + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);
                _groesseIntensivBetten = graphics.MeasureString("Intensivbetten" + Positionen.DokumentPos.ToleranzBreiteKlein, Datentypen.Pinsel.Tabelle.Spalten.Schrift);

                // The PEPP width is not in this sum; it is taken out of Bezeichnung below only
                // when that column is placed.
                _breiteBezeichnung = Datentypen.Dokument.Breite - (_groesseFab.Width + _groesseGueltig.Width + _groesseAufnahmetag.Width + _groesseEntlassungstag.Width + _groesseBehandlungsort.Width + _groesseFabNr.Width + _groesseIntensivBetten.Width + (2 * anzahlSpaltenLeerzeichen));

                float posx = 0;
                BereichSpalteFab = new RectangleF(posx, y, _groesseFab.Width, _groesseFab.Height);
                posx += _groesseFab.Width + 2;

                if (isGrouper)
                {
                    BereichSpalteGueltig = new RectangleF(posx, y, _groesseGueltig.Width, _groesseGueltig.Height);
                    posx += _groesseGueltig.Width + 2;

                    // The PEPP column is placed only for a grouper with pepp set.
                    if (pepp)
                    {
                        _breiteBezeichnung -= _groessePepp.Width;
                        BereichSpaltePepp = new RectangleF(posx, y, _groessePepp.Width, _groessePepp.Height);
                        posx += _groessePepp.Width + 2;
                    }
                }

                BereichSpalteBezeichnung = new RectangleF(posx, y, _breiteBezeichnung, _groesseBezeichnung.Height);
                posx += _breiteBezeichnung + 2;
                BereichSpalteAufnahmetag = new RectangleF(posx, y, _groesseAufnahmetag.Width, _groesseAufnahmetag.Height);
                posx += _groesseAufnahmetag.Width + 2;
                BereichSpalteEntlassungstag = new RectangleF(posx, y, _groesseEntlassungstag.Width, _groesseEntlassungstag.Height);
                posx += _groesseEntlassungstag.Width + 2;
                BereichSpalteBehandlungsort = new RectangleF(posx, y, _groesseBehandlungsort.Width, _groesseBehandlungsort.Height);
                posx += _groesseBehandlungsort.Width + 2;

                // The Fab Nr. column is placed only with isPlus, before the last column.
                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(posx, y, _groesseFabNr.Width, _groesseFabNr.Height);
                    posx += _groesseFabNr.Width + 2;
                }

                BereichSpalteIntensivBetten = new RectangleF(posx, y, _groesseIntensivBetten.Width, _groesseIntensivBetten.Height);
            }

            public static void SetBereicheTabelle(ref int y, string bezeichnung, bool pepp, Font schrift, Graphics graphics, bool isPlus)
            {
                // Bezeichnung wraps at its rounded-down width, and the wrapped height becomes the
                // cell and row height.
                var groesseBezeichnung = graphics.MeasureString(bezeichnung, schrift, Convert.ToInt32(Math.Floor(_breiteBezeichnung))).Height;

                BereichSpalteFab = new RectangleF(BereichSpalteFab.X, y, BereichSpalteFab.Width, BereichSpalteFab.Height);
                BereichSpalteGueltig = new RectangleF(BereichSpalteGueltig.X, y, BereichSpalteGueltig.Width, BereichSpalteGueltig.Height);
                // The PEPP and Fab Nr. columns are moved only when their flags are set; otherwise
                // they keep their earlier values.
                if (pepp)
                {
                    BereichSpaltePepp = new RectangleF(BereichSpaltePepp.X, y, BereichSpaltePepp.Width, BereichSpaltePepp.Height);
                }
                BereichSpalteBezeichnung = new RectangleF(BereichSpalteBezeichnung.X, y, _breiteBezeichnung, groesseBezeichnung);
                BereichSpalteAufnahmetag = new RectangleF(BereichSpalteAufnahmetag.X, y, BereichSpalteAufnahmetag.Width, BereichSpalteAufnahmetag.Height);
                BereichSpalteEntlassungstag = new RectangleF(BereichSpalteEntlassungstag.X, y, BereichSpalteEntlassungstag.Width, BereichSpalteEntlassungstag.Height);
                BereichSpalteBehandlungsort = new RectangleF(BereichSpalteBehandlungsort.X, y, BereichSpalteBehandlungsort.Width, BereichSpalteBehandlungsort.Height);
                BereichSpalteBehandlungsort = new RectangleF(BereichSpalteBehandlungsort.X, y, BereichSpalteBehandlungsort.Width, BereichSpalteBehandlungsort.Height);
                BereichSpalteBehandlungsort = new RectangleF(BereichSpalteBehandlungsort.X, y, BereichSpalteBehandlungsort.Width, BereichSpalteBehandlungsort.Height);

                if (isPlus)
                {
                    BereichSpalteFabNr = new RectangleF(BereichSpalteFabNr.X, y, BereichSpalteFabNr.Width, BereichSpalteFabNr.Height);
                }

                BereichSpalteIntensivBetten = new RectangleF(BereichSpalteIntensivBetten.X, y, BereichSpalteIntensivBetten.Width, BereichSpalteIntensivBetten.Height);

                // The wrapped Bezeichnung height alone decides the row height; zero falls back to
                // the font height.
                var groesstenWert = Convert.ToInt32(groesseBezeichnung);
                GroessteHoehe = (groesstenWert == 0) ? schrift.Height : groesstenWert;
            }
        }

        #endregion

        #region "MorbiPos"

        /// <summary>
        /// Lays out lines with a value column anchored at the right edge, whose width comes from
        /// the sample "1.000.000,0000", and text on the left; three variants place two labels, a
        /// group line or a line with a number column, using the BezeichnungMorbi and
        /// TextinhaltMorbi fonts.
        /// </summary>
        public static class MorbiPos
        {
            public static RectangleF BereichBezeichnungLinks = RectangleF.Empty;
            public static RectangleF BereichBezeichnungRechts = RectangleF.Empty;
            public static RectangleF BereichTextLinks = RectangleF.Empty;
            public static RectangleF BereichTextMitte = RectangleF.Empty;
            public static RectangleF BereichTextRechts = RectangleF.Empty;

            /// <summary>
            /// Sample strings measured only for widths: the right label width, the right value
            /// column width and the number column width.
            /// </summary>
            private static string BezeichnungBreiteRechts = "Grundpauschale";
            private static string BreiteFuerSumme = "1.000.000,0000";
            private static string BreiteFuerNummer = "100000";

            /// <summary>
            /// Line height set by the last layout call.
            /// </summary>
            public static int GroessteHoehe;

            public static void ResetPositions()
            {
                // Clears the five rectangles; GroessteHoehe keeps its last value.
                BereichBezeichnungLinks = Rectangle.Empty;
                BereichBezeichnungRechts = Rectangle.Empty;
                BereichTextLinks = Rectangle.Empty;
                BereichTextMitte = Rectangle.Empty;
                BereichTextRechts = Rectangle.Empty;
            }

            public static void SetBereicheZweiBezeichnungen(int y, string bezeichnungLinks, string textLinks, Graphics graphics)
            {
                // Labels are measured with Datentypen.Dokument.BreiteFiller2 appended; the right
                // label width always comes from the sample label, whatever label is drawn there.
                var groesseBezeichnungLinks = graphics.MeasureString(bezeichnungLinks + Datentypen.Dokument.BreiteFiller2, Datentypen.Pinsel.Dokument.BezeichnungMorbi.Schrift);
                var groesseBezeichnungRechts = graphics.MeasureString(BezeichnungBreiteRechts + Datentypen.Dokument.BreiteFiller2, Datentypen.Pinsel.Dokument.BezeichnungMorbi.Schrift);
                var groesseTextRechts = graphics.MeasureString(BreiteFuerSumme, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift);

                // The value column ends exactly at the page width.
                var posxRechts = Datentypen.Dokument.Breite - groesseTextRechts.Width;
                // The left text takes what remains after both labels and the value column, less 6
                // for three 2-unit gaps, so every gap on the line is 2 units.
                var breiteTextLinks = Datentypen.Dokument.Breite - groesseBezeichnungLinks.Width - groesseBezeichnungRechts.Width - groesseTextRechts.Width - 6;

                float posxLinks = 0;
                BereichBezeichnungLinks = new RectangleF(posxLinks, y, groesseBezeichnungLinks.Width, groesseBezeichnungLinks.Height);
                posxLinks += groesseBezeichnungLinks.Width + 2;
                // The left text wraps at its rounded-down width and gets the wrapped height.
                BereichTextLinks = new RectangleF(posxLinks, y, breiteTextLinks, graphics.MeasureString(textLinks, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift, (int)Math.Floor(breiteTextLinks)).Height);

                BereichTextRechts = new RectangleF(posxRechts, y, groesseTextRechts.Width, groesseTextRechts.Height);
                // The right label sits directly left of the value column with a 2-unit gap.
                posxRechts -= groesseBezeichnungRechts.Width + 2;
                BereichBezeichnungRechts = new RectangleF(posxRechts, y, groesseBezeichnungRechts.Width, groesseBezeichnungRechts.Height);

                // The line height here comes from the left label's height, rounded up, not from
                // the wrapped left text.
                GroessteHoehe = Convert.ToInt32(Math.Ceiling(groesseBezeichnungLinks.Height));
            }

            public static void SetBereicheGruppen(int y, string textLinks, string textMitte, Graphics graphics)
            {
                // The label column is sized from the sample "Ausgleichbetrag je Bundesland", and
                // the left text from its actual content without wrapping.
                var groesseBezeichnungLinks = graphics.MeasureString("Ausgleichbetrag je Bundesland" + Datentypen.Dokument.BreiteFiller2, Datentypen.Pinsel.Dokument.BezeichnungMorbi.Schrift);
                var groesseTextLinks = graphics.MeasureString(textLinks, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift);
                var groesseTextRechts = graphics.MeasureString(BreiteFuerSumme, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift);

                float posxLinks = 0;
                var posxRechts = Datentypen.Dokument.Breite - groesseTextRechts.Width;

                // The middle text takes the rest between the left text and the value column, less
                // 6 for three gaps, so it ends 2 units before the value column.
                var breiteTextMitte = Datentypen.Dokument.Breite - groesseTextRechts.Width - posxLinks -
                                      groesseTextLinks.Width - groesseBezeichnungLinks.Width - 6;

                BereichBezeichnungLinks = new RectangleF(posxLinks, y, groesseBezeichnungLinks.Width, groesseBezeichnungLinks.Height);
                posxLinks += groesseBezeichnungLinks.Width + 2;
                BereichTextLinks = new RectangleF(posxLinks, y, groesseTextLinks.Width, groesseTextLinks.Height);
                posxLinks += groesseTextLinks.Width + 2;
                // The middle text wraps at its rounded-down width, and its wrapped height becomes
                // the line height.
                BereichTextMitte = new RectangleF(posxLinks, y, breiteTextMitte, graphics.MeasureString(textMitte, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift, (int)Math.Floor(breiteTextMitte)).Height);

                BereichTextRechts = new RectangleF(posxRechts, y, groesseTextRechts.Width, groesseTextRechts.Height);

                // Zero falls back to the TextinhaltMorbi font height rather than to a font passed
                // in.
                var groesstenWert = Convert.ToInt32(BereichTextMitte.Height);
                GroessteHoehe = (groesstenWert == 0) ? Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift.Height : groesstenWert;
            }

            public static void SetBereichHmg(int y, string textMitte, Graphics graphics)
            {
                // The number column on the left is sized from the sample "100000".
                var groesseTextVon = graphics.MeasureString(BreiteFuerNummer, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift);
                var groesseTextRechts = graphics.MeasureString(BreiteFuerSumme, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift);

                float posxLinks = 0;
                var posxRechts = Datentypen.Dokument.Breite - groesseTextRechts.Width;

                // The middle text takes the rest between the number column and the value column,
                // less 6 units.
                var breiteTextMitte = Datentypen.Dokument.Breite - groesseTextRechts.Width - posxLinks - groesseTextVon.Width - 6;

                BereichTextLinks = new RectangleF(posxLinks, y, groesseTextVon.Width, groesseTextVon.Height);
                posxLinks += groesseTextVon.Width + 2;
                // Only the middle text wraps; its height decides GroessteHoehe, with the
                // TextinhaltMorbi font height as the fallback for zero.
                BereichTextMitte = new RectangleF(posxLinks, y, breiteTextMitte, graphics.MeasureString(textMitte, Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift, (int)Math.Floor(breiteTextMitte)).Height);

                BereichTextRechts = new RectangleF(posxRechts, y, groesseTextRechts.Width, groesseTextRechts.Height);

                var groesstenWert = Convert.ToInt32(BereichTextMitte.Height);
                GroessteHoehe = (groesstenWert == 0) ? Datentypen.Pinsel.Dokument.TextinhaltMorbi.Schrift.Height : groesstenWert;
            }
        }

        #endregion
    }
}
