using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Lfkt.A that takes the task settings.
	/// </summary>
	internal static class Qplo
	{
		internal static void A(SiteSettings md) { }
	}
}
