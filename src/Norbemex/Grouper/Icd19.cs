/*
 * Adds the entries keyed "-19;-20;" and "-19;-18;" to the caller's dictionary with Dictionary.Add,
 * so a second call on the same map throws at the first duplicate key.
 */
using System.Collections.Generic;

namespace Norbemex.Grouper
{
    /// <summary>
    /// ICD code mappings 2019
    /// </summary>
    public class Icd19
    {
        internal static void Init(Dictionary<string, string[]> map)
        {
            map.Add("-19;-20;G92", new[] {"G929"});
            map.Add("-19;-20;I778", new[] {"I7788" });
            // K5700 yields K5702 and K5701 yields K5703: each keeps its stem and adds 2 to the
            // last digit, as the K572x, K574x and K578x lines also do.
            map.Add("-19;-20;K5700", new[] {"K5702"});
            map.Add("-19;-20;K5701", new[] {"K5703"});
            map.Add("-19;-20;K5720", new[] {"K5722"});
            map.Add("-19;-20;K5721", new[] {"K5723"});
            map.Add("-19;-20;K5740", new[] {"K5742"});
            map.Add("-19;-20;K5741", new[] {"K5743" });
            map.Add("-19;-20;K5780", new[] {"K5782"});
            map.Add("-19;-20;K5781", new[] {"K5783"});
            map.Add("-19;-20;K650", new[] {"K6509"});
            // S2085 and the eight S30xx keys go to shorter codes, and all eight S30 keys share
            // S309.
            map.Add("-19;-20;S2085", new[] {"S202"});
            map.Add("-19;-20;S3080", new[] {"S309"});
            map.Add("-19;-20;S3090", new[] {"S309"});
            map.Add("-19;-20;S3091", new[] {"S309"});
            map.Add("-19;-20;S3092", new[] {"S309"});
            map.Add("-19;-20;S3093", new[] {"S309"});
            map.Add("-19;-20;S3094", new[] {"S309"});
            map.Add("-19;-20;S3095", new[] {"S309"});
            map.Add("-19;-20;S3098", new[] {"S309"});
            map.Add("-19;-20;U073", new[] {"U089"});
            map.Add("-19;-20;U074", new[] {"U099"});
            map.Add("-19;-20;U075", new[] {"U109"});

            map.Add("-19;-18;D764", new[] {"T887"});
            map.Add("-19;-18;H3530", new[] {"H353"});
            map.Add("-19;-18;H3531", new[] {"H353"});
            map.Add("-19;-18;H3538", new[] {"H353"});
            // Z2922 yields Z2921, staying at five characters rather than shortening.
            map.Add("-19;-18;Z2922", new[] {"Z2921"});
        }
    }
}
