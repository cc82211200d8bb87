using DxUtility;

namespace Tool.Handler
{
	internal class Oii
	{
		/// <summary>
		/// Exclusive lower bound for Cfp.Ek, recomputed on every read.
		/// </summary>
		internal static long F => ObjectExt.T(new[] { 924, 876, 972, 860, 956, 844, 972, 828, 956, 924, 892, 924, 956, 924, 972, 828, 972, 860 }, 60, 16, true);
	}
}
