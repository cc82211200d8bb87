/*
 * Passed is set once, when the class is initialized, to whether RangeCheck1Value.Value lies
 * strictly between the Lower and Upper values.
 */
namespace Tool.Handler
{
    internal class RangeCheck1
    {
        internal static bool IsInRange(long value)
        {
            return value > RangeCheck1Lower.Value && value < RangeCheck1Upper.Value;
        }

        public RangeCheck1()
        {
        }

        internal static bool Passed = IsInRange(RangeCheck1Value.Value);
    }
}
