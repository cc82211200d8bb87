using System;
using System.Net;

namespace Tool.Handler
{
	/// <summary>
	/// Link texts found in pages and scripts, before they are resolved.
	/// </summary>
	internal static class LinkTextExtensions
	{
		/// <summary>
		/// The link text s without its escapes: script-escaped slashes (\/) and HTML entities are
		/// undone, surrounding blanks dropped.
		/// </summary>
		internal static string UnescapeLinkText(this string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return WebUtility.HtmlDecode(s.Trim().Replace("\\/", "/")).Trim();
		}

		/// <summary>The link text s as a link: A the address, B the text it came from.</summary>
		internal static Wzkv ToLinkItem(this string s) => new Wzkv { A = s, B = s };

		/// <summary>
		/// True when the link text s is already an absolute http(s) address, which then needs no
		/// resolving: ih gets it as A, with an empty path prefix B.
		/// </summary>
		internal static bool TryGetAbsoluteHttp(this string s, out ResolvedAddress ih)
		{
			ih = null;
			var v = s.UnescapeLinkText();
			if (string.IsNullOrEmpty(v) || !Uri.TryCreate(v, UriKind.Absolute, out var u)
				|| (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps)) return false;
			ih = new ResolvedAddress { Address = u.AbsoluteUri, B = string.Empty };
			return true;
		}

		/// <summary>
		/// A quoted piece s of script code ("…", '…' or `…`) as a link text: t gets the text
		/// between the quotes. False, leaving t as it was, for a blank text, one with blanks inside,
		/// or a template with a placeholder.
		/// </summary>
		internal static bool TryUnquote(this string s, ref string t)
		{
			if (s == null) return false;
			var v = s.Trim();
			if (v.Length >= 2 && (v[0] == '"' || v[0] == '\'' || v[0] == '`') && v[v.Length - 1] == v[0])
				v = v.Substring(1, v.Length - 2).Trim();
			if (v.Length == 0 || v.Contains("${")) return false;
			foreach (var c in v)
			{
				if (char.IsWhiteSpace(c)) return false;
			}
			t = v;
			return true;
		}

		/// <summary>Path and query of u, what the include and exclude wildcards are matched against.</summary>
		internal static string Tpq(this Uri u) => u?.PathAndQuery;
	}
}
