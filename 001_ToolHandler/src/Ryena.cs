using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TextElementRuleSetup.SetUp that takes the task settings.
	/// </summary>
	internal static class Ryena
	{
		internal static void T9(SiteSettings md) { }
	}
}
