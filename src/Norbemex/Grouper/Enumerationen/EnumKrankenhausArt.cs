using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumKrankenhausArt
    {
        [Description("B Bundeswehrkrankenhaus")]
        B =0,
        [Description("H Hochschulklinik/Universitätsklinikum")]
        H = 1,
        [Description("P Plankrankenhaus")]
        P = 2,
        [Description("U Krankenhaus in Trägerschaft der gesetzlichen Unfallversicherung")]
        U=3,
        [Description("V Krankenhaus mit einem Versorgungsvertrag(nach § 18 Nr.\u200A3 SGB V)")]
        V=4,
     }
}
