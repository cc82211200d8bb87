using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Ignored reference attributes: removed from the page.
	/// </summary>
	internal static class Cyaa
	{
		/// <summary>Attribute names to remove; empty when none.</summary>
		internal static List<string> S { get; set; } = new List<string>();

		internal static void A(Ttdw md)
		{
			S = new List<string>();
		}

		internal static void B(ref HtmlDocument doc)
		{
			if (doc == null || S.Count == 0) return;
			foreach (var n in doc.DocumentNode.Descendants().ToList())
			{
				foreach (var s in S) n.Attributes[s]?.Remove();
			}
		}
	}
}
