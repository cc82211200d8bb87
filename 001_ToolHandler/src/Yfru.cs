using DxUtility;

namespace Tool.Handler
{
	internal class Yfru
	{
		/// <summary>
		/// Exclusive upper bound for Kbic.H, recomputed on every read.
		/// </summary>
		internal static long Qv => ObjectExt.T(new[] { 4286, 4049, 4523, 4207, 4365, 3891, 4049, 4128, 4444, 4286, 4128, 4286, 4444, 4444, 4128, 3891, 4049, 4286 }, 20, 79, true);
	}
}
