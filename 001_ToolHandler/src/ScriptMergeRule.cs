using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Script merging: external scripts of a page are kept in one place at the end of the body.
	/// </summary>
	internal static class ScriptMergeRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md)
		{
			Enabled = false;
		}

		/// <summary>Moves the external scripts of the head to the end of the body, in order.</summary>
		internal static void MoveScriptsToBody(ref HtmlDocument doc)
		{
			if (!Enabled || doc == null) return;
			var head = doc.DocumentNode.Descendants("head").FirstOrDefault();
			var body = doc.DocumentNode.Descendants("body").FirstOrDefault();
			if (head == null || body == null) return;
			foreach (var s in head.Descendants("script").Where(p => p.Attributes["src"] != null && p.Attributes["async"] == null).ToList())
			{
				s.Remove();
				body.AppendChild(s);
			}
		}
	}
}
