/*
 * Bundles one check's result code with the record data of CoCheckPlusApi: four single records and
 * seventeen lists, whose names follow the CoCheckPlusEnum kinds. Entry only holds data and has no
 * logic, so callers do all the filling and reading of its members.
 */
using System.Collections.Generic;
using static Norbemex.CoCheck.CoCheckKonstanten;

namespace Norbemex.CoCheck
{
    public class CoCheckPlusDatentypen
    {
        public class Entry
        {
            /// <summary>
            /// When unset, this reads as KeinFehler, because an enum property defaults to the
            /// member with value 0.
            /// </summary>
            public CoCheckPlusReturnEnum Ergebnis { get; set; }
            /// <summary>
            /// These kinds are held once per entry, while the others below are repeating lists.
            /// </summary>
            public CoCheckPlusApi.UKB_S Ukb { get; set; }
            public CoCheckPlusApi.UKH_S Ukh { get; set; }
            public CoCheckPlusApi.UKM_S Ukm { get; set; }
            public CoCheckPlusApi.RGE_S Rge { get; set; }

            /// <summary>
            /// Every list starts empty so items can be added without a null check, though a setter
            /// can still replace it.
            /// </summary>
            public List<CoCheckPlusApi.UKF_S> Ukf { get; set; } = new List<CoCheckPlusApi.UKF_S>();
            public List<CoCheckPlusApi.UKDF_S> Ukdf { get; set; } = new List<CoCheckPlusApi.UKDF_S>();
            public List<CoCheckPlusApi.UKDE_S> Ukde { get; set; } = new List<CoCheckPlusApi.UKDE_S>();
            public List<CoCheckPlusApi.UKO_S> Uko { get; set; } = new List<CoCheckPlusApi.UKO_S>();
            public List<CoCheckPlusApi.UKR_S> Ukr { get; set; } = new List<CoCheckPlusApi.UKR_S>();
            public List<CoCheckPlusApi.UKE_S> Uke { get; set; } = new List<CoCheckPlusApi.UKE_S>();
            public List<CoCheckPlusApi.UKHD_S> Ukhd { get; set; } = new List<CoCheckPlusApi.UKHD_S>();
            public List<CoCheckPlusApi.UKHO_S> Ukho { get; set; } = new List<CoCheckPlusApi.UKHO_S>();
            public List<CoCheckPlusApi.UKHE_S> Ukhe { get; set; } = new List<CoCheckPlusApi.UKHE_S>();
            /// <summary>
            /// From here on, the lists hold R-prefixed kinds.
            /// </summary>
            public List<CoCheckPlusApi.RFT_S> Rft { get; set; } = new List<CoCheckPlusApi.RFT_S>();
            public List<CoCheckPlusApi.RFI_S> Rfi { get; set; } = new List<CoCheckPlusApi.RFI_S>();
            public List<CoCheckPlusApi.RKR_S> Rkr { get; set; } = new List<CoCheckPlusApi.RKR_S>();
            public List<CoCheckPlusApi.RKE_S> Rke { get; set; } = new List<CoCheckPlusApi.RKE_S>();
            public List<CoCheckPlusApi.RGD_S> Rgd { get; set; } = new List<CoCheckPlusApi.RGD_S>();
            public List<CoCheckPlusApi.RGO_S> Rgo { get; set; } = new List<CoCheckPlusApi.RGO_S>();
            public List<CoCheckPlusApi.RKRA_S> Rkra { get; set; } = new List<CoCheckPlusApi.RKRA_S>();
            public List<CoCheckPlusApi.RKEA_S> Rkea { get; set; } = new List<CoCheckPlusApi.RKEA_S>();

        }
    }
}
