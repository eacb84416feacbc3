/* --------------------------------- Anmerkungen ---------------------------------
Für die Editorfunktionen verwendet
 */

using System.ComponentModel;

namespace Norbemex.Grouper.Enumerationen
{
    public static class EnumFalledit
    {
        /// <summary>
        /// Only this enum has descriptions. GetDescription on EditOps returns the member name.
        /// </summary>
        public enum EditIcd
        {
            [Description("Nebendiagnose Hinzufuegen")]
            NebendiagnoseHinzufuegen =0,
            [Description("Nebendiagnose Entfernen")]
            NebendiagnoseEntfernen =1,
            [Description("Nebendiagnose Ändern")]
            NebendiagnosenAendern =2,
            [Description("Hauptdiagnose Ändern")]
            HauptdiagnoseAendern =3,
            [Description("Nichts")]
            Nichts = 4
        }

        public enum EditOps
        {
            ProzedurHinzufuegen =0,
            ProzedurEntfernen =1,
            ProzedurAendern =2,
            Nichts = 3
        }

       /// <summary>
       /// FormatIcd and FormatOps share the same positions 0 to 4, and Lokalisation2 is 4 in both.
       /// </summary>
       public enum FormatIcd
        {
            Icd =0,
            Lokalisation, 
            Edit,//Edit ob ändern oder löschen
            IcdEdited, //Anzeige korrigiertes ICD (ggf)
            Lokalisation2
        }

        public enum FormatOps
        {
            Ops = 0,
            Lokalisation,
            Edit,//Edit ob ändern oder löschen
            OpsEdited, //Anzeige korrigierter OPS (ggf)
            Lokalisation2
        }

        /// <summary>
        /// IcdSpalten and OpsSpalten share positions 0 to 7. A member's position is its grid column
        /// index, ending with Delete at 7.
        /// </summary>
        public enum IcdSpalten : int   // Spaltenidentifikationen für this.dgvIcd.Columns
        {
            Icd =0,
            Bezeichnung,
            Lokalisation,
            Edit,//Edit ob ändern oder löschen
            IcdEdited, //Anzeige korrigiertes ICD (ggf)
            Bezeichnung2,  //Bezeichnung
            Lokalisation2,
            Delete//x  -- Löschen Button
        }

        /// <summary>
        /// Nichts is 0, so an unset value means no side.
        /// </summary>
        public enum Lokalisation
        {
            Nichts =0,
            Links,
            Rechts,
            Beide,
        }

        public enum OpsSpalten : int  // Spaltenidentifikationen für this.dgvOps.Columns
        {
            Ops = 0,
            Bezeichnung,
            Lokalisation,
            Edit,//Edit ob ändern oder löschen
            OpsEdited, //Anzeige korrigierter OPS (ggf)
            Bezeichnung2,  //Bezeichnung
            Lokalisation2,
            Delete//x  -- Löschen Button
        }

       public enum Dgv
        {
            Icd,
            Ops,
        }
    }
}
