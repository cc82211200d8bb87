using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化决定性变量
    /// </summary>
    class Ebql
    {
        internal static bool A(SiteSettings md, List<string> urls, string url)
        {
            Gckq.A(md, urls);
            Thi.A(md, url);
            Hbk.A(md, url);
            Edh.A(md, url);
            Fbe.A(md, url);
            return true;
        }
    }
}
