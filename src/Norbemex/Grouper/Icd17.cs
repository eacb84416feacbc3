/*
 * Supplies the translation entries whose keys begin with "-17;". The "-17;-18;" group mostly
 * lengthens or replaces codes, and the "-17;-16;" group shortens them, all added to a dictionary
 * owned by the caller. Every value array here holds either one code or none. The "-17;-16;"
 * entries largely mirror Icd16's "-16;-17;" entries, but they are many-to-one, so the pair does
 * not return every code to itself.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// ICD code mappings 2017
    /// </summary>
    public class Icd17
    {
        /// <summary>
        /// Uses Dictionary.Add throughout, so a second call on the same map throws
        /// ArgumentException at the first key and leaves the map holding everything from the first
        /// call; each map can take one Init per class.
        /// </summary>
        internal static void Init(Dictionary<string, string[]> map)
        {
            // Forward entries mostly extend a code by one digit, as B181 to B1819, but some jump
            // to another stem or letter: B59 yields {"B485"} and M312 yields {"C860"}.
            map.Add("-17;-18;B181", new[] { "B1819" });
            map.Add("-17;-18;B59", new[] { "B485" });
            map.Add("-17;-18;F988", new[] { "F9888" });
            // G564 yields G9060, and Icd18 maps "-18;-17;G9060" back to {"G564"}, so this pair
            // returns to its start in both directions.
            map.Add("-17;-18;G564", new[] { "G9060" });
            map.Add("-17;-18;K410", new[] { "K4100" });
            map.Add("-17;-18;K411", new[] { "K4110" });
            map.Add("-17;-18;K412", new[] { "K4120" });
            map.Add("-17;-18;K413", new[] { "K4130" });
            map.Add("-17;-18;K414", new[] { "K4140" });
            map.Add("-17;-18;K419", new[] { "K4190" });
            // K5581 and K5582 change their third character (to K5531 and K5532), while K5588
            // shortens to K558, so target length does not follow source length.
            map.Add("-17;-18;K5581", new[] { "K5531" });
            map.Add("-17;-18;K5582", new[] { "K5532" });
            map.Add("-17;-18;K5588", new[] { "K558" });
            // K580 yields K581 and K589 yields K588. In Icd18 the reverse keys send K581 and K583
            // to K580, and K582 and K588 to K589, so K582 and K583 have no forward key here.
            map.Add("-17;-18;K580", new[] { "K581" });
            map.Add("-17;-18;K589", new[] { "K588" });
            map.Add("-17;-18;K590", new[] { "K5909" });
            map.Add("-17;-18;M312", new[] { "C860" });
            map.Add("-17;-18;N288", new[] { "N2888" });
            map.Add("-17;-18;R17", new[] { "R170" });
            map.Add("-17;-18;S222", new[] { "S2220" });
            map.Add("-17;-18;S3283", new[] { "S3289" });
            map.Add("-17;-18;T855", new[] { "T8559" });
            // U069 yields {"A925"}, and Icd18 maps A925 back to U069. Icd18 also sends P354 to
            // U069, so going back and then forward from P354 ends at A925, not P354.
            map.Add("-17;-18;U069", new[] { "A925" });
            // A five-character code can map to another of the same length and stem: U6900 yields
            // U6901, and Icd18 sends both U6901 and U6902 back to U6900.
            map.Add("-17;-18;U6900", new[] { "U6901" });
            // Z225 yields the B code B1813, and Icd18 maps "-18;-17;B1813" back to {"Z225"}, not
            // to B181 like the other B181x keys.
            map.Add("-17;-18;Z225", new[] { "B1813" });
            
            // The "-17;-16;" keys mostly collapse a five-character code to its stem, the reverse
            // direction of Icd16's "-16;-17;" group.
            map.Add("-17;-16;F5000", new[] { "F500" });
            map.Add("-17;-16;F5001", new[] { "F500" });
            map.Add("-17;-16;F5008", new[] { "F500" });
            map.Add("-17;-16;F9800", new[] { "F980" });
            map.Add("-17;-16;F9801", new[] { "F980" });
            map.Add("-17;-16;F9802", new[] { "F980" });
            map.Add("-17;-16;F9808", new[] { "F980" });
            map.Add("-17;-16;F9840", new[] { "F984" });
            map.Add("-17;-16;F9841", new[] { "F984" });
            map.Add("-17;-16;F9849", new[] { "F984" });
            map.Add("-17;-16;I8680", new[] { "I868" });
            map.Add("-17;-16;I8681", new[] { "I868" });
            map.Add("-17;-16;I8682", new[] { "I868" });
            map.Add("-17;-16;I8688", new[] { "I868" });
            // Worked trace: "-17;-16;M1400" yields M140, and "-16;-17;M140" in Icd16 yields M1409,
            // so M1400 comes back as M1409; of the M140x keys only M1409 returns unchanged.
            map.Add("-17;-16;M1400", new[] { "M140" });
            map.Add("-17;-16;M1401", new[] { "M140" });
            map.Add("-17;-16;M1402", new[] { "M140" });
            map.Add("-17;-16;M1403", new[] { "M140" });
            map.Add("-17;-16;M1404", new[] { "M140" });
            map.Add("-17;-16;M1405", new[] { "M140" });
            map.Add("-17;-16;M1406", new[] { "M140" });
            map.Add("-17;-16;M1407", new[] { "M140" });
            map.Add("-17;-16;M1408", new[] { "M140" });
            map.Add("-17;-16;M1409", new[] { "M140" });
            map.Add("-17;-16;M1410", new[] { "M141" });
            map.Add("-17;-16;M1411", new[] { "M141" });
            map.Add("-17;-16;M1412", new[] { "M141" });
            map.Add("-17;-16;M1413", new[] { "M141" });
            map.Add("-17;-16;M1414", new[] { "M141" });
            map.Add("-17;-16;M1415", new[] { "M141" });
            map.Add("-17;-16;M1416", new[] { "M141" });
            map.Add("-17;-16;M1417", new[] { "M141" });
            map.Add("-17;-16;M1418", new[] { "M141" });
            map.Add("-17;-16;M1419", new[] { "M141" });
            map.Add("-17;-16;M1420", new[] { "M142" });
            map.Add("-17;-16;M1421", new[] { "M142" });
            map.Add("-17;-16;M1422", new[] { "M142" });
            map.Add("-17;-16;M1423", new[] { "M142" });
            map.Add("-17;-16;M1424", new[] { "M142" });
            map.Add("-17;-16;M1425", new[] { "M142" });
            map.Add("-17;-16;M1426", new[] { "M142" });
            map.Add("-17;-16;M1427", new[] { "M142" });
            map.Add("-17;-16;M1428", new[] { "M142" });
            map.Add("-17;-16;M1429", new[] { "M142" });
            map.Add("-17;-16;M1430", new[] { "M143" });
            map.Add("-17;-16;M1431", new[] { "M143" });
            map.Add("-17;-16;M1432", new[] { "M143" });
            map.Add("-17;-16;M1433", new[] { "M143" });
            map.Add("-17;-16;M1434", new[] { "M143" });
            map.Add("-17;-16;M1435", new[] { "M143" });
            map.Add("-17;-16;M1436", new[] { "M143" });
            map.Add("-17;-16;M1437", new[] { "M143" });
            map.Add("-17;-16;M1438", new[] { "M143" });
            map.Add("-17;-16;M1439", new[] { "M143" });
            map.Add("-17;-16;M1440", new[] { "M144" });
            map.Add("-17;-16;M1441", new[] { "M144" });
            map.Add("-17;-16;M1442", new[] { "M144" });
            map.Add("-17;-16;M1443", new[] { "M144" });
            map.Add("-17;-16;M1444", new[] { "M144" });
            map.Add("-17;-16;M1445", new[] { "M144" });
            map.Add("-17;-16;M1446", new[] { "M144" });
            map.Add("-17;-16;M1447", new[] { "M144" });
            map.Add("-17;-16;M1448", new[] { "M144" });
            map.Add("-17;-16;M1449", new[] { "M144" });
            map.Add("-17;-16;M1450", new[] { "M145" });
            map.Add("-17;-16;M1451", new[] { "M145" });
            map.Add("-17;-16;M1452", new[] { "M145" });
            map.Add("-17;-16;M1453", new[] { "M145" });
            map.Add("-17;-16;M1454", new[] { "M145" });
            map.Add("-17;-16;M1455", new[] { "M145" });
            map.Add("-17;-16;M1456", new[] { "M145" });
            map.Add("-17;-16;M1457", new[] { "M145" });
            map.Add("-17;-16;M1458", new[] { "M145" });
            map.Add("-17;-16;M1459", new[] { "M145" });
            map.Add("-17;-16;M1460", new[] { "M146" });
            map.Add("-17;-16;M1461", new[] { "M146" });
            map.Add("-17;-16;M1462", new[] { "M146" });
            map.Add("-17;-16;M1463", new[] { "M146" });
            map.Add("-17;-16;M1464", new[] { "M146" });
            map.Add("-17;-16;M1465", new[] { "M146" });
            map.Add("-17;-16;M1466", new[] { "M146" });
            map.Add("-17;-16;M1467", new[] { "M146" });
            map.Add("-17;-16;M1468", new[] { "M146" });
            map.Add("-17;-16;M1469", new[] { "M146" });
            map.Add("-17;-16;M1480", new[] { "M148" });
            map.Add("-17;-16;M1481", new[] { "M148" });
            map.Add("-17;-16;M1482", new[] { "M148" });
            map.Add("-17;-16;M1483", new[] { "M148" });
            map.Add("-17;-16;M1484", new[] { "M148" });
            map.Add("-17;-16;M1485", new[] { "M148" });
            map.Add("-17;-16;M1486", new[] { "M148" });
            map.Add("-17;-16;M1487", new[] { "M148" });
            map.Add("-17;-16;M1488", new[] { "M148" });
            map.Add("-17;-16;M1489", new[] { "M148" });
            map.Add("-17;-16;N8280", new[] { "N828" });
            map.Add("-17;-16;N8281", new[] { "N828" });
            map.Add("-17;-16;N8288", new[] { "N828" });
            // The R020x keys and R028 all yield the three-character R02, and Icd16 sends
            // "-16;-17;R02" to R028, so a round trip from R0201 lands on R028.
            map.Add("-17;-16;R0200", new[] { "R02" });
            map.Add("-17;-16;R0201", new[] { "R02" });
            map.Add("-17;-16;R0202", new[] { "R02" });
            map.Add("-17;-16;R0203", new[] { "R02" });
            map.Add("-17;-16;R0204", new[] { "R02" });
            map.Add("-17;-16;R0205", new[] { "R02" });
            map.Add("-17;-16;R0206", new[] { "R02" });
            map.Add("-17;-16;R0207", new[] { "R02" });
            map.Add("-17;-16;R0209", new[] { "R02" });
            map.Add("-17;-16;R028", new[] { "R02" });
            map.Add("-17;-16;T8400", new[] { "T840" });
            map.Add("-17;-16;T8401", new[] { "T840" });
            map.Add("-17;-16;T8402", new[] { "T840" });
            map.Add("-17;-16;T8403", new[] { "T840" });
            map.Add("-17;-16;T8404", new[] { "T840" });
            map.Add("-17;-16;T8405", new[] { "T840" });
            map.Add("-17;-16;T8406", new[] { "T840" });
            map.Add("-17;-16;T8407", new[] { "T840" });
            map.Add("-17;-16;T8408", new[] { "T840" });
            map.Add("-17;-16;T8410", new[] { "T841" });
            map.Add("-17;-16;T8411", new[] { "T841" });
            map.Add("-17;-16;T8412", new[] { "T841" });
            map.Add("-17;-16;T8413", new[] { "T841" });
            map.Add("-17;-16;T8414", new[] { "T841" });
            map.Add("-17;-16;T8415", new[] { "T841" });
            map.Add("-17;-16;T8416", new[] { "T841" });
            map.Add("-17;-16;T8418", new[] { "T841" });
            map.Add("-17;-16;T8420", new[] { "T842" });
            map.Add("-17;-16;T8428", new[] { "T842" });
            // T8574 maps across to T8578 at the same length rather than to a shorter stem.
            map.Add("-17;-16;T8574", new[] { "T8578" });
            // U6913 maps to an empty array, so TryGetValue returns true with a zero-length value.
            map.Add("-17;-16;U6913", new string[0]);
        }
    }
}
