using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Lfkt.A that takes the task settings.
	/// </summary>
	internal static class Ryena
	{
		internal static void T9(SiteSettings md) { }
	}
}
