/*
 * Runs the setup steps in a fixed order, handing each the same SiteSettings. Vxrp.Setup then runs
 * last without it. A always returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化合并代码
    /// </summary>
    class Toul
    {
        internal static bool A(SiteSettings md)
        {
            Qgsx.D(md);
            Tws.A(md);
            Ngaof.A(md);
            InlineScriptMerger.Init(md);
            Wvq.Setup(md);
            Rq.A(md);

            Vxrp.Setup();

            return true;
        }
    }
}
