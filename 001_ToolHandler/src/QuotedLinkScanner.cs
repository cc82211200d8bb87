using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Handler
{
	/// <summary>
	/// Second pass over a text: quoted relative addresses of scripts (n 3) or pages (n 1).
	/// </summary>
	internal static class QuotedLinkScanner
	{
		private static readonly Regex ScriptPattern = new Regex(@"[""']([^""'\s<>()]+?\.js(?:\?[^""'\s<>]*)?)[""']", RegexOptions.IgnoreCase);
		private static readonly Regex PagePattern = new Regex(@"[""']([^""'\s<>()]+?\.(?:html?|shtml|php|aspx?|jsp)(?:\?[^""'\s<>]*)?)[""']", RegexOptions.IgnoreCase);
		/// <summary>C is the address, B the quoted text it was found in.</summary>
		internal static List<TextLink> FindQuotedLinks(string s, int n)
		{
			var ls = new List<TextLink>();
			if (string.IsNullOrEmpty(s)) return ls;
			foreach (Match m in (n == 3 ? ScriptPattern : PagePattern).Matches(s))
			{
				ls.Add(new TextLink { A = m.Groups[1].Value, B = m.Groups[1].Value, C = m.Groups[1].Value });
			}
			return ls;
		}
	}
}
