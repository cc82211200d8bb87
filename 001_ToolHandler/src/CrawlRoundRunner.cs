using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using Tool.Common;
using Tool.Models;
using static DxUtility.ObjectExt;

namespace Tool.Handler
{
    class CrawlRoundRunner
    {
        /// <summary>
        /// One round. With nothing pending it runs Das.B, reports, and returns false to end the
        /// loop; otherwise CrawlRoundSteps.Run decides whether to continue.
        /// </summary>
        internal static async Task<bool> RunRound(Dym dym, Cts cts, CrawlRoundState htzj)
        {
            var pending = htzj.PendingQueue.TakeNextBatch(dym);
            if (pending.Count == 0)
            {
                await htzj.RecordWriter.WaitUntilFlushedAsync(dym);
                Obe.Msg(dym, Fj.Ib);
                return false;
            }
            return await CrawlRoundSteps.Run(dym, cts, pending, htzj);
        }
    }
}
