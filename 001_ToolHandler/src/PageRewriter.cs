using System;
using System.Collections.Generic;

using Tool.Models;

using DxUtility;

using Tool.Common;
using Bom = Tool.Models.SavedObjectLookup;

using Mml = Tool.Models.PageLinkSet;

using HtmlAgilityPack;
using DxRestSharp;


namespace Tool.Handler
{
    internal class PageRewriter
    {
        /// <summary>
        /// Cleans one downloaded page, rewrites its links and saves it only when Wmmi.Wg is set.
        /// isHp compares references, not content.
        /// </summary>
        internal static void RewriteAndSave(Bom dict, D6 obj, Cmi pm1, Rpt rpt, Cts cts, D6 home,
                               HashSet<string> viewHs)
        {
            bool isHp = obj == home;
            var html = Obe.Rhs(obj);
            html = RawHtmlCleaner.Clean(html);
            html = Vxrp.Apply(html);
            string ec = DxRestSharp.EncodingHtmlExtension.GetHtmlEncoding(html, out string encoding) ? encoding : null;
            // The declared encoding is rewritten whenever it is not found or differs from the
            // configured file encoding.
            if (ec == null || !ec.IsEquals(Ind.Rm.FileEncodingName))
            {
                html = html.ReplateHtmlEncoding(Ind.Rm.FileEncodingName);
            }
            html = SavedTextReplacer.ReplaceTexts(html);
            html = Wvq.Apply(html);
            // Pages that are blank after cleanup are never saved.
            if (html.IsWhiteSpace()) return;
            var uri = Obe.Tbu(obj.ResUrl, obj.ObjectUrl);
            html = Qfeh.B(html);
            html = Tyxh.B(html);
            html = TextReplacementRules.ApplyToPage(html, obj.ObjectUrl);
            bool isProtoFile = obj.FilePath == Bcg.Cc &&
                               obj.FileName.IsEquals(Qk.IndexFileName);
            var tmpHtml = html;
            bool isProcessAmp = false;
            var kvs = new List<KeyValue>();
            var mum = new List<LinkPlaceholder>();
            var mul = new List<ExtraPageFile>();
            HtmlDocument doc = Tool.Common.Obe.AsHtmlDocument(html);
            // If parsing fails, tmpHtml keeps the cleaned text and the DOM steps are skipped, but
            // the text replacements still run.
            if (doc != null)
            {
                MirrorTextRule.C(ref doc);
                ScriptMergeRule.MoveScriptsToBody(ref doc);
                Otio.B(ref doc);
                InlineScriptMerger.MergeScripts(ref doc);
                Timd.B(ref doc);
                Taie.B(ref doc);
                AdBlockRemover.RemoveAds(ref doc);
                Ngmbg.Dfa(ref doc);

                Mml mtt = new Mml();
                // The PageResourceLinkRewriter steps fill mum and mtt, which PageReplacementCollector.Collect and PageLinkReplacer.ReplaceLinks use later, so they must
                // run before those calls.
                PageResourceLinkRewriter.A2(dict, obj, ref doc, html, mum, ref mtt, viewHs);

                if (PageResourceLinkRewriter.RewriteStyleSheetLinks(dict, obj, ref doc, html, mum, ref mtt))
                    isProcessAmp = true;

                if (PageResourceLinkRewriter.RewriteScriptLinks(dict, obj, ref doc, html, mum, ref mtt))
                    isProcessAmp = true;

                PageResourceLinkRewriter.RewriteFontLinks(dict, obj, ref doc, mum);

                PageResourceLinkRewriter.RewritePictureLinks(dict, obj, ref doc, html, mum, ref mtt);

                PageResourceLinkRewriter.A6(dict, obj, ref doc, mum);

                // Only image URLs found in A11ObjectUrl are mapped to a local path; unknown ones
                // are dropped from the returned list.
                ScriptImageVariables.ReplaceImageVariables(ref doc, rs =>
                {
                    var ars = new List<string>();
                    foreach (var item in rs)
                    {
                        if (dict.A11ObjectUrl.TryGetValue(item, out var at))
                        {
                            ars.Add(at.FilePath + at.FileName);
                        }
                    }

                    return ars;
                }, uri);
                PageResourceLinkRewriter.RewriteFlashLinks(dict, obj, ref doc, mum);

                PageResourceLinkRewriter.RewriteFileLinks(dict, obj, ref doc, html, mum, ref mtt);
                BaseHrefRemover.RemoveBaseHrefIfSet(ref doc);
                IgnoredAttributeRemover.RemoveAttributes(ref doc);
                Zyhih.Apply(ref doc);
                LinkBlackList.DisableLinks(ref doc);
                Rnpz.A(ref doc);

                kvs = PageReplacementCollector.Collect(pm1, obj, mtt, dict, doc);

                mul = ExtraPageFileWriter.FindExtraFiles(ref doc, obj);
                PageTextReplacer.ReplaceTexts(ref doc);

                IgnoredElementRemover.RemoveElements(ref doc, isProtoFile);

                if (MirrorTextRule.Enabled) Ylb.Apply(ref doc, ref mum);
                tmpHtml = doc.DocumentNode.OuterHtml;
            }

            var dws = new List<Func<string, string>>();
            if (MirrorTextRule.Enabled) dws.Add((p) => MirrorTextRule.B(p, cts, rpt));
            // When wrappers are present, PageLinkReplacer.ReplaceLinks appends entries to this same mum list, and ExtraPageFileWriter.B
            // then sees them.
            var tmpHtmlA = PageLinkReplacer.ReplaceLinks(tmpHtml, mum, kvs, dws);
            ExtraPageFileWriter.B(mul, obj, mum, kvs, dws);
            if (isProcessAmp)
            {
                // Kgoq.C runs only when PageResourceLinkRewriter.RewriteStyleSheetLinks or PageResourceLinkRewriter.RewriteScriptLinks reported a change.
                tmpHtmlA = Kgoq.C(tmpHtmlA);
            }

            tmpHtmlA = Ngaof.D(tmpHtmlA, obj.ObjectUrl);

            tmpHtmlA = Modo.Ar(tmpHtmlA);
            tmpHtmlA = Tws.Rp(tmpHtmlA);
            tmpHtmlA = Stgod.B(tmpHtmlA);
            tmpHtmlA = PostFormRewriter.RewriteForms(tmpHtmlA);
            tmpHtmlA = Wml.Apply(tmpHtmlA);
            tmpHtmlA = HtmlCommentRemover.RemoveComments(tmpHtmlA);
            tmpHtmlA = Nnpy.B(tmpHtmlA);
            if (isProtoFile)
            {
                tmpHtmlA = Thi.B(tmpHtmlA);
            }

            // Rtd.B is skipped for any file named Qk.IndexFileName, not only for the file that isProtoFile
            // refers to.
            if (!obj.FileName.IsEquals(Qk.IndexFileName))
            {
                tmpHtmlA = Rtd.B(tmpHtmlA);
            }

            tmpHtmlA = IgnoredTextRemover.RemoveTexts(tmpHtmlA);

            tmpHtmlA = Hbk.B(tmpHtmlA, isHp);
            tmpHtmlA = SavedFromMarkRule.AddMark(tmpHtmlA, string.Format(Ius.A, obj.FilePath, obj.FileName));
            ImageSizeAttributeRule.RemoveImageSizes(ref tmpHtmlA);
            tmpHtmlA = Cpe.RemoveIntegrityAttributes(tmpHtmlA);
            tmpHtmlA = Hbc.B(tmpHtmlA, isHp);
            tmpHtmlA = Xtqz.Apply(tmpHtmlA, isHp);
            string replaced = default;
            if (Wgy.TryReplace(tmpHtmlA, ref replaced))
                tmpHtmlA = replaced;
            HtmlDocument outdoc = default;
            if (Zjrl.TryBuildDocument(tmpHtmlA, obj, ref outdoc))
                tmpHtmlA = outdoc.DocumentNode.OuterHtml;
            HtmlDocument outdoc2 = default;
            if (InlineStyleMerger.TryMerge(tmpHtmlA, obj, ref outdoc2))
                tmpHtmlA = outdoc2.DocumentNode.OuterHtml;
            tmpHtmlA = Gfxq.B(tmpHtmlA);

            if (Wmmi.Wg)
            {
                Cec.WriteContent(obj, tmpHtmlA, 
                    Hlf.S);
            }
        }
    }
}
