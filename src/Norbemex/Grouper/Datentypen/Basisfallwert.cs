// ReSharper disable once CheckNamespace


namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Plain settings record. Ik, GueltigAb and GueltigBis are strings that nothing here parses,
    /// and WurdeBearbeitet is only a flag that callers set and read.
    /// </summary>
    public class Basisfallwert
    {
        public string Ik { get; set; }

        public double BasisfallWert { get; set; }

        public double Prozent { get; set; }

        public double BasisfallWertPflege { get; set; }

        public string GueltigAb { get; set; }

        public string GueltigBis { get; set; }

        public bool WurdeBearbeitet { get; set; }
    }
}
