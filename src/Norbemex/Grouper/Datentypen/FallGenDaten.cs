/*
 * Holds the general case data that GrpFile.MapFromDataTableToFallGen reads from the first row of a
 * GRP file's Fall_gen table. Every member is a plain settable property with no logic of its own.
 */
using Norbemex.Grouper.Enumerationen;

// ReSharper disable once CheckNamespace
namespace Norbemex.Grouper.Datentypen
{
    public class FallGenDaten
    {
        public string GrpVersionEingeleseneGrpDatei { get; set; }
        public int ICDVersion { get; set; }
        public int OPSVersion { get; set; }
        public int Entgelt_TOB { get; set; }
        public int Fachabteilungstyp { get; set; }
        public string EBR { get; set; }
        public int Verlegefall { get; set; }
        public string GrouperVersion { get; set; }
        /// <summary>
        /// Comes from column 12 of Fall_gen when EBR is exactly "DRG", and from column 13
        /// otherwise.
        /// </summary>
        public double Basisfallwert { get; set; }
        public string Geburtsdatum { get; set; }
        public string Freitext { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string EntlassendeFachabteilung { get; set; }
        public double ProzZuAb { get; set; }
    }
}
