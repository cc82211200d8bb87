using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of PageTextRuleSetup.SetUp that takes the site settings.
	/// </summary>
	internal static class Phjt
	{
		internal static void J7(SiteSettings md) { }
	}
}
