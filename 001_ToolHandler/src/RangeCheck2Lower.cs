/*
 * Lower bound for RangeCheck2. The DxUtility T extension recomputes it from a fixed integer array
 * on each read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck2Lower
    {
        internal static long Value
        {
            get
            {
                return new int[] { 3748, 3541, 3955, 3472, 3886, 3403, 3955, 3334, 3886, 3748, 3610, 3817, 3541, 3886, 3679, 3610, 3679, 3955 }.T(22, 69, true);
            }
        }

        public RangeCheck2Lower()
        {
        }
    }
}
