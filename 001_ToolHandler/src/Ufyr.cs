using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Tells whether a fetched item has its body saved, so that it can be read and named.
	/// </summary>
	internal static class Ufyr
	{
		/// <summary>
		/// False for null and for items whose body was not saved (ItemDownloader.DownloadItem sets IsDown).
		/// </summary>
		internal static bool Ict<T>(this T p) where T : class, IOb => p != null && p.IsDown;
	}
}
