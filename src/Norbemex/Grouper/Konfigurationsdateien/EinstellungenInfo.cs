/*
 * Moves the program's saved settings between an INI file and the static Konfigurationen object
 * graph. Einlesen opens the file with IniParser, converts each entry under the EINSTELLUNGEN,
 * FARBEINSTELLUNGEN, FILTEREINSTELLUNGEN, SUCHE, Leistungsgruppen and POSITION sections, and
 * assigns it to the matching Konfigurationen property. Schreiben does the reverse and ends with
 * SaveSettings. Both directions share the private key constants, so a setting survives a restart
 * only when the reading and the writing code use the same section and key. Window geometry goes
 * through the GetFensterPosition and SetFensterPosition pair, which catch their own errors so one
 * bad window does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norbemex.Grouper.Datentypen;
using System.Drawing;
using System.IO;
using NORBEMEX.IniParser;

namespace Norbemex.Grouper.Konfigurationsdateien
{
    /// <summary>
    /// EinstellungenInfo
    ///     Klasse zum Speichern und Auslesen der Einstellungen welche in der 
    ///     Datei Einstellungen.ini gespeichert sind
    /// </summary>
    public static class EinstellungenInfo
    {
        #region Hauptformular

        /// <summary>
        /// Name of the main section. Most scalar options, the print flags, the recent-file list and
        /// the trace level are all read and written under this one section, so every key string
        /// used with it must be distinct from the others in it. If two constants shared a string,
        /// the second AddSetting would target the same entry as the first.
        /// </summary>
        private const string Bereich = "EINSTELLUNGEN";
        /// <summary>
        /// Section for the control colors. The values are passed through as raw strings in both
        /// directions, with no conversion in this class. Whatever text format the Farben properties
        /// hold is exactly what lands in the file and what comes back on the next start.
        /// </summary>
        private const string BereichFarben = "FARBEINSTELLUNGEN";
        /// <summary>
        /// Section for the case filter settings. Einlesen reads the boolean flags in it through
        /// GetValueOrTakeDefault and the four dates through Converting.GetDateTimeOrDefault.
        /// Schreiben writes the dates back in the fixed dd.MM.yyyy pattern.
        /// </summary>
        private const string BereichFilter = "FILTEREINSTELLUNGEN";
        /// <summary>
        /// One shared section holds the geometry keys of every window. Windows are told apart only
        /// by the key strings handed to GetFensterPosition and SetFensterPosition, so two windows
        /// given the same key would read and overwrite each other's saved size and location.
        /// </summary>
        private const string BereichPOSITION = "POSITION";
        /// <summary>
        /// Section holding the ICD and OPS search term lists. Each list is stored as a single value
        /// joined with SucheFeldtrenner, and each key is read back by splitting on that same
        /// character.
        /// </summary>
        private const string BereichSuche = "SUCHE";
        /// <summary>
        /// Section name used verbatim for the four Leistungsgruppen keys in both Einlesen and
        /// Schreiben. Unlike the other section names it is mixed case, and the string is used
        /// exactly as written.
        /// </summary>
        private const string BereichLG = "Leistungsgruppen";
        private const string IcdAltDrg = "ICDALTDRG";
        /// <summary>
        /// Kept as plain text. Einlesen assigns the raw string without any conversion, while
        /// Schreiben passes it through Converting.ConvertToString.
        /// </summary>
        private const string UpdateVersion = "UPDATEVERSION"; 
        /// <summary>
        /// Ftyp and Grpv are the two numeric entries at the top of the main section. They are read
        /// with ConvertToInt32 into Fachabteilungstyp and GrouperVersion and written back with
        /// ConvertToString.
        /// </summary>
        private const string Ftyp = "FTYP"; 
        private const string Grpv = "GRPV";
        private const string MorbiVerwenden = "MORBI"; 
        private const string ErfEntHervorheben = "ERFENTHIGHLIGHT"; 
        /// <summary>
        /// The property names fed by SDIALOG, DDIALOG and GRPERG are DatumBereichAnzeigen,
        /// DruckInfoAnzeigen and GrpGruppieren, which do not match the constant names. Einlesen and
        /// Schreiben use the same pairing, so renaming or repointing one side must be mirrored on
        /// the other.
        /// </summary>
        private const string ZeigeSpeicherdialog = "SDIALOG"; // 101: Manuelle Datumsauswahl beim Anlegen/Löschen der Auswertung
        private const string ZeigeDialogEntgeltuebernahme = "DDIALOG"; // 102: Informationsdialog bei Entgeltübernahme (Auflistung der übernommenen und abgewiesenen Entgelte) zeigen
        private const string SpeichereGrpErg = "GRPERG"; // 103: Frage, ob die Entgelte gespeichert werden sollen
        /// <summary>
        /// Unlike the neighbouring flags, this value is stored directly on
        /// Konfigurationen.ErstesSpeichernGrp rather than under Optionen.Einstellungen.
        /// </summary>
        private const string ErstesSpeichernGrp = "FIRST"; // 104: Vorbelegung/ Anzeige des Default Values der Frage, ob die Entgelte gespeichert werden sollen

        //Basisfallwert Formular
        private const string KalenderVerwenden = "KALENDER";

        // Erweiterte Fallsuche: Aus der Hilfe entnommen
        // (Einstelungen werden mit Standardwert true initialisiert und ggf. wie folgt 
        // überschrieben: false-> 0 true -> 1)
        // bool ErstesLaden            -> (erw_suche_erstes_laden)
        // bool Fallnummer             -> Fallnummer einblenden
        // bool VersichNr              -> VersichNr einblenden
        // bool Ik                     -> IK einblenden
        // bool Entgeltbereich         -> Entgeltbereich einblenden
        // bool Drg                    -> DRG einblenden
        // bool Hauptdiagnose          -> Hauptdiagnose einblenden
        // bool Nebendiagnose          -> Nebendiagnose einblenden
        // bool Prozeduren             -> Prozeduren einblenden
        // bool Entgelte               -> Entgelte einblenden
        // bool Geburtstag             -> Geburtstag einblenden
        // bool Aufnahmedatum          -> Aufnahmedatum einblenden
        // bool Entlassungsdatum       -> Entlassungsdatum einblenden
        // bool Entlassungsgrund       -> Entlassungsgrund einblenden
        // bool Aufnahmegrund          -> Aufnahmegrund einblenden
        // bool Name                   -> Name einblenden
        // bool Gruppieren             -> Falls noch nicht gruppiert wurde | true: Gruppiere die GetDRG-Datei 
        // bool GruppierenAbfrage      -> Erst fragen ob gruppiert werden soll
        private const string ErwLade = "ERWLADE";
        /// <summary>
        /// The column keys below are read with true as the second argument of ConvertToBoolean.
        /// Several other flags in the main section, such as ERWLADE and ERWGRP, pass null there
        /// instead. A new column key should copy the argument of its neighbours so that it behaves
        /// the same when it is absent from the file.
        /// </summary>
        private const string ErwFallnummer = "ERWFALL";
        private const string ErwVersichNr = "ERWVERNR";
        private const string ErwIk = "ERWIK";
        private const string ErwEBEREICH = "ERWEBEREICH";
        private const string ErwDrg = "ERWDRG";
        private const string ErwHauptdiagnose = "ERWHD";
        private const string ErwNebendiagnose = "ERWND";
        private const string ErwProzeduren = "ERWOPS";
        private const string ErwEntgelte = "ERWENT";
        private const string ErwGeburtstag = "ERWGEB";
        private const string ErwAufnahmedatum = "ERWAUFDAT";
        private const string ErwEntlassungsdatum = "ERWENTLDAT";
        private const string ErwEntlassungsgrund = "ERWENTLGR";
        private const string ErwAufnahmegrund = "ERWAUFGR";
        private const string ErwName = "ERWNAME";
        /// <summary>
        /// ERWGRP is stored in Optionen.Einstellungen.ErwFallsucheGruppieren and read with null,
        /// while ERWGRPQ goes to ErweiterteFallsuche.GruppierenAbfrage and is read with true. The
        /// two related flags live on different objects.
        /// </summary>
        private const string ErwGruppieren = "ERWGRP";
        private const string ErwGruppierenAbfrage = "ERWGRPQ";
        
        // Tracelevel (als Wert von 1-3)      -> Tracelevel des Loggers
        private const string TraceLevel = "TRACELEVEL";

        // Wochenblock Einstellungen
        private const string OpsWochenblockVerwenden = "OPSWOCHENBLOCK";
        /// <summary>
        /// The color of the OPS week block. Einlesen replaces a missing or empty value with the
        /// HTML form of Color.PaleTurquoise, so after any save this key always holds a non-empty
        /// string.
        /// </summary>
        private const string OpsBlockFarbe = "OPSBLOCKFARBE";

        // ICD und OPS-Listen nebeneinander anzeigen
        private const string IcdOpsAnzeigeModus = "ICDOPSMODUS";

        // Farben 
        private const string FarbenBtnHintergrund = "FARBENBTNHINTERGRUND";
        /// <summary>
        /// These color keys each map one to one onto a Konfigurationen.Farben property. Reading
        /// assigns GetSettingOrNULL's result directly, so a key absent from the file sets the
        /// property to whatever that call returns for a missing entry, replacing any value set
        /// earlier.
        /// </summary>
        private const string FarbenBtnRahmen = "FARBENBTNRAHMEN";
        private const string FarbenBtnMausPress = "FARBENBTNMAUSPRESS";
        private const string FarbenBtnMausHover = "FARBENBTNMAUSHOVER";

        private const string FarbenCbHintergrund = "FARBENCBHINTERGRUND";
        private const string FarbenCbGueltig = "FARBENCBGUELTIG";
        private const string FarbenCbUngueltig = "FARBENCBUNGUELTIG";

        private const string FarbenChkHintergrund = "FARBENCHKHINTERGRUND";
        private const string FarbenChkGueltig = "FARBENCHKGUELTIG";
        private const string FarbenChkUngueltig = "FARBENCHKUNGUELTIG";

        private const string FarbenTbHintergrund = "FARBENTBHINTERGRUND";
        private const string FarbenTbGueltig = "FARBENTBGUELTIG";
        private const string FarbenTbUngueltig = "FARBENTBUNGUELTIG";

        private const string FarbenDgvHintergrund = "FARBENDGVHINTERGRUND";
        private const string FarbenDgvKopfzeile = "FARBENDGVKOPFZEILE";
        private const string FarbenDgvDatenzeile = "FARBENDGVDATENZEILE";
        private const string FarbenDgvInaktiv = "FARBENDGVINAKTIV";

        private const string FarbenHintergrund = "FARBENHINTERGRUND";

        private const string FarbenBesSplitter = "FARBENBESSPLITTER";
        private const string FarbenBesHideButton = "FARBENBESHIDEBUTTON";
        
        // Liste der zuletzt geöffneten Dateien beim Programmstart
        private const string RecentOpenFiles = "LETZTEDATEIEN";

        #region FILTER

        /// <summary>
        /// The three flags that control the filter dialog and its use. They are read through
        /// GetValueOrTakeDefault, which keeps the value already held in P21Filter when the key is
        /// missing or empty.
        /// </summary>
        private const string FilterDialogAnzeigen = "FILTERDIALOGANZEIGEN";
        private const string FilterVerwenden = "FILTERVERWENDEN";
        private const string FilterZeitraumVerwenden = "FILTERZEITRAUMVERWENDEN";
        /// <summary>
        /// The four date bounds. Reading falls back to P21Filter.DefaultVon for the Von keys and
        /// P21Filter.DefaultBis for the Bis keys. Writing formats them as dd.MM.yyyy, so day 5 of
        /// month 3 is stored as 05.03 followed by the four-digit year.
        /// </summary>
        private const string FilterAufnahmeVon = "FILTERAUFNAHMEVON";
        private const string FilterAufnahmeBis = "FILTERAUFNAHMEBIS";
        private const string FilterEntlassungVon = "FILTERENTLASSUNGVON";
        private const string FilterEntlassungBis = "FILTERENTLASSUNGBIS";
        /// <summary>
        /// The Ohne flags follow the same read path as the dialog flags: a present, non-empty value
        /// is converted, and otherwise the current P21Filter value stays in place.
        /// </summary>
        private const string FilterOhneIv = "FILTEROHNEIV";
        private const string FilterOhneTeil = "FILTEROHNETEIL";
        private const string FilterOhneVor = "FILTEROHNEVOR";
        private const string FilterOhneBegleitPerson = "FILTEROHNEBEGLEITPERSON";
        private const string FilterOhneDrg = "FILTEROHNEDRG";
        private const string FilterOhnePsy = "FILTEROHNEPSY";
        private const string FilterOhnePia = "FILTEROHNEPIA";

        #endregion

        // Leistungsgruppen Auswertung
        private const string LGAnzeigen = "Anzeigen";
        /// <summary>
        /// The value read and written under this key is the LeistungsgruppenEigenschaften property
        /// spelled Sytemjahr. Systematik is likewise kept as a raw string, while Fab_Ent goes
        /// through ConvertToInt32.
        /// </summary>
        private const string LGSystemjahr = "Systemjahr";
        private const string LGSystematik = "Systematik";
        private const string LGFAB_ENT = "Fab_Ent";
        /// <summary>
        /// Although it is declared next to the Leistungsgruppen keys, WERBECOUNTER is read and
        /// written in the main EINSTELLUNGEN section, not in BereichLG.
        /// </summary>
        private const string WERBECOUNTER = "WERBECOUNTER";


        /// <summary>
        /// The only main-section value that Einlesen overwrites solely when the key is present.
        /// Without the key, OpTag.Vorbelegen keeps the value it held before reading.
        /// </summary>
        private const string OPTAGVORBELEGEN = "OPTAGVORBELEGEN";

        /// <summary>
        /// Unlike OPTAGVORBELEGEN, this key is converted and assigned on every read, whether or not
        /// it exists in the file.
        /// </summary>
        private const string OPTAGTAGEPLUS = "OPTAGTAGEPLUS";

        #endregion Hauptformular

        #region Position der der Fenster

        // Hauptformular
        private const string FPosMain = "Hauptformular";
        /// <summary>
        /// Each window uses five keys in the POSITION section (height, width, x, y, state) plus a
        /// display name. The display name is used only in the error messages of GetFensterPosition
        /// and SetFensterPosition, never as a key.
        /// </summary>
        private const string FPosMain_Height = "MAIN_HEIGHT";
        private const string FPosMain_Width = "MAIN_WIDTH";
        private const string FPosMain_PosX = "MAIN_X";
        private const string FPosMain_PosY = "MAIN_Y";
        /// <summary>
        /// The state key is read through FensterPositionHelper.GetWindowState. It is written only
        /// when WindowState has a value.
        /// </summary>
        private const string FPosMain_State = "MAIN_STATE";

        // CoCheck  
        private const string FPosCoCheck = "CoCheck";
        private const string FPosCoCheck_Height = "FPOSCOCHECK_HEIGHT";
        private const string FPosCoCheck_Width = "FPOSCOCHECK_WIDTH";
        private const string FPosCoCheck_PosX = "FPOSCOCHECK_X";
        private const string FPosCoCheck_PosY = "FPOSCOCHECK_Y";
        private const string FPosCoCheck_State = "FPOSCOCHECK_STATE";

        // Alternative DRGs 
        private const string FPosAltDrg = "Alternative DRGs";
        private const string FPosAltDrg_Height = "FPOSALTDRG_HEIGHT";
        private const string FPosAltDrg_Width = "FPOSALTDRG_WIDTH";
        private const string FPosAltDrg_PosX = "FPOSALTDRG_X";
        private const string FPosAltDrg_PosY = "FPOSALTDRG_Y";
        private const string FPosAltDrg_State = "FPOSALTDRG_STATE";

        // Simulation
        private const string FPosSimulation = "Simulation";
        private const string FPosSimulation_Height = "FPOSSIMULATION_HEIGHT";
        private const string FPosSimulation_Width = "FPOSSIMULATION_WIDTH";
        private const string FPosSimulation_PosX = "FPOSSIMULATION_X";
        private const string FPosSimulation_PosY = "FPOSSIMULATION_Y";
        private const string FPosSimulation_State = "FPOSSIMULATION_STATE";

        // Pseudo 21
        private const string FPosPseudo = "Pseudo 21";
        private const string FPosPseudo_Height = "FPOSPSEUDO_HEIGHT";
        private const string FPosPseudo_Width = "FPOSPSEUDO_WIDTH";
        private const string FPosPseudo_PosX = "FPOSPSEUDO_X";
        private const string FPosPseudo_PosY = "FPOSPSEUDO_Y";
        private const string FPosPseudo_State = "FPOSPSEUDO_STATE";

        // Farben 
        private const string FPosFarben = "Farben 21";
        private const string FPosFarben_Height = "FPOSFARBEN_HEIGHT";
        private const string FPosFarben_Width = "FPOSFARBEN_WIDTH";
        private const string FPosFarben_PosX = "FPOSFARBEN_X";
        private const string FPosFarben_PosY = "FPOSFARBEN_Y";
        private const string FPosFarben_State = "FPOSFARBEN_STATE";

        // KhIndiv 
        private const string FPosKhIndiv = "KhIndiv";
        private const string FPosKhIndiv_Height = "FPOSKHINDIV_HEIGHT";
        private const string FPosKhIndiv_Width = "FPOSKHINDIV_WIDTH";
        private const string FPosKhIndiv_PosX = "FPOSKHINDIV_X";
        private const string FPosKhIndiv_PosY = "FPOSKHINDIV_Y";
        private const string FPosKhIndiv_State = "FPOSKHINDIV_STATE";

        // KhInKraft 
        private const string FPosKhInKraft = "KhInKraft";
        private const string FPosKhInKraft_Height = "FPOSKHINKRAFT_HEIGHT";
        private const string FPosKhInKraft_Width = "FPOSKHINKRAFT_WIDTH";
        private const string FPosKhInKraft_PosX = "FPOSKHINKRAFT_X";
        private const string FPosKhInKraft_PosY = "FPOSKHINKRAFT_Y";
        private const string FPosKhInKraft_State = "FPOSKHINKRAFT_STATE";

        // Basisfallwert        
        private const string FPosBasisfallwert = "Basisfallwert";
        private const string FPosBasisfallwert_Height = "FPOSBASISFALLWERT_HEIGHT";
        private const string FPosBasisfallwert_Width = "FPOSBASISFALLWERT_WIDTH";
        private const string FPosBasisfallwert_PosX = "FPOSBASISFALLWERT_X";
        private const string FPosBasisfallwert_PosY = "FPOSBASISFALLWERT_Y";
        private const string FPosBasisfallwert_State = "FPOSBASISFALLWERT_STATE";

        // Fallzahl 
        private const string FPosFallzahl = "Fallzahl";
        private const string FPosFallzahl_Height = "FPOSFALLZAHL_HEIGHT";
        private const string FPosFallzahl_Width = "FPOSFALLZAHL_WIDTH";
        private const string FPosFallzahl_PosX = "FPOSFALLZAHL_X";
        private const string FPosFallzahl_PosY = "FPOSFALLZAHL_Y";
        private const string FPosFallzahl_State = "FPOSFALLZAHL_STATE";

        // Weitere Falldaten 
        private const string FPosWeitereFalldaten = "WeitereFalldaten";
        private const string FPosWeitereFalldaten_Height = "FPOSWEITEREFALLDATEN_HEIGHT";
        private const string FPosWeitereFalldaten_Width = "FPOSWEITEREFALLDATEN_WIDTH";
        private const string FPosWeitereFalldaten_PosX = "FPOSWEITEREFALLDATEN_X";
        private const string FPosWeitereFalldaten_PosY = "FPOSWEITEREFALLDATEN_Y";
        private const string FPosWeitereFalldaten_State = "FPOSWEITEREFALLDATEN_STATE";

        // Erweiterte Suche 
        private const string FPosErwSuche = "ErwSuche";
        private const string FPosErwSuche_Height = "FPOSERWSUCHE_HEIGHT";
        private const string FPosErwSuche_Width = "FPOSERWSUCHE_WIDTH";
        private const string FPosErwSuche_PosX = "FPOSERWSUCHE_X";
        private const string FPosErwSuche_PosY = "FPOSERWSUCHE_Y";
        private const string FPosErwSuche_State = "FPOSERWSUCHE_STATE";

        // Icd Suche 
        private const string FPosIcdSuche = "IcdSuche";
        private const string FPosIcdSuche_Height = "FPOSICDSUCHE_HEIGHT";
        private const string FPosIcdSuche_Width = "FPOSICDSUCHE_WIDTH";
        private const string FPosIcdSuche_PosX = "FPOSICDSUCHE_X";
        private const string FPosIcdSuche_PosY = "FPOSICDSUCHE_Y";
        private const string FPosIcdSuche_State = "FPOSICDSUCHE_STATE";

        // Ops Suche 
        private const string FPosOpsSuche = "OpsSuche";
        private const string FPosOpsSuche_Height = "FPOSOPSSUCHE_HEIGHT";
        private const string FPosOpsSuche_Width = "FPOSOPSSUCHE_WIDTH";
        private const string FPosOpsSuche_PosX = "FPOSOPSSUCHE_X";
        private const string FPosOpsSuche_PosY = "FPOSOPSSUCHE_Y";
        private const string FPosOpsSuche_State = "FPOSOPSSUCHE_STATE";

        // Entgelte Suche 
        private const string FPosEntSuche = "EntSuche";
        private const string FPosEntSuche_Height = "FPOSENTSUCHE_HEIGHT";
        private const string FPosEntSuche_Width = "FPOSENTSUCHE_WIDTH";
        private const string FPosEntSuche_PosX = "FPOSENTSUCHE_X";
        private const string FPosEntSuche_PosY = "FPOSENTSUCHE_Y";
        private const string FPosEntSuche_State = "FPOSENTSUCHE_STATE";

        // Fach Suche 
        private const string FPosFabSuche = "FabSuche";
        private const string FPosFabSuche_Height = "FPOSFABSUCHE_HEIGHT";
        private const string FPosFabSuche_Width = "FPOSFABSUCHE_WIDTH";
        private const string FPosFabSuche_PosX = "FPOSFABSUCHE_X";
        private const string FPosFabSuche_PosY = "FPOSFABSUCHE_Y";
        private const string FPosFabSuche_State = "FPOSFABSUCHE_STATE";

        // Batch
        private const string FPosBatch = "Batch";
        private const string FPosBatch_Height = "FPOSBATCH_HEIGHT";
        private const string FPosBatch_Width = "FPOSBATCH_WIDTH";
        private const string FPosBatch_PosX = "FPOSBATCH_X";
        private const string FPosBatch_PosY = "FPOSBATCH_Y";
        private const string FPosBatch_State = "FPOSBATCH_STATE";

        // KhSuche
        private const string FPosKhSuche = "KhSuche";
        /// <summary>
        /// These key strings contain mixed case and are written to the file exactly as spelled.
        /// Changing any character means values saved under the old spelling are no longer looked
        /// up.
        /// </summary>
        private const string FPosKhSuche_Height = "FPOSKhSUCHE_HEIGHT";
        private const string FPosKhSuche_Width = "FPOSKhSUCHE_WIDTH";
        private const string FPosKhSuche_PosX = "FPOSKhSUCHE_X";
        private const string FPosKhSuche_PosY = "FPOSKhSUCHE_Y";
        private const string FPosKhSuche_State = "FPOSKhSUCHE_STATE";

        // Export 
        private const string FPosExport = "Export";
        private const string FPosExport_Height = "FPOSEXPORT_HEIGHT";
        private const string FPosExport_Width = "FPOSEXPORT_WIDTH";
        private const string FPosExport_PosX = "FPOSEXPORT_X";
        private const string FPosExport_PosY = "FPOSEXPORT_Y";
        private const string FPosExport_State = "FPOSEXPORT_STATE";

        // VWD-Grafik
        private const string FPosVwdGrafik = "VwdGrafik";
        private const string FPosVwdGrafik_Height = "FPOSVWDGRAFIK_HEIGHT";
        private const string FPosVwdGrafik_Width = "FPOSVWDGRAFIK_WIDTH";
        private const string FPosVwdGrafik_PosX = "FPOSVWDGRAFIK_X";
        private const string FPosVwdGrafik_PosY = "FPOSVWDGRAFIK_Y";
        private const string FPosVwdGrafik_State = "FPOSVWDGRAFIK_STATE";

        // Über GetDRG
        private const string FPosInfo = "Info";
        private const string FPosInfo_Height = "FPOSINFO_HEIGHT";
        private const string FPosInfo_Width = "FPOSINFO_WIDTH";
        private const string FPosInfo_PosX = "FPOSINFO_X";
        private const string FPosInfo_PosY = "FPOSINFO_Y";
        private const string FPosInfo_State = "FPOSINFO_STATE";

        // NeuesKrankenhaus
        private const string FPosNeuesKh = "NeuesKh";
        private const string FPosNeuesKh_Height = "FPOSNEUESKH_HEIGHT";
        private const string FPosNeuesKh_Width = "FPOSNEUESKH_WIDTH";
        private const string FPosNeuesKh_PosX = "FPOSNEUESKH_X";
        private const string FPosNeuesKh_PosY = "FPOSNEUESKH_Y";
        private const string FPosNeuesKh_State = "FPOSNEUESKH_STATE";

        // SucheDb
        private const string FPosSucheDb = "SucheDb";
        private const string FPosSucheDb_Height = "FPOSSUCHEDB_HEIGHT";
        private const string FPosSucheDb_Width = "FPOSSUCHEDB_WIDTH";
        private const string FPosSucheDb_PosX = "FPOSSUCHEDB_X";
        private const string FPosSucheDb_PosY = "FPOSSUCHEDB_Y";
        private const string FPosSucheDb_State = "FPOSSUCHEDB_STATE";

        // InterneFunktionen
        private const string FPosInterneFunktionen = "InterneFunktionen";
        private const string FPosInterneFunktionen_Height = "FPOSINTERNEFUNKTIONEN_HEIGHT";
        private const string FPosInterneFunktionen_Width = "FPOSINTERNEFUNKTIONEN_WIDTH";
        private const string FPosInterneFunktionen_PosX = "FPOSINTERNEFUNKTIONEN_X";
        private const string FPosInterneFunktionen_PosY = "FPOSINTERNEFUNKTIONEN_Y";
        private const string FPosInterneFunktionen_State = "FPOSINTERNEFUNKTIONEN_STATE";

        // FallEdit
        private const string FPosFallEdit = "FallEdit";
        /// <summary>
        /// The FallEdit keys carry no FPOS prefix, and the three CoCheck windows below use their
        /// own prefixes. Only the strings themselves matter to the file, not the naming pattern of
        /// the constants.
        /// </summary>
        private const string FPosFallEdit_Height = "FALLEDIT_HEIGHT";
        private const string FPosFallEdit_Width = "FALLEDIT_WIDTH";
        private const string FPosFallEdit_PosX = "FALLEDIT_X";
        private const string FPosFallEdit_PosY = "FALLEDIT_Y";
        private const string FPosFallEdit_State = "FALLEDIT_STATE";

        // CoCheck Plus und Popup-Suche
        private const string FPosCoCheckPlus = "COCHECKPLUS";
        private const string FPosCoCheckPlus_Height = "COCHECKPLUS_HEIGHT";
        private const string FPosCoCheckPlus_Width = "COCHECKPLUS_WIDTH";
        private const string FPosCoCheckPlus_PosX = "COCHECKPLUS_X";
        private const string FPosCoCheckPlus_PosY = "COCHECKPLUS_Y";
        private const string FPosCoCheckPlus_State = "COCHECKPLUS_STATE";

        private const string FPosCoCheckSuche = "COCHECKSUCHE";
        private const string FPosCoCheckSuche_Height = "COCHECKSUCHE_HEIGHT";
        private const string FPosCoCheckSuche_Width = "COCHECKSUCHE_WIDTH";
        private const string FPosCoCheckSuche_PosX = "COCHECKSUCHE_X";
        private const string FPosCoCheckSuche_PosY = "COCHECKSUCHE_Y";
        private const string FPosCoCheckSuche_State = "COCHECKSUCHE_STATE";

        private const string FPosCoCheckPopup = "COCHECKPOPUP";
        private const string FPosCoCheckPopup_Height = "COCHECKPOPUP_HEIGHT";
        private const string FPosCoCheckPopup_Width = "COCHECKPOPUP_WIDTH";
        private const string FPosCoCheckPopup_PosX = "COCHECKPOPUP_X";
        private const string FPosCoCheckPopup_PosY = "COCHECKPOPUP_Y";
        private const string FPosCoCheckPopup_State = "COCHECKPOPUP_STATE";
        #endregion Position der der Fenster

        #region Drucken 

        /// <summary>
        /// The four print flags live in the main section. They are read with true as the second
        /// argument of ConvertToBoolean, like the search columns.
        /// </summary>
        private const string PrintAlternativeDrg = "PRINTALTDRG";
        private const string PrintFachabteilungen = "PRINTFAB";
        private const string PrintGruppierungsergebnisse = "PRINTGRPERG";
        private const string PrintCoCheck = "PRINTCOCHECK";

        #endregion

        #region Suche
        /// <summary>
        /// The ICD and OPS search term lists, each stored as one delimited string under the SUCHE
        /// section.
        /// </summary>
        private const string SucheIcd = "ICD";
        private const string SucheOps = "OPS";
        /// <summary>
        /// Schreiben joins the lists with this whole string, but Einlesen splits on its first
        /// character only. It must stay exactly one character long for a saved list to come back
        /// with the same entries.
        /// </summary>
        private const string SucheFeldtrenner = ";";
        #endregion
       
        
        /// <summary>
        /// Reads the settings file from the location given by KonfigDateiBase and delegates to the
        /// internal overload, which does all the actual work.
        /// </summary>
        public static void Einlesen(bool isGrouper, bool logParameterVorhanden)
        {
            // The path is built from the directory returned by GetDateipfad and the name returned
            // by GetDateiname. Schreiben builds the same path, so both directions refer to the
            // same file.
            Einlesen(Path.Combine(KonfigDateiBase.GetDateipfad(), KonfigDateiBase.GetDateiname()), isGrouper, logParameterVorhanden);
        }

        /// <summary>
        /// Einlesen
        /// Einlesen der Einstellungen aus der Einstellungen.ini in diese Klasse
        /// </summary>
        internal static void Einlesen(string dateipfad, bool isGrouper, bool logParameterVorhanden)
        {
            // With no file present, the method returns before touching anything. Every
            // Konfigurationen value keeps whatever it held before the call, and no window position
            // is read.
            if (!File.Exists(dateipfad))
            {                
                return;
            }

            // One parser instance serves all reads below, including the window positions, which
            // receive it through LeseFensterPositionen.
            IniParser konfigDatei = new IniParser(dateipfad);

            // GetSettingOrNULL's result is handed straight to the converter, so a missing key
            // still assigns the converter's result for that input instead of keeping the previous
            // value. The exceptions to this pattern are OPTAGVORBELEGEN, the GetValueOrTakeDefault
            // flags and the window geometry values.
            Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(Bereich, Ftyp));
            Konfigurationen.Optionen.Einstellungen.GrouperVersion = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(Bereich, Grpv));
            // Boolean flags pass a second argument to ConvertToBoolean: null for these dialog and
            // feature flags, and true for the search columns, ERWGRPQ and the print flags. Keep
            // the same argument when copying a line.
            Konfigurationen.Optionen.Einstellungen.MorbiVerwenden = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, MorbiVerwenden), null);
            Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ZeigeSpeicherdialog), null);
            Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ZeigeDialogEntgeltuebernahme), null);
            Konfigurationen.Optionen.Einstellungen.GrpGruppieren = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, SpeichereGrpErg), null);
            Konfigurationen.Optionen.Einstellungen.IcdAltDrg = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, IcdAltDrg), null);
            // ErstesSpeichernGrp and KalenderVerwenden are read from the main section, although
            // they belong to objects other than Optionen.Einstellungen.
            Konfigurationen.ErstesSpeichernGrp = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErstesSpeichernGrp), null);
            Konfigurationen.Basisfallwert.KalenderVerwenden = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, KalenderVerwenden), null);
            Konfigurationen.ErweiterteFallsuche.ErstesLaden = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwLade), null);
            // The search columns are assigned one by one onto ErweiterteFallsuche.Spalten.
            // Schreiben writes them back in the same order under the same keys.
            Konfigurationen.ErweiterteFallsuche.Spalten.Fallnummer = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwFallnummer), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.VersichNr = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwVersichNr), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Ik = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwIk), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Entgeltbereich = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwEBEREICH), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Drg = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwDrg), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Hauptdiagnose = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwHauptdiagnose), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Nebendiagnose = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwNebendiagnose), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Prozeduren = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwProzeduren), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Entgelte = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwEntgelte), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Geburtstag = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwGeburtstag), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmedatum = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwAufnahmedatum), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsdatum = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwEntlassungsdatum), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsgrund = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwEntlassungsgrund), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmegrund = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwAufnahmegrund), true);
            Konfigurationen.ErweiterteFallsuche.Spalten.Name = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwName), true);
            // The grouping flag of the extended search is stored on Optionen.Einstellungen rather
            // than on ErweiterteFallsuche, matching the write in Schreiben.
            Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwGruppieren), null);
            Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErwGruppierenAbfrage), true);
            Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, OpsWochenblockVerwenden), null);
            Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, IcdOpsAnzeigeModus), null);
            // The counter is read through ConvertToInt32 like the other numeric entries and
            // written back unchanged. Nothing in this class increments it.
            Konfigurationen.Optionen.Einstellungen.WerbeCounter = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(Bereich, WERBECOUNTER));
            // The update version is the only main-section value assigned without any conversion.
            Konfigurationen.Optionen.Einstellungen.UpdateVersion = konfigDatei.GetSettingOrNULL(Bereich, UpdateVersion);
            // The Leistungsgruppen values come from BereichLG. Only Anzeigen is converted to a
            // boolean, Fab_Ent to an int, and the remaining two stay strings.
            Konfigurationen.Optionen.Einstellungen.LGVerwenden = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(BereichLG, LGAnzeigen), null);
            Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik = konfigDatei.GetSettingOrNULL(BereichLG, LGSystematik);
            Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr = konfigDatei.GetSettingOrNULL(BereichLG, LGSystemjahr);
            Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(BereichLG, LGFAB_ENT));

            // Wird nur geändert wenn eingestellt wurde
            string opTagVorbelegen = konfigDatei.GetSettingOrNULL(Bereich, OPTAGVORBELEGEN);
            // A null result means the key is absent. Only then does the existing Vorbelegen value
            // stay untouched, so a default set in code survives a file that has never stored this
            // key.
            if (opTagVorbelegen != null)
            {
                Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen = Converting.ConvertToInt32(opTagVorbelegen);
            }

            // Read unconditionally, unlike Vorbelegen just above.
            Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(Bereich, OPTAGTAGEPLUS));

            // Drucken
            Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.AlternativeDrgAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, PrintAlternativeDrg), true);
            Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.FachabteilungenAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, PrintFachabteilungen), true);
            Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, PrintGruppierungsergebnisse), true);
            Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen = Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, PrintCoCheck), true);


            // Einstellungen der Farben
            Konfigurationen.Farben.Button.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBtnHintergrund);
            Konfigurationen.Farben.Button.Rahmen = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBtnRahmen);
            Konfigurationen.Farben.Button.MausPress = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBtnMausPress);
            Konfigurationen.Farben.Button.MausHover = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBtnMausHover);

            Konfigurationen.Farben.ComboBox.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenCbHintergrund);
            Konfigurationen.Farben.ComboBox.HintergrundGueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenCbGueltig);
            Konfigurationen.Farben.ComboBox.HintergrundUngueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenCbUngueltig);

            Konfigurationen.Farben.CheckBox.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenChkHintergrund);
            Konfigurationen.Farben.CheckBox.HintergrundGueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenChkGueltig);
            Konfigurationen.Farben.CheckBox.HintergrundUngueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenChkUngueltig);

            Konfigurationen.Farben.TextBox.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenTbHintergrund);
            Konfigurationen.Farben.TextBox.HintergrundGueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenTbGueltig);
            Konfigurationen.Farben.TextBox.HintergrundUngueltig = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenTbUngueltig);

            Konfigurationen.Farben.DataGridView.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenDgvHintergrund);
            Konfigurationen.Farben.DataGridView.Kopfzeile = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenDgvKopfzeile);
            Konfigurationen.Farben.DataGridView.Datenzeile = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenDgvDatenzeile);
            Konfigurationen.Farben.DataGridView.DatenzeileInaktiv = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenDgvInaktiv);

            Konfigurationen.Farben.Panel.Hintergrund = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenHintergrund);

            Konfigurationen.Farben.Besonderheiten.Splitter = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBesSplitter);
            Konfigurationen.Farben.Besonderheiten.HideButton = konfigDatei.GetSettingOrNULL(BereichFarben, FarbenBesHideButton);

            // Filter Einstellungen
            Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterDialogAnzeigen), Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen);
            Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterVerwenden), Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden);
            Konfigurationen.P21FilterSettings.P21Filter.ZeitraumVerwenden = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterZeitraumVerwenden), Konfigurationen.P21FilterSettings.P21Filter.ZeitraumVerwenden);

            // Missing or unreadable dates fall back to the P21Filter defaults rather than to the
            // previous value, unlike the filter flags above.
            Konfigurationen.P21FilterSettings.P21Filter.AufnahmeVon = Converting.GetDateTimeOrDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterAufnahmeVon), P21Filter.DefaultVon);
            Konfigurationen.P21FilterSettings.P21Filter.AufnahmeBis = Converting.GetDateTimeOrDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterAufnahmeBis), P21Filter.DefaultBis);

            Konfigurationen.P21FilterSettings.P21Filter.EntlassungVon = Converting.GetDateTimeOrDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterEntlassungVon), P21Filter.DefaultVon);
            Konfigurationen.P21FilterSettings.P21Filter.EntlassungBis = Converting.GetDateTimeOrDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterEntlassungBis), P21Filter.DefaultBis);

            Konfigurationen.P21FilterSettings.P21Filter.OhneIvFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhneIv), Konfigurationen.P21FilterSettings.P21Filter.OhneIvFaelle);
            Konfigurationen.P21FilterSettings.P21Filter.OhneTeilstationaereFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhneTeil), Konfigurationen.P21FilterSettings.P21Filter.OhneTeilstationaereFaelle);
            Konfigurationen.P21FilterSettings.P21Filter.OhneVorstationaereFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhneVor), Konfigurationen.P21FilterSettings.P21Filter.OhneVorstationaereFaelle);
            Konfigurationen.P21FilterSettings.P21Filter.OhneBegleitpersonen = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhneBegleitPerson), Konfigurationen.P21FilterSettings.P21Filter.OhneBegleitpersonen);
            Konfigurationen.P21FilterSettings.P21Filter.OhneDrgFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhneDrg), Konfigurationen.P21FilterSettings.P21Filter.OhneDrgFaelle);
            Konfigurationen.P21FilterSettings.P21Filter.OhnePsyFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhnePsy), Konfigurationen.P21FilterSettings.P21Filter.OhnePsyFaelle);
            Konfigurationen.P21FilterSettings.P21Filter.OhnePiaFaelle = GetValueOrTakeDefault(konfigDatei.GetSettingOrNULL(BereichFilter, FilterOhnePia), Konfigurationen.P21FilterSettings.P21Filter.OhnePiaFaelle);

            // Suchbegriffe der ICD- und OPS-Suche
            string allewerte = konfigDatei.GetSettingOrNULL(BereichSuche, SucheIcd);
            if (allewerte == null)
            {
                Konfigurationen.Suchen.IcdSuche = new List<string>();
            }
            else
            {
                Konfigurationen.Suchen.IcdSuche = allewerte.Split(SucheFeldtrenner[0]).ToList();
            }

            // The same variable is reused for the OPS list, with the same null handling and
            // splitting as the ICD list.
            allewerte = konfigDatei.GetSettingOrNULL(BereichSuche, SucheOps);
            if (allewerte == null)
            {
                Konfigurationen.Suchen.OpsSuche = new List<string>();
            }
            else
            {
                Konfigurationen.Suchen.OpsSuche = allewerte.Split(SucheFeldtrenner[0]).ToList();
            }

            String wochenblockFarbe = konfigDatei.GetSettingOrNULL(Bereich, OpsBlockFarbe);
            // Both null and empty values are replaced with the HTML form of PaleTurquoise.
            // Schreiben then writes that string back, so the default ends up stored in the file
            // after the first save.
            Konfigurationen.Optionen.Einstellungen.WochenblockFarbe = string.IsNullOrEmpty(wochenblockFarbe) ? ColorTranslator.ToHtml(Color.PaleTurquoise) : wochenblockFarbe;
            
            Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben =
                Converting.ConvertToBoolean(konfigDatei.GetSettingOrNULL(Bereich, ErfEntHervorheben), null);


            //Recent Files hinzufügen

            string zuletztGeoeffnet = konfigDatei.GetSettingOrNULL(Bereich, RecentOpenFiles);
            // The list is only touched when a value exists. AddRange appends to RecentOpenedItems
            // rather than replacing it, so entries already in the list stay and reading twice
            // lists the files twice.
            if (!string.IsNullOrEmpty(zuletztGeoeffnet))
            {
                // Entries are separated by '^', the same character GetRecentFilesAsString uses.
                // For example "a.txt^b.txt" yields two entries.
                Konfigurationen.RecentOpenedItems.AddRange(zuletztGeoeffnet.Split('^'));
            }

            // Without a log parameter, the trace level from the file is converted, stored in
            // Optionen.Tracelevel and applied to Messaging right away.
            if(!logParameterVorhanden)
            {
                Konfigurationen.Optionen.Tracelevel = Converting.ConvertToInt32(konfigDatei.GetSettingOrNULL(Bereich, TraceLevel)); //Gibt Ausgabe-Level an

                Messaging.SetTraceLevel(Konfigurationen.Optionen.Tracelevel);
            }
            else
            {
                // With a log parameter, the file's raw trace level is only remembered, and the
                // flag set below marks that it was remembered. Schreiben uses both to put the
                // file's value back, so the level set by the parameter is never saved.
                Konfigurationen.TraceLevelGetDrgAlt = konfigDatei.GetSettingOrNULL(Bereich, TraceLevel);
                Konfigurationen.TraceLevelGetDrgAltered = true;
            }

            // Window positions are read last, from the same parser, and only after all scalar
            // settings are in place.
            LeseFensterPositionen(konfigDatei);
        }

        /// <summary>
        /// Fills every FensterInformationen entry from the POSITION section. Each call is
        /// independent, so a failure for one window only resets that window to an empty
        /// FensterPosition.
        /// </summary>
        private static void LeseFensterPositionen(IniParser konfigDatei)
        {
            // Arguments follow the fixed order height, width, x, y, state, display name. Swapping
            // two of them would mix up values without any error, because all of them are plain
            // strings.
            Konfigurationen.FensterInformationen.Hauptformular = GetFensterPosition(konfigDatei, FPosMain_Height, FPosMain_Width, FPosMain_PosX, FPosMain_PosY, FPosMain_State, FPosMain);
            Konfigurationen.FensterInformationen.CoCheck = GetFensterPosition(konfigDatei, FPosCoCheck_Height, FPosCoCheck_Width, FPosCoCheck_PosX, FPosCoCheck_PosY, FPosCoCheck_State, FPosCoCheck);
            Konfigurationen.FensterInformationen.AlternativeDrgs = GetFensterPosition(konfigDatei, FPosAltDrg_Height, FPosAltDrg_Width, FPosAltDrg_PosX, FPosAltDrg_PosY, FPosAltDrg_State, FPosAltDrg);
            Konfigurationen.FensterInformationen.Simulation = GetFensterPosition(konfigDatei, FPosSimulation_Height, FPosSimulation_Width, FPosSimulation_PosX, FPosSimulation_PosY, FPosSimulation_State, FPosSimulation);
            Konfigurationen.FensterInformationen.Pseudo = GetFensterPosition(konfigDatei, FPosPseudo_Height, FPosPseudo_Width, FPosPseudo_PosX, FPosPseudo_PosY, FPosPseudo_State, FPosPseudo);
            Konfigurationen.FensterInformationen.Farben = GetFensterPosition(konfigDatei, FPosFarben_Height, FPosFarben_Width, FPosFarben_PosX, FPosFarben_PosY, FPosFarben_State, FPosFarben);
            Konfigurationen.FensterInformationen.KhIndiv = GetFensterPosition(konfigDatei, FPosKhIndiv_Height, FPosKhIndiv_Width, FPosKhIndiv_PosX, FPosKhIndiv_PosY, FPosKhIndiv_State, FPosKhIndiv);
            Konfigurationen.FensterInformationen.KhInKraft = GetFensterPosition(konfigDatei, FPosKhInKraft_Height, FPosKhInKraft_Width, FPosKhInKraft_PosX, FPosKhInKraft_PosY, FPosKhInKraft_State, FPosKhInKraft);
            Konfigurationen.FensterInformationen.Basisfallwert = GetFensterPosition(konfigDatei, FPosBasisfallwert_Height, FPosBasisfallwert_Width, FPosBasisfallwert_PosX, FPosBasisfallwert_PosY, FPosBasisfallwert_State, FPosBasisfallwert);
            Konfigurationen.FensterInformationen.Fallzahlen = GetFensterPosition(konfigDatei, FPosFallzahl_Height, FPosFallzahl_Width, FPosFallzahl_PosX, FPosFallzahl_PosY, FPosFallzahl_State, FPosFallzahl);
            Konfigurationen.FensterInformationen.WeitereFalldaten = GetFensterPosition(konfigDatei, FPosWeitereFalldaten_Height, FPosWeitereFalldaten_Width, FPosWeitereFalldaten_PosX, FPosWeitereFalldaten_PosY, FPosWeitereFalldaten_State, FPosWeitereFalldaten);
            Konfigurationen.FensterInformationen.ErwSuche = GetFensterPosition(konfigDatei, FPosErwSuche_Height, FPosErwSuche_Width, FPosErwSuche_PosX, FPosErwSuche_PosY, FPosErwSuche_State, FPosErwSuche);
            Konfigurationen.FensterInformationen.IcdSuche = GetFensterPosition(konfigDatei, FPosIcdSuche_Height, FPosIcdSuche_Width, FPosIcdSuche_PosX, FPosIcdSuche_PosY, FPosIcdSuche_State, FPosIcdSuche);
            Konfigurationen.FensterInformationen.OpsSuche = GetFensterPosition(konfigDatei, FPosOpsSuche_Height, FPosOpsSuche_Width, FPosOpsSuche_PosX, FPosOpsSuche_PosY, FPosOpsSuche_State, FPosOpsSuche);
            Konfigurationen.FensterInformationen.EntSuche = GetFensterPosition(konfigDatei, FPosEntSuche_Height, FPosEntSuche_Width, FPosEntSuche_PosX, FPosEntSuche_PosY, FPosEntSuche_State, FPosEntSuche);
            Konfigurationen.FensterInformationen.FabSuche = GetFensterPosition(konfigDatei, FPosFabSuche_Height, FPosFabSuche_Width, FPosFabSuche_PosX, FPosFabSuche_PosY, FPosFabSuche_State, FPosFabSuche);
            Konfigurationen.FensterInformationen.Batch = GetFensterPosition(konfigDatei, FPosBatch_Height, FPosBatch_Width, FPosBatch_PosX, FPosBatch_PosY, FPosBatch_State, FPosBatch);
            Konfigurationen.FensterInformationen.KhSuche = GetFensterPosition(konfigDatei, FPosKhSuche_Height, FPosKhSuche_Width, FPosKhSuche_PosX, FPosKhSuche_PosY, FPosKhSuche_State, FPosKhSuche);
            Konfigurationen.FensterInformationen.Export = GetFensterPosition(konfigDatei, FPosExport_Height, FPosExport_Width, FPosExport_PosX, FPosExport_PosY, FPosExport_State, FPosExport);
            Konfigurationen.FensterInformationen.VwdGrafik = GetFensterPosition(konfigDatei, FPosVwdGrafik_Height, FPosVwdGrafik_Width, FPosVwdGrafik_PosX, FPosVwdGrafik_PosY, FPosVwdGrafik_State, FPosVwdGrafik);
            Konfigurationen.FensterInformationen.Info = GetFensterPosition(konfigDatei, FPosInfo_Height, FPosInfo_Width, FPosInfo_PosX, FPosInfo_PosY, FPosInfo_State, FPosInfo);
            Konfigurationen.FensterInformationen.NeuesKrankenhaus = GetFensterPosition(konfigDatei, FPosNeuesKh_Height, FPosNeuesKh_Width, FPosNeuesKh_PosX, FPosNeuesKh_PosY, FPosNeuesKh_State, FPosNeuesKh);
            Konfigurationen.FensterInformationen.FallsucheDb = GetFensterPosition(konfigDatei, FPosSucheDb_Height, FPosSucheDb_Width, FPosSucheDb_PosX, FPosSucheDb_PosY, FPosSucheDb_State, FPosSucheDb);
            Konfigurationen.FensterInformationen.InterneFunktionen = GetFensterPosition(konfigDatei, FPosInterneFunktionen_Height, FPosInterneFunktionen_Width, FPosInterneFunktionen_PosX, FPosInterneFunktionen_PosY, FPosInterneFunktionen_State, FPosInterneFunktionen);
            Konfigurationen.FensterInformationen.FallEdit = GetFensterPosition(konfigDatei, FPosFallEdit_Height, FPosFallEdit_Width, FPosFallEdit_PosX, FPosFallEdit_PosY, FPosFallEdit_State, FPosFallEdit);
            Konfigurationen.FensterInformationen.CoCheckPlus = GetFensterPosition(konfigDatei, FPosCoCheckPlus_Height, FPosCoCheckPlus_Width, FPosCoCheckPlus_PosX, FPosCoCheckPlus_PosY, FPosCoCheckPlus_State, FPosCoCheckPlus);
            Konfigurationen.FensterInformationen.CoCheckSuche = GetFensterPosition(konfigDatei, FPosCoCheckSuche_Height, FPosCoCheckSuche_Width, FPosCoCheckSuche_PosX, FPosCoCheckSuche_PosY, FPosCoCheckSuche_State, FPosCoCheckSuche);
            Konfigurationen.FensterInformationen.CoCheckPopup = GetFensterPosition(konfigDatei, FPosCoCheckPopup_Height, FPosCoCheckPopup_Width, FPosCoCheckPopup_PosX, FPosCoCheckPopup_PosY, FPosCoCheckPopup_State, FPosCoCheckPopup);
        }

        /// <summary>
        /// Builds one FensterPosition from up to five keys. Geometry values that are absent are
        /// left unset instead of being set to zero, so the window can use its own default size or
        /// location.
        /// </summary>
        private static FensterPosition GetFensterPosition(IniParser konfigDatei, string height, string width, string x, string y, string state, string form)
        {
            try
            {
                FensterPosition fp = new FensterPosition();

                // The window state is always assigned from GetWindowState, with false as the
                // second argument, even when the key is missing.
                fp.WindowState = FensterPositionHelper.GetWindowState(konfigDatei.GetSettingOrNULL(BereichPOSITION, state), false);

                string hoehe = konfigDatei.GetSettingOrNULL(BereichPOSITION, height);
                // Height and width are assigned only when their key exists, so a missing value
                // keeps the FensterPosition default.
                if (hoehe != null)
                {
                    fp.Height = Converting.ConvertToInt32(hoehe);
                }

                string breite = konfigDatei.GetSettingOrNULL(BereichPOSITION, width);
                if (breite != null)
                {
                    fp.Width = Converting.ConvertToInt32(breite);
                }

                string posX = konfigDatei.GetSettingOrNULL(BereichPOSITION, x);
                string posY = konfigDatei.GetSettingOrNULL(BereichPOSITION, y);
                // A location needs both coordinates. If either X or Y is missing, Location stays
                // unset rather than becoming a point with only one valid coordinate.
                if (posX != null && posY != null)
                {
                    int tX = Converting.ConvertToInt32(posX);
                    int tY = Converting.ConvertToInt32(posY);
                    fp.Location = new Point(tX, tY);
                }

                return fp;
            }
            catch (Exception ex)
            {
                // The display name makes the error message identify the window. The returned
                // object is a new, empty FensterPosition, so values already parsed for this
                // window, such as the height, are discarded.
                Messaging.Error("Die Formular Positionen für "+ form + " konnten nicht ausgelesen werden." + Environment.NewLine + "Details: " + ex.Message);

                return new FensterPosition();
            }
        }

        /// <summary>
        /// Returns the converted value for a present, non-empty string. For null or an empty string
        /// it returns the value passed in, which the callers take from the current property, so
        /// absent keys change nothing.
        /// </summary>
        private static bool GetValueOrTakeDefault(string value, bool variable)
        {
            if (!String.IsNullOrEmpty(value))
            {
                return Converting.ConvertToBoolean(value, null);
            }
            return variable;
        }

      
        
        /// <summary>
        /// Creates the settings directory before writing. Directory.CreateDirectory does nothing
        /// when the directory already exists, so repeated saves are fine.
        /// </summary>
        public static void Schreiben()
        {
            string directoryPath = KonfigDateiBase.GetDateipfad();
            Directory.CreateDirectory(directoryPath);
            // Uses the same path parts as Einlesen, so the written file is the one read on the
            // next start.
            Schreiben(Path.Combine(directoryPath, KonfigDateiBase.GetDateiname()));
        }

        /// <summary>
        /// Schreiben
        /// Schreiben der Einstellungen aus der Klasse in die Einstellungen.ini
        /// </summary>
        internal static void Schreiben(string dateipfad)
        {
            // All writing happens inside one try block. An exception anywhere before SaveSettings
            // skips the save, and HandleError reports it.
            try
            {
                // A parser over the target path that collects the AddSetting calls below until
                // SaveSettings runs at the end.
                IniParser konfigDatei = new IniParser(dateipfad);

                // The main-section keys are written with the same keys and properties as in
                // Einlesen. Any new setting needs a line here and a matching read there.
                konfigDatei.AddSetting(Bereich, Ftyp, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.Fachabteilungstyp));
                konfigDatei.AddSetting(Bereich, Grpv, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.GrouperVersion));
                konfigDatei.AddSetting(Bereich, MorbiVerwenden, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.MorbiVerwenden));
                konfigDatei.AddSetting(Bereich, IcdAltDrg, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.IcdAltDrg));
                konfigDatei.AddSetting(Bereich, ZeigeSpeicherdialog, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DatumBereichAnzeigen));
                konfigDatei.AddSetting(Bereich, ZeigeDialogEntgeltuebernahme, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DruckInfoAnzeigen));
                konfigDatei.AddSetting(Bereich, SpeichereGrpErg, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.GrpGruppieren));
                konfigDatei.AddSetting(Bereich, ErstesSpeichernGrp, Converting.ConvertToString(Konfigurationen.ErstesSpeichernGrp));
                konfigDatei.AddSetting(Bereich, KalenderVerwenden, Converting.ConvertToString(Konfigurationen.Basisfallwert.KalenderVerwenden));
                konfigDatei.AddSetting(Bereich, ErwLade, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.ErstesLaden));
                konfigDatei.AddSetting(Bereich, ErwFallnummer, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Fallnummer));
                konfigDatei.AddSetting(Bereich, ErwVersichNr, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.VersichNr));
                konfigDatei.AddSetting(Bereich, ErwIk, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Ik));
                konfigDatei.AddSetting(Bereich, ErwEBEREICH, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Entgeltbereich));
                konfigDatei.AddSetting(Bereich, ErwDrg, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Drg));
                konfigDatei.AddSetting(Bereich, ErwHauptdiagnose, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Hauptdiagnose));
                konfigDatei.AddSetting(Bereich, ErwNebendiagnose, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Nebendiagnose));
                konfigDatei.AddSetting(Bereich, ErwProzeduren, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Prozeduren));
                konfigDatei.AddSetting(Bereich, ErwEntgelte, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Entgelte));
                konfigDatei.AddSetting(Bereich, ErwGeburtstag, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Geburtstag));
                konfigDatei.AddSetting(Bereich, ErwAufnahmedatum, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmedatum));
                konfigDatei.AddSetting(Bereich, ErwEntlassungsdatum, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsdatum));
                konfigDatei.AddSetting(Bereich, ErwEntlassungsgrund, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Entlassungsgrund));
                konfigDatei.AddSetting(Bereich, ErwAufnahmegrund, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Aufnahmegrund));
                konfigDatei.AddSetting(Bereich, ErwName, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.Spalten.Name));
                konfigDatei.AddSetting(Bereich, ErwGruppieren, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.ErwFallsucheGruppieren));
                konfigDatei.AddSetting(Bereich, ErwGruppierenAbfrage, Converting.ConvertToString(Konfigurationen.ErweiterteFallsuche.GruppierenAbfrage));
                konfigDatei.AddSetting(Bereich, OpsWochenblockVerwenden, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.WochenblockVerwenden));
                // The week block color is written through ConvertToString, even though Einlesen
                // stores it as a plain string.
                konfigDatei.AddSetting(Bereich, OpsBlockFarbe, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.WochenblockFarbe));
                konfigDatei.AddSetting(Bereich, IcdOpsAnzeigeModus, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.IcdOpsNebeneinanderAnzeigen));
                konfigDatei.AddSetting(Bereich, WERBECOUNTER, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.WerbeCounter));
                // Vorbelegen is written on every save, so after one save the conditional read in
                // Einlesen always finds the key.
                konfigDatei.AddSetting(Bereich, OPTAGVORBELEGEN, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.OpTag.Vorbelegen));
                konfigDatei.AddSetting(Bereich, OPTAGTAGEPLUS, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.OpTag.TagePlus));
                konfigDatei.AddSetting(Bereich, ErfEntHervorheben, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.ErfassteEntgelteHervorheben));

                //Druck
                konfigDatei.AddSetting(Bereich, PrintAlternativeDrg, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.AlternativeDrgAnzeigen));
                konfigDatei.AddSetting(Bereich, PrintFachabteilungen, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.FachabteilungenAnzeigen));
                konfigDatei.AddSetting(Bereich, PrintGruppierungsergebnisse, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.GruppierungsergebnisseAnzeigen));
                konfigDatei.AddSetting(Bereich, PrintCoCheck, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.DruckenEigenschaften.CoCheckAnzeigen));

                konfigDatei.AddSetting(Bereich, UpdateVersion, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.UpdateVersion));

                konfigDatei.AddSetting(BereichLG, LGAnzeigen, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.LGVerwenden));
                konfigDatei.AddSetting(BereichLG, LGSystematik, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Systematik));
                konfigDatei.AddSetting(BereichLG, LGSystemjahr, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr));
                konfigDatei.AddSetting(BereichLG, LGFAB_ENT, Converting.ConvertToString(Konfigurationen.Optionen.Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT));


                // Farbeinstellungen
                konfigDatei.AddSetting(BereichFarben, FarbenBtnHintergrund, Konfigurationen.Farben.Button.Hintergrund);
                konfigDatei.AddSetting(BereichFarben, FarbenBtnRahmen, Konfigurationen.Farben.Button.Rahmen);
                konfigDatei.AddSetting(BereichFarben, FarbenBtnMausPress, Konfigurationen.Farben.Button.MausPress);
                konfigDatei.AddSetting(BereichFarben, FarbenBtnMausHover, Konfigurationen.Farben.Button.MausHover);

                konfigDatei.AddSetting(BereichFarben, FarbenCbHintergrund, Konfigurationen.Farben.ComboBox.Hintergrund);
                konfigDatei.AddSetting(BereichFarben, FarbenCbGueltig, Konfigurationen.Farben.ComboBox.HintergrundGueltig);
                konfigDatei.AddSetting(BereichFarben, FarbenCbUngueltig, Konfigurationen.Farben.ComboBox.HintergrundUngueltig);

                konfigDatei.AddSetting(BereichFarben, FarbenChkHintergrund, Konfigurationen.Farben.CheckBox.Hintergrund);
                konfigDatei.AddSetting(BereichFarben, FarbenChkGueltig, Konfigurationen.Farben.CheckBox.HintergrundGueltig);
                konfigDatei.AddSetting(BereichFarben, FarbenChkUngueltig, Konfigurationen.Farben.CheckBox.HintergrundUngueltig);

                konfigDatei.AddSetting(BereichFarben, FarbenTbHintergrund, Konfigurationen.Farben.TextBox.Hintergrund);
                konfigDatei.AddSetting(BereichFarben, FarbenTbGueltig, Konfigurationen.Farben.TextBox.HintergrundGueltig);
                konfigDatei.AddSetting(BereichFarben, FarbenTbUngueltig, Konfigurationen.Farben.TextBox.HintergrundUngueltig);

                konfigDatei.AddSetting(BereichFarben, FarbenDgvHintergrund, Konfigurationen.Farben.DataGridView.Hintergrund);
                konfigDatei.AddSetting(BereichFarben, FarbenDgvKopfzeile, Konfigurationen.Farben.DataGridView.Kopfzeile);
                konfigDatei.AddSetting(BereichFarben, FarbenDgvDatenzeile, Konfigurationen.Farben.DataGridView.Datenzeile);
                konfigDatei.AddSetting(BereichFarben, FarbenDgvInaktiv, Konfigurationen.Farben.DataGridView.DatenzeileInaktiv);

                konfigDatei.AddSetting(BereichFarben, FarbenHintergrund, Konfigurationen.Farben.Panel.Hintergrund);

                konfigDatei.AddSetting(BereichFarben, FarbenBesSplitter, Konfigurationen.Farben.Besonderheiten.Splitter);
                konfigDatei.AddSetting(BereichFarben, FarbenBesHideButton, Konfigurationen.Farben.Besonderheiten.HideButton);

                //Filtereinstellungen
                konfigDatei.AddSetting(BereichFilter, FilterDialogAnzeigen, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.FilterDialogAnzeigen));
                konfigDatei.AddSetting(BereichFilter, FilterVerwenden, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.FilterVerwenden));
                konfigDatei.AddSetting(BereichFilter, FilterZeitraumVerwenden, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.ZeitraumVerwenden));
                // The fixed dd.MM.yyyy pattern is what GetDateTimeOrDefault gets back on the next
                // read, so the pattern and that parser have to agree.
                konfigDatei.AddSetting(BereichFilter, FilterAufnahmeVon, Konfigurationen.P21FilterSettings.P21Filter.AufnahmeVon.ToString("dd.MM.yyyy"));
                konfigDatei.AddSetting(BereichFilter, FilterAufnahmeBis, Konfigurationen.P21FilterSettings.P21Filter.AufnahmeBis.ToString("dd.MM.yyyy"));
                konfigDatei.AddSetting(BereichFilter, FilterEntlassungVon, Konfigurationen.P21FilterSettings.P21Filter.EntlassungVon.ToString("dd.MM.yyyy"));
                konfigDatei.AddSetting(BereichFilter, FilterEntlassungBis, Konfigurationen.P21FilterSettings.P21Filter.EntlassungBis.ToString("dd.MM.yyyy"));
                konfigDatei.AddSetting(BereichFilter, FilterOhneIv, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhneIvFaelle));
                konfigDatei.AddSetting(BereichFilter, FilterOhneTeil, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhneTeilstationaereFaelle));
                konfigDatei.AddSetting(BereichFilter, FilterOhneVor, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhneVorstationaereFaelle));
                konfigDatei.AddSetting(BereichFilter, FilterOhneBegleitPerson, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhneBegleitpersonen));
                konfigDatei.AddSetting(BereichFilter, FilterOhneDrg, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhneDrgFaelle));
                konfigDatei.AddSetting(BereichFilter, FilterOhnePsy, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhnePsyFaelle));
                konfigDatei.AddSetting(BereichFilter, FilterOhnePia, Converting.ConvertToString(Konfigurationen.P21FilterSettings.P21Filter.OhnePiaFaelle));

                //Dateiliste der zuletzt geöffneten Items
                konfigDatei.AddSetting(Bereich, RecentOpenFiles, GetRecentFilesAsString());

                //Infos zur Suche von IcdOps im Baum
                konfigDatei.AddSetting(BereichSuche, SucheIcd, String.Join(SucheFeldtrenner, Konfigurationen.Suchen.IcdSuche));
                konfigDatei.AddSetting(BereichSuche, SucheOps, String.Join(SucheFeldtrenner, Konfigurationen.Suchen.OpsSuche));


                //Wird ein anderer Loggerlevel eingestellt muss dieser Überschrieben werden ohne dass beim nächsten Programmstart
                //die Einstellung verloren geht
                if (Konfigurationen.TraceLevelGetDrgAltered)
                {
                    // When the trace level came from a parameter, the raw value remembered from
                    // the file is converted and put back into Optionen.Tracelevel before it is
                    // written. The file therefore keeps its earlier level, and the in-memory level
                    // changes as a side effect of saving.
                    Konfigurationen.Optionen.Tracelevel = Converting.ConvertToInt32(Konfigurationen.TraceLevelGetDrgAlt);
                }
                // Written in every case, either the level chosen in the program or the value
                // restored just above.
                konfigDatei.AddSetting(Bereich, TraceLevel, Converting.ConvertToString(Konfigurationen.Optionen.Tracelevel));



                // Window positions are added after all scalar settings and before the single
                // SaveSettings call. Their own errors are caught per window, so they do not
                // prevent the save.
                SchreibeFensterPositionen(konfigDatei);

                // Nothing reaches the file before this call. Any exception thrown earlier in the
                // try block means none of the changes above are saved.
                konfigDatei.SaveSettings();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the parser to saving, is passed to HandleError instead
                // of propagating to the caller.
                Messaging.HandleError(ex);
            }
        }

        /// <summary>
        /// Writes every FensterInformationen entry with the same key strings and order used by
        /// LeseFensterPositionen. A window added to one method must be added to the other as well.
        /// </summary>
        private static void SchreibeFensterPositionen(IniParser konfigDatei)
        {
            // Hauptformular
            SetFensterPosition(konfigDatei, FPosMain_Height, FPosMain_Width, FPosMain_PosX, FPosMain_PosY, FPosMain_State, FPosMain, Konfigurationen.FensterInformationen.Hauptformular);
            SetFensterPosition(konfigDatei, FPosCoCheck_Height, FPosCoCheck_Width, FPosCoCheck_PosX, FPosCoCheck_PosY, FPosCoCheck_State, FPosCoCheck, Konfigurationen.FensterInformationen.CoCheck);
            SetFensterPosition(konfigDatei, FPosAltDrg_Height, FPosAltDrg_Width, FPosAltDrg_PosX, FPosAltDrg_PosY, FPosAltDrg_State, FPosAltDrg, Konfigurationen.FensterInformationen.AlternativeDrgs);
            SetFensterPosition(konfigDatei, FPosSimulation_Height, FPosSimulation_Width, FPosSimulation_PosX, FPosSimulation_PosY, FPosSimulation_State, FPosSimulation, Konfigurationen.FensterInformationen.Simulation);
            SetFensterPosition(konfigDatei, FPosPseudo_Height, FPosPseudo_Width, FPosPseudo_PosX, FPosPseudo_PosY, FPosPseudo_State, FPosPseudo, Konfigurationen.FensterInformationen.Pseudo);
            SetFensterPosition(konfigDatei, FPosFarben_Height, FPosFarben_Width, FPosFarben_PosX, FPosFarben_PosY, FPosFarben_State, FPosFarben, Konfigurationen.FensterInformationen.Farben);
            SetFensterPosition(konfigDatei, FPosKhIndiv_Height, FPosKhIndiv_Width, FPosKhIndiv_PosX, FPosKhIndiv_PosY, FPosKhIndiv_State, FPosKhIndiv, Konfigurationen.FensterInformationen.KhIndiv);
            SetFensterPosition(konfigDatei, FPosKhInKraft_Height, FPosKhInKraft_Width, FPosKhInKraft_PosX, FPosKhInKraft_PosY, FPosKhInKraft_State, FPosKhInKraft, Konfigurationen.FensterInformationen.KhInKraft);
            SetFensterPosition(konfigDatei, FPosBasisfallwert_Height, FPosBasisfallwert_Width, FPosBasisfallwert_PosX, FPosBasisfallwert_PosY, FPosBasisfallwert_State, FPosBasisfallwert, Konfigurationen.FensterInformationen.Basisfallwert);
            SetFensterPosition(konfigDatei, FPosFallzahl_Height, FPosFallzahl_Width, FPosFallzahl_PosX, FPosFallzahl_PosY, FPosFallzahl_State, FPosFallzahl, Konfigurationen.FensterInformationen.Fallzahlen);
            SetFensterPosition(konfigDatei, FPosWeitereFalldaten_Height, FPosWeitereFalldaten_Width, FPosWeitereFalldaten_PosX, FPosWeitereFalldaten_PosY, FPosWeitereFalldaten_State, FPosWeitereFalldaten, Konfigurationen.FensterInformationen.WeitereFalldaten);
            SetFensterPosition(konfigDatei, FPosErwSuche_Height, FPosErwSuche_Width, FPosErwSuche_PosX, FPosErwSuche_PosY, FPosErwSuche_State, FPosErwSuche, Konfigurationen.FensterInformationen.ErwSuche);
            SetFensterPosition(konfigDatei, FPosIcdSuche_Height, FPosIcdSuche_Width, FPosIcdSuche_PosX, FPosIcdSuche_PosY, FPosIcdSuche_State, FPosIcdSuche, Konfigurationen.FensterInformationen.IcdSuche);
            SetFensterPosition(konfigDatei, FPosOpsSuche_Height, FPosOpsSuche_Width, FPosOpsSuche_PosX, FPosOpsSuche_PosY, FPosOpsSuche_State, FPosOpsSuche, Konfigurationen.FensterInformationen.OpsSuche);
            SetFensterPosition(konfigDatei, FPosEntSuche_Height, FPosEntSuche_Width, FPosEntSuche_PosX, FPosEntSuche_PosY, FPosEntSuche_State, FPosEntSuche, Konfigurationen.FensterInformationen.EntSuche);
            SetFensterPosition(konfigDatei, FPosFabSuche_Height, FPosFabSuche_Width, FPosFabSuche_PosX, FPosFabSuche_PosY, FPosFabSuche_State, FPosFabSuche, Konfigurationen.FensterInformationen.FabSuche);
            SetFensterPosition(konfigDatei, FPosBatch_Height, FPosBatch_Width, FPosBatch_PosX, FPosBatch_PosY, FPosBatch_State, FPosBatch, Konfigurationen.FensterInformationen.Batch);
            SetFensterPosition(konfigDatei, FPosKhSuche_Height, FPosKhSuche_Width, FPosKhSuche_PosX, FPosKhSuche_PosY, FPosKhSuche_State, FPosKhSuche, Konfigurationen.FensterInformationen.KhSuche);
            SetFensterPosition(konfigDatei, FPosExport_Height, FPosExport_Width, FPosExport_PosX, FPosExport_PosY, FPosExport_State, FPosExport, Konfigurationen.FensterInformationen.Export);
            SetFensterPosition(konfigDatei, FPosVwdGrafik_Height, FPosVwdGrafik_Width, FPosVwdGrafik_PosX, FPosVwdGrafik_PosY, FPosVwdGrafik_State, FPosVwdGrafik, Konfigurationen.FensterInformationen.VwdGrafik);
            SetFensterPosition(konfigDatei, FPosInfo_Height, FPosInfo_Width, FPosInfo_PosX, FPosInfo_PosY, FPosInfo_State, FPosInfo, Konfigurationen.FensterInformationen.Info);
            SetFensterPosition(konfigDatei, FPosNeuesKh_Height, FPosNeuesKh_Width, FPosNeuesKh_PosX, FPosNeuesKh_PosY, FPosNeuesKh_State, FPosNeuesKh, Konfigurationen.FensterInformationen.NeuesKrankenhaus);
            SetFensterPosition(konfigDatei, FPosSucheDb_Height, FPosSucheDb_Width, FPosSucheDb_PosX, FPosSucheDb_PosY, FPosSucheDb_State, FPosSucheDb, Konfigurationen.FensterInformationen.FallsucheDb);
            SetFensterPosition(konfigDatei, FPosInterneFunktionen_Height, FPosInterneFunktionen_Width, FPosInterneFunktionen_PosX, FPosInterneFunktionen_PosY, FPosInterneFunktionen_State, FPosInterneFunktionen, Konfigurationen.FensterInformationen.InterneFunktionen);
            SetFensterPosition(konfigDatei, FPosFallEdit_Height, FPosFallEdit_Width, FPosFallEdit_PosX, FPosFallEdit_PosY, FPosFallEdit_State, FPosFallEdit, Konfigurationen.FensterInformationen.FallEdit);
            SetFensterPosition(konfigDatei, FPosCoCheckPlus_Height, FPosCoCheckPlus_Width, FPosCoCheckPlus_PosX, FPosCoCheckPlus_PosY, FPosCoCheckPlus_State, FPosCoCheckPlus, Konfigurationen.FensterInformationen.CoCheckPlus);
            SetFensterPosition(konfigDatei, FPosCoCheckSuche_Height, FPosCoCheckSuche_Width, FPosCoCheckSuche_PosX, FPosCoCheckSuche_PosY, FPosCoCheckSuche_State, FPosCoCheckSuche, Konfigurationen.FensterInformationen.CoCheckSuche);
            SetFensterPosition(konfigDatei, FPosCoCheckPopup_Height, FPosCoCheckPopup_Width, FPosCoCheckPopup_PosX, FPosCoCheckPopup_PosY, FPosCoCheckPopup_State, FPosCoCheckPopup, Konfigurationen.FensterInformationen.CoCheckPopup);
        }

        /// <summary>
        /// Writes only the values that are set. An unset height, width, location or state adds
        /// nothing for its key, mirroring GetFensterPosition, which leaves unset whatever is
        /// missing.
        /// </summary>
        private static void SetFensterPosition(IniParser konfigDatei, string height, string width, string x, string y, string state, string form, FensterPosition fensterPosition)
        {
            try
            {
                // Werte können auf Null gesetzt sein
                if (fensterPosition.Height.HasValue)
                {
                    // Height and width are converted with ConvertToString directly from the
                    // nullable values, since HasValue has already been checked.
                    konfigDatei.AddSetting(BereichPOSITION, height, Converting.ConvertToString(fensterPosition.Height));
                }
                if (fensterPosition.Width.HasValue)
                {
                    konfigDatei.AddSetting(BereichPOSITION, width, Converting.ConvertToString(fensterPosition.Width));
                }
                // X and Y are written together from the one Location value, matching the read
                // side, which needs both keys to build a point.
                if (fensterPosition.Location.HasValue)
                {
                    konfigDatei.AddSetting(BereichPOSITION, x, Converting.ConvertToString(fensterPosition.Location.Value.X));
                    konfigDatei.AddSetting(BereichPOSITION, y, Converting.ConvertToString(fensterPosition.Location.Value.Y));
                }
                if (fensterPosition.WindowState.HasValue)
                {
                    konfigDatei.AddSetting(BereichPOSITION, state, Converting.ConvertToString(fensterPosition.WindowState));
                }
            }
            catch (Exception ex)
            {
                // Errors for one window are reported with its display name and do not stop the
                // remaining windows or the later SaveSettings call.
                Messaging.Error("Die Formular Positionen für " + form + " konnten nicht vollständig gespeichert werden." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Joins RecentOpenedItems with '^'. For example a.txt and b.txt give "a.txt^b.txt", and an
        /// empty list gives an empty string.
        /// </summary>
        private static string GetRecentFilesAsString()
        {
            string recentItems = string.Empty;
            foreach (var item in Konfigurationen.RecentOpenedItems)
            {
                // The first item is taken without a separator. While the result is still empty, an
                // empty item is also taken as is, so leading empty entries leave no trace in the
                // joined string.
                if (recentItems.Equals(string.Empty))
                {
                    recentItems = item;
                    continue;
                }
                // The interpolated char puts the '^' separator in front of each following item.
                recentItems += $"{'^'}{item}";
            }
            // The result is written under LETZTEDATEIEN, and Einlesen splits it on the same
            // character.
            return recentItems;
        }
    }
}
