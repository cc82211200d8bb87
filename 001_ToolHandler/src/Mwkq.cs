using DxUtility;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Mwkq
    {
     
        static HashSet<int> Sc { get; set; }
        /// <summary>
        /// 所有重定向状态码
        /// </summary>
        internal static HashSet<int> Scs()
        {
            // The one cached set is shared, so anything added to it is seen by every caller.
            if (Sc != null) return Sc;
            // Only 301 and 302 are listed; other redirect codes are not in the set.
            Sc = new HashSet<int>() { 301, 302 };
            return Sc;
        }
    }
}
