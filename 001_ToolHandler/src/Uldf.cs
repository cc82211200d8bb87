using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Uldf
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Lbqx.V = null;
            return true;
        }
    }
}
