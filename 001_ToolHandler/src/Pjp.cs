/*
 * Collects file links for a page into `dataModel.A16` as D20A records. `Gfe` stops early when
 * `Zmycm.R` has no rows or contains `Drrn.Nm`; otherwise it runs `Fhe.Sbf`, then selector rules
 * from `E.C6`, then `Hbhl.A` over raw-HTML file attributes, then regex rules.
 * `CollectFromHeadless` merges `wvs` entries afterwards, skipping URLs already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using DxUtility;

namespace Tool.Handler
{
	internal class Pjp
	{
		#region Object
		/// <summary>
		/// `ha` is passed through to `SelectorFileLinkAdder.AddFileLink`, where it decides whether
		/// the source attribute is stored on the record.
		/// </summary>
		internal static void Gfe(Chye param, ref D1 dataModel, bool ha)
		{
			var a16Cs = Zmycm.R;
			if (!a16Cs.HasRow() || a16Cs.IsContains((int)Drrn.Nm))
			{
				return;
			}

			Fhe.Sbf(ref param);

			if (E.C6 != null && E.C6.Count > 0)
			{
				foreach (var item in E.C6)
				{
					AddBySelector(param, item, ref dataModel, ha);
				}
			}

			Hbhl.A(param, ref dataModel);

			AddCrawlPointFiles(param, ref dataModel);
		}
		private static void AddBySelector(Chye param, D4A querySelector, ref D1 dataModel, bool ha)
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
					SelectorFileLinkAdder.AddFileLink(param, dataModel, hrefAttr, ha);
				}
			}
		}
		#endregion

		#region from ICrawlPoint
		/// <summary>
		/// Items from `ExtractLinks` (called with 9) need only resolve through `Xnvu.A` to be
		/// added. No `Euhr.A` filter or `Zjni.Uj` check applies here, and no duplicate check is
		/// made.
		/// </summary>
		private static void AddCrawlPointFiles(Chye param, ref D1 dataModel)
		{
			if (LinkRegexRules.Files == null)
			{
				return;
			}

			var list = RuleLinkExtractor.ExtractLinks(param.Html, LinkRegexRules.Files, 9);
			if (list == null || list.Count == 0)
			{
				return;
			}

			foreach (var item in list)
			{
				if (Xnvu.A(param.BaseUrl ?? param.ResUri, item, out var fileUrl, out var pp))
				{
					var d20a = new D20A
					{
						FileGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FileHref = item.B,
						FileUrl = fileUrl,
						Pp = pp,
						LinkFrom = Obe.Glf(param, 1)
					};
					dataModel.A16.Add(d20a);
				}
			}
		}
		#endregion

		#region from Headless Chrome
		internal static void CollectFromHeadless(Chye param, ref D1 dataModel, List<Eset> wvs)
		{
			// Accepts `wvs` entries whose `FileType` is 10, 12 or 0 and dedups them by Url with
			// the `Scof.ScFile` comparer. Entries already known are marked `IsFound` and the rest
			// are added with `LinkFrom` 20.
			var aNbx = new HashSet<int> { 10, 12, 0 };
			var a16Nbx = wvs.Where(p => aNbx.Contains(p.FileType)).ToList();
			if (a16Nbx.Count == 0)
			{
				return;
			}

			var ghx = new HashSet<string>(Scof.ScFile);
			foreach (var d20a in dataModel.A16)
			{
				ghx.Add(d20a.FileUrl);
			}

			var d20aNbx = new List<D20A>();
			foreach (var a16 in a16Nbx)
			{
				if (!ghx.Add(a16.Url))
				{
					a16.IsFound = true;
				}
				else
				{
					var d20a = new D20A
					{
						FileGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FileHref = null,
						FileUrl = a16.Url,
						Pp = null,
						LinkFrom = 20
					};
					d20aNbx.Add(d20a);
				}
			}
			dataModel.A16.AddRange(d20aNbx);
		}
		#endregion
	}
}
