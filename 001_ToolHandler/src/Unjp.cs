using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal static class Unjp
    {
        internal static int[] A(this Cvlz t)
        {
            // Runs on every call and before t.Eq, even when t is null and t.Eq then throws.
            Pexg.Vd();
            return t.Eq();
        }
    }
}
