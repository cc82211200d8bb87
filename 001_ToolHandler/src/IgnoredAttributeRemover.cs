using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Ignored reference attributes: removed from the page.
	/// </summary>
	internal static class IgnoredAttributeRemover
	{
		/// <summary>Attribute names to remove; empty when none.</summary>
		internal static List<string> AttributeNames { get; set; } = new List<string>();

		internal static void Init(SiteSettings md)
		{
			AttributeNames = new List<string>();
		}

		internal static void RemoveAttributes(ref HtmlDocument doc)
		{
			if (doc == null || AttributeNames.Count == 0) return;
			foreach (var n in doc.DocumentNode.Descendants().ToList())
			{
				foreach (var s in AttributeNames) n.Attributes[s]?.Remove();
			}
		}
	}
}
