using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by ResourceFilterSetup.Setup and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Stgod
	{
		internal static void A(SiteSettings md) { }
		internal static string B(string html) => html;
	}
}
