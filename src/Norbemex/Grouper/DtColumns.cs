/*
 * Provides compile-time constants that describe tabular data by name and position; the file has no
 * logic that runs. DtColumns holds one nested abstract class per table. Each table class has a
 * TABLENAME equal to its own class name, and some tables also carry a table-level POS. Inside each
 * table, one nested abstract class per column holds BEZ, the exact heading text, and POS, its
 * zero-based position, numbered without gaps from 0 in declaration order. Callers reach a value
 * through the full path; for example DtColumns.Fall.Geschlecht.POS is 9. Because every member is
 * const, the values are fixed into the calling code when that code is compiled.
 */
using System;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Serves only as a container: it declares no fields of its own, and every member is a nested
    /// type. It is abstract and has a protected constructor, so it cannot be created with new. The
    /// nested classes do not inherit from it, so the outer name is just the first step of a
    /// qualified path such as DtColumns.Ops.OPSKode.BEZ.
    /// </summary>
    public abstract class DtColumns
    {
        /// <summary>
        /// Being protected and empty, this constructor can only be run by a derived class, and no
        /// type declared here derives from DtColumns or from any nested table or column class. None
        /// of these types is ever instantiated, and all reads go through their static const
        /// members.
        /// </summary>
        protected DtColumns()
        {
        }

        /// <summary>
        /// Abr has TABLENAME but no table-level POS, so DtColumns.Abr.POS does not compile. Its
        /// columns also skip the four leading headings that most case tables share: only IK comes
        /// first, at 0. It has seven columns at 0 to 6, so an array holding one Abr row needs
        /// length 7, the last POS 6 plus one.
        /// </summary>
        public abstract class Abr
        {
            /// <summary>
            /// Equals the class name exactly, so nameof(DtColumns.Abr) and this constant give the
            /// same string. Renaming the class leaves this value unchanged, and from then on the
            /// two differ; code that compares table names should use TABLENAME, not nameof.
            /// </summary>
            public const string TABLENAME = "Abr";

            /// <summary>
            /// The column classes below are nested inside Abr but are siblings, not subclasses, of
            /// it. DtColumns.Abr.IK and DtColumns.Fall.IK are therefore separate types, even though
            /// their constants hold equal values, and the compiler does not check that a column
            /// class belongs to the table whose row is being read.
            /// </summary>
            protected Abr()
            {
            }

            public abstract class IK
            {
                /// <summary>
                /// IK at position 0 is the one heading that every table in DtColumns declares
                /// first, with the same text and the same POS. So Abr.IK.POS, Fall.IK.POS and
                /// Rechnung.IK.POS are all 0 and can be swapped without changing which cell is
                /// read.
                /// </summary>
                public const string BEZ = "IK";
                /// <summary>
                /// Int32 resolves through the using System directive at the top. Removing that
                /// directive breaks every POS declaration unless each is rewritten as int, which
                /// names the same type and holds the same range.
                /// </summary>
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class DRGFällevereinbart
            {
                /// <summary>
                /// The heading uses hyphens between words, while the class name drops them. Code
                /// matching a source heading must compare against BEZ and not against the class
                /// name, because the text DRGFällevereinbart never equals the heading
                /// "DRG-Fälle-vereinbart".
                /// </summary>
                public const string BEZ = "DRG-Fälle-vereinbart";
                public const Int32 POS = 1;

                protected DRGFällevereinbart()
                {
                }
            }

            public abstract class DRGFälleabgerechnet
            {
                /// <summary>
                /// Differs from the heading at POS 1 only in its last word. A comparison on the
                /// shared start "DRG-Fälle-" would match two columns, so lookups must use the full
                /// BEZ and an exact comparison.
                /// </summary>
                public const string BEZ = "DRG-Fälle-abgerechnet";
                public const Int32 POS = 2;

                protected DRGFälleabgerechnet()
                {
                }
            }

            public abstract class Bewertungsrelationenvereinbart
            {
                public const string BEZ = "Bewertungsrelationen-vereinbart";
                public const Int32 POS = 3;

                protected Bewertungsrelationenvereinbart()
                {
                }
            }

            public abstract class Bewertungsrelationenabgerechnet
            {
                /// <summary>
                /// Pairs with the heading at 3 the same way the headings at 1 and 2 pair. Positions
                /// 1 to 4 alternate vereinbart, abgerechnet, vereinbart, abgerechnet, so the
                /// abgerechnet column for each pair sits one place after its vereinbart partner.
                /// </summary>
                public const string BEZ = "Bewertungsrelationen-abgerechnet";
                public const Int32 POS = 4;

                protected Bewertungsrelationenabgerechnet()
                {
                }
            }

            public abstract class ErlösausgleichPar3Abs6
            {
                /// <summary>
                /// Contains the section sign and an umlaut. Text read from a source equals this BEZ
                /// under an ordinal comparison only if it was decoded into the same code points. A
                /// decomposed "ö" (o plus a combining mark) is a different string from the composed
                /// character stored here.
                /// </summary>
                public const string BEZ = "Erlösausgleich-§3-Abs-6";
                public const Int32 POS = 5;

                protected ErlösausgleichPar3Abs6()
                {
                }
            }

            public abstract class ErlösausgleichPar4Abs9
            {
                public const string BEZ = "Erlösausgleich-§4-Abs-9";
                /// <summary>
                /// Last Abr column. A new column appended after it takes POS 7. A column inserted
                /// earlier forces every following POS to move up by one, and every compiled caller
                /// then has to be rebuilt, because const values are copied into callers at compile
                /// time.
                /// </summary>
                public const Int32 POS = 6;

                protected ErlösausgleichPar4Abs9()
                {
                }
            }
        }

        /// <summary>
        /// Aus, like Abr, has TABLENAME but no table POS, and only IK sits in the shared leading
        /// slot. Its nineteen columns run from 0 to 18, so a row array for it needs length 19.
        /// </summary>
        public abstract class Aus
        {
            public const string TABLENAME = "Aus";

            protected Aus()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class Ausbildungsstätte
            {
                public const string BEZ = "Ausbildungsstätte";
                /// <summary>
                /// "Ausbildungsstätte" here at 1 and "Ausbildungsstätten-Typ" at 2 share the same
                /// start. A starts-with test on the shorter heading would also select the longer
                /// one, so only exact equality picks the intended column.
                /// </summary>
                public const Int32 POS = 1;

                protected Ausbildungsstätte()
                {
                }
            }

            public abstract class AusbildungsstättenTyp
            {
                public const string BEZ = "Ausbildungsstätten-Typ";
                public const Int32 POS = 2;

                protected AusbildungsstättenTyp()
                {
                }
            }

            public abstract class Ausbildungsplätzeinsgesamt
            {
                /// <summary>
                /// The headings at 3, 4 and 5 all begin with "Ausbildungsplätze-" and differ only
                /// after that hyphen. A prefix filter on that text returns three positions, not
                /// one.
                /// </summary>
                public const string BEZ = "Ausbildungsplätze-insgesamt";
                public const Int32 POS = 3;

                protected Ausbildungsplätzeinsgesamt()
                {
                }
            }

            public abstract class AusbildungsplätzedesKH
            {
                public const string BEZ = "Ausbildungsplätze-des-KH";
                public const Int32 POS = 4;

                protected AusbildungsplätzedesKH()
                {
                }
            }

            public abstract class AusbildungsplätzefürandereKH
            {
                public const string BEZ = "Ausbildungsplätze-für-andere-KH";
                public const Int32 POS = 5;

                protected AusbildungsplätzefürandereKH()
                {
                }
            }

            public abstract class Ausbildende
            {
                public const string BEZ = "Ausbildende";
                public const Int32 POS = 6;

                protected Ausbildende()
                {
                }
            }

            public abstract class AuszubildendeimeigenenKH
            {
                /// <summary>
                /// "Auszubildende-im-eigenen-KH" at 7 and "Auszubildende-an-anderen-KH" at 11 share
                /// the start "Auszubildende-" but are not adjacent: the three Azubis-J columns at 8
                /// to 10 lie between them.
                /// </summary>
                public const string BEZ = "Auszubildende-im-eigenen-KH";
                public const Int32 POS = 7;

                protected AuszubildendeimeigenenKH()
                {
                }
            }

            public abstract class AzubisJ1
            {
                /// <summary>
                /// The three Azubis-J columns sit at consecutive positions 8, 9 and 10. Code can
                /// walk them from AzubisJ1.POS up to AzubisJ3.POS, but this holds only while no
                /// column is inserted between them.
                /// </summary>
                public const string BEZ = "Azubis-J1";
                public const Int32 POS = 8;

                protected AzubisJ1()
                {
                }
            }

            public abstract class AzubisJ2
            {
                public const string BEZ = "Azubis-J2";
                public const Int32 POS = 9;

                protected AzubisJ2()
                {
                }
            }

            public abstract class AzubisJ3
            {
                public const string BEZ = "Azubis-J3";
                public const Int32 POS = 10;

                protected AzubisJ3()
                {
                }
            }

            public abstract class AuszubildendeananderenKH
            {
                public const string BEZ = "Auszubildende-an-anderen-KH";
                public const Int32 POS = 11;

                protected AuszubildendeananderenKH()
                {
                }
            }

            public abstract class Ausbildungsvergütungen
            {
                /// <summary>
                /// "Ausbildungsvergütungen" has no separator, while the headings before and after
                /// it use hyphens. As with every BEZ, the text must be matched exactly as written.
                /// </summary>
                public const string BEZ = "Ausbildungsvergütungen";
                public const Int32 POS = 12;

                protected Ausbildungsvergütungen()
                {
                }
            }

            public abstract class PersonalkostenjeVK
            {
                public const string BEZ = "Personalkosten-je-VK";
                public const Int32 POS = 13;

                protected PersonalkostenjeVK()
                {
                }
            }

            public abstract class KostenUnterricht
            {
                /// <summary>
                /// "Kosten-Unterricht" at 14 and "Kosten-praktische-Ausbildung" at 15 share the
                /// start "Kosten-". The following word is capitalised in one and lowercase in the
                /// other, which matters under an ordinal comparison.
                /// </summary>
                public const string BEZ = "Kosten-Unterricht";
                public const Int32 POS = 14;

                protected KostenUnterricht()
                {
                }
            }

            public abstract class KostenpraktischeAusbildung
            {
                public const string BEZ = "Kosten-praktische-Ausbildung";
                public const Int32 POS = 15;

                protected KostenpraktischeAusbildung()
                {
                }
            }

            public abstract class SachaufwandAusbildungsstätte
            {
                public const string BEZ = "Sachaufwand-Ausbildungsstätte";
                public const Int32 POS = 16;

                protected SachaufwandAusbildungsstätte()
                {
                }
            }

            public abstract class GesamtkostenAusbildungsstätte
            {
                /// <summary>
                /// "Gesamtkosten-Ausbildungsstätte" at 17 is also the tail of
                /// "Vereinbarte-Gesamtkosten-Ausbildungsstätte" at 18. An ends-with or contains
                /// test on the shorter heading picks up both columns.
                /// </summary>
                public const string BEZ = "Gesamtkosten-Ausbildungsstätte";
                public const Int32 POS = 17;

                protected GesamtkostenAusbildungsstätte()
                {
                }
            }

            public abstract class VereinbarteGesamtkostenAusbildungsstätte
            {
                public const string BEZ = "Vereinbarte-Gesamtkosten-Ausbildungsstätte";
                /// <summary>
                /// Last Aus column: 18 plus one gives the column count of 19.
                /// </summary>
                public const Int32 POS = 18;

                protected VereinbarteGesamtkostenAusbildungsstätte()
                {
                }
            }
        }

        /// <summary>
        /// Ent has a table-level POS of 5, which follows Fall 0, Fall_gen 1, Fab 2, Icd 3 and Ops 4
        /// in the run of table positions 0 to 5. Its columns start with the four shared headings at
        /// 0 to 3 and continue to 16, giving 17 columns.
        /// </summary>
        public abstract class Ent
        {
            public const string TABLENAME = "Ent";
            /// <summary>
            /// Table POS values are distinct within the run 0 to 5 and within the run 60 to 65, but
            /// Fall_grp reuses 0 from Fall. A map keyed only by table POS would therefore send two
            /// tables to the same slot.
            /// </summary>
            public const Int32  POS = 5;

            protected Ent()
            {
            }

            public abstract class IK
            {
                /// <summary>
                /// IK, "Entlassender-Standort", "Entgeltbereich" and "KH-internes-Kennzeichen" sit
                /// at positions 0 to 3 in Ent and in every other table that declares all four. Code
                /// written against these four positions reads the same cells whichever of those
                /// tables a row comes from.
                /// </summary>
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class IKderKrankenkasse
            {
                /// <summary>
                /// "IK-der-Krankenkasse" begins with "IK", the heading at POS 0, so only an exact
                /// comparison keeps the two apart. Fall declares a column with the same name and
                /// heading at POS 6, not 4, so the position must be taken from the class of the
                /// table being read.
                /// </summary>
                public const string BEZ = "IK-der-Krankenkasse";
                public const Int32 POS = 4;

                protected IKderKrankenkasse()
                {
                }
            }

            public abstract class Entgeltart
            {
                /// <summary>
                /// The same heading appears in Ent_grp at 4 rather than 5, because Ent_grp has no
                /// "IK-der-Krankenkasse" column ahead of it. A position taken from one table
                /// misreads a row of the other.
                /// </summary>
                public const string BEZ = "Entgeltart";
                public const Int32 POS = 5;

                protected Entgeltart()
                {
                }
            }

            public abstract class Entgeltbetrag
            {
                /// <summary>
                /// Ent_grp declares the same heading at 8, two places later than here. Its two
                /// Abrechnung columns come first there, so the order of these columns does not
                /// carry over between the tables.
                /// </summary>
                public const string BEZ = "Entgeltbetrag";
                public const Int32 POS = 6;

                protected Entgeltbetrag()
                {
                }
            }

            public abstract class Abrechnungvon
            {
                /// <summary>
                /// "Abrechnung von" uses a space. Pruefentgelt declares a class with the same name
                /// whose heading is "Abrechnung-von" with a hyphen, so the two BEZ values are not
                /// interchangeable even though the class names are.
                /// </summary>
                public const string BEZ = "Abrechnung von";
                public const Int32 POS = 7;

                protected Abrechnungvon()
                {
                }
            }

            public abstract class Abrechnungbis
            {
                public const string BEZ = "Abrechnung bis";
                public const Int32 POS = 8;

                protected Abrechnungbis()
                {
                }
            }

            public abstract class Entgeltanzahl
            {
                public const string BEZ = "Entgeltanzahl";
                public const Int32 POS = 9;

                protected Entgeltanzahl()
                {
                }
            }

            public abstract class Fallzusammenführung
            {
                /// <summary>
                /// Fall has a column with this name and heading at POS 15; here it is at 10. In
                /// both tables it is followed directly by "Fallzusammenführungsgrund", at 11 here
                /// and 16 there.
                /// </summary>
                public const string BEZ = "Fallzusammenführung";
                public const Int32 POS = 10;

                protected Fallzusammenführung()
                {
                }
            }

            public abstract class Fallzusammenführungsgrund
            {
                public const string BEZ = "Fallzusammenführungsgrund";
                public const Int32 POS = 11;

                protected Fallzusammenführungsgrund()
                {
                }
            }

            public abstract class TageohneBerechnungBehandlung
            {
                /// <summary>
                /// Ent_grp declares the same heading at 11, one place earlier than here, so a
                /// position must be read from the matching table class.
                /// </summary>
                public const string BEZ = "Tage-ohne-Berechnung-Behandlung";
                public const Int32 POS = 12;

                protected TageohneBerechnungBehandlung()
                {
                }
            }

            public abstract class TagderBehandlung
            {
                /// <summary>
                /// "Tag der Behandlung" uses spaces, while most Ent headings use hyphens. BEZ has
                /// to be matched exactly, separators included, so a normaliser that rewrites spaces
                /// to hyphens would break this column.
                /// </summary>
                public const string BEZ = "Tag der Behandlung";
                public const Int32 POS = 13;

                protected TagderBehandlung()
                {
                }
            }

            public abstract class Kostengewicht
            {
                /// <summary>
                /// Fall_grp also has a column with this heading, at 46. Ent_grp instead has
                /// "Kostengewichte pro Entgelt" and "Kostengewicht des Entgelts", both of which
                /// begin with this text and would be caught by a prefix match.
                /// </summary>
                public const string BEZ = "Kostengewicht";
                public const Int32 POS = 14;

                protected Kostengewicht()
                {
                }
            }

            public abstract class EntgeltBezeichnung
            {
                public const string BEZ = "Entgelt-Bezeichnung";
                public const Int32 POS = 15;

                protected EntgeltBezeichnung()
                {
                }
            }

            public abstract class EntgeltRechnungsnummer
            {
                /// <summary>
                /// EntgeltRechnungsnummer sits at 16 in both Ent and Ent_grp and is the last column
                /// of each. Both tables therefore have 17 columns, even though the columns between
                /// 4 and 15 are arranged differently.
                /// </summary>
                public const string BEZ = "Entgelt-Rechnungsnummer";
                public const Int32 POS = 16;

                protected EntgeltRechnungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Ent_grp has table POS 62 within the group 60 to 65. It repeats several Ent headings in a
        /// different order: Entgeltart moves from 5 to 4, "Abrechnung von" from 7 to 5, and
        /// Entgeltbetrag from 6 to 8. A position taken from one of the two tables cannot be used to
        /// read the other.
        /// </summary>
        public abstract class Ent_grp
        {
            public const string TABLENAME = "Ent_grp";
            /// <summary>
            /// 62 sits between Ops_grp at 61 and Fab_grp at 63. Icd_grp 60, Ops_grp 61, Ent_grp 62,
            /// Fab_grp 63, Erfb_grp 64 and Lg 65 use each number in that range exactly once.
            /// </summary>
            public const Int32 POS = 62;

            protected Ent_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class Entgeltart
            {
                public const string BEZ = "Entgeltart";
                public const Int32 POS = 4;

                protected Entgeltart()
                {
                }
            }

            public abstract class Abrechnungvon
            {
                public const string BEZ = "Abrechnung von";
                public const Int32 POS = 5;

                protected Abrechnungvon()
                {
                }
            }

            public abstract class Abrechnungbis
            {
                public const string BEZ = "Abrechnung bis";
                public const Int32 POS = 6;

                protected Abrechnungbis()
                {
                }
            }

            public abstract class Entgeltanzahl
            {
                public const string BEZ = "Entgeltanzahl";
                public const Int32 POS = 7;

                protected Entgeltanzahl()
                {
                }
            }

            public abstract class Entgeltbetrag
            {
                public const string BEZ = "Entgeltbetrag";
                public const Int32 POS = 8;

                protected Entgeltbetrag()
                {
                }
            }

            public abstract class KostengewichteproEntgelt
            {
                /// <summary>
                /// "Kostengewichte pro Entgelt" here at 9 and "Kostengewicht des Entgelts" at 10
                /// both begin with "Kostengewicht", which is the Ent heading at 14. Only exact
                /// matching keeps the three apart.
                /// </summary>
                public const string BEZ = "Kostengewichte pro Entgelt";
                public const Int32 POS = 9;

                protected KostengewichteproEntgelt()
                {
                }
            }

            public abstract class KostengewichtdesEntgelts
            {
                public const string BEZ = "Kostengewicht des Entgelts";
                public const Int32 POS = 10;

                protected KostengewichtdesEntgelts()
                {
                }
            }

            public abstract class TageohneBerechnungBehandlung
            {
                public const string BEZ = "Tage-ohne-Berechnung-Behandlung";
                /// <summary>
                /// Placed at 11 here and 12 in Ent. Because the number sequence differs, a loop
                /// that copies by position between the two tables would move this value into the
                /// wrong cell.
                /// </summary>
                public const Int32 POS = 11;

                protected TageohneBerechnungBehandlung()
                {
                }
            }

            public abstract class EntgeltGRPBezeichnung
            {
                public const string BEZ = "Entgelt-GRP-Bezeichnung";
                public const Int32 POS = 12;

                protected EntgeltGRPBezeichnung()
                {
                }
            }

            public abstract class NummerDesZusatzentgeltes
            {
                /// <summary>
                /// The heading equals the class name with no separators, unlike its neighbours. The
                /// comparison text is still BEZ, which here happens to equal
                /// nameof(NummerDesZusatzentgeltes).
                /// </summary>
                public const string BEZ = "NummerDesZusatzentgeltes";
                public const Int32 POS = 13;

                protected NummerDesZusatzentgeltes()
                {
                }
            }

            public abstract class ZerelevanterOPSCodeohneSonderzeichen
            {
                /// <summary>
                /// The heading contains both spaces and a hyphen. The class name drops all of them,
                /// so headings cannot be rebuilt from class names by a simple rule; each BEZ has to
                /// be kept as written.
                /// </summary>
                public const string BEZ = "Ze-relevanter OPS-Code ohne Sonderzeichen";
                public const Int32 POS = 14;

                protected ZerelevanterOPSCodeohneSonderzeichen()
                {
                }
            }

            public abstract class EntgeltGesamtbetrag
            {
                public const string BEZ = "Entgelt-Gesamtbetrag";
                public const Int32 POS = 15;

                protected EntgeltGesamtbetrag()
                {
                }
            }

            public abstract class EntgeltRechnungsnummer
            {
                public const string BEZ = "Entgelt-Rechnungsnummer";
                public const Int32 POS = 16;

                protected EntgeltRechnungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Erfb_grp has table POS 64 and only five columns: the shared four at 0 to 3 and
        /// "getroffene Bedingungen" at 4. A row array for it needs length 5.
        /// </summary>
        public abstract class Erfb_grp
        {
            public const string TABLENAME = "Erfb_grp";
            public const Int32 POS = 64;

            protected Erfb_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            /// <summary>
            /// The class name starts with a lowercase letter, unlike most column classes. C# allows
            /// this, and because identifiers are case-sensitive a reference must be written exactly
            /// as DtColumns.Erfb_grp.getroffeneBedingungen.POS.
            /// </summary>
            public abstract class getroffeneBedingungen
            {
                public const string BEZ = "getroffene Bedingungen";
                public const Int32 POS = 4;

                protected getroffeneBedingungen()
                {
                }
            }
        }

        /// <summary>
        /// Fab has table POS 2 and thirteen columns, 0 to 12. Its column class FAB differs from the
        /// table name only in letter case. A nested type may not share its enclosing type's exact
        /// name, so Fab.FAB compiles only because C# names are case-sensitive.
        /// </summary>
        public abstract class Fab
        {
            public const string TABLENAME = "Fab";
            public const Int32 POS = 2;

            protected Fab()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class StandortnummerBehandlungsort
            {
                public const string BEZ = "Standortnummer-Behandlungsort";
                public const Int32 POS = 4;

                protected StandortnummerBehandlungsort()
                {
                }
            }

            public abstract class FAB
            {
                /// <summary>
                /// "FAB" is a prefix of "FAB-Aufnahmedatum", "FAB-Entlassungsdatum",
                /// "FAB-Bezeichnung" and "FAB-Index" at 6, 7, 9 and 10. A starts-with test on "FAB"
                /// selects five columns.
                /// </summary>
                public const string BEZ = "FAB";
                public const Int32 POS = 5;

                protected FAB()
                {
                }
            }

            public abstract class FABAufnahmedatum
            {
                /// <summary>
                /// "FAB-Aufnahmedatum" at 6 and "FAB-Entlassungsdatum" at 7 are adjacent. Fall
                /// holds separate "Aufnahmedatum" and "Entlassungsdatum" headings at 12 and 18,
                /// which are different strings in a different table.
                /// </summary>
                public const string BEZ = "FAB-Aufnahmedatum";
                public const Int32 POS = 6;

                protected FABAufnahmedatum()
                {
                }
            }

            public abstract class FABEntlassungsdatum
            {
                public const string BEZ = "FAB-Entlassungsdatum";
                public const Int32 POS = 7;

                protected FABEntlassungsdatum()
                {
                }
            }

            public abstract class KennungIntensivbett
            {
                public const string BEZ = "Kennung-Intensivbett";
                public const Int32 POS = 8;

                protected KennungIntensivbett()
                {
                }
            }

            public abstract class FABBezeichnung
            {
                public const string BEZ = "FAB-Bezeichnung";
                public const Int32 POS = 9;

                protected FABBezeichnung()
                {
                }
            }

            public abstract class FABIndex
            {
                /// <summary>
                /// "FAB-Index" at 10 is not the same text as Fab_grp's "FAB-GRP-Index" at 7, so
                /// neither the heading nor the position carries over between the two tables.
                /// </summary>
                public const string BEZ = "FAB-Index";
                public const Int32 POS = 10;

                protected FABIndex()
                {
                }
            }

            public abstract class Fachabteilungsnummer
            {
                /// <summary>
                /// Fachabteilungsnummer is at 11 here and at 15 in both Icd and Ops, so its
                /// position depends on which table the row belongs to.
                /// </summary>
                public const string BEZ = "Fachabteilungsnummer";
                public const Int32 POS = 11;

                protected Fachabteilungsnummer()
                {
                }
            }

            public abstract class TypFachabteilung
            {
                public const string BEZ = "Typ-Fachabteilung";
                public const Int32 POS = 12;

                protected TypFachabteilung()
                {
                }
            }
        }

        /// <summary>
        /// Fab_grp has table POS 63 and eight columns, 0 to 7. After position 3 its headings differ
        /// from those in Fab; for example, "FAB-GRP-Index" at 7 is not the same text as Fab's
        /// "FAB-Index" at 10.
        /// </summary>
        public abstract class Fab_grp
        {
            public const string TABLENAME = "Fab_grp";
            public const Int32 POS = 63;

            protected Fab_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class Fachabteilungsschlüssel
            {
                public const string BEZ = "Fachabteilungsschlüssel";
                public const Int32 POS = 4;

                protected Fachabteilungsschlüssel()
                {
                }
            }

            public abstract class Fachabteilunggruppierungsrelevant
            {
                /// <summary>
                /// "Fachabteilung gruppierungsrelevant" at 5 and "Fachabteilung gültig" at 6 use
                /// spaces, unlike Fab's hyphenated headings. The same pattern appears in Icd_grp,
                /// with "Diagnose gruppierungsrelevant" and "Diagnose gültig" also at 5 and 6.
                /// </summary>
                public const string BEZ = "Fachabteilung gruppierungsrelevant";
                public const Int32 POS = 5;

                protected Fachabteilunggruppierungsrelevant()
                {
                }
            }

            public abstract class Fachabteilunggültig
            {
                public const string BEZ = "Fachabteilung gültig";
                public const Int32 POS = 6;

                protected Fachabteilunggültig()
                {
                }
            }

            public abstract class FABGRPIndex
            {
                public const string BEZ = "FAB-GRP-Index";
                public const Int32 POS = 7;

                protected FABGRPIndex()
                {
                }
            }
        }

        /// <summary>
        /// Fall has table POS 0, the same value as Fall_grp. It has 46 columns at 0 to 45, running
        /// from the shared four through to ArbeitsunfaehigAb, so an array sized from the last
        /// column needs 45 plus one slots.
        /// </summary>
        public abstract class Fall
        {
            public const string TABLENAME = "Fall";
            /// <summary>
            /// 0 is also Fall_grp.POS. A switch on table POS that names both constants in case
            /// labels does not compile, because case labels must be distinct constant values.
            /// </summary>
            public const Int32 POS = 0;

            protected Fall()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class VersichertenID
            {
                public const string BEZ = "Versicherten-ID";
                /// <summary>
                /// "Versicherten-ID" at 4 and the "§64b" heading at 5 come before
                /// "IK-der-Krankenkasse". This is why that column sits at 6 here but at 4 in Ent.
                /// </summary>
                public const Int32 POS = 4;

                protected VersichertenID()
                {
                }
            }

            public abstract class VertragskennzeichenPar64bModellvorhaben
            {
                /// <summary>
                /// Contains the section sign. As with Abr's "§" headings, an ordinal comparison
                /// succeeds only when the source text was decoded to the same characters stored
                /// here.
                /// </summary>
                public const string BEZ = "Vertragskennzeichen-§64b-Modellvorhaben";
                public const Int32 POS = 5;

                protected VertragskennzeichenPar64bModellvorhaben()
                {
                }
            }

            public abstract class IKderKrankenkasse
            {
                public const string BEZ = "IK-der-Krankenkasse";
                public const Int32 POS = 6;

                protected IKderKrankenkasse()
                {
                }
            }

            public abstract class Geburtsjahr
            {
                /// <summary>
                /// "Geburtsjahr" at 7 and "Geburtsmonat" at 8 are adjacent and share the start
                /// "Geburts". Fall_gen carries a separate "Geburtsdatum" at 15, which is a third
                /// distinct heading.
                /// </summary>
                public const string BEZ = "Geburtsjahr";
                public const Int32 POS = 7;

                protected Geburtsjahr()
                {
                }
            }

            public abstract class Geburtsmonat
            {
                public const string BEZ = "Geburtsmonat";
                public const Int32 POS = 8;

                protected Geburtsmonat()
                {
                }
            }

            public abstract class Geschlecht
            {
                public const string BEZ = "Geschlecht";
                public const Int32 POS = 9;

                protected Geschlecht()
                {
                }
            }

            public abstract class PLZ
            {
                public const string BEZ = "PLZ";
                public const Int32 POS = 10;

                protected PLZ()
                {
                }
            }

            public abstract class Wohnort
            {
                public const string BEZ = "Wohnort";
                public const Int32 POS = 11;

                protected Wohnort()
                {
                }
            }

            public abstract class Aufnahmedatum
            {
                public const string BEZ = "Aufnahmedatum";
                public const Int32 POS = 12;

                protected Aufnahmedatum()
                {
                }
            }

            public abstract class Aufnahmeanlass
            {
                /// <summary>
                /// "Aufnahmeanlass" at 13 and "Aufnahmegrund" at 14 recur in Fall_grp only inside
                /// longer headings, "Gruppierungsflag Aufnahmeanlass" at 23 and "Gruppierungsflag
                /// Aufnahmegrund" at 24. A contains test on these words therefore spans two tables'
                /// headings.
                /// </summary>
                public const string BEZ = "Aufnahmeanlass";
                public const Int32 POS = 13;

                protected Aufnahmeanlass()
                {
                }
            }

            public abstract class Aufnahmegrund
            {
                public const string BEZ = "Aufnahmegrund";
                public const Int32 POS = 14;

                protected Aufnahmegrund()
                {
                }
            }

            public abstract class Fallzusammenführung
            {
                public const string BEZ = "Fallzusammenführung";
                public const Int32 POS = 15;

                protected Fallzusammenführung()
                {
                }
            }

            public abstract class Fallzusammenführungsgrund
            {
                public const string BEZ = "Fallzusammenführungsgrund";
                public const Int32 POS = 16;

                protected Fallzusammenführungsgrund()
                {
                }
            }

            public abstract class Aufnahmegewicht
            {
                /// <summary>
                /// "Aufnahmegewicht" at 17 also appears within Fall_grp's "Gruppierungsflags
                /// Aufnahmegewicht" at 12. That heading is written with "flags" rather than "flag",
                /// unlike its neighbours there.
                /// </summary>
                public const string BEZ = "Aufnahmegewicht";
                public const Int32 POS = 17;

                protected Aufnahmegewicht()
                {
                }
            }

            public abstract class Entlassungsdatum
            {
                public const string BEZ = "Entlassungsdatum";
                public const Int32 POS = 18;

                protected Entlassungsdatum()
                {
                }
            }

            public abstract class Entlassungsgrund
            {
                public const string BEZ = "Entlassungsgrund";
                public const Int32 POS = 19;

                protected Entlassungsgrund()
                {
                }
            }

            public abstract class AlterinTagenamAufnahmetag
            {
                public const string BEZ = "Alter-in-Tagen-am-Aufnahmetag";
                public const Int32 POS = 20;

                protected AlterinTagenamAufnahmetag()
                {
                }
            }

            public abstract class AlterinJahrenamAufnahmetag
            {
                public const string BEZ = "Alter-in-Jahren-am-Aufnahmetag";
                public const Int32 POS = 21;

                protected AlterinJahrenamAufnahmetag()
                {
                }
            }

            public abstract class Beurlaubungstage
            {
                /// <summary>
                /// This heading ends with a space after "Beurlaubungstage". An ordinal comparison
                /// succeeds only against text that keeps that space, and a header trimmed before
                /// comparison will not equal it. "Beurlaubungstage-PSY" at 32 shares the same
                /// leading word.
                /// </summary>
                public const string BEZ = "Beurlaubungstage ";
                public const Int32 POS = 22;

                protected Beurlaubungstage()
                {
                }
            }

            public abstract class Patientennummer
            {
                public const string BEZ = "Patientennummer";
                public const Int32 POS = 23;

                protected Patientennummer()
                {
                }
            }

            public abstract class InterkurrenteDialysen
            {
                public const string BEZ = "Interkurrente-Dialysen";
                public const Int32 POS = 24;

                protected InterkurrenteDialysen()
                {
                }
            }

            public abstract class Beatmungsstunden
            {
                /// <summary>
                /// Ops declares Beatmungsstunden with the same heading at 8 instead of 25, so
                /// reading it from an Ops row needs Ops.Beatmungsstunden.POS.
                /// </summary>
                public const string BEZ = "Beatmungsstunden";
                public const Int32 POS = 25;

                protected Beatmungsstunden()
                {
                }
            }

            public abstract class Behandlungsbeginnvorstationär
            {
                /// <summary>
                /// Positions 26 to 29 hold "Behandlungsbeginn-vorstationär",
                /// "Behandlungstage-vorstationär", "Behandlungsende-nachstationär" and
                /// "Behandlungstage-nachstationär". The two "Behandlungstage-" headings differ only
                /// in the word after the hyphen.
                /// </summary>
                public const string BEZ = "Behandlungsbeginn-vorstationär";
                public const Int32 POS = 26;

                protected Behandlungsbeginnvorstationär()
                {
                }
            }

            public abstract class Behandlungstagevorstationär
            {
                public const string BEZ = "Behandlungstage-vorstationär";
                public const Int32 POS = 27;

                protected Behandlungstagevorstationär()
                {
                }
            }

            public abstract class Behandlungsendenachstationär
            {
                public const string BEZ = "Behandlungsende-nachstationär";
                public const Int32 POS = 28;

                protected Behandlungsendenachstationär()
                {
                }
            }

            public abstract class Behandlungstagenachstationär
            {
                public const string BEZ = "Behandlungstage-nachstationär";
                public const Int32 POS = 29;

                protected Behandlungstagenachstationär()
                {
                }
            }

            public abstract class IKVerlegungsKH
            {
                /// <summary>
                /// "IK-Verlegungs-KH" at 30 and "IK-Aufnahme-KH" at 41 both begin with "IK-", as
                /// does "IK-der-Krankenkasse" at 6. Counting IK at 0, four Fall headings start with
                /// "IK".
                /// </summary>
                public const string BEZ = "IK-Verlegungs-KH";
                public const Int32 POS = 30;

                protected IKVerlegungsKH()
                {
                }
            }

            public abstract class BelegungstageinanderemEntgeltbereich
            {
                public const string BEZ = "Belegungstage-in-anderem-Entgeltbereich";
                public const Int32 POS = 31;

                protected BelegungstageinanderemEntgeltbereich()
                {
                }
            }

            public abstract class BeurlaubungstagePSY
            {
                public const string BEZ = "Beurlaubungstage-PSY";
                public const Int32 POS = 32;

                protected BeurlaubungstagePSY()
                {
                }
            }

            public abstract class KennzeichenModellvorhaben
            {
                public const string BEZ = "Kennzeichen Modellvorhaben";
                public const Int32 POS = 33;

                protected KennzeichenModellvorhaben()
                {
                }
            }

            public abstract class Aufnahmeuhrzeit
            {
                public const string BEZ = "Aufnahmeuhrzeit";
                public const Int32 POS = 34;

                protected Aufnahmeuhrzeit()
                {
                }
            }

            public abstract class Entlassungsuhrzeit
            {
                public const string BEZ = "Entlassungsuhrzeit";
                public const Int32 POS = 35;

                protected Entlassungsuhrzeit()
                {
                }
            }

            public abstract class VerweildauerIntensiv
            {
                /// <summary>
                /// "Verweildauer Intensiv" at 36 uses a space, while "Verweildauer-in-Tagen" at 37
                /// uses hyphens. The separator cannot be inferred from neighbouring headings.
                /// </summary>
                public const string BEZ = "Verweildauer Intensiv";
                public const Int32 POS = 36;

                protected VerweildauerIntensiv()
                {
                }
            }

            public abstract class VerweildauerinTagen
            {
                /// <summary>
                /// Hyphenated here, whereas Fall_grp declares a class with the same name whose
                /// heading is "Verweildauer in Tagen", at 42. The class names match but the heading
                /// text does not.
                /// </summary>
                public const string BEZ = "Verweildauer-in-Tagen";
                public const Int32 POS = 37;

                protected VerweildauerinTagen()
                {
                }
            }

            public abstract class Krankenhausstandortnummer
            {
                public const string BEZ = "Krankenhausstandortnummer";
                public const Int32 POS = 38;

                protected Krankenhausstandortnummer()
                {
                }
            }

            public abstract class Bearbeiter
            {
                /// <summary>
                /// Bearbeiter at 39 and Zeitpunkt at 40 form a pair. It appears again in
                /// Pruefaktion and Rechnung at 10 and 11 and in Pruefentgelt at 18 and 19.
                /// Prueffehler has Bearbeiter at 24 with no Zeitpunkt column.
                /// </summary>
                public const string BEZ = "Bearbeiter";
                public const Int32 POS = 39;

                protected Bearbeiter()
                {
                }
            }

            public abstract class Zeitpunkt
            {
                public const string BEZ = "Zeitpunkt";
                public const Int32 POS = 40;

                protected Zeitpunkt()
                {
                }
            }

            public abstract class IKAufnahmeKH
            {
                public const string BEZ = "IK-Aufnahme-KH";
                public const Int32 POS = 41;

                protected IKAufnahmeKH()
                {
                }
            }

            public abstract class AnzahlDialysen
            {
                public const string BEZ = "Anzahl-Dialysen";
                public const Int32 POS = 42;

                protected AnzahlDialysen()
                {
                }
            }

            public abstract class Entbindungstag1
            {
                /// <summary>
                /// Entbindungstag1 at 43 and Entbindungstag2 at 44 are two separate columns, and
                /// their headings differ only in the final digit, so a starts-with test on
                /// "Entbindungstag" returns both.
                /// </summary>
                public const string BEZ = "Entbindungstag1";
                public const Int32 POS = 43;

                protected Entbindungstag1()
                {
                }
            }

            public abstract class Entbindungstag2
            {
                public const string BEZ = "Entbindungstag2";
                public const Int32 POS = 44;

                protected Entbindungstag2()
                {
                }
            }

            public abstract class ArbeitsunfaehigAb
            {
                /// <summary>
                /// Last Fall column, at 45. Any column appended after it takes POS 46.
                /// </summary>
                public const string BEZ = "ArbeitsunfaehigAb";
                public const Int32 POS = 45;

                protected ArbeitsunfaehigAb()
                {
                }
            }
        }

        /// <summary>
        /// Fall_gen has table POS 1 and twenty-four columns, 0 to 23. After the shared four, some
        /// names overlap with other tables. ICDVersion is at 5 here, as in Icd, while OPSVersion is
        /// at 6 here and at 4 in Ops.
        /// </summary>
        public abstract class Fall_gen
        {
            public const string TABLENAME = "Fall_gen";
            public const Int32 POS = 1;

            protected Fall_gen()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                /// <summary>
                /// "Entgeltbereich" at 2 is a prefix of "Entgeltbereich2" at 9, so only exact
                /// equality tells them apart.
                /// </summary>
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class VersionderFormatbeschreibungGRP
            {
                public const string BEZ = "Version der Formatbeschreibung GRP";
                public const Int32 POS = 4;

                protected VersionderFormatbeschreibungGRP()
                {
                }
            }

            public abstract class ICDVersion
            {
                public const string BEZ = "ICD-Version";
                public const Int32 POS = 5;

                protected ICDVersion()
                {
                }
            }

            public abstract class OPSVersion
            {
                public const string BEZ = "OPS-Version";
                public const Int32 POS = 6;

                protected OPSVersion()
                {
                }
            }

            public abstract class ToBnachMDK
            {
                /// <summary>
                /// "ToB-nach-MDK" is at 7 and "ToB-vor-MDK" at 23. The pair is not adjacent and the
                /// "vor" heading comes later, so ordering columns by POS does not place them
                /// together.
                /// </summary>
                public const string BEZ = "ToB-nach-MDK";
                public const Int32 POS = 7;

                protected ToBnachMDK()
                {
                }
            }

            public abstract class Fachabteilungstyp
            {
                public const string BEZ = "Fachabteilungstyp";
                public const Int32 POS = 8;

                protected Fachabteilungstyp()
                {
                }
            }

            public abstract class Entgeltbereich2
            {
                public const string BEZ = "Entgeltbereich2";
                public const Int32 POS = 9;

                protected Entgeltbereich2()
                {
                }
            }

            public abstract class Verlegefall
            {
                public const string BEZ = "Verlegefall";
                public const Int32 POS = 10;

                protected Verlegefall()
                {
                }
            }

            public abstract class Grouperversion
            {
                /// <summary>
                /// "Grouperversion" at 11 is the start of Fall_grp's "Grouperversion als Ergebnis"
                /// at 22. The two are in different tables, at different positions and with
                /// different text.
                /// </summary>
                public const string BEZ = "Grouperversion";
                public const Int32 POS = 11;

                protected Grouperversion()
                {
                }
            }

            public abstract class Basisfallwert
            {
                /// <summary>
                /// "Basisfallwert" at 12 is a prefix of "Basisfallwert PEPP" at 13. Fall_grp's
                /// "BasisfallwertDrg", "BasisfallwertPepp" and "BasisfallwertPflege" at 60 to 62
                /// are written without spaces and equal neither of these.
                /// </summary>
                public const string BEZ = "Basisfallwert";
                public const Int32 POS = 12;

                protected Basisfallwert()
                {
                }
            }

            public abstract class BasisfallwertPEPP
            {
                public const string BEZ = "Basisfallwert PEPP";
                public const Int32 POS = 13;

                protected BasisfallwertPEPP()
                {
                }
            }

            public abstract class entlassendeFachabteilung
            {
                /// <summary>
                /// Another class name that starts with a lowercase letter. References must keep the
                /// lowercase e, as in DtColumns.Fall_gen.entlassendeFachabteilung.POS.
                /// </summary>
                public const string BEZ = "entlassende Fachabteilung";
                public const Int32 POS = 14;

                protected entlassendeFachabteilung()
                {
                }
            }

            public abstract class Geburtsdatum
            {
                public const string BEZ = "Geburtsdatum";
                public const Int32 POS = 15;

                protected Geburtsdatum()
                {
                }
            }

            public abstract class Freitext
            {
                public const string BEZ = "Freitext";
                public const Int32 POS = 16;

                protected Freitext()
                {
                }
            }

            public abstract class Vorname
            {
                /// <summary>
                /// "Vorname" at 17 and "Nachname" at 18 are adjacent, directly after "Freitext" at
                /// 16.
                /// </summary>
                public const string BEZ = "Vorname";
                public const Int32 POS = 17;

                protected Vorname()
                {
                }
            }

            public abstract class Nachname
            {
                public const string BEZ = "Nachname";
                public const Int32 POS = 18;

                protected Nachname()
                {
                }
            }

            public abstract class Abrechnungsart
            {
                public const string BEZ = "Abrechnungsart";
                public const Int32 POS = 19;

                protected Abrechnungsart()
                {
                }
            }

            public abstract class ProzentualerZuAbschlag
            {
                /// <summary>
                /// "Prozentualer ZuAbschlag" at 20 is not the same text as Fall_grp's "Prozentualer
                /// Zu- und Abschlag auf den Basisfallwert" at 64, even though both begin with
                /// "Prozentualer Zu".
                /// </summary>
                public const string BEZ = "Prozentualer ZuAbschlag";
                public const Int32 POS = 20;

                protected ProzentualerZuAbschlag()
                {
                }
            }

            public abstract class KHinternesKennzeichenDuplikat
            {
                /// <summary>
                /// "KH-internes-Kennzeichen Duplikat" at 21 extends the shared heading at 3 with a
                /// space and one word. A starts-with test for the heading at 3 would also select
                /// this column.
                /// </summary>
                public const string BEZ = "KH-internes-Kennzeichen Duplikat";
                public const Int32 POS = 21;

                protected KHinternesKennzeichenDuplikat()
                {
                }
            }

            public abstract class BasisentgeltwertPflege
            {
                /// <summary>
                /// "Basisentgeltwert Pflege" at 22 differs from Fall_grp's "BasisfallwertPflege" at
                /// 62 in both wording and spacing. A lookup written for one does not find the
                /// other.
                /// </summary>
                public const string BEZ = "Basisentgeltwert Pflege";
                public const Int32 POS = 22;

                protected BasisentgeltwertPflege()
                {
                }
            }

            public abstract class ToBvorMDK
            {
                public const string BEZ = "ToB-vor-MDK";
                public const Int32 POS = 23;

                protected ToBvorMDK()
                {
                }
            }
        }

        /// <summary>
        /// Fall_grp has table POS 0, shared with Fall, and is the widest table here, with
        /// sixty-seven columns at 0 to 66. Beyond the shared four, most headings are
        /// space-separated phrases rather than hyphenated ones, and the seventeen headings at 25 to
        /// 41 all begin with "Ergebnis der Funktion".
        /// </summary>
        public abstract class Fall_grp
        {
            public const string TABLENAME = "Fall_grp";
            public const Int32 POS = 0;

            protected Fall_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class MDCHauptdiagnosegruppe
            {
                public const string BEZ = "MDC Hauptdiagnosegruppe";
                /// <summary>
                /// "MDC Hauptdiagnosegruppe" at 4, "DRG" at 5 and "PCCL" at 6 are the first columns
                /// after the shared four. "DRG" is a substring of Icd_grp's "Alternative-DRG" and
                /// "Effektives-KGW-ADRG", so contains matching over several tables is ambiguous.
                /// </summary>
                public const Int32 POS = 4;

                protected MDCHauptdiagnosegruppe()
                {
                }
            }

            public abstract class DRG
            {
                public const string BEZ = "DRG";
                public const Int32 POS = 5;

                protected DRG()
                {
                }
            }

            public abstract class PCCL
            {
                public const string BEZ = "PCCL";
                public const Int32 POS = 6;

                protected PCCL()
                {
                }
            }

            public abstract class GruppierungsflagAlter
            {
                /// <summary>
                /// "Gruppierungsflag Alter" at 7 is a prefix of "Gruppierungsflag Alter in Jahren"
                /// at 52 and "Gruppierungsflag Alter in Tagen" at 53. A starts-with test on it
                /// returns three columns.
                /// </summary>
                public const string BEZ = "Gruppierungsflag Alter";
                public const Int32 POS = 7;

                protected GruppierungsflagAlter()
                {
                }
            }

            public abstract class GruppierungsflagGeschlecht
            {
                public const string BEZ = "Gruppierungsflag Geschlecht";
                public const Int32 POS = 8;

                protected GruppierungsflagGeschlecht()
                {
                }
            }

            public abstract class GruppierungsflagVerweildauer
            {
                public const string BEZ = "Gruppierungsflag Verweildauer";
                public const Int32 POS = 9;

                protected GruppierungsflagVerweildauer()
                {
                }
            }

            public abstract class GruppierungsflagTagesfall
            {
                public const string BEZ = "Gruppierungsflag Tagesfall";
                public const Int32 POS = 10;

                protected GruppierungsflagTagesfall()
                {
                }
            }

            public abstract class GruppierungsflagEntlassungsgrund
            {
                /// <summary>
                /// "Gruppierungsflag Entlassungsgrund" at 11 and "Gruppierungsflag 3 Stelle
                /// Entlassungsgrund" at 65 end with the same word. An ends-with test on
                /// "Entlassungsgrund" returns both.
                /// </summary>
                public const string BEZ = "Gruppierungsflag Entlassungsgrund";
                public const Int32 POS = 11;

                protected GruppierungsflagEntlassungsgrund()
                {
                }
            }

            public abstract class GruppierungsflagsAufnahmegewicht
            {
                /// <summary>
                /// Written "Gruppierungsflags" with an s, unlike the other flag headings. A prefix
                /// filter on "Gruppierungsflag " with a trailing space misses it, while one without
                /// the space also collects it.
                /// </summary>
                public const string BEZ = "Gruppierungsflags Aufnahmegewicht";
                public const Int32 POS = 12;

                protected GruppierungsflagsAufnahmegewicht()
                {
                }
            }

            public abstract class GruppierungsflagkünstlicheBeatmung
            {
                public const string BEZ = "Gruppierungsflag künstliche Beatmung";
                public const Int32 POS = 13;

                protected GruppierungsflagkünstlicheBeatmung()
                {
                }
            }

            public abstract class GruppierungsflagpsychiatrischeZwangseinweisung
            {
                public const string BEZ = "Gruppierungsflag psychiatrische Zwangseinweisung";
                /// <summary>
                /// The flag headings at 7 to 15 form a contiguous run of nine. Others such as
                /// "Gruppierungsflag Aufnahmeanlass" at 23 and "Gruppierungsflag Tage ohne
                /// Berechnung" at 51 sit outside it, so a loop over 7 to 15 does not cover every
                /// flag heading.
                /// </summary>
                public const Int32 POS = 14;

                protected GruppierungsflagpsychiatrischeZwangseinweisung()
                {
                }
            }

            public abstract class GruppierungsflagHautpdiagnose
            {
                public const string BEZ = "Gruppierungsflag Hautpdiagnose";
                public const Int32 POS = 15;

                protected GruppierungsflagHautpdiagnose()
                {
                }
            }

            public abstract class Gruppierungsstatus
            {
                public const string BEZ = "Gruppierungsstatus";
                public const Int32 POS = 16;

                protected Gruppierungsstatus()
                {
                }
            }

            public abstract class mittelereVerweildauer
            {
                public const string BEZ = "mittelere Verweildauer";
                public const Int32 POS = 17;

                protected mittelereVerweildauer()
                {
                }
            }

            public abstract class untereGrenzverweildauer
            {
                /// <summary>
                /// "untere Grenzverweildauer" at 18 ends with "Grenzverweildauer", the heading at
                /// 19, so an ends-with or contains test on that word hits both. The class name also
                /// starts in lowercase, like mittelereVerweildauer at 17.
                /// </summary>
                public const string BEZ = "untere Grenzverweildauer";
                public const Int32 POS = 18;

                protected untereGrenzverweildauer()
                {
                }
            }

            public abstract class Grenzverweildauer
            {
                public const string BEZ = "Grenzverweildauer";
                public const Int32 POS = 19;

                protected Grenzverweildauer()
                {
                }
            }

            public abstract class AusnahmederWiederaufnahme
            {
                public const string BEZ = "Ausnahme der Wiederaufnahme";
                public const Int32 POS = 20;

                protected AusnahmederWiederaufnahme()
                {
                }
            }

            public abstract class PARTITION
            {
                /// <summary>
                /// PARTITION is written fully in uppercase in both class name and heading, as is
                /// BERECHNUNGSTAGE at 45. An ordinal comparison requires that case.
                /// </summary>
                public const string BEZ = "PARTITION";
                public const Int32 POS = 21;

                protected PARTITION()
                {
                }
            }

            public abstract class GrouperversionalsErgebnis
            {
                public const string BEZ = "Grouperversion als Ergebnis";
                public const Int32 POS = 22;

                protected GrouperversionalsErgebnis()
                {
                }
            }

            public abstract class GruppierungsflagAufnahmeanlass
            {
                public const string BEZ = "Gruppierungsflag Aufnahmeanlass";
                public const Int32 POS = 23;

                protected GruppierungsflagAufnahmeanlass()
                {
                }
            }

            public abstract class GruppierungsflagAufnahmegrund
            {
                public const string BEZ = "Gruppierungsflag Aufnahmegrund";
                public const Int32 POS = 24;

                protected GruppierungsflagAufnahmegrund()
                {
                }
            }

            public abstract class ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen
            {
                /// <summary>
                /// Positions 25 to 41 form a contiguous run of seventeen headings that begin with
                /// "Ergebnis der Funktion". A loop from this POS to ErgebnisderFunktionSAPS1105.POS
                /// covers them all, but only while nothing is inserted into the run.
                /// </summary>
                public const string BEZ = "Ergebnis der Funktion mehrere schwere Probleme bei Neugeborenen";
                public const Int32 POS = 25;

                protected ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen()
                {
                }
            }

            public abstract class ErgebnisderFunktionbestimmteOrProzeduren
            {
                /// <summary>
                /// The heading has a space before the hyphen in "Or -Prozeduren" and writes "Or" in
                /// mixed case, while its neighbours use "OR-Prozeduren". Ordinal comparisons are
                /// case- and space-sensitive, so BEZ must be matched exactly.
                /// </summary>
                public const string BEZ = "Ergebnis der Funktion bestimmte Or -Prozeduren";
                public const Int32 POS = 26;

                protected ErgebnisderFunktionbestimmteOrProzeduren()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplexeORProzeduren
            {
                public const string BEZ = "Ergebnis der Funktion komplexe OR-Prozeduren";
                public const Int32 POS = 27;

                protected ErgebnisderFunktionkomplexeORProzeduren()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplizierendeProzeduren
            {
                public const string BEZ = "Ergebnis der Funktion komplizierende Prozeduren";
                public const Int32 POS = 28;

                protected ErgebnisderFunktionkomplizierendeProzeduren()
                {
                }
            }

            public abstract class ErgebnisderFunktionDialyse
            {
                public const string BEZ = "Ergebnis der Funktion Dialyse";
                public const Int32 POS = 29;

                protected ErgebnisderFunktionDialyse()
                {
                }
            }

            public abstract class ErgebnisderFunktionEingriffeanmehrerenLokalisationen
            {
                public const string BEZ = "Ergebnis der Funktion Eingriffe an mehreren Lokalisationen";
                public const Int32 POS = 30;

                protected ErgebnisderFunktionEingriffeanmehrerenLokalisationen()
                {
                }
            }

            public abstract class ErgebnisderFunktionmehrzeitigekomplexeORProzeduren
            {
                public const string BEZ = "Ergebnis der Funktion mehrzeitige komplexe OR-Prozeduren";
                public const Int32 POS = 31;

                protected ErgebnisderFunktionmehrzeitigekomplexeORProzeduren()
                {
                }
            }

            public abstract class ErgebnisderFunktionvierzeitigebestimmteORProzeduren
            {
                public const string BEZ = "Ergebnis der Funktion vierzeitige bestimmte OR-Prozeduren";
                public const Int32 POS = 32;

                protected ErgebnisderFunktionvierzeitigebestimmteORProzeduren()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC
            {
                /// <summary>
                /// The class name and heading both contain the uppercase umlaut Ä. An ordinal
                /// comparison needs that exact character, and "PRAE" or a decomposed form does not
                /// match.
                /// </summary>
                public const string BEZ = "Ergebnis der Funktion komplizierende Prozeduren PRÄ MDC";
                public const Int32 POS = 33;

                protected ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplexeVakuumbehandlung
            {
                public const string BEZ = "Ergebnis der Funktion komplexe Vakuumbehandlung";
                public const Int32 POS = 34;

                protected ErgebnisderFunktionkomplexeVakuumbehandlung()
                {
                }
            }

            public abstract class ErgebnisderFunktionMultiviszeraleingriff
            {
                public const string BEZ = "Ergebnis der Funktion Multiviszeraleingriff";
                public const Int32 POS = 35;

                protected ErgebnisderFunktionMultiviszeraleingriff()
                {
                }
            }

            public abstract class ErgebnisderFunktionPolytrauma
            {
                public const string BEZ = "Ergebnis der Funktion Polytrauma";
                public const Int32 POS = 36;

                protected ErgebnisderFunktionPolytrauma()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplizierendeKonstellationenII
            {
                public const string BEZ = "Ergebnis der Funktion komplizierende Konstellationen II";
                public const Int32 POS = 37;

                protected ErgebnisderFunktionkomplizierendeKonstellationenII()
                {
                }
            }

            public abstract class ErgebnisderFunktionkomplizierendeKonstellationenMDC
            {
                public const string BEZ = "Ergebnis der Funktion komplizierende Konstellationen MDC";
                public const Int32 POS = 38;

                protected ErgebnisderFunktionkomplizierendeKonstellationenMDC()
                {
                }
            }

            public abstract class ErgebnisderFunktionschweresProblembeiNeugeborenen
            {
                public const string BEZ = "Ergebnis der Funktion schweres Problem bei Neugeborenen";
                public const Int32 POS = 39;

                protected ErgebnisderFunktionschweresProblembeiNeugeborenen()
                {
                }
            }

            public abstract class ErgebnisderFunktionSAPS553
            {
                /// <summary>
                /// "Ergebnis der Funktion SAPS553" at 40 and "Ergebnis der Funktion SAPS1105" at 41
                /// differ only in their trailing digits and close the run that starts at 25.
                /// </summary>
                public const string BEZ = "Ergebnis der Funktion SAPS553";
                public const Int32 POS = 40;

                protected ErgebnisderFunktionSAPS553()
                {
                }
            }

            public abstract class ErgebnisderFunktionSAPS1105
            {
                public const string BEZ = "Ergebnis der Funktion SAPS1105";
                public const Int32 POS = 41;

                protected ErgebnisderFunktionSAPS1105()
                {
                }
            }

            public abstract class VerweildauerinTagen
            {
                public const string BEZ = "Verweildauer in Tagen";
                public const Int32 POS = 42;

                protected VerweildauerinTagen()
                {
                }
            }

            public abstract class Verlegungsfallpauschale
            {
                /// <summary>
                /// "Verlegungsfallpauschale" at 43 and "Fallnummer Zusammen" at 44 follow
                /// "Verweildauer in Tagen" at 42, after the run of function results ends at 41.
                /// </summary>
                public const string BEZ = "Verlegungsfallpauschale";
                public const Int32 POS = 43;

                protected Verlegungsfallpauschale()
                {
                }
            }

            public abstract class FallnummerZusammen
            {
                public const string BEZ = "Fallnummer Zusammen";
                public const Int32 POS = 44;

                protected FallnummerZusammen()
                {
                }
            }

            public abstract class BERECHNUNGSTAGE
            {
                public const string BEZ = "BERECHNUNGSTAGE";
                public const Int32 POS = 45;

                protected BERECHNUNGSTAGE()
                {
                }
            }

            public abstract class Kostengewicht
            {
                /// <summary>
                /// Kostengewicht at 46 is followed by KGW_EFF, KostengewichtAbschlag,
                /// KostengewichtZuschalg and KostengewichtAbschlagVerlegung at 47 to 50. Together
                /// with the two Pflege headings at 58 and 59, six headings in this table start with
                /// "Kostengewicht", and KGW_EFF between them does not.
                /// </summary>
                public const string BEZ = "Kostengewicht";
                public const Int32 POS = 46;

                protected Kostengewicht()
                {
                }
            }

            public abstract class KGW_EFF
            {
                public const string BEZ = "KGW_EFF";
                public const Int32 POS = 47;

                protected KGW_EFF()
                {
                }
            }

            public abstract class KostengewichtAbschlag
            {
                public const string BEZ = "KostengewichtAbschlag";
                public const Int32 POS = 48;

                protected KostengewichtAbschlag()
                {
                }
            }

            public abstract class KostengewichtZuschalg
            {
                public const string BEZ = "KostengewichtZuschalg";
                public const Int32 POS = 49;

                protected KostengewichtZuschalg()
                {
                }
            }

            public abstract class KostengewichtAbschlagVerlegung
            {
                /// <summary>
                /// "KostengewichtAbschlag" at 48 is a prefix of "KostengewichtAbschlagVerlegung" at
                /// 50. A starts-with test on the shorter one returns both.
                /// </summary>
                public const string BEZ = "KostengewichtAbschlagVerlegung";
                public const Int32 POS = 50;

                protected KostengewichtAbschlagVerlegung()
                {
                }
            }

            public abstract class GruppierungsflagTageohneBerechnung
            {
                public const string BEZ = "Gruppierungsflag Tage ohne Berechnung";
                public const Int32 POS = 51;

                protected GruppierungsflagTageohneBerechnung()
                {
                }
            }

            public abstract class GruppierungsflagAlterinJahren
            {
                public const string BEZ = "Gruppierungsflag Alter in Jahren";
                public const Int32 POS = 52;

                protected GruppierungsflagAlterinJahren()
                {
                }
            }

            public abstract class GruppierungsflagAlterinTagen
            {
                public const string BEZ = "Gruppierungsflag Alter in Tagen";
                public const Int32 POS = 53;

                protected GruppierungsflagAlterinTagen()
                {
                }
            }

            public abstract class AbrechnungVerweildauerInTagen
            {
                /// <summary>
                /// "AbrechnungVerweildauerInTagen" at 54 has no spaces, unlike "Verweildauer in
                /// Tagen" at 42, and the two are distinct headings.
                /// </summary>
                public const string BEZ = "AbrechnungVerweildauerInTagen";
                public const Int32 POS = 54;

                protected AbrechnungVerweildauerInTagen()
                {
                }
            }

            public abstract class AnzahlTageAbschlag
            {
                /// <summary>
                /// AnzahlTageAbschlag at 55, AnzahlTageZuschlag at 56 and
                /// AnzahlTageAbschlagVerlegung at 57 follow the same order as the Kostengewicht
                /// Abschlag, Zuschlag and AbschlagVerlegung columns at 48 to 50, each seven
                /// positions later. For example, 49 plus 7 gives 56.
                /// </summary>
                public const string BEZ = "AnzahlTageAbschlag";
                public const Int32 POS = 55;

                protected AnzahlTageAbschlag()
                {
                }
            }

            public abstract class AnzahlTageZuschlag
            {
                public const string BEZ = "AnzahlTageZuschlag";
                public const Int32 POS = 56;

                protected AnzahlTageZuschlag()
                {
                }
            }

            public abstract class AnzahlTageAbschlagVerlegung
            {
                public const string BEZ = "AnzahlTageAbschlagVerlegung";
                public const Int32 POS = 57;

                protected AnzahlTageAbschlagVerlegung()
                {
                }
            }

            public abstract class KostengewichtPflegeProTag
            {
                /// <summary>
                /// "KostengewichtPflegeProTag" at 58 and
                /// "KostengewichtPflegeSummeAnzahlBerechnungstage" at 59 share the start
                /// "KostengewichtPflege". Only exact matching separates them.
                /// </summary>
                public const string BEZ = "KostengewichtPflegeProTag";
                public const Int32 POS = 58;

                protected KostengewichtPflegeProTag()
                {
                }
            }

            public abstract class KostengewichtPflegeSummeAnzahlBerechnungstage
            {
                public const string BEZ = "KostengewichtPflegeSummeAnzahlBerechnungstage";
                public const Int32 POS = 59;

                protected KostengewichtPflegeSummeAnzahlBerechnungstage()
                {
                }
            }

            public abstract class BasisfallwertDrg
            {
                /// <summary>
                /// "BasisfallwertDrg", "BasisfallwertPepp" and "BasisfallwertPflege" fill 60 to 62
                /// in that order. None of them equals Fall_gen's "Basisfallwert" or "Basisfallwert
                /// PEPP".
                /// </summary>
                public const string BEZ = "BasisfallwertDrg";
                public const Int32 POS = 60;

                protected BasisfallwertDrg()
                {
                }
            }

            public abstract class BasisfallwertPepp
            {
                public const string BEZ = "BasisfallwertPepp";
                public const Int32 POS = 61;

                protected BasisfallwertPepp()
                {
                }
            }

            public abstract class BasisfallwertPflege
            {
                public const string BEZ = "BasisfallwertPflege";
                public const Int32 POS = 62;

                protected BasisfallwertPflege()
                {
                }
            }

            public abstract class TageohneBerechnungvorKürzungdurchdenMD
            {
                /// <summary>
                /// "Tage ohne Berechnung vor Kürzung durch den MD" at 63 contains "Tage ohne
                /// Berechnung", which also appears in "Gruppierungsflag Tage ohne Berechnung" at
                /// 51. A contains test on that phrase hits both.
                /// </summary>
                public const string BEZ = "Tage ohne Berechnung vor Kürzung durch den MD";
                public const Int32 POS = 63;

                protected TageohneBerechnungvorKürzungdurchdenMD()
                {
                }
            }

            public abstract class ProzentualerZuundAbschlagaufdenBasisfallwert
            {
                /// <summary>
                /// Written with "Zu- und" and spaces. It does not equal Fall_gen's "Prozentualer
                /// ZuAbschlag", so the two columns cannot be matched by heading.
                /// </summary>
                public const string BEZ = "Prozentualer Zu- und Abschlag auf den Basisfallwert";
                public const Int32 POS = 64;

                protected ProzentualerZuundAbschlagaufdenBasisfallwert()
                {
                }
            }

            public abstract class Gruppierungsflag3StelleEntlassungsgrund
            {
                public const string BEZ = "Gruppierungsflag 3 Stelle Entlassungsgrund";
                public const Int32 POS = 65;

                protected Gruppierungsflag3StelleEntlassungsgrund()
                {
                }
            }

            public abstract class IndexnummernDerHauptdiagnosen
            {
                /// <summary>
                /// Last Fall_grp column: 66 plus one gives sixty-seven cells per row, and any
                /// column appended after it takes POS 67.
                /// </summary>
                public const string BEZ = "IndexnummernDerHauptdiagnosen";
                public const Int32 POS = 66;

                protected IndexnummernDerHauptdiagnosen()
                {
                }
            }
        }

        /// <summary>
        /// Icd has table POS 3 and sixteen columns, 0 to 15. Several of its headings recur in
        /// Icd_grp at other positions; for example, "ICD-Kode" is at 6 here and at 4 there.
        /// </summary>
        public abstract class Icd
        {
            public const string TABLENAME = "Icd";
            public const Int32 POS = 3;

            protected Icd()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class Diagnoseart
            {
                public const string BEZ = "Diagnoseart";
                public const Int32 POS = 4;

                protected Diagnoseart()
                {
                }
            }

            public abstract class ICDVersion
            {
                /// <summary>
                /// "ICD-Version" is at 5 here and also at 5 in Fall_gen. Apart from the shared
                /// four, it is the only heading in Icd whose position matches another table's.
                /// </summary>
                public const string BEZ = "ICD-Version";
                public const Int32 POS = 5;

                protected ICDVersion()
                {
                }
            }

            public abstract class ICDKode
            {
                /// <summary>
                /// Icd_grp uses the same heading at 4. A position read from Icd must not be applied
                /// to an Icd_grp row, because it would land on "Diagnose gültig" at 6 there.
                /// </summary>
                public const string BEZ = "ICD-Kode";
                public const Int32 POS = 6;

                protected ICDKode()
                {
                }
            }

            public abstract class Lokalisation
            {
                /// <summary>
                /// "Lokalisation" is at 7 here and at 6 in Ops. "SLokalisation" at 11 ends with the
                /// same text, so an ends-with test returns both columns in this table.
                /// </summary>
                public const string BEZ = "Lokalisation";
                public const Int32 POS = 7;

                protected Lokalisation()
                {
                }
            }

            public abstract class ICDSicherheit
            {
                /// <summary>
                /// "ICD-Sicherheit" at 8 and "Sekundär-Sicherheit" at 12 both end in "Sicherheit".
                /// An ends-with test on that word returns two columns.
                /// </summary>
                public const string BEZ = "ICD-Sicherheit";
                public const Int32 POS = 8;

                protected ICDSicherheit()
                {
                }
            }

            public abstract class ICDAktiv
            {
                public const string BEZ = "ICD-Aktiv";
                public const Int32 POS = 9;

                protected ICDAktiv()
                {
                }
            }

            public abstract class SekundaerKode
            {
                /// <summary>
                /// "Sekundaer-Kode" spells the umlaut as "ae", while "Sekundär-Sicherheit" at 12
                /// uses "ä". The two forms are different strings, so each BEZ must be matched as
                /// written.
                /// </summary>
                public const string BEZ = "Sekundaer-Kode";
                public const Int32 POS = 10;

                protected SekundaerKode()
                {
                }
            }

            public abstract class SLokalisation
            {
                public const string BEZ = "SLokalisation";
                public const Int32 POS = 11;

                protected SLokalisation()
                {
                }
            }

            public abstract class SekundärSicherheit
            {
                public const string BEZ = "Sekundär-Sicherheit";
                public const Int32 POS = 12;

                protected SekundärSicherheit()
                {
                }
            }

            public abstract class ICDBezeichnung
            {
                public const string BEZ = "ICD-Bezeichnung";
                public const Int32 POS = 13;

                protected ICDBezeichnung()
                {
                }
            }

            public abstract class ICDIndex
            {
                /// <summary>
                /// "ICD-Index" at 14 differs from Icd_grp's "ICD-GRP-Index" at 10, so neither the
                /// text nor the position carries over.
                /// </summary>
                public const string BEZ = "ICD-Index";
                public const Int32 POS = 14;

                protected ICDIndex()
                {
                }
            }

            public abstract class Fachabteilungsnummer
            {
                /// <summary>
                /// Placed at 15 here, the same as in Ops and different from 11 in Fab. Code reading
                /// it must still use the class of the table the row came from.
                /// </summary>
                public const string BEZ = "Fachabteilungsnummer";
                public const Int32 POS = 15;

                protected Fachabteilungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Icd_grp has table POS 60, the lowest in the group 60 to 65, and thirteen columns, 0 to
        /// 12. Its headings from 5 to 9 use spaces, and those at 10 to 12 use hyphens again.
        /// </summary>
        public abstract class Icd_grp
        {
            public const string TABLENAME = "Icd_grp";
            public const Int32 POS = 60;

            protected Icd_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class ICDKode
            {
                public const string BEZ = "ICD-Kode";
                public const Int32 POS = 4;

                protected ICDKode()
                {
                }
            }

            public abstract class Diagnosegruppierungsrelevant
            {
                public const string BEZ = "Diagnose gruppierungsrelevant";
                public const Int32 POS = 5;

                protected Diagnosegruppierungsrelevant()
                {
                }
            }

            public abstract class Diagnosegültig
            {
                public const string BEZ = "Diagnose gültig";
                public const Int32 POS = 6;

                protected Diagnosegültig()
                {
                }
            }

            public abstract class CCLderDiagnose
            {
                /// <summary>
                /// "CCL der Diagnose" at 7 is a prefix of "CCL der Diagnose nach Ausschluss" at 8.
                /// A starts-with test on the shorter heading returns both.
                /// </summary>
                public const string BEZ = "CCL der Diagnose";
                public const Int32 POS = 7;

                protected CCLderDiagnose()
                {
                }
            }

            public abstract class CCLderDiagnosenachAusschluss
            {
                public const string BEZ = "CCL der Diagnose nach Ausschluss";
                public const Int32 POS = 8;

                protected CCLderDiagnosenachAusschluss()
                {
                }
            }

            public abstract class Morbirelevant
            {
                /// <summary>
                /// "Morbi relevant" at 9 is two words separated by a space, while the class name
                /// joins them. BEZ, not the class name, is the text to compare.
                /// </summary>
                public const string BEZ = "Morbi relevant";
                public const Int32 POS = 9;

                protected Morbirelevant()
                {
                }
            }

            public abstract class ICDGRPIndex
            {
                public const string BEZ = "ICD-GRP-Index";
                public const Int32 POS = 10;

                protected ICDGRPIndex()
                {
                }
            }

            public abstract class AlternativeDRG
            {
                /// <summary>
                /// "Alternative-DRG" at 11 and "Effektives-KGW-ADRG" at 12 both contain "DRG", and
                /// the second also contains "ADRG". A contains test on "DRG" returns both.
                /// </summary>
                public const string BEZ = "Alternative-DRG";
                public const Int32 POS = 11;

                protected AlternativeDRG()
                {
                }
            }

            public abstract class EffektivesKGWADRG
            {
                public const string BEZ = "Effektives-KGW-ADRG";
                public const Int32 POS = 12;

                protected EffektivesKGWADRG()
                {
                }
            }
        }

        /// <summary>
        /// Info has no table POS and does not use the shared four headings. After IK at 0 it has
        /// nine more headings, through 9, giving ten columns in all.
        /// </summary>
        public abstract class Info
        {
            public const string TABLENAME = "Info";

            protected Info()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class Datenerhebung
            {
                public const string BEZ = "Datenerhebung";
                public const Int32 POS = 1;

                protected Datenerhebung()
                {
                }
            }

            public abstract class DatumderErstellung
            {
                public const string BEZ = "Datum-der-Erstellung";
                public const Int32 POS = 2;

                protected DatumderErstellung()
                {
                }
            }

            public abstract class EMailAdresse
            {
                /// <summary>
                /// "E-Mail-Adresse" at 3 is a prefix of "E-Mail-Adresse2" at 9. Only exact equality
                /// tells them apart.
                /// </summary>
                public const string BEZ = "E-Mail-Adresse";
                public const Int32 POS = 3;

                protected EMailAdresse()
                {
                }
            }

            public abstract class DRGGrouper
            {
                public const string BEZ = "DRG-Grouper";
                public const Int32 POS = 4;

                protected DRGGrouper()
                {
                }
            }

            public abstract class Kostendatenvon
            {
                public const string BEZ = "Kostendaten-von";
                /// <summary>
                /// "Kostendaten-von" at 5 and "Kostendaten-bis" at 6 differ only after the hyphen
                /// and sit next to each other.
                /// </summary>
                public const Int32 POS = 5;

                protected Kostendatenvon()
                {
                }
            }

            public abstract class Kostendatenbis
            {
                public const string BEZ = "Kostendaten-bis";
                public const Int32 POS = 6;

                protected Kostendatenbis()
                {
                }
            }

            public abstract class Softwarelösung
            {
                public const string BEZ = "Softwarelösung";
                public const Int32 POS = 7;

                protected Softwarelösung()
                {
                }
            }

            public abstract class Versionskennung
            {
                public const string BEZ = "Versionskennung";
                /// <summary>
                /// "Versionskennung" at 8 and "Softwarelösung" at 7 are single-word headings, while
                /// the neighbouring headings use hyphens.
                /// </summary>
                public const Int32 POS = 8;

                protected Versionskennung()
                {
                }
            }

            public abstract class EMailAdresse2
            {
                public const string BEZ = "E-Mail-Adresse2";
                public const Int32 POS = 9;

                protected EMailAdresse2()
                {
                }
            }
        }

        /// <summary>
        /// Kmodul has no table POS and five columns, 0 to 4. "Kostenstellengruppe" and
        /// "Kostenartengruppe" are at 1 and 2 here and at 4 and 5 in Kosten, three places later,
        /// because Kosten places three of the shared headings after IK first.
        /// </summary>
        public abstract class Kmodul
        {
            public const string TABLENAME = "Kmodul";

            protected Kmodul()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class Kostenstellengruppe
            {
                public const string BEZ = "Kostenstellengruppe";
                public const Int32 POS = 1;

                protected Kostenstellengruppe()
                {
                }
            }

            public abstract class Kostenartengruppe
            {
                public const string BEZ = "Kostenartengruppe";
                public const Int32 POS = 2;

                protected Kostenartengruppe()
                {
                }
            }

            public abstract class Kalkulationsverfahren
            {
                public const string BEZ = "Kalkulationsverfahren";
                public const Int32 POS = 3;

                protected Kalkulationsverfahren()
                {
                }
            }

            public abstract class Leistungsart
            {
                public const string BEZ = "Leistungsart";
                public const Int32 POS = 4;

                protected Leistungsart()
                {
                }
            }
        }

        /// <summary>
        /// Kosten has no table POS but does declare the shared four at 0 to 3, followed by four
        /// more columns through 7, giving eight in all.
        /// </summary>
        public abstract class Kosten
        {
            public const string TABLENAME = "Kosten";

            protected Kosten()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }


            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            } 

            /// <summary>
            /// Positions 4 and 5 here and 1 and 2 in Kmodul hold the same two headings in the same
            /// order. A row from one table cannot be read with the other's positions, because the
            /// offset is 3.
            /// </summary>
            public abstract class Kostenstellengruppe
            {
                public const string BEZ = "Kostenstellengruppe";
                public const Int32 POS = 4;

                protected Kostenstellengruppe()
                {
                }
            }

            public abstract class Kostenartengruppe
            {
                public const string BEZ = "Kostenartengruppe";
                public const Int32 POS = 5;

                protected Kostenartengruppe()
                {
                }
            }

            public abstract class Kostenwert
            {
                public const string BEZ = "Kostenwert";
                public const Int32 POS = 6;

                protected Kostenwert()
                {
                }
            }

            public abstract class Pflegetag
            {
                public const string BEZ = "Pflegetag";
                public const Int32 POS = 7;

                protected Pflegetag()
                {
                }
            }
        }

        /// <summary>
        /// Krankenhaus has no table POS and thirteen columns, 0 to 12. After IK at 0 it has neither
        /// "Entlassender-Standort" nor "KH-internes-Kennzeichen", so code that relies on the shared
        /// four does not apply to it.
        /// </summary>
        public abstract class Krankenhaus
        {
            public const string TABLENAME = "Krankenhaus";

            protected Krankenhaus()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class KHName
            {
                public const string BEZ = "KH-Name";
                public const Int32 POS = 1;

                protected KHName()
                {
                }
            }

            public abstract class KHArt
            {
                public const string BEZ = "KH-Art";
                public const Int32 POS = 2;

                protected KHArt()
                {
                }
            }

            public abstract class KHTraeger
            {
                public const string BEZ = "KH-Traeger";
                public const Int32 POS = 3;

                protected KHTraeger()
                {
                }
            }

            public abstract class BettenDRG
            {
                /// <summary>
                /// "Betten-DRG" at 4 and "Intensivbetten-DRG" at 5 are matched by "Betten-PSY" and
                /// "Intensivbetten-PSY" at 7 and 8, three positions later. Under a case-insensitive
                /// contains test, "Betten-DRG" also matches "Intensivbetten-DRG".
                /// </summary>
                public const string BEZ = "Betten-DRG";
                public const Int32 POS = 4;

                protected BettenDRG()
                {
                }
            }

            public abstract class IntensivbettenDRG
            {
                public const string BEZ = "Intensivbetten-DRG";
                public const Int32 POS = 5;

                protected IntensivbettenDRG()
                {
                }
            }

            public abstract class TeilstationäreBehandlungsplätze
            {
                public const string BEZ = "Teilstationäre-Behandlungsplätze";
                /// <summary>
                /// "Teilstationäre-Behandlungsplätze" at 6 is a prefix of
                /// "Teilstationäre-Behandlungsplätze-PEPP" at 9. A starts-with test on the shorter
                /// heading returns both.
                /// </summary>
                public const Int32 POS = 6;

                protected TeilstationäreBehandlungsplätze()
                {
                }
            }

            public abstract class BettenPSY
            {
                public const string BEZ = "Betten-PSY";
                public const Int32 POS = 7;

                protected BettenPSY()
                {
                }
            }

            public abstract class IntensivbettenPSY
            {
                public const string BEZ = "Intensivbetten-PSY";
                public const Int32 POS = 8;

                protected IntensivbettenPSY()
                {
                }
            }

            public abstract class TeilstationäreBehandlungsplätzePEPP
            {
                public const string BEZ = "Teilstationäre-Behandlungsplätze-PEPP";
                public const Int32 POS = 9;

                protected TeilstationäreBehandlungsplätzePEPP()
                {
                }
            }

            public abstract class MerkmalZuAbschläge
            {
                /// <summary>
                /// "Merkmal-Zu-Abschläge" at 10 and "Merkmal-Besondere-Einrichtung" at 12 share the
                /// start "Merkmal-", with "Regionale-Versorgungsverpflichtung" between them at 11.
                /// </summary>
                public const string BEZ = "Merkmal-Zu-Abschläge";
                public const Int32 POS = 10;

                protected MerkmalZuAbschläge()
                {
                }
            }

            public abstract class RegionaleVersorgungsverpflichtung
            {
                public const string BEZ = "Regionale-Versorgungsverpflichtung";
                public const Int32 POS = 11;

                protected RegionaleVersorgungsverpflichtung()
                {
                }
            }

            public abstract class MerkmalBesondereEinrichtung
            {
                public const string BEZ = "Merkmal-Besondere-Einrichtung";
                public const Int32 POS = 12;

                protected MerkmalBesondereEinrichtung()
                {
                }
            }
        }

        /// <summary>
        /// Lg has table POS 65, the highest here, and ten columns, 0 to 9. After the shared four
        /// come two number and label pairs at 4 and 5 and at 6 and 7, then two more headings at 8
        /// and 9.
        /// </summary>
        public abstract class Lg
        {
            public const string TABLENAME = "Lg";
            public const Int32 POS = 65;

            protected Lg()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class Leistungsgruppennummer
            {
                /// <summary>
                /// "Leistungsgruppennummer" at 4 and "Leistungsgruppenbezeichnung" at 5 share the
                /// start "Leistungsgruppen" with "Leistungsgruppen-Systemjahr" and
                /// "Leistungsgruppen-Definition" at 8 and 9. A starts-with test returns four
                /// headings.
                /// </summary>
                public const string BEZ = "Leistungsgruppennummer";
                public const Int32 POS = 4;

                protected Leistungsgruppennummer()
                {
                }
            }

            public abstract class Leistungsgruppenbezeichnung
            {
                public const string BEZ = "Leistungsgruppenbezeichnung";
                public const Int32 POS = 5;

                protected Leistungsgruppenbezeichnung()
                {
                }
            }

            public abstract class Leistungsbereichnummer
            {
                /// <summary>
                /// "Leistungsbereichnummer" at 6 and "Leistungsbereichbezeichnung" at 7 follow the
                /// same number-then-label order as 4 and 5, two positions later. For example, the
                /// label for the pair starting at 6 is at 6 plus 1, which is 7.
                /// </summary>
                public const string BEZ = "Leistungsbereichnummer";
                public const Int32 POS = 6;

                protected Leistungsbereichnummer()
                {
                }
            }

            public abstract class Leistungsbereichbezeichnung
            {
                public const string BEZ = "Leistungsbereichbezeichnung";
                public const Int32 POS = 7;

                protected Leistungsbereichbezeichnung()
                {
                }
            }

            public abstract class LeistungsgruppenSystemjahr
            {
                public const string BEZ = "Leistungsgruppen-Systemjahr";
                public const Int32 POS = 8;

                protected LeistungsgruppenSystemjahr()
                {
                }
            }

            public abstract class LeistungsgruppenDefinition
            {
                public const string BEZ = "Leistungsgruppen-Definition";
                public const Int32 POS = 9;

                protected LeistungsgruppenDefinition()
                {
                }
            }
        }

        /// <summary>
        /// Ops has table POS 4 and sixteen columns, 0 to 15. Like Icd, it ends with an index
        /// heading at 14 and "Fachabteilungsnummer" at 15, but the positions before that are
        /// arranged differently.
        /// </summary>
        public abstract class Ops
        {
            public const string TABLENAME = "Ops";
            public const Int32 POS = 4;

            protected Ops()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class OPSVersion
            {
                public const string BEZ = "OPS-Version";
                /// <summary>
                /// "OPS-Version" is at 4 here and at 6 in Fall_gen. The heading is the same, but
                /// the position is not.
                /// </summary>
                public const Int32 POS = 4;

                protected OPSVersion()
                {
                }
            }

            public abstract class OPSKode
            {
                public const string BEZ = "OPS-Kode";
                /// <summary>
                /// "OPS-Kode" is at 5 here and at 4 in Ops_grp. Using this POS on an Ops_grp row
                /// would read "Gültigkeit pro OPS" instead.
                /// </summary>
                public const Int32 POS = 5;

                protected OPSKode()
                {
                }
            }

            public abstract class Lokalisation
            {
                public const string BEZ = "Lokalisation";
                /// <summary>
                /// "Lokalisation" is at 6 here and at 7 in Icd. The heading text is identical, so
                /// only the table class decides the position.
                /// </summary>
                public const Int32 POS = 6;

                protected Lokalisation()
                {
                }
            }

            public abstract class OPSDatum
            {
                public const string BEZ = "OPS-Datum";
                public const Int32 POS = 7;

                protected OPSDatum()
                {
                }
            }

            public abstract class Beatmungsstunden
            {
                public const string BEZ = "Beatmungsstunden";
                /// <summary>
                /// Placed at 8 here and at 25 in Fall. The heading is the same, but the two
                /// positions must not be mixed.
                /// </summary>
                public const Int32 POS = 8;

                protected Beatmungsstunden()
                {
                }
            }

            public abstract class Belegoperateur
            {
                /// <summary>
                /// "Belegoperateur", "Beleganästhesist" and "Beleghebamme" at 9 to 11 share the
                /// start "Beleg". A starts-with test on that text returns all three.
                /// </summary>
                public const string BEZ = "Belegoperateur";
                public const Int32 POS = 9;

                protected Belegoperateur()
                {
                }
            }

            public abstract class Beleganästhesist
            {
                public const string BEZ = "Beleganästhesist";
                public const Int32 POS = 10;

                protected Beleganästhesist()
                {
                }
            }

            public abstract class Beleghebamme
            {
                public const string BEZ = "Beleghebamme";
                public const Int32 POS = 11;

                protected Beleghebamme()
                {
                }
            }

            public abstract class OPSAktiv
            {
                /// <summary>
                /// "OPS-Aktiv" at 12 matches Icd's "ICD-Aktiv" at 9 in pattern but not in position,
                /// because the columns before them are arranged differently.
                /// </summary>
                public const string BEZ = "OPS-Aktiv";
                public const Int32 POS = 12;

                protected OPSAktiv()
                {
                }
            }

            public abstract class OPSBezeichnung
            {
                public const string BEZ = "OPS-Bezeichnung";
                public const Int32 POS = 13;

                protected OPSBezeichnung()
                {
                }
            }

            public abstract class OPSIndex
            {
                /// <summary>
                /// "OPS-Index" at 14 differs from Ops_grp's "OPS-GRP-Index" at 9 in both text and
                /// position.
                /// </summary>
                public const string BEZ = "OPS-Index";
                public const Int32 POS = 14;

                protected OPSIndex()
                {
                }
            }

            public abstract class Fachabteilungsnummer
            {
                public const string BEZ = "Fachabteilungsnummer";
                public const Int32 POS = 15;

                protected Fachabteilungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Ops_grp has table POS 61 and ten columns, 0 to 9. After "OPS-Kode" at 4, its headings
        /// use spaces rather than hyphens, except "OPS-GRP-Index" at 9.
        /// </summary>
        public abstract class Ops_grp
        {
            public const string TABLENAME = "Ops_grp";
            public const Int32 POS = 61;

            protected Ops_grp()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class OPSKode
            {
                public const string BEZ = "OPS-Kode";
                public const Int32 POS = 4;

                protected OPSKode()
                {
                }
            }

            public abstract class GültigkeitproOPS
            {
                /// <summary>
                /// "Gültigkeit pro OPS" at 5 and "Gültigkeit In Tagen Bei PEPP Mit Pseudo" at 8
                /// both begin with "Gültigkeit". The latter capitalises each word, which matters
                /// under an ordinal comparison.
                /// </summary>
                public const string BEZ = "Gültigkeit pro OPS";
                public const Int32 POS = 5;

                protected GültigkeitproOPS()
                {
                }
            }

            public abstract class TypderProzedur
            {
                public const string BEZ = "Typ der Prozedur";
                public const Int32 POS = 6;

                protected TypderProzedur()
                {
                }
            }

            public abstract class GruppierungsrelevanzproOPS
            {
                /// <summary>
                /// "Gruppierungsrelevanz pro OPS" at 7 ends with " pro OPS", like the heading at 5.
                /// An ends-with test on that suffix returns both.
                /// </summary>
                public const string BEZ = "Gruppierungsrelevanz pro OPS";
                public const Int32 POS = 7;

                protected GruppierungsrelevanzproOPS()
                {
                }
            }

            public abstract class GültigkeitInTagenBeiPEPPMitPseudo
            {
                public const string BEZ = "Gültigkeit In Tagen Bei PEPP Mit Pseudo";
                public const Int32 POS = 8;

                protected GültigkeitInTagenBeiPEPPMitPseudo()
                {
                }
            }

            public abstract class OPSGRPIndex
            {
                public const string BEZ = "OPS-GRP-Index";
                public const Int32 POS = 9;

                protected OPSGRPIndex()
                {
                }
            }
        }

        /// <summary>
        /// Pflege has no table POS. Unlike most tables, it puts "Standort" and "Fachabteilung" at 1
        /// and 2 instead of the shared "Entlassender-Standort" and "Entgeltbereich". It has twelve
        /// columns, 0 to 11.
        /// </summary>
        public abstract class Pflege
        {
            public const string TABLENAME = "Pflege";

            protected Pflege()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class Standort
            {
                /// <summary>
                /// "Standort" is not the same heading as "Entlassender-Standort". A lookup by BEZ
                /// finds no "Entlassender-Standort" column here, while code using POS 1 reads this
                /// column.
                /// </summary>
                public const string BEZ = "Standort";
                public const Int32 POS = 1;

                protected Standort()
                {
                }
            }

            public abstract class Fachabteilung
            {
                public const string BEZ = "Fachabteilung";
                public const Int32 POS = 2;

                protected Fachabteilung()
                {
                }
            }

            public abstract class PflegesensitiverBereich
            {
                public const string BEZ = "Pflegesensitiver-Bereich";
                public const Int32 POS = 3;

                protected PflegesensitiverBereich()
                {
                }
            }

            public abstract class Pflegefachpersonal
            {
                /// <summary>
                /// Positions 4 to 6 hold "Pflegefachpersonal", "Pflegehilfspersonal" and
                /// "Pflegepersonal Gesamt". Positions 7 to 9 repeat the three with a Bett suffix
                /// and no separators, so "Pflegefachpersonal" is a prefix of
                /// "PflegefachpersonalAmBett".
                /// </summary>
                public const string BEZ = "Pflegefachpersonal";
                public const Int32 POS = 4;

                protected Pflegefachpersonal()
                {
                }
            }

            public abstract class Pflegehilfspersonal
            {
                public const string BEZ = "Pflegehilfspersonal";
                public const Int32 POS = 5;

                protected Pflegehilfspersonal()
                {
                }
            }

            public abstract class PflegepersonalGesamt
            {
                public const string BEZ = "Pflegepersonal Gesamt";
                public const Int32 POS = 6;

                protected PflegepersonalGesamt()
                {
                }
            }

            public abstract class PflegefachpersonalAmBett
            {
                public const string BEZ = "PflegefachpersonalAmBett";
                public const Int32 POS = 7;

                protected PflegefachpersonalAmBett()
                {
                }
            }

            public abstract class PflegehilfspersonalAmBett
            {
                public const string BEZ = "PflegehilfspersonalAmBett";
                public const Int32 POS = 8;

                protected PflegehilfspersonalAmBett()
                {
                }
            }

            public abstract class PflegepersonalGesamtBett
            {
                /// <summary>
                /// "PflegepersonalGesamtBett" ends in "Bett" rather than "AmBett" as at 7 and 8,
                /// and has no space. "Pflegepersonal Gesamt" at 6 has one, so the two differ in
                /// more than the suffix.
                /// </summary>
                public const string BEZ = "PflegepersonalGesamtBett";
                public const Int32 POS = 9;

                protected PflegepersonalGesamtBett()
                {
                }
            }

            public abstract class AnzahlBettenFachabteilung
            {
                /// <summary>
                /// "Anzahl Betten Fachabteilung" at 10 and "Anzahl Intensivbetten Fachabteilung" at
                /// 11 differ only in the middle word and are the last two columns.
                /// </summary>
                public const string BEZ = "Anzahl Betten Fachabteilung";
                public const Int32 POS = 10;

                protected AnzahlBettenFachabteilung()
                {
                }
            }

            public abstract class AnzahlIntensivbettenFachabteilung
            {
                public const string BEZ = "Anzahl Intensivbetten Fachabteilung";
                public const Int32 POS = 11;

                protected AnzahlIntensivbettenFachabteilung()
                {
                }
            }
        }

        /// <summary>
        /// Pruefaktion has no table POS and thirteen columns, 0 to 12. After the shared four,
        /// several of its headings recur in Pruefentgelt and Prueffehler at different positions.
        /// </summary>
        public abstract class Pruefaktion
        {
            public const string TABLENAME = "Pruefaktion";

            protected Pruefaktion()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class Pruefdatum
            {
                /// <summary>
                /// "Pruefdatum" is at 4 here and at 5 in both Pruefentgelt and Prueffehler, where
                /// "Laufende-Nummer" takes position 4.
                /// </summary>
                public const string BEZ = "Pruefdatum";
                public const Int32 POS = 4;

                protected Pruefdatum()
                {
                }
            }

            public abstract class Fehlercode
            {
                /// <summary>
                /// "Fehlercode" is at 5 here and at 7 in Prueffehler, and "Aktion" is at 6 here and
                /// 13 there.
                /// </summary>
                public const string BEZ = "Fehlercode";
                public const Int32 POS = 5;

                protected Fehlercode()
                {
                }
            }

            public abstract class Aktion
            {
                public const string BEZ = "Aktion";
                public const Int32 POS = 6;

                protected Aktion()
                {
                }
            }

            public abstract class AblehnungsschreibenKH
            {
                /// <summary>
                /// "Ablehnungsschreiben-KH" at 7 and "Ablehnungsschreiben-MDK" at 8 differ only in
                /// the suffix. Prueffehler's shorter "Abl-Schl-KH" and "Abl-Schl-MDK" at 18 and 19
                /// are not equal to these.
                /// </summary>
                public const string BEZ = "Ablehnungsschreiben-KH";
                public const Int32 POS = 7;

                protected AblehnungsschreibenKH()
                {
                }
            }

            public abstract class AblehnungsschreibenMDK
            {
                public const string BEZ = "Ablehnungsschreiben-MDK";
                public const Int32 POS = 8;

                protected AblehnungsschreibenMDK()
                {
                }
            }

            public abstract class EntgeltsummePruefmodul
            {
                public const string BEZ = "Entgeltsumme-Pruefmodul";
                public const Int32 POS = 9;

                protected EntgeltsummePruefmodul()
                {
                }
            }

            public abstract class Bearbeiter
            {
                public const string BEZ = "Bearbeiter";
                public const Int32 POS = 10;

                protected Bearbeiter()
                {
                }
            }

            public abstract class Zeitpunkt
            {
                public const string BEZ = "Zeitpunkt";
                public const Int32 POS = 11;

                protected Zeitpunkt()
                {
                }
            }

            public abstract class Rechnungsnummer
            {
                public const string BEZ = "Rechnungsnummer";
                /// <summary>
                /// "Rechnungsnummer" is the last column here, at 12. It is also last in
                /// Pruefentgelt, at 20, and sits at 5 in Rechnung.
                /// </summary>
                public const Int32 POS = 12;

                protected Rechnungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Pruefentgelt has no table POS and twenty-one columns, 0 to 20. Each heading in the run
        /// at 7 to 11 has a "Pruefmodul" counterpart at 12 to 16, five positions later; for
        /// example, Anzahl at 10 pairs with "Anzahl-Pruefmodul" at 15.
        /// </summary>
        public abstract class Pruefentgelt
        {
            public const string TABLENAME = "Pruefentgelt";

            protected Pruefentgelt()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class LaufendeNummer
            {
                public const string BEZ = "Laufende-Nummer";
                /// <summary>
                /// "Laufende-Nummer" is at 4 in Pruefentgelt, Prueffehler and Rechnung. Within
                /// those three tables the position agrees.
                /// </summary>
                public const Int32 POS = 4;

                protected LaufendeNummer()
                {
                }
            }

            public abstract class Pruefdatum
            {
                public const string BEZ = "Pruefdatum";
                public const Int32 POS = 5;

                protected Pruefdatum()
                {
                }
            }

            public abstract class Entgelt
            {
                public const string BEZ = "Entgelt";
                /// <summary>
                /// "Entgelt" at 6 is a prefix of "Entgeltbetrag" at 11 and
                /// "Entgeltbetrag-Pruefmodul" at 16. A starts-with test on it returns three
                /// columns.
                /// </summary>
                public const Int32 POS = 6;

                protected Entgelt()
                {
                }
            }

            public abstract class Abrechnungvon
            {
                /// <summary>
                /// Hyphenated here, while Ent's class of the same name has "Abrechnung von" with a
                /// space, so the two headings are not equal strings.
                /// </summary>
                public const string BEZ = "Abrechnung-von";
                public const Int32 POS = 7;

                protected Abrechnungvon()
                {
                }
            }

            public abstract class Abrechnungbis
            {
                public const string BEZ = "Abrechnung-bis";
                public const Int32 POS = 8;

                protected Abrechnungbis()
                {
                }
            }

            public abstract class TageohneBerechnung
            {
                /// <summary>
                /// "Tage-ohne-Berechnung" at 9 is a prefix of "Tage-ohne-Berechnung-Pruefmodul" at
                /// 14, and Ent's "Tage-ohne-Berechnung-Behandlung" starts the same way.
                /// </summary>
                public const string BEZ = "Tage-ohne-Berechnung";
                public const Int32 POS = 9;

                protected TageohneBerechnung()
                {
                }
            }

            public abstract class Anzahl
            {
                /// <summary>
                /// "Anzahl" at 10 is a prefix of "Anzahl-Pruefmodul" at 15. Only an exact
                /// comparison selects the one intended.
                /// </summary>
                public const string BEZ = "Anzahl";
                public const Int32 POS = 10;

                protected Anzahl()
                {
                }
            }

            public abstract class Entgeltbetrag
            {
                public const string BEZ = "Entgeltbetrag";
                public const Int32 POS = 11;

                protected Entgeltbetrag()
                {
                }
            }

            public abstract class VonPruefmodul
            {
                public const string BEZ = "Von-Pruefmodul";
                /// <summary>
                /// "Von-Pruefmodul" at 12 and "Bis-Pruefmodul" at 13 correspond to "Abrechnung-von"
                /// and "Abrechnung-bis" at 7 and 8, but their headings start with a capital and
                /// drop the "Abrechnung-" part.
                /// </summary>
                public const Int32 POS = 12;

                protected VonPruefmodul()
                {
                }
            }

            public abstract class BisPruefmodul
            {
                public const string BEZ = "Bis-Pruefmodul";
                public const Int32 POS = 13;

                protected BisPruefmodul()
                {
                }
            }

            public abstract class TageohneBerechnungPruefmodul
            {
                public const string BEZ = "Tage-ohne-Berechnung-Pruefmodul";
                public const Int32 POS = 14;

                protected TageohneBerechnungPruefmodul()
                {
                }
            }

            public abstract class AnzahlPruefmodul
            {
                public const string BEZ = "Anzahl-Pruefmodul";
                public const Int32 POS = 15;

                protected AnzahlPruefmodul()
                {
                }
            }

            public abstract class EntgeltbetragPruefmodul
            {
                public const string BEZ = "Entgeltbetrag-Pruefmodul";
                public const Int32 POS = 16;

                protected EntgeltbetragPruefmodul()
                {
                }
            }

            public abstract class DatumWundheilung
            {
                public const string BEZ = "Datum-Wundheilung";
                public const Int32 POS = 17;

                protected DatumWundheilung()
                {
                }
            }

            public abstract class Bearbeiter
            {
                public const string BEZ = "Bearbeiter";
                /// <summary>
                /// "Bearbeiter" at 18, "Zeitpunkt" at 19 and "Rechnungsnummer" at 20 close the
                /// table in the same order as Pruefaktion's 10 to 12, eight positions later.
                /// </summary>
                public const Int32 POS = 18;

                protected Bearbeiter()
                {
                }
            }

            public abstract class Zeitpunkt
            {
                public const string BEZ = "Zeitpunkt";
                public const Int32 POS = 19;

                protected Zeitpunkt()
                {
                }
            }

            public abstract class Rechnungsnummer
            {
                public const string BEZ = "Rechnungsnummer";
                public const Int32 POS = 20;

                protected Rechnungsnummer()
                {
                }
            }
        }

        /// <summary>
        /// Prueffehler has no table POS and twenty-eight columns, 0 to 27, the most among the
        /// tables without one.
        /// </summary>
        public abstract class Prueffehler
        {
            public const string TABLENAME = "Prueffehler";

            protected Prueffehler()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class LaufendeNummer
            {
                public const string BEZ = "Laufende-Nummer";
                public const Int32 POS = 4;

                protected LaufendeNummer()
                {
                }
            }

            public abstract class Pruefdatum
            {
                public const string BEZ = "Pruefdatum";
                public const Int32 POS = 5;

                protected Pruefdatum()
                {
                }
            }

            public abstract class LaufendeNummerEntgelt
            {
                /// <summary>
                /// "Laufende-Nummer-Entgelt" at 6 begins with "Laufende-Nummer", the heading at 4.
                /// A starts-with test on the shorter one returns both.
                /// </summary>
                public const string BEZ = "Laufende-Nummer-Entgelt";
                public const Int32 POS = 6;

                protected LaufendeNummerEntgelt()
                {
                }
            }

            public abstract class Fehlercode
            {
                public const string BEZ = "Fehlercode";
                public const Int32 POS = 7;

                protected Fehlercode()
                {
                }
            }

            public abstract class Entgelt1
            {
                /// <summary>
                /// Entgelt1 and Betrag1 at 8 and 9 are followed by Entgelt2 and Betrag2 at 10 and
                /// 11, alternating rather than grouped. The pair for index n sits at 8 + 2 × (n −
                /// 1) and the next cell, so n = 2 gives 10 and 11.
                /// </summary>
                public const string BEZ = "Entgelt1";
                public const Int32 POS = 8;

                protected Entgelt1()
                {
                }
            }

            public abstract class Betrag1
            {
                public const string BEZ = "Betrag1";
                public const Int32 POS = 9;

                protected Betrag1()
                {
                }
            }

            public abstract class Entgelt2
            {
                public const string BEZ = "Entgelt2";
                public const Int32 POS = 10;

                protected Entgelt2()
                {
                }
            }

            public abstract class Betrag2
            {
                public const string BEZ = "Betrag2";
                public const Int32 POS = 11;

                protected Betrag2()
                {
                }
            }

            public abstract class Fehlertext
            {
                public const string BEZ = "Fehlertext";
                public const Int32 POS = 12;

                protected Fehlertext()
                {
                }
            }

            public abstract class Aktion
            {
                public const string BEZ = "Aktion";
                public const Int32 POS = 13;

                protected Aktion()
                {
                }
            }

            public abstract class Zugelassen
            {
                public const string BEZ = "Zugelassen";
                /// <summary>
                /// "Zugelassen" at 14 is contained in "Nicht-Zugelassen" at 15 with the same case.
                /// A contains or ends-with test returns both, and only exact equality separates
                /// them.
                /// </summary>
                public const Int32 POS = 14;

                protected Zugelassen()
                {
                }
            }

            public abstract class NichtZugelassen
            {
                public const string BEZ = "Nicht-Zugelassen";
                public const Int32 POS = 15;

                protected NichtZugelassen()
                {
                }
            }

            public abstract class Berechnet
            {
                public const string BEZ = "Berechnet";
                /// <summary>
                /// "Berechnet" at 16 also ends "Anzahl-Berechnet" at 21. An ends-with test on it
                /// returns two columns.
                /// </summary>
                public const Int32 POS = 16;

                protected Berechnet()
                {
                }
            }

            public abstract class KorrekturBetrag
            {
                public const string BEZ = "Korrektur-Betrag";
                public const Int32 POS = 17;

                protected KorrekturBetrag()
                {
                }
            }

            public abstract class AblSchlKH
            {
                public const string BEZ = "Abl-Schl-KH";
                /// <summary>
                /// "Abl-Schl-KH" at 18 and "Abl-Schl-MDK" at 19 differ only in the suffix, and
                /// neither equals Pruefaktion's "Ablehnungsschreiben-KH" or
                /// "Ablehnungsschreiben-MDK".
                /// </summary>
                public const Int32 POS = 18;

                protected AblSchlKH()
                {
                }
            }

            public abstract class AblSchlMDK
            {
                public const string BEZ = "Abl-Schl-MDK";
                public const Int32 POS = 19;

                protected AblSchlMDK()
                {
                }
            }

            public abstract class Pruefnummer
            {
                public const string BEZ = "Pruefnummer";
                public const Int32 POS = 20;

                protected Pruefnummer()
                {
                }
            }

            public abstract class AnzahlBerechnet
            {
                public const string BEZ = "Anzahl-Berechnet";
                public const Int32 POS = 21;

                protected AnzahlBerechnet()
                {
                }
            }

            public abstract class Anzahlzulaessig
            {
                public const string BEZ = "Anzahl-zulaessig";
                /// <summary>
                /// "Anzahl-zulaessig" spells the umlaut as "ae" and begins the second word in
                /// lowercase, unlike "Anzahl-Berechnet" at 21. Both details matter under an ordinal
                /// comparison.
                /// </summary>
                public const Int32 POS = 22;

                protected Anzahlzulaessig()
                {
                }
            }

            public abstract class Entgeltneu
            {
                public const string BEZ = "Entgelt-neu";
                /// <summary>
                /// "Entgelt-neu" at 23 begins with "Entgelt", as do "Entgelt1" at 8 and "Entgelt2"
                /// at 10. A starts-with test on "Entgelt" returns three columns.
                /// </summary>
                public const Int32 POS = 23;

                protected Entgeltneu()
                {
                }
            }

            public abstract class Bearbeiter
            {
                public const string BEZ = "Bearbeiter";
                public const Int32 POS = 24;

                protected Bearbeiter()
                {
                }
            }

            public abstract class LaufendeRechnungsnummer
            {
                public const string BEZ = "Laufende-Rechnungsnummer";
                /// <summary>
                /// "Laufende-Rechnungsnummer" at 25 ends with "Rechnungsnummer", which is the last
                /// heading of Pruefaktion and Pruefentgelt. Prueffehler itself has no column with
                /// that exact heading.
                /// </summary>
                public const Int32 POS = 25;

                protected LaufendeRechnungsnummer()
                {
                }
            }

            public abstract class DokumentKodierRichtlinie
            {
                public const string BEZ = "Dokument-Kodier-Richtlinie";
                /// <summary>
                /// "Dokument-Kodier-Richtlinie" at 26 and "Dokument-Seite" at 27 are the last two
                /// columns; 27 plus one gives twenty-eight cells per row.
                /// </summary>
                public const Int32 POS = 26;

                protected DokumentKodierRichtlinie()
                {
                }
            }

            public abstract class DokumentSeite
            {
                public const string BEZ = "Dokument-Seite";
                public const Int32 POS = 27;

                protected DokumentSeite()
                {
                }
            }
        }

        /// <summary>
        /// Rechnung has no table POS and twelve columns, 0 to 11. After the shared four and
        /// "Laufende-Nummer" at 4 come five headings starting with "Rechnungs" at 5 to 9.
        /// </summary>
        public abstract class Rechnung
        {
            public const string TABLENAME = "Rechnung";

            protected Rechnung()
            {
            }

            public abstract class IK
            {
                public const string BEZ = "IK";
                public const Int32 POS = 0;

                protected IK()
                {
                }
            }

            public abstract class EntlassenderStandort
            {
                public const string BEZ = "Entlassender-Standort";
                public const Int32 POS = 1;

                protected EntlassenderStandort()
                {
                }
            }

            public abstract class Entgeltbereich
            {
                public const string BEZ = "Entgeltbereich";
                public const Int32 POS = 2;

                protected Entgeltbereich()
                {
                }
            }

            public abstract class KHinternesKennzeichen
            {
                public const string BEZ = "KH-internes-Kennzeichen";
                public const Int32 POS = 3;

                protected KHinternesKennzeichen()
                {
                }
            }

            public abstract class LaufendeNummer
            {
                public const string BEZ = "Laufende-Nummer";
                public const Int32 POS = 4;

                protected LaufendeNummer()
                {
                }
            }

            public abstract class Rechnungsnummer
            {
                public const string BEZ = "Rechnungsnummer";
                /// <summary>
                /// At 5 here; Pruefaktion and Pruefentgelt put the same heading last, at 12 and 20.
                /// A starts-with test on "Rechnungs" within this table returns the five columns at
                /// 5 to 9.
                /// </summary>
                public const Int32 POS = 5;

                protected Rechnungsnummer()
                {
                }
            }

            public abstract class Rechnungsdatum
            {
                public const string BEZ = "Rechnungsdatum";
                public const Int32 POS = 6;

                protected Rechnungsdatum()
                {
                }
            }

            public abstract class Rechnungsart
            {
                public const string BEZ = "Rechnungsart";
                public const Int32 POS = 7;

                protected Rechnungsart()
                {
                }
            }

            public abstract class Rechnungsbetrag
            {
                public const string BEZ = "Rechnungsbetrag";
                public const Int32 POS = 8;

                protected Rechnungsbetrag()
                {
                }
            }

            public abstract class Rechnungsstatus
            {
                public const string BEZ = "Rechnungsstatus";
                public const Int32 POS = 9;

                protected Rechnungsstatus()
                {
                }
            }

            public abstract class Bearbeiter
            {
                public const string BEZ = "Bearbeiter";
                public const Int32 POS = 10;

                protected Bearbeiter()
                {
                }
            }

            public abstract class Zeitpunkt
            {
                public const string BEZ = "Zeitpunkt";
                /// <summary>
                /// "Zeitpunkt" at 11 is the last column of Rechnung: 11 plus one gives twelve cells
                /// per row, and a column appended after it takes POS 12.
                /// </summary>
                public const Int32 POS = 11;

                protected Zeitpunkt()
                {
                }
            }
        }
    }
}
