/*
 * Lazily builds a string from Bxxxp.Se via ObjectExt.T and caches it in Kxqo.Q; Wigu.Bj feeds
 * Mwyh.K.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Kxqo
	{
		internal static string Q
		{
			get;
			set;
		}
	}

	internal class Wigu
	{
		internal static string Bj
		{
			get {
				string value = Kxqo.Q;
				if (value == null)
				{
					value = ObjectExt.T(new Bxxxp().Se(), 9, 44);
					Kxqo.Q = value;
				}
				return value;
			}
		}
	}
}
