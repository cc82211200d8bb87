using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by IgnoreRulesInit.Init and applied by PageRewriter.RewriteAndSave to every page but Qk.IndexFileName.
	/// </summary>
	internal static class Rtd
	{
		internal static void A(SiteSettings md) { }
		internal static string B(string html) => html;
	}
}
