using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Page helpers: stages, preload links, integrity attributes and page titles.
	/// </summary>
	internal static class Cpe
	{
		private static readonly Regex IntegrityAttributeRegex = new Regex("\\s(?:integrity|crossorigin)(?:\\s*=\\s*(?:\"[^\"]*\"|'[^']*'|[^\\s>]+))?(?=[\\s/>])", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private static readonly Regex TitleRegex = new Regex("<title[^>]*>([\\s\\S]*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>Progress stage of step n.</summary>
		internal static int Pc(int n) => n;

		/// <summary>True for a link that only preloads, prefetches or preconnects.</summary>
		internal static bool Ipl(HtmlNode node)
		{
			var rel = node?.GetAttributeValue("rel", null);
			if (string.IsNullOrWhiteSpace(rel)) return false;
			return rel.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Any(p => p.Equals("preload", StringComparison.OrdinalIgnoreCase) || p.Equals("prefetch", StringComparison.OrdinalIgnoreCase) || p.Equals("modulepreload", StringComparison.OrdinalIgnoreCase) || p.Equals("dns-prefetch", StringComparison.OrdinalIgnoreCase) || p.Equals("preconnect", StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Drops integrity and crossorigin attributes, which local copies no longer match.</summary>
		internal static string RemoveIntegrityAttributes(string html)
		{
			if (string.IsNullOrEmpty(html)) return html;
			return IntegrityAttributeRegex.Replace(html, "");
		}

		/// <summary>Title of the page at url; null when it cannot be read. th rethrows errors.</summary>
		internal static string FetchPageTitle(string url, bool th)
		{
			try
			{
				using var c = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
				var h = c.GetStringAsync(url).GetAwaiter().GetResult();
				var m = TitleRegex.Match(h);
				return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : null;
			}
			catch (Exception)
			{
				if (th) throw;
				return null;
			}
		}
	}
}
