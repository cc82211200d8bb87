/*
 * Collects script links for a page into `dataModel.A2` as D10 records. `CollectScripts` runs the
 * sources in a fixed order: CSS-selector rules from `E.C1`, attributes in `param.Dxbo.Js` through
 * `Zgxmq`, script sources found inside comment nodes when `Aylc.O` is in `Kazxu.Kg`, and regex
 * rules in `LinkRegexRules.Scripts`. Selector matches and `Dxbo.Js` entries share `Utu.A`, which
 * resolves with `param.F1` and filters with `Euhr.A`. `AddBrowserScripts` later merges `wvs`
 * entries, skipping URLs already present in A2.
 */
using System;
using System.Linq;
using Tool.Common;
using Tool.Models;
using DxUtility;

namespace Tool.Handler
{
	internal class ScriptLinkCollector
	{
		#region JavaScript
		/// <summary>
		/// `Fhe.Sbf` takes `param` by ref and runs before `Wzmb.U` is tested, so every later step
		/// sees the param it leaves behind. None of these steps deduplicates against the others, so
		/// the same URL can be added more than once.
		/// </summary>
		internal static void CollectScripts(Chye param, ref D1 dataModel, Kvln kn)
		{
			Fhe.Sbf(ref param);

			if (!Wzmb.U)
			{
				return;
			}

			if (E.C1 != null && E.C1.Count > 0)
			{
				foreach (var item in E.C1)
				{
					AddBySelector(param, item, ref dataModel, kn);
				}
			}

			Zgxmq.A(param, ref dataModel, kn);

			if (Kazxu.Kg.IsContains((int)Aylc.O))
			{
				AddEmbeddedScripts(param, ref dataModel, kn);
			}

			AddCrawlPointScripts(param, ref dataModel, kn);
		}
		/// <summary>
		/// Runs only when `Zjni.Uj` has rows and script rules exist. Each item from `ExtractLinks`
		/// (called with 7) must resolve through `Xnvu.A` and pass `Euhr.A`. `ScriptHref` is taken
		/// from the item's B and no HTML attribute is kept. Records are buffered and appended
		/// together at the end.
		/// </summary>
		private static void AddCrawlPointScripts(Chye param, ref D1 dataModel, Kvln kn)
		{
			if (!Zjni.Uj.HasRow())
			{
				return;
			}

			if (LinkRegexRules.Scripts == null)
			{
				return;
			}


			var list = RuleLinkExtractor.ExtractLinks(param.Html, LinkRegexRules.Scripts, 7);
			if (list == null || list.Count == 0)
			{
				return;
			}

			var d10Nbx = new System.Collections.Generic.List<D10>();
			foreach (var item in list)
			{
				if (Xnvu.A(param.BaseUrl ?? param.ResUri, item, out var jsUrl, out var pp)
					&& Euhr.A(jsUrl, kn)
				)
				{
					var d10 = new D10
					{
						ScriptGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						ScriptHref = item.B,
						ScriptUrl = jsUrl,
						Pp = pp,
						HtmlAttribute = null,
						LinkFrom = Obe.Glf(param, 3),
						IsDownload = false,
						Ec = null
					};
					d10Nbx.Add(d10);
				}
			}

			dataModel.A2.AddRange(d10Nbx);
		}
		/// <summary>
		/// For each node the selector matches, only the first attribute whose name `IsEquals` the
		/// rule's `Attribute` is passed on. Nodes without such an attribute are skipped.
		/// </summary>
		private static void AddBySelector(Chye param, D4A querySelector, ref D1 dataModel, Kvln kn)
		{
			var nodeArr = param.Doc.QuerySelectorAll(querySelector.Selector);
			if (!nodeArr.HasRow())
			{
				return;
			}

			foreach (var node in nodeArr)
			{
				var hrefAttr = node.Attributes.FirstOrDefault(attr => attr.Name.IsEquals(querySelector.Attribute));
				if (hrefAttr != null)
				{
					Utu.A(param, dataModel, kn, hrefAttr, node);
				}
			}
		}
		/// <summary>
		/// Each comment node from `Fhe.GetComments` is searched with `Fhe.GetScriptSources` on its
		/// `InnerHtml`. Sources are resolved with `param.F2` rather than F1, and the record keeps
		/// the comment node as `HtmlNode`, with `LinkFrom` taken from `Obe.Glf(param, 2)`.
		/// </summary>
		private static void AddEmbeddedScripts(Chye param, ref D1 dataModel, Kvln kn)
		{
			foreach (var item in Fhe.GetComments(param.Doc))
			{
				var urlArr = Fhe.GetScriptSources(item.InnerHtml);
				foreach (var it in urlArr)
				{
					if (param.F2(param.BaseUrl ?? param.ResUri, it, out var linkUrl, out var pp)
						&& Euhr.A(linkUrl, kn)
					)
					{
						var d10 = new D10
						{
							ScriptGuid = Guid.NewGuid(),
							PageGuid = param.Guid,
							PageUrl = param.Url,
							ScriptHref = it,
							ScriptUrl = linkUrl,
							Pp = pp,
							HtmlNode = item,
							LinkFrom = Obe.Glf(param, 2),
							IsDownload = false,
							Ec = null
						};
						dataModel.A2.Add(d10);
					}
				}
			}
		}
		#endregion

		#region from Headless Chrome
		/// <summary>
		/// Same merge as for fonts, but over `FileType` 2 entries, the `Scof.ScJs` comparer and
		/// existing `ScriptUrl` values. `AcceptDiff` is true when `FileTypeReq` is neither 0 nor 2:
		/// for example, a `FileTypeReq` of 6 gives true and 0 gives false.
		/// </summary>
		internal static void AddBrowserScripts(Chye param, ref D1 dataModel, System.Collections.Generic.List<Eset> wvs)
		{
			var a2Nbx = wvs.Where(p => p.FileType == 2).ToList();
			if (a2Nbx.Count == 0)
			{
				return;
			}

			var ghx = new System.Collections.Generic.HashSet<string>(Scof.ScJs);
			foreach (var d10 in dataModel.A2)
			{
				ghx.Add(d10.ScriptUrl);
			}

			var d10Nbx = new System.Collections.Generic.List<D10>();
			foreach (var a2 in a2Nbx)
			{
				if (!ghx.Add(a2.Url))
				{
					a2.IsFound = true;
				}
				else
				{
					var d10 = new D10
					{
						ScriptGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						ScriptHref = null,
						ScriptUrl = a2.Url,
						Pp = null,
						HtmlNode = null,
						LinkFrom = 20,
						IsDownload = false,
						AcceptDiff = ((a2.FileTypeReq != 0) && (a2.FileTypeReq != 2)),
						Ec = null
					};
					d10Nbx.Add(d10);
				}
			}
			dataModel.A2.AddRange(d10Nbx);
		}
		#endregion

		
	}

	internal class Utu
	{
		/// <summary>
		/// Shared by selector matches and raw-html tags. An href starting with DataUriPrefix.Value is skipped.
		/// An entry is added only when F1 resolves the href and Euhr.A accepts the result. Ec comes
		/// from the node's Wseob.W attribute.
		/// </summary>
		internal static void A(Chye param, D1 dataModel, Kvln kn, HtmlAgilityPack.HtmlAttribute hrefAttr, HtmlAgilityPack.HtmlNode node)
		{
			string href = hrefAttr.Value;
			if (href.IsStartsWith(DataUriPrefix.Value))
			{
				return;
			}

			var bUrl = param.BaseUrl ?? param.ResUri;
			if (!param.F1(bUrl, href, out var jsUrl, out var pp))
			{
				return;
			}
			if (!Euhr.A(jsUrl, kn))
			{
				return;
			}
			// The null-conditional access leaves `Ec` null when the node lacks the `Wseob.W`
			// attribute.
			var ec = node.Attributes[Wseob.W]?.Value;

			var d10 = new D10
			{
				ScriptGuid = Guid.NewGuid(),
				PageGuid = param.Guid,
				PageUrl = param.Url,
				ScriptHref = href,
				ScriptUrl = jsUrl,
				Pp = pp,
				HtmlAttribute = hrefAttr,
				LinkFrom = Obe.Glf(param, 1),
				IsDownload = false,
				Ec = ec
			};

			dataModel.A2.Add(d10);
		}
	}

	//js extra point from raw html
	internal class Zgxmq
	{
		/// <summary>
		/// Applies the same kind of guard as `Uer.A`, but compares `ctn[6][1]` with `rc[2]`. Each
		/// `Dxbo.Js` entry then goes through `Utu.A` with its attribute B and node A, so the
		/// data-URI check and the `Euhr.A` filter apply here too.
		/// </summary>
		internal static void A(Chye param, ref D1 dataModel, Kvln kn)
		{
			string[] ctn = Hjfzf.T;
			char[] rc = Atcx.Q;

			if (ctn is null || rc is null || (!(ctn.Length > 6 && ctn[6].Length > 1 && rc.Length > 2)) || ctn[6][1] != rc[2])
			{
				return;
			}

			foreach (var taa in param.Dxbo.Js)
			{
				Utu.A(param, dataModel, kn, taa.B, taa.A);
			}
		}
	}
}
