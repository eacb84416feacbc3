/*
 * Casecheck is a Produkt subtype with no members of its own and no entry in the product catalogue.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.Casecheck")]
        [Guid("88F0A92C-6266-49E0-A5B0-94128ACC6874")]
        public class Casecheck : Produkt
        {
            /// <summary>
            /// Public parameterless constructor for COM creation; it yields id 0 and null names.
            /// </summary>
            public Casecheck() : base(0, null, null)
            { }

            internal Casecheck(int id, string kurz, string lang) :
                base(id, kurz, lang)
            {
            }
        }
    }
}
