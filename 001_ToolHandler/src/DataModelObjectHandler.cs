/*
 * Fetches external stylesheets for a D1 data model round by round. In each round, the private Get
 * takes links not yet marked downloaded and marks them. It builds D9 records, downloads the ones
 * not yet downloaded in parallel, then reads every stored file back and parses it. Links found
 * during parsing go into a temporary D1, and AddUrl merges the new ones in. Newly merged @import
 * links carry IsDownload false, so the next round fetches them. The lock object Obj guards list
 * changes made from parallel parse tasks. After the first round a one-time check may end the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using DxUtility.TaskExt;
using RestSharp;
using Tool.Common;
using Tool.Models;
using StyleSheet = ExCSS.StyleSheet;

namespace Tool.Handler
{
    internal abstract class DataModelObjectHandler
    {

        /// <summary>
        /// Runs at most 10 rounds and stops early once a round finds no undownloaded links.
        /// </summary>
        internal static void Get(ref D1 dataModel, Func<IOb, Dym, Cts, Task<RestResponse>> getRequest, Dym report, Func<List<D9>, Tem, Task> cuh, Dym dym, Cts cts)
        {
            bool next = true;
            var i = 0;
            bool? ism = null;
            do
            {
                i++;
                if (i > 10) break;
                // The inner Get returns true only when no undownloaded link remains.
                if (Get(ref dataModel, getRequest, cuh, dym, cts, ref next)) break;
                // The check below runs once, after the first round; afterwards ism keeps its
                // value.
                if (ism == null)
                {
                    ism = true;

                    // When Qkake.J is not 1, ism stays true and rounds continue until a stop
                    // condition is met.
                    if (Qkake.J == 1)
                    {
                        try
                        {
                            var mc = new az<string, long>(Tjy.M, Itsm.A11);
                            var encryptedMsgs = Nzzc.C.OrderBy(p => Dmyn.A(p.Id)).ToList();
                            var token = encryptedMsgs[Ns.E].A;
                            var path = string.Format(Pzh.Dl, Kawx.W[Ns.Q], encryptedMsgs[Ns.U].B);
                            var v = new Ebab(new Uk(), new B2(DxUtility.ObjectExt.ToMd5(mc.M)[Ns.W + Ns.T])).Gm<Njlvt>(token, path);
                            // ism becomes false unless McId equals mc.M and End is later than
                            // mc.T; then the loop ends after this round.
                            if (!(v.McId == mc.M && v.End > mc.T))
                            {
                                ism = false;
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception during the check also sets ism to false.
                            ism = false;
                        }
                    }
                }
            } while (ism.Value && next != false);
        }

        /// <summary>
        /// 获取外部样式开启下载、文件处理
        /// </summary>
        /// <param name="dataModel"></param>
        /// <param name="req"></param>
        /// <param name="cuh"></param>
        /// <param name="dym"></param>
        /// <param name="cts"></param>
        /// <param name="next"></param>
        /// <returns>是否退出外层循环</returns>
        private static bool Get(ref D1 dataModel, Func<IOb, Dym, Cts, Task<RestResponse>> req, Func<List<D9>, Tem, Task> cuh, Dym dym, Cts cts, ref bool next)
        {
            // 开启抓取
            var srcLinks = dataModel.A1.Where(p => !p.IsDownload).ToList();
            // With nothing left to fetch, next is cleared and true tells the outer loop to stop.
            if (srcLinks.Count == 0)
            {
                next = false;
                Obe.Msg(dym, Bk.NoNewLinks);
                return true;
            }
            // Marking before the download means a later round never selects these links again,
            // even if their download fails.
            srcLinks.ForEach(p => p.IsDownload = true); // 开始下载标记为true,避免后续重复获取
            // Keying by LinkUrl with a null URL mapped to an empty key leaves one D9 per key under
            // Scof.ScCss; the chosen entry supplies Pp, PageUrl and the other fields.
            var linkUrls = srcLinks
            .ToDict(p => p.LinkUrl ?? "", p => p, true, Scof.ScCss)
            .Select(g =>
             {
                 var w = g.Key;
                 return new D9()
                 {
                     LinkUrlGuid = Guid.NewGuid(),
                     ObjectUrl = w,
                     Pp = g.Value.Pp,
                     PageUrl = g.Value.PageUrl,
                     LinkFrom = g.Value.LinkFrom,
                     AsValue = g.Value.AsValue,
                     Rel = g.Value.Rel,
                     AcceptDiff = g.Value.AcceptDiff,
                     Qy = Kahf.A(w),
                     Ec = g.Value.Ec,
                 };
             }
           )
           .ToList();
            // Every D9 is recorded, including those DownloadStateSplitter.SplitByDownloaded later leaves out of the download.
            dataModel.A9.AddRange(linkUrls);

            var te = Tem.WrSr;
            var maxThreads = Sdc.A();
            var filePath = Obe.Ttp(te);

            // Only the D9s that SplitByDownloaded returns are downloaded.
            var diffLinkUrls = DownloadStateSplitter.SplitByDownloaded(linkUrls, dym, out _);

            // For example, 12 links with 4 still to fetch give downTotal 8, so progress messages
            // count on from 8 toward 12.
            var downTotal = linkUrls.Count - diffLinkUrls.Count;

            // Adapts the caller's request delegate so every download passes through
            // GetExternalStyleCalHandler.Get.
            Func<D9, Dym, Cts, Task<RestResponse>> fun = (item, rp, ct) => GetExternalStyleCalHandler.Get(item, req, dym, ct);
            // Finished items are passed in batches to cuh together with te. The call blocks until
            // done or cancelled through cts.M.
            diffLinkUrls.RunTaskParallelProcessingAsync(
                    maxThreads,
                    50,
                    item => ItemDownloader.DownloadItem(item, filePath, fun, dym, cts, 2),
                    items => cuh.Invoke(items, te),
                    new TaskParallelProcessingMessages<D9>()
                    {
                        Start = () => Obe.Msg(dym, string.Format(Tw.StyleDownloadFormat, downTotal, linkUrls.Count)),
                        Processed = (item, s, t) => Obe.Msg(dym, string.Format(ObjectDownloadProgressFormat.Value, Bk.FetchingLinks, downTotal + s, downTotal + t, linkUrls.Count, item.ObjectUrl)),
                        MethodsWait = d => Obe.Msg(dym, string.Format(Eypk.T, d)),
                    },
                    cts.M).Wait(cts.M.Token);
            Obe.Msg(dym, FileWriteTexts.WritingFilesMessage);


            // Collecting into a separate model lets AddUrl compare new finds against links already
            // in dataModel.
            D1 dm = new();
            var maxRead = 20;
            // Every D9 is read back here, including those skipped as already downloaded, so their
            // references are still parsed.
            linkUrls
              .RunTaskParallelProcessingAsync(
              maxRead,
              item =>
              {
                  // Blank content, an unparsable URL or CSS that fails to parse skips the item
                  // silently.
                  var css = Obe.Rst(item);
                  if (!string.IsNullOrWhiteSpace(css))
                  {
                      var uri = Obe.ToUr(item.ObjectUrl);
                      if (uri != null && CssTextParser.TryParseStyleSheet(css, out var doc))
                      {
                          StyleSheetToParse pr = new()
                          {
                              Guid = item.LinkUrlGuid,
                              Url = item.ObjectUrl,
                              Uri = uri,
                              Css = css,
                              Source = item.LinkFrom == 20 ? DocumentSource.In : DocumentSource.YY,
                          };
                          // Parse runs concurrently on many items and writes into dm under the
                          // shared lock.
                          Parse(doc, pr, ref dm, AnalysisOptions.PageCssKinds);
                      }
                  }
                  return Task.CompletedTask;
              },
              new TaskParallelProcessingMessage<D9>()
              {
                  Processed = (item, s, t) => Obe.Msg(dym, string.Format(SaveProgressFormat.Value, Bk.NamingLinks, s, t, linkUrls.Count, item.FilePath, item.FileName)),
                  Start = () => Obe.Msg(dym, So.ReadingStyleSheets),
              },
              cts.M).Wait(cts.M.Token);

            AddUrl(ref dataModel, dm);
            // Returning false lets the outer loop run another round for any newly added links.
            return false;
        }

        /// <summary>
        /// 检测外部样式
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="param"></param>
        /// <param name="dataModel"></param>
        /// <param name="pm"></param>
        internal static void Parse(StyleSheet doc, StyleSheetToParse param, ref D1 dataModel, CssReferenceKinds pm)
        {
            // Each kind of reference is gathered only when its flag in pm is set. The parsing
            // happens outside the lock, and only the AddRange is locked, because Parse is called
            // from parallel tasks.
            if (pm.Link)
            {
                var d8s = CssObjectHandler.GetCssUrl(doc, param);
                lock (Obj)
                {
                    dataModel.A1.AddRange(d8s);
                }
            }
            if (pm.BgImg)
            {
                var d12s = CssObjectHandler.GetBackgroundUrl(doc, param);
                lock (Obj)
                {
                    dataModel.A3.AddRange(d12s);
                }
            }
            if (pm.Font)
            {
                var d18s = FontLinkCollector.Gfu(doc, param);
                lock (Obj)
                {
                    dataModel.A5.AddRange(d18s);
                }
            }
        }

        internal static void AddUrl(ref D1 dataModel, D1 dm)
        {
            lock (Obj)
            {
                // Only entries not already present are added: links by LinkFrom, LinkHref and
                // LinkUrl; background images by LinkFrom, BgImgHref and BgImgUrl; fonts by
                // FontHref and FontUrl only.
                var d8s = dm.A1.Except(dataModel.A1, p => new { p.LinkFrom, p.LinkHref, p.LinkUrl }, p => new { p.LinkFrom, p.LinkHref, p.LinkUrl }).ToList();
                dataModel.A1.AddRange(d8s);
                var d12s = dm.A3.Except(dataModel.A3, p => new { p.LinkFrom, p.BgImgHref, p.BgImgUrl }, p => new { p.LinkFrom, p.BgImgHref, p.BgImgUrl }).ToList();
                dataModel.A3.AddRange(d12s);
                var d18s = dm.A5.Except(dataModel.A5, p => new { p.FontHref, p.FontUrl }, p => new { p.FontHref, p.FontUrl }).ToList();
                dataModel.A5.AddRange(d18s);
            }
        }

        /// <summary>
        /// A single static lock shared by Parse and AddUrl, across all calls and models.
        /// </summary>
        static readonly object Obj = new object();
    }
}
