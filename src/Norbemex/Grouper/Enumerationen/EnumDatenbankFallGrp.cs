/*
 * Column positions of a case's grouping result, implicit from Fallnummer at 0 up to
 * KgwPflegeGesamt at 32. They cover DRG, MDC, PCCL, status flags and cost weights.
 */
namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumDatenbankFallGrp
    {
    Fallnummer = 0,
    Drg,
    Mdc,
    Pccl,
    KgwFall,
    GsStatus,
    GsAufAnlass,
    GsAufGrund,
    GsAlter,
    GsGeschlecht,
    GsVwd,
    GsEntlassGrund,
    GsAufgewichtRelevanz,
    GsAufgewichtGueltig,
    GsBeatmung,
    GsHauptdiagnose,
    GsTob,
    Uvwd,
    Mwvd,
    Ogvd,
    VerlegungsPauschale,
    Vwdg,
    AlterJahreG,
    AlterTageG,
    VwdBerechnung,
    AnzahlKurz,
    AnzahlLang,
    AnzahlVerlegung,
    KgwKurz,
    KgwLang,
    KgwVerlegung,
    Partition,
    KgwPflegeGesamt,
    }
}
