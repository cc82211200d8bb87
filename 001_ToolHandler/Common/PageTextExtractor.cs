using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Texts of a page that a translation changes: the texts between the tags (outside scripts,
	/// styles, comments and the title), the attributes title/alt/placeholder, the title and the
	/// meta description and keywords.
	/// </summary>
	internal static class PageTextExtractor
	{
		private static readonly Regex SegmentRegex = new Regex(@"<title\b.*?</title\s*>|<script\b.*?</script\s*>|<style\b.*?</style\s*>|<!--.*?-->|<[^>]*>|[^<]+", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private static readonly string[] TextAttributes = { "title", "alt", "placeholder" };
		private static readonly string[] MetaNames = { "description", "keywords" };

		/// <summary>Texts taken out of the page (ExtractedText: title, meta description and keywords) and attribute texts (AttributeText: title, alt, placeholder).</summary>
		internal static List<ExtractedText> ExtractMetaTexts(ref string text, out List<AttributeText> cts)
		{
			var doc = new HtmlDocument();
			doc.LoadHtml(text ?? string.Empty);
			cts = new List<AttributeText>();
			foreach (var n in doc.DocumentNode.Descendants())
			{
				foreach (var a in TextAttributes)
				{
					var v = n.GetAttributeValue(a, null);
					if (HasLetter(v))
					{
						cts.Add(new AttributeText { Text = v });
					}
				}
			}
			return doc.DocumentNode.Descendants("meta")
				.Where(n => MetaNames.Contains(n.GetAttributeValue("name", "").ToLowerInvariant()))
				.Select(n => n.GetAttributeValue("content", null))
				.Concat(doc.DocumentNode.Descendants("title").Select(n => HtmlEntity.DeEntitize(n.InnerText)))
				.Where(HasLetter)
				.Select(v => new ExtractedText { Text = v })
				.ToList();
		}

		/// <summary>Texts between the tags; nothing else of the page is left out (excl stays empty).</summary>
		internal static List<TranslatableText> ExtractTexts(ref string text, out List<ExcludedScript> excl)
		{
			excl = new List<ExcludedScript>();
			var r = new List<TranslatableText>();
			foreach (Match m in SegmentRegex.Matches(text ?? string.Empty))
			{
				if (m.Value[0] == '<' || !HasLetter(m.Value))
				{
					continue;
				}
				var t = m.Value.Trim();
				r.Add(new TranslatableText
				{
					OriginalText = t,
					DealText = t,
					PreSpace = char.IsWhiteSpace(m.Value[0]),
					EndSpace = char.IsWhiteSpace(m.Value[m.Value.Length - 1])
				});
			}
			return r;
		}

		/// <summary>One item for each text that is not translated yet.</summary>
		internal static List<TranslatableText> GetUntranslated(List<TranslatableText> texts)
		{
			return texts.Where(p => !p.IsTran)
				.GroupBy(p => p.OriginalText)
				.Select(g => new TranslatableText { OriginalText = g.Key, DealText = g.First().DealText })
				.ToList();
		}

		/// <summary>Puts f(text) in place of each translated text between the tags.</summary>
		internal static void ReplaceTexts(ref string text, List<TranslatableText> texts, List<ExcludedScript> excl, Func<TranslatableText, string> f)
		{
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			var d = new Dictionary<string, TranslatableText>();
			foreach (var t in texts.Where(p => p.IsTran && p.TranText != null))
			{
				d.TryAdd(t.OriginalText, t);
			}
			if (d.Count == 0)
			{
				return;
			}
			text = SegmentRegex.Replace(text, m =>
			{
				if (m.Value[0] == '<' || !d.TryGetValue(m.Value.Trim(), out TranslatableText t))
				{
					return m.Value;
				}
				var c = new TranslatableText
				{
					OriginalText = t.OriginalText,
					TranText = t.TranText,
					IsTran = true,
					PreSpace = char.IsWhiteSpace(m.Value[0]),
					EndSpace = char.IsWhiteSpace(m.Value[m.Value.Length - 1])
				};
				return f(c);
			});
		}

		/// <summary>The page with the translations of its attribute and meta texts.</summary>
		internal static HtmlDocument ApplyTranslations(string text, List<ExtractedText> cis, List<Trs> outs)
		{
			var doc = new HtmlDocument();
			doc.LoadHtml(text ?? string.Empty);
			var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (var o in outs.Where(p => p.A != null && p.B != null))
			{
				d.TryAdd(o.A, o.B);
			}
			foreach (var c in cis.Where(p => p.TranslatedText != null))
			{
				d.TryAdd(c.Text, c.TranslatedText);
			}
			foreach (var n in doc.DocumentNode.Descendants().ToList())
			{
				foreach (var a in TextAttributes)
				{
					var v = n.GetAttributeValue(a, null);
					if (v != null && d.TryGetValue(v, out string t))
					{
						n.SetAttributeValue(a, t);
					}
				}
				if (n.Name == "title" && d.TryGetValue(HtmlEntity.DeEntitize(n.InnerText), out string tt))
				{
					n.InnerHtml = tt;
				}
				if (n.Name == "meta" && MetaNames.Contains(n.GetAttributeValue("name", "").ToLowerInvariant()))
				{
					var v = n.GetAttributeValue("content", null);
					if (v != null && d.TryGetValue(v, out string t))
					{
						n.SetAttributeValue("content", t);
					}
				}
			}
			return doc;
		}

		/// <summary>True when s holds a letter (a text worth translating).</summary>
		private static bool HasLetter(string s) => !string.IsNullOrWhiteSpace(s) && s.Any(char.IsLetter);
	}
}
