using System.Collections.Generic;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class PageReprocessor
{
    /// <summary>
    /// Reprocesses earlier rows with 20 workers when Gv.G is set, otherwise 10. Only rows passing
    /// both the status and Ihl checks change, and progress is posted on every 25th item.
    /// </summary>
    internal static async Task Reprocess(Dym dym, Cts cts, int tt, List<D60> rds, int at)
    {
        await rds.RunTaskParallelProcessingAsync(Gv.G ? 20 : 10, item =>
        {
            if (StatusCodeRules.IsBodyKept(item.HttpStatusCode) && Obe.Ihl(item))
            {
                CrawlItemFetcher.ExtractPageLinks(ref item, Obe.Rhs(item));
            }

            return Task.CompletedTask;
        }, new()
        {
            Start = () =>
            {
                Obe.Msg(dym, string.Format(Tw.ReadingPagesFormat, tt, at));
            },
            Processed = (item, s, t) =>
            {
                if (s % 25 == 0)
                {
                    Obe.Msg(dym, string.Format(ProgressRangeUrlFormat.Value, Fj.Os, tt + s, tt + t, at, item.ObjectUrl));
                }
            },
        }, cts.M);
    }
}
