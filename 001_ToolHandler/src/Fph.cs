/*
 * Gathers links and CSS from a parsed page held in a Chye, and each entry point first passes param
 * through Fhe.Sbf before anything reads param.Doc. Ghl runs every E.B3 matcher through Ghom.A,
 * then Lsmy.Gpml and RegexPageLinkFinder.FindLinks, all appending to one shared D7 list. Gcdu
 * collects style element texts and style attribute values and parses them as one stylesheet into
 * dataModel. CollectFromQueryRules turns selector-matched attribute values into resolved entries
 * in dataModel.A16. The static IsR flag is shared across all calls.
 */
using DxUtility;
using ExCSS;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Middlware
    /// </summary>
    internal abstract class Fph
    {

        #region Core

        #region ✔ HightLight

        #region 1.GetHrefList
        /// <summary>
        /// 提取Html中的所有能被搜取匹配的内容，如HTML类型的文件引入
        /// </summary>
        internal static List<D7> Ghl(bool isAllDomain,Chye param,bool useExclusion,bool userInclude,bool irha,Kvln kn)
        {
            // Fhe.Sbf takes param by ref, so it may replace the instance; it runs before any
            // matcher reads the document.
            Fhe.Sbf(ref param);
            //此URL可能是JS/HTML/IMAGE INPUT,我们必须分板块按不同类别处理
            List<D7> datas = new List<D7>();
            //1.匹配各种内容
            if (E.B3 != null && E.B3.Count > 0)
            {
                foreach (var item in E.B3)
                {
                    // datas is passed by ref, so each matcher appends to the same list.
                    Ghom.A(isAllDomain, param, item, ref datas, useExclusion, userInclude, irha, kn);
                    // IsR is static and is set before any other step, so this block runs only for
                    // the first item of the first call that reaches the loop.
                    if (!IsR.HasValue)
                    {
                        IsR = true;
                        if (Xauv.C == 1)
                        {
                            try
                            {
                                // The list is ordered by Obe.Tsg of each Id, and entries at
                                // positions Ns.Q and Ns.I are then read; an index out of range or
                                // any null along the way throws and ends in the catch, leaving IsR
                                // false.
                                var ls = Llcp.It.OrderBy(p => Obe.Tsg(p.Id)).ToList();
                                string tk = ls[Ns.Q].A, btk = string.Format(Ccqr.Ek, Snmq.G2[Ns.E + Ns.Q], ls[Ns.I].B);
                                Vozf jc = new Suhc(new En(), new C3()).Gm<Vozf>(tk, btk);
                                // IsR stays true only when McId equals Ydau.Y and End is later
                                // than Itsm.A11; failing either sets it false.
                                if (!(jc.McId == Ydau.Y && jc.End > Itsm.A11)) { IsR = false; }
                            }
                            catch (Exception) { IsR = false; }
                        }
                        // A false result skips the remaining E.B3 matchers, but the two finders
                        // below still run.
                        if (IsR == false) { break; }
                    }
                }
            }
            // These two finders run even when E.B3 is null or empty.
            Lsmy.Gpml(isAllDomain, param, useExclusion, userInclude, ref datas, kn);
            RegexPageLinkFinder.FindLinks(isAllDomain, param, useExclusion, userInclude, ref datas, kn);
            return datas;
        }

        #endregion

        #region 2.GetCssLink
        /// <summary>
        /// 提取CSS文件和CSS引入文件中能被识别的CSSURL,并序列化存储，并最终获取到CSS URL中存在的文件链接
        /// </summary>
        internal static List<string> Gcdu(Chye param,ref D1 dataModel,CssReferenceKinds pm)
        {
            // Style element texts go into both lists, while attribute values go raw into cssLinks
            // and only wrapped in one rule into cssCodes.
            List<string> cssCodes = new List<string>();
            List<string> cssLinks = new List<string>();
            //解析CSS代码
            Fhe.Sbf(ref param);

            // Inner text of each TagPatterns.Style element, deduplicated with Co.Sc, goes into both the
            // returned links and the code to parse.
            var a = param.Doc.QuerySelectorAll(TagPatterns.Style);
            if (a.HasRow()) { var a1 = a.Select(p => p.InnerText).Where(p => !p.IsWhiteSpace()).Distinct(Co.Sc).ToList(); cssLinks.AddRange(a1); cssCodes.AddRange(a1); }
            var b = param.Doc.QuerySelectorAll(string.Format(AttributeSelectorFormat.Value,TagPatterns.Style));
            if (b.HasRow()) {
                // The values of the attribute named TagPatterns.Style are collected and deduplicated. Empty
                // values are dropped.
                var b1 = b.Select(p => p.Attributes.FirstOrDefault(g => g.Name == TagPatterns.Style)?.Value).
                    Where(p => !p.IsWhiteSpace()).Distinct(Co.Sc).ToList(); cssLinks.AddRange(b1);
                //CSS Code@Import 
                
                var t1 = string.Join(CssPartSeparator.Value, b1);var t2 = string.Format(StyleRuleOpenFormat.Value,TagPatterns.AllSelector) + t1 + StyleRuleClose.Value;
                // Joined attribute values have no selector, so they are wrapped in one rule for
                // TagPatterns.AllSelector to let them parse as a stylesheet.
                cssCodes.Add(t2);
            }
            // When parsing fails, dataModel is left unchanged but the collected links are still
            // returned.
            string css = string.Join(CssPartSeparator.Value, cssCodes);
            if(CssTextParser.TryParseStyleSheet(css, out StyleSheet t))
            {
                // Uri falls back to ResUri when BaseUrl is null.
                StyleSheetToParse d = new StyleSheetToParse { Guid = param.Guid, Url = param.Url, Uri = param.BaseUrl ?? param.ResUri, Css = css,Source=param.Source };
                DataModelObjectHandler.Parse(t, d, ref dataModel,pm);
            }
            return cssLinks;
        }

        #endregion



        /// <summary>
        /// GetFromQuery
        /// </summary>
        internal static void CollectFromQueryRules(Chye param, ref D1 dataModel)
        {
            // A null rule list returns before Fhe.Sbf is called.
            var c = Ikxy.B;
            if (c == null) { return; }
            Fhe.Sbf(ref param);

            foreach (var item in c)
            {
                CollectFromQueryRule(param, item, ref dataModel);
            }
        }

        private static void CollectFromQueryRule(Chye param, QueryLinkRule q, ref D1 dataModel)
        {
            // The attribute name is compared with IsEquals, and values that are null or whitespace
            // are skipped.
            var ls = param.Doc.QuerySelectorAll(q.Selector);
            if (!ls.HasRow()) { return; }
            foreach (var item in ls)
            {
                var a = item.Attributes.FirstOrDefault(attr => attr.Name.IsEquals(q.Attribute));
                if (a != null)
                {
                    var t = a.Value;
                    if (!string.IsNullOrWhiteSpace(t))
                    {
                        if (q.Replacements.HasRow())
                        {
                            // Each replacement is applied to the original value, not chained, so
                            // two pairs yield two separate links.
                            foreach (var item1 in q.Replacements)
                            {
                                var t1 = t.Replace(item1.Key, item1.Value);
                                AddFileLink(param, q, dataModel, t1);
                            }
                        }
                        else
                        {
                            AddFileLink(param, q,dataModel, t);
                        }
                    }
                }
            }
        }

        private static void AddFileLink(Chye param, QueryLinkRule q, D1 dataModel,string text)
        {
            string t = string.Format(Hdnm.Xy, q.Pre, text , q.End);
            // The value is formatted with Pre and End, then resolved against BaseUrl or ResUri;
            // values that fail to resolve are dropped.
            if (!Xnvu.B(param.BaseUrl ?? param.ResUri, t, out string tu)) { return; }
            D20A d = new D20A
            {
                FileGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                FileHref = t,
                FileUrl = tu,
                Pp = null,
                LinkFrom=Obe.Glf(param, 2)
            };
            dataModel.A16.Add(d);
        }



        #endregion

        #region JS REGION



        #region JS => JSHuoQu

        /// <summary>
        ///  检查状态
        /// </summary>
        private static bool? IsR { get; set; }

        #endregion

        #endregion

        #endregion

    }//EndClass Fph
}//EndNamespace
