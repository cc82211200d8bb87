/*
 * Static slot where Kjui.E9 caches the table from Lpcd.P.
 */
namespace Tool.Handler
{
	internal class Hto
	{
		internal static int[] H4
		{
			get;
			set;
		}
	}
}
