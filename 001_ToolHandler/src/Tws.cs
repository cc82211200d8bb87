using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Toul.A and applied by Prh.A.
	/// </summary>
	internal static class Tws
	{
		internal static void A(SiteSettings md) { }
		internal static string Rp(string html) => html;
	}
}
