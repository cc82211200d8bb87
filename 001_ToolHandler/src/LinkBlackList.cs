using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Link black list: links whose address contains a listed part are made inert.
	/// </summary>
	internal static class LinkBlackList
	{
		/// <summary>Listed address parts; empty when none.</summary>
		internal static List<string> Parts { get; set; } = new List<string>();

		internal static void SetParts(IEnumerable<string> g)
		{
			Parts = g?.Where(p => !string.IsNullOrWhiteSpace(p)).ToList() ?? new List<string>();
		}

		/// <summary>Sets the href of every listed link to "javascript:;".</summary>
		internal static void DisableLinks(ref HtmlDocument doc)
		{
			if (doc == null || Parts.Count == 0) return;
			foreach (var n in doc.QuerySelectorAll("a[href]"))
			{
				var h = n.GetAttributeValue("href", "");
				if (Parts.Any(p => h.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0)) n.SetAttributeValue("href", "javascript:;");
			}
		}
	}
}
