using System.Collections.Concurrent;
using System.Collections.Generic;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class ForeignIframeCheck
    {
        /// <summary>
        /// Only iframe records are checked; any other record always returns false, and the out
        /// value from WhiteListFrameRegistry.IsFrameOffWhiteList is discarded.
        /// </summary>
        internal static bool IsForeignIframe(D7 d, List<string> ds)
        {
            if (!d.IsIframe)
            {
                return false;
            }
            return WhiteListFrameRegistry.IsFrameOffWhiteList(d.PageHyperLinkToUrl, ds, out var _);
        }
    }
}
