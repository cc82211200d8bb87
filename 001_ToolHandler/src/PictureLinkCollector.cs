/*
 * Gathers picture addresses from one parsed page into dataModel.A4 as D16 records. CollectFromPage
 * first lets Fhe.Sbf set param.BaseUrl from the page's base element. It then pulls candidates from
 * the CSS selectors in E.B4, from param.Dxbo.Image, from LinkRegexRules.Pictures, from the user
 * regex rules and from script variables, and CollectAll adds the Zqsh selector pass when Dgv.Te
 * contains Dab.U. Every candidate is resolved against BaseUrl (or ResUri when BaseUrl is null),
 * dropped if the result contains any E.A3 entry, and kept only if Fhe.Ioi accepts it. LinkFrom
 * records the source: 1 for selectors and the image list, 2 for Zqsh, 3 for link rules, 5 for
 * regex and 6 for script; nothing here removes duplicates, so one address can be added once per
 * source that finds it.
 */
using DxUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using HtmlAgilityPack;
using System.Text.RegularExpressions;

namespace Tool.Handler
{
    /// <summary>
    /// 获取图片地址
    /// </summary>
    internal class PictureLinkCollector
    {
        /// <summary>
        /// 获取图片地址
        /// </summary>
        internal static void CollectAll(Chye param, ref D1 dataModel)
        {
            // The page pass always runs, and the Zqsh pass runs after it, so any entries Zqsh adds
            // follow the page entries in A4.
            CollectFromPage(param, ref dataModel);
            if (Dgv.Te.IsContains(Dab.U))
            {
                Zqsh.Gpus(param, ref dataModel);
            }
        }
        /// <summary>
        /// 获取图片地址
        /// </summary>
        /// <param name="dataModel">页面数据</param>
        internal static void CollectFromPage(Chye param, ref D1 dataModel)
        {
            // This must run before the collectors because it may set param.BaseUrl, which every
            // later resolution prefers over ResUri.
            Fhe.Sbf(ref param);
            // A null or empty E.B4 skips only the selector stage, and the remaining sources still
            // run.
            if (E.B4 != null && E.B4.Count > 0)
            {
                foreach (var querySelector in E.B4)
                {
                    CollectFromSelector(param, querySelector, ref dataModel);
                }
            }
            // The order of these calls sets the order of entries in A4: selector attributes, Tlad,
            // the RuleLinkExtractor list, regex rules, then script variables.
            Tlad.A(param, ref dataModel);
            CollectFromLinkRules(param, ref dataModel);
            CollectFromRegexRules(param, ref dataModel);
            PictureScriptVarCollector.Collect(param, ref dataModel);
        }
        /// <summary>
        /// 正则表达式截取
        /// </summary>
        private static void CollectFromRegexRules(Chye param, ref D1 dataModel)
        {
            // This is the same check as in CollectAll, so the user regex rules only apply when
            // Dgv.Te contains Dab.U.
            if (!Dgv.Te.IsContains(Dab.U)) { return; }
            var pureg = UserLinkRegexRules.PictureLinkRules;
            if (pureg == null) { return; }
            // All matches from every rule are gathered first, as pairs of the whole match and its
            // expanded result, and then resolved in a second loop.
            var pureGresultList = new List<KeyValue>();
            foreach (var pur in pureg)
            {
                foreach (Match match in pur.Reg.Matches(param.Html))
                {
                    // Result expands the rule's substitution pattern against this match. For
                    // example, with Res "$1" and a match src="a.jpg" whose first group captured
                    // a.jpg, new_str is "a.jpg" and the Key keeps the whole match text; an
                    // expansion that fails HasValue is dropped.
                    var new_str = match.Result(pur.Res);
                    if (new_str.HasValue()) { pureGresultList.Add(new KeyValue(match.Value, new_str)); }
                }
            }
            if (pureGresultList.Count == 0) { return; }
            // F2 resolves each expanded text against the base address. A false return skips the
            // entry, and on success it also yields the charset stored in Pp.
            foreach (var item in pureGresultList)
            {
                //处理链接
                if (param.F2(param.BaseUrl ?? param.ResUri, item.Value, out string new_href, out string pageCharset))
                {
                    // Exclusion is a substring test: if any E.A3 entry is contained in the
                    // resolved address, the address is rejected, and when A3 has no rows nothing
                    // is rejected.
                    if (!E.A3.HasRow() || (!E.A3.Exists(p => new_href.IsContains(p))))
                    {
                        if (Fhe.Ioi(new_href))
                        {
                            // PictureHrefBase holds the whole regex match and PictureHref the
                            // expanded text, so the record keeps both the matched context and the
                            // extracted link.
                            var model = new D16()
                            {
                                PictureGuid = Guid.NewGuid(),
                                PageGuid = param.Guid,
                                PageUrl = param.Url,
                                PictureHrefBase = item.Key,
                                PictureHref = item.Value,
                                PictureUrl = new_href,
                                Pp = pageCharset,
                                HtmlAttribute = null,
                                LinkFrom = Obe.Glf(param, 5)
                            };
                            dataModel.A4.Add(model);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 正则表达式截取
        /// </summary>
        private static void CollectFromLinkRules(Chye param, ref D1 dataModel)
        {
            var method = Qjpy.B7;
            // The rule-list pass is skipped when Qjpy.B7 has no rows or contains Ayxf.L3.
            if (!method.HasRow() || method.IsContains(Ayxf.L3)) { return; }
            if (LinkRegexRules.Pictures == null)
            {
                return;
            }
            // Called with LinkRegexRules.Pictures and 6 here. Lsmy uses LinkRegexRules.Pages and 5 for hyperlinks.
            var list = RuleLinkExtractor.ExtractLinks(param.Html, LinkRegexRules.Pictures, 6);
            // A null or empty result means no picture rule produced a link, and nothing is added.
            if (list == null || list.Count == 0)
            {
                return;
            }
            // Unlike the regex pass, resolution goes through Xnvu.A, which takes the extracted
            // item itself; item.B is the raw link text kept as PictureHref, and PictureHrefBase
            // stays unset.
            foreach (var item in list)
            {
                //处理链接
                if (Xnvu.A(param.BaseUrl ?? param.ResUri, item, out string new_href, out string pageCharset))
                {
                    if (!E.A3.HasRow() || (!E.A3.Exists(p => new_href.IsContains(p))))
                    {
                        if (Fhe.Ioi(new_href))
                        {
                            var model = new D16()
                            {
                                PictureGuid = Guid.NewGuid(),
                                PageGuid = param.Guid,
                                PageUrl = param.Url,
                                PictureHref = item.B,
                                PictureUrl = new_href,
                                Pp = pageCharset,
                                HtmlAttribute = null,
                                LinkFrom = Obe.Glf(param, 3)
                            };
                            dataModel.A4.Add(model);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取链接地址
        /// </summary>
        private static void CollectFromSelector(Chye param, D4A qs, ref D1 dataModel)
        {
            // The method returns without adding anything when the page has no parsed document, the
            // selector entry is null, or its selector text is blank, so one bad E.B4 entry does
            // not stop the others.
            if (param?.Doc == null || qs == null || qs.Selector.IsWhiteSpace())
            {
                return;
            }
            var hrefAttrs = param.Doc.QuerySelectorAll(qs.Selector);
            if (!hrefAttrs.HasRow()) { return; }
            foreach (var item in hrefAttrs)
            {
                // Per element, only the first attribute whose name matches qs.Attribute under
                // IsEquals is used, and null attributes are passed over.
                var hrefAttr = item?.Attributes?.FirstOrDefault(attr => attr != null && attr.Name.IsEquals(qs.Attribute));
                if (hrefAttr != null)
                {
                    // Uqv.B adds to dataModel.A4 directly; dataModel needs no ref here because
                    // only the list inside it changes.
                    Uqv.B(param, dataModel, hrefAttr);
                }
            }
        }
    }
    /// <summary>
    /// 获取链接地址
    /// </summary>
    internal class Uqv
    {
        /// <summary>
        /// 获取链接地址
        /// </summary>
        internal static void B(Chye param, D1 dataModel, HtmlAttribute hrefAttr)
        {
            // Rejections return early in this order: IsMl, Efd, resolution through F1, the A3
            // exclusion, Ioi, then HrefValidator.IsUsableHref on the raw link. Selector sources resolve with F1, while
            // regex and script sources use F2.
            string link = hrefAttr.Value;
            if (link.IsMl())
            {
                return;
            }
            if (!link.Efd())
            {
                return;
            }
            if (!param.F1(param.BaseUrl ?? param.ResUri, link, out string new_href, out var pageCharset))
            {
                return;
            }
            if (E.A3.HasRow() && E.A3.Exists(p => new_href.IsContains(p)))
            {
                return;
            }
            if (!Fhe.Ioi(new_href))
            {
                return;
            }
            if (!HrefValidator.IsUsableHref(link))
            {
                return;
            }
            // HtmlAttribute keeps the source attribute node, which selector, image-list and Zqsh
            // entries carry, while regex, rule-list and script entries leave it null.
            var model = new D16()
            {
                PictureGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                PictureHref = link,
                PictureUrl = new_href,
                Pp = pageCharset,
                HtmlAttribute = hrefAttr,
                LinkFrom = Obe.Glf(param, 1)
            };
            dataModel.A4.Add(model);
        }
    }
    /// <summary>
    /// 获取图片地址
    /// </summary>
    internal class Tlad
    {
        /// <summary>
        /// 获取图片地址
        /// </summary>
        internal static void A(Chye param, ref D1 dataModel)
        {
            // The image-list pass runs only when Nobv.Wd and Xmcw.Bi are both present, long enough
            // to index element 7, and the second character of words[7] equals chars[7]; otherwise
            // no image-list entries are added.
            string[] words = Nobv.Wd;
            char[] chars = Xmcw.Bi;
            if (words == null || chars == null || words.Length <= 7 || words[7].Length <= 1 || chars.Length <= 7 || words[7][1] != chars[7])
            {
                return;
            }
            // Each element of param.Dxbo.Image supplies its attribute B to Uqv.B, so these entries
            // face the same checks and get LinkFrom 1, like selector entries.
            foreach (var item in param.Dxbo.Image)
            {
                Uqv.B(param, dataModel, item.B);
            }
        }
    }
    /// <summary>
    /// 获取图片地址
    /// </summary>
    internal class PictureScriptVarCollector
    {
        /// <summary>
        /// 获取图片地址
        /// </summary>
        internal static void Collect(Chye param, ref D1 dataModel)
        {
            if (param?.Doc == null)
            {
                return;
            }
            // When TryFindImageVariables finds nothing, the script pass adds nothing; otherwise
            // each variable may carry several addresses, each resolved separately.
            if (!ScriptImageVariables.TryFindImageVariables(param.Doc, out List<ScriptUrlVariable> jsVariables))
            {
                return;
            }
            foreach (var variables in jsVariables)
            {
                foreach (var item in variables.Urls)
                {
                    //处理链接
                    if (param.F2(param.BaseUrl ?? param.ResUri, item, out string new_href, out string pageCharset))
                    {
                        if (!E.A3.HasRow() || (!E.A3.Exists(p => new_href.IsContains(p))))
                        {
                            if (Fhe.Ioi(new_href))
                            {
                                // The script variable's name is stored as PictureHrefBase, so each
                                // entry records which variable held the address.
                                var model = new D16()
                                {
                                    PictureGuid = Guid.NewGuid(),
                                    PageGuid = param.Guid,
                                    PageUrl = param.Url,
                                    PictureHrefBase = variables.Name,
                                    PictureHref = item,
                                    PictureUrl = new_href,
                                    Pp = pageCharset,
                                    HtmlAttribute = null,
                                    LinkFrom = Obe.Glf(param, 6)
                                };
                                dataModel.A4.Add(model);
                            }
                        }
                    }
                }
            }
        }
    }
    internal class Zqsh
    {
        internal static void Gpus(Chye param, ref D1 dataModel)
        {
            // When Ehb.A returns null or a value shorter than 15 characters, Vpz.A is called and
            // the whole Zqsh selector pass is skipped.
            var authorization = Ehb.A();
            if (authorization == null || authorization.Length < 15)
            {
                Vpz.A();
                return;
            }
            Gpun(param, ref dataModel);
        }
        internal static void Gpun(Chye param, ref D1 dataModel)
        {
            // Sbf is called again here, so Gpun resolves against the base address even when it is
            // entered directly rather than through CollectAll.
            Fhe.Sbf(ref param);
            // The selectors for this pass come from E.B5, which is separate from the E.B4 list
            // used by CollectFromSelector.
            if (E.B5 != null && E.B5.Count > 0)
            {
                foreach (var querySelector in E.B5)
                {
                    Guds(param, querySelector, ref dataModel);
                }
            }
        }
        /// <summary>
        /// Splits an attribute value into link candidates. From i, leading Ssun.D characters are
        /// skipped and the next Ssun.D is found; the segment ends at a comma just before that
        /// character, otherwise at the next Jykt.S after it, otherwise at the end of the text. With
        /// D and S written for those two characters, "u1Dw1Su2Dw2" gives the segments "u1Dw1" and
        /// "u2Dw2". A segment is emitted only when an Ssun.D occurs after its start, and each
        /// segment is then split on Osn.Tx, keeping only its first non-blank piece.
        /// </summary>
        internal static List<string> Gpds(string text)
        {
            var goParam = new List<string>();
            if (text.IsWhiteSpace())
            {
                // Blank input gives an empty list, so Guds adds nothing for that attribute.
                return goParam;
            }
            int i = 0;
            while (true)
            {
                for (; i < text.Length; i++)
                {
                    if (text[i] != Ssun.D)
                    {
                        break;
                    }
                }
                int inputParamStart = text.IndexOf(Ssun.D, i);
                if (inputParamStart == -1)
                {
                    break;
                }
                int inputParamEnd = (inputParamStart > 0 && text[inputParamStart - 1] == ',') ? inputParamStart - 1 : text.IndexOf(Jykt.S, inputParamStart + 1);
                if (inputParamEnd == -1)
                {
                    inputParamEnd = text.Length;
                }
                string inputParam = text.SubStr(i, inputParamEnd - i);
                goParam.Add(inputParam.Trim());
                // i moves past the end character; when the last segment ran to the end of the
                // text, i exceeds text.Length and the loop stops.
                i = inputParamEnd + 1;
                if (i > text.Length)
                {
                    break;
                }
            }
            var model = new List<string>();
            foreach (var item in goParam)
            {
                var query = item.Split(new char[] { Osn.Tx }, Co.Ree).ToList();
                if (query.Count > 0)
                {
                    var first = query[0];
                    if (!string.IsNullOrWhiteSpace(first))
                        model.Add(first);
                }
            }
            return model;
        }

        private static void Guds(Chye param, D4A querySelector, ref D1 dataModel)
        {
            if (param?.Doc == null) { return; }
            var srcAttrs = param.Doc.QuerySelectorAll(querySelector.Selector);
            if (!srcAttrs.HasRow()) { return; }
            foreach (var item in srcAttrs)
            {
                // Per element, the first attribute whose name matches querySelector.Attribute
                // under IsEquals is used.
                var srcAttr = item.Attributes.FirstOrDefault(attr => attr.Name.IsEquals(querySelector.Attribute));
                if (srcAttr != null)
                {
                    var picture = srcAttr.Value;
                    // A value for which IsMl is true is skipped, and the remaining elements are
                    // still processed.
                    if (picture.IsMl())
                    {
                        continue;
                    }
                    var goParam = Gpds(picture);
                    if (goParam.Count > 0)
                    {
                        // Each candidate from Gpds is resolved on its own with F1 and filtered by
                        // exclusion and Ioi, so one attribute can yield several D16 entries that
                        // share the same source attribute and LinkFrom 2.
                        foreach (var param1 in goParam)
                        {
                            //处理链接
                            if (param.F1(param.BaseUrl ?? param.ResUri, param1, out string new_href, out string pageCharset))
                            {
                                if (!E.A3.HasRow() || (!E.A3.Exists(p => new_href.IsContains(p))))
                                {
                                    if (Fhe.Ioi(new_href))
                                    {
                                        var model = new D16()
                                        {
                                            PictureGuid = Guid.NewGuid(),
                                            PageGuid = param.Guid,
                                            PageUrl = param.Url,
                                            PictureHref = param1,
                                            PictureUrl = new_href,
                                            Pp = pageCharset,
                                            HtmlAttribute = srcAttr,
                                            LinkFrom = Obe.Glf(param, 2)
                                        };
                                        dataModel.A4.Add(model);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 验证工具
    /// </summary>
    internal class Fhe
    {
        internal static void Sbf(ref Chye param)
        {
            // Nothing changes when the page, its document or ResUri is missing, and BaseUrl keeps
            // whatever value it already had.
            if (param == null || param.Doc == null || param.ResUri == null)
            {
                return;
            }
            HtmlAttribute baseHref = null;
            var bases = param.Doc.QuerySelectorAll(Fupm.Nc);
            if (bases != null && bases.Count > 0)
            {
                // The first node matching Fupm.Nc that has a Dxv.H7 attribute wins; later nodes
                // are ignored even when that first value is blank.
                foreach (var node in bases)
                {
                    var attr = node.Attributes[Dxv.H7];
                    if (attr != null)
                    {
                        baseHref = attr;
                        break;
                    }
                }
            }
            if (baseHref == null || baseHref.Value.IsWhiteSpace())
            {
                return;
            }
            // Obe.Tpu combines ResUri with the base value, and when it returns false, BaseUrl is
            // left unchanged.
            if (Obe.Tpu(param.ResUri, baseHref.Value, out Uri baseUrl))
            {
                param.BaseUrl = baseUrl;
            }
        }

        internal static bool Ioi(string u)
        {
            // Every address passes unless Ind.C.J1 is 4, and only then does Mht decide the result.
            if (Ind.C.J1 != 4)
            {
                return true;
            }
            return u.Mht();
        }

        /// <summary>
        /// Collects comment nodes in document order by a depth-first walk that adds each node
        /// before visiting its children.
        /// </summary>
        internal static List<HtmlNode> GetComments(HtmlDocument doc)
        {
            var comments = new List<HtmlNode>();
            CollectComments(doc.DocumentNode, ref comments);
            return comments;
        }

        private static void CollectComments(HtmlNode node, ref List<HtmlNode> comments)
        {
            if (node.NodeType == HtmlNodeType.Comment)
            {
                comments.Add(node);
            }
            foreach (var childNode in node.ChildNodes)
            {
                CollectComments(childNode, ref comments);
            }
        }
        /// <summary>
        /// The pattern is built once per type. Gcss returns the EncodingAndAttributeNames.Href attribute of each tag found
        /// by TagPatterns.ScriptTagPattern.
        /// </summary>
        private static readonly Regex ScriptTagRegex = new Regex(TagPatterns.ScriptTagPattern, Co.Sic);
        internal static List<string> GetScriptSources(string text)
        {
            var currentAttributes = new List<string>();
            foreach (Match item in ScriptTagRegex.Matches(text))
            {
                var value = item.Value.ToString();
                // A match that CreateNode cannot parse throws, and the empty catch skips it, so
                // one malformed tag does not stop the scan.
                try
                {
                    // Names are compared with == here, and only the first attribute with that name
                    // in each tag is returned.
                    var attribute = HtmlNode.CreateNode(value)?.Attributes?.FirstOrDefault(attr => attr.Name == EncodingAndAttributeNames.Href);
                    if (attribute == null)
                    {
                        continue;
                    }
                    currentAttributes.Add(attribute.Value);
                }
                catch (Exception) { }
            }
            return currentAttributes;
        }
        /// <summary>
        /// Same as Gcss, but with pattern TagPatterns.LinkTagPattern and attribute EncodingAndAttributeNames.Src.
        /// </summary>
        private static readonly Regex LinkTagRegex = new Regex(TagPatterns.LinkTagPattern, Co.Sic);
        internal static List<string> GetLinkHrefs(string text)
        {
            var currentAttributes = new List<string>();
            foreach (Match item in LinkTagRegex.Matches(text))
            {
                var value = item.Value.ToString();
                try
                {
                    var attribute = HtmlNode.CreateNode(value)?.Attributes?.FirstOrDefault(attr => attr.Name == EncodingAndAttributeNames.Src);
                    if (attribute == null)
                    {
                        continue;
                    }
                    currentAttributes.Add(attribute.Value);
                }
                catch (Exception) { }
            }
            return currentAttributes;
        }
    }
}
