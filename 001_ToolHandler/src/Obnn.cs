using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of PageTextRuleSetup.SetUp that takes the site settings.
	/// </summary>
	internal static class Obnn
	{
		internal static void A(SiteSettings md) { }
	}
}
