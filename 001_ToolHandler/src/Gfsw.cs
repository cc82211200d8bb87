/*
 * Supplies the fixed int table that Cics.Wi caches in Nkz.T.
 */
namespace Tool.Handler
{
	internal class Gfsw
	{
		internal int[] Bs()
		{
			return new int[] { 298,398,450,410,442,414,466,506,346,454,454,442,
			194,298,398,450,410,442,414,466,194,342,410,458,482,458,506,270 };
		}
	}
}
