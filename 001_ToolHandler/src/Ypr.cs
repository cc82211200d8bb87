using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Ypr
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Ahh.M = null;
            return true;
        }
    }
}
