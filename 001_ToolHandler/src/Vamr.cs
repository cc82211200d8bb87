/*
 * Static slot where Jbbg.F caches the table built from Xlxy.Y.
 */
namespace Tool.Handler
{
	internal class Vamr
	{
		internal static int[] P0
		{
			get;
			set;
		}
	}
}
