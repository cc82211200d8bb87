/*
 * Returns a new fixed three-integer array that Bqyi.G passes to T.
 */
namespace Tool.Handler
{
    internal class Aeqv
	{
		internal int[] P()
		{
			return new int[] {502,510,878};
		}
	}
}
