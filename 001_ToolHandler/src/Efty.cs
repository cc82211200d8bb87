using Tool.Models;
using System.Diagnostics.CodeAnalysis;
using System;
using DxUtility;
using Tool.Common;

namespace Tool.Handler
{
    internal class Efty
    {
        internal static int A()
        {
            string[] um = Tool.Models.Mgml.Wl;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Clv.Ju;
            // Any one of the three conditions is enough to attempt the read.
            if (Tool.Models.Xrfxr.U0 || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    // Indexing a null or short list throws here, and the catch below turns that
                    // into 0.
                    string e = ve[Ns.U].A;
                    string d = um[Ns.E] + ve[Ns.W].B;
                    Skog j = new Ebab(new Ca(), new B1()).Gm<Skog>(e, d);
                    // End must be strictly greater than the limit; otherwise the method falls
                    // through to 0.
                    if (j.End > Tool.Models.Bsas.Y4) { return j.Smt; }
                }
                catch (System.Exception)
                {
                }
            }
            // Also the result for any exception from indexing or from Gm.
            return 0;
        }

    }
}
