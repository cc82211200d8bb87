/*
 * Supplies RangeCheck1's lower bound. The DxUtility T extension rebuilds it from a fixed integer
 * array on every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck1Lower
    {
        internal static long Value
        {
            get
            {
                return new int[] { 3315, 3132, 3498, 3071, 3437, 3010, 3498, 2949, 3437, 3315, 3193, 3376, 3132, 3437, 3254, 3193, 3254, 3498 }.T(21, 61, true);
            }
        }

        public RangeCheck1Lower()
        {
        }
    }
}
