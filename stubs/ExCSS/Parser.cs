// Stand-in for the ExCSS 2.x library: a compact CSS parser filling the StyleSheet model.
using System;
using System.Collections.Generic;
using System.Text;

namespace ExCSS
{
	/// <summary>
	/// Parses style sheet text: style rules, @import, @font-face and @media (with its nested rules).
	/// Other at-rules and stray text are skipped; malformed input never throws.
	/// </summary>
	public class Parser
	{
		string s;
		int p;

		public StyleSheet Parse(string css)
		{
			s = StripComments(css ?? string.Empty);
			p = 0;
			var sheet = new StyleSheet();
			ReadRules(sheet.Rules, false);
			return sheet;
		}

		static string StripComments(string css)
		{
			var sb = new StringBuilder(css.Length);
			for (int i = 0; i < css.Length; i++)
			{
				char c = css[i];
				if (c == '"' || c == '\'')
				{
					int e = StringEnd(css, i);
					sb.Append(css, i, e - i);
					i = e - 1;
				}
				else if (c == '/' && i + 1 < css.Length && css[i + 1] == '*')
				{
					int e = css.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = e < 0 ? css.Length : e + 1;
					sb.Append(' ');
				}
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>Index just past the string starting at i (quote at i).</summary>
		static int StringEnd(string t, int i)
		{
			char q = t[i];
			for (i++; i < t.Length; i++)
			{
				if (t[i] == '\\') i++;
				else if (t[i] == q || t[i] == '\n') return i + 1;
			}
			return t.Length;
		}

		/// <summary>Index of the first char of stops at or after i, outside strings and parentheses; t.Length if none.</summary>
		static int Find(string t, int i, string stops)
		{
			int depth = 0;
			for (; i < t.Length; i++)
			{
				char c = t[i];
				if (c == '"' || c == '\'') { i = StringEnd(t, i) - 1; continue; }
				if (depth == 0 && stops.IndexOf(c) >= 0) return i;
				if (c == '(') depth++;
				else if (c == ')' && depth > 0) depth--;
			}
			return t.Length;
		}

		/// <summary>With p on '{': returns the block's inner text and moves p past the matching '}'.</summary>
		string ReadBlock()
		{
			int start = ++p, depth = 1;
			while (p < s.Length)
			{
				int e = Find(s, p, "{}");
				if (e >= s.Length) break;
				p = e + 1;
				if (s[e] == '{') depth++;
				else if (--depth == 0) return s.Substring(start, e - start);
			}
			p = s.Length;
			return s.Substring(start);
		}

		void ReadRules(List<RuleSet> rules, bool nested)
		{
			while (true)
			{
				while (p < s.Length && (char.IsWhiteSpace(s[p]) || s[p] == ';')) p++;
				if (p >= s.Length) return;
				if (string.CompareOrdinal(s, p, "<!--", 0, 4) == 0) { p += 4; continue; }
				if (string.CompareOrdinal(s, p, "-->", 0, 3) == 0) { p += 3; continue; }
				if (s[p] == '}')
				{
					p++;
					if (nested) return;
					continue;
				}
				if (s[p] == '@') { ReadAtRule(rules); continue; }
				int e = Find(s, p, nested ? "{;}" : "{;");
				p = e;
				if (e >= s.Length || s[e] != '{') continue;
				var rule = new StyleRule();
				ReadDeclarations(ReadBlock(), rule.Declarations);
				rules.Add(rule);
			}
		}

		void ReadAtRule(List<RuleSet> rules)
		{
			int start = ++p;
			while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '-' || s[p] == '_')) p++;
			string name = s.Substring(start, p - start).ToLowerInvariant();
			int e = Find(s, p, "{;}");
			string prelude = s.Substring(p, e - p).Trim();
			p = e;
			if (e >= s.Length || s[e] != '{')
			{
				if (e < s.Length && s[e] == ';') p++;
				if (name == "import")
				{
					var terms = ParseTerms(prelude);
					if (terms.Count > 0 && terms[0] is PrimitiveTerm t && (t.PrimitiveType == UnitType.Uri || t.PrimitiveType == UnitType.String))
						rules.Add(new ImportRule { Href = (string)t.Value });
				}
				return;
			}
			if (name == "media")
			{
				// The media query text before the brace is dropped in this stub, unlike ExCSS,
				// which keeps it on the rule; only the nested rules are read.
				p++;
				var media = new MediaRule();
				ReadRules(media.RuleSets, true);
				rules.Add(media);
			}
			else if (name == "font-face")
			{
				var font = new FontFaceRule();
				ReadDeclarations(ReadBlock(), font.Declarations);
				rules.Add(font);
			}
			else ReadBlock();
		}

		/// <summary>Splits a block on ';' (outside strings and parentheses) into name: value declarations.</summary>
		static void ReadDeclarations(string block, List<Property> list)
		{
			for (int i = 0; i < block.Length;)
			{
				int e = Find(block, i, ";");
				string d = block.Substring(i, e - i);
				i = e + 1;
				int c = d.IndexOf(':');
				if (c <= 0 || d.Substring(0, c).Trim().Length == 0) continue;
				string v = d.Substring(c + 1).Trim();
				int imp = v.LastIndexOf('!');
				if (imp >= 0 && v.Substring(imp + 1).Trim().Equals("important", StringComparison.OrdinalIgnoreCase)) v = v.Substring(0, imp).Trim();
				var terms = ParseTerms(v);
				if (terms.Count == 0) continue;
				Term term = terms[0];
				if (terms.Count > 1)
				{
					var tl = new TermList();
					tl.Items.AddRange(terms);
					term = tl;
				}
				// The declaration's name is not kept and no important flag is set in this stub,
				// unlike ExCSS, whose Property carries its Name and an Important flag; a trailing
				// !important is only cut from the value above.
				list.Add(new Property { Term = term });
			}
		}

		/// <summary>Splits a value into terms on whitespace, ',' and '/'; url(...) gives a Uri term with the unquoted url.</summary>
		static List<Term> ParseTerms(string v)
		{
			var terms = new List<Term>();
			for (int i = 0; i < v.Length;)
			{
				char c = v[i];
				if (char.IsWhiteSpace(c) || c == ',' || c == '/') { i++; continue; }
				if (c == '"' || c == '\'')
				{
					int e = StringEnd(v, i);
					terms.Add(new PrimitiveTerm(UnitType.String, Unquote(v.Substring(i, e - i))));
					i = e;
					continue;
				}
				int start = i, j = i;
				while (j < v.Length && !char.IsWhiteSpace(v[j]) && v[j] != ',' && v[j] != '(' && v[j] != '"' && v[j] != '\'' && v[j] != '/') j++;
				if (j < v.Length && v[j] == '(')
				{
					string fn = v.Substring(i, j - i);
					int e = Find(v, j + 1, ")");
					string inner = v.Substring(j + 1, Math.Min(e, v.Length) - j - 1);
					i = Math.Min(e + 1, v.Length);
					terms.Add(fn.Equals("url", StringComparison.OrdinalIgnoreCase)
						? new PrimitiveTerm(UnitType.Uri, Unquote(inner.Trim()))
						: new PrimitiveTerm(UnitType.Unknown, v.Substring(start, i - start)));
					continue;
				}
				string w = v.Substring(i, j - i);
				i = j;
				// A number with a unit, such as 12px, stays one Number term holding its text in
				// this stub, unlike ExCSS, which splits value and unit into a typed term such as a
				// pixel length.
				terms.Add(new PrimitiveTerm(char.IsDigit(w[0]) || w[0] == '.' || (w.Length > 1 && (w[0] == '-' || w[0] == '+') && (char.IsDigit(w[1]) || w[1] == '.')) ? UnitType.Number : UnitType.Ident, w));
			}
			return terms;
		}

		/// <summary>Drops the surrounding quotes of a string and resolves its backslash escapes.</summary>
		static string Unquote(string t)
		{
			if (t.Length == 0 || (t[0] != '"' && t[0] != '\'')) return t;
			char q = t[0];
			var sb = new StringBuilder(t.Length);
			for (int i = 1; i < t.Length; i++)
			{
				if (t[i] == '\\' && i + 1 < t.Length)
				{
					int h = i + 1;
					while (h < t.Length && h - i <= 6 && Uri.IsHexDigit(t[h])) h++;
					if (h == i + 1) { if (t[++i] != '\n') sb.Append(t[i]); continue; }
					int cp = Convert.ToInt32(t.Substring(i + 1, h - i - 1), 16);
					sb.Append(cp == 0 || cp > 0x10FFFF || (cp >= 0xD800 && cp <= 0xDFFF) ? "\uFFFD" : char.ConvertFromUtf32(cp));
					i = h < t.Length && t[h] == ' ' ? h : h - 1;
				}
				else if (t[i] == q) break;
				else sb.Append(t[i]);
			}
			return sb.ToString();
		}
	}
}
