using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Toul.A that takes the task settings.
	/// </summary>
	internal static class Rq
	{
		internal static void A(SiteSettings md) { }
	}
}
