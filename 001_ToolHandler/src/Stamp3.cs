/*
 * Exposes a long that T derives from a fixed integer array on each read, like the RangeCheck
 * bounds.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Stamp3
    {
        internal static long Value
        {
            get
            {
                return new int[] { 740, 716, 668, 728, 752, 668, 776, 776, 740, 740, 716, 752, 716, 668, 728, 740, 680, 704 }.T(92, 12, true);
            }
        }

        public Stamp3()
        {
        }
    }
}
