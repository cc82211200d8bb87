using DxUtility;

namespace Tool.Handler
{
	internal class Otir
	{
		/// <summary>
		/// Exclusive upper bound for Cfp.Ek, recomputed on every read.
		/// </summary>
		internal static long V => ObjectExt.T(new[] { 630, 600, 660, 620, 610, 610, 620, 630, 610, 630, 610, 630, 650, 650, 610, 580, 600, 630 }, 90, 10, true);
	}
}
