/*
 * Gd and Gn return their input when E.G9 is 2 or when their check returns true. Otherwise they
 * return Lljr.D or Lljr.N, read on each call.
 */
using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using System;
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
    class Z1
    {
        internal static Func<int, int> Gd = p => E.G9 == 2 ? p : ((Lvea.Z() is bool k && k) ? p : Lljr.D);
        internal static Func<int, int> Gn = p => E.G9 == 2 ? p : ((Jife.Yg() is bool k && k) ? p : Lljr.N);
    }
}
