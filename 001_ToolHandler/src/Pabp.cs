/*
 * Returns a new fixed three-integer array that Rgik.Br passes to T.
 */
namespace Tool.Handler
{
    internal class Pabp
	{
		internal int[] U()
		{
			return new int[] {2583,2703,2283};
		}
	}
}
