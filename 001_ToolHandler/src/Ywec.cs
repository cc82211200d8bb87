using System;

namespace Tool.Handler
{
	/// <summary>
	/// Path of an address as used for a file path.
	/// </summary>
	internal static class Ywec
	{
		internal static string C(string p) => Uri.UnescapeDataString(p);
	}
}
