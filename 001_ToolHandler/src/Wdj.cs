/*
 * Static slot where Qzl.Um caches the table derived from Jiwq.Zg.
 */
namespace Tool.Handler
{
	internal class Wdj
	{
		internal static int[] J
		{
			get;
			set;
		}
	}
}
