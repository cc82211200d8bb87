using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Thin wrappers; the shown callers never inspect the returned lists, so each call builds a new
    /// list.
    /// </summary>
    internal class Tcqox
    {
        internal static List<string> A()
        {
            // Returns a new list on every call, so callers may add or remove items without
            // changing So.To.
            List<string> ret = Tool.Common.So.To.Split(new char[] { Tool.Common.Mhd.N }, Tool.Common.Co.Ree).ToList();
            return ret;
        }

        internal static List<string> B(bool b)
        {
            string col = b ? Tool.Models.Wpjo.Un : Tool.Models.Txnu.Y6;
            string pro = Tool.Models.Nqilr.Ww;
            string des = Tool.Models.Kdf.Y4;
            string loc = Tool.Models.Zycf.E;
            List<string> ret = new List<string>();
            // The three templates take their arguments in different orders, so each template's
            // placeholders must follow the order used in its own call.
            ret.Add(string.Format(Tool.Models.Msmw.U, col, pro, loc, des));
            ret.Add(string.Format(Tool.Models.Qyjs.P, loc, col, pro, des));
            // The result always holds two fixed entries plus one per piece, and k fills both slots
            // 0 and 4 of Rb.
            foreach (string k in Tool.Models.Fsg.Gr.SplitN(2))
            {
                ret.Add(string.Format(Tool.Models.Pcmp.Rb, k, loc, col, pro, k, des));
            }
            return ret;
        }
    }
}
