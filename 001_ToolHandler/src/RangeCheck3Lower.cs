/*
 * Lower bound for RangeCheck3. The DxUtility T extension derives it from a fixed integer array
 * each time it is read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck3Lower
    {
        internal static long Value
        {
            get
            {
                return new int[] { 2458, 2323, 2593, 2278, 2548, 2233, 2593, 2188, 2548, 2458, 2368, 2503, 2323, 2593, 2413, 2413, 2323, 2413 }.T(28, 45, true);
            }
        }

        public RangeCheck3Lower()
        {
        }
    }
}
