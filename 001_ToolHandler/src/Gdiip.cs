using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TaskSettingsInitializer.InitializeAll that takes the task settings.
	/// </summary>
	internal static class Gdiip
	{
		internal static void C(SiteSettings md) { }
	}
}
