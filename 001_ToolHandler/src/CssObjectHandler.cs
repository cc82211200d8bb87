/*
 * Gathers the URLs a parsed ExCSS stylesheet references and turns them into link records. The
 * background path collects url() values from style rules and from @media blocks. It can add the
 * results of a raw-text scan of the CSS, then drops duplicates and entries Obe.Efd rejects. Each
 * URL is resolved against the sheet's Uri and wrapped in a D12. The @import path does the same for
 * import hrefs and builds D8 records through CreateLink. The helper methods append into a list
 * passed by ref, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using DxUtility.Randoms;
using ExCSS;
using Tool.Common;
using Tool.Models;
using StyleSheet = ExCSS.StyleSheet;

namespace Tool.Handler
{
    /// <summary>
    /// Holds only static members and, being abstract, is never instantiated itself.
    /// </summary>
    internal abstract class CssObjectHandler
    {
        /// <summary>
        /// 检测文本中的url路径
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        internal static List<D12> GetBackgroundUrl(StyleSheet doc, StyleSheetToParse param)
        {
            // These values have already passed the Obe.Efd filter inside SelectBgImgUrl.
            var values = SelectBgImgUrl(doc);
            // Raw-scanner results are added only when Fenj.H contains Ivqtb.Bn; they skip the
            // earlier Efd filter, which is why the filter is applied again below.
            if (Fenj.H.IsContains(Ivqtb.Bn))
            {
                var bgValues = RawCssBackgroundScanner.Scan(param.Css);
                values.AddRange(bgValues);
            }

            // 不管是否为空数据model，都要返回
            if (values.Count == 0)
                return new List<D12>();
            // 过滤sfdgfg://g.ejiwyur/dsdfvfd(4344)/fswe.jpg这样的非法url
            var urls = values.Distinct(Scof.ScCss)
                .Where(p => Obe.Efd(p)).ToList();
            // At this point the URLs are distinct under the Scof.ScCss comparer, so two spellings
            // that the comparer treats as equal yield a single record.
            List<D12> ifs = new List<D12>();
            foreach (var url in urls)
            {
                // Obe.Tru resolves the raw href against the stylesheet's own Uri; a null or blank
                // result drops the URL without creating a record.
                var linkUrl = Obe.Tru(param.Uri, url);
                if (!string.IsNullOrWhiteSpace(linkUrl))
                {
                    // Each record gets a fresh Guid, and Pp stays null. Obe.Glf is passed 1 here
                    // and 4 in GetCssUrl.
                    D12 pr = new()
                    {
                        BgImgGuid = Guid.NewGuid(),
                        PageGuid = param.Guid,
                        PageUrl = param.Url,
                        BgImgHref = url,
                        BgImgUrl = linkUrl,
                        Pp = null,
                        LinkFrom = Obe.Glf(param, 1),
                    };
                    ifs.Add(pr);
                }
            }
            // Returns the records in the order the distinct URLs were first seen.
            return ifs;
        }

        /// <summary>
        /// 检测文本中的url路径
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        internal static List<D8> GetCssUrl(StyleSheet doc, StyleSheetToParse param)
        {
            // GetLink supplies only non-blank @import hrefs.
            List<string> values = GetLink(doc);
            if (Fenj.H.IsContains(Ivqtb.Bn))
            {
                // As with backgrounds, the raw scan only runs when Fenj.H contains Ivqtb.Bn.
                var cssLinkValues = RawCssLinkScanner.Scan(param.Css);
                values.AddRange(cssLinkValues);
            }
            // 不管是否为空数据model，都要返回
            if (values.Count == 0)
                return new List<D8>();
            // Unlike GetBackgroundUrl, no Obe.Efd filter is applied here; the only check is that
            // Obe.Tru gives a non-blank result.
            var urls = values.Distinct(Scof.ScCss).ToList();
            List<D8> d8s = new List<D8>();
            foreach (var item in urls)
            {
                var linkUrl = Obe.Tru(param.Uri, item);
                if (!string.IsNullOrWhiteSpace(linkUrl))
                {
                    string pp = null;
                    // Both Pp and the Ec argument are null for stylesheet links.
                    var d8 = CreateLink(param.Guid, param.Url,
                        item, linkUrl, pp, Obe.Glf(param, 4), null);
                    d8s.Add(d8);
                }
            }
            return d8s;
        }

        /// <summary>
        /// 生成数据
        /// </summary>
        /// <returns></returns>
        internal static D8 CreateLink(Guid pageGuid, string pageUrl, string linkHref, string linkUrl, string pp, int linkFrom, string ec)
        {
            // IsDownload starts false, so DataModelObjectHandler.Get picks the record up in its
            // next round.
            return new D8()
            {
                LinkGuid = Guid.NewGuid(),
                PageGuid = pageGuid,
                PageUrl = pageUrl,
                LinkHref = linkHref,
                LinkUrl = linkUrl,
                Pp = pp,
                HtmlNode = null,
                LinkFrom = linkFrom,
                IsDownload = false,
                Ec = ec,
            };
        }

        /// <summary>
        /// css中url获取
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        internal static List<string> SelectBgImgUrl(StyleSheet doc)
        {
            List<string> paths = new();

            // styleSheet.StyleRules:获取所有内部样式
            foreach (var rule in doc.StyleRules)
            {
                // For each style rule, when RandomHelper.New(0, 5) returns 1 and Mxi.A is 0, the
                // formatted message is logged and that rule's URLs are not collected.
                if (RandomHelper.New(0, 5) == 1 && Mxi.A == 0L)
                {
                    Loh.Log(string.Format(Tw.Jf,
                        string.Format(Xyux.A4, Ns.I, Ns.I)), null);
                }
                else
                    GetBackgroundUrl(rule, ref paths);
            }
            // 是媒体
            foreach (var mediaRule in doc.MediaDirectives)
            {
                // @media blocks are read separately through GetMediaUrl, which has its own
                // matching rules.
                GetMediaUrl(mediaRule, ref paths);
            }
            // Blank results from StripCssUrl and anything else Obe.Efd rejects are removed before
            // returning.
            return paths.Where(p => Obe.Efd(p)).ToList();
        }

        /// <summary>
        /// 解析background-image，筛选出url路径写入到模型数据
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="paths"></param>
        internal static void GetBackgroundUrl(StyleRule rule, ref List<string> paths)
        {
            foreach (var key in rule.Declarations)
            {
                // Handles a declaration whose value is a single url() term, such as
                // background-image: url(a.png).
                if (key.Term is PrimitiveTerm valueStr && valueStr.PrimitiveType == UnitType.Uri)
                {
                    var url = CssUrlAndFileNameCleaner.StripCssUrl(valueStr.Value.ToString());
                    paths.Add(url);
                }
                else if (key.Term is TermList termList)
                {
                    // For a term list, every url term is kept, so background: url(a.png),
                    // url(b.png) adds both a.png and b.png; non-primitive and null-valued terms
                    // are skipped.
                    IEnumerable<string> urls = termList.Select(term => term as PrimitiveTerm).Select(term => term).Where(primitiveTerm => primitiveTerm != null && primitiveTerm.PrimitiveType == UnitType.Uri && primitiveTerm.Value != null).Select(primitiveTerm => primitiveTerm.Value).Select(url => CssUrlAndFileNameCleaner.StripCssUrl(url.ToString()));
                    paths.AddRange(urls);
                }
            }
        }

        /// <summary>
        /// media中url获取
        /// </summary>
        /// <param name="mediaRule"></param>
        /// <param name="paths"></param>
        internal static void GetMediaUrl(MediaRule mediaRule, ref List<string> paths)
        {
            // Returns without adding anything when the media block has no rule sets.
            if (mediaRule.RuleSets == null || mediaRule.RuleSets.Count <= 0)
                return;
            foreach (var ruleSet in mediaRule.RuleSets)
            {
                // Only style rule sets are read; other nested rule types inside the @media block
                // are ignored.
                if (ruleSet.RuleType == RuleType.Style)
                {
                    var styleRule = ((StyleRule)ruleSet).Declarations;
                    if (styleRule != null && styleRule.Count > 0)
                    {
                        foreach (var declaration in styleRule)
                        {
                            if (declaration?.Term is TermList terms && terms.Length > 0)
                            {
                                foreach (var term in terms)
                                {
                                    if (term is PrimitiveTerm valueStr && valueStr.PrimitiveType == UnitType.Uri &&
                                        valueStr.Value != null && !string.IsNullOrWhiteSpace(valueStr.Value.ToString()))
                                    {
                                        var url = CssUrlAndFileNameCleaner.StripCssUrl(valueStr.Value.ToString());
                                        paths.Add(url);
                                        // Only the first url term of a list is taken here, so
                                        // url(a.png), url(b.png) inside @media yields only a.png.
                                        break;
                                    }
                                }
                                // A term-list declaration never reaches the single-term check
                                // below, even when it held no url.
                                continue;
                            }
                            // Single url terms are accepted only when their value is non-null and
                            // not blank.
                            if (declaration?.Term is PrimitiveTerm primitiveTerm &&
                                primitiveTerm.PrimitiveType == UnitType.Uri &&
                                primitiveTerm.Value != null &&
                                !string.IsNullOrWhiteSpace(primitiveTerm.Value.ToString()))
                            {
                                var url = CssUrlAndFileNameCleaner.StripCssUrl(primitiveTerm.Value.ToString());
                                paths.Add(url);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取@import引用的外部样式
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        internal static List<string> GetLink(StyleSheet doc)
        {
            List<string> links = new List<string>();
            foreach (var importRule in doc.ImportDirectives)
            {
                // Blank hrefs are skipped here, while duplicates are kept; GetCssUrl removes them
                // with Distinct.
                if (importRule.RuleType == RuleType.Import && !string.IsNullOrWhiteSpace(importRule.Href))
                {
                    links.Add(importRule.Href);
                }
            }
            return links;
        }
    }
}
