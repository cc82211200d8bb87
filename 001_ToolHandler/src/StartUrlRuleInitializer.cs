/*
 * Sets up the start-address rules from the site settings and always returns true. Gckq.A receives
 * the full address list, and the other steps receive only the single start address url.
 */
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化决定性变量
    /// </summary>
    class StartUrlRuleInitializer
    {
        internal static bool InitializeAll(SiteSettings md, List<string> urls, string url)
        {
            Gckq.A(md, urls);
            Thi.A(md, url);
            Hbk.A(md, url);
            SavedFromMarkRule.Reset(md, url);
            StartAddressRule.Reset(md, url);
            return true;
        }
    }
}
