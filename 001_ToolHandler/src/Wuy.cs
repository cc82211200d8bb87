using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Inh.A that takes the task settings.
	/// </summary>
	internal static class Wuy
	{
		internal static void B9(SiteSettings md) { }
	}
}
