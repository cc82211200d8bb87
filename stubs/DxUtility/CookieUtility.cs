// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Text;

namespace DxUtility
{
	public static class CookieUtility
	{
		/// <summary>Cookie text with every non-ASCII character percent-encoded as UTF-8.</summary>
		public static string EncodeNotAsciiChar(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			var sb = new StringBuilder(s.Length);
			foreach (var r in s.EnumerateRunes())
			{
				sb.Append(r.IsAscii ? r.ToString() : Uri.EscapeDataString(r.ToString()));
			}
			return sb.ToString();
		}
	}
}
