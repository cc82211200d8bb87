using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of TaskSettingsInitializer.InitializeAll that takes the task settings.
	/// </summary>
	internal static class Pnkf
	{
		internal static void Zb(SiteSettings md) { }
	}
}
