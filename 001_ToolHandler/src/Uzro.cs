using DxUtility;

namespace Tool.Handler
{
	internal class Uzro
	{
		private static readonly string Oe = ObjectExt.T(new[] { 3595, 5229, 4971, 5014, 4369, 4713, 2004, 2950, 4197, 5014, 4369, 3638, 4541, 4713, 4369 }, 26, 43);
		private static readonly string G = ObjectExt.T(new[] { 2611, 3241, 3061, 3301, 3541 }, 91, 30);
		private static readonly string Tq = ObjectExt.T(new[] { 4129, 5845, 6261 }, 73, 52);

		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long W => ObjectExt.T(Oe, G, Tq);
	}
}
