/*
 * Returns a new fixed seven-integer array that Hyyb.D passes to T.
 */
namespace Tool.Handler
{
    internal class Qcqeb
	{
		internal int[] Dk()
		{
			return new int[] {10970,6971,5204,8366,11435,8087,11342};
		}
	}
}
