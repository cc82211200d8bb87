using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Dbuxk
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Xlrka.Xd = null;
            return true;
        }
    }
}
