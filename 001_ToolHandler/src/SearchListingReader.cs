using System;
using System.Collections.Generic;
using DxUtility;
using HtmlAgilityPack;
using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Reads one page of a search listing (on the search site So.ListingSite).
	/// </summary>
	internal static class SearchListingReader
	{
		/// <summary>{0} page number, {1} count of the result links.</summary>
		internal const string PageLinksFormat = "Page {0}: {1} links";

		/// <summary>
		/// links gets the result links of the listing html (the site's /url redirect links, as
		/// absolute addresses, each once); the return holds the links to the other listing pages,
		/// Key the page number that the link shows, Value its href as written. msg gets the count.
		/// </summary>
		internal static List<KeyValue<int, string>> ReadListingPage(this string html, ref List<string> links, int pn, Action<string> msg)
		{
			links = new List<string>();
			var pages = new List<KeyValue<int, string>>();
			if (string.IsNullOrWhiteSpace(html)) return pages;
			var doc = new HtmlDocument();
			doc.LoadHtml(html);
			var b = new Uri(So.ListingSite);
			var ns = doc.DocumentNode.SelectNodes("//a[@href]");
			if (ns != null)
			{
				foreach (var a in ns)
				{
					var h = HtmlEntity.DeEntitize(a.GetAttributeValue("href", string.Empty)).Trim();
					if (h.Length == 0 || !Uri.TryCreate(b, h, out var u) || !u.Host.Equals(b.Host, StringComparison.OrdinalIgnoreCase)) continue;
					if (int.TryParse(HtmlEntity.DeEntitize(a.InnerText).Trim(), out var n) && n > 0)
					{
						if (!pages.Exists(p => p.Key == n)) pages.Add(new KeyValue<int, string>(n, h));
					}
					else if (u.AbsolutePath == "/url" && !links.Contains(u.AbsoluteUri))
					{
						links.Add(u.AbsoluteUri);
					}
				}
			}
			msg?.Invoke(string.Format(PageLinksFormat, pn, links.Count));
			return pages;
		}
	}
}
