using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    class Eavup
    {
        /// <summary>
        /// 初始化编码
        /// </summary>
        internal static bool A()
        {
            Eal.U();

            return true;
        }
    }
}
