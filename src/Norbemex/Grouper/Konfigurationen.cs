/*
 * Holds the application's settings as process-wide static state. The outer class and its nested
 * classes declare only static properties and fields, so all code that reads or writes a setting
 * shares one copy for the life of the process. Values start as their initializers give them: many
 * flags start true, several integers start at -1, and strings and object references stay null
 * unless an initializer sets them. Nothing here loads or saves these values; they change only when
 * other code assigns them. The color classes under Farben add logic: each keeps an HTML color
 * string in a private field, returns a fixed default while that field is null or empty, and turns
 * an empty assignment into that default. OpTag.Vorbelegen is the one setter that rejects input,
 * resetting any value outside 0 to 3 to 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Database;

namespace Norbemex.Grouper
{
    /// <summary>
    /// Enthält die Konfigurationswerte für die Anwendung
    /// </summary>
    public class Konfigurationen
    {
        #region Enums
        /// <summary>
        /// Gibt die Benutzerrolle an
        /// </summary>
        public enum BenutzerRolle
        {
            /// <summary>
            /// Explicit numbers let a role be stored or compared as an integer. KEINE is 0, so it
            /// is also what default(BenutzerRolle) and a cast from 0 give, which matches the start
            /// value of Benutzerrolle below.
            /// </summary>
            KEINE = 0,
            SADMIN = 1,
            ADMIN = 2,
            /// <summary>
            /// A cast from an integer outside 0 to 3 still compiles and runs, giving a role value
            /// with no name here; nothing in this file checks for that.
            /// </summary>
            ERFASSER = 3
        }
        #endregion Enums

        #region Properties
        /// <summary>
        /// Gibt den Pfad des letzten Exports an
        /// </summary>
        public static string ExportFormatLastFile { get; set; }

        /// <summary>
        /// Gibt die Benutzerrolle an
        /// </summary>
        public static BenutzerRolle Benutzerrolle { get; set; } = BenutzerRolle.KEINE;

        /// <summary>
        /// Combobox-Dropdownitems
        /// </summary>
        public static DataSet ComboboxItems { get; set; }

        /// <summary>
        /// GetDrg-Name und Version im Format "GetDRG 2019"
        /// </summary>
        public static string GetDrgNameUndVersion { get; set; }

        /// <summary>
        /// Gibt die aktuelle Programmversion an (MM.mm.BBBB.RRRR)
        /// </summary>
        public static string GetVersion { get; set; }

        /// <summary>
        /// Version des Programmzusatzes
        /// </summary>
        public static string GroupversionAktuell { get; set; }

        /// <summary>
        /// Starts at -1 instead of the int default 0, so a value that was never assigned can be
        /// told apart from 0.
        /// </summary>
        public static int OeffneDateiAnPosition { get; set; } = -1;

        /// <summary>
        /// Get-only with an initializer: the string is fixed when the class is initialized and no
        /// code can assign it later.
        /// </summary>
        public static string GetDrgName { get; } = "GetDRG";

        /// <summary>
        /// Fixed the same way as GetDrgName: readable, never assignable.
        /// </summary>
        public static string GetPeppName { get; } = "GetPEPP";

        /// <summary>
        /// Starts true and keeps whatever value other code stores; nothing in this class resets it.
        /// </summary>
        public static bool ErstesSpeichernGrp { get; set; } = true;
        #endregion Properties

        #region Kategorien
        #region Batch
        #region Tracelevel
        /// <summary>
        /// Each ...Altered flag pairs with the ...Alt string of the same subject below (TracePath,
        /// TraceLevelGetDrg, TraceLevelGrouper). The flags start false and the strings start empty,
        /// not null, so string methods can be called on them before any assignment.
        /// </summary>
        public static bool TracePathAltered { get; set; } = false;
        public static bool TraceLevelGetDrgAltered { get; set; } = false;
        public static bool TraceLevelGrouperAltered { get; set; } = false;
        public static string TracePathAlt { get; set; } = string.Empty;
        public static string TraceLevelGetDrgAlt { get; set; } = string.Empty;
        public static string TraceLevelGrouperAlt { get; set; } = string.Empty;
        #endregion Tracelevel
        #endregion Batch

        #region DB
        /// <summary>
        /// Grouped as a static class, so the value is reached as
        /// Konfigurationen.DbOptionen.DbGrpMeldung; it starts true.
        /// </summary>
        public static class DbOptionen
        {
            /// <summary>
            /// Soll beim DRG-Jahr wechsel, eine Meldung angezeigt werden, wenn keine GrpEntgelte-Tabellen vorhanden sind
            /// ?True == Ja == Anzeigen
            /// </summary>
            public static bool DbGrpMeldung { get; set; } = true;
        }
        #endregion DB

        #region Groupercheck
        /// <summary>
        /// Historie has no initializer, so it is false until code assigns it.
        /// </summary>
        public static class CoCheckOptionen
        {
            /// <summary>
            /// True = Änderungen werden in der OptionDb gespeichert
            /// False = Änderungen werden nicht gespeichert...
            /// </summary>
            public static bool Historie { get; set; }
        }
        #endregion Groupercheck

        #region Lizenznehmer

        /// <summary>
        /// Both strings are null until assigned, so readers must handle null and not only empty
        /// text.
        /// </summary>
        public static class Lizenznehmer
        {
            public static string Ansprechpartner { get; set; }
            public static string Einrichtung { get; set; }
        }
        #endregion Lizenznehmer

        #region AutoIni
        /// <summary>
        /// Datei and Aktion start null. The class only holds them and reads no file itself.
        /// </summary>
        public static class AutoIni
        {
            public static string Datei { get; set; }
            public static string Aktion { get; set; }
        }
        #endregion AutoIni

        #region Update
        #region Externes Update
        /// <summary>
        /// All three values start null and are stored exactly as given, with no check of their
        /// format or whether the path exists.
        /// </summary>
        public static class Update
        {
            public static string StammUpdate { get; set; }
            public static string ProgrammUpdate { get; set; }
            public static string UpdateVerzeichnis { get; set; }
        }
        #endregion Externes Update
        #endregion Update

        #region Uhrzeiten
        /// <summary>
        /// Times are kept as strings, not DateTime, so their format is whatever the assigning code
        /// supplies; both start null.
        /// </summary>
        public static class Uhrzeiten
        {
            /// <summary>
            /// Aktuell eingestellt Aufnahmeuhrzeit für KH-Stammdaten
            /// </summary>
            public static string Aufnahmeuhrzeit { get; set; }

            /// <summary>
            /// Aktuell eingestellt Entlassungsuhrzeit für KH-Stammdaten
            /// </summary>
            public static string Entlassuhrzeit { get; set; }
        }
        #endregion Uhrzeiten

        #region Demoversion
        /// <summary>
        /// Version is an int that starts at 0; ShowDialog starts true.
        /// </summary>
        public static class Demo
        {
            /// <summary>
            /// Zeigt die Demoversion in der Titelleiste an
            /// </summary>
            public static int Version { get; set; }

            /// <summary>
            /// Zeigt den Infodialog beim ersten Öffnen des Programms an
            /// </summary>
            public static bool ShowDialog { get; set; } = true;
        }
        #endregion Demoversion

        #region Basisfälle
        /// <summary>
        /// KalenderVerwenden has no initializer, so it starts false, which by its summary means
        /// grouping by days.
        /// </summary>
        public static class Basisfallwert
        {
            /// <summary>
            /// Beim Kalenderformular kann ausgewählt werden, ob das Programm mit den angegebenen Daten frei faktiert wird.
            /// True = Programm gruppiert nach den gewählten Daten
            /// False = Sätze werden nach den Tagen gruppiert die Daten bleiben in den Sätzen erhalten
            /// </summary>
            public static bool KalenderVerwenden { get; set; }
        }
        #endregion Basisfälle
        #endregion Kategorien
        #region Optionen

        #region Optionen
        /// <summary>
        /// Nested static classes group the options as Datenbanken, Einstellungen and
        /// Krankenhausdaten. Each member is reached through its full path, for example
        /// Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen.
        /// </summary>
        public static class Optionen
        {
            /// <summary>
            /// The setter is internal: code in the same assembly can change the level, while other
            /// assemblies can only read it. It starts at 0.
            /// </summary>
            public static int Tracelevel { get; internal set; }

            #region Datenbanken
            /// <summary>
            /// All Datenbank references are null until assigned, so they must be set before any
            /// code dereferences them. GetDrgDatenQs and StammDatenQs form a second pair beside
            /// GetDrgDaten and StammDaten. Qs starts false, and nothing in this class ties it to
            /// either pair.
            /// </summary>
            public static class Datenbanken
            {
                public static Datenbank GetDrgDaten { get; set; }
                public static Datenbank StammDaten { get; set; }
                public static Datenbank FallDaten { get; set; }
                public static Datenbank GetDrgDatenQs { get; set; }
                public static Datenbank StammDatenQs { get; set; }
                public static bool Qs { get; set; }
            }
            #endregion Datenbanken

            #region Einstellungen

            /// <summary>
            /// Holds options in three regions (radio buttons, check boxes, texts). The nested
            /// LeistungsgruppenEigenschaften, DruckenEigenschaften and OpTag classes hold further
            /// values of the texts region.
            /// </summary>
            public static class Einstellungen
            {
                #region RadioButtons
                /// <summary>
                /// Ausgewählte Fachabteilungstyp aus den Optionen zu finden
                /// ?0 = Psych, 1 = Somatik
                /// </summary>
                public static int Fachabteilungstyp { get; set; }

                /// <summary>
                /// Version des Grouperns
                /// </summary>
                public static int GrouperVersion { get; set; }
                #endregion RadioButtons

                #region Checkboxes
                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Morbi verwenden"
                /// </summary>
                public static bool MorbiVerwenden { get; set; }

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "LG verwenden"
                /// </summary>
                public static bool LGVerwenden { get; set; }

                /// <summary>
                /// Aktuelle eingestellter Wert für die Option "Erweiterte Fallsuche gruppieren" 
                /// </summary>
                public static bool ErwFallsucheGruppieren { get; set; }

                /// <summary>
                /// No initializer, so it starts false, unlike most of the check-box flags around
                /// it, which start true.
                /// </summary>
                public static bool GrpGruppieren { get; set; }

                /// <summary>
                /// Null until assigned. It is kept as text, so any code that compares versions must
                /// parse it itself.
                /// </summary>
                public static string UpdateVersion { get; set; }

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Wochenblock verwenden"
                /// </summary>
                public static bool WochenblockVerwenden { get; set; } = true;

                /// <summary>
                /// Wochenblockfarbe ist bestimmt, welche Farbe einen Wochenblock markiert (Default PaleTurquoise)
                /// </summary>
                public static string WochenblockFarbe { get; set; } = ColorTranslator.ToHtml(Color.PaleTurquoise);

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Icd OPS nebeneinander anzeigen"
                /// </summary>
                public static bool IcdOpsNebeneinanderAnzeigen { get; set; } = true;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Icd alt und drg angezeigen"
                /// </summary>
                public static bool IcdAltDrg { get; set; } = false;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Datumsbereich anzeigen"
                /// </summary>
                public static bool DatumBereichAnzeigen { get; set; } = true;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Print_Info anzeigen"
                /// </summary>
                public static bool DruckInfoAnzeigen { get; set; } = true;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "LG SPALTE ANZEIGEN"
                /// </summary>
                public static bool LGAktiviert { get; set; } = true;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "RToB"
                /// </summary>
                public static bool RToB { get; set; } = false;

                /// <summary>
                /// Zählt, wie oft eine Werbemeldung angezeigt wurde
                /// </summary>
                public static int WerbeCounter { get; set; } = 0;

                /// <summary>
                /// Aktuell eingestellter Wert für die Option "Updatefenster anzeigen"
                /// </summary>
                public static bool UpdateVersionNichtMehrAnzeigen { get; set; } = true;

                /// <summary>
                /// Aktuell eingestellter Wert, ob erfasste Entgelte hervorgehoben werden sollen
                /// </summary>
                public static bool ErfassteEntgelteHervorheben { get; set; } = true;
                #endregion Checkboxes

                #region Texte
                #region Leistungsgruppen-Einstellungen
                /// <summary>
                /// Both strings start null and FAB_ENT starts at 0, since none of them has an
                /// initializer.
                /// </summary>
                public static class LeistungsgruppenEigenschaften
                {
                    /// <summary>
                    /// Aktuell eingestellte Jahr für die Koppellogik der Tabellen
                    /// </summary>
                    public static string Sytemjahr { get; set; }

                    /// <summary>
                    /// Aktuell eingestellte Systematik für die Koppellogik der Tabelle
                    /// </summary>
                    public static string Systematik { get; set; }

                    /// <summary>
                    /// Wert > FAB_ENT
                    /// </summary>
                    public static int FAB_ENT { get; set; }
                }
                #endregion Leistungsgruppen-Einstellungen

                #region Druckeinstellungen
                /// <summary>
                /// All four print flags start true, so each item is included until code clears its
                /// flag.
                /// </summary>
                public static class DruckenEigenschaften
                {
                    /// <summary>
                    /// Aktuell eingestellter Wert für die Option "AlternativeDRG anzeigen"
                    /// </summary>
                    public static bool AlternativeDrgAnzeigen { get; set; } = true;

                    /// <summary>
                    /// Aktuell eingestellter Wert für die Option "Fachabteilungen anzeigen"
                    /// </summary>
                    public static bool FachabteilungenAnzeigen { get; set; } = true;

                    /// <summary>
                    /// Aktuell eingestellter Wert für die Option "Gruppierungsergebnisse anzeigen"
                    /// </summary>
                    public static bool GruppierungsergebnisseAnzeigen { get; set; } = true;

                    /// <summary>
                    /// Aktuell eingestellter Wert für CoCheckAnzeigen
                    /// </summary>
                    public static bool CoCheckAnzeigen { get; set; } = true;
                }
                #endregion Druckeinstellungen

                #region OpDatum vorbelegen
                /// <summary>
                /// TagePlus accepts any int, including negative values; only Vorbelegen below
                /// limits its input.
                /// </summary>
                public static class OpTag
                {
                    public static int TagePlus { get; set;} = 0;
                    /// <summary>
                    /// Backing field for Vorbelegen. It starts at 1, the same value the setter
                    /// stores for rejected input, so an unset setting and a rejected one read the
                    /// same.
                    /// </summary>
                    private static int _vorbelegen = 1;

                    /// <summary>
                    /// Aktuell eingestellter Wert, wie OP-Daten vorbelegt werden
                    /// </summary>
                    public static int Vorbelegen
                    {
                        get { return _vorbelegen; }
                        set
                        {
                            // Accepts 0, 1, 2 and 3. Any value outside that range is not clamped
                            // to the nearest bound but replaced by 1: assigning 5 stores 1,
                            // assigning -1 stores 1, and assigning 3 stores 3.
                            if (value < 0 || value > 3)
                            {
                                _vorbelegen = 1;
                                // Returns early so the rejected value never reaches the assignment
                                // below.
                                return;
                            }
                            // Only values from 0 to 3 get here, so the field always stays within
                            // that range.
                            _vorbelegen = value;
                        }
                    }
                }
                #endregion  OpDatum vorbelegen
                #endregion Texte
            }
            #endregion Einstellungen

            #region Krankenhausdaten
            /// <summary>
            /// Krankenhausdaten des Benutzers
            /// </summary>
            public static class Krankenhausdaten
            {
                /// <summary>
                /// Ik and the other string fields start null. Number-like data such as bed counts,
                /// case numbers and case mix are held as strings too, so no parsing happens here
                /// and any text is stored as given.
                /// </summary>
                public static string Ik { get; set; }
                public static string Name { get; set; }
                public static string EMail { get; set; }
                public static string AnzahlBetten { get; set; }
                public static string BpflV { get; set; }
                public static string VereinbarungFaelle { get; set; }
                public static string Casemix { get; set; }
                public static string Erlösausgleich { get; set; }
                /// <summary>
                /// Starts false.
                /// </summary>
                public static bool VersorgungspflichtPsy { get; set; }
                public static string IntensivBettenDrg { get; set; }
                public static string IntensivBettenPsy { get; set; }
                public static string BehandlungsplaetzeDrg { get; set; }
                public static string BehandlungsplaetzePepp { get; set; }
                /// <summary>
                /// Starts at 0, while ArtKh, TraegerKh and StandartFab below start at -1, so an
                /// unset value of those three differs from 0.
                /// </summary>
                public static int MerkmalBesondereEinrichtung { get; set; }
                public static int ArtKh { get; set; } = -1;
                public static int TraegerKh { get; set; } = -1;
                public static int StandartFab { get; set; } = -1;
                /// <summary>
                /// The only string in this class with a preset value; readers get it until other
                /// code replaces it.
                /// </summary>
                public static string KhStandortNr { get; set; } = "779999999";
            }
            #endregion Krankenhausdaten
        }
        #endregion Optionen
        #endregion Optionen

        #region ErweiterteFallsuche
        /// <summary>
        /// Both flags start true. ErstesLaden stays true until other code sets it false; nothing
        /// here changes it.
        /// </summary>
        public static class ErweiterteFallsuche
        {
            /// <summary>
            /// Erstes öffnen des Formulars?
            /// </summary>
            public static bool ErstesLaden { get; set; } = true;

            /// <summary>
            /// Soll die erweiterte Fallsuche als Abfrage(Gruppieren) erfolgen
            /// </summary>
            public static bool GruppierenAbfrage { get; set; } = true;

            #region Wahl der Spalten
            /// <summary>
            /// All nineteen column flags start true, so every column is selected until code clears
            /// one.
            /// </summary>
            public static class Spalten
            {
                public static bool Fallnummer { get; set; } = true;
                public static bool VersichNr { get; set; } = true;
                public static bool Ik { get; set; } = true;
                public static bool Entgeltbereich { get; set; } = true;
                public static bool Drg { get; set; } = true;
                public static bool Pccl { get; set; } = true;
                public static bool Mdc { get; set; } = true;
                public static bool Hauptdiagnose { get; set; } = true;
                public static bool Nebendiagnose { get; set; } = true;
                public static bool Prozeduren { get; set; } = true;
                public static bool Entgelte { get; set; } = true;
                public static bool Geburtstag { get; set; } = true;
                public static bool AlterInJahren { get; set; } = true;
                public static bool Aufnahmedatum { get; set; } = true;
                public static bool Entlassungsdatum { get; set; } = true;
                public static bool Verweildauer { get; set; } = true;
                public static bool Entlassungsgrund { get; set; } = true;
                public static bool Aufnahmegrund { get; set; } = true;
                public static bool Name { get; set; } = true;
            }
            #endregion Wahl der Spalten
        }
        #endregion ErweiterteFallsuche

        #region KhSuche
        /// <summary>
        /// The class is not static, but its members are, so any instance would share them with all
        /// code that uses Krankenhaussuche directly.
        /// </summary>
        public class Krankenhaussuche
        {
            /// <summary>
            /// Starts as an empty dictionary with the default case-sensitive string comparer, so
            /// keys that differ only in case are separate entries. Add throws on a key that is
            /// already present, while the indexer overwrites it. The setter can also replace the
            /// whole dictionary.
            /// </summary>
            public static Dictionary<string, bool> DgvSpalten { get; set; } = new Dictionary<string, bool>();
            /// <summary>
            /// Starts true.
            /// </summary>
            public static bool CloseFormular { get; set; } = true;
        }
        #endregion KhSuche

        #region FallFilter
        public class FallFilter
        {
            /// <summary>
            /// The four DateTime bounds have no initializer, so they hold DateTime.MinValue until
            /// assigned.
            /// </summary>
            public static DateTime AufnahmeVon { get; set; }
            public static DateTime AufnahmeBis { get; set; }
            public static DateTime EntlassungVon { get; set; }
            public static DateTime EntlassungBis { get; set; }
            /// <summary>
            /// Get-only: the list instance is fixed for the process, so callers change it with Add,
            /// Remove or Clear and never by assigning a new list.
            /// </summary>
            public static List<FallInDatumBereich> FallSpeichern { get; } = new List<FallInDatumBereich>();
        }
        #endregion FallFilter

        #region Fensterinformationen
        /// <summary>
        /// Each property gets its own FensterPosition instance when the class is first used. No two
        /// windows share a position object unless code assigns the same one to several properties.
        /// </summary>
        public static class FensterInformationen
        {
            public static FensterPosition Hauptformular { get; set; } = new FensterPosition();
            public static FensterPosition CoCheck { get; set; } = new FensterPosition();
            public static FensterPosition AlternativeDrgs { get; set; } = new FensterPosition();
            public static FensterPosition Simulation { get; set; } = new FensterPosition();
            public static FensterPosition Pseudo { get; set; } = new FensterPosition();
            public static FensterPosition Farben { get; set; } = new FensterPosition();
            public static FensterPosition KhIndiv { get; set; } = new FensterPosition();
            public static FensterPosition KhInKraft { get; set; } = new FensterPosition();
            public static FensterPosition Basisfallwert { get; set; } = new FensterPosition();
            public static FensterPosition Fallzahlen { get; set; } = new FensterPosition();
            public static FensterPosition WeitereFalldaten { get; set; } = new FensterPosition();
            public static FensterPosition ErwSuche { get; set; } = new FensterPosition();
            public static FensterPosition FallEdit { get; set; } = new FensterPosition();
            public static FensterPosition IcdSuche { get; set; } = new FensterPosition();
            public static FensterPosition OpsSuche { get; set; } = new FensterPosition();
            public static FensterPosition EntSuche { get; set; } = new FensterPosition();
            public static FensterPosition FabSuche { get; set; } = new FensterPosition();
            public static FensterPosition Batch { get; set; } = new FensterPosition();
            public static FensterPosition KhSuche { get; set; } = new FensterPosition();
            public static FensterPosition Export { get; set; } = new FensterPosition();
            public static FensterPosition VwdGrafik { get; set; } = new FensterPosition();
            public static FensterPosition Info { get; set; } = new FensterPosition();
            public static FensterPosition NeuesKrankenhaus { get; set; } = new FensterPosition();
            #region Neu
            /// <summary>
            /// These six entries are initialized the same way as those above, each with its own
            /// instance.
            /// </summary>
            public static FensterPosition FallsucheDb { get; set; } = new FensterPosition();
            public static FensterPosition InterneFunktionen { get; set; } = new FensterPosition();
            public static FensterPosition CoCheckPlus { get; set; } = new FensterPosition();
            public static FensterPosition CoCheckSuche { get; set; } = new FensterPosition();
            public static FensterPosition CoCheckPopup { get; set; } = new FensterPosition();
            public static FensterPosition UpdateFenster { get; set; } = new FensterPosition();
            #endregion Neu
        }
        #endregion Fensterinformationen

        #region Suchhistorie
        public static class Suchen
        {
            /// <summary>
            /// These are public fields, not properties. Each starts as an empty list, and any code
            /// can change or replace it.
            /// </summary>
            public static List<string> IcdSuche = new List<string>();
            public static List<string> OpsSuche = new List<string>();
        }
        #endregion Suchhistorie

        #region Tests
        public class Tests
        {
            /// <summary>
            /// Internal and without an initializer, so it is false unless code in this assembly
            /// sets it.
            /// </summary>
            internal static bool IsUnitTestAktiv { get; set; }
        }
        #endregion Tests

        #region Farben
        /// <summary>
        /// Every color class below uses one scheme. A private field holds the chosen HTML color
        /// string. The getter returns that field unless it is null or empty, and otherwise returns
        /// a fixed default. The setter stores that default instead of null or empty input. Any
        /// non-empty string is stored unchanged, with no check that it names a color. Each default
        /// comes either from a hex literal or from ColorTranslator.ToHtml of a SystemColors entry.
        /// </summary>
        public static class Farben
        {
            #region Buttons
            public static class Button
            {
                /// <summary>
                /// All four fields start null, so each getter returns its default until a non-empty
                /// value is assigned.
                /// </summary>
                private static string _hintergrund;
                private static string _rahmen;
                private static string _mausPress;
                private static string _mausHover;

                /// <summary>
                /// Example: assigning "" or null stores the default, and reading gives it back;
                /// assigning "#112233" stores and returns "#112233".
                /// </summary>
                public static string Hintergrund
                {
                    get
                    {
                        // This check is still needed even though the setter never stores empty
                        // text, because the field is null before any assignment.
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return "#e3e3e3";
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? "#e3e3e3" : value;
                    }
                }

                public static string Rahmen
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_rahmen))
                            return _rahmen;
                        // For a system color, ColorTranslator.ToHtml returns a color name rather
                        // than a hex value, so this default has a different form from the hex
                        // literals. ColorTranslator.FromHtml reads both forms.
                        return ColorTranslator.ToHtml(SystemColors.ActiveBorder);
                    }
                    set
                    {
                        _rahmen = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.ActiveBorder) : value;
                    }
                }

                /// <summary>
                /// Follows the same scheme as Hintergrund, with a system-color default.
                /// </summary>
                public static string MausPress
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_mausPress))
                            return _mausPress;
                        return ColorTranslator.ToHtml(SystemColors.GradientActiveCaption);
                    }
                    set
                    {
                        _mausPress = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.GradientActiveCaption) : value;
                    }
                }

                public static string MausHover
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_mausHover))
                            return _mausHover;
                        return ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption);
                    }
                    set
                    {
                        _mausHover = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption) : value;
                    }
                }

                /// <summary>
                /// Stores the default explicitly. The field is then non-empty, but the getter
                /// returns the same string it would give for an empty field.
                /// </summary>
                public static void SetDefaultHintergrund()
                {
                    Hintergrund = "#e3e3e3";
                }

                /// <summary>
                /// Resets Rahmen by storing the system color string that the getter also uses as
                /// its fallback.
                /// </summary>
                public static void SetDefaultRahmen()
                {
                    Rahmen = ColorTranslator.ToHtml(SystemColors.ActiveBorder);
                }

                public static void SetDefaultMausPress()
                {
                    MausPress = ColorTranslator.ToHtml(SystemColors.GradientActiveCaption);
                }

                public static void SetDefaultMausHover()
                {
                    MausHover = ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption);
                }
            }
            #endregion Buttons

            #region ComboBoxen
            /// <summary>
            /// Follows the same scheme as Button. Both validity colors default to hex literals, and
            /// the background defaults to the system window color.
            /// </summary>
            public static class ComboBox
            {
                private static string _hintergrund;
                private static string _gueltig;
                private static string _ungueltig;

                public static string Hintergrund
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return ColorTranslator.ToHtml(SystemColors.Window);
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.Window) : value;
                    }
                }

                public static string HintergrundGueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_gueltig))
                            return _gueltig;
                        return "#7AB41E";
                    }
                    set
                    {
                        _gueltig = string.IsNullOrEmpty(value) ? "#7AB41E" : value;
                    }
                }

                public static string HintergrundUngueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_ungueltig))
                            return _ungueltig;
                        return "#FE0F03";
                    }
                    set
                    {
                        _ungueltig = string.IsNullOrEmpty(value) ? "#FE0F03" : value;
                    }
                }

                /// <summary>
                /// Stores the system window color string, the same fallback the getter uses.
                /// </summary>
                public static void SetDefaultHintergrund()
                {
                    Hintergrund = ColorTranslator.ToHtml(SystemColors.Window);
                }

                public static void SetDefaultHintergrundGueltig()
                {
                    HintergrundGueltig = "#7AB41E";
                }

                public static void SetDefaultHintergrundUngueltig()
                {
                    HintergrundUngueltig = "#FE0F03";
                }
            }
            #endregion ComboBoxen

            #region CheckBox
            /// <summary>
            /// Follows the same scheme as ComboBox, but has reset methods only for the two validity
            /// colors. Hintergrund is reset by assigning null or an empty string, which stores its
            /// default.
            /// </summary>
            public static class CheckBox
            {
                private static string _hintergrund;
                private static string _gueltig;
                private static string _ungueltig;

                public static string Hintergrund
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return ColorTranslator.ToHtml(SystemColors.Control);
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.Control) : value;
                    }
                }

                public static string HintergrundGueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_gueltig))
                            return _gueltig;
                        return "#7AB41E";
                    }
                    set
                    {
                        _gueltig = string.IsNullOrEmpty(value) ? "#7AB41E" : value;
                    }
                }

                public static string HintergrundUngueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_ungueltig))
                            return _ungueltig;
                        return "#FE0F03";
                    }
                    set
                    {
                        _ungueltig = string.IsNullOrEmpty(value) ? "#FE0F03" : value;
                    }
                }

                public static void SetDefaultHintergrundGueltig()
                {
                    HintergrundGueltig = "#7AB41E";
                }

                public static void SetDefaultHintergrundUngueltig()
                {
                    HintergrundUngueltig = "#FE0F03";
                }
            }
            #endregion CheckBox

            #region TextBox
            /// <summary>
            /// Same scheme and the same defaults as ComboBox.
            /// </summary>
            public static class TextBox
            {
                private static string _hintergrund;
                private static string _gueltig;
                private static string _ungueltig;

                public static string Hintergrund
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return ColorTranslator.ToHtml(SystemColors.Window);
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.Window) : value;
                    }
                }

                public static string HintergrundGueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_gueltig))
                            return _gueltig;
                        return "#7AB41E";
                    }
                    set
                    {
                        _gueltig = string.IsNullOrEmpty(value) ? "#7AB41E" : value;
                    }
                }

                public static string HintergrundUngueltig
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_ungueltig))
                            return _ungueltig;
                        return "#FE0F03";
                    }
                    set
                    {
                        _ungueltig = string.IsNullOrEmpty(value) ? "#FE0F03" : value;
                    }
                }

                public static void SetDefaultHintergrund()
                {
                    Hintergrund = ColorTranslator.ToHtml(SystemColors.Window);
                }

                public static void SetDefaultHintergrundGueltig()
                {
                    HintergrundGueltig = "#7AB41E";
                }

                public static void SetDefaultHintergrundUngueltig()
                {
                    HintergrundUngueltig = "#FE0F03";
                }
            }
            #endregion Textbox

            #region DataGridView
            /// <summary>
            /// Hintergrund and Kopfzeile share one hex default, while the two row colors fall back
            /// to system colors.
            /// </summary>
            public static class DataGridView
            {
                private static string _hintergrund;
                private static string _kopfzeile;
                private static string _datenzeile;
                private static string _inaktiv;

                public static string Hintergrund
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return "#D8E0FE";
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? "#D8E0FE" : value;
                    }
                }

                public static string Kopfzeile
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_kopfzeile))
                            return _kopfzeile;
                        return "#D8E0FE";
                    }
                    set
                    {
                        _kopfzeile = string.IsNullOrEmpty(value) ? "#D8E0FE" : value;
                    }
                }

                public static string Datenzeile
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_datenzeile))
                            return _datenzeile;
                        return ColorTranslator.ToHtml(SystemColors.Window);
                    }
                    set
                    {
                        _datenzeile = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.Window) : value;
                    }
                }

                public static string DatenzeileInaktiv
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_inaktiv))
                            return _inaktiv;
                        return ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption);
                    }
                    set
                    {
                        _inaktiv = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption) : value;
                    }
                }

                /// <summary>
                /// Writes the same hex literal that the getter falls back to.
                /// </summary>
                public static void SetDefaultHintergrund()
                {
                    Hintergrund = "#D8E0FE";
                }

                public static void SetDefaultKopfzeile()
                {
                    Kopfzeile = "#D8E0FE";
                }

                public static void SetDefaultDatenzeile()
                {
                    Datenzeile = ColorTranslator.ToHtml(SystemColors.Window);
                }

                public static void SetDefaultDatenzeileInaktiv()
                {
                    DatenzeileInaktiv = ColorTranslator.ToHtml(SystemColors.GradientInactiveCaption);
                }
            }
            #endregion DataGridView

            #region Panel
            /// <summary>
            /// Holds a single color, with the system control color as its default.
            /// </summary>
            public static class Panel
            {
                private static string _hintergrund;

                public static string Hintergrund
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hintergrund))
                            return _hintergrund;
                        return ColorTranslator.ToHtml(SystemColors.Control);
                    }
                    set
                    {
                        _hintergrund = string.IsNullOrEmpty(value) ? ColorTranslator.ToHtml(SystemColors.Control) : value;
                    }
                }

                public static void SetDefaultHintergrund()
                {
                    Hintergrund = ColorTranslator.ToHtml(SystemColors.Control);
                }
            }
            #endregion Panel

            #region Besonderheiten
            /// <summary>
            /// Splitter and HideButton share one hex default but are stored in separate fields, so
            /// changing one leaves the other unchanged.
            /// </summary>
            public static class Besonderheiten
            {
                private static string _splitter;
                private static string _hideButton;

                public static string Splitter
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_splitter))
                            return _splitter;
                        return "#0078d7";
                    }
                    set
                    {
                        _splitter = string.IsNullOrEmpty(value) ? "#0078d7" : value;
                    }
                }

                public static string HideButton
                {
                    get
                    {
                        if (!string.IsNullOrEmpty(_hideButton))
                            return _hideButton;
                        return "#0078d7";
                    }
                    set
                    {
                        _hideButton = string.IsNullOrEmpty(value) ? "#0078d7" : value;
                    }
                }

                /// <summary>
                /// Writes the shared default to Splitter only; HideButton keeps its value.
                /// </summary>
                public static void SetDefaultSplitter()
                {
                    Splitter = "#0078d7";
                }

                public static void SetDefaultHideButton()
                {
                    HideButton = "#0078d7";
                }
            }
            #endregion Besonderheiten
        }
        #endregion Farben

        #region Listen
        /// <summary>
        /// Public static field that starts as an empty list. The code here sets no limit on its
        /// length and does not remove duplicates.
        /// </summary>
        public static List<string> RecentOpenedItems = new List<string>();
        #endregion Listen

        #region P21Filter
        /// <summary>
        /// The filter instance is created when the class is first used, and all readers share it
        /// until code replaces it through the setter.
        /// </summary>
        public static class P21FilterSettings
        {
            /// <summary>
            /// Instanz des P21Filters der für die Filterung des P21 Imports verwendet wird.
            /// </summary>
            public static P21Filter P21Filter { get; set; } = new P21Filter();
        }
        #endregion
    }
}
