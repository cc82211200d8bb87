using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TextElementRuleSetup.SetUp that takes the site settings.
	/// </summary>
	internal static class Gdkw
	{
		internal static void A(SiteSettings md) { }
	}
}
