using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Output step set up by SiteRuleInitializer.InitializeAll; B receives the path of each written file.
	/// </summary>
	internal static class Qkpyn
	{
		internal static void A(SiteSettings md) { }
		internal static void B(string path) { }
	}
}
