/*
 * Gives names to integer positions in two grouper layouts: a case-level result layout and a
 * per-entry layout with fee key, billing period, count, amount and two short-named values. Both
 * enums are numbered consecutively from zero.
 */
namespace Norbemex.Grouper
{
    /// <summary>
    /// The members run without gaps from 0 to 43, so any int in that range casts to a named member.
    /// Inserting a member in the middle would shift every later value.
    /// </summary>
    public enum eFallGRPTablle
    {
        MDC = 0,
        DRG = 1,
        PCCL = 2,
        FlagAlter = 3,
        FlagGeschlecht = 4,
        FlagVerweildauer = 5,
        FlagTagesfall = 6,
        FlagEntlassungsgrund = 7,
        FlagAufnahmegewicht = 8,
        FlagBeatmung = 9,
        FlagEinweisung = 10,
        FlagHauptdiagnose = 11,
        Gruppierungsstatus = 12,
        MVWD = 13,
        UGVD = 14,
        OGVD = 15,
        AusnahmeWiederaufnahme = 16,
        PARTITION = 17,
        Grouperversion = 18,
        FlagAufnahmeanlass = 19,
        FlagAufnahmegrund = 20,
        FunktionProblemeNeugeborenen = 21,
        FunktionBestOROPS = 22,
        FunktionKomplexeOROPS = 23,
        FunktionkomplizierendeOPS = 24,
        FunktionDialyse = 25,
        FunktionMehrerenLokalisationen = 26,
        FunktionMehrzeitigeKomplexeOROPS = 27,
        FunktionVierzeitigeBestimmteOROPS = 28,
        FunktionKomplizierendeOPS_PRAE_MDC = 29,
        FunktionKomplexeVakuumbehandlung = 30,
        FunktionMultiviszeraleingriff = 31,
        FunktionPolytrauma = 32,
        FunktionKomplizierendeKonstellationen_II = 33,
        FunktionKomplizierendeKonstellationen_MDC_11 = 34,
        FunktionSchweresProblemNeugeborenen = 35,
        FunktionSAPS553 = 36,
        FunktionSAPS1105 = 37,
        VWD = 38,
        NrZusammenFaelle = 39,
        AbrechnungVerweildauerInTagen = 40,
        Platzhalter = 41,
        KostengewichtPflegeProTag = 42,
        KostengewichtPflegeSumme = 43
    }

    /// <summary>
    /// Seven members numbered 0 to 6 in the order key, period start, period end, count, single
    /// amount, KGW, TOB.
    /// </summary>
    public enum eEntGRPTabelle
    {
        Entgeltschlüssel = 0,
        AbrechnungVon = 1,
        AbrechnungBis = 2,
        Entgeltanzahl = 3,
        Einzelbetrag = 4,
        KGW = 5,
        TOB = 6
    }
}
