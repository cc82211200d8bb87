using DxUtility;

namespace Tool.Handler
{
	internal class Ynif
	{
		private static readonly string Y = ObjectExt.T(new[] { 6394, 9282, 8826, 8902, 7762, 8370, 3582, 5254, 7458, 8902, 7762, 6470, 8066, 8370, 7762 }, 86, 76);
		private static readonly string Th = ObjectExt.T(new[] { 3887, 4853, 4577, 4945, 5313 }, 23, 46);
		private static readonly string V6 = ObjectExt.T(new[] { 7234, 10270, 11006 }, 58, 92);
		/// <summary>
		/// Recomputed on every read from three strings that are built once at class load.
		/// </summary>
		internal static long Z => ObjectExt.T(Y, Th, V6);
	}
}
