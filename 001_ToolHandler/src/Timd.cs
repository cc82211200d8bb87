using Tool.Models;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Document rule set up by ImageOptionsInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Timd
	{
		internal static void A(SiteSettings md) { }
		internal static void B(ref HtmlDocument doc) { }
	}
}
