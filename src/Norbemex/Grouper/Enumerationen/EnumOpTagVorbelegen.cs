/*
 * Chooses how an operation day is prefilled: not at all (0), with the admission day (1) or with
 * the discharge day (2).
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumOpTagVorbelegen
    {
        [Description("Nicht vorbelegen")]
        Nicht_vorbelegen = 0,

        [Description("Aufnahmetag")]
        Aufnahmtag = 1,

        [Description("Entlassungstag")]
        Entlassungstag = 2,
    }
}
