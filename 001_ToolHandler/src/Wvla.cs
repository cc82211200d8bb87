using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TaskSettingsInitializer.InitializeAll that takes the task settings.
	/// </summary>
	internal static class Wvla
	{
		internal static void B(SiteSettings md) { }
	}
}
