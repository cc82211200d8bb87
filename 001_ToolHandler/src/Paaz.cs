using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal static class Paaz
    {
        internal static int[] A(this Bwrk t)
        {
            // Runs on every call and before t.V, even when t is null and t.V then throws.
            Nrwh.G();
            return t.V();
        }
    }
}
