using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of PageTextRuleSetup.SetUp that takes the task settings.
	/// </summary>
	internal static class Smtm
	{
		internal static void A(SiteSettings md) { }
	}
}
