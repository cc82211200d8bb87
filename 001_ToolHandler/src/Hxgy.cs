using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of PageTextRuleSetup.SetUp that takes the site settings.
	/// </summary>
	internal static class Hxgy
	{
		internal static void Mp(SiteSettings md) { }
	}
}
