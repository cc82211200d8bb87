using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by IgnoreRulesInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Xtqz
	{
		internal static void Setup(SiteSettings md) { }
		internal static string Apply(string html, bool isHp) => html;
	}
}
