using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Text replacements bound to addresses: a rule applies to the files whose address contains its
	/// part (all files when the part is blank).
	/// </summary>
	internal static class TextReplacementRules
	{
		/// <summary>Rules: address part, old text, new text; empty when none.</summary>
		internal static List<Tuple<string, string, string>> Rules { get; set; } = new List<Tuple<string, string, string>>();

		internal static void Reset(SiteSettings md)
		{
			Rules = new List<Tuple<string, string, string>>();
		}

		private static string Apply(string s, string url)
		{
			if (string.IsNullOrEmpty(s) || Rules.Count == 0) return s;
			foreach (var r in Rules)
			{
				if (string.IsNullOrEmpty(r.Item2)) continue;
				if (!string.IsNullOrEmpty(r.Item1) && (url == null || url.IndexOf(r.Item1, StringComparison.OrdinalIgnoreCase) < 0)) continue;
				s = s.Replace(r.Item2, r.Item3 ?? "");
			}
			return s;
		}

		/// <summary>Style sheets.</summary>
		internal static string ApplyToStyleSheet(string s, string url) => Apply(s, url);

		/// <summary>Pages.</summary>
		internal static string ApplyToPage(string s, string url) => Apply(s, url);

		/// <summary>Other text files.</summary>
		internal static string ApplyToTextFile(string s, string url) => Apply(s, url);
	}
}
