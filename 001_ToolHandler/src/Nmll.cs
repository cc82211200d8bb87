using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Nmll
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Ldkl.F = 0;
            return true;
        }
    }
}
