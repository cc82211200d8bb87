using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class CrawlRoundSteps
{
    /// <summary>
    /// Runs one round: PageReprocessor over rds, then downloads, then link handling. Progress continues from
    /// tt and then rt, out of at. A cancel after Sd flushes queued saves before returning false.
    /// </summary>
    internal static async Task<bool> Run(Dym dym, Cts cts, List<D60> lists, CrawlRoundState htzj)
    {
        var tt = dym.Dls.Count(p => p.Value.IsDown);
        var dls = DownloadStateSplitter.SplitByDownloaded(lists, dym, out var rds);
        var at = dym.Dls.Count;
        await PageReprocessor.Reprocess(dym, cts, tt, rds, at);
        if (Ucxt.Cc(cts)) return false;
        var rt = tt + rds.Count;
        await PageRowDownloader.DownloadAll(dym, cts, dls, rt, at);

        var c = Z1.Gd(Efpi.Ey);
        var d = Z1.Gn(Uhcu.M);
        Fmmk.Sd(lists, dym, c, d, htzj);
        if (Ucxt.Cc(cts))
        {
            await htzj.RecordWriter.WaitUntilFlushedAsync(dym);
            return false;
        }

        return true;
    }
}
