/*
 * Field positions 0 to 14 of a hospital-specific fee, from Ik to Bezeichnung, which comes last
 * here.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKhindivEntgelte
    {
        Ik = 0,
        Bezugsentgelt,
        Entgelt,
        GueltigAb,
        GueltigBis,
        Betrag,
        ZuschlagOgvd,
        Ogvd,
        AbschlagUgvd,
        Ugvd,
        AbschlagVerlegung,
        Mvwd,
        Verlegepauschale,
        Berechnung,
        Bezeichnung
    }
}
