using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Takes the run settings handed over at start; nothing of them is kept.
	/// </summary>
	internal static class Bbtr
	{
		internal static void E(SiteSettings md) { }
	}
}
