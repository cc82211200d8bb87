using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Css merging: the inline style blocks of a page become one block in the head.
	/// </summary>
	internal static class InlineStyleMerger
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md)
		{
			Enabled = false;
		}

		/// <summary>True with outdoc set when html had style blocks to merge.</summary>
		internal static bool TryMerge(string html, D6 obj, ref HtmlDocument outdoc)
		{
			if (!Enabled || string.IsNullOrEmpty(html)) return false;
			var doc = new HtmlDocument();
			doc.LoadHtml(html);
			var ss = doc.DocumentNode.Descendants("style").ToList();
			var head = doc.DocumentNode.Descendants("head").FirstOrDefault();
			if (ss.Count < 2 || head == null) return false;
			var css = string.Join("\n", ss.Select(p => p.InnerHtml));
			ss.ForEach(p => p.Remove());
			var n = doc.CreateElement("style");
			n.AppendChild(doc.CreateTextNode(css));
			head.AppendChild(n);
			outdoc = doc;
			return true;
		}
	}
}
