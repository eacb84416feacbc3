/*
 * Holds a fixed, in-memory catalogue of licensable products and resolves one entry from the
 * numeric product id and short name that a decoded licence key carries. The catalogue is built
 * once in the constructor, so each repository instance owns its own set of Produkt objects.
 * Callers that set licence data on a returned product change only that instance's entry. Lookup
 * tries the id first and the short name second, and yields null when neither matches.
 */
using System.Linq;

namespace NORBEMEX.Lizenz.Business
{
    internal class ProdukteRepository
    {
        /// <summary>
        /// Filled by LadeProdukte before any lookup can run; ids are unique in the list, so a
        /// FirstOrDefault on Id finds at most one match.
        /// </summary>
        private Produkt[] produktListe;

        public ProdukteRepository()
        {
            LadeProdukte();
        }

        private void LadeProdukte()
        {
            // GetDRG arguments are positional: id, short name, DRG, PEPP, DrgCheck, PeppCheck,
            // Batch, long name, Kostentraeger, Kasse, IsPlus, IsDemo. For example, entry 3 sets
            // DRG and DrgCheck only. Fallzusammenfuehrung and Eingruppierung are not passed here;
            // they stay false until a licence key's feature flags are applied.
            produktListe = new Produkt[]
            {
                new Produkt.GetDRG(1, "01GETDRG",true,false,false,false,false,"01 - GetDRG", false,"",false,false),
                new Produkt.GetDRG(2, "02GETDRG",false,true,false,false,false,"02 - GetPEPP", false,"",false,false),
                new Produkt.GetDRG(3, "03GETDRG",true,false,true,false,false,"03 - GetDRG inkl. DrgCheck", false,"",false,false),
                new Produkt.GetDRG(4, "04GETDRG",false,true,false,true,false,"04 - GetPEPP inkl. PeppCheck", false,"",false,false),
                new Produkt.GetDRG(5, "05GETDRG",true,true,false,false,false,"05 - GetDRG/GetPEPP", false,"",false,false),
                new Produkt.GetDRG(6, "06GETDRG",true,true,true,false,false,"06 - GetDRG/GetPEPP inkl. DrgCheck", false,"",false,false),
                new Produkt.GetDRG(7, "07GETDRG",true,true,false,true,false,"07 - GetDRG/GetPEPP inkl. PeppCheck", false,"",false,false),
                new Produkt.GetDRG(8, "08GETDRG",true,true,true,true,false,"08 - GetDRG/GetPEPP inkl. DrgCheck/PeppCheck", false,"",false,false),
                new Produkt.GetDRG(9,"09GETDRG",true,false,false,false,false,"09 - GetDRG für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(10,"10GETDRG",false,true,false,false,false,"10 - GetPEPP für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(11,"11GETDRG",true,false,true,false,false,"11 - GetDRG inkl. DrgCheck für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(12,"12GetDRG",false,true,false,true,false,"12 - GetPEPP inkl. PeppCheck für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(13, "13GETDRG",true,true,false,false,false,"13 - GetDRG/GetPEPP für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(14, "14GETDRG",true,true,true,false,false,"14 - GetDRG/GetPEPP inkl. DrgCheck für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(15, "15GETDRG",true,true,false,true,false,"15 - GetDRG/GetPEPP inkl. PeppCheck für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(16, "16GETDRG",true,true,true,true,false,"16 - GetDRG/GetPEPP inkl. DrgCheck/PeppCheck für Kostenträger", true,"",false,false),
                new Produkt.GetDRG(17, "17GETDRG",true,false,false,false,true,"17 - GetDRG - Batch", true,"",false,false),
                new Produkt.GetDRG(18, "18GETDRG",false,true,false,false,true,"18 - GetPEPP - Batch", true,"",false,false),
                new Produkt.GetDRG(19, "19GETDRG",true,true,false,false,true,"19 - GetDRG/GetPEPP - Batch", true,"",false,false),
                new Produkt.GetDRG(20, "20GETDRG",true,true,true,true,false,"20 - GetDRG Version für TK", true,"TK",false,false),
                new Produkt.GetDRG(21, "21GETDRG",true,true,true,true,false,"21 - GetDRG Version für BVA", true,"BVA",false,false),
                new Produkt.GetDRG(22, "22GETDRG",true,true,false,false,true,"22 - GetDRG Version für IFU", false,"",false,false),
                new Produkt.GetDRG(23, "23GETDRG",true,true,true,true,false,"23 - GetDRG Version für KKH", true,"KKH",false,false),
                new Produkt.GetDRG(24, "24GETDRG",true,true,true,true,false,"24 - GetDRG Version für GEK", true,"GEK",false,false),
                new Produkt.GetDRG(25, "25GETDRG_PLUS",true,false,true,false,false,"25 - GetDRG PLUS", true,"",true,false),
                new Produkt.GetDRG(26, "26GETDRG_DEMO",true,true,true,true,false,"26 - GetDRG Demo", false,"",false,true),
                new Produkt.GetDRG(27, "27GETDRG",true,false,true,false,true,"27 - GetDRG Batch inkl. DrgCheck", false,"",false,false),
                new Produkt.GetDRG(28, "28GETDRG_DEMO_KT",true,true,true,true,false,"28 - GetDRG Demo für Kostenträger", true,"",false,true),

                new Produkt.GetAEB(40, "40GetAEB_DRG", true,false,"40 - GetAEB_DRG"),
                new Produkt.GetAEB(41, "41GetAEB_PEPP", false,true,"41 - GetAEB_PEPP"),
                new Produkt.GetAEB(42, "42GetAEB_DRGPEPP", true,true,"42 - GetAEB_DRGPEPP"),

                new Produkt.Cocheck(50, "COCHECK",false, "CoCheck"),
                new Produkt.Cocheck(51, "COCHECK_PLUS",true, "CoCheck Plus"),

                new Produkt.Groupit(60, "GROUPIT", false,"Groupit"),
                new Produkt.Groupit(61, "GROUPIT_PKV",true,"Groupit PKV")
            };
        }

        /// <summary>
        /// The id wins over the short name. GetProdukt(99, "COCHECK") finds no id 99, falls back
        /// and returns the CoCheck entry with id 50. GetProdukt(50, "GROUPIT") returns that same
        /// CoCheck entry and ignores the name.
        /// </summary>
        public Produkt GetProdukt(int produktIndex, string produktKurz)
        {
            Produkt produkt = produktListe.FirstOrDefault(x => x.Id == produktIndex);

            if (produkt != null)
            {
                return produkt;
            }

            // Short names are compared with string equality, which is case-sensitive, so "cocheck"
            // does not find "COCHECK"; with no match on either key the result is null.
            return produktListe.FirstOrDefault(x => x.BezeichnungKurz == produktKurz);
        }

        /// <summary>
        /// Returns the repository's own array rather than a copy, so changes to its elements are
        /// seen by later GetProdukt calls on the same instance.
        /// </summary>
        public Produkt[] GetProduktListe()
        {
            return this.produktListe;
        }
    }
}
