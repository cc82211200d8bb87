using DxUtility;

namespace Tool.Handler
{
	internal class Blkd
	{
		/// <summary>
		/// Exclusive upper bound for Rxr.Ox, recomputed on every read.
		/// </summary>
		internal static long E => ObjectExt.T(new[] { 4960, 4687, 5233, 4869, 4505, 5051, 5051, 5142, 4414, 4960, 4778, 4960, 5142, 5142, 4778, 4505, 4687, 4960 }, 46, 91, true);
	}
}
