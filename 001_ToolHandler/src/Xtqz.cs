using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Dezxd.A and applied by Prh.A.
	/// </summary>
	internal static class Xtqz
	{
		internal static void A(Ttdw md) { }
		internal static string B(string html, bool isHp) => html;
	}
}
