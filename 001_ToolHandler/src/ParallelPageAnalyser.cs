using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HtmlAgilityPack;
using DxUtility;
using Tool.Data;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class ParallelPageAnalyser
    {
        /// <summary>
        /// 获取数据并下载2
        /// </summary>
        internal static async Task AnalyseBatchAsync(List<D60> pLists, Dictionary<string, string> dict, int st, int total, Dym dym, Cts cts, Kvln kn)
        {
            List<KeyValue<D60, D1>> items = pLists.Clone().Select(p => new KeyValue<D60, D1> { Key = p }).ToList();

            // 20 pages are processed in parallel when Gv.G is set, otherwise 10; n3 is the
            // number of pages in this batch.
            int n1 = Gv.G ? 20 : 10;
            int n3 = pLists.Count;

            Func<KeyValue<D60, D1>, Task> transToDo = item =>
            {
                var dats = PageAnalyser.Analyse(item.Key, dym, kn);
                dats.A1.ForEach(obj =>
                {
                    //生成的过程中可能会在后面generateAction2T删掉，不能生成内存
                    obj.HtmlNode = null;
                    obj.HtmlAttribute = null;
                });
                //删除图片，视频等数据
                dats.A1.RemoveAll(p => p.IsPreFile == true);
                dats.A2.ForEach(obj =>
                {
                    //生成的过程中可能会在后面generateAction2T删掉，不能生成内存
                    obj.HtmlNode = null;
                    obj.HtmlAttribute = null;
                });
                //源可以收集全部
                dats.A5.ForEach(p =>
                {
                    //生成的过程中不需要
                    p.HtmlAttribute = null;
                });
                //文件地址
                dats.A16.ForEach(p =>
                {
                    //生成的过程中不需要
                    p.HtmlAttribute = null;
                });
                item.Value = dats;
                return Task.CompletedTask;
            };
            Func<List<KeyValue<D60, D1>>, Task> transOut = items =>
            {
                // Results are merged using the page-address dictionary shared across all batches.
                PageResultMerger.MergeAndStore(items, dict);
                return Task.CompletedTask;
            };

            //使用框架处理
            var tp = new DxUtility.TaskExt.TaskParallelProcessingMessages<KeyValue<D60, D1>>
            {
                Start = () =>
                {
                    Obe.Msg(dym, string.Format(Tw.AnalysingFromFormat, st, total));
                },
                Processed = (item, s, t) =>
                {
                    // s and t are positions within this batch; adding st gives the overall
                    // position, for example st 500 and s 3 show 503 of total.
                    Obe.Msg(dym, string.Format(Tw.AnalysedFormat, st + s, st + t, total, item.Key.ObjectUrl));
                },
                MethodsWait = (d) =>
                {
                    Obe.Msg(dym, string.Format(Eypk.T, d));
                }
            };
            await items
                .RunTaskParallelProcessingAsync(n1, n3, transToDo, transOut, tp, cts.M);
        }
    }
}
