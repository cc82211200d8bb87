using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Data;
using Tool.Models;

namespace Tool.Handler
{
    internal class PageAnalysisStep
    {
        /// <summary>
        /// 获取数据并下载3
        /// </summary>
        internal static async Task AnalysePages(List<D60> rows, Dym dym, Cts cts, Kvln kn)
        {
            Obe.Msg(dym, Tw.ReadingAnalysed);
            DuDa da = new DuDa();
            //已经分析过页面的
            var oldPages = da.GetList<D21>().Select(p => p.PageGuid).Distinct().ToList();
            //过滤已经分析的同一个地址 不需要重复收集
            var newRows = rows.Except(oldPages, p => p.PageGuid, p => p).ToList();
            // Only type 1 rows not analysed before and whose saved page file still exists are
            // analysed.
            List<D60> pageLists = newRows.Where(p => p.FileCustomType == 1 && File.Exists(string.Format(Hdnm.Xy, E.D5, p.TempFilePath, p.TempFileName))).ToList();
            Obe.Msg(dym, Tw.AnalysingNew);
            var dict = pageLists.ToDict(p => p.ObjectUrl, p => string.Empty, true);
            //大批量数据时，分批处理
            int total = pageLists.Count;
            try
            {
                // Pages run 500 per batch; for example 1,200 pages give batches of 500, 500 and
                // 200, and st is each batch's start offset for progress.
                await pageLists.ForBatchAsync(500, async (pLists, st, et) =>
                {
                    // Once cancelled, later batches are skipped.
                    if (cts.IsCc())
                        return;
                    await ParallelPageAnalyser.AnalyseBatchAsync(pLists, dict, st, total, dym, cts, kn);
                }, cts.M);
            }
            catch (OperationCanceledException) when (cts.IsCc())
            {
                // A cancellation exception returns before any of the save steps below.
                return;
            }
            //保存主数据
            await SaveLinkData(dym, cts);
            // 保存分析过页面记录
            Gur();
            //保存文件和链接和页面对应的数据重新分析时为了防止前面的数据加到后续中来
            List<D6> rows12 = pageLists.Mapper<D60, D6>();
            new DuDa6().InsertBulkD6(rows12);
        }

        /// <summary>
        /// 保存主数据
        /// </summary>
        internal static async Task SaveLinkData(Dym dym, Cts cts)
        {
            Obe.Msg(dym, Tz.RegexStepName);
            DuDa da = new DuDa();
            // 获取真实数据
            List<D8> d8s = da.GetList<D8>();
            // Undownloaded records are taken from the list read before analysis and written back
            // by Updates afterwards.
            var noDowns = d8s.Where(p => p.IsDownload == false).ToList();
            // 源头数据
            Obe.Msg(dym, string.Format(StringData.S开始执行regex, Tz.RegexStepName));
            List<D9> d9s = da.GetList<D9>();
            // 线路起点
            Obe.Msg(dym, string.Format(StringData.S开始执行匹配一次regex, Tz.RegexStepName));
            // Guids of links already stored; only links not in this list are inserted below.
            List<Guid> linkIds = d8s.Select(p => p.LinkGuid).ToList();
            // 线路终点
            List<Guid> linkUrlIds = d9s.Select(p => p.LinkUrlGuid).ToList();
            D1 dataModel = new D1
            {
                A1 = d8s,
                A9 = d9s
            };
            CoalescingBatchWriter oie = new CoalescingBatchWriter();
            //分析页面
            DataModelObjectHandler.Get(ref dataModel, StyleSheetFetcher.Grc, dym, (items, type) =>
            {
                DownloadResultQueuer.Enqueue(items, dym, (int)type, new WriteBatch(), oie);
                return Task.CompletedTask;
            }, dym, cts);
            // Runs only after Gcl has handed every group to DownloadResultQueuer.Enqueue.
            await oie.WaitUntilFlushedAsync(dym);
            // 重新保存需要下载的（使用主对象，确保FileType状态正确）
            da.Updates(noDowns);
            // 保存链接
            da.InsertBulk(dataModel.A1.Except(linkIds, p => p.LinkGuid, p => p).ToList());
            // 保存源和定位信息
            da.InsertBulk(dataModel.A3);
            da.InsertBulk(dataModel.A5);
            // 保存起点线路（签名只有22个字符不需要保存）
            // 保存终点线路
            da.InsertBulk(dataModel.A9.Except(linkUrlIds, p => p.LinkUrlGuid, p => p).ToList().Where(p => p.Ict()).ToList());
            // 保存终点线下的地址
            da.InsertBulk(dataModel.A12);
            // 矩形信息
            da.InsertBulk(dataModel.A13);
        }

        /// <summary>
        /// 保存分析过页面记录
        /// </summary>
        private static void Gur()
        {
            int bi = ConfigData.认证版本;
            var tocks = ConfigData.Token;
            var chromes = Lang.C左;

            string p3 = string.Empty;
            // Version 1 needs a token, C左 and both files before the token check; version 0 needs
            // both token and C左 to be null.
            if (bi == 1)
            {
                if (tocks != null && tocks.Length > 0 && chromes != null &&
                    File.Exists(string.Format(Set.S使, Paths.D2)) &&
                    File.Exists(string.Format(Set.S根, Paths.DWeb)))
                {
                    try
                    {
                        char[] i = ConfigData.TokenKey.ToMd5().ToArray();
                        if (tocks[Ns.U + Ns.E].Substring(Ns.I, Ns.I) == i[Ns.U + Ns.E + Ns.T].ToString())
                        {
                            p3 = Set.S初;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (bi == 0 && tocks == null && chromes == null)
            {
                p3 = Set.S库;
            }

            // Either S由 is set or A船 becomes 1; any other version, a failed check or an exception
            // leaves p3 empty and takes the A船 path.
            if (!p3.IsWhiteSpace())
            {
                Lang.S由 = p3;
            }
            else
            {
                Lang.A船 = 1;
            }
        }
    }
}
