using DxUtility;

namespace Tool.Handler
{
	internal class Ibte
	{
		/// <summary>
		/// Exclusive lower bound for Kbic.H, recomputed on every read.
		/// </summary>
		internal static long B => ObjectExt.T(new[] { 1030, 976, 1084, 958, 1066, 940, 1084, 922, 1066, 1030, 994, 1030, 1066, 1030, 1084, 922, 1084, 958 }, 58, 18, true);
	}
}
