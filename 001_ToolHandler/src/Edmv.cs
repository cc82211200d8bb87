using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Text replacements bound to addresses: a rule applies to the files whose address contains its
	/// part (all files when the part is blank).
	/// </summary>
	internal static class Edmv
	{
		/// <summary>Rules: address part, old text, new text; empty when none.</summary>
		internal static List<Tuple<string, string, string>> R { get; set; } = new List<Tuple<string, string, string>>();

		internal static void A(SiteSettings md)
		{
			R = new List<Tuple<string, string, string>>();
		}

		private static string Ap(string s, string url)
		{
			if (string.IsNullOrEmpty(s) || R.Count == 0) return s;
			foreach (var r in R)
			{
				if (string.IsNullOrEmpty(r.Item2)) continue;
				if (!string.IsNullOrEmpty(r.Item1) && (url == null || url.IndexOf(r.Item1, StringComparison.OrdinalIgnoreCase) < 0)) continue;
				s = s.Replace(r.Item2, r.Item3 ?? "");
			}
			return s;
		}

		/// <summary>Style sheets.</summary>
		internal static string C(string s, string url) => Ap(s, url);

		/// <summary>Pages.</summary>
		internal static string H(string s, string url) => Ap(s, url);

		/// <summary>Other text files.</summary>
		internal static string J(string s, string url) => Ap(s, url);
	}
}
