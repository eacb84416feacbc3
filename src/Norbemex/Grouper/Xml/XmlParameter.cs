namespace Norbemex.Grouper.Xml
{
    /// <summary>
    /// Die beiden Dateien des XML-Starts: -in:Eingabedatei -out:Ausgabedatei.
    /// </summary>
    public class XmlParameter
    {
        public string Eingabedatei { get; set; }

        public string Ausgabedatei { get; set; }
    }
}
