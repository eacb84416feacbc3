/*
 * A named product feature paired with whether the licence grants it, as built by
 * GetProduktFeatures.
 */
namespace NORBEMEX.Lizenz
{
    public class ProduktFeature
    {
        public string Bezeichnung { get; set; }

        public bool IstLizenziert { get; set; }

        public ProduktFeature(string bezeichnung, bool istLizenziert)
        {
            this.Bezeichnung = bezeichnung;
            this.IstLizenziert = istLizenziert;
        }
    }
}
