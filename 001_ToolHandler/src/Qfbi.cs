using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of ResourceFilterSetup.Setup that takes the task settings.
	/// </summary>
	internal static class Qfbi
	{
		internal static void E(SiteSettings md) { }
	}
}
