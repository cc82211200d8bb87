using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Ydw
    {
        internal static async Task<bool> Dl(Dictionary<string, Yncho> urls, Trww mp)
        {
            var cts = mp.Cts;
            new JobByteCounter(0L);
            cts.A = null;
            new RequestCounter(0L);
            cts.B = null;

            var rpt = new Dym() { Rep = new Action<D22>((D22 p) => { mp.Rep(p, Cpe.Pc(1)); }), Us = urls };
            // CrawlStateImporter.A may replace both urls and rpt by reference; the key list below is read
            // afterwards.
            CrawlStateImporter.A(ref urls, ref rpt, mp); 

            if (!await Ddm.B2(urls.Select(p => p.Key).ToList(), 1, rpt, cts, (int st) => new Action<D22>((D22 p) => mp.Rep(p, st)), false))
            {
                return false;
            }

            if (Ucxt.Cc(cts)) return false;
            // Later progress moves to stage 5, and this callback, unlike the first, tolerates a
            // null mp.Rep.
            rpt.Rep = new Action<D22>((D22 p) => { mp.Rep?.Invoke(p, Cpe.Pc(5)); });
            await Dh.RunDownloads(rpt, cts);

            // Checked after Dh.RunDownloads so the final message is skipped when Ucxt.Cc is true.
            if (Ucxt.Cc(cts)) return false;
            Obe.Msg(rpt, DownloadFinishedMessage.Value);
            return true;
        }
    }
}
