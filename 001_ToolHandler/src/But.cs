/*
 * Fetches a response from a list of URLs, trying them in order and returning the first one that
 * succeeds: Vxw returns the body as text and Xwq returns raw bytes. For each URL, B first POSTs
 * the model; if that fails it sends a GET to a URL built from Zqjla.D, the base URL and the
 * model's S. Any exception counts as a failed URL. Both calls block on .Result, so callers wait
 * synchronously.
 */
using System;
using System.Collections.Generic;
using DxRestSharp;
using System.Net;
using Tool.Models;

namespace Tool.Handler
{
    internal class Vxw
    {
        /// <summary>
        /// Later URLs are not tried once one succeeds; an empty list, or every URL failing, gives
        /// null.
        /// </summary>
        internal static string A(List<string> rs, Khdk m) //POST
        {
            foreach (var r in rs)
            {
                if (B(r, m, out string v))
                {
                    return v;
                }
            }
            return null;
        }

        private static bool B(string a, Khdk c, out string d)
        {
            try
            {
                var http = new HttpRequest(new HttpParam
                {
                    DownloadTimeout = 5000,
                });
                var res = http.PostHttpRequestAsync(a, c).Result;
                // Only an exact 200 passes, so any other 2xx status also triggers the GET
                // fallback.
                var ok = res.IsSuccessful && res.StatusCode == HttpStatusCode.OK;
                if (!ok)
                {
                    // Zqjla.D is formatted with the URL and c.S as its arguments.
                    var str = string.Format(Zqjla.D, a, c.S);
                    res = http.GetHttpRequestAsync(str).Result;
                    ok = res.IsSuccessful && res.StatusCode == HttpStatusCode.OK;
                }
                if (!ok)
                {
                    d = null;
                    return false;
                }
                d = res.Content;
                return true;
            }
            catch (Exception)
            {
                // Exceptions, including those wrapped by .Result, are swallowed so that A moves on
                // to the next URL.
                d = null;
                return false;
            }
        }
    }

    internal class Xwq
    {
        internal static byte[] A(List<string> us, Kicll m) //POST
        {
            foreach (var u in us)
            {
                if (B(u, m, out byte[] v))
                {
                    return v;
                }
            }
            return null;
        }

        private static bool B(string a, Kicll m, out byte[] bt)
        {
            try
            {
                // The timeout here is 8000, against 5000 in Vxw.B.
                var http = new HttpRequest(new HttpParam
                {
                    DownloadTimeout = 8000,
                });
                var res = http.PostHttpRequestAsync(a, m).Result;
                var ok = res.IsSuccessful && res.StatusCode == HttpStatusCode.OK;
                if (!ok)
                {
                    var str = string.Format(Zqjla.D, a, m.S);
                    res = http.GetHttpRequestAsync(str).Result;
                    ok = res.IsSuccessful && res.StatusCode == HttpStatusCode.OK;
                }
                if (!ok)
                {
                    bt = null;
                    return false;
                }
                // Uses RawBytes rather than Content, so binary bodies are returned unchanged.
                bt = res.RawBytes;
                return true;
            }
            catch (Exception)
            {
                bt = null;
                return false;
            }
        }
    }
}
