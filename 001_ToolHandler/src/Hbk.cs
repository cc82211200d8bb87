using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by StartUrlRuleInitializer.InitializeAll and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Hbk
	{
		internal static void A(SiteSettings md, string url) { }
		internal static string B(string html, bool isHp) => html;
	}
}
