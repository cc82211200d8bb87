using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using DxRestSharp;
using System.Net;
using System.IO;
using IoFile = System.IO.File;
using HtmlAgilityPack;
using DxUtility;
using Tool;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class ProxyTester : Hsbe
    {

        /// <summary>
        /// Tests the proxy hp:pt against each URL in us. Returns true on the first 200 response
        /// whose body contains Ro.ProxyTestMark. An empty us gives false.
        /// </summary>
        internal static async Task<bool> TestProxy(List<string> us, string hp, int pt, string un, string pd)
        {
            if (hp.IsWhiteSpace())
            {
                return false;
            }
            if (!Obe.Ihu(hp))
            {
                // A host that Obe.Ihu rejects gets Wa.HttpScheme prepended before the proxy address is
                // built.
                hp = Wa.HttpScheme + hp;
            }
            var proxy = new WebProxy(string.Format(ProxyAddressFormat.Value, hp, pt));
            // Credentials are set when either value is present, and both values are trimmed.
            if (!un.IsWhiteSpace() || !pd.IsWhiteSpace())
            {
                proxy.Credentials = new NetworkCredential(un.Trim(), pd.Trim());
            }
            // Each URL gets 10 s, so the worst case is us.Count times 10 s.
            var http = new DxRestSharp.HttpRequest(new HttpParam
            {
                DownloadTimeout = 10000,
                WebProxy = proxy,
                SetHostFirst = true,
            });
            bool flag = false;
            foreach (var s in us)
            {
                var res = await Grq(http, s, false);
                if (res.IsSuccessful && res.StatusCode == HttpStatusCode.OK &&
                    res.Content.IsContains(Ro.ProxyTestMark))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

    }
}
