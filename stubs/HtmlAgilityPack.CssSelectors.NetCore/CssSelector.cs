// Stand-in for the HtmlAgilityPack.CssSelectors.NetCore package: QuerySelector and QuerySelectorAll on HtmlAgilityPack documents, evaluating CSS selectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HtmlAgilityPack.CssSelectors.NetCore
{
	/// <summary>
	/// CSS selectors on HtmlAgilityPack documents: type, *, #id, .class, [attr], [attr=v] with
	/// ~= |= ^= $= *= and an i flag, the combinators space &gt; + ~, comma lists, and :first-child,
	/// :last-child, :only-child, :nth-child(), :nth-last-child(), :first-of-type, :last-of-type,
	/// :empty, :not(). A selector that does not parse matches nothing.
	/// </summary>
	public static class CssSelectorExtensions
	{
		/// <summary>
		/// The first element that matches selector, in document order, or null.
		/// </summary>
		public static HtmlNode QuerySelector(this HtmlDocument doc, string selector)
		{
			return doc.QuerySelectorAll(selector).FirstOrDefault();
		}

		/// <summary>
		/// Every element that matches selector, in document order.
		/// </summary>
		public static IList<HtmlNode> QuerySelectorAll(this HtmlDocument doc, string selector)
		{
			var gs = Sel.Parse(selector);
			if(doc?.DocumentNode == null || gs == null)
			{
				return new List<HtmlNode>();
			}
			return doc.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element && gs.Any(g => g.Match(n))).ToList();
		}
	}

	#region Sel
	/// <summary>
	/// One complex selector: compound tests joined by combinators, matched from the right.
	/// </summary>
	internal class Sel
	{
		private readonly List<Func<HtmlNode, bool>> T = new();
		private readonly List<char> C = new();
		private string S;
		private int I;

		internal bool Match(HtmlNode n)
		{
			return M(T.Count - 1, n);
		}

		private bool M(int i, HtmlNode n)
		{
			if(!T[i](n))
			{
				return false;
			}
			if(i == 0)
			{
				return true;
			}
			switch(C[i - 1])
			{
				case '>':
					return Par(n) is HtmlNode pa && M(i - 1, pa);
				case '+':
					return Prev(n) is HtmlNode pr && M(i - 1, pr);
				case '~':
					for(var q = Prev(n); q != null; q = Prev(q))
					{
						if(M(i - 1, q))
						{
							return true;
						}
					}
					return false;
				default:
					for(var p = Par(n); p != null; p = Par(p))
					{
						if(M(i - 1, p))
						{
							return true;
						}
					}
					return false;
			}
		}

		#region parse
		/// <summary>
		/// The comma-separated selectors of s, or null when s does not parse.
		/// </summary>
		internal static List<Sel> Parse(string s)
		{
			if(string.IsNullOrWhiteSpace(s))
			{
				return null;
			}
			var x = new Sel { S = s };
			var r = x.List();
			return r != null && x.I == s.Length ? r : null;
		}

		private char Ch => I < S.Length ? S[I] : '\0';

		private void Ws()
		{
			while(I < S.Length && char.IsWhiteSpace(S[I]))
			{
				I++;
			}
		}

		private List<Sel> List()
		{
			var r = new List<Sel>();
			do
			{
				if(r.Count > 0)
				{
					I++;
				}
				var x = new Sel { S = S, I = I };
				if(!x.Complex())
				{
					return null;
				}
				I = x.I;
				r.Add(x);
			}
			while(Ch == ',');
			return r;
		}

		private bool Complex()
		{
			Ws();
			while(true)
			{
				var t = Compound();
				if(t == null)
				{
					return false;
				}
				T.Add(t);
				int at = I;
				Ws();
				char c = Ch;
				if(c == '>' || c == '+' || c == '~')
				{
					I++;
					Ws();
				}
				else if(c == ',' || c == ')' || c == '\0')
				{
					return true;
				}
				else if(I == at)
				{
					return false;
				}
				else
				{
					c = ' ';
				}
				C.Add(c);
			}
		}

		private Func<HtmlNode, bool> Compound()
		{
			var ts = new List<Func<HtmlNode, bool>>();
			if(Ch == '*')
			{
				I++;
				ts.Add(n => true);
			}
			else if(IsId(Ch))
			{
				string tag = Id();
				ts.Add(n => n.Name.Equals(tag, StringComparison.OrdinalIgnoreCase));
			}
			while(true)
			{
				char c = Ch;
				if(c == '#' || c == '.')
				{
					I++;
					string v = Id();
					if(v.Length == 0)
					{
						return null;
					}
					ts.Add(c == '#'
						? n => n.Id == v
						: n => n.GetAttributeValue("class", string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Contains(v));
				}
				else if(c == '[')
				{
					var t = Attr();
					if(t == null)
					{
						return null;
					}
					ts.Add(t);
				}
				else if(c == ':')
				{
					var t = Pseudo();
					if(t == null)
					{
						return null;
					}
					ts.Add(t);
				}
				else
				{
					break;
				}
			}
			return ts.Count == 0 ? null : n => ts.All(t => t(n));
		}

		private Func<HtmlNode, bool> Attr()
		{
			I++;
			Ws();
			string name = Id();
			Ws();
			if(name.Length == 0)
			{
				return null;
			}
			string op = null, v = null;
			bool ci = false;
			if(Ch != ']')
			{
				op = Ch == '=' ? "=" : I + 1 < S.Length && S[I + 1] == '=' ? S.Substring(I, 2) : null;
				if(op == null || "= ~= |= ^= $= *=".Split(' ').All(o => o != op))
				{
					return null;
				}
				I += op.Length;
				Ws();
				v = Ch == '"' || Ch == '\'' ? Quoted() : Id();
				Ws();
				if(Ch == 'i' || Ch == 'I' || Ch == 's' || Ch == 'S')
				{
					ci = char.ToLower(Ch) == 'i';
					I++;
					Ws();
				}
			}
			if(Ch != ']' || (op != null && v == null))
			{
				return null;
			}
			I++;
			var cmp = ci ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			return n =>
			{
				var a = n.Attributes.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
				if(a == null)
				{
					return false;
				}
				string s = a.DeEntitizeValue ?? string.Empty;
				switch(op)
				{
					case null: return true;
					case "=": return s.Equals(v, cmp);
					case "~=": return s.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Any(w => w.Equals(v, cmp));
					case "|=": return s.Equals(v, cmp) || s.StartsWith(v + "-", cmp);
					case "^=": return v.Length > 0 && s.StartsWith(v, cmp);
					case "$=": return v.Length > 0 && s.EndsWith(v, cmp);
					default: return v.Length > 0 && s.Contains(v, cmp);
				}
			};
		}

		private Func<HtmlNode, bool> Pseudo()
		{
			I++;
			string name = Id().ToLowerInvariant();
			string arg = null;
			List<Sel> not = null;
			if(Ch == '(')
			{
				I++;
				if(name == "not")
				{
					var x = new Sel { S = S, I = I };
					not = x.List();
					I = x.I;
				}
				else
				{
					int e = S.IndexOf(')', I);
					arg = e < 0 ? null : S.Substring(I, e - I).Trim().ToLowerInvariant();
					I = e < 0 ? I : e;
				}
				Ws();
				if(Ch != ')' || (name == "not" ? not == null : arg == null))
				{
					return null;
				}
				I++;
			}
			switch(name)
			{
				case "first-child": return n => Prev(n) == null;
				case "last-child": return n => Next(n) == null;
				case "only-child": return n => Prev(n) == null && Next(n) == null;
				case "first-of-type": return n => Sibs(n, Prev).All(s => s.Name != n.Name);
				case "last-of-type": return n => Sibs(n, Next).All(s => s.Name != n.Name);
				case "empty": return n => n.ChildNodes.All(c => c.NodeType == HtmlNodeType.Comment || (c.NodeType == HtmlNodeType.Text && c.InnerHtml.Length == 0));
				case "not": return not == null ? null : n => !not.Any(g => g.Match(n));
				case "nth-child":
				case "nth-last-child":
					if(!Nth(arg, out int a, out int b))
					{
						return null;
					}
					return n =>
					{
						int k = Sibs(n, name == "nth-child" ? Prev : Next).Count() + 1 - b;
						return a == 0 ? k == 0 : k / a >= 0 && k % a == 0;
					};
				default: return null;
			}
		}

		/// <summary>
		/// Reads an+b, odd or even.
		/// </summary>
		private static bool Nth(string s, out int a, out int b)
		{
			a = 0;
			b = 0;
			s = s?.Replace(" ", string.Empty);
			if(s == "odd" || s == "even")
			{
				a = 2;
				b = s == "odd" ? 1 : 0;
				return true;
			}
			var m = s == null ? null : Regex.Match(s, @"^(?:([+-]?\d*)n)?([+-]?\d+)?$");
			if(m == null || !m.Success || s.Length == 0)
			{
				return false;
			}
			if(m.Groups[1].Success)
			{
				string x = m.Groups[1].Value;
				a = x == "" || x == "+" ? 1 : x == "-" ? -1 : int.Parse(x);
			}
			b = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
			return true;
		}

		private static bool IsId(char c)
		{
			return char.IsLetterOrDigit(c) || c == '-' || c == '_' || c == '\\' || c > 127;
		}

		private string Id()
		{
			var sb = new StringBuilder();
			while(I < S.Length && IsId(S[I]))
			{
				if(S[I] == '\\' && I + 1 < S.Length)
				{
					I++;
				}
				sb.Append(S[I++]);
			}
			return sb.ToString();
		}

		private string Quoted()
		{
			char q = S[I++];
			var sb = new StringBuilder();
			while(I < S.Length && S[I] != q)
			{
				if(S[I] == '\\' && I + 1 < S.Length)
				{
					I++;
				}
				sb.Append(S[I++]);
			}
			if(I >= S.Length)
			{
				return null;
			}
			I++;
			return sb.ToString();
		}
		#endregion

		#region tree
		private static HtmlNode Par(HtmlNode n)
		{
			var p = n.ParentNode;
			return p != null && p.NodeType == HtmlNodeType.Element ? p : null;
		}

		private static HtmlNode Prev(HtmlNode n)
		{
			for(var s = n.PreviousSibling; s != null; s = s.PreviousSibling)
			{
				if(s.NodeType == HtmlNodeType.Element)
				{
					return s;
				}
			}
			return null;
		}

		private static HtmlNode Next(HtmlNode n)
		{
			for(var s = n.NextSibling; s != null; s = s.NextSibling)
			{
				if(s.NodeType == HtmlNodeType.Element)
				{
					return s;
				}
			}
			return null;
		}

		private static IEnumerable<HtmlNode> Sibs(HtmlNode n, Func<HtmlNode, HtmlNode> step)
		{
			for(var s = step(n); s != null; s = step(s))
			{
				yield return s;
			}
		}
		#endregion
	}
	#endregion
}
