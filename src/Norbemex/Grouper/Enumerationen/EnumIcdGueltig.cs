/* -----------------------------------------------------------------------------------------
' ----- Anmerkungen -----
Enumeration, in welchem Zustand sich die Gültigkeit einer Icd befindet
 */


namespace Norbemex.Grouper.Enumerationen
{
    public enum EnumIcdGueltig
    {
        /// <summary>
        /// Only 0 is valid. Each value from 1 to 5 names a reason the ICD fails.
        /// </summary>
        Gueltig = 0,

        Ungueltig = 1,

        UngueltigeHauptdiagnoseAnfangsbuchstabe = 2,

        GeschlechtNichtOk = 3,

        AlterNichtOk = 4,

        UngueltigeHauptdiagnose = 5,
    }
}
