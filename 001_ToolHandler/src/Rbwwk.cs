using DxUtility;

namespace Tool.Handler
{
	internal class Rbwwk
	{
		/// <summary>
		/// Exclusive lower bound for Vgss.Xl, recomputed on every read.
		/// </summary>
		internal static long O => ObjectExt.T(new[] { 5242, 4954, 5530, 4858, 5434, 4762, 5530, 4666, 5434, 5242, 5050, 5242, 5434, 5242, 5530, 4666, 5530, 4858 }, 58, 96, true);
	}
}
