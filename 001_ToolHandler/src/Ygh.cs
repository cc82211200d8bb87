/*
 * A sets flag M from a character comparison between Vkfiq.T[2] and Zdm.B[6]. Exi uses that flag
 * for link filtering. With M off every URL passes. Otherwise a URL must pass Cnfwe.B, must match
 * no exclude wildcard in E.E5 when ex is set, and must match an include wildcard in E.A2 when ic
 * is set.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化链接黑白名单
    /// </summary>
    class Ygh
    {
        static bool M { get; set; }

        internal static bool A()
        {
            M = false;
            M = Vkfiq.T is { } arr1 &&
                Zdm.B is { } arr2 &&
                arr1.Length > 2 &&
                arr1[2].Length > 1 &&
                arr2.Length > 6 &&
                arr1[2][1] == arr2[6];

            return true;
        }

        internal static bool Exi(string url, bool ex, bool ic)
        {
            if (!M)
                return true;

            if (!Cnfwe.B(url))
                return false;

            if (!ex && !ic)
                return true;

            // A URL that does not parse is rejected.
            var uri = url.ToUri();
            if (uri == null)
                return false;

            string path = uri.Tpq();

            if (ex && E.E5.HasRow() && E.E5.Exists(p => path.IsMatchWildcard(p)))
                return false;

            // An empty include list lets every path through.
            if (ic && E.A2.HasRow() && !E.A2.Exists(p => path.IsMatchWildcard(p)))
                return false;

            return true;
        }
    }
}
