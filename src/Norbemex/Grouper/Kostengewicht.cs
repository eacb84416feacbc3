// ReSharper disable once CheckNamespace

namespace Norbemex.Grouper
{
    public class Kostengewicht
    {
        /// <summary>
        /// Null or empty input gives an empty string. Otherwise the value comes from Converting
        /// with the numbers 1 and 9, while GetKgwDrgForOleAttribut uses 0 and 9.
        /// </summary>
        public static string GetKgwZuAbschlagForOleAttribut(string splittedField)
        {
            return string.IsNullOrEmpty(splittedField) ? string.Empty : Converting.GetWertAusArrayMinusKeyFelder(splittedField, 1, 9);
        }

        public static string GetKgwDrgForOleAttribut(string splittedField)
        {
            return string.IsNullOrEmpty(splittedField) ? string.Empty : Converting.GetWertAusArrayMinusKeyFelder(splittedField, 0, 9);
        }

        /// <summary>
        /// Only "1.0" has a fixed name; every other string goes to GetKgwSeit2012.
        /// </summary>
        public static string GetKgwFilename(string sGrouperVersion)
        {
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (sGrouperVersion)
            {
                case "1.0":
                    return "kgw10.txt";
                default:
                    return GetKgwSeit2012(sGrouperVersion);
            }
        }

        private static string GetKgwSeit2012(string grouperVersion)
        {
            int iTemp;
            // Takes the last two characters and subtracts 2: "2.15" gives 15, then 13, and the
            // name "kgw130.txt". If those two characters do not parse, iTemp stays 0 and the name
            // is "kgw-20.txt". A string shorter than two characters throws
            // ArgumentOutOfRangeException.
            int.TryParse(grouperVersion.Substring(grouperVersion.Length - 2), out iTemp);
            iTemp -= 2;
            return "kgw" + iTemp + "0.txt";
        }
    }
}
