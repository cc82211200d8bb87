/*
 * Returns a new fixed five-integer array that Imonb.O7 passes to T.
 */
namespace Tool.Handler
{
    internal class Lgrr
	{
		internal int[] Yz()
		{
			return new int[] {9370,8632,8304,9288,6418};
		}
	}
}
