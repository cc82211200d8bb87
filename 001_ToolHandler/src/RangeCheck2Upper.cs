/*
 * Upper bound for RangeCheck2. The DxUtility T extension recomputes it from a fixed integer array
 * on each read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck2Upper
    {
        internal static long Value
        {
            get
            {
                return new int[] { 1332, 1286, 1194, 1332, 1355, 1286, 1332, 1355, 1332, 1332, 1286, 1355, 1286, 1217, 1309, 1309, 1378, 1217 }.T(90, 23, true);
            }
        }

        public RangeCheck2Upper()
        {
        }
    }
}
