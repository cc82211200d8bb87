// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System.Collections.Generic;

namespace DxUtility.Agorithm
{
	/// <summary>A match found in a text: where it starts, how long it is and the value of its word.</summary>
	public class TriePosition<T>
	{
		public int Index { get; set; }

		public int Length { get; set; }

		public T Value { get; set; }
	}

	/// <summary>Trie of words with a value each, to find the words in a text.</summary>
	public class TrieTreeBiz<T>
	{
		private class Node
		{
			public readonly Dictionary<char, Node> Next = new Dictionary<char, Node>();
			public bool End;
			public T Value;
		}

		private readonly Node _root = new Node();
		private readonly bool _ignoreCase;

		/// <summary>Words and their values; ignoreCase makes the words match in any case.</summary>
		public TrieTreeBiz(Dictionary<string, T> words, bool ignoreCase)
		{
			_ignoreCase = ignoreCase;
			foreach (var kv in words)
			{
				if (string.IsNullOrEmpty(kv.Key)) continue;
				var n = _root;
				foreach (var c in kv.Key)
				{
					var k = Fold(c);
					if (!n.Next.TryGetValue(k, out var x)) n.Next[k] = x = new Node();
					n = x;
				}
				n.End = true;
				n.Value = kv.Value;
			}
		}

		private char Fold(char c) => _ignoreCase ? char.ToLowerInvariant(c) : c;

		private Node Longest(string text, int start, out int length)
		{
			Node found = null;
			length = 0;
			var n = _root;
			for (int i = start; i < text.Length && n.Next.TryGetValue(Fold(text[i]), out n); i++)
			{
				if (n.End)
				{
					found = n;
					length = i - start + 1;
				}
			}
			return found;
		}

		/// <summary>True when a word occurs in the text.</summary>
		public bool Search(string text)
		{
			if (string.IsNullOrEmpty(text)) return false;
			for (int i = 0; i < text.Length; i++)
			{
				if (Longest(text, i, out _) != null) return true;
			}
			return false;
		}

		/// <summary>The words in the text, scanned left to right taking the longest word at each place; matches do not overlap.</summary>
		public List<TriePosition<T>> GetPosition(string text)
		{
			var list = new List<TriePosition<T>>();
			if (string.IsNullOrEmpty(text)) return list;
			for (int i = 0; i < text.Length;)
			{
				var n = Longest(text, i, out int len);
				if (n == null)
				{
					i++;
					continue;
				}
				list.Add(new TriePosition<T> { Index = i, Length = len, Value = n.Value });
				i += len;
			}
			return list;
		}
	}
}
