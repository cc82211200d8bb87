using System;
using System.Text;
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
    internal class ScriptFetcher : Hsbe
    {

        internal async static Task<RestResponse> Fetch<T>(T model, Dym dym, Cts cts) where T : IOb
        {
            // Uses ObjectUrl. Grsn lets a caller fetch a different URL for the same model.
            return await FetchUrl(model, model.ObjectUrl, dym, cts);
        }

        internal async static Task<RestResponse> FetchUrl<T>(T model, string url, Dym dym, Cts cts) where T : IOb
        {
            if (!Obe.Ihu(url))
            {
                return Nf;
            }
            if (Brd(url, out RestResponse res))
            {
                return res;
            }
            // Euj is consulted after Brd and before the cache, so its answer overrides cached
            // data.
            if (Euj(url, out RestResponse gres))
            {
                return gres;
            }
            if (Gc(url, out res, true, dym, cts, Al))
            {
                return res;
            }
            if (Mpxy.B(url, true, out res, cts, Al)) return res;
            var rep = dym.Rep;
            return await Rsp(cts, rep, url, (ct, pi) =>
            {
                return CancellableRequestRunner.Run(url, () =>
                {
                    return FetchWithRetry(model, rep, url, 0, dym, cts, ct, pi);
                }, () =>
                {
                    return Nf;
                }, ct);
            });
        }

        private async static Task<RestResponse> FetchWithRetry<T>(T model, Action<D22> rep, string url, int times, Dym dym, Cts cts, CancellationTokenSource ct, int pi) where T : IOb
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
                var res = await Grq(ScriptRequestBuilder.CreateRequest(model, url, rep, pi, ct), url, false);
                if (It(res, url))
                {
                    // GetFileType gets false here, where the style sheet path passes true.
                    var tp = res.GetFileType(url, false);
                    // Only type 2 is re-encoded. Other types pass through as fetched.
                    if (tp is not null && tp.Av() == 2)
                    {
                        string encode = null;
                        // The fallback chain matches the style sheet path: the script's own
                        // declaration, model.Ec, byte detection, the page's Ec, then Ind.Rm.B.
                        if (!res.GetJsEncoding(ref encode))
                        {
                            if (model.Ec.HasValue())
                            {
                                encode = model.Ec;
                            }
                            else if (!res.RawBytes.GetEncoding(ref encode))
                            {
                                if (dym.Mps.TryGetValue(model.PageUrl, out D33 dm) && dm.Ec.HasValue())
                                {
                                    encode = dm.Ec;
                                }
                                else
                                {
                                    encode = Ind.Rm.B;
                                }
                            }
                        }
                        // Unlike the style sheet path, model.Ec is never updated here and no
                        // charset text is removed.
                        if (!encode.IsEquals(EncodingAndAttributeNames.Utf8))
                        {
                            res.Content = Encoding.GetEncoding(encode).GetString(res.RawBytes ?? []);
                            // RawBytes is re-encoded to UTF-8 only in this branch. For example,
                            // two bytes that decode to one character become that character's UTF-8
                            // bytes.
                            res.RawBytes = Encoding.UTF8.GetBytes(res.Content ?? "");
                        }
                        else
                        {
                            // With EncodingAndAttributeNames.Utf8, a present BOM is stripped and the bytes are decoded as
                            // UTF-8. Otherwise RestResponseUtf8Extensions.DecodeContentAsUtf8 handles the response.
                            if (res.RawBytes.RemoveUtf8Bom(out var bt))
                            {
                                res.RawBytes = bt;
                                res.Content = Encoding.UTF8.GetString(res.RawBytes ?? []);
                            }
                            else
                            {
                                RestResponseUtf8Extensions.DecodeContentAsUtf8(res);
                            }
                        }
                    }
                    Al(res, cts);
                    return res;
                }
                // One retry on a failed response. After that the failure is logged, Am runs, and
                // the failed response is returned.
                if (times < 1)
                {
                    return await FetchWithRetry(model, rep, url, times + 1, dym, cts, ct, pi);
                }
                Loh.Log(string.Format(RequestFailedLogFormat.Value, FileWriteTexts.RequestFailedLabel, url));
                Am(cts);
                return res;
            }
            catch (Exception)
            {
                return Nf;
            }
        }

    }
}
