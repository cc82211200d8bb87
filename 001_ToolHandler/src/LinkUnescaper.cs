using System;

namespace Tool.Handler
{
	/// <summary>
	/// The unescaped form of an address, so an escaped link still matches a viewed page.
	/// </summary>
	internal static class LinkUnescaper
	{
		internal static string Unescape(string u)
		{
			try { return u == null ? null : Uri.UnescapeDataString(u); }
			catch (Exception) { return u; }
		}
	}
}
