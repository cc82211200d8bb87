using System.Collections.Generic;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Vwnx
    {
        internal static HashSet<int> A()
        {
            // Always null, so every caller must handle a null set.
            return null;
        }
    }
}
