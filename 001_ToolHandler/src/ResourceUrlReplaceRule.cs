using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Resource address replacement, set up by SiteRuleInitializer.InitializeAll.
	/// </summary>
	internal static class ResourceUrlReplaceRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md)
		{
			Enabled = false;
		}
	}
}
