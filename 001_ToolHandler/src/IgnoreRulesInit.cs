/*
 * Runs each ignore-rule setup step on the site settings md in a fixed order and always returns
 * true, so it can sit in a chain of initialization calls.
 */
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

            Xtqz.Setup(md);
            Zyhih.Setup(md);

            IgnoredElementRemover.Init(md);
            Rtd.A(md);

            return true;
        }
    }
}
