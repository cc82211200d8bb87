using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Hfng.A that takes the task settings.
	/// </summary>
	internal static class Ruso
	{
		internal static void S(SiteSettings md) { }
	}
}
