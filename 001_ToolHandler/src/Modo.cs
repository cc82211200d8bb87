using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by ResourceFilterSetup.Setup and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Modo
	{
		internal static void A(SiteSettings md) { }
		internal static string Ar(string html) => html;
	}
}
