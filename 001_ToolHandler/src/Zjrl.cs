using Tool.Models;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Document rule set up by SiteRuleInitializer.InitializeAll; B reports whether it built outdoc.
	/// </summary>
	internal static class Zjrl
	{
		internal static void Setup(SiteSettings md) { }
		internal static bool TryBuildDocument(string html, D6 obj, ref HtmlDocument outdoc) => false;
	}
}
