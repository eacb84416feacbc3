/*
 * Codes for a first argument; only Db has a Description, "-db".
 */
using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumArgsErstes
    {
        Keins = 0,
        Ungueltig,
        Grp,
        Gdr,
        P21,
        [Description("-db")]
        Db,
    }
}
