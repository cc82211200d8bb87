using System;

namespace Tool.Handler
{
	/// <summary>
	/// Path of an address as used for a file path.
	/// </summary>
	internal static class UrlPathDecoder
	{
		internal static string Decode(string p) => Uri.UnescapeDataString(p);
	}
}
