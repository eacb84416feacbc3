/*
 * Holds the shared drawing resources for printed or rendered output, grouped by where they are
 * used: line pens, header text, document sections and table parts. Each nested static class pairs
 * a Font with a Brush or holds a single Pen or Brush, so drawing code picks a style by path. Fonts
 * are read from the application settings when each nested class is first used, so later changes to
 * those settings do not reach already initialized classes.
 */
using System.Drawing;

namespace Norbemex.Grouper.Datentypen
{
     /// <summary>
     /// The fields are public and not readonly, so assigning a new Pen here changes every later
     /// drawing that reads it.
     /// </summary>
     public static class Stifte
    {
        public static class DoppelLinie
        {
            public static Pen Stift = Pens.Black;
        }

        public static class Linie
        {
            public static Pen Stift = Pens.DodgerBlue;
        }
    }

     public static class Pinsel
     {
         public static class Kopfzeile
         {
             public static class Programmname
             {
                 /// <summary>
                 /// The settings value is read once, in this class's static initializer.
                 /// </summary>
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontProgrammname;
                 public static Brush Pinsel = Brushes.Black;
             }

             public static class FallInfo
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontUeberschrift;
                 public static Brush Pinsel = Brushes.Black;
             }
         }
          
         public static class Dokument
         {

             public static class Ueberschrift
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontUeberschriftBold; 
                 public static Brush Pinsel = Brushes.DodgerBlue;
             }

             public static class Bezeichnung
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexteBold;
                 public static Brush Pinsel = Brushes.Black;
             }

             public static class Textinhalt
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexte;
                 public static Brush Pinsel = Brushes.Black;
             }

             public static class BezeichnungMorbi
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexteBold;
                 /// <summary>
                 /// White text stays readable only over a fill, such as the SkyBlue brush in
                 /// HintergrundMorbi.
                 /// </summary>
                 public static Brush Pinsel = Brushes.White;
             }

             public static class TextinhaltMorbi
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexte;
                 public static Brush Pinsel = Brushes.Black;
             }

             public static class TextinhaltMorbiFett
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexteBold;
                 public static Brush Pinsel = Brushes.Black;
             }
             /// <summary>
             /// Holds only a brush, because this class is used for a fill and not for text.
             /// </summary>
             public static class HintergrundMorbi
             {
                 public static Brush Pinsel = Brushes.SkyBlue;
             }
         }

         public static class Tabelle
         {

             public static class Spalten
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTabelle;
                 /// <summary>
                 /// White column text is meant to sit on the SkyBlue Hintergrund brush below.
                 /// </summary>
                 public static Brush Pinsel = Brushes.White;
             }

             public static class Hintergrund
             {
                 public static Brush Pinsel = Brushes.SkyBlue;
             }

             /// <summary>
             /// Bold and normal rows use the document text fonts from the settings, not
             /// FontTabelle.
             /// </summary>
             public static class ReiheFett
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexteBold;
                 public static Brush Pinsel = Brushes.Black;
             }

             public static class ReiheNormal
             {
                 public static Font Schrift = Norbemex.Grouper.Properties.Settings.Default.FontTexte;
                 public static Brush Pinsel = Brushes.Black;
             }

         }
     }
}
