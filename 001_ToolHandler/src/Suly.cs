using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Suly
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Zomc.O4 = null;
            return true;
        }
    }
}
