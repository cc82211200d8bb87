using DxUtility;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class Xbvw
    {
        internal static bool A()
        {
            // A listed value skips the comparison and C entirely.
            if (Tool.Models.Alee.Qn.IsContains(Tool.Models.Cdg.H)) return true;
            // C runs only when Ty is strictly greater; equal values do nothing.
            if (Tool.Models.Rcp.Ty > Tool.Common.Lttv.A.ToLong())
            {
                C();
            }
            // Always returns true, so callers cannot tell whether C ran.
            return true;
        }

        private static void C()
        {
            List<string> vdrs = new List<string>();
            vdrs.Add(Tool.Models.Ajgl.Ng);
            vdrs.Add(Tool.Models.Hfez.G);
            vdrs.Add(Tool.Models.Zbdv.X);
            vdrs.Add(Tool.Models.Nbwr.N);
            foreach (string g in vdrs)
            {
                // The same Zpwa.B2 argument applies to all four paths.
                DxUtility.SpeUtility.Df(Gp(g), Tool.Models.Zpwa.B2);
            }
        }

        private static string Gp(string n)
        {
            // Gives an absolute path built from the same two bases, with the name as the last
            // argument.
            return string.Format(Tool.Models.Qex.C, Tool.Common.E.D5, Tool.Common.Tulv.I, n).ToFullPath();
        }
    }
}
