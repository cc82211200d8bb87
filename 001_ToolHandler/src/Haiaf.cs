using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Hfng.A that takes the site settings.
	/// </summary>
	internal static class Haiaf
	{
		internal static void S(SiteSettings md) { }
	}
}
