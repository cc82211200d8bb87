/*
 * Static slot where Jpd.U caches its int table after first read.
 */
namespace Tool.Handler
{
	internal class Bxrg
	{
		internal static int[] V3
		{
			get;
			set;
		}
	}
}
