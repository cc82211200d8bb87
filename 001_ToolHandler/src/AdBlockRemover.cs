using System.Collections.Generic;
using HtmlAgilityPack;
using DxUtility;

using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class AdBlockRemover
    {
        /// <summary>
        /// Runs only when Ynip.Li has rows and does not contain Hhnu.B. It then removes each Qk.AdSelectors
        /// match that Cpe.Ipl accepts.
        /// </summary>
        internal static void RemoveAds(ref HtmlDocument doc)
        {
            var hs = Ynip.Li;
            if (!hs.HasRow() || hs.IsContains(Hhnu.B))
            {
                return;
            }
            var qas = doc.QuerySelectorAll(Qk.AdSelectors);
            if (!qas.HasRow())
            {
                return;
            }

            foreach (var node in qas)
            {
                if (Cpe.Ipl(node))
                {
                    node.Remove();
                }
            }
        }
    }
}
