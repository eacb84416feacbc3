/*
 * GetAEB adds DRG and PEPP flags to the base product and exposes them through IGetAEB.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.GetAEB")]
        [Guid("366DF901-86EA-4E6F-950F-1A5ADAA1B550")]
        public class GetAEB : Produkt, IGetAEB
        {
            /// <summary>
            /// Catalogue entries 40, 41 and 42 set DRG only, PEPP only, and both.
            /// </summary>
            public bool DRG { get; set; }

            public bool PEPP { get; set; }

            /// <summary>
            /// COM creation path: id 0, null names, both flags false.
            /// </summary>
            public GetAEB() : base(0, null, null)
            { }

            internal GetAEB(int id, string kurz, bool drg, bool pepp, string lang) :
                base(id, kurz, lang)
            {
                this.DRG = drg;
                this.PEPP = pepp; ;
            }
        }
    }
}
