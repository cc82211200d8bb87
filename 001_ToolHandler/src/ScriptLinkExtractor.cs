#region

using DxUtility;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using Tool.Common;
using Tool.Models;

#endregion

namespace Tool.Handler
{
    internal class ScriptLinkExtractor
    {
        #region 提取JS中的LINK

        /// <summary>
        /// 获取JS里所有的Link
        /// </summary>
        internal static TextLinksByKind Gu(string content)
        {
            var ss = new TextLinksByKind();
            var ls_ = Ckqc.U;
            int pm = Tuzg.T3;
            // An empty result is returned unless Ckqc.U holds a non-null entry at index Tuzg.T3
            // that is longer than Ygk.Kh. The Count test keeps the index in range, and this check
            // comes before content is looked at.
            if (!(ls_ != null && ls_.Count > pm && ls_[pm] != null && ls_[pm].Length > Ygk.Kh))
                return ss;

            // Null or blank content yields the empty result.
            if (string.IsNullOrWhiteSpace(content))
                return ss;
            //图片
            if (LinkRegexRules.Pictures != null)
            {
                // Each category runs only when its LinkRegexRules rule is set. The number passed to RuleLinkExtractor.ExtractLinks
                // differs per category: 2, 3, 4, 1 and 10.
                var historyLinks = RuleLinkExtractor.ExtractLinks(content, LinkRegexRules.Pictures, 2);//绝对全量URL
                if (historyLinks != null)
                {
                    ss.Picture.AddRange(historyLinks);
                }
            }

            #region Js - 1s
            if (LinkRegexRules.Scripts!=null)
            {
                var historyLinks = RuleLinkExtractor.ExtractLinks(content, LinkRegexRules.Scripts, 3);//绝对全量URL
                if (historyLinks != null)
                {
                    ss.Js.AddRange(historyLinks);
                }
                // When Sl is above zero, a second pass runs. Its results whose B already appears
                // among the first pass's A values are removed, so Js1 holds only links that are
                // new. With no first-pass results, nothing is removed.
                if (LinkRegexRules.Scripts.SecondPass > 0)
                {
                    var ss_ = QuotedLinkScanner.FindQuotedLinks(content, 3);
                    //DISTINCT
                    if (ss_.HasRow())
                    {
                        var sl = historyLinks is null ? new List<string>() : historyLinks.Select(p => p.A).ToList();
                        var lsq = ss_.Except(sl, p => p.B, p => p).ToList();
                        // Js1 is assigned here, replacing any earlier value, not appended to.
                        ss.ExtraScripts = lsq;
                    }
                }
            }

            #endregion

            #region CSS - 3s
            if (LinkRegexRules.StyleSheets != null )
            {
                var historyLinks = RuleLinkExtractor.ExtractLinks(content, LinkRegexRules.StyleSheets, 4);
                if (historyLinks != null)
                {
                    ss.Css.AddRange(historyLinks);
                }
            }
            #endregion

            #region HTML - 2s
            if (LinkRegexRules.Pages != null)
            {
                var historyLinks = RuleLinkExtractor.ExtractLinks(content, LinkRegexRules.Pages, 1);
                if (historyLinks != null)
                {
                    ss.Page.AddRange(historyLinks);
                }
                // This works like the Js second pass, with PageAddressSecondPass.Find and Page1.
                if (LinkRegexRules.Pages.SecondPass > 0)
                {
                    var ss_ = PageAddressSecondPass.Find(content,1);
                    if (ss_.HasRow())
                    {
                        var sl = historyLinks is null ? new List<string>() : historyLinks.Select(p => p.A).ToList();
                        var lsq = ss_.Except(sl, p => p.B, p => p).ToList();
                        // Page1 is assigned before the split results are appended below. Reversing
                        // the order would discard those results.
                        ss.ExtraPages = lsq;
                    }
                }


            }
            #endregion

            #region JS Splite

            // The content is parsed as an HTML document at the Ind.Hu address with LinkFrom 5.
            // LinkResolverSelector.GetResolvers(5) makes both resolvers Xnvu.A.
            if (UserLinkRegexRules.PageLinkRules != null)
            {
                string fun = Ind.Hu;
                Chye.LinkResolver d = null, d1 = null;
                LinkResolverSelector.GetResolvers(5, out d, out d1);
                Chye hs = Oe.Rd(new Chye { Html = content, Url = fun, BaseUrl = fun.ToUri(), LinkFrom = 5, F1 = d, F2 = d1 });
                List<D7> datas = new List<D7>();
                // All domains are allowed here, and neither exclusion nor inclusion rules apply.
                RegexPageLinkFinder.FindLinks(true, hs, false, false, ref datas, new Kvln(false));
                if (datas.HasRow())
                {
                    // The results are keyed first by PageHyperLink and then by PageHyperLinkDeal,
                    // so a duplicate on either value collapses to one entry.
                    var lss1 = datas.OrderByDescending(p => p.PageHyperLink).ToDict(p => p.PageHyperLink, p => p).ToDict(p => p.Value.PageHyperLinkDeal, p => p.Value).Select(p => new
                    {
                        A = p.Value.PageHyperLink,
                        B = p.Value.PageHyperLinkDeal
                    }).Select(p => new TextLink { A = p.A, B = p.B });
                    ss.ExtraPages.AddRange(lss1);
                }
            }

            #endregion
            //file
            if (LinkRegexRules.Files != null)
            {
                var historyLinks = RuleLinkExtractor.ExtractLinks(content, LinkRegexRules.Files, 10);
                if (historyLinks != null)
                {
                    ss.File.AddRange(historyLinks);
                }
            }
            return ss;
        }

        #endregion

        #region LINK 组装

        #region COMMON LINK
        internal static void AddScriptLinks(D11 param, List<Wzkv> links, ref ScriptLinksByKind data, Kvln kn)
        {
            // Null or empty links add nothing.
            if (links == null || links.Count == 0) { return; }
            ResolveLinks(param, data.Js, links, kn);
        }
        internal static void AddPictureLinks(D11 param, List<Wzkv> links, ref ScriptLinksByKind data, Kvln kn)
        {
            if (links == null || links.Count == 0) { return; }
            ResolveLinks(param, data.Picture, links, kn);
        }
        internal static void AddStyleSheetLinks(D11 param, List<Wzkv> links, ref ScriptLinksByKind data, Kvln kn)
        {
            if (links == null || links.Count == 0) { return; }
            ResolveLinks(param, data.Css, links, kn);

        }
        internal static void AddPageLinks(D11 param, List<Wzkv> links, ref ScriptLinksByKind data, Kvln kn)
        {
            if (links == null || links.Count == 0) { return; }
            ResolveLinks(param, data.Page, links, kn);
        }
        private static void ResolveLinks(D11 param, List<Jdlm> data, List<Wzkv> links, Kvln kn)
        {
            var _1 = param.PageUrl.ToUri();
            // When PageUrl does not parse, nothing is added for any link.
            if (_1 == null) { return; }
            List<Jdlm> js0 = new List<Jdlm>();
            foreach (var item in links)
            {
                if (!Xnvu.A(_1, item, out var r1, out var r2)) { continue; }
                // Links that resolve are still dropped unless Euhr.A accepts them under kn.
                if (!Euhr.A(r1, kn)) { continue; }
                Jdlm jdlm = new Jdlm
                {
                    PageGuid = param.PageGuid,
                    PageUrl = param.PageUrl,
                    FromJsUrl = param.ObjectUrl,
                    ScriptGuid = param.ScriptUrlGuid,
                    ScriptUrl = param.ObjectUrl,
                    Link = item.B,
                    ToUrl = r1,
                    Pp = r2
                };
                js0.Add(jdlm);
            }
            // Accepted links are gathered locally and appended in one step.
            data.AddRange(js0);
        }
        #endregion

        #region SPECIAL LINK
        internal static void AddFileLinks(D11 param, List<Wzkv> links, ref ScriptLinksByKind data, Kvln kn)
        {
            if (links == null || links.Count == 0) { return; }
            ResolveFileLinks(param, data.File, links, kn);
        }
        /// <summary>
        /// Unlike Gve, Gvf applies no Euhr.A filter and leaves FromJsUrl unset, so file links are
        /// kept whatever kn says.
        /// </summary>
        private static void ResolveFileLinks(D11 param, List<Jdlm> data, List<Wzkv> links, Kvln kn)
        {
            var _1 = param.PageUrl.ToUri();
            if (_1 == null) { return; }
            List<Jdlm> js0 = new List<Jdlm>();
            foreach (var item in links)
            {
                if (!Xnvu.A(_1, item, out var r1, out var r2)) { continue; }
                Jdlm jdlm = new Jdlm
                {
                    PageGuid = param.PageGuid,
                    PageUrl = param.PageUrl,
                    ScriptGuid = param.ScriptUrlGuid,
                    ScriptUrl = param.ObjectUrl,
                    Link = item.B,
                    ToUrl = r1,
                    Pp = r2
                };
                js0.Add(jdlm);
            }
            data.AddRange(js0);
        }
        #endregion

        #endregion
    }
}
