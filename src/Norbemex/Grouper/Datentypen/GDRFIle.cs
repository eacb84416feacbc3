/*
 * Declares plain data holders for one case: GdrFile bundles a FallGdr record, a FallGenGdr record
 * and lists of Icd, Ops, Ent and Fab entries. None of the types contains logic or validation, and
 * reference-typed members stay null until assigned.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper.Datentypen
{
    public class GdrFile
    {
        public FallGdr Falldaten { get; set; }
        public FallGenGdr FallGenDaten { get; set; }
        public List<Icd> Diagnosen { get; set; }
        public List<Ops> Prozeduren { get; set; }
        public List<Ent> Entgelte { get; set; }
        public List<Fab> Fachabteilungen { get; set; }
    }

    /// <summary>
    /// Date and time fields such as Aufnahmedatum and Aufnahmeuhrzeit are strings, so any format is
    /// accepted as given; the numeric fields are int or long.
    /// </summary>
    public class FallGdr
    {
        public string Plz { get; set; }
        public string Aufnahmedatum { get; set; }
        public string Entlassdatum { get; set; }
        public string Geburtsdatum { get; set; }
        public int Einweisung { get; set; }
        public int Tagesfall { get; set; }
        public long AlterJahre { get; set; }
        public long AlterTage { get; set; }
        public long Aufnahmegewicht { get; set; }
        public long Beatmung { get; set; }
        public long Tob { get; set; }
        public string Versichertennummer { get; set; }
        public string Fallnummer { get; set; }
        public string Aufnahmegrund1 { get; set; }
        public string Aufnahmegrund2 { get; set; }
        public string Entlassungsgrund { get; set; }
        public string Geschlecht { get; set; }
        public string Aufnahmeanlass { get; set; }
        public long IKKH { get; set; }
        public long IKKK { get; set; }
        public string Aufnahmeuhrzeit { get; set; }
        public string Entlassungsuhrzeit { get; set; }
        public string StartVorStatBehandlung { get; set; }
        public long VorStatTage { get; set; }
        public string EndeVorStatBehandlung { get; set; }
        public long NachStatTage { get; set; }
        public string Falllzusammenfuehrungsgrund { get; set; }
    }

    /// <summary>
    /// ProzentualerZuAbschlag is the only floating-point value here; Baserate is held as a string,
    /// so any number in it is not parsed by this type.
    /// </summary>
    public class FallGenGdr
    {
        public int Icdversion { get; set; }
        public int Opsversion { get; set; }
        public long Verweildauer { get; set; }
        public string Nachname { get; set; }
        public string Vorname { get; set; }
        public string Fachabteilungstyp { get; set; }
        public string Verlegefall { get; set; }
        public string GrouperVersion { get; set; }
        public string Baserate { get; set; }
        public string Freitext { get; set; }
        public double ProzentualerZuAbschlag { get; set; }
        public int Erwerbsminderungsrente { get; set; }
        public string Abrechnungsart { get; set; }
        public long VerlegendesKH { get; set; }
    }
}
