using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Text replacement in the page text.
	/// </summary>
	internal static class PageTextReplacer
	{
		/// <summary>Old and new text; empty when none are set.</summary>
		internal static List<KeyValuePair<string, string>> Replacements { get; set; } = new List<KeyValuePair<string, string>>();

		internal static void Init(SiteSettings md)
		{
			Replacements = new List<KeyValuePair<string, string>>();
		}

		/// <summary>Replaces the listed texts in every text node.</summary>
		internal static void ReplaceTexts(ref HtmlDocument doc)
		{
			if (doc == null || Replacements.Count == 0) return;
			foreach (var n in doc.DocumentNode.Descendants().OfType<HtmlTextNode>().ToList())
			{
				var t = n.Text;
				foreach (var r in Replacements)
				{
					if (!string.IsNullOrEmpty(r.Key)) t = t.Replace(r.Key, r.Value ?? "");
				}
				n.Text = t;
			}
		}
	}
}
