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
    internal class FileFetcher : Hsbe
    {

        /// <summary>
        /// Uses the same lookup order as the style sheet path, except that Gc gets false. The body
        /// is never re-encoded.
        /// </summary>
        internal async static Task<RestResponse> FetchFile<T>(T model, Dym dym, Cts cts) where T : IOb
        {
            var url = model.ObjectUrl;
            if (!Obe.Ihu(url))
            {
                return Nf;
            }
            if (Brd(url, out RestResponse res))
            {
                return res;
            }
            if (Gc(url, out res, false, dym, cts, Al))
            {
                return res;
            }
            if (Mpxy.B(url, true, out res, cts, Al)) return res;
            var rep = dym.Rep;
            return await Rsp(cts, rep, url, (ct, pi) =>
            {
                return CancellableRequestRunner.Run(url, () => 
                {
                    return FetchFileAttempt(model, rep, url, 0, dym, cts, ct, pi);
                }, () => 
                {
                    return Nf;
                }, ct);
            });
        }

        /// <summary>
        /// Gt and the cancellation token are checked before every attempt, including the retry.
        /// </summary>
        private async static Task<RestResponse> FetchFileAttempt<T>(T model, Action<D22> rep, string url, int times, Dym dym, Cts cts, CancellationTokenSource ct, int pi) where T : IOb
        {
            if (!Gt(times))
            {
                return Nf;
            }
            if (ct.IsCancel())
            {
                return Nf;
            }
            try
            {
                var res = await Grq(ResourceRequestBuilder.CreateRequest(model, url, rep, pi, ct), model.ObjectUrl, false);
                if (It(res, url))
                {
                    Al(res, cts);
                    return res;
                }
                else
                {
                    // After one retry, the failure is logged, Am runs, and the failed response is
                    // returned rather than Nf, so its status stays visible.
                    if (times < 1)
                    {
                        return await FetchFileAttempt(model, rep, url, times + 1, dym, cts, ct, pi);
                    }
                    Loh.Log(string.Format(FetchErrorLogFormat.Value, FileWriteTexts.RequestFailedLabel, model.ObjectUrl));
                    Am(cts);
                    return res;
                }
            }
            catch (Exception)
            {
                // Exceptions give Nf.
                return Nf;
            }
        }

    }
}
