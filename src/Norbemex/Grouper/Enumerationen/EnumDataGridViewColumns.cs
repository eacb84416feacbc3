/* -----------------------------------------------------------------------------------------
Datei mit Enumerationen der DataGridView Spaltenbezeichnungen

Wird verwendet zur Ansteuerung der Spalten in den DataGridView Controls
ENUMs sind aus Laufzeitgründen schneller als String Namen der Spalten und für Refactorgründe günstiger
*/
namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Serves only as a container: each nested enum gives one grid's column indices, and the member
    /// order is what maps to a column index.
    /// </summary>
    public class EnumDataGridViewColumns
    {
        /// <summary>
        /// BasisfallwertPflege sits at 3 here, ahead of the validity dates, unlike in
        /// EnumBasisfallwerte, and Loeschen adds a seventh column at 6.
        /// </summary>
        public enum Basisfallwerte
        {
            Ik,
            Basisfallwert,
            Prozent,
            BasisfallwertPflege,
            GueltigAb,
            GueltigBis,
            Loeschen,
        }

        /// <summary>
        /// CoCheck has no Keine entry, so Nummer is column 0 and no value stands for no column.
        /// </summary>
        public enum CoCheck
        {
            Nummer,
            Hinweis,
            Datei,
            Quelle,
            Seite,
            Drg,
            Pccl,
            Kgw,
            Ze,
            Morbi,
            KgwPflege,
            Entgelthoehe,
        }

        /// <summary>
        /// Keine = -1 gives a no-column value outside the valid range while Hauptdiagnose still
        /// starts at 0; EffektivesKgw ends the list at 13.
        /// </summary>
        public enum Diagnosen
        {
            Keine = -1,
            Hauptdiagnose,
            ICD,
            Gueltig,
            Relevant,
            CCL,
            MRSA,
            Bezeichnung,
            Lokalisation,
            DRG,
            Mapping,
            Fabnr,
            Aktiv,
            Entfernen,
            EffektivesKgw
        }

        /// <summary>
        /// RecNr is column 0 and Entfernen the last, at 10.
        /// </summary>
        public enum Entgelte
        {
            Keine = -1,
            RecNr,
            EntgeltSchluessel,
            Bezeichnung,
            TagVon,
            TagBis,
            TageOhneBerechnung,
            Anzahl,
            EinzelBetrag,
            GesamtBetrag,
            Kostengewicht,
            Entfernen,
        }

        /// <summary>
        /// Admission and discharge each take separate day and time columns, 5 to 8; Entfernen ends
        /// at 12.
        /// </summary>
        public enum Fachabteilungen
        {
            Keine = -1,
            Typ,
            Code,
            Gueltig,
            Relevant,
            Bezeichnung,
            AufnahmeTag,
            AufnahmeUhrzeit,
            EntlassungTag,
            EntlassungUhrzeit,
            Behandlungsort,
            Fachabteilungsnummer,
            IntensivBetten,
            Entfernen,
        }

        /// <summary>
        /// The first three columns match EnumKhIndivEntgelteInKraft, and Loeschen follows at 3.
        /// </summary>
        public enum KhInKraft
        {
            Ik,
            Jahr,
            InKraftAb,
            Loeschen,
        }

        /// <summary>
        /// Bezeichnung is column 3 here, but it is the last field in EnumKhindivEntgelte.
        /// </summary>
        public enum KhIndiv
        {
            Keine =-1,
            Ik,
            Bezugsentgelt,
            Entgelt,
            Bezeichnung,
            GueltigAb,
            GueltigBis,
            Betrag,
            ZuschlagOgvd,
            Ogvd,
            AbschlagUgvd,
            Ugvd,
            AbschlagVerlegung,
            Mgvd,
            Verlegepauschale,
            Berechnung,
            Loeschen,
        }

        /// <summary>
        /// OPS is column 0, OPTag 6 and Entfernen 10.
        /// </summary>
        public enum Prozeduren
        {
            Keine = -1,
            OPS,
            Gueltig,
            Relevant,
            OR,
            Bezeichnung,
            Lokalisation,
            OPTag,
            Mapping,
            Fabnr,
            Aktiv,
            Entfernen,
        }

        /// <summary>
        /// Nummer is column 0 and Entfernen 4.
        /// </summary>
        public enum Rechnung
        {
            Keine = -1,
            Nummer,
            RechnungsNummer,
            Datum,
            Art,
            Betrag,
            Entfernen,
        }
    }
}
