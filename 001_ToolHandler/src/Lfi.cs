using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Rule set up by TextElementRuleSetup.SetUp; B runs after the site is written out.
	/// </summary>
	internal static class Lfi
	{
		internal static void A(SiteSettings md) { }
		internal static void B() { }
	}
}
