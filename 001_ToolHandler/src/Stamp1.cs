/*
 * Exposes a long that is built the same way as the RangeCheck value classes. On each read T
 * combines three private strings, each made once from an integer array.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Stamp1
    {
        internal static long Value { get { return PartA.T(PartB, PartC); } }

        public Stamp1()
        {
        }

        private static readonly string PartA = new int[] { 2782, 4036, 3838, 3871, 3376, 3640, 1561, 2287, 3244, 3871, 3376, 2815, 3508, 3640, 3376 }.T(43, 33);
        private static readonly string PartB = new int[] { 2070, 2574, 2430, 2622, 2814 }.T(54, 24);
        private static readonly string PartC = new int[] { 7281, 10350, 11094 }.T(27, 93);
    }
}
