using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Link rules of the user: P1 for page links, P4 for image links; null when none.
	/// </summary>
	internal static class Njur
	{
		internal static List<RegexLinkRule> P1 { get; set; }
		internal static List<RegexLinkRule> P4 { get; set; }
	}
}
