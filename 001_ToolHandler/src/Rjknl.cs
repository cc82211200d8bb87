using Tool.Models;
using System.Diagnostics.CodeAnalysis;
using System;
using DxUtility;
using Tool.Common;

namespace Tool.Handler
{
    internal class Rjknl
    {
        internal static int A()
        {
            string[] um = Tool.Models.Cfmkv.Q;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Djh.L;
            // Any one of the three conditions is enough to attempt the read.
            if (Tool.Models.Odwk.B || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    // Indexing a null or short list throws here, and the catch below turns that
                    // into 0.
                    string e = ve[Ns.W].A;
                    string d = um[Ns.W + Ns.E] + ve[Ns.Q].B;
                    Qfun j = new Ejss(new Fr(), new B4()).Gm<Qfun>(e, d);
                    // End must be strictly greater than the limit; otherwise the method falls
                    // through to 0.
                    if (j.End > Tool.Models.Cioif.Pg) { return j.St; }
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
