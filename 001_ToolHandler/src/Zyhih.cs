using Tool.Models;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Document rule set up by IgnoreRulesInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Zyhih
	{
		internal static void Setup(SiteSettings md) { }
		internal static void Apply(ref HtmlDocument doc) { }
	}
}
