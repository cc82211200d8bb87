/*
 * Computes a flag from three checks on the first call and caches it. Later calls return the cached
 * value even if the inputs change. The & operator evaluates all three checks.
 */
using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Web;
using Tool.Common;
using Tool.Models;
using static DxUtility.ObjectExt;

namespace Tool.Handler
{
    class Khem
    {
        private static bool? Cached { get; set; }
        internal static bool A()
        {
            if (Cached != null)
            {
                return Cached.Value;
            }
            Cached = Qqiz.I == Ns.I & Dmcn.O.HasRow() & Osp.K3.HasRow();
            return Cached.Value;
        }
    }
}
