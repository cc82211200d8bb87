using DxUtility;

namespace Tool.Handler
{
	internal class Ataq
	{
		/// <summary>
		/// Exclusive upper bound for Lfuu.Whh, recomputed on every read.
		/// </summary>
		internal static long J => ObjectExt.T(new[] { 1219, 1156, 1282, 1177, 1282, 1114, 1261, 1219, 1093, 1219, 1177, 1219, 1261, 1261, 1177, 1114, 1156, 1219 }, 85, 21, true);
	}
}
