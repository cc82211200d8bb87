using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// AMP rule set up by OutputFolderOptionsInit.Init: B marks the link attributes it rewrites, C then fixes the page.
	/// </summary>
	internal static class Kgoq
	{
		internal static void A(SiteSettings md) { }
		internal static bool B(HtmlAttribute a) => false;
		internal static string C(string html) => html;
	}
}
