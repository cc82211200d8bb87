using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal static class Yjxyv
    {
        internal static int[] A(this Tvxg t)
        {
            // Runs on every call and before t.N, even when t is null and t.N then throws.
            Imrx.V();
            return t.N();
        }
    }
}
