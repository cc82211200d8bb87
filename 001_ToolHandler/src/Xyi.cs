/*
 * A calls A1 and discards its result, always returning true. A1 always returns null.
 */
using DxUtility;
using System.Collections.Generic;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    class Xyi
    {
        internal static bool A()
        {
            A1();
            return true;
        }
        internal static List<Kls> A1()
        {
            return null;
        }
    }
}
