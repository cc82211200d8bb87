using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of ResourceFilterSetup.Setup that takes the site settings.
	/// </summary>
	internal static class Mqvb
	{
		internal static void Er(SiteSettings md) { }
	}
}
