/*
 * Result holder whose members start non-null: an empty Fallnummer and two empty lists, so callers
 * can add items directly.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper.Datentypen
{
    public class ErweiterteFallsucheErgebnis
    {
        public string Fallnummer { get; set; } = string.Empty;

        public List<string> FallnummerListe { get; set; } = new List<string>();

        public List<ErweiterteFallsucheFilter> Filter { get; set; } = new List<ErweiterteFallsucheFilter>();
    }
}
