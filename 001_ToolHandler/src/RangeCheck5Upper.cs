/*
 * Upper bound for RangeCheck5. The DxUtility T extension produces it from a fixed integer array
 * whenever it is read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck5Upper
    {
        internal static long Value
        {
            get
            {
                return new int[] { 4521, 4355, 4023, 4687, 4272, 4272, 4521, 4438, 4189, 4521, 4355, 4604, 4355, 4106, 4438, 4438, 4687, 4106 }.T(39, 83, true);
            }
        }

        public RangeCheck5Upper()
        {
        }
    }
}
