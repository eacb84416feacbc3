/*
 * Groupit adds a single PKV flag to the base product and exposes it through IGroupit.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.Groupit")]
        [Guid("EF425AAD-1218-4F55-B60F-E4CAD004D69B")]
        public class Groupit : Produkt, IGroupit
        {
            /// <summary>
            /// Set only for catalogue entry 61 (GROUPIT_PKV); entry 60 leaves it false.
            /// </summary>
            public bool PKV { get; set; }

            public Groupit() : base(0, null, null)
            { }

            internal Groupit(int id, string kurz, bool pkv, string lang) :
                base(id, kurz, lang)
            {
                this.PKV = pkv;
            }
        }
    }
}
