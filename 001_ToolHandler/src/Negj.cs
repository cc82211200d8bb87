/*
 * Static slot where Zmbfu.Y8 caches the table from Auzc.B.
 */
namespace Tool.Handler
{
	internal class Negj
	{
		internal static int[] T
		{
			get;
			set;
		}
	}
}
