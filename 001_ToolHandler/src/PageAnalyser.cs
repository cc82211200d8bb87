using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using DxUtility;
using Tool.Common;
using Tool.Models;
// ReSharper disable UnusedVariable

namespace Tool.Handler
{
    /// <summary>
    /// Entry point for analysing one downloaded page. It collects the resources the page links to
    /// into a D1.
    /// </summary>
    internal abstract class PageAnalyser
    {
        private static bool? Ir { get; set; }

        /// <summary>
        /// Returns an empty D1 when AnalysisOptions.PageAnalysers.IsDf is off or the file is not custom type 1. Otherwise
        /// it parses the content as DocumentSource.D. It then always tries the stored copy through D, even
        /// when the content itself could not be parsed.
        /// </summary>
        internal static D1 Analyse(D60 model, Dym dym, Kvln kn)
        {
            D1 data = new D1();

            if (!AnalysisOptions.PageAnalysers.AnalysePages) return data;
            if (model.FileCustomType != 1) return data;
            string content = model.Rhs();
            // A runs only after a successful parse, because it needs the parsed Url and ResUri.
            if (TryCreateParam(model, content, out var response, DocumentSource.D))
            {
                B(response, kn, ref data);
                ApplyHeadlessResults(dym, response, ref data);
            }

            AnalyseSavedCopy(model, dym, kn, ref data);
            return data;
        }

        /// <summary>
        /// Analyses a locally saved copy of the same URL as DocumentSource.U. If any step is missing (no rows
        /// in Pv, no mapping, no file on disk), dataModel is left unchanged.
        /// </summary>
        private static void AnalyseSavedCopy(D60 model, Dym dym, Kvln kn, ref D1 dataModel)
        {
            if (!dym.Pv.HasRow()) return;
            if (!UrlKeyLookup.TryGetFullUrl(dym, model.ObjectUrl, out string ph)) return;
            string filePath = string.Format(SavedCopyPathFormat.Value, Gv.Dr, ph);
            if (!System.IO.File.Exists(filePath)) return;
            string content = System.IO.File.ReadAllText(filePath, Encoding.UTF8);
            if (TryCreateParam(model, content, out var param, DocumentSource.U))
            {
                B(param, kn, ref dataModel);
            }
        }

        /// <summary>
        /// Blank content, or content that does not become an HtmlDocument, gives false and a null
        /// param. Callers test the result instead of param.
        /// </summary>
        private static bool TryCreateParam(D60 model, string content, out Chye param, DocumentSource st)
        {
            if (content.IsWhiteSpace())
            {
                param = null;
                return false;
            }

            HtmlDocument doc = content.AsHtmlDocument();
            if (doc == null)
            {
                param = null;
                return false;
            }

            // F1 and F2 are chosen from LinkFrom, so pages reached in different ways get different
            // handler functions.
            LinkResolverSelector.GetResolvers(model.LinkFrom, out Chye.LinkResolver f, out Chye.LinkResolver f2);
            param = new Chye
                    {
                        Doc = doc,
                        Html = content,
                        Guid = model.PageGuid,
                        Url = model.ObjectUrl,
                        ResUri = Obe.Tbu(model.ResUrl, model.ObjectUrl),
                        Source = st,
                        LinkFrom = model.LinkFrom,
                        F1 = f,
                        F2 = f2
                    }
                   .Rd();
            return true;
        }

        /// <summary>
        /// Wraps a bare URL and its content in a throwaway D60 with a fresh PageGuid, so the parsed
        /// Chye is not tied to a stored page.
        /// </summary>
        internal static bool TryCreateParamForUrl(string url, string content, out Chye param, DocumentSource st)
        {
            D60 model = new D60
                        {
                            PageGuid = Guid.NewGuid(),
                            ObjectUrl = url,
                            Pp = null
                        };
            return TryCreateParam(model, content, out param, st);
        }

        /// <summary>
        /// Runs the analysers enabled in AnalysisOptions.PageAnalysers in a fixed order. The three before the check run
        /// whenever they are enabled. The ones after it run only if the check passes.
        /// </summary>
        internal static void B(Chye param, Kvln kn, ref D1 dataModel)
        {
            PageAnalyserSettings n = AnalysisOptions.PageAnalysers;
            if (n.AnalyseStyleSheets) StyleSheetLinkCollector.CollectFromPage(param, ref dataModel, kn);
            // ScriptLinkCollector is skipped whenever RawHtmlCleaner.IsRecordOnly() is true, and A follows the same rule.
            if (n.AnalyseScripts && !RawHtmlCleaner.IsRecordOnly()) ScriptLinkCollector.CollectScripts(param, ref dataModel, kn);
            if (n.AnalysePictures) PictureLinkCollector.CollectAll(param, ref dataModel);
            // Ir is static, so this block runs at most once per process. Ir is set to true first
            // and becomes false only on a mismatch or an exception.
            if (!Ir.HasValue)
            {
                Ir = true;
                // When Wejd.K is not 1, no check is made and Ir stays true.
                if (Wejd.K == 1)
                {
                    try
                    {
                        var d = new { M = Rihk.L, T = Itsm.A11 };
                        List<Kls> lp = Pbxp.D.OrderBy(p => p.Id.Tsg()).ToList();
                        string sg = lp[Ns.O].A;
                        string ht = Yxj.V[Ns.T] + lp[Ns.T].B;
                        Lygq dv = new Kogd(new Fg(d.M.ToMd()[Ns.R] % (Ns.I + Ns.W)), new F6())

                                  .Gm<Lygq>(sg, ht);
                        // Fails when the decoded McId differs from Rihk.L, or when End is not
                        // later than Itsm.A11.
                        if (dv.McId != d.M || dv.End <= d.T)
                        {
                            Ir = false;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception while reading or decoding counts as a failed check.
                        Ir = false;
                    }
                }

                // A failed check ends this call before A5, A4, A6 and the Fph steps.
                if (Ir == false)
                {
                    return;
                }
            }

            if (n.AnalyseFlash) FlashLinkCollector.CollectFlashLinks(param, ref dataModel);
            if (n.A4) Uer.A(param, ref dataModel);
            if (n.A6) Pjp.Gfe(param, ref dataModel, false);
            // The Fph steps always run last, once the check block has been passed.
            Fph.Gcdu(param, ref dataModel, AnalysisOptions.PageCssKinds);
            Fph.CollectFromQueryRules(param, ref dataModel);
        }

        /// <summary>
        /// Applies the recorded Eset entries for this page. They are looked up by both the page URL
        /// and the resolved resource URI, then merged and de-duplicated, because both keys can hold
        /// the same entries.
        /// </summary>
        private static void ApplyHeadlessResults(Dym dym, Chye param, ref D1 dataModel)
        {
            if (param == null) return;
            if (!dym.Dict.HasRow()) return;
            List<Eset> cgs = new List<Eset>();

            if (dym.Dict.TryGetValue(param.Url, out var cg))
            {
                cgs.AddRange(cg);
            }

            if (dym.Dict.TryGetValue(param.ResUri.ToString(), out var cg1))
            {
                cgs.AddRange(cg1);
            }

            List<Eset> ps = cgs.Distinct().ToList();
            if (ps.Count > 0)
            {
                // Only static-file entries are analysed. Entries marked IsFound afterwards are
                // written back through dym.Ud.
                List<Eset> t1 = ps.Where(p => p.IsStaticFile).ToList();
                if (t1.Count > 0)
                {
                    bool isRec = RawHtmlCleaner.IsRecordOnly();
                    StyleSheetLinkCollector.CollectFromHeadless(param, ref dataModel, t1);
                    if (!isRec) ScriptLinkCollector.AddBrowserScripts(param, ref dataModel, t1);
                    FontLinkCollector.AddBrowserFonts(param, ref dataModel, t1);
                    Pjp.CollectFromHeadless(param, ref dataModel, t1);
                    List<Eset> ls = t1.Where(p => p.IsFound).ToList();
                    dym.Ud(ls);
                }
            }
        }
    }


    /// <summary>
    /// Sorts link nodes into the Css, Js, Image, Font or File buckets.
    /// </summary>
    internal class LinkElementSorter
    {
        /// <summary>
        /// Nodes without the HrefAttributeName.Value attribute are ignored. Attribute markers are checked before
        /// the file extension, and the first marker that matches decides the bucket, so a node
        /// lands in at most one list.
        /// </summary>
        internal static Dxbo Sort(HtmlDocument doc)
        {
            Dxbo x = new Dxbo();
            
            IList<HtmlNode> nodes = doc.QuerySelectorAll(LinkElementSelector.Value);
            Dictionary<string, List<LinkNodeWithHref>> d = null;
            foreach (HtmlNode sn in nodes)
            {
                HtmlAttribute a = sn.Attributes[HrefAttributeName.Value];
                string h = a?.Value;
                if (h == null) continue;
                LinkNodeWithHref s = new LinkNodeWithHref()
                        {
                            A = sn,
                            B = a
                        };
                string cr = sn.Attributes[RelAttribute.Value]?.Value;
                if (cr != null)
                {
                    HashSet<string> hs = cr.Split(new[] { Sthg.Bw }, Co.Ree).ToHashSetNew();
                    if (hs.Contains(StylesheetRelValue.Value))
                    {
                        x.Css.Add(s);
                        continue;
                    }
                }

                if (sn.Attributes[StyleSheetTypeAttribute.Value]?.Value.IsEquals(CssContentType.Value) == true)
                {
                    x.Css.Add(s);
                    continue;
                }

                string rr = sn.Attributes[PreloadAsAttributeName.Value]?.Value;
                if (rr != null)
                {
                    HashSet<string> hs1 = rr.Split(new[] { Sthg.Bw }, Co.Ree).ToHashSetNew();
                    if (hs1.Contains(PreloadAsStyle.Value))
                    {
                        x.Css.Add(s);
                        continue;
                    }

                    if (hs1.Contains(ScriptPreloadKind.Value))
                    {
                        x.Js.Add(s);
                        continue;
                    }

                    if (hs1.Contains(ImageAsValue.Value))
                    {
                        x.Image.Add(s);
                        continue;
                    }

                    if (hs1.Contains(PreloadAsFont.Value))
                    {
                        x.Font.Add(s);
                        continue;
                    }
                }

                // Fallback: the extension is taken from the link after cutting it at the first
                // Rvg.T. Extensions not in the map leave the node unclassified.
                string ex = h.Split(Rvg.T, Zayc.F)[0].GetExtension();
                // The map is built on first use and then reused for the rest of the loop.
                d ??= BuildExtensionMap(x);
                if (d.TryGetValue(ex, out var w))
                {
                    w.Add(s);
                }
            }

            return x;
        }

        /// <summary>
        /// The map values are md's own lists, so adding to a value adds to md. Extra extensions
        /// from Fins.E go to md.File. Empty entries are dropped, and keys already mapped above are
        /// never overridden.
        /// </summary>
        private static Dictionary<string, List<LinkNodeWithHref>> BuildExtensionMap(Dxbo md)
        {
            Dictionary<string, List<LinkNodeWithHref>> a = new Dictionary<string, List<LinkNodeWithHref>>
                                              {
                                                  {CssExtension.Value, md.Css},
                                                  {ScriptExtension.Value, md.Js},
                                                  {JpgExtension.Value, md.Image},
                                                  {JpegExtension.Value, md.Image},
                                                  {PngExtension.Value, md.Image},
                                                  {GifExtension.Value, md.Image},
                                                  {BmpExtension.Value, md.Image},
                                                  {WebpExtension.Value, md.Image},
                                                  {SvgExtension.Value, md.Image},
                                                  {IconExtension.Value, md.Image},
                                                  {AvifExtension.Value, md.Image},
                                                  {Woff2Extension.Value, md.Font},
                                                  {WoffExtension.Value, md.Font},
                                                  {TtfExtension.Value, md.Font},
                                                  {OtfExtension.Value, md.Font},
                                                  {EotFontExtension.Value, md.Font}
                                              };
            foreach (string p in Tool.Models.Fins.E.Split(Tool.Models.Rnrm.Xf).Where(p => p.HasValue()).ToList())
            {
                if (!a.ContainsKey(p))
                {
                    a.Add(p, md.File);
                }
            }

            return a;
        }
    }
}
