namespace Norbemex.Grouper
{
    public partial class Ops2
    {
        /// <summary>
        /// Keeps parameterless construction available even if other parts declare constructors.
        /// </summary>
        public Ops2() { }
    }
}
