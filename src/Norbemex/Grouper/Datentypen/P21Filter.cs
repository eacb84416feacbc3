namespace Norbemex.Grouper.Datentypen
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Diese Klasse wird benutzt, um die Filterparamter der P21 Eingabedatei aufzunehmen
    /// und im Programm dann zu benutzen.
    /// </summary>
    public class P21Filter
    {
        /// <summary>
        /// Diese Wert sagt aus, dass der Parameter "FilterVerwenden" gerade demnächst aufgerufen
        /// werden soll.
        /// Default ist also true.
        /// </summary>
        public bool FilterDialogAnzeigen { get; set; } = true;

        /// <summary>
        /// Diese Eigenschaft sagt aus, ob die Filterparameter verwendet werden sollen.
        /// Default = true
        /// </summary>
        public bool FilterVerwenden { get; set; } = true;

        /// <summary>
        /// Diese Wert sagt aus, ob der Zeitraum-Filter verwendet werden soll.
        /// Default ist false.
        /// </summary>
        public bool ZeitraumVerwenden { get; set; }

        /// <summary>
        /// Diese Eigenschaft enthält den default-Wert für einen unbegrenzten Zeitraum (Beginn:
        /// 01.01.1900). Die Werte werden in der Oberfläche hinterlegt, wenn der Filter
        /// nicht gesetzt werden soll.
        /// </summary>
        public static DateTime DefaultVon = new DateTime(1900, 1, 1);

        /// <summary>
        /// Diese Eigenschaft enthält den default-Wert für einen unbegrenzten Zeitraum (Ende:
        /// 31.12.2200). Die Werte werden in der Oberfläche hinterlegt, wenn der Filter
        /// nicht gesetzt werden soll.
        /// </summary>
        public static DateTime DefaultBis = new DateTime(2200, 12, 31);

        /// <summary>
        /// Die Property enthält das Aufnahmedatum, ab welchem Fälle verarbeitet werden
        /// sollen.
        /// Die Property wird Default auf ein sehr früher Datum gesetzt um keinen untergrenzen
        /// filter zu setzen.
        /// </summary>
        public DateTime AufnahmeVon { get; set; } = DefaultVon;

        /// <summary>
        /// Die Property enthält das Aufnahmedatum, bis zu welchem Fälle verarbeitet werden
        /// sollen.
        /// Die Property wird Default auf ein sehr spätes Datum gesetzt um keinen obergrenzen
        /// filter zu setzen.
        /// </summary>
        public DateTime AufnahmeBis { get; set; } = DefaultBis;

        /// <summary>
        /// Die Property enthält das Entlassungsdatum, ab welchem Fälle verarbeitet werden
        /// sollen.
        /// Die Property wird Default auf ein sehr früher Datum gesetzt um keinen untergrenzen
        /// filter zu setzen.
        /// </summary>
        public DateTime EntlassungVon { get; set; } = DefaultVon;

        /// <summary>
        /// Die Property enthält das Entlassungsdatum, bis zu welchem Fälle verarbeitet werden
        /// sollen.
        /// Die Property wird Default auf ein sehr spätes Datum gesetzt um keinen obergrenzen
        /// filter zu setzen.
        /// </summary>
        public DateTime EntlassungBis { get; set; } = DefaultBis;

        /// <summary>
        /// Die Property enthält ein Flag, welche Intensivpflegefall weggelassen werden
        /// sollen.
        /// Es existiert noch kein Ops-Code der IMC-Behandlungskomplex abdeckt.
        /// Diese Code muss aber entsprechend in der AKDB, welche in der progres Datenbank
        /// gespeichert wird vorhanden sein.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhneIvFaelle { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, welche Teilstaionär-Fälle weggelassen werden
        /// sollen.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhneTeilstationaereFaelle { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, welche Begleitpersonen weggelassen werden sollen.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhneBegleitpersonen { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, ob Vorstationäre Fälle weggelassen werden sollen.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhneVorstationaereFaelle { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, ob stationsäquivalente PSY-Fälle weggelassen
        /// werden sollen.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhnePsyFaelle { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, ob PIA-Fälle weggelassen werden sollen.
        /// Die Property wird Default auf True gesetzt.
        /// </summary>
        public bool OhnePiaFaelle { get; set; } = true;

        /// <summary>
        /// Die Property enthält ein Flag, ob Fälle nur verarbeitet werden sollen wenn noch
        /// kein DRG in der AKDB vorhanden ist.
        /// Die Property wird Default auf False gesetzt.
        /// </summary>
        public bool OhneDrgFaelle { get; set; }

        /// <summary>
        /// Gibt an, ob eine Textdatei mit Fallnummern eingelesen werden soll
        /// </summary>
        public bool FallnummernEinlesen { get; set; } = true;

        /// <summary>
        /// Diese um die Angabe erweiterte Property gibt die Datei-Pfad/Name mit den Fallnummen an
        /// </summary>
        public string FallnummernDatei { get; set; }

        /// <summary>
        /// Diese um die Angabe true erweiterte Property gibt die aus einer Dateoi mit Fallnummern eingelesene Liste
        /// </summary>
        public List<string> FallnummernListe { get; set; } = new List<string>();

        /// <summary>
        /// Die Property enthält ein Flag, ob nur die Fälle verarbeitet werden sollen, die zuvor in die Liste eingelesen wurden.
        /// Die Property wird Default auf False gesetzt.
        /// </summary>
        public bool FallnummernVerwenden { get; set; }
    }
}
