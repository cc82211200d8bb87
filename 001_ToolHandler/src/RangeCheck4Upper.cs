/*
 * Upper bound for RangeCheck4. The DxUtility T extension computes it from a fixed integer array on
 * every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck4Upper
    {
        internal static long Value
        {
            get
            {
                return new int[] { 1297, 1251, 1159, 1320, 1343, 1159, 1159, 1343, 1251, 1297, 1251, 1320, 1251, 1182, 1274, 1274, 1343, 1182 }.T(55, 23, true);
            }
        }

        public RangeCheck4Upper()
        {
        }
    }
}
