// ReSharper disable once CheckNamespace


namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Search parameters held entirely as strings, including Geburtsdatum and Von/Bis pairs for the
    /// Aufnahme and Entlassung dates. Nothing here parses or checks them, so their format is
    /// whatever the caller supplies.
    /// </summary>
    public class FallsucheDatenbank
    {
        public string Ik { get; set; }

        public string Fallnummer { get; set; }

        public string VersId { get; set; }

        public string VersNr { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public string Geburtsdatum { get; set; }

        public string Postleitzahl { get; set; }

        public string AufnahmedatumVon { get; set; }

        public string AufnahmedatumBis { get; set; }

        public string EntlassungsdatumVon { get; set; }

        public string EntlassungsdatumBis { get; set; }
    }
}
