using System;
using System.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// Cleans addresses from style sheets and file names.
	/// </summary>
	internal static class CssUrlAndFileNameCleaner
	{
		private static readonly char[] Bad = Enumerable.Range(0, 32).Select(i => (char)i).Concat("<>:\"/\\|?*#%&").ToArray();
		/// <summary>Strips a url( ) wrapper, quotes and blanks from a style sheet address.</summary>
		internal static string StripCssUrl(string s)
		{
			if (s == null) return null;
			s = s.Trim();
			if (s.StartsWith("url(", StringComparison.OrdinalIgnoreCase) && s.EndsWith(")")) s = s.Substring(4, s.Length - 5).Trim();
			return s.Trim('"', '\'', ' ');
		}
		/// <summary>Drops the characters a file name cannot hold.</summary>
		internal static string RemoveInvalidFileNameChars(string s) => s == null ? null : new string(s.Where(c => !Bad.Contains(c)).ToArray()).Trim(' ', '.');
	}
}
