using DxUtility;

namespace Tool.Handler
{
	internal class Dreac
	{
		private static readonly string Yy = ObjectExt.T(new[] { 5810, 8432, 8018, 8087, 7052, 7604, 3257, 4775, 6776, 8087, 7052, 5879, 7328, 7604, 7052 }, 83, 69);
		private static readonly string O = ObjectExt.T(new[] { 4322, 5393, 5087, 5495, 5903 }, 38, 51);
		private static readonly string Ra = ObjectExt.T(new[] { 6866, 9737, 10433 }, 80, 87);

		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long Wi => ObjectExt.T(Yy, O, Ra);
	}
}
