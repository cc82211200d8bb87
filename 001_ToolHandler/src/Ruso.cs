using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of SiteRuleInitializer.InitializeAll that takes the task settings.
	/// </summary>
	internal static class Ruso
	{
		internal static void S(SiteSettings md) { }
	}
}
