using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Rule bound to the start address, set up by Ebql.A.
	/// </summary>
	internal static class Fbe
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(SiteSettings md, string url)
		{
			M = false;
		}
	}
}
