/*
 * Resolves link text against a base Uri into a full address. The string overload of A attaches a
 * ResolvedAddress when href is absolute http, then defers to the Wzkv overload. That overload
 * returns the attached address, or else unescapes and resolves with Obe.Tru. B does the same
 * resolution without building a Wzkv.
 */
using DxUtility;
using System;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Xnvu
    {
        #region JS

        /// <summary>
        /// JS用 php?limit=1000 会当目录
        /// </summary>
        internal static bool A(Uri ur, Wzkv link, out string tu, out string pp)
        {
            // A precomputed address wins, ur is ignored, and pp comes from its B.
            if(link.C!=null)
            {
                tu = link.C.Address;
                pp = link.C.B;
                return true;
            }
            string href = link.A;
            string href1 = href.UnescapeLinkText();
            //url是当前文件的URL，不是DIR
            pp = string.Empty;
            string fullUrl = Obe.Tru(ur, href1);
            // A blank resolution means failure, and tu is set to null.
            if (fullUrl.IsWhiteSpace()) { tu = null; return false; }
            tu = fullUrl;
            return true;
        }

        internal static bool A(Uri ur, string href, out string tu, out string pp)
        {
            Wzkv li = href.ToLinkItem();
            // When href.C succeeds, the ResolvedAddress is attached, so the call below takes the C branch.
            if(href.TryGetAbsoluteHttp(out ResolvedAddress ih))
            {
                li.C = ih;
            }    
            return A(ur,li,out tu,out pp);
        }

        internal static bool B(Uri ur, string href, out string tu)
        {

            string href1 = href.UnescapeLinkText();
            //url是当前文件的URL，不是DIR
            string fullUrl = Obe.Tru(ur, href1);

            if(fullUrl.IsWhiteSpace()) { tu = null;return false; }
            tu = fullUrl;
            return true;
        }

        
        #endregion

    }//EndClass
}//EndNamespace
