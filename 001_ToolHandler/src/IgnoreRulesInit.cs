using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化引用地址忽略
    /// </summary>
    class IgnoreRulesInit
    {
        internal static bool Init(SiteSettings md)
        {
            Nnpy.A(md);
            IgnoredAttributeRemover.Init(md);

            Xtqz.A(md);
            Zyhih.A(md);

            IgnoredElementRemover.Init(md);
            Rtd.A(md);

            return true;
        }
    }
}
