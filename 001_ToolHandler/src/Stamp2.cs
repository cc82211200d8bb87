/*
 * Exposes a long that T produces from a fixed integer array on each read, in the same form as the
 * RangeCheck bounds.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Stamp2
    {
        internal static long Value
        {
            get
            {
                return new int[] { 2753, 2603, 2903, 2553, 2853, 2503, 2903, 2453, 2853, 2753, 2653, 2803, 2603, 2853, 2703, 2653, 2703, 2903 }.T(53, 50, true);
            }
        }

        public Stamp2()
        {
        }
    }
}
