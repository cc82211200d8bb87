using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Dezxd.A and applied by Prh.A to every page but Qk.So.
	/// </summary>
	internal static class Rtd
	{
		internal static void A(Ttdw md) { }
		internal static string B(string html) => html;
	}
}
