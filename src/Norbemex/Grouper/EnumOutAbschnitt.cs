/*
 * Numbers the sections of a grouper output, each member carrying an explicit integer code from 1
 * to 72, with 45 to 47 left unassigned. Only the members FMMP to FI11 (26 to 42) carry German
 * Description texts, which GetDescription in EnumExtensions returns. For every other member it
 * returns the member name itself.
 */
using System.ComponentModel;

namespace Norbemex.Grouper
{
    public enum EnumOutAbschnitt
    {
        IKKH = 1,
        FL01 = 2,
        EBR = 3,
        FALL = 4,
        MDC = 5,
        DRG = 6,
        PCCL = 7,
        GAL = 8,
        GGES = 9,
        GVWD = 10,
        GTF = 11,
        GEGR = 12,
        GAGW = 13,
        GKBE = 14,
        GFR = 15,
        GHDI = 16,
        GST = 17,
        AVWD = 18,
        UGVD = 19,
        OGVD = 20,
        AUSW = 21,
        PART = 22,
        GRPV = 23,

        GAAN = 24,
        GAGR = 25,

        /// <summary>
        /// FMMP through FI11 run in the same order as the function results at 21 to 37 in
        /// EnumGrpFormatFallGrpOut, so each code here is five higher than its counterpart there.
        /// </summary>
        [Description("Mehrere schwere Probleme bei Neugeborenen")]
        FMMP = 26,

        [Description("Bestimmte Or -Prozeduren")]
        FBOR = 27,

        [Description("Komplexe OR-Prozeduren")]
        FKOR = 28,

        [Description("Komplizierende Prozeduren")]
        FKOP = 29,

        [Description("Dialyse")]
        FDIA = 30,

        [Description("Eingriffe an mehreren Lokalisationen")]
        FMLO = 31,

        [Description("Mehrzeitige komplexe OR-Prozeduren")]
        FMZK = 32,

        [Description("Vierzeitige bestimmte OR-Prozeduren")]
        F4ZB = 33,

        [Description("Komplizierende Prozeduren PRÄ MDC")]
        FKPP = 34,

        [Description("Komplexe Vakuumbehandlung")]
        FKVB = 35,

        [Description("Multiviszeraleingriff")]
        FMVE = 36,

        [Description("Polytrauma")]
        FPOT = 37,

        [Description("Komplizierende Konstellationen II")]
        FKP2 = 38,

        [Description("Komplizierende Konstellationen MDC")]
        FKPM = 39,

        [Description("Schweres Problem bei Neugeborenen")]
        FMP = 40,

        [Description("SAPS553 (Intensivbehandlung mit mindestens 553 Aufwandspunkten)")]
        FI05 = 41,

        [Description("SAPS1105 (Intensivbehandlung mit mindestens 1105 Aufwandspunkten)")]
        FI11 = 42,

        /// <summary>
        /// VWD and VFP close the first run at 43 and 44, and the next value is KGW at 48. Casting
        /// 45, 46 or 47 to this enum gives an unnamed value whose ToString and GetDescription both
        /// return the digits, for example "46".
        /// </summary>
        VWD = 43,
        VFP = 44,

// Kostengewichtsbezogene Funktionsergebnisse
        KGW = 48,
        KGWK = 49,
        KGWL = 50,
        KGWV = 51,
        GTOB = 52,

// Alter in Jahren bzw. Tagen
        GALTJ = 53,
        GALTT = 54,

// Anzahlworte ANZK, ANZL, ANZV
        BTANZ = 55,
        ANZK = 56,
        ANZL = 57,
        ANZV = 58,

// Pflege-Kostengewicht
        KGWPT = 59,
        KGWPS = 60,

// Stopordervariablen STFK, STTK, STPK
        STFK = 61,
        STTK = 62,
        STPK = 63,

        PTOB = 64,
        STFZ = 65,
        GEGR3 = 66,
        DIAH = 67,
        DIA = 68,
        OPS = 69,
        ENT = 70,
        FAB = 71,
        GBED = 72
    }

}
