using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Query rules read by Fph.CollectFromQueryRules; null when there are none.
	/// </summary>
	internal static class Ikxy
	{
		internal static List<QueryLinkRule> B { get; set; }
	}
}
