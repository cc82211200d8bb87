/*
 * Static slot where Ztjm.Y caches its table derived from Iwpx.Q.
 */
namespace Tool.Handler
{
	internal class Mutu
	{
		internal static int[] O2
		{
			get;
			set;
		}
	}
}
