/*
 * Value tested by RangeCheck5. On every read the string overload of T combines three private
 * strings, each built once by T from an integer array, into a long.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck5Value
    {
        internal static long Value
        {
            get
            {
                return PartA.T(PartB, PartC);
            }
        }

        public RangeCheck5Value()
        {
        }

        private static readonly string PartA = new int[] { 1437, 2083, 1981, 1998, 1743, 1879, 808, 1182, 1675, 1998, 1743, 1454, 1811, 1879, 1743 }.T(26, 17);
        private static readonly string PartB = new int[] { 4461, 5553, 5241, 5657, 6073 }.T(93, 52);
        private static readonly string PartC = new int[] { 1577, 2204, 2356 }.T(95, 19);
    }
}
