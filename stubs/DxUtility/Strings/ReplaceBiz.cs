// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;
using System.Text;

namespace DxUtility.Strings
{
	/// <summary>
	/// Replaces text in steps. Text put in by a replacement is not matched again, so a later key
	/// cannot change an earlier replacement.
	/// </summary>
	public class ReplaceBiz
	{
		private readonly List<(string Text, bool Done)> _parts = new List<(string, bool)>();
		private readonly StringComparison _cmp;

		/// <summary>ignoreCase makes the keys match in any case.</summary>
		public ReplaceBiz(string text, bool ignoreCase)
		{
			_parts.Add((text ?? string.Empty, false));
			_cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
		}

		/// <summary>Replaces every occurrence of each key, in the order given, by its value.</summary>
		public void Replace(params KeyValuePair<string, string>[] kvs)
		{
			foreach (var kv in kvs)
			{
				if (string.IsNullOrEmpty(kv.Key)) continue;
				for (int i = 0; i < _parts.Count; i++)
				{
					var (text, done) = _parts[i];
					if (done) continue;
					int at = text.IndexOf(kv.Key, _cmp);
					if (at < 0) continue;
					_parts[i] = (text.Substring(0, at), false);
					_parts.Insert(i + 1, (kv.Value ?? string.Empty, true));
					_parts.Insert(i + 2, (text.Substring(at + kv.Key.Length), false));
					i++;
				}
			}
		}

		/// <summary>The text with all replacements made.</summary>
		public string GetResult()
		{
			var sb = new StringBuilder();
			foreach (var p in _parts) sb.Append(p.Text);
			return sb.ToString();
		}
	}
}
