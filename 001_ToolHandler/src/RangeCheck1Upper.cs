/*
 * Supplies RangeCheck1's upper bound. The DxUtility T extension rebuilds it from a fixed integer
 * array on every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck1Upper
    {
        internal static long Value
        {
            get
            {
                return new int[] { 4470, 4308, 3984, 4470, 4146, 4227, 4551, 3984, 3984, 4470, 4308, 4551, 4308, 4065, 4389, 4389, 4632, 4065 }.T(96, 81, true);
            }
        }

        public RangeCheck1Upper()
        {
        }
    }
}
