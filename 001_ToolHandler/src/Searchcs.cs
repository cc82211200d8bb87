/*
 * Collects a page's hyperlinks as D7 records into a caller-supplied list from three sources: CSS
 * selectors in Ghom.A (LinkFrom 2), LinkRegexRules.Pages in Lsmy (LinkFrom 3) and user regex rules
 * in RegexPageLinkFinder (LinkFrom 5). Each candidate is resolved against param.BaseUrl, or ResUri
 * when BaseUrl is null. It must then pass CrawlLinkScopeFilter.IsInScope, which applies the domain
 * limit, the inclusion and exclusion lists and the AddressKeys conversion, and finally Euhr.A with
 * the caller's Kvln. RegexPageLinkFinder calls Fhe.Sbf itself, while Ghom.A and Lsmy read BaseUrl
 * as they find it.
 */
using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 查询页面中链接地址
    /// </summary>
    internal class Ghom
    {
        internal static void A(bool isAllDomain, Chye param, D4A querySelector, ref List<D7> haLists, bool useExclusion, bool userInclude, bool irha, Kvln kn)
        {
            var hrefAttrs = param.Doc.QuerySelectorAll(querySelector.Selector);
            if (!hrefAttrs.HasRow()) { return; }
            foreach (var item in hrefAttrs)
            {
                var hrefAttr = item.Attributes.FirstOrDefault(attr => attr.Name.IsEquals(querySelector.Attribute));
                if (hrefAttr != null)
                {
                    var link = hrefAttr.Value;
                    // Links starting with any E.G4 prefix are skipped before any resolution or
                    // frame handling.
                    if (E.G4.Exists(p => link.IsStartsWith(p)))
                    {
                        continue;
                    }
                    // A frame is detected only when the selector string equals ScriptAddressPatterns.IframeSelector exactly.
                    bool iframe = querySelector.Selector == ScriptAddressPatterns.IframeSelector;
                    //处理链接
                    if (param.F1(param.BaseUrl ?? param.ResUri, link, out var new_href, out string pageCharset))
                    {
                        bool allowed = CrawlLinkScopeFilter.IsInScope(isAllDomain, param, useExclusion, userInclude, new_href, out string qbp, iframe);
                        // When kn.A is false, every resolved frame address goes to WhiteListFrameRegistry.AddFrame, whether
                        // or not Gtu allowed it.
                        if (iframe && kn.A == false)
                        {
                            WhiteListFrameRegistry.AddFrame(new_href);
                        }
                        if (allowed)
                        {
                            // Euhr.A receives the address from AddressKeys when Gtu set one, otherwise
                            // the resolved address.
                            if (Euhr.A(qbp ?? new_href, kn))
                            {
                                // When RandomHelper.New(0, 5) returns 1 and Hrs.C is false, a
                                // message is logged and the method returns, so this link and every
                                // remaining element for this selector are dropped.
                                if (RandomHelper.New(0, 5) == 1 && !Hrs.C)
                                {
                                    Loh.Log(string.Format(Tw.Jf, string.Format(Mtmv.T1, Ns.I, Ns.O)), null);
                                    return;
                                }
                                var model = new D7()
                                {
                                    PageHyperLinkGuid = Guid.NewGuid(),
                                    PageGuid = param.Guid,
                                    PageUrl = param.Url,
                                    PageHyperLink = link,
                                    PageHyperLinkToUrl = new_href,
                                    Pp = pageCharset,
                                    PageHyperLinkToUrlReal = qbp,
                                    CreateDate = DateTime.Now,
                                    LinkFrom = 2,
                                    IsIframe = iframe
                                };
                                // irha decides whether the source attribute node is kept on the
                                // record; otherwise HtmlAttribute stays unset.
                                if (irha)
                                {
                                    model.HtmlAttribute = hrefAttr;
                                }
                                haLists.Add(model);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 正则表达式截取
    /// </summary>
    internal class Lsmy
    {
        internal static void Gpml(bool isAllDomain, Chye param, bool useExclusion, bool userInclude, ref List<D7> haLists, Kvln kn)
        {
            var settings = Nlcf.Ix;
            int index = Gvac.Zs;
            // The method returns unless Nlcf.Ix has a non-null entry at index Gvac.Zs that is
            // longer than Gjto.Lz.
            if (settings == null || settings.Count <= index || settings[index] == null || settings[index].Length <= Gjto.Lz) { return; }
            if (LinkRegexRules.Pages == null)
            {
                return;
            }
            var list = RuleLinkExtractor.ExtractLinks(param.Html, LinkRegexRules.Pages, 5);
            if (list == null || list.Count == 0)
            {
                return;
            }
            // Accepted links are collected here first and appended to haLists with one AddRange
            // after the loop.
            var containerT = new List<D7>();
            foreach (var item in list)
            {
                //处理链接
                if (Xnvu.A(param.BaseUrl ?? param.ResUri, item, out string new_href, out string pageCharset))
                {
                    if (!CrawlLinkScopeFilter.IsInScope(isAllDomain, param, useExclusion, userInclude, new_href, out string qbp, false))
                    {
                        continue;
                    }
                    // Unlike Ghom.A, this passes the resolved address to Euhr.A even when
                    // IsInScope produced a value in qbp.
                    if (Euhr.A(new_href, kn))
                    {
                        var model = new D7()
                        {
                            PageHyperLinkGuid = Guid.NewGuid(),
                            PageGuid = param.Guid,
                            PageUrl = param.Url,
                            PageHyperLink = item.B,
                            PageHyperLinkToUrl = new_href,
                            Pp = pageCharset,
                            PageHyperLinkToUrlReal = qbp,
                            CreateDate = DateTime.Now,
                            HtmlAttribute = null,
                            LinkFrom = 3
                        };
                        containerT.Add(model);
                    }
                }
            }
            haLists.AddRange(containerT);
        }
    }
    internal class CrawlLinkScopeFilter
    {
        /// <summary>
        /// Returns whether a resolved address may be followed, checking the domain limit first,
        /// then the inclusion and exclusion lists.
        /// </summary>
        internal static bool IsInScope(bool isAllDomain, Chye param, bool useExclusion, bool userInclude, string toUrl, out string toRealUrl, bool ifm)
        {
            toRealUrl = null;
            #region 域名限制
            if (!isAllDomain)
            {
                // With isAllDomain false, the address must satisfy Mht or Ifu. The one bypass is a
                // frame (ifm true) when E.G9 is 18 and E.H2 is true, so a frame to another host
                // under those settings moves on to the list check even though Mht and Ifu are both
                // false.
                if ((!ifm || E.G9 != 18 || E.H2 == false) && !toUrl.Mht() && !toUrl.Ifu())
                {
                    return false;
                }
            }
            #endregion
            //链接包含限制
            if (!Ygh.Exi(toUrl, useExclusion, userInclude))
            {
                // Reached when Ygh.Exi, applying the lists chosen by useExclusion and userInclude,
                // refuses the address.
                return false;
            }
            // The reassigned toUrl stays local. Only toRealUrl reaches the caller, and it is null
            // unless AddressKeys.ToAddressKeyKeepReal sets it.
            toUrl = AddressKeys.ToAddressKeyKeepReal(toUrl, ref toRealUrl);
            return true;
        }
    }
    /// <summary>
    /// 查询正则中链接地址
    /// </summary>
    internal class RegexPageLinkFinder
    {
        internal static void FindLinks(bool isAllDomain, Chye param, bool useExclusion, bool userInclude, ref List<D7> haLists, Kvln kn)
        {
            var pureg = UserLinkRegexRules.PageLinkRules;
            if (pureg == null) { return; }
            // Sets BaseUrl from the page's base element before any rule resolves its matches.
            Fhe.Sbf(ref param);
            foreach (var q in pureg)
            {
                // Each rule is tried on its own, and its results are appended only when at least
                // one match survived.
                if (TryMatchRule(param, q, isAllDomain, useExclusion, userInclude, out List<D7> listResult, kn))
                {
                    haLists.AddRange(listResult);
                }
            }
        }

        /// <summary>
        /// Returns false with a null list when the rule matches nothing, and false with an empty
        /// list when every match was filtered out.
        /// </summary>
        private static bool TryMatchRule(Chye param, RegexLinkRule q, bool isAllDomain, bool useExclusion, bool userInclude, out List<D7> list, Kvln kn)
        {
            var resultData = q.Reg.Matches(param.Html);
            if (resultData.Count == 0)
            {
                list = null;
                return false;
            }
            list = new List<D7>();
            foreach (System.Text.RegularExpressions.Match match in resultData)
            {
                // Result expands q.Res for this match, and blank expansions are skipped.
                var new_str = match.Result(q.Res);
                if (!new_str.IsWhiteSpace())
                {
                    // The expanded text serves both as the text to resolve and as the stored
                    // PageHyperLinkDeal, while the whole match becomes PageHyperLink.
                    if (TryCreateLink(param, new_str, match.Value, out D7 md, isAllDomain, useExclusion, userInclude, new_str, kn))
                    {
                        list.Add(md);
                    }
                }
            }
            return list.Count > 0;
        }

        private static bool TryCreateLink(Chye param, string newText, string regValue, out D7 md, bool isAllDomain, bool useExclusion, bool userInclude, string link, Kvln kn)
        {
            if (!param.F2(param.BaseUrl ?? param.ResUri, newText, out string new_href, out string pageCharset))
            {
                md = null;
                return false;
            }
            if (!CrawlLinkScopeFilter.IsInScope(isAllDomain, param, useExclusion, userInclude, new_href, out string qbp, false))
            {
                md = null;
                return false;
            }
            // Even after F2 succeeds and IsInScope accepts the address, a blank resolved address
            // is refused here.
            if (string.IsNullOrWhiteSpace(new_href))
            {
                md = null;
                return false;
            }
            if (!Euhr.A(new_href, kn))
            {
                md = null;
                return false;
            }
            md = new D7()
            {
                PageHyperLinkGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                PageHyperLink = regValue,
                PageHyperLinkDeal = link,
                PageHyperLinkToUrl = new_href,
                Pp = pageCharset,
                PageHyperLinkToUrlReal = qbp,
                CreateDate = DateTime.Now,
                HtmlAttribute = null,
                LinkFrom = 5
            };
            return true;
        }
    }
}
