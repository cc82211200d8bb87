/*
 * Value tested by RangeCheck4. Three private strings, each made once by T from an integer array,
 * are joined into a long by the string overload of T on every read.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class RangeCheck4Value
    {
        internal static long Value
        {
            get
            {
                return PartA.T(PartB, PartC);
            }
        }

        public RangeCheck4Value()
        {
        }

        private static readonly string PartA = new int[] { 5332, 7764, 7380, 7444, 6484, 6996, 2964, 4372, 6228, 7444, 6484, 5396, 6740, 6996, 6484 }.T(20, 64);
        private static readonly string PartB = new int[] { 6565, 8203, 7735, 8359, 8983 }.T(13, 78);
        private static readonly string PartC = new int[] { 5547, 7857, 8417 }.T(87, 70);
    }
}
