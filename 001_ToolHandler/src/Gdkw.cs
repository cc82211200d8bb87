using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Lfkt.A that takes the site settings.
	/// </summary>
	internal static class Gdkw
	{
		internal static void A(SiteSettings md) { }
	}
}
