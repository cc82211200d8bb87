/*
 * Value tested by RangeCheck3. On each read the string overload of T turns three private strings,
 * each built once by T from an integer array, into a long.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck3Value
    {
        internal static long Value
        {
            get
            {
                return PartA.T(PartB, PartC);
            }
        }

        public RangeCheck3Value()
        {
        }

        private static readonly string PartA = new int[] { 7828, 11400, 10836, 10930, 9520, 10272, 4350, 6418, 9144, 10930, 9520, 7922, 9896, 10272, 9520 }.T(26, 94);
        private static readonly string PartB = new int[] { 6304, 7858, 7414, 8006, 8598 }.T(88, 74);
        private static readonly string PartC = new int[] { 2111, 2969, 3177 }.T(83, 26);
    }
}
