/*
 * Two int mappers return their input unchanged when a setting equals 2 or a list contains a value.
 * Otherwise A returns the smaller of two settings, and B returns Qngr.Eo when it is an int no
 * greater than Yvwrt.R, else Zdva.Sl.
 */
using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Web;
using Tool.Common;
using Tool.Models;
using static DxUtility.ObjectExt;

namespace Tool.Handler
{
    class L1
    {
        internal static Func<int, int> A = p => 2 == Vvfp.C ? p : Cyq.Wp.IsContains(Trkw.Ah) ? p : Math.Min(Qnaff.E4, Zkkv.Xb);
        internal static Func<int, int> B = p => 2 == Hpie.H ? p : Sle.C.IsContains(Defeu.Nz) ? p : Qngr.Eo is int a && a <= Yvwrt.R ? a : Zdva.Sl;
    }
}
