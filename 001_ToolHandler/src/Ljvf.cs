using DxUtility;

namespace Tool.Handler
{
	internal class Ljvf
	{
		private static readonly string M = ObjectExt.T(new[] { 4654, 6744, 6414, 6469, 5644, 6084, 2619, 3829, 5424, 6469, 5644, 4709, 5864, 6084, 5644 }, 89, 55);
		private static readonly string F = ObjectExt.T(new[] { 1983, 2466, 2328, 2512, 2696 }, 51, 23);
		private static readonly string C4 = ObjectExt.T(new[] { 3151, 4471, 4791 }, 31, 40);
		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long H => ObjectExt.T(M, F, C4);
	}
}
