using System;
using DxUtility;
using System.Collections.Concurrent;

namespace Tool.Handler
{
    /// <summary>
    /// 资源下载完成帮助类
    /// </summary>
    class HrefValidator
    {

        /// <summary>
        /// True only when href contains ProtocolRelativeMarker.Value and is longer than 4 characters.
        /// </summary>
        internal static bool Hp(string href)
        {
            if(href.IndexOf(ProtocolRelativeMarker.Value)==-1)
            {
                return false;
            }

            return href.Length > 4;

        }
        /// <summary>
        /// Rejects hrefs that are empty or one character after trimming. A null href throws.
        /// </summary>
        internal static bool IsUsableHref(string href)
        {
            if(href.Trim().Length<=1)
            {
                return false;
            }

            return true;

        }
    }
}
