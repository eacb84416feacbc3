using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.DbFalldaten;
using Norbemex.Grouper.Grouper;
using Norbemex.Grouper.Stammdaten;
using static Norbemex.Grouper.Konfigurationen.Optionen;

namespace Norbemex.Grouper.Exportieren
{
    /// <summary>
    /// Allgemeine Funktionen für den Export.
    /// </summary>
    public static class ExportFunktionen
    {

        /// <summary>
        /// Das Trennzeichen für die Feldauswahl beim speichern und öffnen.
        /// </summary>
        private const char Trennzeichen = ';';

        /// <summary>
        /// Das Wiederholungszeichen für spalten aus der _grp Tabelle.
        /// </summary>
        private const char Wiederholung = '~';

        /// <summary>
        /// Das Trennzeichen für Gruppierung und Einzelspalte.
        /// </summary>
        private const char GruppierungT = '&';

        /// <summary>
        /// Das Trennzeichen für die Komponenten eines Feldes.
        /// </summary>
        private const char KomponentenT = '^';

        /// <summary>
        /// Die ICD-Spaltenliste.
        /// </summary>
        private static readonly List<string> IcdColumnList = new()
        {
            "ICD-Kode"
        };

        /// <summary>
        /// Die Ops-Spaltenliste.
        /// </summary>
        private static readonly List<string> OpsColumnList = new()
        {
            "OPS-Kode",
            "Lokalisation",
            "OPS-Datum"
        };

        /// <summary>
        /// Die Ops-Spaltenliste nur in Kombi mit einer OPS-Einheit.
        /// </summary>
        private static readonly List<string> OpsOnlyColumnList = new()
        {
            "OPS-Kode"
        };

        /// <summary>
        /// Die FAB-Spaltenliste.
        /// </summary>
        private static readonly List<string> FabColumnList = new()
        {
            "FAB",
            "FAB-Aufnahmedatum",
            "FAB-Entlassungsdatum",
            "Kennung-Intensivbett"
        };

        /// <summary>
        /// Die Entgelte-Spaltenliste.
        /// </summary>
        private static readonly List<string> EntColumnList = new()
        {
            "Entgeltart",
            "Entgeltbetrag",
            "Abrechnung von",
            "Abrechnung bis",
            "Entgeltanzahl",
            "Tage-ohne-Berechnung-Behandlung"
        };

        #region Enums

        /// <summary>
        /// Ein Enum bei dem notiert wird wann Tabelle, Feld oder Index bezeichnet wird.
        /// </summary>
        private enum EnumAufbau
        {
            /// <summary>
            /// Der Name der Tabelle.
            /// </summary>
            Tabelle,

            /// <summary>
            /// Das Feld das benutzt werden soll.
            /// </summary>
            Feld,

            /// <summary>
            /// Der Index falls es einer geben soll.
            /// </summary>
            Index
        }

        /// <summary>
        /// Position of each section in the second line of a .grpff file, where sections are
        /// separated by ';'. GetExportFelderAsString writes them in this order, so changing the
        /// numbers breaks loading of files saved earlier.
        /// </summary>
        enum ExportWriteSaveTypeReihenfolge
        {
            Diagnosen,
            Prozeduren,
            Fachabteilungen,
            Entgelte
        }

        /// <summary>
        /// Position of each '^'-separated component within one section, matching
        /// GetInnerClassFelderAsString: Standard^Grp^Anzahl^Alle^EinFeld. OpsCodeOnly is the sixth
        /// component and is written only for Prozeduren.
        /// </summary>
        enum ExportWriteSaveTypeFeldReihenfolge
        {
            Standard,
            Grp,
            Anzahl,
            Alle,
            EinFeld,
            OpsCodeOnly
        }

        #endregion

        #region Speichern

        /// <summary>
        /// Speichern der Feldauswahl in eine Datei.
        /// </summary>
        /// <param name="export">Übergabe der Auswahl</param>
        /// <param name="error">Der Fehler im falle eines Falls</param>
        /// <param name="datei">Die Datei wo die Auswahl gespeichert wurde</param>
        /// <param name="dateipfad">Gibt es schon einen Dateipfad z.B. wenn man bereits mit Speichern gespeichert hat das man gleich in diese Datei speichert ohne nachfragen</param>
        public static bool Speichern(ExportWriteType export, out string error, out string datei, string dateipfad = "")
        {
            // The file has two lines. Line one holds the selected items joined by ';'. Line two
            // holds the four section settings, e.g.
            // "True^False^3^False^False;True^False^0^True^False^False;...". Bools are written as
            // "True"/"False".
            try
            {
                error = string.Empty;
                // An empty selection is rejected before any dialog opens, so no file is created.
                if (export.Items.Count == 0)
                {
                    datei = dateipfad;
                    error = "Das speichern ist nicht möglich, weil keine Felder ausgewählt wurden.";
                    return false;
                }
                // A non-empty dateipfad is overwritten without asking, which lets repeated saves
                // go to the same file.
                var pfad = dateipfad;
                if (string.IsNullOrEmpty(pfad))
                {
                    var dlg = new SaveFileDialog
                    {
                        Filter = "Grouper frei Format (*.grpff)|*.grpff"
                    };
                    dlg.ShowDialog();
                    pfad = dlg.FileName;
                    // A cancelled dialog gives an empty FileName. The method returns false with an
                    // empty error, so callers can tell a cancel from a failure.
                    if (string.IsNullOrEmpty(pfad))
                    {
                        datei = dateipfad;
                        return false;
                    }
                }

                datei = pfad;
                StringBuilder text = new();
                string auswahlText = GetAuswahlAsString(export.Items, out error);
                if (string.IsNullOrEmpty(auswahlText))
                {
                    return false;
                }

                string felderText = GetExportFelderAsString(export, out error);
                // Only an empty text together with an error counts as failure.
                if (string.IsNullOrEmpty(felderText) && !string.IsNullOrEmpty(error))
                {
                    return false; 
                }

                text.Append(auswahlText + Environment.NewLine + felderText);
                // An existing file at pfad is replaced.
                File.WriteAllText(pfad, text.ToString());
                return true;
            }
            catch (Exception e)
            {
                datei = dateipfad;
                error = e.Message;
                return false;
            }
        }

        #endregion

        #region Öffnen

        /// <summary>
        /// Öffnen der Feldauswahl aus einer Datei.
        /// </summary>
        /// <param name="items">Die Items der Auswahl</param>
        /// <param name="export">Die Exporteinstellungen</param>
        /// <param name="filename">Der Name der Datei für einen anderen Durchlauf</param>
        /// <param name="error">Der Fehler im falle eines Falls</param>
        /// <param name="filenameIn">Der Ausgewählte Dateiname falls man bereits einen hat</param>
        public static bool Oeffnen(out List<string> items, out ExportWriteType export, out string filename,
            out string error, string filenameIn = "")
        {
            // This reverses Speichern. A return of false with an empty error means the dialog was
            // cancelled or the file held no items.
            try
            {
                export = null;
                error = string.Empty;
                filename = string.Empty;
                items = new List<string>();
                string pfad;
                if (string.IsNullOrEmpty(filenameIn))
                {
                    var dlg = new OpenFileDialog { Filter = "Grouper frei Format (*.grpff)|*.grpff" };
                    dlg.ShowDialog();
                    if (string.IsNullOrEmpty(dlg.FileName))
                    {
                        return false;
                    }
                    pfad = dlg.FileName;
                }
                else
                {
                    pfad = filenameIn;
                }

                string[] text = File.ReadAllLines(pfad);
                filename = pfad;
                // An empty file leaves items empty and returns false below without any error text.
                if (text.Length != 0)
                {
                    items = GetItemsAusDateiAsList(text[0], out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        return false;
                    }
                }
                
                // A file with only the item line leaves export null even when the method returns
                // true.
                if (text.Length > 1)
                {
                    export = GetExportWriteTypeVonText(text[1], out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        return false;
                    }
                }

                // The method succeeds only when at least one item was read.
                if (items.Count == 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception x)
            {
                error = x.Message;
                filename = string.Empty;
                items = new List<string>();
                // After an exception, export is a new object whose section properties are null.
                // The normal path instead leaves export null.
                export = new ExportWriteType();
                return false;
            }
        }

        /// <summary>
        /// Die Feldauswahl aus einem Text in eine Liste umwandeln.
        /// </summary>
        /// <param name="text">Der Text mit den ganzen Feldern</param>
        public static List<string> GetItemsAusDateiAsList(string text, out string error)
        {
            try
            {
                error = string.Empty;
                var list = new List<string>();
                if (string.IsNullOrEmpty(text))
                {
                    error = "Die ausgewählte Datei ist leer.";
                    return new List<string>();
                }
                // Entries are neither trimmed nor deduplicated. Consecutive separators produce
                // empty strings in the list.
                foreach (var s in text.Split(Trennzeichen))
                {
                    list.Add(s);
                }
                return list;
            }
            catch (Exception e)
            {
                error = e.Message;
                return new List<string>();
            }
        }

        /// <summary>
        /// Übergabe eines Textes mit den Felder für den Export in-dem die Felder mit bestimmten in Verhältnis gesetzt wurden.
        /// </summary>
        /// <param name="text">Der Text</param>
        /// <param name="error">Fehlertext im falle eines Failes</param>
        public static ExportWriteType GetExportWriteTypeVonText(string text, out string error)
        {
            try
            {
                error = string.Empty;
                var export = new ExportWriteType();
                var daten = text.Split(Trennzeichen);

                // The position in the line decides the section. Parts beyond the fourth are
                // ignored, and sections that are absent stay null.
                for (var i = 0; i < daten.Length; i++)
                {
                    var split = daten[i].Split(KomponentenT);
                    switch (i)
                    {
                        case (int)ExportWriteSaveTypeReihenfolge.Diagnosen:
                            export.Diagnosen = GetInnerClassVonSplit(new ExportInnerClass(), split);
                            break;
                        case (int)ExportWriteSaveTypeReihenfolge.Prozeduren:
                            export.Prozeduren = GetInnerClassVonSplit(new ExportInnerClass(), split);
                            break;
                        case (int)ExportWriteSaveTypeReihenfolge.Fachabteilungen:
                            export.Fachabteilungen = GetInnerClassVonSplit(new ExportInnerClass(), split);
                            break;
                        case (int)ExportWriteSaveTypeReihenfolge.Entgelte:
                            export.Entgelte = GetInnerClassVonSplit(new ExportInnerClass(), split);
                            break;
                    }
                }
                return export;
            }
            catch (Exception e)
            {
                error = e.Message;
                return null;
            }
        }
        
        /// <summary>
        /// Holt die Innerclass aus dem Array.
        /// </summary>
        /// <param name="innerClass">Die Innerclasse die gesetzt werden soll</param>
        /// <param name="split">Der Array </param>
        public static ExportInnerClass GetInnerClassVonSplit(ExportInnerClass innerClass, string[] split)
        {
            try
            {
                // Components that are absent keep their defaults (false/0). A section with only
                // five components therefore leaves OnlyOpsCode false.
                for (var i = 0; i < split.Length; i++)
                {
                    switch (i)
                    {
                        case (int)ExportWriteSaveTypeFeldReihenfolge.Standard:
                            innerClass.Standard = Converting.ConvertToBoolean(split[i]);
                            break;
                        case (int)ExportWriteSaveTypeFeldReihenfolge.Grp:
                            innerClass.Grp = Converting.ConvertToBoolean(split[i]);
                            break;
                        case (int)ExportWriteSaveTypeFeldReihenfolge.Anzahl:
                            innerClass.Anzahl = Converting.ConvertToInt32(split[i]);
                            break;
                        case (int)ExportWriteSaveTypeFeldReihenfolge.Alle:
                            innerClass.Alle = Converting.ConvertToBoolean(split[i]);
                            break;
                        case (int)ExportWriteSaveTypeFeldReihenfolge.EinFeld:
                            innerClass.EinFeld = Converting.ConvertToBoolean(split[i]);
                            break;
                        case (int)ExportWriteSaveTypeFeldReihenfolge.OpsCodeOnly:
                            innerClass.OnlyOpsCode = Converting.ConvertToBoolean(split[i]);
                            break;
                    }
                }
                return innerClass;
            }
            catch (Exception)
            {
                // Any conversion exception discards every value already parsed for this section.
                return new ExportInnerClass();
            }
        }

        #endregion

        #region Text

        /// <summary>
        /// Übergabe aller Auswahl die gewählt wurde.
        /// </summary>
        /// <param name="items">Die Liste in die alle Felder und deren Auswahl stehen</param>
        /// <param name="error">Der Test im falle eines Fehlers</param>
        public static string GetAuswahlAsString(List<string> items, out string error)
        {
            try
            {
                error = string.Empty;
                var text = new StringBuilder();
                foreach (var s in items)
                {
                    // The output has no leading or trailing separator, and an empty list gives an
                    // empty string.
                    text.Append(text.Length == 0 ? s : $"{Trennzeichen}{s}");
                }
                return text.ToString();
            }
            catch (Exception e)
            {
                error = e.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Die Text ausgabe für das speichern.
        /// </summary>
        /// <param name="export">Die Export Klasse</param>
        /// <param name="error">Der Fehler im falle eines Falls</param>
        public static string GetExportFelderAsString(ExportWriteType export, out string error)
        {
            try
            {
                var text = new StringBuilder();

                // Diagnosen //
                string innerText = GetInnerClassFelderAsString(export.Diagnosen, out error);
                // If any section fails, the whole text is abandoned, and error carries that
                // section's message.
                if (string.IsNullOrEmpty(innerText))
                {
                    return string.Empty;
                }

                text.Append(innerText);
                text.Append(Trennzeichen);

                // Prozeduren //
                innerText = GetInnerClassFelderAsString(export.Prozeduren, out error);
                if (string.IsNullOrEmpty(innerText))
                {
                    return string.Empty;
                }

                // Only Prozeduren gets a sixth component after the five common ones, e.g.
                // "True^False^0^True^False^True". GetInnerClassVonSplit reads it from that
                // position.
                innerText = innerText + $"{KomponentenT}" + export.Prozeduren.OnlyOpsCode;
                text.Append(innerText);
                text.Append(Trennzeichen);

                // Fachabteilungen //
                innerText = GetInnerClassFelderAsString(export.Fachabteilungen, out error);
                if (string.IsNullOrEmpty(innerText))
                {
                    return string.Empty;
                }

                text.Append(innerText);
                text.Append(Trennzeichen);

                // Entgelte //
                innerText = GetInnerClassFelderAsString(export.Entgelte, out error);
                if (string.IsNullOrEmpty(innerText))
                {
                    return string.Empty;
                }

                text.Append(innerText);
                return text.ToString();
            }
            catch (Exception e)
            {
                error = e.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Der Exportklassen inhalt in Text umwandeln.
        /// </summary>
        /// <param name="innerClass">Die Exportklasse mit allen merkmalen</param>
        /// <param name="error">Fehlertext die Funktion gibt in diesem Fall einen Empty zurück</param>
        public static string GetInnerClassFelderAsString(ExportInnerClass innerClass, out string error)
        {
            error = string.Empty;
            try
            {
                // Bools become "True"/"False" and Anzahl becomes a decimal number. A null section
                // throws, which is caught here and turned into an empty string plus error.
                return $"{innerClass.Standard}{KomponentenT}" +
                       $"{innerClass.Grp}{KomponentenT}" +
                       $"{innerClass.Anzahl}{KomponentenT}" +
                       $"{innerClass.Alle}{KomponentenT}" +
                       $"{innerClass.EinFeld}";
            }
            catch (Exception e)
            {
                error = e.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Übergabe aller Auswahl die gewählt wurde erzeugung der Auswahl ohne Tabelle ohne Aufklappung.
        /// </summary>
        /// <param name="items">Die Liste in die alle Felder und deren Auswahl stehen</param>
        /// <param name="usedTables">Die Tabellen die wir verwenden</param>
        /// <param name="dataSet">Die DataSet</param>
        /// <param name="exportWriteType">Der Export Typ beinhaltet alle neue Teile vom Einzelfeld bis zur Gruppierung</param>
        /// <param name="nurOps">Wird nur für Ops in Verbindung mit einem Einzelfeld verwendet</param>
        /// <param name="error">Der Test im falle eines Fehlers</param>
        public static string GetAuswahlOhneTabellenAsString(List<string> items, List<string> usedTables, DataSet dataSet,
            ExportWriteType exportWriteType, bool nurOps, out string error)
        {
            // This builds the CSV header. It must yield the same number and order of columns as
            // the row loop in WriteCsvFile.
            try
            {
                error = string.Empty;
                var text = new StringBuilder();
                // Wir müssen erst einmal alle Normalen Tabellen hinzufügen //
                // Falls welche angegeben wurden //
                foreach (string s in items)
                {
                    // Items have the form Table.Field or Table.Field.Index (see EnumAufbau).
                    var split = s.Split('.');
                    // A two-part item from a used table becomes exactly one header column named
                    // after the field.
                    if (split.Length == 2 && FromUsedTable(split[0], usedTables))
                    {
                        text.Append(text.Length == 0 ? $"{split[1]}" : $"{Trennzeichen}{split[1]}");
                    }
                    else
                    {
                        string name;
                        // A three-part item carries its 1-based index into the column name. Other
                        // items (Alle/EinFeld) get no index.
                        name = split.Length == 3
                            ? GetColumnNamesStandard(split[0], exportWriteType, nurOps, Converting.ConvertToInt32(split[2]))
                            : GetColumnNamesStandard(split[0], exportWriteType, nurOps);
                        // Group column names are added to the standard names within the same
                        // header column.
                        name = split.Length == 3
                            ? GetColumnsNamesGrp(name,
                                dataSet.Tables[$"{split[0]}_grp"], split[0], exportWriteType, Converting.ConvertToInt32(split[2]))
                            : GetColumnsNamesGrp(name,
                                dataSet.Tables[$"{split[0]}_grp"], split[0], exportWriteType);

                        text.Append(text.Length == 0 ? $"{name}" : $"{Trennzeichen}{name}");
                    }
                }
                return text.ToString();
            }
            catch (Exception e)
            {
                error = e.Message;
                return string.Empty;
            }
        }
        
        
        /// <summary>
        /// Gibt die Spalten für die Standard Spalten zurück
        /// </summary>
        /// <param name="tabelle">Die Tabelle</param>
        /// <param name="exportWriteType">Der Export Typ mit allen einstellungen ob standard oder grp verwendet wird</param>
        /// <param name="nurOps">Gibt an ob für ops nur der Kode verwendet werden soll</param>
        /// <param name="index">Der Index</param>
        private static string GetColumnNamesStandard(string tabelle, ExportWriteType exportWriteType, bool nurOps, int index = 0)
        {
            // Example: Ops, index 2, nurOps false gives "OPS-Kode.2_Lokalisation_OPS-Datum". Only
            // the first name carries the index. The names are joined by '_' into one header
            // column, just as the values are joined by '^' into one CSV field.
            var columns = string.Empty;
            var list = new List<string>();
            var use = false;
            switch (tabelle)
            {
                case "Icd":
                    use = exportWriteType.Diagnosen.Standard;
                    break;
                case "Ops":
                    use = exportWriteType.Prozeduren.Standard;
                    break;
                case "Fab":
                    use = exportWriteType.Fachabteilungen.Standard;
                    break;
                case "Ent":
                    use = exportWriteType.Entgelte.Standard;
                    break;
            }

            // With Standard off this returns empty and GetColumnsNamesGrp supplies every name.
            // Tables other than the four sections also end with an empty list.
            if (!use)
            {
                return columns;
            }
            

            switch (tabelle)
            {
                case "Icd":
                    list = IcdColumnList;
                    break;
                case "Ops":
                    list = nurOps ? OpsOnlyColumnList : OpsColumnList;
                    break;
                case "Fab":
                    list = FabColumnList;
                    break;
                case "Ent":
                    list = EntColumnList;
                    break;
            }

            foreach (var s in list)
            {
                if (index != 0)
                {
                    columns += string.IsNullOrEmpty(columns) ? $"{s}.{index}" : "_" + s;
                }
                else
                {
                    columns += string.IsNullOrEmpty(columns) ? $"{s}" : "_" + s;
                }
            }

            return columns;
        }
        
        /// <summary>
        /// Gibt die Spalten für die Gruppierung zurück.
        /// </summary>
        /// <param name="text">Der Text Der Spalten</param>
        /// <param name="table">Die Tabelle</param>
        /// <param name="tabelle">Der Name der Tabelle</param>
        /// <param name="exportWriteType">Der Export Typ mit allen einstellungen ob standard oder grp verwendet wird</param>
        /// <param name="index">Der Index</param>
        private static string GetColumnsNamesGrp(string text, DataTable table, string tabelle, ExportWriteType exportWriteType, int index = 0)
        {
            var standard = false;
            var grp = false;
            switch (tabelle)
            {
                case "Icd":
                    standard = exportWriteType.Diagnosen.Standard;
                    grp = exportWriteType.Diagnosen.Grp;
                    break;
                case "Ops":
                    standard = exportWriteType.Prozeduren.Standard;
                    grp = exportWriteType.Prozeduren.Grp;
                    break;
                case "Fab":
                    standard = exportWriteType.Fachabteilungen.Standard;
                    grp = exportWriteType.Fachabteilungen.Grp;
                    break;
                case "Ent":
                    standard = exportWriteType.Entgelte.Standard;
                    grp = exportWriteType.Entgelte.Grp;
                    break;
            }

            // Group columns start at index 4 of the _grp table, so columns 0–3 never appear.
            // AddToStringBuilder skips the same columns.
            if (grp)
            {
                for (var j = Converting.AnzKeyFelder; j < table.Columns.Count; j++)
                {
                    // With Standard on, group names follow the standard names after '_'. Without
                    // it, the first group name starts the text and carries the index. For example,
                    // with _grp columns 4 and 5 named X and Y, index 1, and Standard off, the
                    // result is "X.1_Y".
                    if (standard)
                    {
                        text = text + "_" + table.Columns[j].ColumnName;
                    }
                    else
                    {
                        if (j == Converting.AnzKeyFelder)
                        {
                            if (index != 0)
                            {
                                text += $"{table.Columns[j].ColumnName}.{index}";
                            }
                            else
                            {
                                text += table.Columns[j].ColumnName;
                            }
                        }
                        else
                        {
                            text = text + "_" + table.Columns[j].ColumnName;
                        }
                    }
                }
            }
            return text;
        }
        
        /// <summary>
        /// Prüft ob der Wert in der Verwendeten Tabellen Liste enthalten ist.
        /// </summary>
        /// <param name="value">Der zu prüfende Wert</param>
        /// <param name="tables">Die Liste der Tabellenliste</param>
        private static bool FromUsedTable(string value, List<string> tables)
        {
            // Comparison is exact and case-sensitive.
            foreach (var s in tables)
            {
                if (s.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Eigentliches schreiben

        /// <summary>
        /// Macht die CSV Datei.
        /// </summary>
        /// <param name="worker">Falls es einen Backgroundworker mit progressbar geben soll</param>
        /// <param name="pfad">Der Pfad in den die datei geschrieben werden soll</param>
        /// <param name="p21">Die P21 auf der gearbeitet wird</param>
        /// <param name="grouper">Der Grouper wird für die Eingruppierung verwendet und 4-Stellige OPS für die lokalisationsfelder</param>
        /// <param name="exportType">Der Export Typ, mit allen Daten die wir wollen</param>
        /// <param name="data">Die Gruppierungsdaten</param>
        /// <param name="usedTables">Diese Tabellen werden verwendet und deshalb gibt dieser Wert auch direkt die Spaltennamen aus</param>
        /// <param name="nurOps">Wird nur für Ops in Verbindung mit einem Einzelfeld verwendet</param>
        /// <param name="error">Falls es einen Fehler gibt steht er hier drinnen</param>
        /// <param name="fallStammdaten">Die Fallstammdaten wo auf gearbeitet wird</param>
        /// <param name="dbFaelle">Falls es aus der Datenbank Fälle geladen werden sollen damit man nicht auf P21Fälle angewiesen ist</param>
        /// <param name="fallnummerListe">Falls eine Nummernliste vorhanden ist um nicht alle Fälle zu laden</param>
        public static bool WriteCsvFile(BackgroundWorker worker, string pfad, P21 p21, grouper grouper,
            ExportWriteType exportType, DataSet data, List<string> usedTables, bool nurOps, out string error, FallStammdaten fallStammdaten, bool dbFaelle, List<string> fallnummerListe)
        {
            // This writes one header line and then one line per case. Each item produces its
            // fields in the same order as the header built by GetAuswahlOhneTabellenAsString.
            var useGrpErstellt = false;
            var beginnGroup = new BeginnGroup(grouper);
            var grouping = DoGrouping(exportType);
            var lg = DoGetLG(exportType);
            try
            {
                // GOPT "4" is switched to "1" and the grouper re-initialised only when grouping is
                // needed. The finally block restores "4" and re-initialises, including after
                // errors and cancellation.
                if (grouping && beginnGroup.Grouper.GOPT.Equals("4"))
                {
                    beginnGroup.Grouper.GOPT = "1";
                    beginnGroup.Grouper.GroupExit();
                    beginnGroup.Grouper.GroupInit($"");
                    useGrpErstellt = true;
                }
                error = string.Empty;
                var text = new StringBuilder();
                // The emptiness check looks at data, not at p21.
                if (data.Tables["Fall"].Rows.Count == 0)
                {
                    error = "Es gibt keine Daten zum schreiben.";
                    return false;
                }

                // There are four fixed leading columns. Each row fills them from columns 0–3 of
                // the first Fall row, in the same order.
                text.Append($"{"IK"}{Trennzeichen}{"Entlassender-Standort"}{Trennzeichen}");
                text.Append($"{"Entgeltbereich"}{Trennzeichen}{"KH-internes-Kennzeichen"}{Trennzeichen}");
                // DataSet.Clone copies the schema without rows, which is enough to read the _grp
                // column names.
                text.Append(GetAuswahlOhneTabellenAsString(exportType.Items, usedTables, p21.DsFalldaten.Clone(), exportType, nurOps, out error));
                text.Append(Environment.NewLine);
                // The header replaces any existing file; rows are appended afterwards.
                File.WriteAllText(pfad, text.ToString(), p21.Encoding);
                text.Clear();
                // A non-empty fallnummerListe restricts the export to those cases, in list order.
                var anzahl = fallnummerListe.Count > 0 ? fallnummerListe.Count : data.Tables["Fall"].Rows.Count;
                if (dbFaelle)
                {
                    anzahl = fallnummerListe.Count > 0 ? fallnummerListe.Count : fallStammdaten.GetMaxAnzahlFaelle();
                }
                for (var f = 0; f < anzahl; f++)
                {
                    // The buffer is flushed every 100 cases to limit memory use. The f > 1
                    // condition skips a flush at f = 0.
                    if (f > 1 && f % 100 == 0)
                    {
                        File.AppendAllText(pfad, text.ToString(), p21.Encoding);
                        text.Clear();
                    }
                    // Case positions are 1-based.
                    var position = f + 1;

                    if (dbFaelle)
                    {
                        // In database mode the case at this position is loaded into
                        // p21.DsFalldaten as its only case, so it is then read as position 1.
                        FalldatenDbFunktionen.LoadFallVonPosition(fallnummerListe, fallStammdaten, p21.DsFalldaten, position, out error, out _);
                        position = 1;
                    }
                    else if (fallnummerListe.Count > 0)
                    {
                        // The case number is mapped to its zero-based position in p21, hence the
                        // +1 below. An unknown number aborts the export, and rows already flushed
                        // stay in the file.
                        var pos = MainAnzeigeFunktionen.GetFallPosition(p21, fallnummerListe[position - 1]);
                        if (pos.HasValue)
                        {
                            position = pos.Value + 1;
                        }
                        else
                        {
                            error = $"Fehler beim Laden von Fall mt der Fallnummer '{fallnummerListe[position - 1]}'.";
                            return false;
                        }
                    }
                    
                    var dataSet = p21.GetCaseNr(position, out _, null, false);
                    // Rows whose activity column holds "N" (Icd column 9, Ops column 12) are
                    // dropped before grouping and export.
                    RemoveInAktivRows(dataSet, "Icd", 9);
                    RemoveInAktivRows(dataSet, "Ops", 12);
                    // Grouping runs only when a grouper is supplied and DoGrouping found group
                    // columns.
                    if (grouper != null)
                    {
                        if (grouping)
                        {
                            var dataSetGrp = beginnGroup.GetGrouperErgebnisse(dataSet, dataSet.Tables["Fall_gen"].Rows[0][11].ToString(), p21);
                            p21.GetErgebnisDataSet(dataSetGrp, ref dataSet);
                        }
                    }

                    if (lg)
                    {
                        var retCode = GetLG.GetLG.Get(dataSet,
                            Einstellungen.LeistungsgruppenEigenschaften.Systematik, Einstellungen.LeistungsgruppenEigenschaften.Sytemjahr,
                            Einstellungen.LeistungsgruppenEigenschaften.FAB_ENT);
                        // A failed Leistungsgruppe lookup is reported for this case, but the
                        // export continues.
                        if (retCode != 0)
                        {
                            Messaging.Error(Messaging.ERROR_TYPE.USER_ERROR, "GetDRG Grouper",
                                $"Die Leistungsgruppe für Fallnummer {dataSet.Tables["Fall"].Rows[0][3]} konnte nicht ermittelt werden.");
                        }
                    }

                    text.Append(dataSet.Tables["Fall"].Rows[0][0]);
                    text.Append($"{Trennzeichen}{dataSet.Tables["Fall"].Rows[0][1]}");
                    text.Append($"{Trennzeichen}{dataSet.Tables["Fall"].Rows[0][2]}");
                    text.Append($"{Trennzeichen}{dataSet.Tables["Fall"].Rows[0][3]}");
                    foreach (var s in exportType.Items)
                    {
                        var split = s.Split('.');
                        var len = split.Length;
                        if (len.Equals(2) && FromUsedTable(split[0], usedTables))
                        {
                            if (dataSet.Tables[split[0]].Rows.Count > 0)
                            {
                                text.Append($"{Trennzeichen}{dataSet.Tables[split[0]].Rows[0][split[1]]}");
                            }
                            else
                            {
                                text.Append(Trennzeichen);
                            }
                        }
                        else if (split.Length >= 2)
                        {
                            if (split[0].Equals("Icd"))
                            {
                                FillStringBuilderFromTabelle(ref text, dataSet, exportType.Diagnosen, split, "Icd",
                                    "Icd_grp", IcdColumnList);
                            }
                            else if (split[0].Equals("Ops"))
                            {
                                FillStringBuilderFromTabelle(ref text, dataSet, exportType.Prozeduren, split, "Ops",
                                    "Ops_grp", nurOps ? OpsOnlyColumnList: OpsColumnList);
                            }
                            else if (split[0].Equals("Fab"))
                            {
                                FillStringBuilderFromTabelle(ref text, dataSet, exportType.Fachabteilungen, split, "Fab",
                                    "Fab_grp", FabColumnList);
                            }
                            else if (split[0].Equals("Ent"))
                            {
                                FillStringBuilderFromTabelle(ref text, dataSet, exportType.Entgelte, split, "Ent",
                                    "Ent_grp", EntColumnList);
                            }
                        }
                    }

                    text.Append(Environment.NewLine);
                    // Without a worker there is neither cancellation nor progress reporting.
                    if (worker == null)
                    {
                        continue;
                    }

                    if (worker.CancellationPending)
                    {
                        // On cancellation the buffered rows are written and the method returns
                        // true. The partial file therefore counts as success.
                        File.AppendAllText(pfad, text.ToString(), p21.Encoding);
                        return true;
                    }

                    // Progress is reported every 10 cases when grouping, since each case is
                    // slower, and every 100 cases otherwise.
                    if (grouping)
                    {
                        // Falls wir gruppieren dann auf jeden 10tel fall den Prozent anzeige aktualisieren //
                        if (f % 10 == 0 || f == 0)
                        {
                            worker.ReportProgress(Funktionen.ProzentualerFortschritt(f, anzahl));
                        }
                    }
                    else
                    {
                        // für die schnellere Prozent anzeige //
                        if (f % 100 == 0 || f == 0)
                        {
                            worker.ReportProgress(Funktionen.ProzentualerFortschritt(f, anzahl));
                        }
                    }
                }
                if (text.Length != 0)
                {
                    File.AppendAllText(pfad, text.ToString(), p21.Encoding);
                }

                // This report runs only after all cases have been written.
                worker?.ReportProgress(100);
                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
            finally
            {
                if (useGrpErstellt)
                {
                    beginnGroup.Grouper.GOPT = "4";
                    beginnGroup.Grouper.GroupExit();
                    beginnGroup.Grouper.GroupInit($"");
                }
            }
        }

        /// <summary>
        /// Entfernt alle Zeilen die nicht aktiv sind.
        /// </summary>
        /// <param name="dataSet">Das Falldatenset</param>
        /// <param name="tableName">Der Tabellenname</param>
        /// <param name="columnIndexActive">Der Index der Aktivspalte</param>
        private static void RemoveInAktivRows(DataSet dataSet, string tableName, int columnIndexActive)
        {
            // Iterating backwards keeps the indices of rows not yet visited valid when Delete
            // removes a row from the collection.
            for (var row = dataSet.Tables[tableName].Rows.Count - 1; row >= 0; row--)
            {
                // object.Equals against the string "N" is case-sensitive. DBNull, "n" or any other
                // value keeps the row.
                if (dataSet.Tables[tableName].Rows[row][columnIndexActive].Equals("N"))
                {
                    dataSet.Tables[tableName].Rows[row].Delete();
                }
            }
        }

        /// <summary>
        /// Prüft ob gegruppiert werden soll.
        /// </summary>
        /// <param name="exportWriteType">Der Wert in dem die Daten verwendet werden.</param>
        private static bool DoGrouping(ExportWriteType exportWriteType)
        {
            // Group values exist only after grouping. Any Fall_grp item or any section's Grp flag
            // therefore turns it on.
            if (exportWriteType.Items.Any(x => x.StartsWith("Fall_grp")))
            {
                return true;
            }

            if (exportWriteType.Diagnosen.Grp)
            {
                return true;
            }

            if (exportWriteType.Prozeduren.Grp)
            {
                return true;
            }

            if (exportWriteType.Fachabteilungen.Grp)
            {
                return true;
            }

            if (exportWriteType.Entgelte.Grp)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Prüft ob die Leistungsgruppe ermittelt werden soll.
        /// </summary>
        /// <param name="exportWriteType">Der Wert in dem die Daten verwendet werden.</param>
        private static bool DoGetLG(ExportWriteType exportWriteType)
        {
            // The prefix check for "Lg" is case-sensitive.
            if (exportWriteType.Items.Any(x => x.StartsWith("Lg")))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Füllt den StringBuilder mit den Werten aus dem Fall.
        /// </summary>
        /// <param name="sb">Der StringBuilder für den Text in den die Daten geschrieben werden sollen</param>
        /// <param name="data">Das DataSet</param>
        /// <param name="exportInnerClass">Die ExportKlasse mit den erweiterten Daten</param>
        /// <param name="split">Der Split mit den Splittlungen Tabellenname, Feld, Index</param>
        /// <param name="tabelleStandard">Die Standard Tabelle</param>
        /// <param name="tabelleGrp">Die Grp Tabelle</param>
        /// <param name="columnsStandard">Die Standard Felder die verwendet werden</param>
        private static void FillStringBuilderFromTabelle(ref StringBuilder sb, DataSet data, ExportInnerClass exportInnerClass, string[] split, string tabelleStandard, string tabelleGrp, List<string> columnsStandard)
        {
            // With Standard on, the larger count wins so every row of either table appears.
            // Example: Alle, 3 Icd rows and 2 Icd_grp rows give 3 entries, and the third has an
            // empty group part. Without Alle, Anzahl is used for both tables.
            var maxStandard = GetAnzahl(exportInnerClass, data.Tables[tabelleStandard].Rows.Count);
            var maxGrp = GetAnzahl(exportInnerClass, data.Tables[tabelleGrp].Rows.Count);
            int anzahl;
            if (exportInnerClass.Standard)
            {
                anzahl = maxGrp > maxStandard ? maxGrp : maxStandard;
            }
            else
            {
                anzahl = maxGrp;
            }

            if (exportInnerClass.Alle || exportInnerClass.EinFeld)
            {
                // A case with no rows still gets one empty field, so the following columns stay
                // aligned with the header.
                if (anzahl == 0)
                {
                    sb.Append(Trennzeichen);
                    return;
                }
                for (var d = 0; d < anzahl; d++)
                {
                    // The first entry opens the CSV field with ';' and further entries join it
                    // with '~'. Example for two diagnoses with Standard only: ";A~B".
                    var text = d == 0 ? Trennzeichen : '~';
                    AddToStringBuilder(ref sb, data, exportInnerClass.Standard, exportInnerClass.Grp, d,
                        text, tabelleStandard, tabelleGrp, columnsStandard);
                }
            }
            else
            {
                // This branch needs a three-part item. Its third part is the 1-based index, turned
                // into a row index here.
                var index = Converting.ConvertToInt32(split[(int)EnumAufbau.Index]);
                AddToStringBuilder(ref sb, data, exportInnerClass.Standard, exportInnerClass.Grp, index - 1, Trennzeichen,
                    tabelleStandard, tabelleGrp, columnsStandard);
            }
        }
        
        /// <summary>
        /// Erzeugt eine neuen String.
        /// </summary>
        /// <param name="sb">Der StringBuilder</param>
        /// <param name="data">Der Fall</param>
        /// <param name="useStandard">Benutzt die Standard</param>
        /// <param name="useGrp">Benutzt die Gruppierung</param>
        /// <param name="index">Der verwendetet Index</param>
        /// <param name="trennzeichen">Das verwendete Trennzeichen</param>
        /// <param name="tabelleStandard">Die Standard Tabelle</param>
        /// <param name="tabelleGrp">Die Grp Tabelle</param>
        /// <param name="columnsStandard">Die Standard Felder die benutzt werden</param>
        private static void AddToStringBuilder(ref StringBuilder sb, DataSet data, bool useStandard, bool useGrp, int index, char trennzeichen, string tabelleStandard, string tabelleGrp, List<string> columnsStandard)
        {
            // One entry consists of the standard values joined by '^', the first prefixed with
            // trennzeichen, followed by the group values.
            if (useStandard)
            {
                if (data.Tables[tabelleStandard].Rows.Count > index)
                {
                    for (var i = 0; i < columnsStandard.Count; i++)
                    {
                        if (tabelleStandard.Equals("Ops", StringComparison.OrdinalIgnoreCase) && columnsStandard[i].Equals("OPS-Kode", StringComparison.OrdinalIgnoreCase))
                        {
                            var kode = Converting.ConvertToString(data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]);
                            // An empty OPS code is written unchanged.
                            if (string.IsNullOrEmpty(kode))
                            {
                                sb.Append(i == 0 ? $"{trennzeichen}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}" : $"{KomponentenT}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}");
                            }
                            else
                            {
                                try
                                {
                                    // Codes without '-' or '.' are formatted. The dot is inserted
                                    // first because inserting '-' first would shift its position.
                                    // Examples: "12345" becomes "1234.5" and then "1-234.5";
                                    // "1234" becomes "1-234".
                                    if (!kode.Contains("-") && !kode.Contains("."))
                                    {
                                        if (kode.Length > 4)
                                        {
                                            kode = kode.Insert(4, ".");
                                        }
                                        
                                        kode = kode.Insert(1, "-");
                                    }
                                    sb.Append(i == 0 ? $"{trennzeichen}{kode}" : $"{KomponentenT}{kode}");
                                }
                                catch (Exception e)
                                {
                                    // A formatting failure is logged and the raw value written, so
                                    // the row keeps its column count.
                                    Messaging.Error(e);
                                    sb.Append(i == 0 ? $"{trennzeichen}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}" : $"{KomponentenT}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}");
                                }
                            }
                        }
                        else
                        {
                            sb.Append(i == 0 ? $"{trennzeichen}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}" : $"{KomponentenT}{data.Tables[tabelleStandard].Rows[index][columnsStandard[i]]}");
                        }
                    }
                }
                else
                {
                    // Falls nichts vorhanden ist wird ein Leerfeld erzeugt //
                    for (var s = 0; s < columnsStandard.Count; s++)
                    {
                        // Example: three OPS columns with no row give ";^^".
                        sb.Append(s == 0 ? $"{trennzeichen}" : $"{KomponentenT}");
                    }
                }
            }


            if (useGrp)
            {
                // StandardFeld muss immer den trenner am Anfang haben //
                if (data.Tables[tabelleGrp].Rows.Count > index)
                {
                    // Columns 0–3 of the _grp table are skipped, matching the header names.
                    for (var i = Converting.AnzKeyFelder; i < data.Tables[tabelleGrp].Columns.Count; i++)
                    {
                        // With Standard on, the group part joins the standard part with '&' in the
                        // same CSV field. On its own, it opens the field with trennzeichen.
                        var t = useStandard ? GruppierungT : trennzeichen;
                        sb.Append(i == Converting.AnzKeyFelder ? $"{t}{data.Tables[tabelleGrp].Rows[index][i]}" : $"{KomponentenT}{data.Tables[tabelleGrp].Rows[index][i]}");
                    }
                }
                else
                {
                    // When a group row is missing, nothing is appended if Standard already opened
                    // the field. Otherwise a bare separator opens an empty field.
                    if (!useStandard)
                    {
                        sb.Append(trennzeichen);
                    }
                }
            }
        }

        /// <summary>
        /// Holt die Anzahl wieviel angehängt werden soll
        /// </summary>
        /// <param name="innerClass">Die ExportKlasse</param>
        /// <param name="anzahlDataSet">Der Wert der im DataSet enthalten ist</param>
        private static int GetAnzahl(ExportInnerClass innerClass, int anzahlDataSet)
        {
            // Alle uses the real row count. Otherwise the fixed Anzahl applies regardless of how
            // many rows exist, and indices past the last row give empty parts.
            if (innerClass.Alle)
            {
                return anzahlDataSet;
            }
            return innerClass.Anzahl;
        }
        
        #endregion
    }

    /// <summary>
    /// Aller felder die für den Export wichtig sind
    /// </summary>
    public class ExportWriteType
    {
        /// <summary>
        /// Die Feldauswahl
        /// </summary>
        public List<string> Items { get; set; }
        
        /// <summary>
        /// Die Diagnose Auswahl
        /// </summary>
        public ExportInnerClass Diagnosen { get; set; }
        
        /// <summary>
        /// Die Auswahl der Prozeduren
        /// </summary>
        public ExportInnerClass Prozeduren { get; set; }
        
        /// <summary>
        /// Die Auswahl der Fachabteilungen
        /// </summary>
        public ExportInnerClass Fachabteilungen { get; set; }
        
        /// <summary>
        /// Die Auswahl der Entgelte
        /// </summary>
        public ExportInnerClass Entgelte { get; set; }
    }

    /// <summary>
    /// Die InnerClass mit Einzelnen Feldern für den Export.
    /// </summary>
    public class ExportInnerClass
    {
        /// <summary>
        /// Standard in Kombination mit Gruppen oder ganz alleine
        /// </summary>
        public bool Standard { get; set; }

        /// <summary>
        /// Gruppen in Kombination mit StandardFelder oder ganz alleine
        /// </summary>
        public bool Grp { get; set; }

        /// <summary>
        /// Die ausgewählte Anzahl
        /// </summary>
        public int Anzahl { get; set; }

        /// <summary>
        /// Soll alles in ein Feld aufgezählt werden.
        /// </summary>
        public bool EinFeld { get; set; }

        /// <summary>
        /// Sollen alle Felder bis zur OPSAnzahl aufgezählt werden.
        /// </summary>
        public bool Alle { get; set; }

        /// <summary>
        /// Soll für die Ops nur für Ops-Codes verwendet werden.
        /// </summary>
        public bool OnlyOpsCode { get; set; }
    }
}
