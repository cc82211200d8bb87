using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Code merging: the inline scripts of a page become one script at the end of the body.
	/// </summary>
	internal static class InlineScriptMerger
	{
		/// <summary>True when inline scripts are merged.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}

		internal static void MergeScripts(ref HtmlDocument doc)
		{
			if (!Enabled || doc == null) return;
			var ss = doc.DocumentNode.Descendants("script").Where(p => p.Attributes["src"] == null && !string.IsNullOrWhiteSpace(p.InnerHtml)).ToList();
			var body = doc.DocumentNode.Descendants("body").FirstOrDefault();
			if (ss.Count < 2 || body == null) return;
			var code = string.Join("\n;\n", ss.Select(p => p.InnerHtml));
			ss.ForEach(p => p.Remove());
			var n = doc.CreateElement("script");
			n.AppendChild(doc.CreateTextNode(code));
			body.AppendChild(n);
		}
	}
}
