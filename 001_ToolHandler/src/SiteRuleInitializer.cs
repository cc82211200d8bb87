/*
 * Feeds the site settings through the rule setups in one fixed order, starting with the
 * status-code rules, and always returns true. No result of any step is checked here, so a failing
 * step shows up only if it throws.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class SiteRuleInitializer
    {
        /// <summary>
        /// 初始化id,块状态，文章不缩进，忽略文字，移除标签
        /// 换行替换，缩进替换，文本替换，js合并，css合并，图片合并
        /// 资源地址替换，劫持替换，工密码不存储，初始化url映射
        /// </summary>
        internal static bool InitializeAll(SiteSettings md)
        {
            //初始化id
            StatusCodeRules.Init(md);

            Ruso.S(md);
            Gtwz.T5(md);
            IgnoredTextRemover.Init(md);
            OutputFileRule.Setup(md);

            LineBreakReplaceRule.Reset(md); 
            Tyxh.A(md);
            PageTextReplacer.Init(md);
            ScriptMergeRule.Reset(md);

            //初始化要移除的Html标签
            Zjrl.Setup(md);

            InlineStyleMerger.Reset(md);
            Haiaf.S(md);
            ResourceUrlReplaceRule.Reset(md);

            Qkpyn.A(md);
            return true;
        }
    }
}
