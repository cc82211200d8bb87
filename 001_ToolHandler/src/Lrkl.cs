using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Lrkl
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Vtom.L = null;
            return true;
        }
    }
}
