/*
 * Turns the links found on one saved page into pairs of original href text and rewritten local
 * target. The constructor decides once whether the instance is enabled. If it is, the constructor
 * takes over the SavedObjectLookup's five url-keyed dictionaries. GetLinkReplacements then walks
 * each link category of a PageLinkSet, looks each link's url up in the matching dictionary, and
 * asks LinkTargetResolver.ResolveLink for the target. Gynt.A supplies the query or fragment tail
 * that most categories append to that target, and a disabled instance returns an empty list for
 * every page.
 */
using System;
using System.Linq;
using Tool.Models;

using System.Collections.Generic;
using DxUtility;
using Tool.Common;

using Bom = Tool.Models.SavedObjectLookup;

using Mml = Tool.Models.PageLinkSet;

namespace Tool.Handler
{
    /// <summary>
    /// Builds href-to-local-path replacement pairs for a page. It uses the object lookups of the
    /// SavedObjectLookup it is constructed with.
    /// </summary>
    internal class Cmi
    {
        #region
        /// <summary>
        /// Set only in the constructor. When it is false, the lookups stay empty and
        /// GetLinkReplacements returns an empty list without reading the page or the link set.
        /// </summary>
        private bool Enabled { get; }
        /// <summary>
        /// D6.html文件对象
        /// </summary>
        private Dictionary<string, D6> A8ObjectUrl { get; } = new Dictionary<string, D6>();
        /// <summary>
        /// D11.js文件对象
        /// </summary>
        private Dictionary<string, D11> A10ObjectUrl { get; } = new Dictionary<string, D11>();
        /// <summary>
        /// D9.css或html文件对象
        /// </summary>
        private Dictionary<string, D9> A9ObjectUrl { get; } = new Dictionary<string, D9>();
        
        /// <summary>
        /// D17图片文件对象
        /// </summary>
        private Dictionary<string, D17> A11ObjectUrl { get; } = new Dictionary<string, D17>();
        /// <summary>
        /// D20附件文件对象
        /// </summary>
        private Dictionary<string, D20> A15ObjectUrl { get; } = new Dictionary<string, D20>();
        #endregion

        /// <summary>
        /// dict is read only when Enabled ends up true. In that case it must not be null, because
        /// its properties are read without a check.
        /// </summary>
        internal Cmi(Bom dict)
        {
            A8ObjectUrl?.Clear();
            A10ObjectUrl?.Clear();
            A9ObjectUrl?.Clear();
            A11ObjectUrl?.Clear();
            A15ObjectUrl?.Clear();
            // Enabled becomes true only when Ckyle.J2 equals 1 and the comparison below matches.
            // Any exception thrown while evaluating that comparison is swallowed, which leaves
            // Enabled false.
            if (Ckyle.J2 == 1)
            {
                try
                {
                    char[] chars = Ndxmo.O;
                    if (DxUtility.ObjectExt.HasRow(chars) && Bysy.W4.OrderBy(p => Obe.Tsg(p.Id))
                            .ToList()[Ns.W].B.Substring(Ns.I, Ns.I) == chars[Ns.U].ToString())
                    {
                        this.Enabled = true;
                    }
                }
                catch (System.Exception)
                {
                }
            }

            // The SavedObjectLookup's own dictionaries are assigned by reference, not copied, so later changes
            // to dict are visible here. Null ones keep the empty defaults.
            if (Enabled)
            {
                if (dict.A8ObjectUrl != null)
                {
                    A8ObjectUrl = dict.A8ObjectUrl;
                }

                if (dict.A10ObjectUrl != null)
                {
                    A10ObjectUrl = dict.A10ObjectUrl;
                }

                if (dict.A9ObjectUrl != null)
                {
                    A9ObjectUrl = dict.A9ObjectUrl;
                }

                if (dict.A11ObjectUrl != null)
                {
                    A11ObjectUrl = dict.A11ObjectUrl;
                }

                if (dict.A15ObjectUrl != null)
                {
                    A15ObjectUrl = dict.A15ObjectUrl;
                }
            }
        }
        /// <summary>
        /// Returns one KeyValue per link whose url is found in the lookup for its category. Each
        /// pair is keyed by the text as it appears in the page and valued with the rewritten
        /// target. Categories are handled in a fixed order: Page, Page2, Script, Link, Picture,
        /// Picture2, File. A link whose url is missing from its lookup is left out. obj is the page
        /// being rewritten and is passed to every ResolveLink call.
        /// </summary>
        internal List<KeyValue> GetLinkReplacements(D6 obj, Mml ml)
        {
            var kvs = new List<KeyValue>();
            if (!Enabled)
            {
                return kvs;
            }

            // isHtml reaches LinkTargetResolver.ResolveLink as b. Together with Obe.Irsw, it decides whether a link stays
            // unrelativised.
            bool isHtml = obj.ContentType.IsContains(So.TextHtml) || obj.ContentType.IsContains(So.XhtmlType)
                                                             || obj.ContentType.IsContains(So.TextXml)
                                                             || obj.ContentType.IsContains(So.ApplicationXml);
            // Page entries are replaced as a whole by the resolved target, with no tail appended
            // again. Their lookup hit is not checked for FilePath or FileName. The trailing true
            // passed to ResolveLink is used only by Page and Page2.
            if (ml.Page.HasRow())
            {
                // Within each category, longer hrefs come first in kvs, so an href that contains a
                // shorter one is listed before it.
                var ds = ml.Page.OrderByDescending(p => p.PageHyperLink.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.PageHyperLinkToUrl;
                    if (A8ObjectUrl.TryGetValue(fileUrl, out var objFile))
                    {
                        // Each category passes its own number to ResolveLink: 1 for Page and
                        // Page2, 2 for Link, 3 for Script, 4 for both picture sets and 8 for File.
                        string target = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.PageHyperLink, 1, true);
                        kvs.Add(new KeyValue(fileTag.PageHyperLink, target));
                    }
                }
            }
            // Page2 resolves only PageHyperLinkDeal. It splices the result, plus its query or
            // fragment tail, back into the full PageHyperLink, which stays the key.
            if (ml.Page2.HasRow())
            {
                var ds = ml.Page2.OrderByDescending(p => p.PageHyperLink.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.PageHyperLinkToUrl;
                    if (A8ObjectUrl.TryGetValue(fileUrl, out var objFile))
                    {
                        string url = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.PageHyperLinkDeal, 1, true);
                        string last = Gynt.A(fileTag.PageHyperLinkDeal);
                        // For example, if PageHyperLink is 20 characters and contains a
                        // 12-character PageHyperLinkDeal, only those 12 characters become url +
                        // last and the other 8 are kept. string.Replace swaps every occurrence,
                        // not just the first.
                        string target = fileTag.PageHyperLink.Replace(fileTag.PageHyperLinkDeal, url + last);
                        kvs.Add(new KeyValue(fileTag.PageHyperLink, target));
                    }
                }
            }
            if (ml.Script.Count > 0)
            {
                var ds = ml.Script.OrderByDescending(p => p.ScriptHref.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.ScriptUrl;
                    // Script, Link, Picture, Picture2 and File hits are skipped when the stored
                    // object is null or lacks FilePath or FileName.
                    if (A10ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                    {
                        string target = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.ScriptHref, 3, false);
                        // The tail from the first QueryStartChar.Value or FragmentMarker.Value character is appended again, so
                        // it survives the rewrite.
                        string last = Gynt.A(fileTag.ScriptHref);
                        kvs.Add(new KeyValue(fileTag.ScriptHref, target + last));
                    }
                }
            }
            // Link entries resolve against A9ObjectUrl and are otherwise handled like scripts: the
            // target plus the tail of LinkHref.
            if (ml.Link.Count > 0)
            {
                var ds = ml.Link.OrderByDescending(p => p.LinkHref.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.LinkUrl;
                    if (A9ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                    {
                        string target = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.LinkHref, 2, false);
                        string last = Gynt.A(fileTag.LinkHref);
                        kvs.Add(new KeyValue(fileTag.LinkHref, target + last));
                    }
                }
            }
            // Picture entries resolve against A11ObjectUrl with number 4 and are keyed by
            // PictureHref.
            if (ml.Picture.Count > 0)
            {
                var ds = ml.Picture.OrderByDescending(p => p.PictureHref.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.PictureUrl;
                    if (A11ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                    {
                        string target = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.PictureHref, 4, false);
                        string last = Gynt.A(fileTag.PictureHref);
                        // LinkPathFormatter.ToLinkPath is applied only to the path, before the tail is appended.
                        kvs.Add(new KeyValue(fileTag.PictureHref, LinkPathFormatter.ToLinkPath(target) + last));
                    }
                }
            }
            if (ml.Picture2.Count > 0)
            {
                var ds = ml.Picture2.OrderByDescending(p => p.PictureHref.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.PictureUrl;
                    if (A11ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                    {
                        string url = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.PictureHref, 4, false);
                        string last = Gynt.A(fileTag.PictureHref);
                        // Picture2 keys on PictureHrefBase and replaces PictureHref inside it with
                        // the formatted path plus tail. The lookup still uses PictureUrl, and both
                        // picture sets share A11ObjectUrl.
                        string target = fileTag.PictureHrefBase.Replace(fileTag.PictureHref, LinkPathFormatter.ToLinkPath(url) + last);
                        kvs.Add(new KeyValue(fileTag.PictureHrefBase, target));
                    }
                }
            }
            // File entries resolve against A15ObjectUrl with number 8. Unlike pictures, they keep
            // the target as ResolveLink returns it, without LinkPathFormatter.ToLinkPath.
            if (ml.File.Count > 0)
            {
                var ds = ml.File.OrderByDescending(p => p.FileHref.Length).ToList();
                foreach (var fileTag in ds)
                {
                    string fileUrl = fileTag.FileUrl;
                    if (A15ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                    {
                        string target = LinkTargetResolver.ResolveLink(objFile, obj, isHtml, fileTag.FileHref, 8, false);
                        string last = Gynt.A(fileTag.FileHref);
                        kvs.Add(new KeyValue(fileTag.FileHref, target + last));
                    }
                }
            }
            // The list is empty when no url matched. Pairs keep category order, so the length
            // ordering holds only within each category, not across the whole list.
            return kvs;
        }
    }
}
