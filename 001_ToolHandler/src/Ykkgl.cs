using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TextElementRuleSetup.SetUp that takes the task settings.
	/// </summary>
	internal static class Ykkgl
	{
		internal static void A(SiteSettings md) { }
	}
}
