/*
 * Static helpers for the request layer. Some decide without any network call whether a URL gets a
 * ready-made response: a NotFound for bad or non-absolute URLs, an empty 200 for skipped hosts, or
 * a response rebuilt from a file on disk. Others perform a GET, optionally folding returned
 * cookies into the shared request settings. Rsp wraps any request in a linked cancellation source
 * and reports its start and end. The remaining helpers feed byte and request counters or log
 * failures.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DxRestSharp;
using DxUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler;

internal class Hsbe
{
     /// <summary>
     /// One shared NotFound instance is handed out by both Euj and Brd, so every caller that
     /// receives it gets the same object.
     /// </summary>
     protected static readonly RestResponse Nf = new RestResponse
                                                    {
                                                        StatusCode = HttpStatusCode.NotFound
                                                    };

    /// <summary>
    /// The linked source is cancelled whenever cts.M.Token is, and the using disposes it once
    /// func's task completes. rep.Dpm is called with pi, url and the source before func, and with
    /// pi and the source afterwards; if func throws, the second call does not happen.
    /// </summary>
    protected static async Task<RestResponse> Rsp(Cts cts, Action<D22> rep, string url,
                                                         Func<CancellationTokenSource, int, Task<RestResponse>>
                                                             func)
    {
        using CancellationTokenSource ct = CancellationTokenSource.CreateLinkedTokenSource(cts.M.Token);
        int pi = ct.Get();
        rep.Dpm(pi, url, ct);
        RestResponse c = await func(ct, pi);
        rep.Dpm(pi, ct);
        return c;
    }


    /// <summary>
    /// True means no real request is made. An unparsable URL gets Nf. A host listed in SkippedHostMap.GetSkippedHosts()
    /// gets an empty 200 response with the listed content type. An exact host match is tried first;
    /// otherwise the first key found inside the host wins, so dictionary order decides between
    /// overlapping keys.
    /// </summary>
    protected static bool Euj(string url, out RestResponse res)
    {
        Uri u = url.ToUri();
        if (u == null)
        {
            res = Nf;
            return true;
        }

        Dictionary<string, string> X = SkippedHostMap.GetSkippedHosts();
        if (X.TryGetValue(u.Host, out string ct))
        {
            res = new RestResponse
            {
                StatusCode = HttpStatusCode.OK,
                ContentType = ct,
                ResponseUri = u,
                RawBytes = System.Array.Empty<byte>()
            };
            return true;
        }

        // ct still holds whatever TryGetValue left after the miss; it is only replaced when a key
        // matches below.
        bool f = false;
        foreach (KeyValuePair<string, string> p in X)
        {
            if (u.Host.IsContains(p.Key))
            {
                ct = p.Value;
                f = true;
                break;
            }
        }

        if (f)
        {
            res = new RestResponse
            {
                StatusCode = HttpStatusCode.OK,
                ContentType = ct,
                ResponseUri = u,
                RawBytes = System.Array.Empty<byte>()
            };
            return true;
        }

        res = null;
        return false;
    }

    #region 网络请求

    /// <summary>
    /// With edc false, the response comes back untouched. With edc true, cookies are merged by
    /// trimmed name into the shared Cks dictionary, so a later cookie with the same name replaces
    /// the earlier value and cookies from earlier responses stay in it.
    /// </summary>
    internal static async Task<RestResponse> Grq(HttpRequest http, string url, bool edc)
    {
        RestResponse res = await http.GetHttpRequestAsync(url);
        if (edc)
        {
            // A null response or one without cookies leaves the settings unchanged.
            if (res?.Cookies != null && res.Cookies.Count > 0)
            {
                
                RequestSettings d2 = Ind.Rm;
                ConcurrentDictionary<string, KeyValue> dic =d2.Cks;
                foreach (Cookie p in res.Cookies)
                {
                    string n = p.Name.Trim();
                    string pl = p.Value.Trim();
                    // Both the add and the update path store a fresh KeyValue holding the trimmed
                    // value; the old entry is discarded.
                    dic.AddOrUpdate(n, _ => new KeyValue(_, pl), (_, okv) => new KeyValue(_, pl));
                }

                // The Cookies string is rebuilt from the whole dictionary, not just this response,
                // in ConcurrentDictionary enumeration order.
                d2.Cookies =dic.Select(p => string.Format(CookiePairFormat.Value, p.Key, p.Value.Value))
                                     .ToStr(CookiePairSeparator.Value)!;
            }
        }

        return res;
    }

    #endregion

    /// <summary>
    /// Returns false only when AbsoluteWebUrlCheck.IsAbsoluteWebUrl accepts the URL. Otherwise the caller gets Nf, and true tells
    /// it to use that.
    /// </summary>
    protected static bool Brd(string url, out RestResponse gpr)
    {
        if (AbsoluteWebUrlCheck.IsAbsoluteWebUrl(url))
        {
            gpr = null;
            return false;
        }

        gpr = Nf;
        return true;
    }

    protected static bool Gc(string url, out RestResponse gpr, bool ct, Dym dym, Cts cts,
                           Action<RestResponse, Cts> dls)
    {
        gpr = null;
        return false;
    }

    /// <summary>
    /// The whole file at ph becomes the body, while the status code and content type come from m
    /// rather than from the file. When ct is true the bytes are also decoded as UTF-8 into Content.
    /// A missing file gives false with gpr null, so the caller must fetch elsewhere.
    /// </summary>
    protected static bool Gcn(string url, out RestResponse gpr, bool ct, string ph, Eset m)
    {
        if (File.Exists(ph))
        {
            byte[] bytes = File.ReadAllBytes(ph);
            gpr = new RestResponse
            {
                StatusCode = (HttpStatusCode) m.StatusCode,
                ContentType = m.ContentType,
                ResponseUri = url.ToUri(),
                RawBytes = bytes
            };
            if (ct)
            {
                gpr.Content = Encoding.UTF8.GetString(bytes);
            }

            return true;
        }

        gpr = null;
        return false;
    }

    /// <summary>
    /// Non-success responses are logged together with the requested url before false is returned.
    /// </summary>
    protected static bool It(RestResponse response, string url)
    {
        if (response.IsSuccessStatusCode) return true;
        FetchedResponseProcessor.LogFailedResponse(response, url);
        return false;
    }

    /// <summary>
    /// Adds the body length to ReceivedByteCounter and to the optional cts.A handler. Responses with no body are
    /// not counted.
    /// </summary>
    protected static void Al(RestResponse res, Cts cts)
    {
        if (res?.RawBytes == null) return;
        int len = res.RawBytes.Length;
        // The global counter is updated even when cts has no A handler.
        ReceivedByteCounter.Add(len);
        cts.A?.AddBytes(len, cts);
    }

    /// <summary>
    /// Adds one request through cts.B and does nothing when B is null.
    /// </summary>
    protected static void Am(Cts cts)
    {
        cts.B?.AddRequest(cts);
    }

    /// <summary>
    /// True when Kdry.O contains Vfrw.U, whatever times is; otherwise true only for times of zero
    /// or below. For example, 0 gives true and 3 gives false.
    /// </summary>
    protected static bool Gt(int times)
    {
        if (Kdry.O.IsContains(Vfrw.U)) return true;
        if (times < 1) return true;
        return false;
    }
}
