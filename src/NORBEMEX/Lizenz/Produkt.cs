/*
 * Base product type shared by every catalogue subtype, holding identity, names, licence key,
 * expiry and feature flags.
 */
using System;
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("F3A490F3-0B15-43CC-8B49-379027709916")]
    public partial class Produkt : IProdukt
    {
        /// <summary>
        /// Starts as an empty array, so it reads as empty until set; subtypes may override it.
        /// </summary>
        public virtual bool[] Features { get; set; } = new bool[0];

        internal Produkt(int id, string kurz, string lang)
        {
            this.Id = id;
            this.BezeichnungKurz = kurz;
            this.BezeichnungLang = lang;
        }

        public string Lizenzschluessel { get; set; }

        public int Id { get; }

        public string BezeichnungKurz { get; }

        public string BezeichnungLang { get; }

        /// <summary>
        /// The runtime type's simple name, e.g. "GetDRG" for a GetDRG instance, since Type.Name
        /// omits the enclosing class.
        /// </summary>
        public string BezeichnungBasis
        {
            get { return this.GetType().Name; }
        }

        public System.DateTime? GueltigBis { get; set; }

        public bool IstAbgelaufen { get; set; }

        /// <summary>
        /// Base products list no features; GetDRG overrides this.
        /// </summary>
        public virtual ProduktFeature[] GetProduktFeatures()
        {
            return new ProduktFeature[0];
        }
    }
}
