using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Trqz.A and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Modo
	{
		internal static void A(SiteSettings md) { }
		internal static string Ar(string html) => html;
	}
}
