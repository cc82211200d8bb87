using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of SiteRuleInitializer.InitializeAll that takes the site settings.
	/// </summary>
	internal static class Haiaf
	{
		internal static void S(SiteSettings md) { }
	}
}
