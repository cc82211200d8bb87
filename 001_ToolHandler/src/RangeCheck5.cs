/*
 * Passed is set once, at class initialization, to whether RangeCheck5Value.Value lies strictly
 * between the Lower and Upper values.
 */
namespace Tool.Handler
{
    internal class RangeCheck5
    {
        internal static bool IsInRange(long c)
        {
            return c > RangeCheck5Lower.Value && c < RangeCheck5Upper.Value;
        }

        public RangeCheck5()
        {
        }

        internal static bool Passed = IsInRange(RangeCheck5Value.Value);
    }
}
