/*
 * Holds hospital master data for an Ik string with an Ab to Bis DateTime range. Unset dates
 * default to DateTime.MinValue.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Norbemex.Grouper.Datentypen
{
    public class KrankenhausInfo
    {
        public string Ik { get; set; }
        public string Bundesland { get; set; }
        public DateTime Ab { get; set; }
        public DateTime Bis { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
    }
}
