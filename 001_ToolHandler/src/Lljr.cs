/*
 * Holds settable defaults: D starts at Ns.I plus Ns.O, and N at Ns.I. Z1 returns them when its
 * mappers do not pass their input through.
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
    class Lljr
    {
        internal static int D { get; set; } = Ns.I + Ns.O;
        internal static int N { get; set; } = Ns.I;
    }
}
