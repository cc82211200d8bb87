using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of JobInitializer.Initialize that takes the task settings.
	/// </summary>
	internal static class Qxyt
	{
		internal static void I1(SiteSettings md) { }
	}
}
