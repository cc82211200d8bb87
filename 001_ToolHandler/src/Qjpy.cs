using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Regular-expression sources of PictureLinkCollector.CollectFromLinkRules; empty or null skips that source.
	/// </summary>
	internal static class Qjpy
	{
		internal static List<int> B7 { get; set; }
	}
}
