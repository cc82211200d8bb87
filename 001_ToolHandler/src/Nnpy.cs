using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by IgnoreRulesInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Nnpy
	{
		internal static void A(SiteSettings md) { }
		internal static string B(string html) => html;
	}
}
