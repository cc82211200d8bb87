using Tool.Models;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Document rule set up by Dezxd.A and applied by Prh.A.
	/// </summary>
	internal static class Zyhih
	{
		internal static void A(Ttdw md) { }
		internal static void B(ref HtmlDocument doc) { }
	}
}
