using System;
using System.Net.Http;

namespace Upgrade
{
    internal class Dcq
    {
        internal static Yzynm E(string a)
        {
            try
            {
                using HttpClient client = new HttpClient();
                using HttpResponseMessage result = client.GetAsync(a).Result;
                if (!result.IsSuccessStatusCode)
                {
                    return null;
                }
                string text = result.Content.ReadAsStringAsync().Result;
                if (string.IsNullOrWhiteSpace(text))
                {
                    return null;
                }
                return Ownz.F(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
