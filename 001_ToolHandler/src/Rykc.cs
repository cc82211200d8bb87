/*
 * Static slot where Blh.G caches the table built from Ynd.L.
 */
namespace Tool.Handler
{
	internal class Rykc
	{
		internal static int[] H { get; set; }
	}
}
