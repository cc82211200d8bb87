/*
 * Static slot where Udvm.J caches the table from Bkar.J.
 */
namespace Tool.Handler
{
	internal class Cvmd
	{
		internal static int[] D
		{
			get;
			set;
		}
	}
}
