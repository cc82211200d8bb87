using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Rule bound to the start address, set up by StartUrlRuleInitializer.InitializeAll.
	/// </summary>
	internal static class StartAddressRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md, string url)
		{
			Enabled = false;
		}
	}
}
