using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Entries read by Hbp.A; every start URL is used only when the entry at Dpwf.C is long enough.
	/// </summary>
	internal static class Ozpi
	{
		internal static List<string> Bj { get; set; }
	}
}
