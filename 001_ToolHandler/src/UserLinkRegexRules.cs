using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Link rules of the user: P1 for page links, P4 for image links; null when none.
	/// </summary>
	internal static class UserLinkRegexRules
	{
		internal static List<RegexLinkRule> PageLinkRules { get; set; }
		internal static List<RegexLinkRule> PictureLinkRules { get; set; }
	}
}
