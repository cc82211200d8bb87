using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of SiteRuleInitializer.InitializeAll that takes the site settings.
	/// </summary>
	internal static class Gtwz
	{
		internal static void T5(SiteSettings md) { }
	}
}
