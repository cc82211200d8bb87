using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Rnck
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Xmqg.P = false;
            return true;
        }
    }
}
