using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Source kinds enabled for Pjp.Gfe; empty or null skips it.
	/// </summary>
	internal static class Zmycm
	{
		internal static List<int> R { get; set; }
	}
}
