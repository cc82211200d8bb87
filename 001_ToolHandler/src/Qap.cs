using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Optional list read by PageResourceLinkRewriter.A6, which does nothing while it has no row.
	/// </summary>
	internal static class Qap
	{
		internal static List<int> E { get; set; }
	}
}
