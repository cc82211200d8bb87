/*
 * Stores in Zmmt.R2 a RandomHelper built from Wa.Xr and Wa.Yc times Ns.O. int.Parse throws on
 * non-numeric text, so A returns true only after both parse.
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
    class Wkej
    {
        internal static bool A()
        {
            Zmmt.R2 = DxUtility.Randoms.RandomHelper.New(int.Parse(Wa.Xr), int.Parse(Wa.Yc) * Ns.O);
            return true;
        }
    }
}
