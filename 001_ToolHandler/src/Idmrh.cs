using Tool.Models;
using System;
using DxUtility;
using Tool.Common;
namespace Tool.Handler
{
    internal class Idmrh
    {
        internal static int A()
        {
            string[] um = Tool.Models.Btc.N8;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Ytjn.T;
            // Runs only when the check below fails or throws, and never when the outer condition
            // is false.
            System.Action ko = () => { Usmw.V5(); };
            if (Tool.Models.Arvj.Bw || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    string e = ve[Ns.U].A;
                    string d = um[Ns.E] + ve[Ns.W].B;
                    Glts u = new Suhc(new Ca(), new B1()).Gm<Glts>(e, d);
                    // End must be strictly greater than the limit; an equal End runs ko.
                    if (u.End > Tool.Models.Ugyo.P) return 1;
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
