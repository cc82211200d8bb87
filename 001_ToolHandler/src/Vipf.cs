/*
 * Returns a new fixed six-integer array that Jhld.P passes to T.
 */
namespace Tool.Handler
{
    internal class Vipf
	{
		internal int[] R()
		{
			return new int[] {3121,5007,3443,2661,5283,5053};
		}
	}
}
