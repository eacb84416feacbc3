/*
 * Data types for hospital-specific charges, all sharing an Ik string through an abstract base.
 * KhIndivEntgelte holds one charge with its amounts and its validity range as strings.
 * KhIndivEntgelteInKraft holds a year and an effective-from value for an Ik. KhIndivEntgelteFilter
 * mirrors the charge members as strings or nullable values, so each criterion can be left null.
 */
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Datentypen
{
    public abstract class KhIndivEntgelteBase
    {
        public string Ik { get; set; }
    }

    public class KhIndivEntgelte : KhIndivEntgelteBase
    {
        public string Bezugsentgelt { get; set; }
        public string Entgelt { get; set; }
        public string Bezeichnung { get; set; }
        public string GueltigAb { get; set; }
        public string GueltigBis { get; set; }
        public double Betrag { get; set; }
        /// <summary>
        /// These six members are nullable, so an absent value is kept apart from 0.
        /// </summary>
        public double? ZuschlagOgvd { get; set; }
        public int? Ogvd { get; set; }
        public double? AbschlagUgvd { get; set; }
        public int? Ugvd { get; set; }
        public double? AbschlagVerlegung { get; set; }
        public int? Mgvd { get; set; }
        public bool Verlegepauschale { get; set; }
        public EnumKhIndivBerechnung Berechnung { get; set; }
        public bool WurdeBearbeitet { get; set; }
    }

    public class KhIndivEntgelteFilter
    {
        public string Ik { get; set; }
        public string Bezugsentgelt { get; set; }
        public string Entgelt { get; set; }
        public string Bezeichnung { get; set; }
        public string GueltigAb { get; set; }
        public string GueltigBis { get; set; }
        public string Betrag { get; set; }
        public string ZuschlagOgvd { get; set; }
        public string Ogvd { get; set; }
        public string AbschlagUgvd { get; set; }
        public string Ugvd { get; set; }
        public string AbschlagVerlegung { get; set; }
        public string Mgvd { get; set; }
        public bool? Verlegepauschale { get; set; }
        public EnumKhIndivBerechnung? Berechnung { get; set; }
        /// <summary>
        /// Starts as false, unlike the other nullable filter members, which start as null.
        /// </summary>
        public bool? WurdeBearbeitet { get; set; } = false;
    }

    public class KhIndivEntgelteInKraft : KhIndivEntgelteBase
    {
        public string Jahr { get; set; }
        public string InKraftAb { get; set; }
        public bool WurdeBearbeitet { get; set; }
    }
}
