/*
 * Holds an optional delegate in M that A installs and B invokes. Until A has set it, B returns
 * false with a null response.
 */
using System;
using DxUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;

internal class Mpxy
{
    private static Mpxy.Cp M { get; set; }
    
    /// <summary>
    /// M is cleared first, so any early return leaves B disabled. When the compound check fails, A
    /// only continues if E.G9 is 1 and the parsed Hrpi.A is at least Mzup.C; after that it still
    /// needs Aeirh.A1() to be true.
    /// </summary>
    internal static void A()
    {
        M = null;
        string[] xo = Pggss.Xo;
        char[] jc = Lwgz.J;
        if (xo == null || jc == null || xo.Length <= 4 || jc.Length <= 10 || xo[4] == null ||
            xo[4].Length <= 1 || jc[10] != xo[4][1])
        {
            if (E.G9 != 1) return;
            long l = Hrpi.A.ToStr("")!.ToLong();
            if (l < Mzup.C) return;
        }

        if (Aeirh.A1())
        {
            M = Aeirh.B;
        }
    }

    internal static bool B(string ur, bool ct, out RestResponse m,Cts cts, Action<RestResponse,Cts>dls)
    {
        if (M == null)
        {
            m = null;
            return false;
        }

        bool l = M(ur, ct, out m);
        // dls only sees responses for which M returned true.
        if (l && dls!=null)
        {
            dls(m, cts);
        }

        return l;
    }

    private delegate bool Cp(string ur, bool ct, out RestResponse m);
}
