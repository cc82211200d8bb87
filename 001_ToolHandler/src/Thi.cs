using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by StartUrlRuleInitializer.InitializeAll and applied by PageRewriter.RewriteAndSave to the entry page.
	/// </summary>
	internal static class Thi
	{
		internal static void A(SiteSettings md, string url) { }
		internal static string B(string html) => html;
	}
}
