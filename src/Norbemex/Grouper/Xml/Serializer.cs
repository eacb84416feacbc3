/*
 * Reads an XML-start file into an XmlKlasse tree and writes one back. A single XmlSerializer per
 * instance serves both directions, and ReadFile and WriteFile need no order.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Norbemex.Grouper.Xml
{
    /// <summary>
    /// Liest und schreibt die XmlKlasse des XML-Starts (UTF-8).
    /// </summary>
    public class Serializer
    {
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(XmlKlasse));

        public XmlKlasse ReadFile(string dateiname)
        {
            // The true flag lets a byte order mark in the file override the UTF-8 default.
            using (var reader = new StreamReader(dateiname, Encoding.UTF8, true))
            {
                return (XmlKlasse)_serializer.Deserialize(reader);
            }
        }

        public void WriteFile(string dateiname, XmlKlasse xmlKlasse)
        {
            // false overwrites any existing file instead of appending; UTF8Encoding(false) writes
            // no byte order mark.
            using (var writer = new StreamWriter(dateiname, false, new UTF8Encoding(false)))
            {
                _serializer.Serialize(writer, xmlKlasse);
            }
        }
    }
}
