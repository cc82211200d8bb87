using DxUtility;
using DxUtility.Strings;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class PageResourceLinkRewriter
    {
        static bool? IsR { get; set; } = null;
        /// <summary>
        /// 分析超链接的页面
        /// </summary>
        internal static void A2(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, string html, List<LinkPlaceholder> mum, ref PageLinkSet ml, HashSet<string> viewHs)
        {
            // IsR is null only before the first call, so this block runs once per process. Every
            // later call sees true or false and skips it.
            if (IsR == null)
            {
                IsR = true;
                if (Qbb.B == 1)
                {
                    try
                    {
                        var Cs = Ccu.S7.OrderBy(p => Obe.Tsg(p.Id)).ToList();
                        if (!Cs[Ns.T].B.Substring(Ns.U, Ns.I).Equals(Cs[Ns.O].Id.ToString().Substring(Ns.U, Ns.I)))
                            IsR = false;
                    }
                    catch (Exception)
                    {
                        IsR = false;
                    }
                }
            }

            // Every method in this class derives fun1 and fun2 from obj.LinkFrom before building
            // the Chye it hands to its collector.
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            var l = Fph.Ghl(true, Oe.Rd(new Chye()
            {
                Doc = doc,
                Html = html,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), false, false, true, new Kvln(true));
            // j is declared outside the loop, so whatever B1 leaves in it carries over to later
            // links.
            string j = null;
            // Only LinkFrom 2 links are rewritten here. LinkFrom 3 and 5 are queued at the end of
            // the method and left as they are.
            foreach (var item in l.Where(p => p.LinkFrom == 2).ToList())
            {
                var v = item.PageHyperLinkToUrl;
                if (!AbsoluteWebUrlCheck.IsAbsoluteWebUrl(v) || ForeignIframeCheck.IsForeignIframe(item, Ind.Hts)) continue;

                if (Ngmbg.B1(ref j))
                {
                    item.HtmlAttribute.Value = Obe.Amp(j, mum);
                    SetLoadingEager(item.HtmlAttribute);
                    continue;
                }

                // Values starting with AnchorLinkPrefix.Value, or that IsMl accepts, are left untouched.
                if ((item.HtmlAttribute.Value.IsStartsWith(AnchorLinkPrefix.Value) || Obe.IsMl(item.HtmlAttribute.Value))) continue;

                try
                {
                    // A8ObjectUrl is looked up with the decoded form of the address, not the raw
                    // one.
                    v = AddressKeys.ToAddressKey(v);
                    if (dict.A8ObjectUrl.TryGetValue(v, out D6 Dg))
                    {
                        // tt is read from the attribute before it is overwritten and is appended
                        // after the new relative path, so the part Gav takes from the old value
                        // survives.
                        var tt = Obe.Gav(item.HtmlAttribute.Value);
                        var nd = string.Format(Ius.A, Dg.FilePath, Dg.FileName);
                        // Page links build the source path with PageSourcePathFormat.Value and pass the result
                        // through Rin. Other kinds in this class use Ius.A for both ends.
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Rin(Obe.Trp(string.Format(PageSourcePathFormat.Value, obj.FilePath, obj.FileName), nd, 1)) + tt, mum);
                        continue;
                    }

                    // The Count check avoids calling LinkUnescaper.Unescape when there is nothing to match. A link
                    // found in viewHs keeps its original value.
                    if (viewHs.Count > 0)
                    {
                        if (viewHs.IsContainEqual(v) || viewHs.IsContainEqual(LinkUnescaper.Unescape(v)))
                            continue;
                    }

                    string ss = null;
                    // Rs runs only if Hl invokes the callback. The attribute is replaced only when
                    // Hl returns true.
                    if (Ngmbg.Hl(obj.ObjectUrl, item.PageHyperLink, ref ss, delegate ()
                    {
                        SetLoadingEager(item.HtmlAttribute);
                    }))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(ss, mum);
                    }
                }
                catch (Exception)
                {
                }
            }

            // AddRange appends, so links from earlier pages stay queued in ml.
            ml.Page.AddRange(l.Where(p => p.LinkFrom == 3).ToList());
            ml.Page2.AddRange(l.Where(p => p.LinkFrom == 5).ToList());
        }

        /// <summary>
        /// Walks the other attributes of the element that owns ha and replaces the value Zz.Oo with
        /// Zz.Dx on any attribute named Zz.Oj. Returns at once when the attribute, its owner node
        /// or the node's attribute collection is null.
        /// </summary>
        internal static void SetLoadingEager(HtmlAttribute ha)
        {
            if (ha?.OwnerNode?.Attributes is null) return;
            foreach (var item in ha.OwnerNode.Attributes)
            {
                if (item.Name.IsEquals(Zz.Oj))
                {
                    if (item.Value.IsEquals(Zz.Oo))
                        item.Value = Zz.Dx;
                }
            }
        }

        /// <summary>
        ///  分析超链接的资源
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="doc"></param>
        /// <param name="html"></param>
        internal static bool RewriteStyleSheetLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, string html, List<LinkPlaceholder> mum, ref PageLinkSet ml)
        {
            var l = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            StyleSheetLinkCollector.CollectFromPage(Oe.Rd(new Chye()
            {
                Doc = doc,
                Html = html,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                Source = DocumentSource.Default,
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref l, new Kvln(true));

            // LinkFrom 1 items hold the link in an attribute. LinkFrom 2 items hold it inside the
            // node's inner HTML, and LinkFrom 3 items are queued.
            var S1 = l.A1.Where(p => p.LinkFrom == 1).ToList();

            var isExist = false;
            foreach (var item in S1)
            {
                // Checked before the try, so an item counts toward the return value even when
                // rewriting it throws.
                if (Kgoq.B(item.HtmlAttribute))
                {
                    isExist = true;
                }

                // A failure on one item leaves that attribute as it was and moves on to the next
                // item. Every loop in this class behaves the same way.
                try
                {
                    var v = item.LinkUrl;
                    // Lookup order is A9, A10, Rw, then A8 with the decoded address, then the C
                    // fallback. An entry whose FilePath or FileName is null counts as a miss and
                    // falls through to the next lookup.
                    if (dict.A9ObjectUrl.TryGetValue(v, out D9 Ia) && null != Ia?.FilePath && null != Ia.FileName)
                    {
                        // Every resource kind in this class passes its own value as Trp's last
                        // argument: 1 pages, 2 stylesheet links, 3 scripts, 4 images, 5 background
                        // images, 6 fonts, 7 Flash, 8 files.
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 2), mum);
                    }
                    else if (dict.A10ObjectUrl.TryGetValue(v, out D11 Ja) && null != Ja?.FilePath && null != Ja.FileName)
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ja.FilePath, Ja.FileName), 2), mum);
                    }
                    else if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        // Rw entries resolve to a file name under Srex.Zk rather than to a path
                        // taken from an entry.
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 2), mum);
                    }
                    else
                    {
                        var v1 = v;
                        v1 = AddressKeys.ToAddressKey(v1);

                        if (dict.A8ObjectUrl.TryGetValue(v1, out D6 I))
                        {
                            var rt = string.Format(Ius.A, I.FilePath, I.FileName);
                            item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), rt, 2), mum);
                        }
                        else
                        {
                            string s = null;
                            if (Ngmbg.C(v, ref s))
                            {
                                item.HtmlAttribute.Value = Obe.Amp(s, mum);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            var Sss = l.A1.Where(p => p.LinkFrom == 2).ToList();
            foreach (var item in Sss)
            {
                try
                {
                    var v = item.LinkUrl;
                    if (dict.A9ObjectUrl.TryGetValue(v, out D9 Ia))
                    {
                        if (null != Ia?.FilePath && null != Ia.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 2);
                            // string.Replace is ordinal and replaces every occurrence of LinkHref
                            // in the inner HTML, not just the first.
                            item.HtmlNode.InnerHtml = Obe.Amp(item.HtmlNode.InnerHtml.Replace(item.LinkHref, nn), mum);
                            continue;
                        }
                    }
                    // Reached both when A9 has no entry and when its entry lacks a path or file
                    // name. A10 and Rw are not consulted for inline links.
                    string s1 = null;
                    if (Ngmbg.C(v, ref s1))
                    {
                        item.HtmlNode.InnerHtml = Obe.Amp(item.HtmlNode.InnerHtml.Replace(item.LinkHref, s1), mum);
                    }

                }
                catch (Exception)
                {
                }
            }


            ml.Link.AddRange(l.A1.Where(p => p.LinkFrom == 3).ToList());

            // True when Kgoq.B accepted at least one LinkFrom 1 attribute.
            return isExist;
        }

        /// <summary>
        ///  分析超链接
        /// </summary>
        internal static bool RewriteScriptLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, string html, List<LinkPlaceholder> mum, ref PageLinkSet ml)
        {
            var l = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);
            ScriptLinkCollector.CollectScripts(Oe.Rd(new Chye()
            {
                Doc = doc,
                Html = html,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                Source = DocumentSource.Default,
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref l, new Kvln(true));

            var S1 = l.A2.Where(p => p.LinkFrom == 1).ToList();

            var isExist = false;
            foreach (var item in S1)
            {
                if (Kgoq.B(item.HtmlAttribute))
                {
                    isExist = true;
                }

                try
                {
                    var v = item.ScriptUrl;
                    // A hit whose FilePath or FileName is null falls through to the Rw lookup and
                    // then to the D fallback.
                    if (dict.A10ObjectUrl.TryGetValue(v, out D11 Ja))
                    {
                        if (null != Ja?.FilePath && null != Ja.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ja.FilePath, Ja.FileName), 3);
                            item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                            continue;
                        }

                    }
                    if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 3), mum);
                        continue;
                    }

                    string s1 = null;
                    if (Ngmbg.D(v, ref s1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(s1, mum);
                    }
                }
                catch (Exception)
                {
                }

            }

            // Only inline scripts with a local copy are rewritten. Any other inline reference
            // keeps its original text.
            l.A2.Where(p => p.LinkFrom == 2).ToList().ForEach(item =>
            {
                try
                {
                    var v = item.ScriptUrl;
                    if (dict.A10ObjectUrl.TryGetValue(v, out D11 Ja))
                    {
                        if (null != Ja?.FilePath && null != Ja.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ja.FilePath, Ja.FileName), 3);
                            item.HtmlNode.InnerHtml = item.HtmlNode.InnerHtml.Replace(item.ScriptHref, nn);
                        }
                    }

                }
                catch (Exception)
                {
                }
            });

            ml.Script.AddRange(l.A2.Where(p => p.LinkFrom == 3).ToList());

            return isExist;
        }

        internal static void RewritePictureLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, string html, List<LinkPlaceholder> mum, ref PageLinkSet ml)
        {
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            PictureLinkCollector.CollectFromPage(Oe.Rd(new Chye()
            {
                Doc = doc,
                Html = html,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                Source = DocumentSource.Default,
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2);

            foreach (var item in rv2.A4.Where(p => p.LinkFrom == 1).ToList())
            {
                try
                {
                    var v = item.PictureUrl;
                    if (dict.A11ObjectUrl.TryGetValue(v, out D17 Ia) && null != Ia?.FilePath && null != Ia.FileName)
                    {
                        string zz = null;
                        // When B supplies a replacement, it is used instead of the relative path
                        // to the local file.
                        if (ImageReplacementMap.TryGetReplacement(Ia.FilePath, Ia.FileName, ref zz))
                        {
                            item.HtmlAttribute.Value = Obe.Amp(zz, mum);
                            continue;
                        }

                        var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 4);

                        item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                    }
                    else if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 4), mum);
                    }
                    else
                    {
                        string s = null;
                        if (Ngmbg.E1(v, ref s))
                        {
                            item.HtmlAttribute.Value = Obe.Amp(s, mum);
                        }
                    }


                }
                catch (Exception)
                {
                }
            }

            var n1 = rv2.A4.Where(p => p.LinkFrom == 3).ToList();
            ml.Picture.AddRange(n1);

            var n2 = rv2.A4.Where(p => p.LinkFrom == 5).ToList();
            ml.Picture2.AddRange(n2);
        }

        internal static void A6(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, List<LinkPlaceholder> mum)
        {
            // Does nothing when Qap.E has no row.
            if (!Qap.E.HasRow()) return;
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            Zqsh.Gpus(Oe.Rd(new Chye()
            {
                Doc = doc,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2);

            foreach (var item in rv2.A4.Where(p => p.LinkFrom == 1).ToList())
            {
                try
                {
                    var v = item.PictureUrl;
                    if (dict.A11ObjectUrl.TryGetValue(v, out D17 Ia) && null != Ia?.FilePath && null != Ia.FileName)
                    {
                        string zz = null;
                        if (ImageReplacementMap.TryGetReplacement(Ia.FilePath, Ia.FileName, ref zz))
                        {
                            item.HtmlAttribute.Value = Obe.Amp(zz, mum);
                            continue;
                        }

                        var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 4);
                        item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                    }
                    else if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 4), mum);
                    }
                    else
                    {
                        string s = null;
                        if (Ngmbg.E1(v, ref s))
                        {
                            item.HtmlAttribute.Value = Obe.Amp(s, mum);
                        }
                    }

                }
                catch (Exception)
                {
                }
            }

            var ss = rv2.A4.Where(p => p.LinkFrom == 2).ToList();
            // Items that share the same attribute value are handled together, so each distinct
            // value is rebuilt once and written back to all of them.
            foreach (var item in ss.Select(p => p.HtmlAttribute.Value).Distinct().ToList())
            {
                try
                {
                    var ds = ss.Where(p => p.HtmlAttribute.Value.IsEquals(item)).ToList();
                    // Duplicate hrefs are dropped, ignoring case, and the rest are taken longest
                    // first. Where one href is contained in another, e.g. "a.png" inside
                    // "img/a.png", the longer one is matched before the shorter.
                    var cl = ds.ToDist((p, q) => p.PictureHref.Equals(q.PictureHref, StringComparison.OrdinalIgnoreCase)).OrderByDescending(p => p.PictureHref.Length).ToList();
                    var nn = new ReplaceBiz(item, true);
                    foreach (var baby in cl)
                    {
                        var v = baby.PictureUrl;
                        if (dict.A11ObjectUrl.TryGetValue(v, out D17 Ia) && null != Ia?.FilePath && null != Ia.FileName)
                        {
                            string f = null;
                            if (ImageReplacementMap.TryGetReplacement(Ia.FilePath, Ia.FileName, ref f))
                            {
                                nn.Replace(new KeyValuePair<string, string>(baby.PictureHref, f));
                                continue;
                            }

                            var r = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 4);
                            // Only paths placed into a multi-link value go through Ru. Single
                            // attribute values at 405 do not.
                            r = LinkPathFormatter.ToLinkPath(r);
                            nn.Replace(new KeyValuePair<string, string>(baby.PictureHref, r));
                        }
                        else
                        {
                            string s = null;
                            if (Ngmbg.E1(v, ref s))
                            {
                                nn.Replace(new KeyValuePair<string, string>(baby.PictureHref, s));
                            }
                        }
                    }
                    // The result is computed from every replacement registered above, so a failure
                    // inside the loop leaves all items of this group unchanged.
                    var tt = nn.GetResult();
                    ds.ForEach(p => { p.HtmlAttribute.Value = Obe.Amp(tt, mum); });
                }
                catch (Exception)
                {
                }
            }
        }

        internal static void RewriteFontLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, List<LinkPlaceholder> mum)
        {
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            Uer.A(Oe.Rd(new Chye()
            {
                Doc = doc,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2);

            // Fonts are not filtered by LinkFrom. Every collected item is processed.
            foreach (var item in rv2.A5)
            {
                try
                {
                    var v = item.FontUrl;
                    if (dict.A13ObjectUrl.TryGetValue(v, out D19 Ib) && null != Ib?.FilePath && null != Ib.FileName)
                    {
                        var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ib.FilePath, Ib.FileName), 6);
                        item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                        continue;
                    }
                    else if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 6), mum);
                        continue;
                    }

                    string s = null;
                    if (Ngmbg.G(v, ref s))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(s, mum);
                        continue;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        internal static void RewriteFlashLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, List<LinkPlaceholder> mum)
        {
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            FlashLinkCollector.CollectFlashLinks(Oe.Rd(new Chye()
            {
                Doc = doc,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2);

            // Flash items are not filtered by LinkFrom. Every collected item is processed.
            foreach (var item in rv2.A6)
            {
                try
                {
                    var v = item.FlashUrl;
                    if (dict.A14ObjectUrl.TryGetValue(v, out D15 Ic) && null != Ic?.FilePath && null != Ic.FileName)
                    {
                        var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ic.FilePath, Ic.FileName), 7);
                        item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                        continue;
                    }
                    else if (dict.Rw.TryGetValue(v, out string x1))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Srex.Zk, x1), 7), mum);
                        continue;
                    }

                    string s = null;
                    if (Ngmbg.F(v, ref s))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(s, mum);
                        continue;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        internal static void RewriteFileLinks(SavedObjectLookup dict, D6 obj, ref HtmlDocument doc, string html, List<LinkPlaceholder> mum, ref PageLinkSet ml)
        {
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);
            Pjp.Gfe(Oe.Rd(new Chye()
            {
                Doc = doc,
                Html = html,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2, true);

            // Here LinkFrom 5 items are rewritten and LinkFrom 1 items are handed to ml.
            foreach (var item in rv2.A16.Where(p => p.LinkFrom == 5).ToList())
            {
                try
                {
                    var v = item.FileUrl;
                    if (dict.A15ObjectUrl.TryGetValue(v, out D20 Id))
                    {
                        if (null != Id?.FilePath && null != Id.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Id.FilePath, Id.FileName), 8);
                            item.HtmlAttribute.Value = Obe.Amp(nn, mum);
                            continue;
                        }
                    }

                    string s = null;
                    if (Ngmbg.F(v, ref s))
                    {
                        item.HtmlAttribute.Value = Obe.Amp(s, mum);
                    }
                }
                catch (Exception)
                {
                }
            }

            ml.File.AddRange(rv2.A16.Where(p => p.LinkFrom == 1).ToList());
        }

        /// <summary>
        /// Changes nothing in doc. Returns pairs of original href and replacement text for the
        /// caller to apply. Background images come first, then fonts, then stylesheet links. An
        /// href with no local copy and no fallback gets no pair.
        /// </summary>
        internal static List<KeyValue> GetStyleUrlReplacements(SavedObjectLookup dict, D6 obj, HtmlDocument doc)
        {
            var rw = new List<KeyValue>();
            var rv2 = new D1();
            LinkResolverSelector.GetResolvers(obj.LinkFrom, out Chye.LinkResolver fun1, out Chye.LinkResolver fun2);

            Fph.Gcdu(Oe.Rd(new Chye()
            {
                Doc = doc,
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                ResUri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl),
                Source = DocumentSource.Default,
                LinkFrom = obj.LinkFrom,
                F1 = fun1,
                F2 = fun2,
            }), ref rv2, AnalysisOptions.StyleSheetCssKinds);

            // Hrefs of four characters or fewer are skipped. The rest are taken longest first, so
            // a pair for "img/a.png" precedes one for "a.png".
            foreach (var item in rv2.A3.Where(p => p.BgImgHref.Length > 4).OrderByDescending(p => p.BgImgHref.Length).ToList())
            {
                try
                {
                    var v = item.BgImgUrl;
                    if (dict.A12ObjectUrl.TryGetValue(v, out D13 Ib))
                    {
                        if (null != Ib?.FilePath && null != Ib.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ib.FilePath, Ib.FileName), 5);
                            rw.Add(new KeyValue(item.BgImgHref, nn));
                            continue;
                        }
                    }

                    string s = null;
                    if (Ngmbg.E1(v, ref s))
                    {
                        rw.Add(new KeyValue(item.BgImgHref, s));
                    }
                }
                catch (Exception)
                {
                }
            }

            foreach (var item in rv2.A5)
            {
                try
                {
                    var v = item.FontUrl;
                    if (dict.A13ObjectUrl.TryGetValue(v, out D19 Ib))
                    {
                        if (null != Ib?.FilePath && null != Ib.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ib.FilePath, Ib.FileName), 6);
                            rw.Add(new KeyValue(item.FontHref, nn));
                            continue;
                        }
                    }

                    string s = null;
                    if (Ngmbg.G(v, ref s))
                    {
                        rw.Add(new KeyValue(item.FontHref, s));
                    }

                }
                catch (Exception)
                {
                }
            }

            foreach (var item in rv2.A1)
            {
                try
                {
                    var v = item.LinkUrl;
                    if (dict.A9ObjectUrl.TryGetValue(v, out D9 Ia))
                    {
                        if (null != Ia?.FilePath && null != Ia.FileName)
                        {
                            var nn = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, Ia.FilePath, Ia.FileName), 2);
                            rw.Add(new KeyValue(item.LinkHref, nn));
                            continue;
                        }
                    }

                    string s = null;
                    if (Ngmbg.C(v, ref s))
                    {
                        rw.Add(new KeyValue(item.LinkHref, s));
                    }

                }
                catch (Exception)
                {
                }
            }

            return rw;
        }
    }
}
