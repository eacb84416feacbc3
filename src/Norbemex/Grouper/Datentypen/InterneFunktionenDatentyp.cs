// ReSharper disable CheckNamespace
namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Pairs a position with a label as public fields. A new instance holds 0 and null.
    /// </summary>
    public class InterneFunktionenDatentyp
    {
        public int Position;
        public string Bezeichnung;
    }
}
