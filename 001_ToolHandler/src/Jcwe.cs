using DxUtility;

namespace Tool.Handler
{
	internal class Jcwe
	{
		/// <summary>
		/// Exclusive upper bound for Dfzg.Expiry, recomputed on every read.
		/// </summary>
		internal static long N => ObjectExt.T(new[] { 2009, 1898, 2120, 1935, 1898, 2120, 1824, 1972, 2009, 2009, 1935, 2009, 2083, 2046, 2120, 1787, 2083, 1898 }, 11, 37, true);
	}
}
