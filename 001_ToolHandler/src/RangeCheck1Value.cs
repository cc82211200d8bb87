/*
 * Supplies the value RangeCheck1 tests. Three private strings, each produced once by T from an
 * integer array, are combined into a long by the string overload of T on every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck1Value
    {
        internal static long Value
        {
            get
            {
                return PartA.T(PartB, PartC);
            }
        }

        public RangeCheck1Value()
        {
        }

        private static readonly string PartA = new int[] { 7828, 11400, 10836, 10930, 9520, 10272, 4350, 6418, 9144, 10930, 9520, 7922, 9896, 10272, 9520 }.T(26, 94);
        private static readonly string PartB = new int[] { 6413, 8009, 7553, 8161, 8769 }.T(29, 76);
        private static readonly string PartC = new int[] { 7119, 10122, 10850 }.T(21, 91);
    }
}
