/*
 * Pruef21 is a Produkt subtype with no members of its own and no entry in the product catalogue.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    public partial class Produkt
    {
        [ClassInterface(ClassInterfaceType.None)]
        [ComVisible(true)]
        [ProgId("NORBEMEX.Lizenz.LizenzDialog.Produkt.Pruef21")]
        [Guid("A4B1AD08-24C0-4F89-897F-A976C6121AAF")]
        public class Pruef21 : Produkt
        {
            /// <summary>
            /// Public parameterless constructor for COM creation, giving id 0 and null names.
            /// </summary>
            public Pruef21() : base(0, null, null)
            { }

            internal Pruef21(int id, string kurz, string lang) :
                base(id, kurz, lang)
            {
            }
        }
    }
}
