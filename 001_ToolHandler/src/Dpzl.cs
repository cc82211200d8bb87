using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Resource address replacement, set up by Hfng.A.
	/// </summary>
	internal static class Dpzl
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void Z8(SiteSettings md)
		{
			M = false;
		}
	}
}
