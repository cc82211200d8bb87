using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal static class Qgos
    {
        internal static int[] A(this Ulcz t)
        {
            // Runs on every call and before t.Z, even when t is null and t.Z then throws.
            Wcej.J();
            return t.Z();
        }
    }
}
