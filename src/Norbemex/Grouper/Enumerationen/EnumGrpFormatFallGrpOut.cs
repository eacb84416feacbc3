/* --------------------------------- Anmerkungen ---------------------------------
 Enumeration der Tabelle FallGrpOut
 Statt "magischer Nummern" wird der Index über das ENUM angegeben
 */
namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Indices are explicit and contiguous from 0 to 43, so each names one fixed column and the
    /// next free index is 44.
    /// </summary>
    public enum EnumGrpFormatFallGrpOut
    {
MDCHauptdiagnosegruppe = 0,
DRG      = 1,
PCCL= 2,

/// <summary>
/// The flags for age through main diagnosis run from 3 to 11, followed by the status at 12 and the
/// three stay limits at 13 to 15.
/// </summary>
GruppierungsflagAlter = 3,
GruppierungsflagGeschlecht = 4,
GruppierungsflagVerweildauer= 5,
GruppierungsflagTagesfall= 6,
GruppierungsflagEntlassungsgrund= 7,
GruppierungsflagsAufnahmegewicht = 8,
GruppierungsflagkünstlicheBeatmung = 9,
GruppierungsflagpsychiatrischeZwangseinweisung= 10,
GruppierungsflagHautpdiagnose= 11,
Gruppierungsstatus= 12,
mittelereVerweildauer= 13,
untereGrenzverweildauer= 14,
Grenzverweildauer = 15,
AusnahmederWiederaufnahme = 16,
PARTITION = 17,
GrouperversionalsErgebnis= 18,
GruppierungsflagAufnahmeanlass = 19,
GruppierungsflagAufnahmegrund= 20,
/// <summary>
/// The function results at 21 to 37 follow EnumOutAbschnitt FMMP through FI11 in order, each five
/// lower; for example, Dialyse is 25 here and FDIA is 30 there.
/// </summary>
ErgebnisderFunktionmehrereschwereProblemebeiNeugeborenen = 21,
ErgebnisderFunktionbestimmteOrProzeduren = 22,
ErgebnisderFunktionkomplexeORProzeduren = 23,
ErgebnisderFunktionkomplizierendeProzeduren = 24,
ErgebnisderFunktionDialyse= 25,
ErgebnisderFunktionEingriffeanmehrerenLokalisationen = 26,
ErgebnisderFunktionmehrzeitigekomplexeORProzeduren = 27,
ErgebnisderFunktionvierzeitigebestimmteORProzeduren = 28,
ErgebnisderFunktionkomplizierendeProzedurenPRÄMDC = 29,
ErgebnisderFunktionkomplexeVakuumbehandlung = 30,
ErgebnisderFunktionMultiviszeraleingriff= 31,
ErgebnisderFunktionPolytrauma = 32,
ErgebnisderFunktionkomplizierendeKonstellationenII = 33,
ErgebnisderFunktionkomplizierendeKonstellationenMDC = 34,
ErgebnisderFunktionschweresProblembeiNeugeborenen = 35,
ErgebnisderFunktionSAPS553 = 36,
ErgebnisderFunktionSAPS1105= 37,


/// <summary>
/// After the function results come the stay length, the merged case number and the cost weight
/// columns, up to 43.
/// </summary>
VerweildauerinTagen = 38,
FallnummerZusammen= 39,
AbrechnungVerweildauerInTagen= 40,
Kostengewicht= 41,
/// <summary>
/// Care cost weight has a per-day column (42) and one summed over the billing days (43).
/// </summary>
KostengewichtPflegeProTag= 42,
KostengewichtPflegeSummeAnzahlBerechnungstage= 43,
    }
}
