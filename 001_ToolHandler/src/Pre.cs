/*
 * A starts B on a thread-pool task and returns true without waiting, so B's result and exceptions
 * never reach A's caller. B compresses pv and sends it with serialized Pfby data through Zl.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using HtmlAgilityPack;
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using System.Collections.Concurrent;
using System.Web;
using RestSharp;
using JWT;
using ExCSS;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class Pre
    {
        internal static bool A(string pv)
        {
            Task.Run(() =>
            {
                B(pv);
            });
            return true;
        }
        internal static bool B(string pv)
        {
            Pfby uh = Jvq.A();
            // A null from Jvq.A means nothing is built or sent.
            if (uh == null)
            {
                return false;
            }
            var jsonstr = Dkth.Hv(uh);
            var b = System.Text.Encoding.UTF8.GetBytes(pv);
            byte[] bytess = DxUtility.CompressHelper.Compress(b);
            // One target is formatted from Ius.A for each Ycst.D() entry, combined with Zz.Zi.
            var pVus = Ycst.D().Select(p => string.Format(Ius.A, p, Zz.Zi)).ToList();
            Zl upload = new Zl(pVus);
            return upload.A(bytess, jsonstr);
        }
    }
}
