/*
 * Resets the output-folder rules from the site settings in a fixed order, images folder first and
 * then the css folder, and always returns true.
 */
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    class OutputFolderOptionsInit
    {
        internal static bool Init(SiteSettings md)
        {
            //初始化图片文件夹
            ImagesFolderRule.Reset(md);

            //初始化css文件夹
            CssFolder.Init(md);

            //初始化是否压缩图片，是保存为原后缀
            Kgoq.A(md);

            Qfeh.A(md);
            Wml.Setup(md);
            Qiny.A(md);
            return true;
        }
    }
}
