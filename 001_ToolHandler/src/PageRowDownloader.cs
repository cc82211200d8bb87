using System.Collections.Generic;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class PageRowDownloader
{
    /// <summary>
    /// Downloads rows in parallel with Sdc.A() workers. Progress is offset by rt so it follows the
    /// earlier phase, out of at.
    /// </summary>
    internal static async Task DownloadAll(Dym dym, Cts cts, List<D60> rows, int rt, int at)
    {
        var fp = Obe.Ttp(Tem.Da);
        Task Sy(D60 item) => ItemDownloader.DownloadItem(item, fp, CrawlItemFetcher.Gp, dym, cts, 1);
        await rows.RunTaskParallelProcessingAsync(Sdc.A(), Sy, new()
        {
            Start = () =>
            {
                Obe.Msg(dym, string.Format(Tw.SavingFilesFormat, rt, at));
            },
            Processed = (item, s, t) =>
            {
                var di = AddressKeys.PreferRealAddress(item.ObjectUrl, item.ObjectUrlReal);
                Obe.Msg(dym, string.Format(DownloadProgressFormat.Value, Fj.Tm, rt + s, rt + t, at, di));
            },
            End = ParallelDownloadEndHook.OnEnd,
        }, cts.M);
    }
}
