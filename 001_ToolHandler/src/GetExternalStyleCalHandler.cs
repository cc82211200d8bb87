/*
 * Runs a stylesheet request through the supplied delegate and makes sure the response text is
 * decoded with the stylesheet's declared encoding. It can rewrite the content with Dms.Rcc and
 * then reports success or failure through CssFetchReport.OnFetched. The response is returned, even
 * one reported as failed, and only a null response leads to a null result.
 */
using System;
using System.Threading.Tasks;
using DxRestSharp;
using DxUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class GetExternalStyleCalHandler
    {
        internal static async Task<RestResponse> Get(D9 item, Func<IOb, Dym, Cts, Task<RestResponse>> getRequest, Dym dym, Cts cts)
        {
            var response = await getRequest(item, dym, cts);

            // A null response is reported as a failure for this URL and null is returned.
            if (null == response)
            {
                CssFetchReport.OnFetched?.Invoke(false, item.ObjectUrl);
                return null;
            }
            var fileType = response.GetFileType(item.ObjectUrl, false);
            // Decoding runs when the content is non-blank, or when MediaTypeKind.Av returns 3 for
            // the detected file type.
            if (!response.Content.IsWhiteSpace() ||
                MediaTypeKind.Av(fileType) == 3)
            {
                string cssEncoding = null;
                // Uses the charset found by GetCssEncoding, or Ind.Rm.B when none is found.
                string encoding = response.GetCssEncoding(ref cssEncoding)
                    ? cssEncoding : Ind.Rm.B;
                // Non-UTF-8 content is decoded again from RawBytes; empty bytes give an empty
                // string.
                if (encoding.NotEquals(EncodingAndAttributeNames.Utf8))
                {
                    var bytes = response.RawBytes;
                    // 如果RawBytes为null或空，保持Content为空字符串
                    if (null == bytes || bytes.Length == 0)
                    {
                        response.Content = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            response.Content = System.Text.Encoding.GetEncoding(encoding).GetString(bytes);
                        }
                        catch (Exception ex)
                        {
                            // When decoding fails, the URL and exception are logged and the
                            // existing Content is kept, with null turned into an empty string.
                            Loh.Log(item.ObjectUrl, ex);
                            // 字符解码失败时，保持原始Content不变，避免后续处理出现空指针
                            response.Content = response.Content ?? string.Empty;
                        }
                    }
                }
                // When Usem.D is true, RawBytes is rebuilt as UTF-8 from the rewritten text so the
                // bytes and Content stay in step.
                if (Usem.D())
                {
                    response.Content = Dms.Rcc(response.Content ?? string.Empty);
                    response.RawBytes = System.Text.Encoding.UTF8.GetBytes(response.Content ?? string.Empty);
                }
            }

            // Success requires raw bytes and a status code that StatusCodeRules.IsFailed rejects.
            bool hasRawBytes = response?.RawBytes != null;
            CssFetchReport.OnFetched?.Invoke(hasRawBytes
                    && !StatusCodeRules.IsFailed((int)response.StatusCode), item.ObjectUrl);

            // The response is returned even when it was reported as failed.
            return response;
        }
    }
}
