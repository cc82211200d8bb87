using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Tool.Handler
{
	/// <summary>
	/// Reads links out of a text with a user link rule (LinkRegexRules); n tells the kind of link wanted.
	/// </summary>
	internal static class RuleLinkExtractor
	{
		/// <summary>
		/// Every match of the rule's Reg gives one link: A is the match expanded through the rule's
		/// Res template (the whole match when Res is blank), B the matched text. Empty links are
		/// dropped.
		/// </summary>
		internal static List<Wzkv> ExtractLinks(string s, RegexLinkRule r, int n)
		{
			var ls = new List<Wzkv>();
			if (string.IsNullOrEmpty(s) || r?.Reg == null) return ls;
			foreach (Match m in r.Reg.Matches(s))
			{
				var a = string.IsNullOrWhiteSpace(r.Res) ? m.Value : m.Result(r.Res);
				if (string.IsNullOrWhiteSpace(a)) continue;
				ls.Add(new Wzkv { A = a.Trim(), B = m.Value });
			}
			return ls;
		}
	}
}
