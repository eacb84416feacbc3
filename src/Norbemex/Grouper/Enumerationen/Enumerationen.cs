using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
    {
    /// <summary>
    ///     Auflistung verschiedenster Returncodes
    /// </summary>
    public enum EnumWorkerReturnCodes
        {
        /// <summary>
        /// The -1 keeps an interrupted run apart from Ok, which is the default 0.
        /// </summary>
        Unterbrochen = -1,

        Ok = 0
        }

    /// <summary>
    ///     Auflistung verschiedenster Returncodes
    /// </summary>
    public enum EnumReturnCodes
        {
        /// <summary>
        /// Ok is 0, so an unset EnumReturnCodes value reads as Ok rather than Error.
        /// </summary>
        Error = -1,
        Ok = 0,
        }

    /// <summary>
    /// Auflistung der Zusammenfassung
    /// </summary>
    public enum EnumZusammen
        {
        /// <summary>
        /// As value 0, Abgeschlossen is also what an unset field holds.
        /// </summary>
        Abgeschlossen = 0,

        Abgebrochen = 1
        }

    /// <summary>
    ///     Versionsinformationen von verschiedenen Objekten
    /// </summary>
    public enum EnumZusatzInfo
        {
        /// <summary>
        ///     Id
        /// </summary>
        Id = 0,

        /// <summary>
        ///     Bezeichnung
        /// </summary>
        Bezeichnung = 1
        }

    #region Grouper

    /// <summary>
    ///     Simulation-Comboboxeinträge
    /// </summary>
    public enum EnumSimulationComboBoxItems
        {
        /// <summary>
        ///     Abfrage
        /// </summary>
        JaNein = 0,

        /// <summary>
        ///     Menüeintrag einzeln
        /// </summary>
        Einzeln = 1,

        /// <summary>
        ///     Menüeintrag zusammengesetzt
        /// </summary>
        Zusammengesetzt = 2
        }


    /// <summary>
    ///     Speicher-Comboboxeinträge
    /// </summary>
    public enum EnumSimulationSpeichern
        {
        /// <summary>
        ///     Keine Auswahl
        /// </summary>
        Nichts = 0,

        /// <summary>
        ///     Daten speichern
        /// </summary>
        Ja = 1,

        /// <summary>
        ///     Daten nicht speichern
        /// </summary>
        Nein = 2,

        /// <summary>
        ///     Abbruch der gesamten Funktion
        /// </summary>
        Abbrechen = 3,
        }

    /// <summary>
    ///     enthält den jeweils gewünschten TraceInfo-Text
    /// </summary>
    public enum EnumTraceInfo
        {
        /// <summary>
        /// Start is 0 and Ende is 1 by position. The trace text is taken from the Description, not
        /// from the member name.
        /// </summary>
        [Description("Start der Funktion:")] Start,

        [Description("Verlassen der Funktion:")] Ende
        }

    #region Import

    /// <summary>
    ///     Auswahl, welche Tabellen gelöscht werden sollen
    /// </summary>
    public enum EnumVariante
        {
        /// <summary>
        /// Null is the implicit 0. The later values follow declaration order, so Drg is 5 and Pepp
        /// is 6 only while no member is added or moved before them.
        /// </summary>
        Null, //0

        /// <summary>
        ///     Krankenhausspezifisch
        /// </summary>
        Krankenhaus,

        /// <summary>
        ///     Kostenträgerspezifisch
        /// </summary>
        Kostentraeger,

        /// <summary>
        ///     Textdatei
        /// </summary>
        Textdatei,

        /// <summary>
        ///     HDB
        /// </summary>
        Datenbank,

        /// <summary>
        /// Stays 5 only while the four members above keep their place.
        /// </summary>
        Drg, //5

        Pepp, //6

        /// <summary>
        ///     Demoversion (auch ohne Produkt: P21 Info)
        /// </summary>
        Demo,

        // Produktvarianten
        Standard,
        Kompakt,
        Professionell,
        GetDRG_Professional,
        ProUnlicensed,
        Kkh,
        Sektor,
        kuGroup,
        Ifap,
        KaufsachverhaltVerkaufenCodes,
        KiZ1_EntgelteInGetDRG_KH,
        KiZ2_EntgelteInGetDRG_KT,
        KlinikTwin,
        KoerperwelteProdu,
        Groupierungshandbuch,
        DrgVerguetungssimulation,
        PeppVerguetungssimulation,
        PlusPflege
        }

    /// <summary>
    ///     Art der Versionsinformationen
    /// </summary>
    public enum EnumVersionArt
        {
        /// <summary>
        ///     Diagnosen
        /// </summary>
        ICD = 0,

        /// <summary>
        ///     Prozeduren
        /// </summary>
        OPS = 1,
        }

    /// <summary>
    ///     Standardversionen für die jeweils in den Stammdaten einzutragen sind
    /// </summary>
    public enum EnumStandardVersionen
        {
        // ReSharper disable InconsistentNaming
        ICD = -14,
        /// <summary>
        /// DRG and PEPP both have the value 2015. They compare equal, and converting 2015 back to a
        /// name returns only one of them, so code cannot tell them apart by value.
        /// </summary>
        OPS = -15,
        DRG = 2015,
        PEPP = 2015
        // ReSharper restore InconsistentNaming
        }

    #endregion

    #region Speicherung

    /// <summary>
    ///     schichtenübergreifende Übergabeparameter für den Speicherpfad
    /// </summary>
    public enum EnumSpeichernMethoden
        {
        /// <summary>
        ///     Keiner ausgewählt
        /// </summary>
        None = 0,

        /// <summary>
        ///     Standard: "*.grp"
        /// </summary>
        [Description("grp")]
        Speichern = 1,

        /// <summary>
        ///     Individueller Name, Standardtyp: "*.grp"
        /// </summary>
        SpeichernUnter = 2,

        /// <summary>
        ///     Standard *.grp, als Rückgabewert dient der getätigte Dialog
        /// </summary>
        [Description("grp")]
        SpeichernGrp = 3,

        /// <summary>
        ///     Standard: "*.s21", als Rückgabewert dient der getätigte Dialog
        /// </summary>
        [Description("s21")]
        SpeichernP21 = 4,
 

        /// <summary>
        ///     Standard: "*.grp", als Rückgabewert kann dient der getätigte Dialog
        /// </summary>
        SpeichernDb = 5,

        DatenOhneFragen = 6,

        NeuGruppieren = 7,

        DbFormatAendern = 8,

        AusserhalbDesGroupers = 9,

        GetP21 = 10
        }

    /// <summary>
    ///     schichtenübergreifende Übergabeparameter für den Speicherpfad
    /// </summary>
    public enum EnumSpeichernDialog
        {
        /// <summary>
        ///     Ja getätigt
        /// </summary>
        Ja = 0,

        /// <summary>
        ///     Nein getätigt
        /// </summary>
        Nein = 1,

        /// <summary>
        ///     Abbruch getätigt
        /// </summary>
        Abbrechen = 2,

        /// <summary>
        ///     nicht notwendig
        /// </summary>
        NichtNotwendig = 3,

        Undefiniert = 4,

        GruppierenUndSpeichern = 5,

        ObwohlAbgefragtTrotzdemNichtSpeichern = 6
        }

    #endregion Speicherung

    #region User-Interface

    /// <summary>
    /// Logfile-Level
    /// </summary>
    public enum EnumTraceLevel
        {
        /// <summary>Auf IF testen</summary>
        Ausgeschalten = 0,

        /// <summary>Level 1: Durchlaufen von Funktionen usw.</summary>
        Level1 = 1,

        /// <summary>Level 2: Werte auslesen</summary>
        Level2 = 2,

        /// <summary>Level 3</summary>
        Level3 = 3,

        /// <summary>Level 4</summary>
        Alles = 4
        }

    /// <summary>
    /// Auflistung der Ergebnis - Tabcontrols
    /// </summary>
    public enum EnumTabControlGrouperErgebnisse
        {
        /// <summary>
        /// DRG-TabPage
        /// </summary>
        Drg,

        /// <summary>
        /// Morbiditäten-TabPage
        /// </summary>
        Morbi,

        /// <summary>
        /// ELK-TabPage
        /// </summary>
        Leistungsgruppen, 
        }


    /// <summary>
    /// Auflistung der Hauptformular - Tabcontrols
    /// </summary>
    public enum EnumTabControlHauptformular
        {
        //HauptForm 

        /// <summary>
        /// IcdOpsTabPage
        /// </summary>

        IcdOps,
        /// <summary>
        /// EntgelteTabPage
        /// </summary>
        Entgelte,

        /// <summary>
        /// FachabteilungenTabPage
        /// </summary>
        Fachabteilungen,

        /// <summary>
        /// CoCheckTabPage
        /// </summary>
        CoCheck,
        }
    
    /// <summary>
    /// Auflistung der PopU - Formulare
    /// </summary>
    public enum EnumPopupForm
        {
        /// <summary>
        /// PopU - Formular CoCheck
        /// </summary>
        CoCheck
        }

    #endregion
    #endregion

    #region Statistik

    /// <summary>
    /// The Description holds the provider string, and it can differ from the member name. For
    /// example, MySql carries "MSDASQL".
    /// </summary>
    public enum EnumProvider
        {
        /// <summary>
        /// As value 0, None is what an unset EnumProvider field holds.
        /// </summary>
        [Description("")]
        None = 0,
        [Description("Microsoft.Jet.OLEDB.4.0")]
        MicrosoftJetOleDb40 = 1,
        [Description("Microsoft.ACE.OLEDB.12.0")]
        MicrosoftAceOleDb120 = 2,
        [Description("SQLOLEDB.1")]
        SqlOleDb1 = 3,
        [Description("MSOLEDBSQL")]
        MicrosoftOleDbForSQL = 4,
        [Description("MSDASQL")]
        MySql = 5,
        [Description("SQLite")]
        Sqlite = 6,
        [Description("OraOLEDB.Oracle")]
        Oracle = 7,
        [Description("P21API")]
        P21API = 8,
        [Description("NORBEMEX.AdoNet")]
        NORBEMEX_AdoNet = 9
        }
   
    #endregion

    /// <summary>
    /// Werden bestimmte Wochendaten Hervorgehoben oder nicht
    /// </summary>
    public enum EnumWochenblock
    {
        /// <summary>
        /// Unbekannt is 0, so an uninitialized EnumWochenblock field is neither Hervorheben nor
        /// NichtHervorheben.
        /// </summary>
        Unbekannt = 0,
        Hervorheben = 1,
        NichtHervorheben = 2,
        Inaktiv = 3
    }

    /// <summary>
    /// Unlike EnumReturnCodes, Ok is 1 here and 0 means Abbruch. A plain 0 therefore means success
    /// in one enum and cancellation in the other.
    /// </summary>
    public enum EnumP21LadenReturnCodes
    {
        Error = -1,
        Abbruch = 0,
        Ok = 1,
        FehlerP21KeineDatei = -2
    }

    /// <summary>
    /// Each value is the member's position in the list, not its year. For example, P2015 is 8 and
    /// its year "2015" lives only in the Description. Inserting a member in the middle shifts every
    /// value after it.
    /// </summary>
    public enum EnumP21Format
    {
        [Description("2004")]
        P2004 = 0,
        [Description("2005")]
        P2005 = 1,
        [Description("2008")]
        P2008 = 2,
        [Description("2009")]
        P2009 = 3,
        [Description("2010")]
        P2010 = 4,
        [Description("2011")]
        P2011 = 5,
        [Description("2012")]
        P2012 = 6,
        [Description("2013")]
        P2013 = 7,
        [Description("2015")]
        P2015 = 8,
        [Description("2018")]
        P2018 = 9,
        [Description("2019")]
        P2019 = 10,
        [Description("2020")]
        P2020 = 11,
    }
}
