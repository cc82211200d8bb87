using System;
using System.Text;
using System.Threading.Tasks;
using RestSharp;
using DxRestSharp;
using System.Net;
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
    internal class StyleSheetFetcher : Hsbe
    {

        /// <summary>
        /// Fetches a style sheet for model. The first source that answers wins, in this order: Brd,
        /// then Gc, then Mpxy.B, then a live request through Rsp. URLs rejected by Obe.Ihu get Nf
        /// without any lookup.
        /// </summary>
        internal async static Task<RestResponse> Grc<T>(T model, Dym dym, Cts cts) where T : IOb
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
            if (Gc(url, out res, true, dym, cts, Al))
            {
                return res;
            }
            if (Mpxy.B(url, true, out res, cts, Al)) return res;
            var rep = dym.Rep;
            return await Rsp(cts, rep, url, (ct, pi) =>
            {
                return CancellableRequestRunner.Run(model.ObjectUrl, () =>
                {
                    return Grc(model, rep, url, 0, dym, cts, ct, pi);
                }, () => 
                {
                    return Nf;
                }, ct);
            });
        }

        /// <summary>
        /// times counts attempts. Gt can refuse it, and a response that fails It gets one retry
        /// (times 0 to 1).
        /// </summary>
        private async static Task<RestResponse> Grc<T>(T model, Action<D22> rep, string url, int times, Dym dym, Cts cts, CancellationTokenSource ct, int pi) where T : IOb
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
                var res = await Grq(StyleSheetRequestBuilder.CreateRequest(model, url, rep, pi, ct), model.ObjectUrl, false);

                model.HttpStatusCode = (int)res.StatusCode;
                model.ContentType = res.ContentType?.ToLower();

                if (It(res, url))
                {
                    var tp = res.GetFileType(model.ObjectUrl, true);
                    // Text is re-encoded only when Av() is 3. Any other type keeps its bytes
                    // unchanged.
                    if (tp is not null && tp.Av() == 3)
                    {
                        string encode = null;
                        // The encoding is taken from the first source that has one: the sheet's
                        // own declaration, then model.Ec, then byte detection, then the page's Ec
                        // in dym.Mps, and last the fallback Ind.Rm.B.
                        if (!res.GetCssEncoding(ref encode))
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
                        // The fallback is not stored, so model.Ec stays null and the next call
                        // runs detection again instead of reusing a guess.
                        model.Ec = encode.NotEquals(Ind.Rm.B) ? encode : null;
                        if (!encode.IsEquals(EncodingAndAttributeNames.Utf8))
                        {
                            res.Content = Encoding.GetEncoding(encode).GetString(res.RawBytes ?? []);
                        }
                        else
                        {
                            // For EncodingAndAttributeNames.Utf8, the BOM is stripped and the bytes are decoded as UTF-8.
                            // Without a BOM, RestResponseUtf8Extensions.DecodeContentAsUtf8 handles the response.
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
                        // The charset rule is removed because the bytes below are always UTF-8,
                        // and a leftover declaration would contradict them.
                        res.Content = res.Content.DeleteCssSheetCharset();
                        // RawBytes is rebuilt from Content so that the bytes and the text agree. A
                        // null Content becomes zero bytes.
                        res.RawBytes = Encoding.UTF8.GetBytes(res.Content ?? "");
                    }
                    Al(res, cts);
                    return res;
                }
                if (times < 1)
                {
                    return await Grc(model, rep, url, times + 1, dym, cts, ct, pi);
                }
                Loh.Log(string.Format(ObjectRequestFailedFormat.Value, FileWriteTexts.RequestFailedLabel, model.ObjectUrl));
                Am(cts);
                return res;
            }
            catch (Exception)
            {
                // Any exception ends this attempt with Nf instead of propagating.
                return Nf;
            }
        }

    }
}
