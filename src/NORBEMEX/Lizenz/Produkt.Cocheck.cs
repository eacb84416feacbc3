/*
 * Cocheck adds one flag, Plus, to the base product and exposes it through ICocheck.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.Cocheck")]
        [Guid("2A154536-E2E8-43E7-B0D9-E3306E8225F5")]
        public class Cocheck : Produkt, ICocheck
        {
            /// <summary>
            /// True only for catalogue entry 51 (COCHECK_PLUS); entry 50 has it false.
            /// </summary>
            public bool Plus { get; set; }

            public Cocheck() : base(0, null, null)
            { }

            internal Cocheck(int id, string kurz, bool plus, string lang) :
                base(id, kurz, lang)
            {
                this.Plus = plus;
            }
        }
    }
}
