/*
 * Hold the table and column names of two databases as compile-time string constants, so queries
 * can use a named constant instead of a repeated literal. Each nested class covers one table: its
 * Name constant is the table name, and its inner Felder class lists that table's columns. The
 * first four classes describe the Leistungsgruppen tables of the Grouperdatenbank; the rest
 * describe tables of the reine Finanzdatenbank. Nothing here holds state or runs code, so members
 * can be read in any order and from any thread.
 */
namespace Norbemex.Grouper.Database
{
    public static class Tabellen
    {
        /// <summary>
        /// These private constants repeat column names that also appear in several Felder classes
        /// below; they are visible only inside Tabellen, so other code reaches those columns
        /// through the nested Felder constants.
        /// </summary>
        private const string _LG_ID = "LG_ID";
        private const string _Systematik = "Systematik";
        private const string _Systemjahr = "Systemjahr";
        private const string _Art = "Art";
        private const string _IK = "IK";

        /// <summary>
        /// Felder der gruppierung Leistungsgruppen bezeichnung in der Grouperdatenbank
        /// </summary>
        public static class Leistungsgruppen_bezeichnung
        {
            /// <summary>
            /// The table name is written in lower case, while the column names in Felder keep mixed
            /// case; each string is used exactly as written here.
            /// </summary>
            public const string Name = "leistungsgruppen_bezeichnung";

            public static class Felder
            {
                /// <summary>
                /// LG_ID, Systematik, Systemjahr and Art recur with the same spelling in all four
                /// Leistungsgruppen tables, so one column name fits every one of them.
                /// </summary>
                public const string LG_ID = "LG_ID";

                public const string LG_TEXT = "LG_TEXT";

                public const string LG_Default = "LG_Default";

                public const string Systematik = "Systematik";

                public const string Systemjahr = "Systemjahr";

                public const string LB_ID = "LB_ID";

                public const string LB_TEXT = "LB_TEXT";

                public const string Art = "Art";
            }
        }

        /// <summary>
        /// Felder der gruppierung Leistungsgruppen definition in der Grouperdatenbank
        /// </summary>
        public static class Leistungsgruppen_definition
        {
            /// <summary>
            /// Besides the columns shared with the other Leistungsgruppen tables, this table adds
            /// Version and the ICD, OPS and Kriterium columns.
            /// </summary>
            public const string Name = "leistungsgruppen_definition";

            public static class Felder
            {
                public const string LG_ID = "LG_ID";

                public const string Systematik = "Systematik";

                public const string Systemjahr = "Systemjahr";

                public const string Version = "Version";

                public const string ICD_IN = "ICD_IN";

                public const string ICDART_IN = "ICDART_IN";

                public const string ICD_OUT = "ICD_OUT";

                public const string ICDART_OUT = "ICDART_OUT";

                public const string OPS_IN = "OPS_IN";

                public const string Kriterium = "Kriterium";

                public const string Art = "Art";
            }
        }

        /// <summary>
        /// Felder der gruppierung Leistungsgruppen Fachabteilung in der Grouperdatenbank
        /// </summary>
        public static class Leistungsgruppen_fachabteilung
        {
            public const string Name = "leistungsgruppen_fachabteilung";

            public static class Felder
            {
                /// <summary>
                /// The column list is the shared one plus FAB_ID and Bedingung.
                /// </summary>
                public const string LG_ID = "LG_ID";

                public const string Systematik = "Systematik";

                public const string Systemjahr = "Systemjahr";

                public const string FAB_ID = "FAB_ID";

                public const string Bedingung = "Bedingung";

                public const string Art = "Art";
            }
        }

        /// <summary>
        /// Felder der gruppierung Leistungsgruppen Hierarchie in der Grouperdatenbank
        /// </summary>
        public static class Leistungsgruppen_hierarchie
        {
            public const string Name = "leistungsgruppen_hierarchie";

            public static class Felder
            {
                /// <summary>
                /// The only column beyond the shared ones is Rang.
                /// </summary>
                public const string LG_ID = "LG_ID";

                public const string Systematik = "Systematik";

                public const string Systemjahr = "Systemjahr";

                public const string Rang = "Rang";

                public const string Art = "Art";
            }
        }

        /// <summary>
        /// Felder der gruppierung DRG in der reinen Finanzdatenbank
        /// </summary>
        public static class drgkhfallzahl
        {
            public const string Name = "drgkhfallzahl";

            public static class Felder
            {
                /// <summary>
                /// Here IK maps to the plain column name IK, unlike the tbl tables further down,
                /// where the constant IK maps to lIK.
                /// </summary>
                public const string IK = "IK";

                public const string DRG = "DRG";

                public const string Jahr = "Jahr";

                public const string Fallzahl = "Fallzahl";
            }
        }

        /// <summary>
        /// Felder der gruppierung DRGIndiv in der reinen Finanzdatenbank
        /// </summary>
        public static class drgkhindiv
        {
            public const string Name = "drgkhindiv";

            public static class Felder
            {
                /// <summary>
                /// Of the DRG tables, this one has the longest column list; each constant's value
                /// equals its C# name.
                /// </summary>
                public const string IK = "IK";

                public const string RefSchluessel = "RefSchluessel";

                public const string Schluessel = "Schluessel";

                public const string GueltigAb = "GueltigAb";

                public const string GueltigBis = "GueltigBis";

                public const string Betrag = "Betrag";

                public const string BetragZuOGVD = "BetragZuOGVD";

                public const string OGVD = "OGVD";

                public const string BetragAbUGVD = "BetragAbUGVD";

                public const string UGVD = "UGVD";

                public const string BetragAbVerl = "BetragAbVerl";

                public const string MVWD = "MVWD";

                public const string VerlFP = "VerlFP";

                public const string Berechnung = "Berechnung";

                public const string Bezeichnung = "Bezeichnung";
            }
        }

        /// <summary>
        /// Felder der gruppierung DRG in der reinen Finanzdatenbank
        /// </summary>
        public static class drgkhinkraft
        {
            public const string Name = "drgkhinkraft";

            public static class Felder
            {
                /// <summary>
                /// Jahr and InKraftAb sit next to IK here, so this table and drgkhfallzahl share
                /// both IK and Jahr as column names.
                /// </summary>
                public const string IK = "IK";

                public const string Jahr = "Jahr";

                public const string InKraftAb = "InKraftAb";
            }
        }

        /// <summary>
        /// Felder der gruppierung TblVersion in der reinen Finanzdatenbank
        /// </summary>
        public static class tblVersion
        {
            public const string Name = "tblVersion";

            public static class Felder
            {
                /// <summary>
                /// From here on a constant's C# name no longer equals its value: Version stands for
                /// the column sVersion, so queries must use the constant and not the name as text.
                /// </summary>
                public const string Version = "sVersion";

                public const string Stand = "sStand";

                public const string StandLokal = "sStandLokal";
            }
        }

        /// <summary>
        /// Felder der gruppierung tblbaserate in der reinen Finanzdatenbank
        /// </summary>
        public static class tblbaserate
        {
            public const string Name = "tblbaserate";

            public static class Felder
            {
                /// <summary>
                /// Each column carries one extra leading letter before the readable name, so IK
                /// gives lIK and Zahlbetrag gives fZahlbetrag.
                /// </summary>
                public const string IK = "lIK";

                public const string Zahlbetrag = "fZahlbetrag";

                public const string Prozent = "fProzent";

                public const string GueltigAb = "dGueltigAb";

                public const string GueltigBis = "dGueltigBis";

                public const string Pflegeentgeltwert = "fPflegeentgeltwert";
            }
        }

        /// <summary>
        /// Felder der gruppierung tblkh in der reinen Finanzdatenbank
        /// </summary>
        public static class tblkh
        {
            public const string Name = "tblkh";

            public static class Felder
            {
                /// <summary>
                /// IK here is again lIK, the same column name as in tblbaserate and
                /// tblpeppbaserate.
                /// </summary>
                public const string IK = "lIK";

                /// <summary>
                /// This Name is a column (sName) and differs from tblkh.Name, the table name tblkh;
                /// inside Felder the plain identifier Name means this column, so the table name has
                /// to be written as tblkh.Name.
                /// </summary>
                public const string Name = "sName";

                public const string KHNr = "sKHNr";

                public const string Strasse = "sStrasse";

                public const string PLZ = "sPLZ";

                public const string Ort = "sOrt";

                /// <summary>
                /// Bundesland maps to iBundesland, with a different leading letter than the s and d
                /// columns around it.
                /// </summary>
                public const string Bundesland = "iBundesland";

                public const string GueltigAb = "dGueltigAb";

                public const string GueltigBis = "dGueltigBis";
            }
        }

        /// <summary>
        /// Felder der gruppierung PeppBaserate in der reinen Finanzdatenbank
        /// </summary>
        public static class tblpeppbaserate
        {
            public const string Name = "tblpeppbaserate";

            public static class Felder
            {
                /// <summary>
                /// The columns repeat tblbaserate's first five name for name, with no
                /// Pflegeentgeltwert column.
                /// </summary>
                public const string IK = "lIK";

                public const string Zahlbetrag = "fZahlbetrag";

                public const string Prozent = "fProzent";

                public const string GueltigAb = "dGueltigAb";

                public const string GueltigBis = "dGueltigBis";
            }
        }
    }
}
