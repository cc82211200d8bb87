using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of JobInitializer.Initialize that takes the task settings.
	/// </summary>
	internal static class Wuy
	{
		internal static void B9(SiteSettings md) { }
	}
}
