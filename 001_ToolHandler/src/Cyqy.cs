/*
 * Fetches a page with retries at several levels. The outer Gpr runs up to three rounds. Each round
 * tries a request without pto, then one with pto, then Mpxy.B, and stops early if cts reports
 * cancellation. The inner Gpr passes FetchWithRetry to Rsp, which supplies the cancellation source
 * and the pi value. FetchWithRetry builds the request, accepts it only if It approves it, and
 * retries once before logging a failure.
 */
using System;
using System.Threading.Tasks;
using RestSharp;
using DxRestSharp;
using System.IO;
using IoFile = System.IO.File;
using HtmlAgilityPack;
using System.Threading;
using DxUtility;
using Tool;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Cyqy : Hsbe
    {
        internal static async Task<RestResponse> Gpr(string url, string ua, string cookie, Action<D22> rep, Cts cts)
        {
            // Cleared once before the rounds start, not in each round.
            Lre.O = false;
            // With two requests per FetchWithRetry, one round can send four page requests plus the
            // Mpxy.B attempt.
            for (int i = 0; i < 3; i++)
            {
                await Task.Delay(500);
                var res = await Gpr(url, ua, cookie, rep, cts, false);
                if (res is not null)
                {
                    return res;
                }
                // Cancellation is checked only between steps, so a step that has already started
                // still runs to the end.
                if (cts.Cc())
                {
                    break;
                }
                await Task.Delay(500);
                var res2 = await Gpr(url, ua, cookie, rep, cts, true);
                if (res2 is not null)
                {
                    // Jko.E is set only when the pto attempt is the one that succeeds and Dfzg.D
                    // is true.
                    if (Dfzg.D)
                    {
                        Jko.E = true;
                    }
                    return res2;
                }
                if (Mpxy.B(url, true, out RestResponse r, cts, Al))
                {
                    return r;
                }
                if (cts.Cc())
                {
                    break;
                }
            }
            return null;
        }

        internal async static Task<RestResponse> Gpr(string url, string ua, string cookie, Action<D22> rep, Cts cts, bool pto)
        {
            return await Rsp(cts, rep, url, (ct, pi) =>
            {
                return FetchWithRetry(url, 0, rep, pi, ct, ua, cookie, pto);
            });
        }

        internal async static Task<RestResponse> FetchWithRetry(string url, int times, Action<D22> rep, int pi, CancellationTokenSource ct, string ua, string cookie, bool pto)
        {
            try
            {
                var res = await Grq(CustomPageRequestBuilder.CreateRequest(url, rep, pi, ct, ua, cookie, pto), url, false);
                if (It(res, url))
                {
                    return res;
                }
                // times starts at 0, so each call makes at most two requests, for example 0 then
                // 1, before giving up.
                if (times < 1)
                {
                    return await FetchWithRetry(url, times + 1, rep, pi, ct, ua, cookie, pto);
                }
                Loh.Log(string.Format(LogLineFormat.Value, FileWriteTexts.RequestFailedLabel, url));
                return null;
            }
            catch (Exception)
            {
                // Exceptions return null without a retry and without logging.
                return null;
            }
        }
    }
}
