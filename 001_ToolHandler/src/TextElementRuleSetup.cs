/*
 * Passes the site settings to the text-block rule setups in order and always returns true.
 * StoredPageListCache is the one step that receives a loader delegate, which reads the earlier
 * redirect store at Gv.Dr.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class TextElementRuleSetup
    {
        /// <summary>
        /// 初始化文本块元素，行内元素，纯文本块元素，绝对定位块元素
        /// </summary>
        internal static bool SetUp(SiteSettings md)
        {
            Ryena.T9(md);

            Lfi.A(md);

            StoredPageListCache.SetLoader(() => new EarlierRedirectStore(Gv.Dr).GetList());
            Gdkw.A(md);

            Ykkgl.A(md);
            Jqaz.A(md);

            Qplo.A(md);
            Gtnm.A(md);

            PositionedBlockSelectors.Init(md);
            PlainTextBlockRule.Init(md);

            return true;
        }
    }
}
