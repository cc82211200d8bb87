using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Removes the page elements whose references are to be ignored.
	/// </summary>
	internal static class IgnoredElementRemover
	{
		/// <summary>Selectors of the elements to drop; empty when none are set.</summary>
		internal static List<string> Selectors { get; set; } = new List<string>();

		internal static void Init(SiteSettings md)
		{
			Selectors = new List<string>();
		}

		/// <summary>Drops the matched elements. The home file (pf) keeps them.</summary>
		internal static void RemoveElements(ref HtmlDocument doc, bool pf)
		{
			if (pf || doc == null || Selectors.Count == 0) return;
			foreach (var s in Selectors)
			{
				foreach (var n in doc.QuerySelectorAll(s).ToList()) n.Remove();
			}
		}
	}
}
