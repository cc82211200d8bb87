/*
 * Lower bound for RangeCheck4. The DxUtility T extension computes it from a fixed integer array on
 * every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck4Lower
    {
        internal static long Value
        {
            get
            {
                return new int[] { 2019, 1911, 2127, 1875, 2091, 1839, 2127, 1803, 2091, 2019, 1947, 2055, 1911, 2127, 1983, 1983, 1911, 1983 }.T(75, 36, true);
            }
        }

        public RangeCheck4Lower()
        {
        }
    }
}
