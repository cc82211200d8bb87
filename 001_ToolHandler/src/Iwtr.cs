using Tool.Models;
using System;
using DxUtility;
using Tool.Common;

namespace Tool.Handler
{
    internal class Iwtr
    {
        internal static int A()
        {
            string[] um = Tool.Models.Dpnzt.E;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Ewgo.Od;
            // Runs only when the check below fails or throws, and never when the outer condition
            // is false.
            System.Action ko = () => { Cwpu.Bw(); };

            if (Tool.Models.Chqcc.Df || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    string e = ve[Ns.W].A;
                    string d = um[Ns.W + Ns.E] + ve[Ns.Q].B;
                    Rytn u = new Gptj(new Fr(), new B4()).Gm<Rytn>(e, d);
                    // End must be strictly greater than the limit; an equal End runs ko.
                    if (u.End > Tool.Models.Ykpm.K4) return 1;
                    ko();
                }
                catch (System.Exception)
                {
                    ko();
                }
            }
            // Always 1, so the return value carries no outcome; only ko's effect does.
            return 1;
        }

    }
}
