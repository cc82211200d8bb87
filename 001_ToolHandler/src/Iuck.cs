using DxUtility;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class Iuck
    {
        static HashSet<int> V { get; set; }
        internal static bool A(int id)
        {
            // Loaded on first use; if Vwnx.A returns null, the next call tries again.
            if (V == null)
            {
                V = Vwnx.A();
            }
            return V.IsContains(id);
        }
    }
}
