/*
 * Value tested by RangeCheck2. Each read passes three private strings, which were built once by T
 * from integer arrays, through the string overload of T to get a long.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck2Value
    {
        internal static long Value
        {
            get
            {
                return PartA.T(PartB, PartC);
            }
        }

        public RangeCheck2Value()
        {
        }

        private static readonly string PartA = new int[] { 1739, 2499, 2379, 2399, 2099, 2259, 999, 1439, 2019, 2399, 2099, 1759, 2179, 2259, 2099 }.T(79, 20);
        private static readonly string PartB = new int[] { 6898, 8599, 8113, 8761, 9409 }.T(94, 81);
        private static readonly string PartC = new int[] { 863, 1193, 1273 }.T(83, 10);
    }
}
