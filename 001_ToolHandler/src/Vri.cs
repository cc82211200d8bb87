using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of ResourceFilterSetup.Setup that takes the task settings.
	/// </summary>
	internal static class Vri
	{
		internal static void Y(SiteSettings md) { }
	}
}
