using System.Collections.Generic;
using DxUtility;
using Tool.Common;

using Tool.Models;

namespace Tool.Handler
{   
    /// <summary>
    /// 进入适配
    /// </summary>
    internal class Tbz
    {
        internal static void GetDataByRe(Rpt rpt, Cts cts, SortedItemSet dt, OutputFolders dr, ref SiteRewriteRules wet, List<Eset> rds)
        {
        }

        private static void AddIndexRewrite(Owq r, ref SiteRewriteRules wet)
        {
            // Only for the RootPath.Value path with a FilePath other than SiteRootFolder.Value. Items that carry
            // redirects get no rule.
            if (r.AbsolutePath == RootPath.Value && r.FilePath.NotEquals(SiteRootFolder.Value))
            {
                if (r.UrlRedirect.HasRow())
                {
                    return;
                }
                // The empty source maps to FilePath without its leading slash. The rule is written
                // both on the item and into wet.Rw.
                r.RwA = string.Empty;
                r.RwB = r.FilePath.TrimStartSlash();

                wet.Rw.Add(new RewriteRule
                {
                    RwA = r.RwA,
                    RwB = r.RwB
                });
            }
        }
    }
}
