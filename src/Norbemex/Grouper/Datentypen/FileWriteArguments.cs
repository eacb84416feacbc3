/*
 * Three nested holder classes, P21, Grp and Datenbank, carry settings as plain mutable data with
 * no logic, inside an outer class that has no members of its own. The list properties start as
 * null and must be assigned by the caller, while Filtereingaben, FallEditierungen and
 * GrouperVersion start as an empty dictionary, a new FallEdit and an empty string.
 */
using System.Collections.Generic;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Datentypen
{
    public class FileWriteArguments
    {
        public class P21
        {
            public string Dateipfad { get; set; }
            public EnumP21Format P21Format { get; set; }
            public List<FallInDatumBereich> GefilterteFaelle { get; set; }
            public string KrankenhausIk { get; set; }
            public FallInDatumBereich DatumBereich { get; set; }
            public List<string> FilterFallnummerListe { get; set; }
            public int Vobelegen { get; set; }
            public int tagePlus { get; set; }
            /// <summary>
            /// A public field, not a property, set to a separate FallEdit for each instance, so it
            /// is not null unless a caller assigns null.
            /// </summary>
            public FallEdit FallEditierungen = new FallEdit();
            public string GrouperVersion { get; set; } = string.Empty;
            public Dictionary<string, string> Filtereingaben { get; set; } = new Dictionary<string, string>();
        }

        public class Grp
        {
            public string Dateipfad { get; set; }
            public List<FallInDatumBereich> GefilterteFaelle { get; set; }
            public bool Gruppierungsergebnisse { get; set; }
            public int Vobelegen { get; set; }
            public int tagePlus { get; set; }
            public List<string> FilterFallnummerListe { get; set; }
            public Dictionary<string, string> Filtereingaben { get; set; } = new Dictionary<string, string>();
            public FallEdit FallEditierungen = new FallEdit();
            public string GrouperVersion { get; set; } = string.Empty;
        }

        /// <summary>
        /// Holds only a case list and flags; unlike P21 and Grp it has no Dateipfad, Vobelegen or
        /// tagePlus.
        /// </summary>
        public class Datenbank
        {
            public List<FallInDatumBereich> GefilterteFaelle { get; set; }
            public bool Gruppierungsergebnisse { get; set; }
            public bool IsGrouper { get; set; }

            #region DB

            public bool NeueDatei { get; set; }
            public bool Oeffnen { get; set; }
            public bool OeffnenDb { get; set; }
            public bool Schliessen { get; set; }

            #endregion
        }
    }
}
