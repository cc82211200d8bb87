using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Djgy.A and applied by Prh.A.
	/// </summary>
	internal static class Wml
	{
		internal static void A(Ttdw md) { }
		internal static string B(string html) => html;
	}
}
