using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Toul.A and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Wvq
	{
		internal static void Setup(SiteSettings md) { }
		internal static string Apply(string html) => html;
	}
}
