/*
 * Fills the same kind of code-mapping dictionary with rows keyed "-21;-20;" plus a code, which run
 * the opposite way to the "-20;-21" rows that Icd20 adds. Several codes here fold into one:
 * "E6606", "E6607" and "E6608" all give "E6602", while Icd20 maps "E6602" only to "E6606". A round
 * trip from "E6607" therefore ends at "E6606". Init only adds entries through Dictionary.Add, so
 * none of its keys may already be in the map.
 */
using Norbemex;
using Norbemex.Grouper;
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    public class Icd21
    {

        /// <summary>
        /// Every row here yields exactly one code, and no row yields an empty array. A key that is
        /// already present makes Add throw ArgumentException and leaves the later rows out.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            map.Add("-21;-20;E6606", new[] { "E6602" });
            map.Add("-21;-20;E6607", new[] { "E6602" });
            map.Add("-21;-20;E6608", new[] { "E6602" });
            map.Add("-21;-20;E6616", new[] { "E6612" });
            map.Add("-21;-20;E6617", new[] { "E6612" });
            map.Add("-21;-20;E6618", new[] { "E6612" });
            map.Add("-21;-20;E6626", new[] { "E6622" });
            map.Add("-21;-20;E6627", new[] { "E6622" });
            map.Add("-21;-20;E6628", new[] { "E6622" });
            map.Add("-21;-20;E6686", new[] { "E6682" });
            map.Add("-21;-20;E6687", new[] { "E6682" });
            map.Add("-21;-20;E6688", new[] { "E6682" });
            map.Add("-21;-20;E6696", new[] { "E6692" });
            map.Add("-21;-20;E6697", new[] { "E6692" });
            map.Add("-21;-20;E6698", new[] { "E6692" });
            // A five-character code maps back to its four-character stem, so "G9430", "G9431",
            // "G9432" and "G9439" all yield "G943".
            map.Add("-21;-20;G9430", new[] { "G943" });
            map.Add("-21;-20;G9431", new[] { "G943" });
            map.Add("-21;-20;G9432", new[] { "G943" });
            map.Add("-21;-20;G9439", new[] { "G943" });
            map.Add("-21;-20;G9900", new[] { "G990" });
            map.Add("-21;-20;G9908", new[] { "G990" });
            // This row breaks the stem pattern: "I3180" yields "I319", not "I318". The next row,
            // "I3188", yields "I318".
            map.Add("-21;-20;I3180", new[] { "I319" });
            map.Add("-21;-20;I3188", new[] { "I318" });
            map.Add("-21;-20;J9810", new[] { "J981" });
            map.Add("-21;-20;J9811", new[] { "J981" });
            map.Add("-21;-20;J9812", new[] { "J981" });
            map.Add("-21;-20;J9818", new[] { "J981" });
            map.Add("-21;-20;K3110", new[] { "K311" });
            map.Add("-21;-20;K3111", new[] { "K311" });
            map.Add("-21;-20;K3112", new[] { "K311" });
            map.Add("-21;-20;K3118", new[] { "K311" });
            map.Add("-21;-20;K6250", new[] { "K625" });
            map.Add("-21;-20;K6251", new[] { "K625" });
            map.Add("-21;-20;K6259", new[] { "K625" });
            map.Add("-21;-20;K7040", new[] { "K704" });
            map.Add("-21;-20;K7041", new[] { "K704" });
            map.Add("-21;-20;K7042", new[] { "K704" });
            map.Add("-21;-20;K7048", new[] { "K704" });
            map.Add("-21;-20;K7210", new[] { "K721" });
            map.Add("-21;-20;K7218", new[] { "K721" });
            map.Add("-21;-20;K8300", new[] { "K830" });
            map.Add("-21;-20;K8301", new[] { "K830" });
            map.Add("-21;-20;K8308", new[] { "K830" });
            map.Add("-21;-20;K8309", new[] { "K830" });
            // Six codes fold into "K868" here, but Icd20 maps "K868" back only to "K8688".
            map.Add("-21;-20;K8680", new[] { "K868" });
            map.Add("-21;-20;K8681", new[] { "K868" });
            map.Add("-21;-20;K8682", new[] { "K868" });
            map.Add("-21;-20;K8683", new[] { "K868" });
            map.Add("-21;-20;K8684", new[] { "K868" });
            map.Add("-21;-20;K8688", new[] { "K868" });
            map.Add("-21;-20;N1320", new[] { "N132" });
            map.Add("-21;-20;N1321", new[] { "N132" });
            map.Add("-21;-20;N1329", new[] { "N132" });
            map.Add("-21;-20;N1360", new[] { "N136" });
            map.Add("-21;-20;N1361", new[] { "N136" });
            map.Add("-21;-20;N1362", new[] { "N136" });
            map.Add("-21;-20;N1363", new[] { "N136" });
            map.Add("-21;-20;N1364", new[] { "N136" });
            map.Add("-21;-20;N1365", new[] { "N136" });
            map.Add("-21;-20;N1366", new[] { "N136" });
            map.Add("-21;-20;N1367", new[] { "N136" });
            map.Add("-21;-20;N1368", new[] { "N136" });
            map.Add("-21;-20;N9910", new[] { "N991" });
            map.Add("-21;-20;N9918", new[] { "N991" });
            // Three-character results occur too: "R350", "R351" and "R352" all give "R35", and
            // Icd20 maps "R35" back to "R350".
            map.Add("-21;-20;R350", new[] { "R35" });
            map.Add("-21;-20;R351", new[] { "R35" });
            map.Add("-21;-20;R352", new[] { "R35" });
        }
    }
}
