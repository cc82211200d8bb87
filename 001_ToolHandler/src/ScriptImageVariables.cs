using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Image addresses held in script variables of a page, e.g. var imgs = ["a.jpg", "b.png"].
	/// </summary>
	internal static class ScriptImageVariables
	{
		private static readonly Regex VariableRegex = new Regex(@"(?:var|let|const)?\s*([A-Za-z_$][\w$.]*)\s*[=:]\s*(\[[^\]]*\]|""[^""]*""|'[^']*')", RegexOptions.Compiled);
		private static readonly Regex ImageAddressRegex = new Regex(@"[""']([^""'\s]+?\.(?:jpe?g|png|gif|bmp|webp|svg|ico|avif)(?:\?[^""'\s]*)?)[""']", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		private static IEnumerable<HtmlNode> Scripts(HtmlDocument doc) =>
			doc?.DocumentNode.Descendants("script").Where(p => p.Attributes["src"] == null) ?? Enumerable.Empty<HtmlNode>();

		/// <summary>
		/// Lists the variables of the inline scripts that hold image addresses: A the name, B the
		/// addresses. False when there are none.
		/// </summary>
		internal static bool TryFindImageVariables(HtmlDocument doc, out List<ScriptUrlVariable> vs)
		{
			vs = new List<ScriptUrlVariable>();
			foreach (var s in Scripts(doc))
			{
				foreach (Match m in VariableRegex.Matches(s.InnerHtml))
				{
					var us = ImageAddressRegex.Matches(m.Groups[2].Value).Select(p => p.Groups[1].Value).ToList();
					if (us.Count > 0) vs.Add(new ScriptUrlVariable { Name = m.Groups[1].Value, Urls = us });
				}
			}
			return vs.Count > 0;
		}

		/// <summary>
		/// Replaces each such variable's value with the local paths that map gives for its
		/// addresses resolved against u; a variable that maps to nothing stays as it is.
		/// </summary>
		internal static void ReplaceImageVariables(ref HtmlDocument doc, Func<List<string>, List<string>> map, Uri u)
		{
			foreach (var s in Scripts(doc).ToList())
			{
				var t = VariableRegex.Replace(s.InnerHtml, m =>
				{
					var us = ImageAddressRegex.Matches(m.Groups[2].Value).Select(p => p.Groups[1].Value).ToList();
					if (us.Count == 0) return m.Value;
					var rs = map(us.Select(p => u != null && Uri.TryCreate(u, p, out var a) ? a.ToString() : p).ToList());
					if (rs == null || rs.Count == 0) return m.Value;
					var v = m.Groups[2].Value.StartsWith("[") ? "[" + string.Join(",", rs.Select(p => "\"" + p + "\"")) + "]" : "\"" + rs[0] + "\"";
					return m.Value.Substring(0, m.Groups[2].Index - m.Index) + v;
				});
				if (t != s.InnerHtml) s.InnerHtml = t;
			}
		}
	}
}
