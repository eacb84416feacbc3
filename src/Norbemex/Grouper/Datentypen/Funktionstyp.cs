namespace Norbemex.Grouper.Datentypen
{
    public class Funktionstyp
    {
        /// <summary>
        /// Sind diese Eigenschaften auf true, ist die jeweilige Applikation aktiv.
        /// </summary>
        public bool Hkg { get; set; }

        /// <summary>
        /// Both flags default to false, so a new instance has no application active.
        /// </summary>
        public bool Khzv { get; set; }

    }
}
