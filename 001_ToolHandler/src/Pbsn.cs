/*
 * Static slot where Uibo.S caches the table derived from Camwi.Az.
 */
namespace Tool.Handler
{
	internal class Pbsn
	{
		internal static int[] Ca
		{
			get;
			set;
		}
	}
}
