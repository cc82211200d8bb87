using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of OutputFolderOptionsInit.Init that takes the task settings.
	/// </summary>
	internal static class Qiny
	{
		internal static void A(SiteSettings md) { }
	}
}
