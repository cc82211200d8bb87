using DxUtility;
using Tool.Common;
using Tool.Models;
using System.Web;

namespace Tool.Handler
{
    internal class UrlKeyLookup
    {
        internal static string MakeKey(string u)
        {
            // Decoding first makes the encoded and decoded forms of an address produce the same
            // key; note that UrlDecode also turns '+' into a space.
            return Tool.Common.UrlKeyBuilder.GetKey(System.Web.HttpUtility.UrlDecode(u));
        }

        /// <summary>
        /// 根据url查找完整的url
        /// </summary>
        internal static bool TryGetFullUrl(Dym dym, string u, out string nn)
        {
            // Must build the key through A, just as the stored keys are built.
            string mk = MakeKey(u);
            return dym.Pv.TryGetValue(mk, out nn);
        }

        internal static bool TryGetEntry(Dym dym, string u, out Eset m)
        {
            string mk = MakeKey(u);
            // Same key normalisation as B, looked up in Wvs instead of Pv.
            return dym.Wvs.TryGetValue(mk, out m);
        }

    }
}
