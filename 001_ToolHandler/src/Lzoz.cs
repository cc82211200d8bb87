/*
 * Static slot where Sfj.Z caches the table from Wel.E.
 */
namespace Tool.Handler
{
	internal class Lzoz
	{
		internal static int[] M
		{
			get;
			set;
		}
	}
}
