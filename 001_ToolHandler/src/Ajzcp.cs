using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Removes the page elements whose references are to be ignored.
	/// </summary>
	internal static class Ajzcp
	{
		/// <summary>Selectors of the elements to drop; empty when none are set.</summary>
		internal static List<string> S { get; set; } = new List<string>();

		internal static void A(Ttdw md)
		{
			S = new List<string>();
		}

		/// <summary>Drops the matched elements. The home file (pf) keeps them.</summary>
		internal static void B(ref HtmlDocument doc, bool pf)
		{
			if (pf || doc == null || S.Count == 0) return;
			foreach (var s in S)
			{
				foreach (var n in doc.QuerySelectorAll(s).ToList()) n.Remove();
			}
		}
	}
}
