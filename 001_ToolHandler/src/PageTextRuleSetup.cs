/*
 * Feeds the site settings to the text-replacement, captcha and request rule setups one after
 * another and always returns true. Every step takes md, and no result of any step is checked here.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class PageTextRuleSetup
    {
        /// <summary>
        /// 初始化Html文本替换，换行替换，缩进替换，资源地址替换
        /// Cookies,验证码类型，是否跳过登录验证码,可重试状态码
        /// 浏览器请求队列是否立即执行,PrepareStreamImageAsync
        /// </summary>
        /// <param name="md"></param>
        /// <returns></returns>
        internal static bool SetUp(SiteSettings md)
        {
            Yqe.A(md);
            Smtm.A(md);
            LoginCaptchaRule.Init(md);
            Hxgy.Mp(md);
            Ulfd.Q(md);

            Phjt.J7(md);
            Lqu.A(md);
            SavedTextReplacer.Init(md);

            Obnn.A(md);
            return true;
        }
    }
}
