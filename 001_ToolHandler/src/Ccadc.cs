using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Takes the run settings for the naming steps; nothing of them is kept.
	/// </summary>
	internal static class Ccadc
	{
		internal static void Y(SiteSettings md) { }
	}
}
