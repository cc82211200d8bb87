// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DxUtility.Agorithm;

namespace DxUtility.Strings
{
	public static class StringBuilderNew
	{
		/// <summary>The text with each found position replaced by its value; positions must not overlap.</summary>
		public static string Replace(string text, List<TriePosition<string>> positions)
		{
			var sb = new StringBuilder(text.Length);
			int at = 0;
			foreach (var p in positions.OrderBy(p => p.Index))
			{
				sb.Append(text, at, p.Index - at).Append(p.Value);
				at = p.Index + p.Length;
			}
			return sb.Append(text, at, text.Length - at).ToString();
		}
	}
}
