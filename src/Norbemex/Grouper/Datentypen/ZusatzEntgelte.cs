/*
 * Holds two sets of process-wide static settings. ZusatzEntgelte keeps three string lists, Zusatz,
 * Abschlag and Zuschlag, for each of the Pepp and Drg groups; they start empty and are shared by
 * every caller, so adding to them changes what all readers see. ErwFallsuche fixes a width and an
 * auto-size mode for each DataGridView column as compile-time constants.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper.Datentypen
{
    public static class ZusatzEntgelte
    {
        /// <summary>
        /// The lists have public setters, so a caller may replace a list outright instead of
        /// filling it; setting null leaves later readers with null instead of an empty list.
        /// </summary>
        public static class Pepp
        {
            public static List<string> Zusatz { get; set; } = new List<string>();
            public static List<string> Abschlag { get; set; } = new List<string>();
            public static List<string> Zuschlag { get; set; } = new List<string>();
        }

        /// <summary>
        /// Same shape as Pepp but separate storage, so entries added to one group never appear in
        /// the other.
        /// </summary>
        public static class Drg
        {
            public static List<string> Zusatz { get; set; } = new List<string>();
            public static List<string> Abschlag { get; set; } = new List<string>();
            public static List<string> Zuschlag { get; set; } = new List<string>();
        }
    }

    /// <summary>
    /// Column settings are const fields, whose values are copied into calling code at compile time,
    /// so a change here takes effect only after those callers are rebuilt.
    /// </summary>
    public static class ErwFallsuche
    {
        //Defines the colum size
        public static class Entgelte
        {
            /// <summary>
            /// NotSet makes the column follow the grid's AutoSizeColumnsMode, so this width of 200
            /// only holds while that grid-level mode does not auto-size.
            /// </summary>
            public const int Width = 200;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Ik
        {
            /// <summary>
            /// 90 pixels, under the same NotSet rule as Entgelte.
            /// </summary>
            public const int Width = 90;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Drg
        {
            /// <summary>
            /// The narrowest fixed width in this set, 50.
            /// </summary>
            public const int Width = 50;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Prozeduren
        {
            public const int Width = 200;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Nebendiagnose
        {
            public const int Width = 200;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Aufnahmegrund
        {
            /// <summary>
            /// ColumnHeader sizes the column to fit its header cell, so no Width constant is
            /// defined here and longer cell contents do not widen it.
            /// </summary>
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Name
        {
            /// <summary>
            /// Fixed at 100 under NotSet, unlike the header-sized columns that follow.
            /// </summary>
            public const int Width = 100;
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
        }
        //Defines the colum size
        public static class Geburtsjahr
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class AlterInJahren
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Fallnummer
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Aufnahmedatum
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Entlassungsdatum
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Verweildauer
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Entlassungsgrund
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class PCCL
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class MDC
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class Hauptdiagnose
        {
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
        //Defines the colum size
        public static class VersichertenNr
        {
            /// <summary>
            /// The last column also sizes to its header; only Entgelte, Ik, Drg, Prozeduren,
            /// Nebendiagnose and Name carry a Width.
            /// </summary>
            public const System.Windows.Forms.DataGridViewAutoSizeColumnMode ColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        }
    }
}
