/*
 * Maps the GetDRG root element and its children for XmlSerializer. A property becomes a child
 * element named after it unless XmlElement renames it, XmlAttribute properties become attributes,
 * and XmlText properties the element's own text. One root type covers both input and output, and
 * which sections are set decides what is written, since XmlSerializer omits null reference
 * properties.
 */
using System.Xml.Serialization;

namespace Norbemex.Grouper.Xml
{
    /// <summary>
    /// Inhalt der XML-Datei des XML-Starts (Aufruf mit -in:Datei -out:Datei). Die Eingabedatei
    /// bringt Info, PatientData, CaseData, Sets und Options; die Ausgabedatei bekommt Info,
    /// General und PaymentData. Leere Bereiche werden nicht geschrieben.
    /// </summary>
    [XmlRoot("GetDRG")]
    public class XmlKlasse
    {
        public Info Info { get; set; }

        public Daten PatientData { get; set; }

        public Daten CaseData { get; set; }

        public Sets Sets { get; set; }

        public Options Options { get; set; }

        public General General { get; set; }

        public PaymentData PaymentData { get; set; }
    }

    public class Info
    {
        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string Beschreibung { get; set; }
    }

    /// <summary>
    /// Bereich, dessen Werte als Liste von Item-Elementen vorliegen (PatientData, CaseData).
    /// </summary>
    public class Daten
    {
        /// <summary>
        /// Starts as an empty Items, so when the file has no Items element the object built by the
        /// deserializer still keeps this instance and callers can walk Items.Item.
        /// </summary>
        public Items Items { get; set; } = new Items();
    }

    public class Items
    {
        /// <summary>
        /// XmlElement on an array writes each Item straight under Items, with no wrapper element;
        /// objects built in code start with zero items, not null.
        /// </summary>
        [XmlElement("Item")]
        public Item[] Item { get; set; } = new Item[0];
    }

    public class Item
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Value is the element's character content, so an Item element's attributes and its text
        /// form one Item.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    public class Sets
    {
        [XmlElement("Set")]
        public Set[] Set { get; set; } = new Set[0];
    }

    public class Set
    {
        public Diagnoses Diagnoses { get; set; }

        public Procedures Procedures { get; set; }
    }

    public class Diagnoses
    {
        /// <summary>
        /// Unlike Item, Set and Option, this array has no default and stays null until set, as does
        /// Procedure below, so loops over it need a null check.
        /// </summary>
        [XmlElement("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
    }

    public class Diagnosis
    {
        [XmlAttribute]
        public string Code { get; set; }
    }

    public class Procedures
    {
        [XmlElement("Procedure")]
        public Procedure[] Procedure { get; set; }
    }

    public class Procedure
    {
        [XmlAttribute]
        public string Code { get; set; }

        /// <summary>
        /// Each procedure carries its own Items list nested under its Procedure element, separate
        /// from the case-level Items.
        /// </summary>
        public Items Items { get; set; } = new Items();
    }

    public class Options
    {
        [XmlElement("Option")]
        public Option[] Option { get; set; } = new Option[0];
    }

    public class Option
    {
        [XmlAttribute]
        public string Beschreibung { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    public class General
    {
        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        /// Without XmlAttribute these three are child elements of General, while Version is an
        /// attribute.
        /// </summary>
        public string DiagnoseVersion { get; set; }

        public string ProzedurVersion { get; set; }

        public string Datumformat { get; set; }
    }

    public class PaymentData
    {
        [XmlAttribute]
        public string Beschreibung { get; set; }

        [XmlAttribute]
        public string Model { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        public Drg Drg { get; set; }

        public PeppComplete PeppComplete { get; set; }
    }

    public class Drg
    {
        [XmlAttribute]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Drg holds a single Item element, whereas each PeppComplete entry may hold several.
        /// </summary>
        public Item Item { get; set; }
    }

    public class PeppComplete
    {
        [XmlAttribute]
        public string Beschreibung { get; set; }

        /// <summary>
        /// The XML element name is Entry, not the property name, and each Entry element becomes one
        /// PeppCompleteEntry.
        /// </summary>
        [XmlElement("Entry")]
        public PeppCompleteEntry[] PeppCompleteEntry { get; set; }
    }

    public class PeppCompleteEntry
    {
        [XmlAttribute]
        public string Beschreibung { get; set; }

        [XmlElement("Item")]
        public Item[] Item { get; set; }
    }
}
