using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Lfkt
    {
        /// <summary>
        /// 初始化文本块元素，行内元素，纯文本块元素，绝对定位块元素
        /// </summary>
        internal static bool A(Ttdw md)
        {
            Ryena.T9(md);

            Lfi.A(md);

            Aixi.A(() => new VtDa(Gv.Dr).GetList());
            Gdkw.A(md);

            Ykkgl.A(md);
            Jqaz.A(md);

            Qplo.A(md);
            Gtnm.A(md);

            Cajb.A(md);
            Derzh.A(md);

            return true;
        }
    }
}
