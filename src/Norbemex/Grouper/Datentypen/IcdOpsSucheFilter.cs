/*
 * Carries a search term with lists of excluded and required strings, all initialised empty, so a
 * new filter has no null members.
 */
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace Norbemex.Grouper.Datentypen
{
    public class IcdOpsSucheFilter
    {
        public string Suchbegriff { get; set; } = string.Empty;
        public List<string> Ausgeschlossen { get; set; } = new List<string>();
        public List<string> MussVorhandenSein { get; set; } = new List<string>();
    }
}
