/*
 * Defines the data shapes for checker results and the parser for messages returned by the native
 * library. MeldungsstringZuDatentyp splits one semicolon-separated message into a
 * PrueffehlerAnzeige by the CoCheckApi.Ausgabestring positions. CoCheckBatch.GetMeldungen fills
 * the same type from the batch result file, using CoCheckKonfig.Outbereich positions instead.
 * PrueffehlerAnzeige keeps old and new grouping values side by side, and PrueffehlerAnzeigeDgv
 * holds one string-valued set plus an Entgeltbetrag. PrueffehlerAnzeigeSuche holds a per-case
 * summary whose columns are named by the two enums at the end.
 */
using JetBrains.Annotations;
using System;
using Norbemex.Grouper;

namespace Norbemex.CoCheck
{
    /// <summary>
    /// Datenstrukturen für verwendete Datentypen der CoCheck-Module
    /// </summary>
    public static class CoCheckDatentypen
    {
        /// <summary>
        /// Returns null for a null or empty string. Otherwise every field is read by fixed index up
        /// to 18, so fewer than 19 fields throw IndexOutOfRangeException, which GetCocheckergebnis
        /// catches and counts. Fallnummer, QuelleGesamt, Dateiname, DrgFilter and Vergleich are not
        /// set here and keep their defaults. Seitennummer is always assigned here, unlike in the
        /// batch parser.
        /// </summary>
        public static PrueffehlerAnzeige MeldungsstringZuDatentyp(string meldung)
        {
            var rueck = new PrueffehlerAnzeige();

            if (string.IsNullOrEmpty(meldung))
            {
                return null;
            }

            // StringSplitOptions.None keeps empty fields, so "a;;c" yields three entries and the
            // positions stay aligned even when a value is blank.
            var eintraege = meldung.Split(new[] {";"}, StringSplitOptions.None);

            // For example, a message starting "Text;KR;12;..." gives Fehlertext Text, Quelle KR
            // and the page converted from 12.
            rueck.Fehlertext = eintraege[(int)CoCheckApi.Ausgabestring.Meldungstext];
            rueck.Quelle = eintraege[(int)CoCheckApi.Ausgabestring.Regeldatei];
            rueck.Seitennummer = Converting.ConvertToInt32(eintraege[(int)CoCheckApi.Ausgabestring.RegeldateiSeite]);
            rueck.FehlerId = Converting.ConvertToInt32(eintraege[(int)CoCheckApi.Ausgabestring.Fehlercode]);
            rueck.FehlertextModifiziert = eintraege[(int)CoCheckApi.Ausgabestring.MeldungstextZusammengefasst];
            rueck.Kategorie = Converting.ConvertToInt32(eintraege[(int)CoCheckApi.Ausgabestring.Kategorie]);
            rueck.DrgAlt = eintraege[(int)CoCheckApi.Ausgabestring.DrgAlt];
            rueck.DrgNeu = eintraege[(int)CoCheckApi.Ausgabestring.DrgNeu];
            rueck.EffektivesKostengewichtAlt = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.KostengewichtAlt]);
            rueck.EffektivesKostengewichtNeu = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.KostengewichtNeu]);
            rueck.PcclAlt = Converting.ConvertToInt32(eintraege[(int)CoCheckApi.Ausgabestring.PcclAlt]);
            rueck.PcclNeu = Converting.ConvertToInt32(eintraege[(int)CoCheckApi.Ausgabestring.PcclNeu]);
            rueck.BetragZusatzentgelteAlt = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.BetragZeAlt]);
            rueck.BetragZusatzentgelteNeu = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.BetragZeNeu]);
            rueck.BetragMorbiAlt = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.BetragMorbiAlt]);
            rueck.BetragMorbiNeu = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.BetragMorbiNeu]);
            rueck.KostengewichtPflegeAlt = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.KgwPflegeAlt]);
            rueck.KostengewichtPflegeNeu = Converting.ConvertToDouble(eintraege[(int)CoCheckApi.Ausgabestring.KgwPflegeNeu]);

            return rueck;
        }

        /// <summary>
        /// Allgemeiner CoCheck Prüffehler
        /// </summary>
        public class PrueffehlerAnzeige
        {
            /// <summary>
            /// Fallnnummer.
            /// </summary>
            [CanBeNull]
            public string Fallnummer { get; set; }

            /// <summary>
            /// Fehlertext.
            /// </summary>
            [CanBeNull]
            public string Fehlertext { get; set; }

            /// <summary>
            /// Kodierrichtlinien
            /// </summary>
            [CanBeNull]
            public string Quelle { get; set; }

            /// <summary>
            /// Filled only by the batch parser, and only when the source field is one token such as
            /// "ABC/7", which is stored whole.
            /// </summary>
            [CanBeNull]
            public string QuelleGesamt { get; set; }

            /// <summary>
            /// Kodierrichtlinien-Seite
            /// </summary>
            [CanBeNull]
            public int? Seitennummer { get; set; }

            /// <summary>
            /// Dateiname einer Funktionskonstalation
            /// </summary>
            [CanBeNull]
            public string Dateiname { get; set; }

            /// <summary>
            /// Fehlernummer
            /// </summary>
            public int FehlerId { get; set; }

            /// <summary>
            /// Read from the MeldungstextZusammengefasst position in native messages and from
            /// Outbereich.FehlertextModifiziert in batch lines.
            /// </summary>
            public string FehlertextModifiziert { get; set; }

            /// <summary>
            /// Gibt die allgemeine Kategorie des Fehlers an. 
            /// 1=Klasse nicht plausibel 
            /// 2=Plausibilität zwischen OPS und ICD 
            /// 3=Eingabewert ungültig 
            /// 4=Fehlerhafte Angabe 
            /// 5=Fehler in einer Funktion
            /// 6=bereits kodierter Wert im Eingabestring überschrieben
            /// </summary>
            public int Kategorie { get; set; }


            /// <summary>
            /// Set only by the batch parser; messages parsed by MeldungsstringZuDatentyp leave it
            /// at 0.
            /// </summary>
            public int DrgFilter { get; set; }


            /// <summary>
            /// The Alt and Neu properties pair the old and new values from the same message, and
            /// GetEntgeltHoehe turns each side into one payment amount.
            /// </summary>
            public string DrgAlt { get; set; }

            public int PcclAlt { get; set; }


            /// <summary>
            /// Multiplied by basisfallwert in GetEntgeltHoehe.
            /// </summary>
            public double EffektivesKostengewichtAlt { get; set; }


            public double BetragZusatzentgelteAlt { get; set; }


            /// <summary>
            /// Parsed from both sources, but GetEntgeltHoehe does not add it into either amount.
            /// </summary>
            public double BetragMorbiAlt { get; set; }


            /// <summary>
            /// Multiplied by basisfallwertPflege in GetEntgeltHoehe, separately from the main cost
            /// weight.
            /// </summary>
            public double KostengewichtPflegeAlt { get; set; }



            public string DrgNeu { get; set; }


            public int PcclNeu { get; set; }


            public double EffektivesKostengewichtNeu { get; set; }


            public double BetragZusatzentgelteNeu { get; set; }


            public double BetragMorbiNeu { get; set; }


            public double KostengewichtPflegeNeu { get; set; }

            public bool Vergleich { get; set; }
        }

        /// <summary>
        /// Display counterpart without the Alt and Neu split. Its grouping values are strings, so
        /// formatted text such as the two-line result of GetEntgeltHoehe can be stored as it is.
        /// </summary>
        public class PrueffehlerAnzeigeDgv
        {
            /// <summary>
            /// Fallnnummer.
            /// </summary>
            [CanBeNull]
            public string Fallnummer { get; set; }

            /// <summary>
            /// Fehlertext.
            /// </summary>
            [CanBeNull]
            public string Fehlertext { get; set; }

            /// <summary>
            /// Kodierrichtlinien
            /// </summary>
            [CanBeNull]
            public string Quelle { get; set; }

            [CanBeNull]
            public string QuelleGesamt { get; set; }

            /// <summary>
            /// Kodierrichtlinien-Seite
            /// </summary>
            [CanBeNull]
            public int? Seitennummer { get; set; }

            /// <summary>
            /// Dateiname einer Funktionskonstalation
            /// </summary>
            [CanBeNull]
            public string Dateiname { get; set; }

            /// <summary>
            /// Fehlernummer
            /// </summary>
            public int FehlerId { get; set; }

            public string FehlertextModifiziert { get; set; }

            /// <summary>
            /// Gibt die allgemeine Kategorie des Fehlers an. 
            /// 1=Klasse nicht plausibel 
            /// 2=Plausibilität zwischen OPS und ICD 
            /// 3=Eingabewert ungültig 
            /// 4=Fehlerhafte Angabe 
            /// 5=Fehler in einer Funktion
            /// 6=bereits kodierter Wert im Eingabestring überschrieben
            /// </summary>
            public int Kategorie { get; set; }


            public int DrgFilter { get; set; }


            /// <summary>
            /// DRG, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string Drg { get; set; }


            /// <summary>
            /// PCCL, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string Pccl { get; set; }


            /// <summary>
            /// Kostengewicht, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string EffektivesKostengewicht { get; set; }


            /// <summary>
            /// Zusatzentgelte, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string BetragZusatzentgelte { get; set; }


            /// <summary>
            /// MorbiRsA Abschlag, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string BetragMorbi { get; set; }


            /// <summary>
            /// Kosten für die Kostengewicht-Pflege, welche in CoCheck-Source eingegeben wurde
            /// </summary>
            public string KostengewichtPflege { get; set; }



            /// <summary>
            /// Entgeltbetrag automatisch ausgerechnet (siehe CoCheckFunktionen)
            /// </summary>
            public string Entgeltbetrag { get; set; }

            public bool Vergleich { get; set; }
        }

        /// <summary>
        /// Per-case summary row. Each bool? property is paired with a Bitmap property of the same
        /// name plus Image, and Aufnahmedatum is nullable, so every flag and the date can stay
        /// unset.
        /// </summary>
        public class PrueffehlerAnzeigeSuche
        {
            /// <summary>
            /// Gibt die Ik an
            /// </summary>
            public string Ik { get; set; }
            /// <summary>
            /// Gibt die Fallnummer an.
            /// </summary>
            public string Fallnummer { get; set; }

            /// <summary>
            /// Kept beside Fallnummer as its own property, and both appear as separate members in
            /// the enums below.
            /// </summary>
            public string FallNr { get; set; }

            public DateTime? Aufnahmedatum{ get; set; }

            public string DrgAlt { get; set; }

            public string DrgNeu { get; set; }

            public bool? Drg { get; set; }

            public System.Drawing.Bitmap DrgImage { get; set; }

            public bool? Pccl { get; set; }

            public System.Drawing.Bitmap PcclImage { get; set; }

            public bool? EffektivesKostengewicht { get; set; }

            public System.Drawing.Bitmap EffektivesKostengewichtImage { get; set; }

            public bool? BetragZusatzentgelte { get; set; }

            public System.Drawing.Bitmap BetragZusatzentgelteImage { get; set; }

            public bool? BetragMorbi { get; set; }

            public System.Drawing.Bitmap BetragMorbiImage { get; set; }

            public bool? KostengewichtPflege { get; set; }

            public System.Drawing.Bitmap KostengewichtPflegeImage { get; set; }

            /// <summary>
            /// A plain int, unlike the nullable flags around it, so it reads 0 when never set.
            /// </summary>
            public int Meldungen { get; set; }

            public bool? AOPAlt { get; set; }

            public System.Drawing.Bitmap AOPAltImage { get; set; }

            public bool? AOPNeu { get; set; }

            public System.Drawing.Bitmap AOPNeuImage { get; set; }

            public bool? DRGAmb { get; set; }

            public System.Drawing.Bitmap DRGAmbImage { get; set; }
        }

        /// <summary>
        /// Members carry the property names of PrueffehlerAnzeigeSuche but not in declaration
        /// order. Here BetragZusatzentgelte precedes EffektivesKostengewicht and Meldungen comes
        /// last, so ordinal values do not match property positions.
        /// </summary>
        public enum PrueffehlerAnzeigeSucheEnum
        {
            Ik,
            Fallnummer,
            FallNr,
            Aufnahmedatum,
            DrgAlt,
            DrgNeu,
            Drg,
            DrgImage,
            Pccl,
            PcclImage,
            BetragZusatzentgelte,
            BetragZusatzentgelteImage,
            BetragMorbi,
            BetragMorbiImage,
            EffektivesKostengewicht,
            EffektivesKostengewichtImage,
            KostengewichtPflege,
            KostengewichtPflegeImage,
            AOPAlt,
            AOPAltImage,
            AOPNeu,
            AOPNeuImage,
            DRGAmb,
            DRGAmbImage,
            Meldungen
        }

        /// <summary>
        /// Same 25 names in the same order as PrueffehlerAnzeigeSucheEnum, so equal names have
        /// equal ordinals in both. A member added to one needs the same place in the other to keep
        /// that true.
        /// </summary>
        public enum PrueffehlerAnzeigeDataTableEnum
        {
            Ik,
            Fallnummer,
            FallNr,
            Aufnahmedatum,
            DrgAlt,
            DrgNeu,
            Drg,
            DrgImage,
            Pccl,
            PcclImage,
            BetragZusatzentgelte,
            BetragZusatzentgelteImage,
            BetragMorbi,
            BetragMorbiImage,
            EffektivesKostengewicht,
            EffektivesKostengewichtImage,
            KostengewichtPflege,
            KostengewichtPflegeImage,
            AOPAlt,
            AOPAltImage,
            AOPNeu,
            AOPNeuImage,
            DRGAmb,
            DRGAmbImage,
            Meldungen
        }
    }
}
