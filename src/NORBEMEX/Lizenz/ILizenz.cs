/*
 * COM-visible dual interface for finding the licensed product, showing the license dialog and
 * starting a license check.
 */
using System.Runtime.InteropServices;

namespace NORBEMEX.Lizenz
{
    [ComVisible(true)]
    [Guid("5f621a23-090a-45e3-a4d4-c91a4f82ff86")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILizenz
    {
        Produkt GetLizenziertesProdukt();

        Produkt GetLizenziertesProdukt(string lizenzschluessel);

        void ZeigeLizenzDialog(Produkt produkt);

        /// <summary>
        /// The result is delivered through the IEvent callback OnPruefungAbgeschlossen.
        /// </summary>
        void PruefeLizenzAsync(string lizenzSchluessel);
    }
}
