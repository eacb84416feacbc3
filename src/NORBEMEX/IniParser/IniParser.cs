using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NORBEMEX.IniParser
{
    /// <summary>
    /// Liest und schreibt eine einfache ini-Datei: [Bereich] und Eintrag=Wert.
    /// Bereiche und Einträge werden ohne Beachtung der Groß-/Kleinschreibung gesucht.
    /// Zeilen mit ';' oder '#' am Anfang sind Kommentare. Eine fehlende Datei gilt als leer,
    /// so dass eine neue Datei mit AddSetting und SaveSettings angelegt werden kann.
    /// </summary>
    public class IniParser
    {
        private readonly string _dateipfad;

        // Bereich -> (Eintrag -> Wert); die Reihenfolge der Datei bleibt beim Speichern erhalten
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> _bereiche =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        public IniParser(string dateipfad)
        {
            _dateipfad = dateipfad;

            if (!File.Exists(dateipfad))
                return;

            List<KeyValuePair<string, string>> aktuellerBereich = null;
            foreach (string zeileRoh in File.ReadAllLines(dateipfad, Encoding.Default))
            {
                string zeile = zeileRoh.Trim();
                if (zeile.Length == 0 || zeile.StartsWith(";") || zeile.StartsWith("#"))
                    continue;

                if (zeile.StartsWith("[") && zeile.EndsWith("]"))
                {
                    aktuellerBereich = GetBereich(zeile.Substring(1, zeile.Length - 2).Trim(), true);
                    continue;
                }

                if (aktuellerBereich == null)
                    aktuellerBereich = GetBereich(string.Empty, true);

                int pos = zeile.IndexOf('=');
                string eintrag = pos < 0 ? zeile : zeile.Substring(0, pos).Trim();
                string wert = pos < 0 ? null : zeile.Substring(pos + 1).Trim();
                SetzeWert(aktuellerBereich, eintrag, wert);
            }
        }

        /// <summary>Wert des Eintrags; null, wenn Bereich oder Eintrag fehlen.</summary>
        public string GetSetting(string bereich, string eintrag)
        {
            var liste = GetBereich(bereich, false);
            if (liste == null)
                return null;

            foreach (var kvp in liste)
            {
                if (string.Equals(kvp.Key, eintrag, StringComparison.OrdinalIgnoreCase))
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>Wert des Eintrags oder null, wenn es ihn nicht gibt.</summary>
        public string GetSettingOrNULL(string bereich, string eintrag)
        {
            return GetSetting(bereich, eintrag);
        }

        /// <summary>Alle Einträge eines Bereichs als "Eintrag=Wert" (ohne Wert nur "Eintrag").</summary>
        public string[] EnumSection(string bereich)
        {
            var liste = GetBereich(bereich, false);
            if (liste == null)
                return new string[0];

            return liste.Select(kvp => kvp.Value == null ? kvp.Key : kvp.Key + "=" + kvp.Value).ToArray();
        }

        /// <summary>Setzt (oder ersetzt) einen Eintrag; wirksam in der Datei erst nach SaveSettings.</summary>
        public void AddSetting(string bereich, string eintrag, string wert)
        {
            SetzeWert(GetBereich(bereich, true), eintrag, wert ?? string.Empty);
        }

        public void AddSetting(string bereich, string eintrag)
        {
            AddSetting(bereich, eintrag, null);
        }

        /// <summary>Entfernt einen Eintrag.</summary>
        public void DeleteSetting(string bereich, string eintrag)
        {
            var liste = GetBereich(bereich, false);
            if (liste != null)
                liste.RemoveAll(kvp => string.Equals(kvp.Key, eintrag, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Schreibt alle Bereiche in die Datei, aus der gelesen wurde.</summary>
        public void SaveSettings()
        {
            SaveSettings(_dateipfad);
        }

        public void SaveSettings(string dateipfad)
        {
            var sb = new StringBuilder();
            foreach (var bereich in _bereiche)
            {
                if (bereich.Key.Length > 0 || bereich.Value.Count > 0)
                {
                    if (bereich.Key.Length > 0)
                        sb.AppendLine("[" + bereich.Key + "]");
                    foreach (var kvp in bereich.Value)
                        sb.AppendLine(kvp.Value == null ? kvp.Key : kvp.Key + "=" + kvp.Value);
                    sb.AppendLine();
                }
            }
            File.WriteAllText(dateipfad, sb.ToString(), Encoding.Default);
        }

        private List<KeyValuePair<string, string>> GetBereich(string bereich, bool anlegen)
        {
            foreach (var kvp in _bereiche)
            {
                if (string.Equals(kvp.Key, bereich, StringComparison.OrdinalIgnoreCase))
                    return kvp.Value;
            }
            if (!anlegen)
                return null;

            var neu = new List<KeyValuePair<string, string>>();
            _bereiche.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(bereich ?? string.Empty, neu));
            return neu;
        }

        private static void SetzeWert(List<KeyValuePair<string, string>> liste, string eintrag, string wert)
        {
            int index = liste.FindIndex(kvp => string.Equals(kvp.Key, eintrag, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
                liste[index] = new KeyValuePair<string, string>(liste[index].Key, wert);
            else
                liste.Add(new KeyValuePair<string, string>(eintrag, wert));
        }
    }
}
