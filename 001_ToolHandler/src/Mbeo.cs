using DxUtility;

namespace Tool.Handler
{
	internal class Mbeo
	{
		/// <summary>
		/// Exclusive upper bound for Vgss.Xl, recomputed on every read.
		/// </summary>
		internal static long M7 => ObjectExt.T(new[] { 1651, 1564, 1738, 1593, 1651, 1622, 1477, 1680, 1651, 1651, 1593, 1651, 1709, 1709, 1593, 1506, 1564, 1651 }, 85, 29, true);
	}
}
