/*
 * Passed is set once, at class initialization, to whether RangeCheck3Value.Value lies strictly
 * between its Lower and Upper bounds.
 */
namespace Tool.Handler
{
    internal class RangeCheck3
    {
        internal static bool IsInRange(long x)
        {
            return x > RangeCheck3Lower.Value && x < RangeCheck3Upper.Value;
        }

        public RangeCheck3()
        {
        }

        internal static bool Passed = IsInRange(RangeCheck3Value.Value);
    }
}
