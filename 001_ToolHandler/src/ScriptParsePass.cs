using DxUtility;
using HtmlAgilityPack;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

// ReSharper disable All

namespace Tool.Handler
{
    /// <summary>
    /// Script parsing pass. It downloads queued script rows, scans the results, stores new links
    /// and returns page links not seen before for crawling.
    /// </summary>
    internal class ScriptParsePass : DownloadPassBase
    {
        internal static async Task<List<Jdlm>> Run(Dym dym, Cts cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Collecting, Qk.Scripts));

            List<Jdlm> result = [];
            int num = 0;

            // Runs until no D10 row is left undownloaded. Scripts found in one round are inserted
            // undownloaded, so they are fetched in a later round.
            while (true)
            {
                // The last round's marks are written in the background; they are read once written.
                await WaitForPendingWrite(dym, cts);
                List<D10> list = DaUrl.GetList<D10>();

                List<D10> rows = list.Where(p => !p.IsDownload).ToList();

                if (rows.Count == 0) break;

                // Duplicate script URLs in this batch, as judged by the ScJs comparer, collapse to
                // one download item.
                List<D11> ResList = ScriptLinkDeduplicator.ToDistinctScripts(rows, Scof.ScJs);

                Obe.Msg(dym, string.Format(Ius.A, Wa.Saving, Qk.Scripts));

                List<D11> resList = await Start(ResList, 3, dym, cts);

                // On cancellation the loop exits before the rows are marked, so they stay queued.
                if (Ucxt.Cc(cts))
                {
                    break;
                }

                // Only items with status 200 that also pass Ufyr.Ict are stored and scanned.
                var success = resList.Where(p => p.HttpStatusCode == 200 && Ufyr.Ict(p)).ToList();

                // Drops results whose ObjectUrl is already stored as a D11, so no duplicate rows
                // are written.
                var newList = ScriptLinkDeduplicator.ExceptExistingScripts(DaUrl.GetList<D11>(), success, Scof.ScJs);

                if (Koccm.A())
                {
                    await InsertData(newList, dym, cts);
                }

                // Rows are marked even when their download failed. Without this the loop would
                // fetch the same rows forever.
                rows.ForEach(p => p.IsDownload = true);

                await UpdateData(rows, dym, cts);

                // num counts rounds from 0. Ej collects script links only while num is below 2, so
                // the queue can drain.
                List<Jdlm> ret = await Ej(success, dym, cts, num++, new Kvln(false));

                // Ej returns null when its check fails or no page links apply. This is treated
                // like an empty list.
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        List<Jdlm> exceptIn = DaUrl.GetList<Jdlm>();

                        // Stores only links whose ScriptUrl, Link and ToUrl triple is not already
                        // stored.
                        var exceptRows = ret.Except(exceptIn, p => new TripleKey<string, string, string>(p.ScriptUrl, p.Link, p.ToUrl), p => new TripleKey<string, string, string>(p.ScriptUrl, p.Link, p.ToUrl)).ToList();

                        DaUrl.InsertBulk(exceptRows);

                        // exceptIn was read before the insert, so this round's new links are not
                        // filtered out by themselves.
                        var rs = ret.Except(exceptIn, p => p.ToUrl, p => p.ToUrl).ToList();

                        result.AddRange(rs);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when Idas.Z is not 1 or the check below fails or throws. Otherwise it scans
        /// every item and queues what it finds.
        /// </summary>
        private static async Task<List<Jdlm>> Ej(List<D11> items, Dym dym, Cts cts, int num, Kvln kn)
        {
            if (Idas.Z == 1)
            {
                try
                {
                    char[] temp = Yzu.Ff.ToMd5().ToArray();

                    var c = Zbrdm.En[Ns.W + Ns.E].Substring(Ns.I, Ns.I) == temp[Ns.W + Ns.E + Ns.T].ToString();

                    if (!c) return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else return null;

            Obe.Msg(dym, ScriptLinksStoredText.Value);

            ScriptLinksByKind data = new();

            int index = 1;
            foreach (D11 item in items)
            {
                Obe.Msg(dym, string.Format(ScriptScanProgressFormat.Value, index++, items.Count, item.ObjectUrl));

                string html = Obe.Rst(item);

                // Whitespace-only content is skipped rather than parsed.
                if (html.IsWhiteSpace()) continue;

                TextLinksByKind pageSource = ScriptLinkExtractor.Gu(html);

                // Script links are only gathered in rounds 0 and 1. Later rounds add no new script
                // rows.
                if (num < 2)
                {
                    ScriptLinkExtractor.AddScriptLinks(item, pageSource.Js, ref data, kn);
                    // Js1 entries are mapped to Wzkv, with C going to A, so the same ScriptLinkExtractor.AddScriptLinks
                    // overload handles both lists.
                    ScriptLinkExtractor.AddScriptLinks(item, pageSource.ExtraScripts.Select(p => new Wzkv { A = p.C, B = p.B }).ToList(), ref data, kn);
                }
                ScriptLinkExtractor.AddPictureLinks(item, pageSource.Picture, ref data, kn);
                ScriptLinkExtractor.AddStyleSheetLinks(item, pageSource.Css, ref data, kn);
                ScriptLinkExtractor.AddPageLinks(item, pageSource.Page, ref data, kn);
                ScriptLinkExtractor.AddPageLinks(item, pageSource.ExtraPages.Select(p => new Wzkv { A = p.C, B = p.B }).ToList(), ref data, kn);
                ScriptLinkExtractor.AddFileLinks(item, pageSource.File, ref data, kn);
            }

            Obe.Msg(dym, ScriptsScannedMessage.Value);

            // Scripts, images and files are queued only when ResourceQueueSwitch.QueueResources is set. Stylesheets and page
            // links are always handled.
            if (ResourceQueueSwitch.QueueResources)
            {
                await JsHandler(data.Js, dym, cts);
                await PicHandler(data.Picture, dym, cts);
                await FileHandler(data.File, dym, cts);
            }

            bool hasLink = await CssHandler(data.Css, dym, cts);

            List<Jdlm> pageLink = PageHandler(data.Page);

            await WaitForPendingWrite(dym, cts);

            // Grl runs only when CssHandler received rows.
            if (hasLink) await PageAnalysisStep.SaveLinkData(dym, cts);

            return pageLink;
        }

        /// <summary>
        /// 提取到的js链接进行处理
        /// </summary>
        private static async Task JsHandler(List<Jdlm> rows, Dym dym, Cts cts)
        {
            if (rows.Count == 0) return;

            List<D10> jsRows = rows.Select(p => new D10
            {
                ScriptGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                FromJsUrl = p.FromJsUrl,
                ScriptHref = p.Link,
                ScriptUrl = p.ToUrl,
                Pp = p.Pp,
                HtmlAttribute = null,
                LinkFrom = 4,
                IsDownload = false,
                Ec = null
            }).ToList();
            // Compares only against script rows with LinkFrom 4, the kind this handler inserts.
            List<D10> filterJsRows = DaUrl.GetList<D10>().Where(p => p.LinkFrom == 4).ToList();

            List<D10> insertJsRows = ScriptLinkDeduplicator.ExceptExistingLinks(filterJsRows, jsRows, Scof.ScJs);

            bool onlySameDomainUrls = Ind.C?.G2 ?? false;
            // Uses the non-short-circuit &, so both operands are always evaluated.
            if (Mcz.S.IsContains(Dun.S) & onlySameDomainUrls)
            {
                insertJsRows = insertJsRows.Where(p => !p.ScriptUrl.IsContains(Tz.En)).ToList();
            }

            await InsertData(insertJsRows, dym, cts);
        }

        /// <summary>
        /// 提取到的图片链接进行处理
        /// </summary>
        private static async Task PicHandler(List<Jdlm> rows, Dym dym, Cts cts)
        {
            if (rows.Count == 0) return;

            List<D12> picRows = rows.Select(p => new D12
            {
                BgImgGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                BgImgHref = p.Link,
                BgImgUrl = p.ToUrl,
                Pp = p.Pp,
                LinkFrom = 4,
            }).ToList();
            List<D12> filterPicRows = DaUrl.GetList<D12>().Where(p => p.LinkFrom == 4).ToList();

            // URLs are compared lowercased when ScBgImg equals Co.Sc, and exactly otherwise.
            await InsertData(Scof.ScBgImg == Co.Sc ? picRows.Except(filterPicRows, p => p.BgImgUrl.ToLower(), p => p.BgImgUrl.ToLower()).ToList() : picRows.Except(filterPicRows, p => p.BgImgUrl, p => p.BgImgUrl).ToList(), dym, cts);
        }

        /// <summary>
        /// 提取到的文件链接进行处理
        /// </summary>
        private static async Task FileHandler(List<Jdlm> rows, Dym dym, Cts cts)
        {
            if (rows.Count == 0) return;

            List<D20A> fileRows = rows.Select(p => new D20A
            {
                FileGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                FileHref = p.Link,
                FileUrl = p.ToUrl,
                Pp = p.Pp,
                LinkFrom = 4,
            }).ToList();
            List<D20A> filterFileRows = DaUrl.GetList<D20A>().Where(p => p.LinkFrom == 4).ToList();

            await InsertData(Scof.ScBgImg == Co.Sc ? fileRows.Except(filterFileRows, p => p.FileUrl.ToLower(), p => p.FileUrl.ToLower()).ToList() : fileRows.Except(filterFileRows, p => p.FileUrl, p => p.FileUrl).ToList(), dym, cts);
        }

        /// <summary>
        /// 提取到的css链接进行处理
        /// </summary>
        private static async Task<bool> CssHandler(List<Jdlm> rows, Dym dym, Cts cts)
        {
            // Returns true for any non-empty input, even when every row was already stored.
            if (rows.Count == 0) return false;

            List<D8> cssRows = rows.Select(p => CssObjectHandler.CreateLink(p.PageGuid, p.PageUrl, p.Link, p.ToUrl, p.Pp, 5, null)).ToList();
            List<D8> filterCssRows = DaUrl.GetList<D8>().Where(p => p.LinkFrom == 5).ToList();

            await InsertData(Scof.ScCss == Co.Sc ? cssRows.Except(filterCssRows, p => p.LinkUrl.ToLower(), p => p.LinkUrl.ToLower()).ToList() : cssRows.Except(filterCssRows, p => p.LinkUrl, p => p.LinkUrl).ToList(), dym, cts);

            return true;
        }

        /// <summary>
        /// 提取到的页面链接进行处理
        /// </summary>
        private static List<Jdlm> PageHandler(List<Jdlm> rows)
        {
            // A null return means no page links are followed.
            if (rows.Count == 0) return null;

            // js模式下不跟踪子页面链接
            if (E.G9 != Fp.Is && E.G9 != Fp.Us && E.G9 != Fp.Zb && E.G9 != Fp.Zd)
            {
                return null;
            }

            // A link must pass both Obe.Mht and Ygh.Exi to be kept.
            return rows.Where(p => Obe.Mht(p.ToUrl)).ToList().Where(g => Ygh.Exi(g.ToUrl, true, true)).ToList();
        }
    }
}
