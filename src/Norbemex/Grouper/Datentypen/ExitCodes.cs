/*
 * Named process exit codes as static int fields: 0 for Ok, -1 for UnbekannterFehler, 1 for
 * OKundSpeichern, and 11 to 18 for the other named conditions.
 */
namespace Norbemex.Grouper.Datentypen
{
    public static class ExitCodes
    {
        public static int UnbekannterFehler = -1;
        public static int Ok = 0;
        public static int OKundSpeichern = 1;
        public static int EinzelInstanz = 11;
        public static int KeineGueltigeLizenz = 12;
        public static int UnbekannteProgrammvariante = 13;
        public static int VerschiedeneBitVarianten = 14;
        public static int DrghomeFehlt = 15;
        public static int KhdatenFehlen = 16;
        public static int KeineDatenbankverbindung = 17;
        public static int BibliothekenNichtVorhanden = 18;
    }
}
