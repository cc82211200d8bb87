using DxUtility;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    class Mctd
    {
        /// <summary>
        /// 初始化系统全局参数
        /// </summary>
        internal static bool A()
        {
            ServicePointSetup.Configure();
            return true;
        }
    }
}
