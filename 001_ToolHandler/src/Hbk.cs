using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by StartUrlRuleInitializer.InitializeAll and applied by Prh.A.
	/// </summary>
	internal static class Hbk
	{
		internal static void A(SiteSettings md, string url) { }
		internal static string B(string html, bool isHp) => html;
	}
}
