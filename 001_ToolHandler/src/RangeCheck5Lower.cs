/*
 * Lower bound for RangeCheck5. The DxUtility T extension produces it from a fixed integer array
 * whenever it is read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck5Lower
    {
        internal static long Value
        {
            get
            {
                return new int[] { 1210, 1144, 1276, 1122, 1254, 1100, 1276, 1078, 1254, 1210, 1166, 1232, 1144, 1276, 1188, 1188, 1144, 1188 }.T(22, 22, true);
            }
        }

        public RangeCheck5Lower()
        {
        }
    }
}
