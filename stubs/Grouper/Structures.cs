// Stand-in for the structures of the native grouper interface (grouper.dll / getdrg): the
// records that grouperApi fills or reads, with the members the program uses. They stand in
// Norbemex.Grouper, where TableDrgKgw, TablePeppKgw and DataGridViewENT use them.
namespace Norbemex.Grouper
{
    /// <summary>
    /// One fee already on the case, passed to GroupGetPrice as context for the fee being priced.
    /// Dates are yyyyMMdd.
    /// </summary>
    public struct sEntgeltedef
    {
        public string sKey;
        public string svon;
        public string sbis;
        public int iAnzahl;
        public int iToB;
        public double eBetrag;
        public double gBetrag;
        public double kgw;
    }

    /// <summary>
    /// Catalogue data of one DRG (GetKatalogdatenDrg).
    /// </summary>
    public struct S_CW
    {
        public string sDRG;
        public string sPart;
        public char cInKraft;
        public int iTyp;
        public double fCW;
        public double fALOS;
        public double fCWt;
        public int isT;
        public int iLOSmin;
        public double fCWmin;
        public int iLOSmax;
        public double fCWmax;
        public int isExcReEnt;
        public int iMinVwdh;
    }

    /// <summary>
    /// One cost weight class of a PEPP: the cost weight per day for stays from iVWDVon to iVWDBis
    /// days. The last class ends at 99999.
    /// </summary>
    public struct s_PEPPKGW
    {
        public int iVWDVon;
        public int iVWDBis;
        public double dKGW;
    }

    /// <summary>
    /// Catalogue data of one PEPP (GetKatalogdatenPepp): the code and its classes.
    /// </summary>
    public struct sPEPPKGWdef15
    {
        public string sPEPP;
        public s_PEPPKGW[] PEPPArray;
    }
}
