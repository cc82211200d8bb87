using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Images folder, set up by OutputFolderOptionsInit.Init.
	/// </summary>
	internal static class Emw
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void F(SiteSettings md)
		{
			M = false;
		}
	}
}
