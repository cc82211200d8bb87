using DxUtility;

namespace Tool.Handler
{
	internal class Vrqvh
	{
		private static readonly string F = ObjectExt.T(new[] { 2890, 4182, 3978, 4012, 3502, 3774, 1632, 2380, 3366, 4012, 3502, 2924, 3638, 3774, 3502 }, 68, 34);
		private static readonly string Y = ObjectExt.T(new[] { 7518, 9387, 8853, 9565, 10277 }, 42, 89);
		private static readonly string Io = ObjectExt.T(new[] { 5154, 7299, 7819 }, 84, 65);

		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long E5 => ObjectExt.T(F, Y, Io);
	}
}
