using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Dztl
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Itpo.R8 = null;
            return true;
        }
    }
}
