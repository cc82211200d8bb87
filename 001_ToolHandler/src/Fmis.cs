/*
 * Returns a new array of four fixed integers on each call.
 */
namespace Tool.Handler
{
    internal class Fmis
	{
		internal int[] L()
		{
			return new int[] {155,158,157,161};
		}
	}
}
