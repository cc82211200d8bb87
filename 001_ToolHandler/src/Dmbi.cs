using DxUtility;

namespace Tool.Handler
{
	internal class Dmbi
	{
		/// <summary>
		/// Exclusive lower bound for Dfzg.Expiry, recomputed on every read.
		/// </summary>
		internal static long J => ObjectExt.T(new[] { 608, 575, 641, 564, 630, 553, 641, 542, 630, 608, 586, 608, 630, 608, 641, 542, 641, 564 }, 14, 11, true);
	}
}
