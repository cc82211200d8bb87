/*
 * Each read combines Batz.S, Wigu.Bj and Gmbk.Hf through ObjectExt.T, with no caching.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Mwyh
	{
		internal static long K
		{
			get { return ObjectExt.T(Batz.S, Wigu.Bj, Gmbk.Hf); }
		}
	}
}
