/*
 * Passed is set once, at class initialization, to whether RangeCheck2Value.Value lies strictly
 * inside the Lower–Upper range.
 */
namespace Tool.Handler
{
    internal class RangeCheck2
    {
        internal static bool IsInRange(long k)
        {
            return k > RangeCheck2Lower.Value && k < RangeCheck2Upper.Value;
        }

        public RangeCheck2()
        {
        }

        internal static bool Passed = IsInRange(RangeCheck2Value.Value);
    }
}
