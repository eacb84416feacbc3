namespace Norbemex.Grouper
{
    #region using ...
    using System.Collections.Generic;
    #endregion using ...

    /// <summary>
    /// Datentypen für die Rückgabe des Morbi-RSA.
    /// </summary>
    public static class MorbiDatentypen
    {
        /// <summary>
        /// Die Hauptklasse des Ergebnisses von Morbi.
        /// </summary>
        public class MorbiErgebnisse
        {
            /// <summary>
            /// Monatlicher Betrag der Grundpauschale
            /// </summary>
            public string Grundpauschale { get; set; }

            /// <summary>
            /// Nummer der Alters- und Geschlechtsgruppe (AGG) aus der EDV-technischen Umsetzung des § 268 Abs. 1 SGB V
            /// </summary>
            public string NummerAgg { get; set; }

            /// <summary>
            /// Bezeichnung der AGG aus Tabelle
            /// </summary>
            public string BezeichnungAgg { get; set; }

            /// <summary>
            /// Betrag der Alters- und Geschlechtsgruppe (AGG)
            /// </summary>
            public string BetragAgg { get; set; }

            /// <summary>
            /// Nummer der Erwerbsminderungsgruppe des Patienten
            /// </summary>
            public string NummerEmg { get; set; }

            /// <summary>
            /// Bezeichnung der Nummer der Erwerbsminderungsgruppe des Patienten
            /// </summary>
            public string BezeichnungEmg { get; set; }

            /// <summary>
            /// Monatlicher Betrag der Erwerbsminderungsgruppe des Patienten
            /// </summary>
            public string BetragEmg { get; set; }

            /// <summary>
            /// Nummer des Bundeslandes, wenn bei der Einrichtung das KH-Status-Flag "Bundeslandzuordnung" gesetzt ist.
            /// </summary>
            public string NummerAbb { get; set; }

            /// <summary>
            /// Bezeichnung des Bundeslandes
            /// </summary>
            public string BezeichnungAbb { get; set; }

            /// <summary>
            /// Monatlicher Ausgleichsbetrag für das Bundesland
            /// </summary>
            public string BetragAbb { get; set; }

            /// <summary>
            /// HMGs Morbidätsgruppen
            /// </summary>
            public List<Hmgs> ListeHmgs { get; set; }

            /// <summary>
            /// Summe der Hierarchiezuschläge
            /// </summary>
            public string SummeHmg { get; set; }

            /// <summary>
            /// Gesamtbeitrag aus Grundpauschale, AGG, EMG und Hierarchiezuschlag
            /// </summary>
            public string Gesamtbetrag { get; set; }

            /// <summary>
            /// Die Diagnosen welche Einfluss auf die Morbi-Berechnung hatten
            /// </summary>
            public List<MorbiDiags> ListeDiagnosen { get; set; }
        }

        /// <summary>
        /// Morbi-RSA-Hierarchiezuschlag
        /// </summary>
        public class Hmgs
        {
            /// <summary>
            /// Gibt die Hierarchie-Gruppe, in der eine Diagnose, passt
            /// </summary>
            public string NummerHmg { get; set; }

            /// <summary>
            /// Die Bezeichnung der Hierarchiegruppe
            /// </summary>
            public string Bezeichnung { get; set; }

            /// <summary>
            /// Gibt den Zuschlag für diese Hierarchie-Gruppe
            /// </summary>
            public string BetragHmg { get; set; }
        }

        /// <summary>
        /// Die Diagnose und ihre Auswirkungen auf den Morbi-RSA
        /// </summary>
        public class MorbiDiags
        {
            /// <summary>
            /// Ergebnis der Diagnose für ihren Einfluss auf den Morbi-RSA
            /// </summary>
            public string Diagnose { get; set; }

            /// <summary>
            /// Zuschlag der Diagnose für ihren Einfluss auf den Morbi-RSA
            /// </summary>
            public string Flag { get; set; }
        }
    }
}
