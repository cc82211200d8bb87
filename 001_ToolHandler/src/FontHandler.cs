/*
 * Gathers font URLs for a page as D18 records from three places: url terms in the @font-face rules
 * of a parsed stylesheet (plus `Frf.Gfl` over the raw CSS when `Aylc.O` is in `Kazxu.Kg`), entries
 * in a `wvs` list, and the font attributes held in `param.Dxbo.Font`. `Gfu` returns its records to
 * the caller. `AddBrowserFonts` and `Uer.A` append theirs to `dataModel.A5`. Only
 * `AddBrowserFonts` checks against URLs already in A5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using DxUtility;

namespace Tool.Handler
{
	// Font
	internal class FontLinkCollector
	{
		#region Font
		/// <summary>
		/// Deduplicates the collected hrefs with the `Scof.ScCss` comparer and keeps those
		/// `Obe.Efd` accepts. It returns an empty list if nothing is left or `Kbic.Q` is false.
		/// Each remaining href is then resolved against `param.Uri` by `Xnvu.B`.
		/// </summary>
		internal static List<D18> Gfu(ExCSS.StyleSheet doc, StyleSheetToParse param)
		{
			var hrefNbx = GetFontFaceUrls(doc);
			if (Kazxu.Kg.IsContains((int)Aylc.O))
			{
				var srcNbx = Frf.Gfl(param.Css);
				hrefNbx.AddRange(srcNbx);
			}

			if (hrefNbx.Count == 0)
			{
				return new List<D18>();
			}

			// Distinct runs before the filter, so two hrefs that `Scof.ScCss` treats as equal
			// yield at most one record.
			var fxNbx = hrefNbx.Distinct(Scof.ScCss).ToList()
				.Where(p => Obe.Efd(p))
				.ToList();

			if (fxNbx.Count == 0)
			{
				return new List<D18>();
			}

			if (!Kbic.Q)
			{
				return new List<D18>();
			}

			return fxNbx
				.Select(href =>
				{
					// An href that fails to resolve becomes null here and is removed by the Where
					// that follows.
					if (!Xnvu.B(param.Uri, href, out var fontUrl))
					{
						return null;
					}

					var d18 = new D18()
					{
						FontGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FontHref = href,
						FontUrl = fontUrl,
						Pp = null,
						LinkFrom = Obe.Glf(param, 1)
					};

					return d18;
				})
				.Where(p => p != null)
				.ToList();
		}
		/// <summary>
		/// Reads every declaration of every font-face directive and keeps duplicates for `Gfu` to
		/// remove. For the src example below, it yields `Font_files/fontello.ttf` and
		/// `Font_files/fontello.svg`, while `format("truetype")` is dropped because it is not a Uri
		/// term.
		/// </summary>
		internal static List<string> GetFontFaceUrls(ExCSS.StyleSheet doc)
		{
			var ctnx = new List<string>();

			var twn = doc.FontFaceDirectives;
			foreach (var fontFaceRule in twn)
			{
				foreach (var property in fontFaceRule.Declarations)
				{
					switch (property.Term)
					{
						// url
						case ExCSS.PrimitiveTerm t:
							{
								// Primitive terms of any other unit type, such as font-family
								// strings, are ignored.
								if (t.PrimitiveType == ExCSS.UnitType.Uri)
								{
									var v = t.Value;
									ctnx.Add(v.ToString());
								}

								break;
							}
						case ExCSS.TermList tgn: //src: url("Font_files/fontello.ttf"),format("truetype"),url("Font_files/fontello.svg");
							{
								var ctn = tgn.Select(termList => termList as ExCSS.PrimitiveTerm)
									.Where(primitiveTerm => primitiveTerm != null &&
									                        primitiveTerm.PrimitiveType == ExCSS.UnitType.Uri &&
									                        primitiveTerm.Value != null)
									.Select(primitiveTerm => primitiveTerm.Value.ToString())
									.ToList();
								if (ctn.Count != 0)
								{
									ctnx.AddRange(ctn);
								}

								break;
							}
					}
				}
			}
			return ctnx;
		}
		#endregion

		#region from Headless Chrome
		/// <summary>
		/// Takes `wvs` entries with `FileType` 6 and seeds a set with the `FontUrl` of every
		/// existing A5 record. An entry whose Url is already in the set is marked `IsFound` instead
		/// of added. Because `Add` also records new URLs, a Url repeated inside `wvs` is added once
		/// and marked `IsFound` on its later occurrences. New records carry `LinkFrom` 20 and no
		/// `FontHref`.
		/// </summary>
		internal static void AddBrowserFonts(Chye param, ref D1 dataModel, List<Eset> wvs)
		{
			var a6Nbx = wvs.Where(p => p.FileType == 6).ToList();
			if (a6Nbx.Count == 0)
			{
				return;
			}

			var ghx = new HashSet<string>(Scof.ScFont);
			foreach (var d18 in dataModel.A5)
			{
				ghx.Add(d18.FontUrl);
			}

			var d18Nbx = new List<D18>();
			foreach (var a6 in a6Nbx)
			{
				if (!ghx.Add(a6.Url))
				{
					a6.IsFound = true;
				}
				else
				{
					var d18 = new D18
					{
						FontGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FontHref = null,
						FontUrl = a6.Url,
						Pp = null,
						LinkFrom = 20
					};
					d18Nbx.Add(d18);
				}
			}
			dataModel.A5.AddRange(d18Nbx);
		}
		#endregion
	}

	//Font - extra point from raw html
	internal class Uer
	{
		/// <summary>
		/// Returns without doing anything unless both arrays are non-null, long enough for the
		/// indexes used, and `ctn[7][1]` equals `rc[7]`. Each font attribute is then resolved with
		/// `param.F1` against `BaseUrl`, or `ResUri` when that is null. Results that are blank are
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

			foreach (var taa in param.Dxbo.Font)
			{
				string href = taa.B.Value;
				if (param.F1(param.BaseUrl ?? param.ResUri, href, out var fileUrl, out var pp))
				{
					if (string.IsNullOrWhiteSpace(fileUrl))
					{
						continue;
					}

					var d18 = new D18
					{
						FontGuid = Guid.NewGuid(),
						PageGuid = param.Guid,
						PageUrl = param.Url,
						FontHref = href,
						FontUrl = fileUrl,
						Pp = pp,
						LinkFrom = Obe.Glf(param, 1),
						HtmlAttribute = taa.B
					};
					dataModel.A5.Add(d18);
				}
			}
		}
	}
}
