using System;

namespace Tool.Handler
{
	/// <summary>
	/// Turns the path of an address into the local save path, undoing the URL escapes.
	/// </summary>
	internal static class SavePathUnescaper
	{
		internal static string ToSavePath(string p) => p == null ? null : Uri.UnescapeDataString(p);
	}
}
