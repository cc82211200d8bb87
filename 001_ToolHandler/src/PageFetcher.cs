using System;
using System.Collections.Generic;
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
    internal class PageFetcher : Hsbe
    {

        /// <summary>
        /// Ready responses keyed by URL. They are served after the caches and the proxy step, but
        /// before any network request.
        /// </summary>
        internal static Dictionary<string, Xid> Ds { get; set; }

        internal async static Task<RestResponse> FetchPage(QueuedPageRequest md, Dym dym, Cts cts)
        {
            var url = md.Url;
            if (!Obe.Ihu(url))
            {
                return Nf;
            }
            if (Brd(url, out RestResponse res))
            {
                return res;
            }
            // Sxcb.A is consulted only when E.G9 is 18, and only after Brd.
            if (E.G9 == 18 && Sxcb.A(md, dym, out res, cts, Al))
            {
                return res;
            }
            if (Gc(url, out res, true, dym, cts, Al))
            {
                return res;
            }
            if (Mpxy.B(url, true, out res, cts, Al)) return res;
            if (Ds is not null && Ds.TryGetValue(url, out Xid xd))
            {
                // md.B.Ec is overwritten only with a non-null encoding, so an encoding already
                // known is kept.
                if (xd.Ec is not null)
                {
                    md.B.Ec = xd.Ec;
                }
                Al(xd.Res, cts);
                return xd.Res;
            }
            var rep = dym.Rep;
            return await Rsp(cts, rep, url, (ct, pi) =>
            {
                // This path uses CancellableRequestRunner.RunShared, where the other handlers use B2.
                return CancellableRequestRunner.RunShared(url, () =>
                {
                    return FetchPageAttempt(url, rep, 0, dym, cts, ct, pi, md);
                }, () =>
                {
                    return Nf;
                }, ct);
            });
        }

        private async static Task<RestResponse> FetchPageAttempt(string url, Action<D22> rep, int times, Dym dym, Cts cts, CancellationTokenSource ct, int pi, QueuedPageRequest md)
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
                // Grq gets true here, unlike the other handlers.
                var res = await Grq(PageRequestBuilder.CreateRequest(md, url, rep, pi, ct), url, true);
                if (It(res, url))
                {
                    // FetchedResponseProcessor.DecodePageResponse supplies the encoding and the content check. The response returned and
                    // passed to Al is res itself.
                    var xd = FetchedResponseProcessor.DecodePageResponse(res, url);
                    if (xd.Ec is not null)
                    {
                        md.B.Ec = xd.Ec;
                    }
                    // When both markers match, the request is repeated. Only Gt limits these
                    // repeats, not the times < 1 rule below.
                    if (Mcz.S.IsContains(Dun.S) && xd.Res.Content.IsContains(So.Ta))
                    {
                        return await FetchPageAttempt(url, rep, times + 1, dym, cts, ct, pi, md);
                    }
                    Al(res, cts);
                    return res;
                }
                else
                {
                    // A failed response gets one retry, then it is logged and Am runs.
                    if (times < 1)
                    {
                        return await FetchPageAttempt(url, rep, times + 1, dym, cts, ct, pi, md);
                    }
                    Loh.Log(string.Format(RequestErrorLogFormat.Value, FileWriteTexts.RequestFailedLabel, url));
                    Am(cts);
                    return res;
                }
            }
            catch (Exception)
            {
                return Nf;
            }
        }

    }
}
