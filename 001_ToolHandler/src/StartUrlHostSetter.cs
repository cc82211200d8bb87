using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class StartUrlHostSetter
    {
        /// <summary>
        /// The first URL becomes Ind.Hu, and Ind.Hs is replaced with the hosts of every URL that
        /// parses. URLs for which ToUri returns null add no host. An empty list leaves Ind
        /// unchanged.
        /// </summary>
        internal static void SetStartUrls(List<string> us)
        {
            if (!us.HasRow())
            {
                return;
            }
            Ind.Hu = us.FirstOrDefault();
            Ind.Ur = Ind.Hu.ToUri();
            HashSet<string> hs = new HashSet<string>(Scof.DictSc);

            
            foreach (string url in us)
            {
                var uri = url.ToUri();
                if(uri!=null)
                {
                    hs.Add(uri.Host);
                }
            }
            Ind.Hs = hs;
        }
    }
}
