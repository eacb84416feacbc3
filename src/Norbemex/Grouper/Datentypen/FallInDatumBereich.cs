/*
 * Holds a case key, both as the string Fallnummer and as the int FallNr, with DateTime Von/Bis
 * bounds for Aufnahme and Entlassung.
 */
using System;

namespace Norbemex.Grouper.Datentypen
{
   
    public class FallInDatumBereich
    {
        public string Ik { get; set; }

        public string Fallnummer { get; set; }

        public int FallNr { get; set; }

        public DateTime AufnahmeVon { get; set; }

        public DateTime AufnahmeBis { get; set; }

        public DateTime EntlassungVon { get; set; }

        public DateTime EntlassungBis { get; set; }
    }
}
