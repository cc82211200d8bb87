using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// AMP rule set up by Djgy.A: B marks the link attributes it rewrites, C then fixes the page.
	/// </summary>
	internal static class Kgoq
	{
		internal static void A(Ttdw md) { }
		internal static bool B(HtmlAttribute a) => false;
		internal static string C(string html) => html;
	}
}
