using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Image de-duplication switch of the images folder.
	/// </summary>
	internal static class ImageDedupSwitch
	{
		/// <summary>True when equal images are stored once.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}
	}
}
