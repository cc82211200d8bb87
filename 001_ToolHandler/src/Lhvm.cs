using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of ImageOptionsInit.Init that takes the site settings.
	/// </summary>
	internal static class Lhvm
	{
		internal static void A(SiteSettings md) { }
	}
}
