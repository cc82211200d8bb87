/*
 * Translates downloaded HTML files on disk, using a per-language cache of earlier translations.
 * TranslateFiles reads each file, passes it to HtmlTextTranslator.TryTranslate and writes the
 * result back over the file. TryTranslate pulls out meta, attribute and body texts and fills them
 * from the cache. It sends the rest to the service, with one retry pass, then stores new results
 * in the cache and rebuilds the document. SkippedHostMap builds, once and under a lock, a map of
 * analytics hosts that excludes the host of the site being copied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DxUtility;

namespace Tool.Handler
{
	#region SkippedHostMap
	internal class SkippedHostMap
	{
		#region Obj
		private static readonly object Obj = new object();
		#endregion

		#region CachedMap
		private static Dictionary<string, string> CachedMap { set; get; }
		#endregion

		#region GetSkippedHosts
		internal static Dictionary<string, string> GetSkippedHosts()
		{
			// Double-checked locking: the unlocked read gives a fast path, and the second check
			// inside the lock stops two threads from each building the map.
			if(CachedMap != null)
			{
				return CachedMap;
			}
			lock(Obj)
			{
				if(CachedMap == null)
				{
					var lists = new List<string>
					{
						Common.ReportTexts.GoogleAnalyticsHost,
						Common.ReportTexts.GoogleTagManagerHost,
						Common.ReportTexts.BaiduStatsHost,
						Common.ReportTexts.FacebookConnectHost
					}.Where(j => !Common.Ind.Ur.Host.IsContains(j)).ToList();
					CachedMap = lists.ToDict(p => p, p => Common.ReportTexts.JavaScriptType, true, null);
				}
			}
			return CachedMap;
		}
		#endregion
	}
	#endregion

	#region PageTranslator
	internal class PageTranslator
	{
		#region TranslatePages
		/// <summary>
		/// Translates the written pages with the service of the settings E.H3 and E.H4; nothing
		/// without a target language.
		/// </summary>
		internal static void TranslatePages(List<Models.D6> list, Models.Rpt rpt)
		{
			if(Common.E.H4.IsWhiteSpace())
			{
				return;
			}
			TranslateFiles(list, rpt, new TranslationServiceClient { ServiceUrl = Common.E.H3, Target = Common.E.H4 });
		}
		#endregion

		#region TranslateFiles
		internal static void TranslateFiles(List<Models.D6> list, Models.Rpt rpt, Models.ITranslationService pm)
		{
			var bz = new HtmlTextTranslator(pm);
			var sm = 0;
			// The delay comes from the service only when it also implements
			// TranslationServiceOptions, and otherwise stays 0. It is used both between files and
			// between single requests.
			if(pm is Common.TranslationServiceOptions se)
			{
				sm = se.DelayMs;
			}

			for(var i = 0; i < list.Count; i++)
			{
				var item = list[i];
				var current = i + 1;
				Common.Obe.Msg(rpt, string.Format(FileProgressFormat.Value, list.Count, current, item.FilePath, item.FileName));

				var file = string.Format(Models.FullFilePathFormat.Value, Common.Ind.Sd, item.FilePath, item.FileName);
				// Missing, blank and failed files continue before the sleep at the end, so only
				// files that reached the write step are followed by a pause.
				if(!File.Exists(file))
				{
					continue;
				}
				var text = File.ReadAllText(file, Common.Ind.Rm.FileEncoding);
				if(text.IsWhiteSpace())
				{
					continue;
				}
				string tran;
				if(!bz.TryTranslate(text, out tran, sm, k => { Common.Obe.Msg(rpt, string.Format(TranslateProgressFormat.Value, list.Count, current, k, item.FilePath, item.FileName)); }))
				{
					Models.Loh.Log(Common.Ro.TranslationFailed);
					continue;
				}

				try
				{
					File.WriteAllText(file, tran, Common.Ind.Rm.FileEncoding);
				}
				catch(Exception ex)
				{
					Models.Loh.Log(Common.Ro.TranslatedWriteFailed + "\r\n" + ex.Message);
				}
				System.Threading.Thread.Sleep(sm);
			}
		}
		#endregion
	}
	#endregion

	#region HtmlTextTranslator
	internal class HtmlTextTranslator
	{
		#region Service
		/// <summary>
		/// Static, so each new HtmlTextTranslator replaces the service for every instance.
		/// </summary>
		private static Models.ITranslationService Service { get; set; }
		#endregion

		#region HtmlTextTranslator
		internal HtmlTextTranslator(Models.ITranslationService biz)
		{
			Service = biz;
		}
		#endregion

		#region TryTranslate
		internal bool TryTranslate(string text, out string tran, int ms, Action<string> act = null)
		{
			tran = null;
			if(Service == null)
			{
				return false;
			}

			List<Models.ExtractedText> cis;
			List<Models.AttributeText> cts;
            // Meta and attribute texts are extracted first, and body texts second. Both calls take
            // the text by ref, so each works on whatever the previous extraction left.
            cis = Common.PageTextExtractor.ExtractMetaTexts(ref text,out cts);

            List<Models.TranslatableText> texts;
            List<Models.ExcludedScript> excludejss;
            texts = Common.PageTextExtractor.ExtractTexts(ref text, out excludejss);

            var ntsl = new TranslationCacheStore<Models.Trs>(Service.TargetLanguage());
			var eoms = ntsl.GetList();
			if(eoms.Count > 0)
			{
				// The Join is evaluated only for its side effect: ToList forces the lambda to run,
				// which copies cached translations into matching body texts (an exact key match).
				texts.Join(eoms, p => p.OriginalText, q => q.A, (p, q) =>
				{
					p.TranText = q.B;
					p.IsTran = true;
					return p;
				}).ToList();
			}

			var deals = Common.PageTextExtractor.GetUntranslated(texts);

			var een = new List<Models.ExtractedText>();
			List<Models.AttributeText> ees = new List<Models.AttributeText>();
			HtmlAgilityPack.HtmlDocument doc;
			HtmlAgilityPack.HtmlNode node;
			if(eoms.Count > 0)
			{
				// Meta and attribute texts are matched against the cache ignoring case, unlike the
				// body-text Join above. Cache misses are queued in een and ees.
				var dict = eoms.ToDict(p => p.A, p => p, true, StringComparer.OrdinalIgnoreCase);
				Models.Trs outts;
				Models.Trs outts1;
				foreach(var item in cis)
				{
					if(dict.TryGetValue(item.Text, out outts))
					{
						item.TranslatedText = outts.B;
					}
					else
					{
						een.Add(item);
					}
				}
				foreach(var item in cts)
				{
					if(dict.TryGetValue(item.Text, out outts1))
					{
						item.TranslatedText = outts1.B;
					}
					else
					{
						ees.Add(item);
					}
				}
			}
			else
			{
				een.AddRange(cis);
				ees.AddRange(cts);
			}

			if(een.Count > 0)
			{
				// Duplicate meta and attribute texts are collapsed into a single request. Each
				// request gets a trimmed DealText but keeps the untrimmed OriginalText for
				// matching back.
				deals.AddRange(een.ToDist((p, q) => p.Text.IsEquals(q.Text)).Select(p => new Models.TranslatableText
				{
					OriginalText = p.Text,
					DealText = p.Text.Trim()
				}));
			}
			if(ees.Count > 0)
			{
				deals.AddRange(ees.ToDist((p, q) => p.Text.IsEquals(q.Text)).Select(p => new Models.TranslatableText
				{
					OriginalText = p.Text,
					DealText = p.Text.Trim()
				}));
			}



			if(deals.Count > 0)
			{
				var nts = new List<Models.TranslatableText>();
				var nzs = new List<Models.TranslatableText>();
				var i = 1;
				string j = null;
				string k = null;
				string jj = null;
				string kk = null;
				foreach(var item in deals)
				{
					act?.Invoke(string.Format(SlashPairFormat.Value, i++, deals.Count));
					// Service output is HTML-encoded before it is stored, because it is put back
					// into markup. Failures are collected for a single retry pass.
					if(Service.TryTranslate(item.DealText, out j, out jj))
					{
						item.TranText = System.Web.HttpUtility.HtmlEncode(j);
						item.IsTran = true;
						nts.Add(item);
					}
					else
					{
						// i has already been incremented for this item, so i - 1 is its position.
						// With 5 deals, a failure on the first one reports 1 and 5.
						act?.Invoke(string.Format(Common.So.NotTranslatedFormat, i - 1, deals.Count));
						nzs.Add(item);
					}
					System.Threading.Thread.Sleep(ms);
				}

				i = 1;
				foreach(var item in nzs)
				{
					act?.Invoke(string.Format(TranslationProgressFormat.Value, Common.Ro.Retry, i++, nzs.Count));
					if(Service.TryTranslate(item.DealText, out k, out kk))
					{
						item.TranText = System.Web.HttpUtility.HtmlEncode(k);
						item.IsTran = true;
						nts.Add(item);
					}
					System.Threading.Thread.Sleep(ms);
				}

				var ncm = nts.Select(p => new Models.Trs
				{
					A = p.OriginalText,
					B = p.TranText
				}).ToList();
				// Only successful translations go into the cache, so texts that failed twice are
				// asked for again on the next page.
				ntsl.Add(ncm);

				// A second side-effect Join marks body texts as translated, matching on the
				// untrimmed original text.
				texts.Join(nts, p => p.OriginalText, q => q.OriginalText, (p, q) =>
				{
					p.IsTran = true;
					p.TranText = q.TranText;
					return p;
				}).ToList();
			}

			Common.PageTextExtractor.ReplaceTexts(ref text, texts, excludejss, q =>
			{
				var prespace = q.PreSpace ? " " : "";
				var endspace = q.EndSpace ? " " : "";
				// Each replaced text is wrapped in the no-translate markers, and its leading and
				// trailing single spaces are restored from PreSpace and EndSpace.
				return string.Format(TranslatedLineFormat.Value, Common.Ro.NoTranslateOpen, prespace, q.TranText, endspace, Common.Ro.NoTranslateClose);
			});

			var outs = new List<Models.Trs>();
			outs.AddRange(eoms);
			// Every deal is added here, including ones that failed both passes, so
			// ApplyTranslations gets whatever TranText those hold.
			outs.AddRange(deals.Select(p => new Models.Trs
			{
				A = p.OriginalText,
				B = p.TranText
			}));
			doc = Common.PageTextExtractor.ApplyTranslations(text, cis, outs);
			node = doc.QuerySelector(Common.Wa.HtmlWord);
			// The lang attribute of the matched node is set to the service's page language, or
			// added when it is missing.
			if(node != null)
			{
				var katex = Service.PageLanguage();
				var katexcsss = node.Attributes[Common.So.LangAttribute];
				if(katexcsss != null)
				{
					katexcsss.Value = katex;
				}
				else
				{
					node.Attributes.Add(Common.So.LangAttribute, katex);			
				}
			}

			tran = doc.DocumentNode.OuterHtml;
			// Once a service is set, the method returns true even if some texts stayed
			// untranslated.
			return true;
		}
		#endregion
	}
	#endregion
}
