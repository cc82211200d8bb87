/*
 * Static slot where Hwndt.C caches the table from Xbe.K1.
 */
namespace Tool.Handler
{
	internal class Zoqn
	{
		internal static int[] Uo
		{
			get;
			set;
		}
	}
}
