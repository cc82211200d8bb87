using System;
using System.Text;
using DxRestSharp;
using DxUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;
// ReSharper disable UnusedMember.Local

namespace Tool.Handler
{
    internal class FetchedResponseProcessor
    {
        /// <summary>
        /// Logs one line per failed request: the URL, server, numeric status, its description, HTTP
        /// version and body length. UnknownStatusText.Value is used when the status code is not in the known list.
        /// The length part is empty when RawBytes is null.
        /// </summary>
        internal static void LogFailedResponse(RestResponse res, string url)
        {
            StringBuilder st = new StringBuilder();
            string sm = string.Format(So.AnswerReportHead, url);
            st.Append(sm);
            bool f = HttpStatusCodeUtility.GetHttpStatusCodeList().TryGetValue(res.StatusCode, out string q);
            string d= f?q:UnknownStatusText.Value;
            string z = string.Format(ResponseLogFormat.Value, res.Server, (int) res.StatusCode, d, res.Version,
                                     res.RawBytes?.Length);
                            st.Append(z);
            Loh.Log(st.ToString(), null);
        }

        /// <summary>
        /// Only responses of file type FileTypeCode.Page are re-encoded; all others are returned as received.
        /// The Xid always wraps res, even when there is no body.
        /// </summary>
        internal static Xid DecodePageResponse(RestResponse res, string url)
        {
            string c = EncodingAndAttributeNames.Utf8;
            Xid x = new Xid
            {
                Res = res
            };
            if (res?.RawBytes == null) return x;
            string cf = res.GetFileType(url);
            FileTypeCode j = cf.Av();

            if (j == FileTypeCode.Page)
            {
                // Uses the encoding detected in the page when there is one, else Ind.Rm.B.
                string enCode = res.GetHtmlEncodingThenUtf(out string isF) && isF != null
                                    ? isF
                                    : Ind.Rm.B;
                // Ec is set only when the encoding differs from the default, so a null Ec means
                // the default was used.
                if (enCode.NotEquals(Ind.Rm.B)) x.Ec = enCode;
                // Text not in EncodingAndAttributeNames.Utf8 is decoded with its own encoding and stored as UTF-8 bytes. An
                // unknown encoding name leaves Content and RawBytes as they were.
                if (enCode.NotEquals(c))
                {
                    try
                    {
                        res.Content = Encoding.GetEncoding(enCode).GetString(res.RawBytes);
                        res.RawBytes = Encoding.UTF8.GetBytes(res.Content ?? string.Empty);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // For EncodingAndAttributeNames.Utf8 text, a leading UTF-8 byte order mark is stripped so that Content
                    // does not start with it.
                    if (res.RawBytes.RemoveUtf8Bom(out byte[] btts))
                    {
                        if (btts == null) return x;
                        res.RawBytes = btts;
                        res.Content = Encoding.UTF8.GetString(res.RawBytes);
                    }
                    else
                    {
                        RestResponseUtf8Extensions.DecodeContentAsUtf8(res);
                    }
                }

                // When ResponseBodyEncoding.Value differs from PageStorageEncodingName.Value, the body is re-encoded into ResponseBodyEncoding.Value. If that
                // fails, RawBytes becomes empty.
                if (ResponseBodyEncoding.Value.NotEquals(PageStorageEncodingName.Value))
                {
                    try
                    {
                        res.RawBytes = Encoding.GetEncoding(ResponseBodyEncoding.Value)
                                               .GetBytes(res.Content ?? string.Empty);
                    }
                    catch (Exception e)
                    {
                        res.RawBytes = System.Array.Empty<byte>();
                    }
                }
            }


            return x;
        }
    }
}
