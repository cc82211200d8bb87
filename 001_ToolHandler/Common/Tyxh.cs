using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Text rule set up by SiteRuleInitializer.InitializeAll and applied to pages and saved text files.
	/// </summary>
	internal static class Tyxh
	{
		internal static void A(SiteSettings md) { }
		internal static string B(string html) => html;
	}
}
