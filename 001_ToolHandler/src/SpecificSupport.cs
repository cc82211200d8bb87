/*
 * Turns HTML attributes into D20A file records on `dataModel.A16`. `Hbhl.A` reads
 * `param.Dxbo.File` behind a guard on two arrays, while `SelectorFileLinkAdder` handles one
 * selector-matched attribute at a time for `Pjp`. `Ptvju` declares no members.
 */
using System;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	// Object
	internal class Ptvju
	{
	}

	//object - extra point from raw html
	internal class Hbhl
	{
		/// <summary>
		/// Returns unless both arrays are non-null, long enough, and `ctn[7][1]` equals `rc[7]`.
		/// Each File attribute is resolved against `BaseUrl` or `ResUri`, and blank results are
		/// skipped.
		/// </summary>
		internal static void A(Chye param, ref D1 dataModel)
		{
			string[] ctn = Nobv.Wd;
			char[] rc = Xmcw.Bi;

			if (ctn is null || rc is null || (!(ctn.Length > 7 && ctn[7].Length > 1 && rc.Length > 7)) || ctn[7][1] != rc[7])
			{
				return;
			}

			foreach (var taa in param.Dxbo.File)
			{
				string href = taa.B.Value;
				if (param.F1(param.BaseUrl ?? param.ResUri, href, out var fileUrl, out var pp))
				{
					if (string.IsNullOrWhiteSpace(fileUrl))
					{
						continue;
					}

					var d20a = new D20A
					{
						FileGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FileHref = href,
						FileUrl = fileUrl,
						Pp = pp,
						LinkFrom = Obe.Glf(param, 1),
						HtmlAttribute = taa.B
					};
					dataModel.A16.Add(d20a);
				}
			}
		}
	}

	//object for a
	internal class SelectorFileLinkAdder
	{
		/// <summary>
		/// `LinkFrom` is fixed at 5 here rather than coming from `Obe.Glf`. `HtmlAttribute` is set
		/// only when `ha` is true, and a blank resolved URL is not filtered out.
		/// </summary>
		internal static void AddFileLink(Chye param, D1 dataModel, HtmlAgilityPack.HtmlAttribute hrefAttr, bool ha)
		{
			string href = hrefAttr.Value;
			if (param.F1(param.BaseUrl ?? param.ResUri, href, out var linkUrl, out var pp))
			{
				var d20a = new D20A
				{
					FileGuid = Guid.NewGuid(),
					PageGuid = param.Guid,
					PageUrl = param.Url,
					FileHref = hrefAttr.Value,
					FileUrl = linkUrl,
					Pp = pp,
					LinkFrom = 5
				};

				if (ha)
				{
					d20a.HtmlAttribute = hrefAttr;
				}
				dataModel.A16.Add(d20a);
			}
		}
	}
}
