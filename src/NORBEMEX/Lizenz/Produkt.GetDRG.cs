/*
 * GetDRG extends the base product with flags for DRG, PEPP, their check add-ons, batch mode,
 * cost-bearer use, Plus and Demo. It also carries two features that come only from a licence key.
 * Its Features override maps the key's feature array onto Fallzusammenfuehrung and Eingruppierung.
 * GetProduktFeatures turns the flags into named ProduktFeature entries.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.GetDRG")]
        [Guid("3AF103FC-5214-40DF-9693-A55C925B4FB7")]
        public class GetDRG : Produkt, IGetDRG
        {
            public bool DRG { get; set; }

            public bool PEPP { get; set; }

            public bool DrgCheck { get; set; }

            public bool PeppCheck { get; set; }

            public bool Batch { get; set; }

            /// <summary>
            /// Not set by either constructor; only the Features setter changes this and
            /// Eingruppierung.
            /// </summary>
            public bool Fallzusammenfuehrung { get; set; }

            public bool Eingruppierung { get; set; }

            public string Kasse { get; set; }

            public bool Kostentraeger { get; set; }

            public bool IsPlus { get; set; }

            public bool IsDemo { get; set; }

            public GetDRG() : base(0, null, null)
            { }

            internal GetDRG(int id, string kurz, bool drg, bool pepp, bool drgCheck, bool peppCheck, bool batch, string lang, bool kostentraeger, string kasse, bool isPlus, bool isDemo) :
                base(id, kurz, lang)
            {
                this.DRG = drg;
                this.PEPP = pepp;
                this.DrgCheck = drgCheck;
                this.PeppCheck = peppCheck;
                this.Batch = batch;
                this.Kostentraeger = kostentraeger;
                this.Kasse = kasse;
                this.IsPlus = isPlus;
                this.IsDemo = isDemo;
            }

            public override bool[] Features
            {
                get { return new bool[]{ Fallzusammenfuehrung, Eingruppierung}; }
                // Index 0 maps to Fallzusammenfuehrung and index 1 to Eingruppierung; missing
                // positions become false and extra ones are ignored. So [true] gives true and
                // false, and an empty array clears both.
                set {  Fallzusammenfuehrung = value.Length > 0 ? value[0] : false; Eingruppierung = value.Length > 1 ? value[1] : false; }
            }

            /// <summary>
            /// Six entries in fixed order; Batch, Kasse, Kostentraeger, IsPlus and IsDemo are not
            /// listed.
            /// </summary>
            public override ProduktFeature[] GetProduktFeatures()
            {
                return new ProduktFeature[]
                {
                    new ProduktFeature("GetDRG",DRG),
                    new ProduktFeature("CoCheck für GetDRG",DrgCheck),
                    new ProduktFeature("GetPEPP",PEPP),
                    new ProduktFeature("CoCheck für GetPEPP",PeppCheck),
                    new ProduktFeature("Fallzusammenführung", Fallzusammenfuehrung),
                    new ProduktFeature("Eingruppierungsanzeige", Eingruppierung)
                };
            }
        }
    }
}
