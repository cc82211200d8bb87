using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Images folder, set up by OutputFolderOptionsInit.Init.
	/// </summary>
	internal static class ImagesFolderRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md)
		{
			Enabled = false;
		}
	}
}
