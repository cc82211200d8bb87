using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Plain text block elements, set up by TextElementRuleSetup.SetUp.
	/// </summary>
	internal static class PlainTextBlockRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}
	}
}
