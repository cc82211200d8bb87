using DxUtility;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class RedirectStatusCodes
    {
     
        static HashSet<int> CachedCodes { get; set; }
        /// <summary>
        /// 所有重定向状态码
        /// </summary>
        internal static HashSet<int> GetCodes()
        {
            // The one cached set is shared, so anything added to it is seen by every caller.
            if (CachedCodes != null) return CachedCodes;
            // Only 301 and 302 are listed; other redirect codes are not in the set.
            CachedCodes = new HashSet<int>() { 301, 302 };
            return CachedCodes;
        }
    }
}
