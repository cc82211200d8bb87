using DxUtility;

namespace Tool.Handler
{
	internal class Pupm
	{
		private static readonly string Sy = ObjectExt.T(new[] { 4642, 6732, 6402, 6457, 5632, 6072, 2607, 3817, 5412, 6457, 5632, 4697, 5852, 6072, 5632 }, 77, 55);
		private static readonly string K = ObjectExt.T(new[] { 8200, 10237, 9655, 10431, 11207 }, 52, 97);
		private static readonly string G = ObjectExt.T(new[] { 2921, 4142, 4438 }, 35, 37);
		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long N9 => ObjectExt.T(Sy, K, G);
	}
}
