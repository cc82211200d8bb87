/*
 * Hands the site settings to each resource-filter step and always returns true. LinkBlackList is
 * the only step fed from AnalysisOptions.PageAnalysers instead of md.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化图片，CSS，链接黑白名单，请求方式
    /// </summary>
    class ResourceFilterSetup
    {
        internal static bool Setup(SiteSettings md)
        {
            Mqvb.Er(md);
            LinkBlackList.SetParts(AnalysisOptions.PageAnalysers);
            Vri.Y(md);
            Modo.A(md);
            Stgod.A(md);
            PostFormRewriter.Init(md);

            Qfbi.E(md);

            return true;
        }
    }
}
