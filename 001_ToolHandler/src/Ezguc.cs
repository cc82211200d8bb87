/*
 * Returns a new fixed two-integer array that Cdyq.Nk passes to T.
 */
namespace Tool.Handler
{
    internal class Ezguc
	{
		internal int[] A()
		{
			return new int[] {8271,9433};
		}
	}
}
