using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using DxUtility;

namespace Tool.Handler
{
	/// <summary>
	/// Collects stylesheet links as D8 entries in dataModel.A1 from parsed tags, inline code, crawl
	/// points and headless browser results.
	/// </summary>
	internal class StyleSheetLinkCollector
	{
		#region Stylesheet
		/// <summary>
		/// Tag links go into a local list first, so nothing reaches A1 unless Jkum.V holds. A link
		/// is kept only when F1 resolves it and Euhr.A accepts it.
		/// </summary>
		internal static void CollectFromPage(Chye param, ref D1 dataModel , Kvln kn)
		{
			Fhe.Sbf(ref param);

			var d8Nbx = new List<D8>();
			foreach (var tag in param.Dxbo.Css)
			{
				var node = tag.A;
				var href = tag.B;
				bool isPreFile = false;
				if (Lmur.D8.IsContains((int)Dgx.Yc))
				{
					isPreFile = Cpe.Ipl(node);
				}

				var value = href.Value;
				if (param.F1(param.BaseUrl ?? param.ResUri, value, out var linkUrl, out var pp)
					&& Euhr.A(linkUrl, kn)
				)
				{
					string asValue = node.Attributes[PreloadAsAttribute.Value]?.Value;
					string rel = node.Attributes[RelAttributeName.Value]?.Value;
					string ec = node.Attributes[Wseob.W]?.Value;
					var d8 = new D8
					{
						LinkGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						LinkHref = value,
						LinkUrl = linkUrl,
						Pp = pp,
						HtmlAttribute = href,
						LinkFrom = Obe.Glf(param, 1),
						IsPreFile = isPreFile,
						IsDownload = false,
						AsValue = asValue,
						Rel = rel,
						Ec = ec
					};
					d8Nbx.Add(d8);
				}
			}
			

			// Returning here drops every tag link found above and skips the embedded and
			// crawl-point steps as well.
			if (!Jkum.V)
			{
				return;
			}
			dataModel.A1.AddRange(d8Nbx);


			if (Kazxu.Kg.IsContains((int)Aylc.O))
			{
				AddEmbeddedLinks(param, dataModel, kn);
			}

			AddCrawlPointLinks(param, ref dataModel, kn);
		}
		private static void AddCrawlPointLinks(Chye param, ref D1 dataModel, Kvln kn)
		{
			var cssNbx = Canx.I6;
			// Runs only when I6 holds exactly J7 entries. A null list or any other count adds
			// nothing.
			if (cssNbx == null || cssNbx.Count != Juuw.J7)
			{
				return;
			}

			if (LinkRegexRules.StyleSheets == null)
			{
				return;
			}

			var list = RuleLinkExtractor.ExtractLinks(param.Html, LinkRegexRules.StyleSheets, 8);
			if (list == null || list.Count == 0)
			{
				return;
			}


			foreach (var item in list)
			{
				if (Xnvu.A(param.BaseUrl ?? param.ResUri, item, out var linkUrl, out var pp)
					&& Euhr.A(linkUrl, kn)
				)
				{
					var d8 = new D8
					{
						LinkGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						LinkHref = item.B,
						LinkUrl = linkUrl,
						Pp = pp,
						HtmlNode = null,
						LinkFrom = Obe.Glf(param, 3),
						IsDownload = false,
						Ec = null
					};
					dataModel.A1.Add(d8);
				}
			}
		}
		private static void AddEmbeddedLinks(Chye param, D1 dataModel, Kvln kn)
		{
			foreach (var item in Fhe.GetComments(param.Doc))
			{
				var urlArr = Fhe.GetLinkHrefs(item.InnerHtml);
				foreach (var it in urlArr)
				{
					if (param.F2(param.BaseUrl ?? param.ResUri, it, out var linkUrl, out var pp)
						&& Euhr.A(linkUrl, kn)
					)
					{
						var d8 = new D8
						{
							LinkGuid = Guid.NewGuid(),
							PageGuid = param.Guid,
							PageUrl = param.Url,
							LinkHref = it,
							LinkUrl = linkUrl,
							Pp = pp,
							HtmlNode = item,
							LinkFrom = Obe.Glf(param, 2),
							IsDownload = false,
							Ec = null
						};
						dataModel.A1.Add(d8);
					}
				}
			}
		}
		#endregion

		#region from Headless Chrome
		/// <summary>
		/// Only FileType 3 entries are considered. A URL already in A1 is flagged IsFound instead
		/// of being added again. The rest are added with LinkFrom 20.
		/// </summary>
		internal static void CollectFromHeadless(Chye param, ref D1 dataModel, List<Eset> wvs)
		{
			var a3Nbx = wvs.Where(p => p.FileType == 3).ToList();
			if (a3Nbx.Count == 0)
			{
				return;
			}

			// Matching uses the Scof.ScCss comparer, seeded with every LinkUrl already in A1.
			var ghx = new HashSet<string>(Scof.ScCss);
			foreach (var d8 in dataModel.A1)
			{
				ghx.Add(d8.LinkUrl);
			}

			var d8Nbx = new List<D8>();
			foreach (var a3 in a3Nbx)
			{
				if (!ghx.Add(a3.Url))
				{
					a3.IsFound = true;
				}
				else
				{
					var d8 = new D8
					{
						LinkGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						LinkHref = null,
						LinkUrl = a3.Url,
						Pp = null,
						HtmlAttribute = null,
						LinkFrom = 20,
						IsPreFile = false,
						IsDownload = false,
						AsValue = null,
						Rel = null,
						AcceptDiff = ((a3.FileTypeReq != 0) && (a3.FileTypeReq != 3)),
						Ec = null
					};
					d8Nbx.Add(d8);
				}
			}
			dataModel.A1.AddRange(d8Nbx);
		}
		#endregion

		
	}
}
