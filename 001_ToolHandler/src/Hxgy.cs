using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Pmsyj.A that takes the site settings.
	/// </summary>
	internal static class Hxgy
	{
		internal static void Mp(SiteSettings md) { }
	}
}
