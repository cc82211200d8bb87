/*
 * Upper bound for RangeCheck3. The DxUtility T extension derives it from a fixed integer array
 * each time it is read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck3Upper
    {
        internal static long Value
        {
            get
            {
                return new int[] { 5341, 5145, 4753, 5439, 4949, 5439, 5047, 5537, 4753, 5341, 5145, 5439, 5145, 4851, 5243, 5243, 5537, 4851 }.T(49, 98, true);
            }
        }

        public RangeCheck3Upper()
        {
        }
    }
}
