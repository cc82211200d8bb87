using DxUtility;

namespace Tool.Handler
{
	internal class Kuxfq
	{
		/// <summary>
		/// Exclusive lower bound for Lfuu.Whh, recomputed on every read.
		/// </summary>
		internal static long Tk => ObjectExt.T(new[] { 2986, 2824, 3148, 2770, 3094, 2716, 3148, 2662, 3094, 2986, 2878, 2986, 3094, 2986, 3148, 2662, 3148, 2770 }, 70, 54, true);
	}
}
