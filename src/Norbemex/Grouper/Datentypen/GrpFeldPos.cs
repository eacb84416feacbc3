/*
 * Holds three integer positions as public mutable fields, each defaulting to zero.
 */
namespace Norbemex.Grouper.Datentypen
{
    public class GrpFeldPos
    {
        public int GrpBereich;
        public int DtPos;
        public int GrpPos;
    }
}
