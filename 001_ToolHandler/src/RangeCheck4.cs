/*
 * Passed is set once, at class initialization, to whether RangeCheck4Value.Value falls strictly
 * inside the Lower–Upper range.
 */
namespace Tool.Handler
{
    internal class RangeCheck4
    {
        internal static bool IsInRange(long n)
        {
            return n > RangeCheck4Lower.Value && n < RangeCheck4Upper.Value;
        }

        public RangeCheck4()
        {
        }

        internal static bool Passed = IsInRange(RangeCheck4Value.Value);
    }
}
