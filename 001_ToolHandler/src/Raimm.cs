using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Raimm
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Nvnka.G3 = null;
            return true;
        }
    }
}
