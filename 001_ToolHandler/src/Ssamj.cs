using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Ssamj
    {
        internal static bool A()
        {
            // Always returns true, so it never reports failure.
            Tool.Models.Stqm.Y = 0;
            return true;
        }
    }
}
