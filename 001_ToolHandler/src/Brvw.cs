using DxUtility;

namespace Tool.Handler
{
	internal class Brvw
	{
		/// <summary>
		/// Exclusive lower bound for Rxr.Ox, recomputed on every read.
		/// </summary>
		internal static long E6 => ObjectExt.T(new[] { 5381, 5087, 5675, 4989, 5577, 4891, 5675, 4793, 5577, 5381, 5185, 5381, 5577, 5381, 5675, 4793, 5675, 4989 }, 89, 98, true);
	}
}
