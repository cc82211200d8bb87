/*
 * Fetches one update-query address and parses the body into an UpdateInfo, blocking on the HTTP
 * calls. A non-success status, a blank body, a missing UpdateInfo element or any exception gives
 * null, and UpdateChecker then tries the next server.
 */
using System;
using System.Net.Http;

namespace Upgrade
{
    internal class UpdateInfoRequest
    {
        internal static UpdateInfo Get(string url)
        {
            try
            {
                using HttpClient client = new HttpClient();
                using HttpResponseMessage result = client.GetAsync(url).Result;
                if (!result.IsSuccessStatusCode)
                {
                    return null;
                }
                string text = result.Content.ReadAsStringAsync().Result;
                if (string.IsNullOrWhiteSpace(text))
                {
                    return null;
                }
                return UpdateInfoParser.Parse(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
