using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化引用地址忽略
    /// </summary>
    class Dezxd
    {
        internal static bool A(Ttdw md)
        {
            Nnpy.A(md);
            Cyaa.A(md);

            Xtqz.A(md);
            Zyhih.A(md);

            Ajzcp.A(md);
            Rtd.A(md);

            return true;
        }
    }
}
