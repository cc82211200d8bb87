using DxUtility;
using Tool.Models;
using System;
using Tool.Common;

namespace Tool.Handler
{
    internal class Aflkz
    {
        internal static int A()
        {
            string[] um = Tool.Models.Zuwz.C;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Ksq.Q5;
            // Runs only when the check below fails or throws, and never when the outer condition
            // is false.
            System.Action ko = () => { Hpon.F0(); };
            if (Tool.Models.Spbl.Dh || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    string e = ve[Ns.P].A;
                    string d = um[Ns.Y] + ve[Ns.E].B;
                    Ijut u = new Kogd(new Xy(), new D4()).Gm<Ijut>(e, d);
                    // End must be strictly greater than the limit; an equal End runs ko.
                    if (u.End > Tool.Models.Mrx.Qs) return 1;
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
