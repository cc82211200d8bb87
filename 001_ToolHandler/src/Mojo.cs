using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Rule set up by ImageOptionsInit.Init; B tells BaseHrefRemover whether to drop the base elements.
	/// </summary>
	internal static class Mojo
	{
		internal static bool B { get; set; }
		internal static void A(SiteSettings md) { }
	}
}
