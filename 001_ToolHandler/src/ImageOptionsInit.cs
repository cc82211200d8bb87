/*
 * Passes the site settings to each image-option setup step in turn and always returns true. Only
 * Wgy.Setup runs without md.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class ImageOptionsInit
    {
        /// <summary>
        /// 初始化图片尺寸、图片过滤、生成目录下载images下图片是否去重等
        /// </summary>
        internal static bool Init(SiteSettings md)
        {
            TextReplacementRules.Reset(md);
            ImageSizeAttributeRule.Reset(md);

            Timd.A(md);
            Taie.A(md);

            Mojo.A(md);
            ImageDedupSwitch.Init(md);

            Wgy.Setup();
            Lhvm.A(md);
            return true;
        }
    }
}
