/*
 * Static slot where Hlqu.C4 caches the string built from Majq.
 */
namespace Tool.Handler
{
	internal class Lryp
	{
		internal static string O
		{
			get;
			set;
		}
	}
}
