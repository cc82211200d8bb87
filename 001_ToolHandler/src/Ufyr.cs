using Tool.Models;

namespace Tool.Handler {
	/// <summary>
	/// Tells whether a downloaded item got a known file type.
	/// </summary>
	internal static class Ufyr
	{
		/// <summary>
		/// False for null and for items left at the unknown type Fci.B.
		/// </summary>
		internal static bool Ict<T>(this T p) where T : class, IOb => p != null && p.FileCustomType != Fci.B;
	}
}
