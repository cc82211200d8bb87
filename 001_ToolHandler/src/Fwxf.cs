using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Line break replacement, set up by Hfng.A.
	/// </summary>
	internal static class Fwxf
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(SiteSettings md)
		{
			M = false;
		}
	}
}
