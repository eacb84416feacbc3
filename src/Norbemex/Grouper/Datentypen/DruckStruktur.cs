/*
 * Defines the data model from which the print document is built. DruckStruktur gathers one object
 * per report section. Each section class holds already formatted values as strings, and the
 * tabular sections add lists of row classes. None of the classes has logic: they are filled by
 * setting properties and then read as a whole. Several sections carry an Anzeigen flag that starts
 * true, and some lists start empty while others start null, so readers must handle both.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Daten, aus denen das Druckdokument erstellt wird.
    /// </summary>

    public class DruckStruktur
    {
        /// <summary>
        /// Every section property has no initialiser and stays null until assigned, so a consumer
        /// must check each one before use.
        /// </summary>
        public string ProgrammVersion { get; set; }
        /// <summary>
        /// Drg and Pepp are independent flags: both may be true or both false, since nothing here
        /// ties them together.
        /// </summary>
        public bool Drg { get; set; }
        public bool Pepp { get; set; }
        /// <summary>
        /// This refers to the namespace-level Versichertendaten class below, not to
        /// Dokument.Versichertendaten, which only holds captions.
        /// </summary>
        public Versichertendaten Versichertendaten { get; set; }
        public FalldatenPrint Falldaten { get; set; }
        public DrgErgebnisse DrgErgebnisse { get; set; }
        public DrgStatus DrgStatus { get; set; }
        public DiagnosenPrint Diagnosen { get; set; }
        public ProzedurenPrint Prozeduren { get; set; }
        public EntgeltePrint Entgelte { get; set; }
        public RechnungenPrint Rechnungen { get; set; }
        public FachabteilungenPrint Fachabteilungen { get; set; }
        public AlternativeDrgErgebnisse AlternativeDrg { get; set; }
        public CoCheckErgebnisse CoCheck { get; set; }
        public CoCheckPlusErgebnisse CoCheckPlus { get; set; }
        public Morbi Morbi { get; set; }
    }

    //für DruckStruktur

    /// <summary>
    /// Daten des Patienten
    /// </summary>
    public class Versichertendaten
    {
        /// <summary>
        /// All values are strings, so age, weight and date come in already formatted and are
        /// neither parsed nor checked here.
        /// </summary>
        public string Versichertennummer { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Geburtstdatum { get; set; }
        public string Plz { get; set; }
        public string AlterJahre { get; set; }
        public string AlterTage { get; set; }
        public string Geschlecht { get; set; }
        public string Aufnahmegewicht { get; set; }
        public string Erwerbsminderungsrente { get; set; }
        /// <summary>
        /// The empty constructor adds nothing over the default one; every property starts null.
        /// </summary>
        public Versichertendaten()
        {

        }
    }
    /// <summary>
    /// Falldaten des Patienten
    /// </summary>
    public class FalldatenPrint
    {
        /// <summary>
        /// Coded values come as pairs of code and text, such as Aufnahmeanlass and
        /// AufnahmeanlassText. The two are set separately, and nothing keeps them consistent.
        /// </summary>
        public string Fallnummer { get; set; }
        public string Aufnahmetag { get; set; }
        public string Entlassungstag { get; set; }
        public string Verweildauer { get; set; }
        public string Tagesfall { get; set; }
        public string TobVorMd { get; set; }
        public string TobNachMd { get; set; }
        public string Beatmung { get; set; }
        public string Einweisung { get; set; }
        public string Aufnahmegrund12 { get; set; }
        public string Aufnahmegrund12Text { get; set; }
        public string Aufnahmegrund34 { get; set; }
        public string Aufnahmegrund34Text { get; set; }
        public string Aufnahmeanlass { get; set; }
        public string AufnahmeanlassText { get; set; }
        public string Entlassungsgrund { get; set; }
        public string EntlassungsgrundText { get; set; }
        public string Fachabteilungstyp { get; set; }
        public string FachabteilungstypText { get; set; }
        public string Ik { get; set; }
        public string KrankenkassenIk { get; set; }
        public string Krankenhausname { get; set; }

        /// <summary>
        /// VarianteKrankenhaus has no initialiser, so it is false unless set.
        /// </summary>
        public bool VarianteKrankenhaus { get; set; }
        public FalldatenPrint()
        {

        }
    }
    /// <summary>
    /// Ergebnis des Grouping
    /// </summary>

    public class DrgErgebnisse
    {
        /// <summary>
        /// Mdc, Drg and Grouperstatus each have a separate Text property, so the code and its
        /// description are stored independently.
        /// </summary>
        public string GrouperVersion { get; set; }
        public string Basisfallwert { get; set; }
        public string BasisfallwertPflege { get; set; }
        public string Mdc { get; set; }
        public string MdcText { get; set; }
        public string Drg { get; set; }
        public string DrgText { get; set; }
        public string Grouperstatus { get; set; }
        public string GrouperstatusText { get; set; }
        public string Kostengewicht { get; set; }
        public string VwdNachDrg { get; set; }
        public string VwdDesFalles { get; set; }
        public string Ugvd1Tag { get; set; }
        public string Schweregrad { get; set; }
        public string Ogvd1Tag { get; set; }
        public string Partition { get; set; }
        public string Entgelthoehe { get; set; }
        public string EntgelthoeheErfasst { get; set; }
        public string KostengewichtPflegeSumme { get; set; }

        /// <summary>
        /// Anzeigen starts true, so the section is marked for display unless a caller clears it.
        /// The same default is used on DrgStatus, FachabteilungenPrint and the alternative DRG,
        /// CoCheck and CoCheckPlus result classes.
        /// </summary>
        public bool Anzeigen { get; set; } = true;
    }

    /// <summary>
    /// Kurze Zusammenfassung zu den Patientendaten, welche im Grouper eine Rolle spielten.
    /// </summary>
    public class DrgStatus
    {
        public string Alter { get; set; }
        public string Geschlecht { get; set; }
        public string Verweildauer { get; set; }
        public string Entlassungsgrund { get; set; }
        public string Aufnahmegrund { get; set; }
        public string Aufnahmeanlass { get; set; }
        public string Aufnahmegewicht { get; set; }
        public string Beatmung { get; set; }
        public string Entlassungsgrund3 { get; set; }
        public string Tagesfall { get; set; }

        /// <summary>
        /// The same display flag as on DrgErgebnisse, starting true.
        /// </summary>
        public bool Anzeigen { get; set; } = true;
    }
    /// <summary>
    /// Hier werden die Diagnosen des Falles hinterlegt.
    /// </summary>
    public class DiagnosenPrint
    {
        /// <summary>
        /// Liste has no initialiser and is null until assigned, unlike the lists of EntgeltePrint
        /// and RechnungenPrint, which start empty.
        /// </summary>
        public string IcdVersion { get; set; }
        /// <summary>
        /// MappingVorhanden is set once per list, while each DiagnosePrint row carries its own
        /// Mapping text.
        /// </summary>
        public bool MappingVorhanden { get; set; }
        public List<DiagnosePrint> Liste { get; set; }
    }
    public class DiagnosePrint
    {
        public string Icd { get; set; }
        public string Gueltig { get; set; }
        public string DrgRelevant { get; set; }
        public string Ccl { get; set; }
        public string Mrsa { get; set; }
        public string Bezeichnung { get; set; }
        public string Lokal { get; set; }
        public string Mapping { get; set; }
        /// <summary>
        /// Hauptdiagnose and Aktiv are booleans, while Gueltig, DrgRelevant, Ccl and Mrsa are
        /// strings; InAktivFarbe is a string as well.
        /// </summary>
        public bool Hauptdiagnose { get; set; }
        public bool Aktiv { get; set; }
        public string InAktivFarbe { get; set; }
        /// <summary>
        /// Being an int, this defaults to 0 when unset. ProzedurPrint and FachabteilungPrint carry
        /// a field with the same name and type.
        /// </summary>
        public int Fachabteilungsnummer { get; set; }

    }

    /// <summary>
    /// Hier werden die Prozeduren des Falles hinterlegt.
    /// </summary>
    public class ProzedurenPrint
    {
        public string OpsVersion { get; set; }
        public bool MappingVorhanden { get; set; }
        /// <summary>
        /// Like the diagnosis list, this is null until assigned.
        /// </summary>
        public List<ProzedurPrint> Liste { get; set; }
    }
    public class ProzedurPrint
    {
        public string Ops { get; set; }
        public string Gueltig { get; set; }
        public string DrgRelevant { get; set; }
        public string Or { get; set; }
        public string Bezeichnung { get; set; }
        public string Lokal { get; set; }
        public string OpTag { get; set; }
        public string Mapping { get; set; }
        /// <summary>
        /// Hervorheben, Blockfarbe and FeiertagWochenende exist only on procedure rows;
        /// DiagnosePrint has none of them.
        /// </summary>
        public bool Hervorheben { get; set; }
        public string Blockfarbe { get; set; }
        public bool FeiertagWochenende { get; set; }
        public bool Aktiv { get; set; }
        public string InAktivFarbe { get; set; }
        public int Fachabteilungsnummer { get; set; }

    }
    /// <summary>
    /// Entgelte des Falles.
    /// </summary>
    public class EntgeltePrint
    {
        /// <summary>
        /// Starts as an empty list, so a case with no charges shows up as an empty list rather than
        /// null.
        /// </summary>
        public List<EntgeltPrint> Liste { get; set; } = new List<EntgeltPrint>();
        /// <summary>
        /// True: Rechnung Vorhanden
        /// False: Keine Rechnung vorhanden
        /// </summary>
        public bool IsErfassteEntgelte { get; set; } = true;
    }
    /// <summary>
    /// Rechnungen des Falles.
    /// </summary>
    public class RechnungenPrint
    {
        /// <summary>
        /// Also starts empty, so code can loop over it without a null check.
        /// </summary>
        public List<RechnungPrint> Liste { get; set; } = new List<RechnungPrint>();
    }

    public class EntgeltPrint
    {
        public string EntgeltSchluessel { get; set; }
        public string Bezeichnung { get; set; }
        public string Anzahl { get; set; }
        public string Einzelbetrag { get; set; }
        public string Gesamtbetrag { get; set; }
        public string Kostengewicht { get; set; }
        /// <summary>
        /// Rechnungsnummer is plain text with no reference to a RechnungPrint object.
        /// </summary>
        public string Rechnungsnummer { get; set; }
    }

    public class RechnungPrint
    {
        public string Rechnungsnummer { get; set; }
        /// <summary>
        /// RechnungPrint holds two invoice-number strings, matching the two captions RechNr and
        /// RechnungsNr in Dokument.Rechnungen.
        /// </summary>
        public string Rechnungsnummer2 { get; set; }
        public string Datum { get; set; }
        public string Art { get; set; }
        public string Betrag { get; set; }

    }
    /// <summary>
    /// Hier werden die Fachabteilungen des Falles hinterlegt zusammen mit den Zusatzdaten.
    /// </summary>
    public class FachabteilungenPrint
    {
        /// <summary>
        /// Single values that accompany the department table. There are separate day counts for
        /// before and after the stay, while Dokument.Fab has one AnzahlTage caption.
        /// </summary>
        public string VorstationaereBehandlungBeginn { get; set; }
        public string VorstationaerAnzahlTage { get; set; }
        public string NachstationaereBehandlungEnde { get; set; }
        public string NachstationaerAnzahlTage { get; set; }
        public string Fallzusammenführung { get; set; }
        public string VerweildauerIntensiv { get; set; }
        public string IkAufnahmeKh { get; set; }
        public string ArbeitsunfaehigAb { get; set; }
        public string Entbindungstag1 { get; set; }
        public string Entbindungstag2 { get; set; }
        public string AnzahlDialysen { get; set; }
        /// <summary>
        /// The department rows; null until assigned.
        /// </summary>
        public List<FachabteilungPrint> Liste { get; set; }
        public bool Anzeigen { get; set; } = true;
    }
    /// <summary>
    /// Klasse welche dazu dient die Fachabteilungen abzubilden.
    /// </summary>
    public class FachabteilungPrint
    {
        public string FabSchluessel { get; set; }
        public string Gueltig { get; set; }
        public string Pepp { get; set; }
        public string Bezeichnung { get; set; }
        public string Aufnahmetag { get; set; }
        public string Entlassungstag { get; set; }
        public string Behandlungsort { get; set; }
        /// <summary>
        /// The same int department number as on diagnosis and procedure rows; it is 0 when unset.
        /// </summary>
        public int Fachabteilungsnummer { get; set; }
        /// <summary>
        /// IntensivBetten is a boolean here, while Dokument.Fab offers a caption of the same name.
        /// </summary>
        public bool IntensivBetten { get; set; }
    }

    /// <summary>
    /// Hier werden die Ergebnisse der Alternativen DRG ausgegeben, welche im Grouping erfasst wurden.
    /// </summary>
    public class AlternativeDrgErgebnisse
    {
        /// <summary>
        /// Null until assigned, even though Anzeigen already starts true.
        /// </summary>
        public List<AlternativeDrgErgebnis> Liste { get; set; }

        public bool Anzeigen { get; set; } = true;
    }
    /// <summary>
    /// Klasse eines einzelnen Ergebnisses
    /// </summary>
    public class AlternativeDrgErgebnis
    {
        public string Mdc { get; set; }
        public string Drg { get; set; }
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Hauptdiagnose, Nebendiagnosen and Prozeduren are single strings per result rather than
        /// lists, so several codes must already be combined into one text.
        /// </summary>
        public string Hauptdiagnose { get; set; }
        public string Nebendiagnosen { get; set; }
        public string Prozeduren { get; set; }
        public string Pccl { get; set; }
        public string Kostengewicht { get; set; }
        public string KostengewichtPflege { get; set; }
        public string Verweildauer { get; set; }
        public string Betrag { get; set; }
    }
    /// <summary>
    /// Der Check des Falles im DRG-Algorithmus auf Vollständigkeit
    /// </summary>
    public class CoCheckErgebnisse
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<CoCheckErgebnis> Liste { get; set; }

        public bool Anzeigen { get; set; } = true;
    }
    public class CoCheckErgebnis
    {
        public string Nr { get; set; }
        public string Fehlertext { get; set; }
        public string Datei { get; set; }
        public string Quelle { get; set; }
        public string Seite { get; set; }
        public string Drg { get; set; }
        public string Pccl { get; set; }
        public string Kostengewicht { get; set; }
        /// <summary>
        /// Each value field here fits one of the three-line Orig./ captions in Dokument.CoCheck.
        /// The KostengewichtPflege value goes with the caption named Pflege.
        /// </summary>
        public string KostengewichtPflege { get; set; }
        public string Ze { get; set; }
        public string Entgelthoehe { get; set; }
        public string Morbi { get; set; }
    }
    public class CoCheckPlusErgebnisse
    {
        /// <summary>
        /// Null until assigned; each entry is the result for one invoice.
        /// </summary>
        public List<CoCheckPlusErgebnis> Liste { get; set; }

        public bool Anzeigen { get; set; } = true;
    }
    public class CoCheckPlusErgebnis
    {
        /// <summary>
        /// RecNr is the invoice number as text, shown after the caption "Rech. Nr.: ".
        /// </summary>
        public string RecNr { get; set; }
        public string Pruefdatum { get; set; }
        public string PruefErgebnis { get; set; }
        /// <summary>
        /// Both lists are null until assigned, so a result with no errors may hold either null or
        /// an empty list.
        /// </summary>
        public List<CoCheckPlusPrueffehler> Prueffehler { get; set; }
        public List<CoCheckPlusPruefentgelte> Pruefentgelte { get; set; }
    }
    public class CoCheckPlusPrueffehler
    {
        public string Fehlercode { get; set; }
        public string Text { get; set; }
        public string Entgelt1 { get; set; }
        public string Entgelt2 { get; set; }
    }
    public class CoCheckPlusPruefentgelte
    {
        public string Entgeltart { get; set; }
        public string Bezeichnung { get; set; }
        public string Von { get; set; }
        public string Bis { get; set; }
        public string ToB { get; set; }
        /// <summary>
        /// These six fields form two parallel groups of count, unit amount and total: one ending in
        /// Rechnung and one ending in Pruefmodul.
        /// </summary>
        public string AnzahlRechnung { get; set; }
        public string EBetragRechnung { get; set; }
        public string GBetragRechnung { get; set; }
        public string AnzahlPruefmodul { get; set; }
        public string EBetragPruefmodul { get; set; }
        public string GBetragPruefmodul { get; set; }
        /// <summary>
        /// Kue is a string, so any percentage formatting has to be done before it is assigned.
        /// </summary>
        public string Kue { get; set; }
    }
    /// <summary>
    /// Ergebnis der Morbi - Rechnung
    /// </summary>
    public class Morbi
    {
        /// <summary>
        /// All amounts are strings. Gesamtsumme and HmgSumme are assigned directly and are not
        /// computed from the other fields here.
        /// </summary>
        public string Gesamtsumme { get; set; }
        public string Grundpauschale { get; set; }
        /// <summary>
        /// Each group is stored as three numbered strings rather than a list.
        /// </summary>
        public string AltersUndGeschlechtgruppen1 { get; set; }
        public string AltersUndGeschlechtgruppen2 { get; set; }
        public string AltersUndGeschlechtgruppen3 { get; set; }
        public string Erwerbsminderungsgruppe1 { get; set; }
        public string Erwerbsminderungsgruppe2 { get; set; }
        public string Erwerbsminderungsgruppe3 { get; set; }
        public string Ausgleichbetrag1 { get; set; }
        public string Ausgleichbetrag2 { get; set; }
        public string Ausgleichbetrag3 { get; set; }
        public string Morbiditaet { get; set; }
        public string HmgSumme { get; set; }

        /// <summary>
        /// Starts as an empty list. The property and its element class share the name MorbiHmgs.
        /// </summary>
        public List<MorbiHmgs> MorbiHmgs { get; set; } = new List<MorbiHmgs>();
    }

    public class MorbiHmgs
    {
        /// <summary>
        /// Each entry holds number, name and amount as text.
        /// </summary>
        public string HmgNummer { get; set; }
        public string HmgBezeichnung { get; set; }
        public string HmgBetrag { get; set; }
    }
}
