/*
 * Static slot where Cics.Wi caches the table from Gfsw.Bs.
 */
namespace Tool.Handler
{
	internal class Nkz
	{
		internal static int[] T
		{
			get;
			set;
		}
	}
}
